/*
 * A user control that builds, previews and prints one inpatient's nursing record (record type
 * "37") with FastReport, and lets the user open entry dialogs, sync diagnoses into the record and
 * edit transfer details. Load reads a system parameter and the record-type table to pick the
 * report variant (Xmlbid "1" or "90") and the toolbar buttons shown, then binds the report.
 * BindPrintfData does all the data work: it reads the patient's record items through the handler,
 * flattens them into a one-row table of "CLM"+item-id columns, adds a patient header table and a
 * blank 16-row table, and loads the matching .frx template into printfControl1. The assessment,
 * diagnosis-sync and transfer handlers each call BindPrintfData after their dialog or database
 * write, so the preview reflects what was saved. The fields patient, Xmlbid, zhzyyms and handler
 * are shared by all methods, and patient must be set before Load runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using FastReport.Utils;
using System.IO;
using Com.Obvivio.PubSystem.Common.Util;
using FastReport;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 功能描述：首次护理记录单
    /// </summary>
    public partial class CtrlKFFirstNursingRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Designer container; the Dispose override in the designer part disposes it only when it
        /// is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Data access for record items and transfer records; both constructors create it, so it is
        /// non-null after construction.
        /// </summary>
        private ClininalNursingHandler handler = null;  //护理单
        /// <summary>
        /// Current inpatient; every method reads it without a null check, and RebindDate replaces
        /// it.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO patient = null;

        /// <summary>
        /// Report variant; it starts as "1" and Load changes it only to "90". It chooses the
        /// template file name and the filtering in BindPrintfData.
        /// </summary>
        private string Xmlbid = "1";  //1:对话框类型为护理记录单，0：手工输入;90:专科住院记录
        /// <summary>
        /// Set in Load when parameter BQ_HLSYZHZYYMS is exactly "Y"; btnzdtb_Click then targets
        /// record types 3702/3734 instead of 3703,3719/3724.
        /// </summary>
        private bool zhzyyms = false;//中华住院医师，套打住院审疑病历是否过滤掉诊断同步记录

        /// <summary>
        /// Empty when built with the one-argument constructor; "1" makes Load hide the whole
        /// toolbar.
        /// </summary>
        private string zkhld0 = "";  //转科病人注记 1:原科 2：转入科

        /// <summary>
        ///构造函数
        /// </summary>
        /// <param name="patient">病人</param>
        public CtrlKFFirstNursingRecord(Vw_bq_zybrlb_ydhlDTO patient)
        {
            // InitializeComponent must run first: it creates the buttons and preview controls and
            // wires the Load handler.
            InitializeComponent();
            this.patient = patient;

            handler = new ClininalNursingHandler();
        }

        /// <summary>
        /// Same as the first constructor, plus the transfer marker that Load checks.
        /// </summary>
        public CtrlKFFirstNursingRecord(Vw_bq_zybrlb_ydhlDTO patient,string zkhld0)
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
            this.zkhld0 = zkhld0;
        }

        private void CtrlKFFirstNursingRecord_Load(object sender, EventArgs e)
        {
            // The comparison is case-sensitive; the default "N" or any value other than "Y" leaves
            // the flag false.
            zhzyyms = SystemUtil.GetSystemParameter("BQ_HLSYZHZYYMS", "N").Equals("Y");
            //专科住院记录
            ArrayList XmlbidList = CommonHandler.getComboxList("XMLBID", "XMLBID", "BQ_WSXMLB", " where wsid00=37 order by XMLBID desc ", null, null, 0);
            // Any row shows the discharge-assessment button, but only the first row, the top one
            // under the descending XMLBID order, can switch the variant to "90".
            if (XmlbidList != null && XmlbidList.Count > 0)
            {
                btnCypg.Visible = true;
                NameValueEntity entity = (NameValueEntity)XmlbidList[0];
                if (entity.Value.ToString()=="90")
                    Xmlbid = entity.Value.ToString();
            }
            else
                btnCypg.Visible = false;

            // The variant-90 check comes after the row check, so it overrides the visibility set
            // just above and hides both buttons.
            if (Xmlbid == "90")
            {
                btnRyzdtb.Visible = false;
                btnCypg.Visible = false;
            }
            // With the toolbar hidden, none of the click handlers can be reached; only the preview
            // remains.
            if (zkhld0 == "1")
                this.bar1.Visible = false;//转科后原科的护理记录不展示评估和打印功能
            // The initial preview is bound here, after Xmlbid has been settled.
            BindPrintfData(Xmlbid);
        }

        /// <summary>
        /// Switches to another patient and rebinds with the current variant; button visibility from
        /// Load is not recomputed.
        /// </summary>
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            this.patient = inpatientEntity;

            BindPrintfData(Xmlbid);
        }

        /// <summary>
        /// 评估按钮事件
        /// </summary>
        private void btnPg_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispatch goes by caption, so only the two assessment captions act here; the
                // other buttons wired to this handler fall through with no action.
                string text = ((ButtonItem)sender).Text;
                FrmKFFirstNursingEntry form = null;

                if (text == "入院评估")
                {
                    // The dialog is modal, so the rebind runs only after it closes, whatever the
                    // user did in it.
                    form = new FrmKFFirstNursingEntry("入院评估", Convert.ToString(patient.Zyid00), 1000, 570, patient.Ryrq00, "", Xmlbid,patient);
                    form.ShowDialog();
                    BindPrintfData(Xmlbid);
                }
                else if (text == "出院评估")
                {
                    form = new FrmKFFirstNursingEntry("出院评估", Convert.ToString(patient.Zyid00), 800, 250, patient.Ryrq00, "", Xmlbid,patient);
                    form.ShowDialog();
                    // The discharge branch rebinds with variant "1"; in variant "90" Load has
                    // already hidden this button.
                    BindPrintfData("1");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialog or the rebind ends up in this message box.
                MessageBox.Show(ex.Message, "评估按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 绑定打印数据
        /// </summary>
        private void BindPrintfData(string type)
        {
            try
            {
                // All items of record type "37" for this hospitalization id; each item carries a
                // type id (Tzlbid), '#'-joined item ids (Xmzyid) and '#'-joined contents (Tznr00).
                ArrayList list = handler.GetBrtzxx("37", patient.Zyid00, null, null);
                ArrayList list2 = new ArrayList();
                // Variant "90" keeps only items whose Tzlbid is among the types configured for
                // this Xmlbid. An item that matches several LBList rows is added several times,
                // which only rewrites the same cells below.
                if (type == "90")
                {
                    //获取住院记录文书内容项目类别组ID  tzlbid 3770,3758,3759,3701,3700,3718,3769,3771,3772,4614,4615
                    ArrayList LBList = CommonHandler.getComboxList("TZLBID", "TZLBID", "BQ_XMZYB0", " where TZLBID in (select TZLBID from BQ_TZLB00 where XMLBID=" + this.Xmlbid + ") ", null, null, 0);
                    Bq_brtzxxExtDTO brtzxxEntity = new Bq_brtzxxExtDTO();
                    for (int i = 0; i < list.Count; i++)
                    {
                        brtzxxEntity = (Bq_brtzxxExtDTO)list[i];
                        for (int j = 0; j < LBList.Count; j++)
                        {
                            NameValueEntity nameValue = (NameValueEntity)LBList[j];
                            if (nameValue.Value.ToString() == brtzxxEntity.Tzlbid.ToString())
                                list2.Add(brtzxxEntity);
                        }
                    }
                }
                else
                    list2 = list;

                Bq_brtzxxExtDTO entity = new Bq_brtzxxExtDTO();
                DataTable dtPrintf = new DataTable();
                string lrr = "", jlrq = "";
                // Takes the recorder name and record date from the first item that has item ids
                // and a non-empty recorder name. Jlrq00 is read as "yyyyMMdd" and becomes
                // "yyyy年MM月dd日"; a shorter string throws and lands in the catch.
                for (int i = 0; i < list2.Count; i++)
                {
                    entity = (Bq_brtzxxExtDTO)list2[i];
                    if (string.IsNullOrEmpty(entity.Xmzyid))
                        continue;

                    if (lrr == "")
                    {
                        lrr = entity.Lrrxm0;
                        jlrq = entity.Jlrq00.Substring(0, 4) + "年" + entity.Jlrq00.Substring(4, 2) + "月" + entity.Jlrq00.Substring(6, 2) + "日";
                    }
                }

                // One string column "CLM"+XMZYID for every item id of record type 37. These names,
                // and the fixed columns below, must match the field names used in the .frx
                // template.
                ArrayList Xmglidlist = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='37')");
                for (int m = 0; m < Xmglidlist.Count; m++)
                {
                    NameValueEntity item = (NameValueEntity)Xmglidlist[m];
                    dtPrintf.Columns.Add("CLM" + item.Value.ToString(), typeof(string));
                }
                dtPrintf.Columns.Add("CLMUser1", typeof(string));
                dtPrintf.Columns.Add("CLMUser2", typeof(string));
                dtPrintf.Columns.Add("CLMUser3", typeof(string));
                dtPrintf.Columns.Add("CLMUser4", typeof(string));
                dtPrintf.Columns.Add("CLMUser5", typeof(string));
                dtPrintf.Columns.Add("CLMUser6", typeof(string));
                dtPrintf.Columns.Add("CLM37170es", typeof(byte[]));
                dtPrintf.Columns.Add("CLM37171es", typeof(byte[]));

                //获取病人一个记录数据
                DataRow rowPrintf = dtPrintf.NewRow();
                // Every item writes into the single row, so a later item overwrites an earlier
                // item's value in the same column.
                for (int i = 0; i < list2.Count; i++)
                {
                    entity = (Bq_brtzxxExtDTO)list2[i];
                    if (string.IsNullOrEmpty(entity.Xmzyid))
                        continue;
                    // A null content becomes "", so Split yields one empty element and the first
                    // id gets an empty value.
                    if (entity.Tznr00 == null)
                        entity.Tznr00 = "";

                    // Xmzyid and Tznr00 are parallel '#'-separated lists: the m-th id names column
                    // "CLM"+id and takes the m-th content. The loop stops at the shorter list, so
                    // contents beyond the last id are dropped.
                    string[] XmlbidTemp = entity.Xmzyid.Split('#');     //项目ID
                    string[] TznrTemp = entity.Tznr00.Split('#');       //项目内容
                    for (int m = 0; m < TznrTemp.Length && m < XmlbidTemp.Length; m++)
                    {
                        // Ids that have no column are skipped, which keeps the indexer from
                        // throwing on unknown names.
                        if (dtPrintf.Columns.Contains("CLM" + XmlbidTemp[m]))
                            rowPrintf["CLM" + XmlbidTemp[m]] = TznrTemp[m];
                    }

                    // Only variant "90" fills the two byte-array columns, from items of types 3769
                    // and 3770.
                    if (type == "90")
                    {
                        if (entity.Tzlbid == 3769)
                            rowPrintf["CLM37170es"] = entity.Clm37170es;

                        if (entity.Tzlbid == 3770)
                            rowPrintf["CLM37171es"] = entity.Clm37171es;
                    }

                    // The last matching item wins; CLMUser3 to CLMUser6 are never written and stay
                    // DBNull.
                    if (entity.Tzlbid == 3701)//入院评估
                        rowPrintf["CLMUser1"] = entity.Lrrxm0;
                    else if (entity.Tzlbid == 3718)//出院评估
                        rowPrintf["CLMUser2"] = entity.Lrrxm0;
                }

                // Exactly one row is added, even when no item matched; all its cells are then
                // DBNull.
                dtPrintf.Rows.Add(rowPrintf);

                DataTable dtPrintf2 = new DataTable();
                dtPrintf2.Columns.Add("CLMRQ", typeof(string));
                dtPrintf2.Columns.Add("CLMNR", typeof(string));
                dtPrintf2.Columns.Add("CLMQM", typeof(string));

                // The table was just created, so iRow is 0 and the loop adds 16 empty rows (16 -
                // 0).
                int iRow = dtPrintf2.Rows.Count;
                for (int k = 0; k < 16 - iRow; k++)//最多行是16行
                {
                    DataRow rowPrintf2 = dtPrintf2.NewRow();
                    rowPrintf2["CLMRQ"] = "";
                    rowPrintf2["CLMNR"] = "";
                    rowPrintf2["CLMQM"] = "";
                    dtPrintf2.Rows.Add(rowPrintf2);
                }

                // The 13 column positions must line up with the object array added below.
                DataTable dtPrintfPatient = new DataTable();
                dtPrintfPatient.Columns.Add("XM0000", typeof(string));
                dtPrintfPatient.Columns.Add("NL0000", typeof(string));
                dtPrintfPatient.Columns.Add("XB0000", typeof(string));
                dtPrintfPatient.Columns.Add("KB0000", typeof(string));
                dtPrintfPatient.Columns.Add("CH0000", typeof(string));
                dtPrintfPatient.Columns.Add("ZYH000", typeof(string));
                dtPrintfPatient.Columns.Add("ZRHS00", typeof(string));
                dtPrintfPatient.Columns.Add("TBRQ00", typeof(string));
                dtPrintfPatient.Columns.Add("BRHYZK", typeof(string));
                dtPrintfPatient.Columns.Add("BRZY00", typeof(string));
                dtPrintfPatient.Columns.Add("RYZD00", typeof(string));
                dtPrintfPatient.Columns.Add("RYRQ00", typeof(string));
                dtPrintfPatient.Columns.Add("RYCS00", typeof(string));

                // The computed age fills Brnl00 only when the patient has none; this changes the
                // shared patient object.
                string brnl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (!string.IsNullOrEmpty(brnl)&&string.IsNullOrEmpty(patient.Brnl00))
                    patient.Brnl00 = brnl;
                string ks = "";
                string beds = "";
                // The first transfer record gives the start date; the ward and bed strings are
                // built from that date up to today for record type "37".
                ArrayList list3 = handler.GetBrldxxList(patient.Zyid00);
                // The first transfer record of list3 supplies the start date for both the ward text
                // and the bed text; with no record the start date is empty.
                string startDate = list3.Count > 0 ? ((Bq_brldxxDTO)list3[0]).Qsrq00 : "";
                ks = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), startDate, list3, "37", 1,Convert.ToString(patient.Zyid00));
                beds = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), startDate, list3, "37", 1,Convert.ToString(patient.Zyid00));                
                // With no bed text from the transfer records, the admission bed number is used.
                if (beds == "")
                    beds = patient.Rycwh0;

                //病人护理种类
                string Brhlzk = "";
                // The first query column comes back as Name; each of these lookups uses only the
                // first row and leaves "" when nothing is found.
                ArrayList list4 = CommonHandler.getComboxList("a.BRHYZK", "a.BRID00", "bm_brxxb0 a,zy_brxxb0 b", "where a.brid00=b.brid00 and b.zyid00=" + patient.Zyid00);
                if (list4 != null && list4.Count > 0)
                {
                    Brhlzk = ((NameValueEntity)list4[0]).Name;
                }
                //病人病种类
                string Brbzlb = "";
                ArrayList list5 = CommonHandler.getComboxList("a.BRZY00", "a.BRID00", "bm_brxxb0 a,zy_brxxb0 b", "where a.brid00=b.brid00 and b.zyid00=" + patient.Zyid00);
                if (list5 != null && list5.Count > 0)
                {
                    Brbzlb = ((NameValueEntity)list5[0]).Name;
                }
                //病人住院诊断
                string Brzyzd = "";
                // Diagnoses of category '2' ordered by PLXH00 then ID0000; only the first name is
                // printed.
                ArrayList list6 = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '2' and ZYID00 = " + patient.Zyid00 + "  order by PLXH00,ID0000");
                if (list6 != null && list6.Count > 0)
                {
                    NameValueEntity item = (NameValueEntity)list6[0];
                    Brzyzd = item.Name;
                }
                //病人入院次数
                string Brrycs = "";
                ArrayList list7 = CommonHandler.getComboxList("to_char(a.RYCS00)", "a.BRID00", "bm_brxxb0 a,zy_brxxb0 b", "where a.brid00=b.brid00 and b.zyid00=" + patient.Zyid00);
                if (list7 != null && list7.Count > 0)
                {
                    Brrycs = ((NameValueEntity)list7[0]).Name;
                }
                // Ryrq00 "yyyyMMdd" becomes "yyyy-MM-dd". For variant "90", Rkrqsj is read at
                // fixed offsets 0,5,8,11,14, so "yyyy-MM-dd HH:mm" becomes "yyyy年MM月dd日HH时mm分".
                string brryrq = patient.Ryrq00.Substring(0, 4) + "-" + patient.Ryrq00.Substring(4, 2) + "-" + patient.Ryrq00.Substring(6, 2);
                if (type == "90")
                {
                    brryrq = patient.Rkrqsj.Substring(0, 4) + "年" + patient.Rkrqsj.Substring(5, 2) + "月" + patient.Rkrqsj.Substring(8, 2) + "日" + patient.Rkrqsj.Substring(11, 2) + "时" + patient.Rkrqsj.Substring(14, 2) + "分";
                }
                // Positional mapping: lrr fills ZRHS00, jlrq fills TBRQ00, and the four lookups
                // fill BRHYZK, BRZY00, RYZD00 and RYCS00 in that order.
                dtPrintfPatient.Rows.Add(new object[] { patient.Xm0000,patient.Brnl00, 
                    patient.Xb0000,ks,beds,patient.Zyh000,lrr,jlrq,
                    Brhlzk,Brbzlb,Brzyzd,brryrq,Brrycs});

                // Templates are read from the FrxReport folder under the program's start folder;
                // the locale file is loaded only if it exists.
                string reportpath = Application.StartupPath + "\\FrxReport\\";
                string locPath = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";//轉中文
                if (File.Exists(locPath))
                {
                    Res.LoadLocale(locPath);
                }
                // A new Report is built on each call and bound to printfControl1 only; type "90",
                // for example, loads "护理记录单90.frx". The template refers to the tables by the names
                // tableMain, tableChild and tableChild2.
                Report report1 = new Report();
                report1.Preview = printfControl1;
                report1.Load(reportpath + "护理记录单"+type+".frx");
                report1.RegisterData(dtPrintfPatient, "tableMain");
                report1.RegisterData(dtPrintf, "tableChild");
                report1.RegisterData(dtPrintf2, "tableChild2");
                report1.SetParameterValue("RYRQ00", patient.Ryrq00);
                // Prepare renders the pages and ShowPrepared puts them into the preview control.
                report1.Prepare();
                report1.ShowPrepared();
            }
            catch (Exception ex)
            {
                // Any failure here, such as a missing template, a short date string or a failed
                // cast, stops the bind and shows only the message.
                MessageBox.Show(ex.Message, "绑定打印数据", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 打印按钮事件
        /// </summary>
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints what each preview control currently holds, first tab then second.
                printfControl1.Print();
                printfControl2.Print();
            }
            catch (Exception ex)
            {
                // The full exception text is passed as detail next to the message.
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 诊断同步
        /// </summary>
        private void btnzdtb_Click(object sender, EventArgs e)
        {
            try
            {
                string tzlbid = "";
                string gdzd = "";
                string gdzd1 = "";
                string xmzyid1 = "", xmzyid = "";
                string rybl = "", cybl = "";
                string rygdzd = "", cygdzd = "";

                // The target record types follow the button caption; the string is placed into an
                // SQL IN list below.
                if (((ButtonItem)sender).Text == "入院诊断同步")
                {
                    tzlbid = "3703,3719";
                    if (zhzyyms)
                        tzlbid = "3702";
                }
                else
                {
                    tzlbid = "3724";
                    if (zhzyyms)
                        tzlbid = "3734";
                }

                // Each row gives Name = record ID0000 and Value = "TZLBID|XMZYID". An empty result
                // returns here before anything is deleted.
                ArrayList ZDList = CommonHandler.getComboxList("to_char(ID0000)", "to_char(TZLBID||'|'||XMZYID)", "BQ_BRTZXX", " where TZLBID in (" + tzlbid + ") and ZYID00=" + patient.Zyid00);
                if (ZDList == null || ZDList.Count == 0)
                {
                    MessageBox.Show("病人数据尚未保存，无法执行同步操作！", "诊断同步", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Records are sorted into two slots by their Value. For example, "3719|a#b" sets
                // cybl to "3719" and xmzyid1 to "a#b". When several records match a slot, the last
                // one wins.
                foreach (object obj in ZDList)
                {
                    NameValueEntity entity = (NameValueEntity)obj;
                    if (Convert.ToString(entity.Value).Contains("3703") || Convert.ToString(entity.Value).Contains("3724"))
                    {
                        rygdzd = entity.Name;
                        rybl = Convert.ToString(entity.Value).Split('|')[0];
                        xmzyid = Convert.ToString(entity.Value).Split('|')[1];
                    }
                    else if (Convert.ToString(entity.Value).Contains("3719"))
                    {
                        cygdzd = entity.Name;
                        cybl = Convert.ToString(entity.Value).Split('|')[0];
                        xmzyid1 = Convert.ToString(entity.Value).Split('|')[1];
                    }

                    // Under zhzyyms, types 3702 and 3734 also fill the first slot.
                    if (zhzyyms)
                    {
                        if (Convert.ToString(entity.Value).Contains("3702") ||Convert.ToString(entity.Value).Contains("3734"))
                        {
                            rygdzd = entity.Name;
                            rybl = Convert.ToString(entity.Value).Split('|')[0];
                            xmzyid = Convert.ToString(entity.Value).Split('|')[1];
                        }
                        else if (Convert.ToString(entity.Value).Contains("3719"))
                        {
                            cygdzd = entity.Name;
                            cybl = Convert.ToString(entity.Value).Split('|')[0];
                            xmzyid1 = Convert.ToString(entity.Value).Split('|')[1];
                        }
                    }
                }

                // The first-slot content starts from the first category 'h' diagnosis name, and
                // the second slot uses the first category 'i' name.
                ArrayList ryList = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + patient.Zyid00 + " and  zdlb00 in('h')");
                if (ryList != null && ryList.Count > 0)
                {
                    NameValueEntity entity = (NameValueEntity)ryList[0];
                    gdzd = entity.Name;
                }

                ArrayList cyList = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + patient.Zyid00 + " and  zdlb00 in('i')");
                if (cyList != null && cyList.Count > 0)
                {
                    NameValueEntity entity = (NameValueEntity)cyList[0];
                    gdzd1 = entity.Name;
                }

                // A category '8' name is appended after '#', so "A" and "B" give "A#B", one
                // content for each '#'-joined item id. With no 'h' name it starts with "#".
                ArrayList wxyList = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + patient.Zyid00 + " and  zdlb00 in('8')");
                if (wxyList != null && wxyList.Count > 0)
                {
                    NameValueEntity entity = (NameValueEntity)wxyList[0];
                    gdzd = gdzd + "#" + entity.Name;
                }

                #region 删除原有与诊断项目相关的记录

                // The matched records are deleted by id first, so the inserts below replace them.
                // TrimEnd drops the trailing comma when there is no second-slot id, as in "12,"
                // becoming "12".
                Bq_brtzxxExtDTO keyDTO = new Bq_brtzxxExtDTO();
                keyDTO.Zyid00 = patient.Zyid00;
                keyDTO.Id0000s = (rygdzd + ',' + cygdzd).TrimEnd(',');
                keyDTO.Hldlb0 = "37";
                handler.DeleteBrtzxxByHldlb0(keyDTO);
                #endregion
                ArrayList addList = new ArrayList();
                Bq_brtzxxDTO entityTem = new Bq_brtzxxDTO();
                // Each filled slot becomes a new record stamped with the current date
                // ("yyyyMMdd"), time ("HH:mm:ss") and the current user's employee number.
                if (rybl != "")
                {
                    entityTem.Zyid00 = patient.Zyid00;
                    entityTem.Tzlbid = Convert.ToInt32(rybl);
                    entityTem.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                    entityTem.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                    entityTem.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    entityTem.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                    entityTem.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                    entityTem.Tznr00 = gdzd;
                    entityTem.Xmzyid = xmzyid;

                    addList.Add(entityTem);
                }
                if (cybl != "")
                {
                    entityTem = new Bq_brtzxxDTO();
                    entityTem.Zyid00 = patient.Zyid00;
                    entityTem.Tzlbid = Convert.ToInt32(cybl);
                    entityTem.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                    entityTem.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                    entityTem.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    entityTem.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                    entityTem.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                    entityTem.Tznr00 = gdzd1;
                    entityTem.Xmzyid = xmzyid1;

                    addList.Add(entityTem);
                }

                // The list may be empty when neither slot was filled.
                if (addList != null)
                    handler.InsertBrtzxx(addList);

                MessageBox.Show("同步成功", "同步按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The preview is rebound with variant "1" whatever the current Xmlbid.
                BindPrintfData("1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 转科信息
        /// </summary>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode comes from the button Name, not its caption: 1 for the
                // department-transfer button, 2 for the other one.
                int chzk = ((ButtonItem)sender).Name == "btnZkxx" ? 1 : 2;

                ArrayList ldlist = handler.GetBrldxxList(patient.Zyid00);
                ArrayList templist = new ArrayList();
                // A single range entry named "1", with value "admission date|today", both
                // "yyyyMMdd".
                int j = 1;
                NameValueEntity nameValue = new NameValueEntity();
                nameValue.Name = j.ToString();
                nameValue.Value = patient.Ryrq00 + "|" + DateTime.Now.ToString("yyyyMMdd");
                templist.Add(nameValue);

                // The modal dialog receives the title, record type "37", hospitalization id, the
                // range list and the mode.
                FrmKsChUpdate frmksdg = new FrmKsChUpdate("首次护理记录单", "37", Convert.ToString(patient.Zyid00), templist, chzk);
                frmksdg.ShowDialog();

                // Both rebinds target printfControl1, so the preview ends up showing template
                // "护理记录单2.frx".
                BindPrintfData("1");
                BindPrintfData("2");
            }
            catch (Exception ex)
            {
                // Errors from the dialog or either rebind are shown here.
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }
}
