/*
 * Shows a patient's first nursing record as two FastReport previews: a front page and an optional
 * back page. From the toolbar, staff can open entry dialogs, print, sync diagnoses and edit
 * department or bed moves. Each constructor stores the patient and creates the handler. It also
 * decides from the presence of 护理记录单2.frx whether the back page, and the buttons that feed it, are
 * shown; that choice is kept in isDisplayBack. Load and RebindDate call BindPrintfData for both
 * pages. Every toolbar handler opens a modal dialog or writes records, then calls BindPrintfData
 * again for the page whose data changed. BindPrintfData rebuilds all report tables from the
 * handler on each call; nothing is cached between calls.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using System.Data;
using System.Collections;
using DevComponents.DotNetBar;
using FastReport;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlFirstNursingRecord : ResidentControl
    {
        /// <summary>
        /// Performs all record reads, inserts and deletes for this control; each constructor
        /// creates it.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Patient whose record is shown; its Zyid00 keys every query in this control, and
        /// RebindDate replaces it.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO patient = null;
        /// <summary>
        /// Starts true; the constructors set it false when the back-page template is missing, and
        /// BindPrintfData("2") then returns at once.
        /// </summary>
        private bool isDisplayBack = true;
        public CtrlFirstNursingRecord(Vw_bq_zybrlb_ydhlDTO patient)
        {
            InitializeComponent();
            this.patient = patient;
            this.handler = new ClininalNursingHandler();

            // Shows the back tab and its two buttons first, so that only a missing template hides
            // them in the next step.
            this.superTabItem2.Visible = this.btnSshl.Visible = this.btnTshl.Visible=true;
            // This is the same file BindPrintfData loads for type "2" (strPath + "护理记录单" + "2" +
            // ".frx"), so the visibility check and the later load agree.
            string path = Application.StartupPath + "\\FrxReport\\护理记录单2.frx";
            if (!File.Exists(path))
            {
                isDisplayBack = false;
                this.btnSshl.Visible = this.btnTshl.Visible = this.superTabItem2.Visible=false;
            }
            // The parameter defaults to "Y". When it is "N", the three education sub-items are
            // hidden and the 健康教育 button itself is wired to btnPg_Click, which has a "健康教育"
            // branch; otherwise the button only opens its submenu.
            if (SystemUtil.GetSystemParameter("BQ_JKJYSFXSZCD", "Y") == "N")
            {
                this.btnCy.Visible = this.btnZy.Visible = this.btnRy.Visible = false;
                this.btnJkjy.Click += new EventHandler(btnPg_Click);
            }
        }

        /// <summary>
        /// Does the same setup as the other constructor; when zkhld0 is "1" it also hides the
        /// toolbar, so no entry, print, sync or move action can be reached from this control.
        /// </summary>
        public CtrlFirstNursingRecord(Vw_bq_zybrlb_ydhlDTO patient,string zkhld0)
        {
            InitializeComponent();
            this.patient = patient;
            this.handler = new ClininalNursingHandler();

            this.superTabItem2.Visible = this.btnSshl.Visible = this.btnTshl.Visible=true;
            string path = Application.StartupPath + "\\FrxReport\\护理记录单2.frx";
            if (!File.Exists(path))
            {
                isDisplayBack = false;
                this.btnSshl.Visible = this.btnTshl.Visible = this.superTabItem2.Visible=false;
            }
            if (SystemUtil.GetSystemParameter("BQ_JKJYSFXSZCD", "Y") == "N")
            {
                this.btnCy.Visible = this.btnZy.Visible = this.btnRy.Visible = false;
                this.btnJkjy.Click += new EventHandler(btnPg_Click);
            }
            if (zkhld0 == "1") this.bar1.Visible = false;
        }

        /// <summary>
        /// Binds both pages; the type "2" call returns at once when the back template is missing.
        /// </summary>
        private void CtrlFirstNursingRecord_Load(object sender, EventArgs e)
        {
            this.BindPrintfData("1");
            this.BindPrintfData("2");
        }

        /// <summary>
        /// Switches to another patient and refreshes both previews; the template check and button
        /// visibility set by the constructor are left as they were.
        /// </summary>
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            this.patient = inpatientEntity;
            this.BindPrintfData("1");
            this.BindPrintfData("2");
        }

        /// <summary>
        /// Dispatches on the button's Text, so a button whose Text matches no branch does nothing.
        /// Each branch opens a modal entry form with a section name, the admission id as a string,
        /// the admission date, two numbers that differ per section and a preset text. After the
        /// dialog closes, it rebinds the page that shows that section.
        /// </summary>
        private void btnPg_Click(object sender, EventArgs e)
        {
            try
            {
                string btnText = ((ButtonItem)sender).Text;
                FrmFirstNursingEntry feFrm = null;
                if (btnText == "入院评估")
                {
                    feFrm = new FrmFirstNursingEntry("入院评估", Convert.ToString(this.patient.Zyid00), 908, 600, this.patient.Ryrq00, "");
                    feFrm.ShowDialog();
                    this.BindPrintfData("1");
                }
                else if (btnText == "出院评估")
                {
                    feFrm = new FrmFirstNursingEntry("出院评估", Convert.ToString(this.patient.Zyid00), 908, 402, this.patient.Ryrq00, "");
                    feFrm.ShowDialog();
                    this.BindPrintfData("1");
                }
                else if (btnText == "健康教育")
                {
                    feFrm = new FrmFirstNursingEntry("健康教育", Convert.ToString(this.patient.Zyid00), 908, 245, this.patient.Ryrq00, "");
                    feFrm.ShowDialog();
                    this.BindPrintfData("1");
                }
                else if (btnText == "入院宣教")
                {
                    // The three education sub-items all open the "健康教育" section and differ only in
                    // the last argument, while the plain 健康教育 branch passes an empty string there.
                    feFrm = new FrmFirstNursingEntry("健康教育", Convert.ToString(this.patient.Zyid00), 908, 200, this.patient.Ryrq00, "入院");
                    feFrm.ShowDialog();
                    this.BindPrintfData("1");
                }
                else if (btnText == "在院宣教")
                {
                    feFrm = new FrmFirstNursingEntry("健康教育", Convert.ToString(this.patient.Zyid00), 908, 200, this.patient.Ryrq00, "住院期间 安全指导");
                    feFrm.ShowDialog();
                    this.BindPrintfData("1");
                }
                else if (btnText == "出院指导")
                {
                    feFrm = new FrmFirstNursingEntry("健康教育", Convert.ToString(this.patient.Zyid00), 908, 200, this.patient.Ryrq00, "出院指导");
                    feFrm.ShowDialog();
                    this.BindPrintfData("1");
                }
                else if (btnText == "手术护理")
                {
                    // Surgery and feature entries rebind page "2" rather than "1". The feature
                    // form gets "3745", the category that BindPrintfData collects into
                    // tableChild2.
                    feFrm = new FrmFirstNursingEntry("专科治疗或手术护理", Convert.ToString(this.patient.Zyid00), 908, 504, this.patient.Ryrq00, "");
                    feFrm.ShowDialog();
                    this.BindPrintfData("2");
                }
                else if (btnText == "特色护理")
                {
                    FrmFeatureNursingEntry feFrm1 = new FrmFeatureNursingEntry(Convert.ToString(this.patient.Zyid00), "3745");
                    feFrm1.ShowDialog();
                    this.BindPrintfData("2");
                }
                else if (btnText == "出院方式及健康指导")
                {
                    feFrm = new FrmFirstNursingEntry("出院方式及健康指导", Convert.ToString(this.patient.Zyid00), 908, 402, this.patient.Ryrq00, "");
                    feFrm.ShowDialog();
                    this.BindPrintfData("1");
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening a dialog or rebinding is shown in a message box, and
                // the control stays usable.
                MessageBox.Show(ex.Message, "评估按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Builds the report for one page. "1" selects printfControl1 and 护理记录单1.frx, and "2"
        /// selects printfControl2 and 护理记录单2.frx. It first makes two passes over the patient's
        /// records: the first finds values that the second needs. Then it fills the tables
        /// tableMain, tableChild and tableChild2 and renders them into the chosen preview.
        /// </summary>
        private void BindPrintfData(string type)
        {
            try
            {
                // The back page is skipped entirely when its template is absent, so no preview
                // work is done for it.
                if (type == "2" && !this.isDisplayBack) return;
                // Fetches every record stored under "37" for this admission; both passes and the
                // feature table read from this single list.
                ArrayList al = handler.GetBrtzxx("37", this.patient.Zyid00, null, null);
                Bq_brtzxxExtDTO extDto = new Bq_brtzxxExtDTO();
                DataTable dt = new DataTable();
                string rydate = "";
                string dqDate = "";
                string sjxl6 = "";
                string sjxl8 = "";
                int i = 0;
                // Records with an empty Xmzyid are skipped in both passes. Jlrq00 is read as
                // yyyyMMdd and turned into yyyy年MM月dd日, so a value shorter than 8 characters
                // throws and is caught below. While rydate is still empty, each usable record
                // overwrites it and dqDate, and rydate holds that record's Lrrxm0. For 3701 and
                // 3718, the last matching record wins.
                string[] skey;
                while (i < al.Count)
                {
                    extDto = (Bq_brtzxxExtDTO)al[i];
                    if (string.IsNullOrEmpty(extDto.Xmzyid))
                    {
                        i++;
                        continue;
                    }
                    if (rydate == "")
                    {
                        rydate = extDto.Lrrxm0;
                        dqDate = extDto.Jlrq00.Substring(0, 4) + "年" + extDto.Jlrq00.Substring(4, 2) + "月" + extDto.Jlrq00.Substring(6, 2) + "日";
                    }
                    skey = extDto.Xmzyid.Split('#');
                    if (extDto.Tzlbid == 3701)
                    {
                        sjxl6 = extDto.Tznr00;
                    }
                    if (extDto.Tzlbid == 3718)
                    {
                        sjxl8 = extDto.Tznr00;
                    }
                    i++;
                }

                // Creates one column "CLM" + XMZYID for each item id of the categories under "37";
                // ids not listed here are dropped later by the Contains check.
                ArrayList alZb = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0",
                           " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='37')", null, null,-1);
                for (i = 0; i < alZb.Count; i++)
                {
                    NameValueEntity nveZb = (NameValueEntity)alZb[i];
                    dt.Columns.Add("CLM" + nveZb.Value, typeof(string));
                }
                dt.Columns.Add("CLMUser1", typeof(string));
                dt.Columns.Add("CLMUser2", typeof(string));
                dt.Columns.Add("CLMUser3", typeof(string));
                dt.Columns.Add("CLMUser4", typeof(string));
                dt.Columns.Add("CLMUser5", typeof(string));
                dt.Columns.Add("CLMUser6", typeof(string));
                dt.Columns.Add("CLMUser7", typeof(string));
                dt.Columns.Add("CLMUser8", typeof(string));
                dt.Columns.Add("JLRQSJ5", typeof(string));
                dt.Columns.Add("JLRQSJ7", typeof(string));
                dt.Columns.Add("JLRQSJ8", typeof(string));

                // All records write into this single row, so a later record overwrites a column an
                // earlier one set.
                DataRow dr = dt.NewRow();
                i = 0;
                while (i < al.Count)
                {
                    extDto = (Bq_brtzxxExtDTO)al[i];
                    if (string.IsNullOrEmpty(extDto.Xmzyid))
                    {
                        i++;
                        continue;
                    }
                    // A null content becomes "", which Split turns into one empty element, so at
                    // most the first key is cleared.
                    if (extDto.Tznr00 == null) extDto.Tznr00 = "";
                    skey = extDto.Xmzyid.Split('#');
                    string[] sval = extDto.Tznr00.Split('#');
                    // Keys and values pair up by position and the loop stops at the shorter array.
                    // For example, Xmzyid "101#102#103" with Tznr00 "A#B" sets CLM101=A and
                    // CLM102=B and leaves CLM103 alone.
                    for (int j = 0; j < sval.Length && j < skey.Length; j++)
                    {
                        if (dt.Columns.Contains("CLM" + skey[j])) dr["CLM" + skey[j]] = sval[j];
                    }
                    // Puts the signer of each listed category into CLMUser1 to CLMUser8. The 3730
                    // and 3700 rows take their date text from sjxl6, and 3736 takes it from sjxl8;
                    // the first pass has to finish before this one for those values to be ready.
                    if (extDto.Tzlbid == 3701)
                    {
                        dr["CLMUser1"] = extDto.Lrrxm0;
                    }
                    else if (extDto.Tzlbid == 3718)
                    {
                        dr["CLMUser2"] = extDto.Lrrxm0;
                    }
                    else if (extDto.Tzlbid == 3728)
                    {
                        dr["CLMUser3"] = extDto.Lrrxm0;
                    }
                    else if (extDto.Tzlbid == 3729)
                    {
                        dr["CLMUser4"] = extDto.Lrrxm0;
                    }
                    else if (extDto.Tzlbid == 3730)
                    {
                        dr["CLMUser5"] = extDto.Lrrxm0;
                        dr["JLRQSJ5"] = sjxl6;
                    }
                    else if (extDto.Tzlbid == 3731)
                    {
                        dr["CLMUser6"] = extDto.Lrrxm0;
                    }
                    else if (extDto.Tzlbid == 3700)
                    {
                        dr["CLMUser7"] = extDto.Lrrxm0;
                        dr["JLRQSJ7"] = sjxl6;
                    }
                    else if (extDto.Tzlbid == 3736)
                    {
                        dr["CLMUser8"] = extDto.Lrrxm0;
                        dr["JLRQSJ8"] = sjxl8;
                    }
                    i++;
                }
                dt.Rows.Add(dr);

                #region 外科护理记录特色护理
                // tableChild2 gets one row per 3745 record, in list order. CLMRQ is written only
                // when the "yyyy-MM-dd HH:mm" text differs from that of the previous 3745 row, so
                // consecutive entries from the same minute show the date once.
                DataTable dtSpecial = new DataTable();
                dtSpecial.Columns.Add("CLMRQ");
                dtSpecial.Columns.Add("CLMNR");
                dtSpecial.Columns.Add("CLMQM");
                string jlrq1 = "";
                for (int k = 0; k < al.Count; k++)
                {
                    extDto = (Bq_brtzxxExtDTO)al[k];
                    if (extDto.Tzlbid == 3745)
                    {
                        DataRow drSpecial = dtSpecial.NewRow();
                        if (jlrq1 != extDto.Jlrq00.Substring(0, 4) + "-" + extDto.Jlrq00.Substring(4, 2) + "-" + extDto.Jlrq00.Substring(6, 2) + " " +
                            extDto.Jlsj00.Substring(0, 5))
                        {
                            jlrq1 = extDto.Jlrq00.Substring(0, 4) + "-" + extDto.Jlrq00.Substring(4, 2) + "-" + extDto.Jlrq00.Substring(6, 2) + " " +
                            extDto.Jlsj00.Substring(0, 5);
                            drSpecial["CLMRQ"] = jlrq1;
                        }
                        drSpecial["CLMNR"] = extDto.Tznr00;
                        drSpecial["CLMQM"] = extDto.Lrrxm0;
                        dtSpecial.Rows.Add(drSpecial);
                    }
                }

                // Pads the table to 16 rows; 5 records give 11 blank rows, and 16 or more records
                // add none because 16 - row is then zero or negative.
                int row = dtSpecial.Rows.Count;
                for (int k = 0; k < (16 - row); k++)
                {
                    DataRow drSpecial = dtSpecial.NewRow();
                    drSpecial["CLMRQ"] = "";
                    drSpecial["CLMNR"] = "";
                    drSpecial["CLMQM"] = "";
                    dtSpecial.Rows.Add(drSpecial);
                }
                #endregion

                // Column order must match the value array below: KB0000 takes the department text,
                // CH0000 the bed text, ZRHS00 rydate, TBRQ00 dqDate and ZDMC00 the diagnosis name.
                DataTable dtHead = new DataTable();
                dtHead.Columns.Add("XM0000", typeof(string));
                dtHead.Columns.Add("NL0000", typeof(string));
                dtHead.Columns.Add("XB0000", typeof(string));
                dtHead.Columns.Add("KB0000", typeof(string));
                dtHead.Columns.Add("CH0000", typeof(string));
                dtHead.Columns.Add("ZYH000", typeof(string));
                dtHead.Columns.Add("ZRHS00", typeof(string));
                dtHead.Columns.Add("TBRQ00", typeof(string));
                dtHead.Columns.Add("ZDMC00", typeof(string));

                // The age is filled only when the patient has none and the lookup returns text;
                // this changes the shared patient object.
                string nl = CommonHelper.GetBrRysNl(Convert.ToString(this.patient.Zyid00));
                if (nl != null && !string.IsNullOrEmpty(nl) && string.IsNullOrEmpty(this.patient.Brnl00)) this.patient.Brnl00 = nl;

                string sCwh = "";

                ArrayList al2 = new ArrayList();
                // The first movement row's Qsrq00 gives the start date for the department and bed
                // texts, both computed as of today.
                al2 = handler.GetBrldxxList(this.patient.Zyid00);
                // The first movement record's Qsrq00 is the start date for both the department
                // text and the bed text. With no movement row the start date is empty.
                string startDate = al2.Count > 0 ? ((Bq_brldxxDTO)al2[0]).Qsrq00 : "";
                string sql7 = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), startDate, al2, "37", 1, Convert.ToString(patient.Zyid00));
                sCwh = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), startDate, al2, "37", 1, Convert.ToString(patient.Zyid00));
                // When the movement data yield no bed text, the admission bed number is used.
                if (sCwh == "") sCwh = this.patient.Rycwh0;

                string zdmc = null;
                // Takes the first diagnosis of category '2' for this admission; zdmc stays null
                // when there is none.
                ArrayList zdAl = CommonHandler.getComboxList("ZDMC00", "ZDM000", "bq_brzdxx", "where zdlb00='2' and zyid00=" + patient.Zyid00,
                null,null,0);
                if (zdAl != null && zdAl.Count > 0)
                {
                    zdmc = ((NameValueEntity)zdAl[0]).Name;
                }

                dtHead.Rows.Add(new object[]{ this.patient.Xm0000, this.patient.Brnl00, this.patient.Xb0000,
                    sql7,sCwh,this.patient.Zyh000,rydate,dqDate,zdmc});

                // The Chinese locale file is loaded only when it exists; otherwise FastReport
                // keeps its current locale.
                string strPath = Application.StartupPath + "\\FrxReport\\";
                //Load a localization file
                string _localeFile = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                // check if file exists 
                if (File.Exists(_localeFile))
                {
                    FastReport.Utils.Res.LoadLocale(_localeFile);
                }
                // A new Report is created on every bind and attached to the chosen preview before
                // loading, so the preview shows only the latest result.
                FastReport.Report fastPrit = new FastReport.Report();
                if(type=="1") fastPrit.Preview = this.printfControl1;
                else fastPrit.Preview = this.printfControl2;
                fastPrit.Load(strPath + "护理记录单" + type + ".frx");
                // These names must match the data sources used in the .frx templates; Prepare
                // builds the pages and ShowPrepared shows them in the attached preview.
                fastPrit.RegisterData(dtHead, "tableMain");
                fastPrit.RegisterData(dt, "tableChild");
                fastPrit.RegisterData(dtSpecial, "tableChild2");
                fastPrit.Prepare();
                fastPrit.ShowPrepared();
            }
            catch (Exception ex)
            {
                // Errors from loading data or templates are shown with full details instead of
                // being rethrown.
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Prints the front preview, then the back preview.
        /// </summary>
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                printfControl1.Print();
                printfControl2.Print();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Copies the current diagnosis names into the record's diagnosis items. The button Text
        /// selects the category pair 3703,3704 for admission or 3719,3720 for discharge. The old
        /// rows of that pair are deleted and new rows dated now are inserted; then page "1" is
        /// rebound.
        /// </summary>
        private void btnzdtb_Click(object sender, EventArgs e)
        {
            try
            {
                string bz = "";
                string zdmc34 = "";
                string zdlb34 = "";
                string xmzyid34 = "";
                string zdmc35 = "";
                string zdlb35 = "";
                string xmzyid35 = "";
                string zdmcH = "";
                string zdmcI = "";
                if (((ButtonItem)sender).Text == "入院诊断同步")
                {
                    bz = "3703,3704";
                }
                else
                {
                    bz = "3719,3720";
                }
                // Name holds the row's ID0000 and Value holds "TZLBID|XMZYID", so zdmc34 and
                // zdmc35 end up carrying record ids that later form Id0000s for the delete.
                ArrayList ral = CommonHandler.getComboxList("to_char(ID0000)", "to_char(TZLBID||'|'||XMZYID)", "BQ_BRTZXX",
                    " where TZLBID in (" + bz + ") and ZYID00=" + patient.Zyid00, null, null, -1);
                // With no saved row in either category, the method stops before deleting or
                // inserting anything.
                if (ral == null || ral.Count == 0)
                {
                    MessageBox.Show("病人数据尚未保存，无法执行同步操作！", "诊断同步", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                foreach (NameValueEntity NVE in ral)
                {
                    // Matching uses Contains on the combined "TZLBID|XMZYID" text; if several rows
                    // match one category, the last one wins.
                    if (Convert.ToString(NVE.Value).Contains("3703") || Convert.ToString(NVE.Value).Contains("3719"))
                    {
                        zdmc34 = NVE.Name;
                        zdlb34 = Convert.ToString(NVE.Value).Split('|')[0];
                        xmzyid34 = Convert.ToString(NVE.Value).Split('|')[1];
                    }
                    else if (Convert.ToString(NVE.Value).Contains("3704") || Convert.ToString(NVE.Value).Contains("3720"))
                    {
                        zdmc35 = NVE.Name;
                        zdlb35 = Convert.ToString(NVE.Value).Split('|')[0];
                        xmzyid35 = Convert.ToString(NVE.Value).Split('|')[1];
                    }
                }
                // Only the first 'h' diagnosis feeds the first category and only the first 'i'
                // diagnosis feeds the second; each stays "" when none is found.
                ArrayList alh = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX",
                     "where ZYID00=" + patient.Zyid00 + " and  zdlb00 in('h')", null, null, -1);
                if (alh!=null && alh.Count > 0)
                {
                    NameValueEntity NVE = (NameValueEntity)alh[0];
                    zdmcH = NVE.Name;
                }
                ArrayList ali = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX",
                     "where ZYID00=" + patient.Zyid00 + " and  zdlb00 in('i')", null, null, -1);
                if (ali!=null && ali.Count > 0)
                {
                    NameValueEntity NVE = (NameValueEntity)ali[0];
                    zdmcI = NVE.Name;
                }
                Bq_brtzxxExtDTO extDTO = new Bq_brtzxxExtDTO();
                extDTO.Zyid00 = this.patient.Zyid00;
                extDTO.Id0000s = zdmc34+","+zdmc35;
                extDTO.Hldlb0 = "37";
                //删除入院诊断已保存的
                this.handler.DeleteBrtzxxByHldlb0(extDTO);
                ArrayList al = new ArrayList();
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                dto.Zyid00 = this.patient.Zyid00;
                // If either category had no saved row, zdlb34 or zdlb35 is still "" and no row
                // is inserted for that category.
                dto.Tzlbid = zdlb34 == "" ? 0 : Convert.ToInt32(zdlb34);
                dto.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                dto.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                // The current user's code is converted to an int; a non-numeric code throws and
                // lands in the catch below.
                dto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                dto.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                dto.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                dto.Tznr00 = zdmcH;
                dto.Xmzyid = xmzyid34;
                if (zdlb34 != "") al.Add(dto);

                dto = new Bq_brtzxxDTO();
                dto.Zyid00 = this.patient.Zyid00;
                dto.Tzlbid = zdlb35 == "" ? 0 : Convert.ToInt32(zdlb35);
                dto.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                dto.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                dto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                dto.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                dto.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                dto.Tznr00 = zdmcI;
                dto.Xmzyid = xmzyid35;
                if (zdlb35 != "") al.Add(dto);
                if(al!=null) this.handler.InsertBrtzxx(al);
                MessageBox.Show("同步成功", "同步按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Only the front page is rebound, since this method writes only the diagnosis
                // rows.
                this.BindPrintfData("1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens the department-move form when the sender's Name is btnZkxx (type 1) and the
        /// bed-move form for any other sender (type 2). The single list entry is named "1" and
        /// holds "admissionDate|today". Both pages are rebound afterwards because both templates
        /// get the same header table, which carries the department and bed text.
        /// </summary>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                int type = ((ButtonItem)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList al = handler.GetBrldxxList(patient.Zyid00);
                ArrayList list = new ArrayList();
                int index = 1;

                NameValueEntity nve = new NameValueEntity();
                nve.Name = index.ToString();
                nve.Value = patient.Ryrq00 + "|" + DateTime.Now.ToString("yyyyMMdd");
                list.Add(nve);
                FrmKsChUpdate Ksch = new FrmKsChUpdate("首次护理记录单", "37", Convert.ToString(patient.Zyid00), list, type);
                Ksch.ShowDialog();

                this.BindPrintfData("1");
                this.BindPrintfData("2");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
         }
    }
}
