/*
 * Builds a FastReport print preview of one inpatient's recorded assessment entries and shows it in
 * the designer's preview control. BindData fetches the entries for the current hldlb0 and
 * inpatient and pivots them into one row per recording date and time, with one CLM column per item
 * id. It also builds a one-row header table of patient details and diagnoses, then registers both
 * tables with a report template chosen by hldlb0. The constructors that take hldlb0 bind at once,
 * while the one-argument constructor leaves hldlb0 null and does not bind. RebindData swaps the
 * patient and rebinds, and the toolbar button opens an entry dialog and rebinds once it closes.
 */
using System;
using System.Collections;
using System.Data;
using FastReport;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.extdto;

using Com.Obvivio.NursingStation.NursingRecord;
using System.IO;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlZyhlpjPatient : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {

        #region 变量定义析构
        Bq_brtzxxExtDTO brtzxxExtDto = new Bq_brtzxxExtDTO();
        /// <summary>
        /// Set by every constructor before BindData runs; BindData uses it to fetch the entries and
        /// the ward and bed history.
        /// </summary>
        ClininalNursingHandler handler = null;
        /// <summary>
        /// 住院病人实体类
        /// </summary>
        Vw_bq_zybrlb_ydhlDTO inpatientEntity = null;
        /// <summary>
        /// Category code passed to GetBrtzxx and to the item-column query, and compared with "72"
        /// and "12" to add the QMDAY columns and to pick the template; it stays null with the
        /// one-argument constructor.
        /// </summary>
        string hldlb0 = null;

        /// <summary>
        /// main constructor
        /// </summary>
        /// <param name="patient">住院病人实体类</param>
        public CtrlZyhlpjPatient(Vw_bq_zybrlb_ydhlDTO patient)
        {
            // Must run first so that printfControl1 and bar1 exist before BindData or the
            // bar1.Visible check touch them.
            InitializeComponent();
            this.inpatientEntity = patient;
            // Unlike the other constructors this one does not call BindData, so the preview stays
            // empty until RebindData is called.
            handler = new ClininalNursingHandler();
        }

        public CtrlZyhlpjPatient(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0)
        {
            InitializeComponent();
            this.inpatientEntity = patient;
            this.hldlb0 = hldlb0;
            handler = new ClininalNursingHandler();
            BindData();
        }

        public CtrlZyhlpjPatient(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0, string zkhld0)
        {
            InitializeComponent();
            this.inpatientEntity = patient;
            this.hldlb0 = hldlb0;
            handler = new ClininalNursingHandler();
            // Only a zkhld0 of "1" hides the toolbar and with it the data entry button; any other
            // value, null included, leaves it shown.
            if (zkhld0 == "1")
                bar1.Visible = false;
            BindData();
        }

        public void RebindData(Vw_bq_zybrlb_ydhlDTO patient)
        {
            try
            {
                // The patient is replaced before binding so BindData queries by the new Zyid00,
                // while hldlb0 is kept.
                this.inpatientEntity = patient;
                BindData();
            }
            catch (System.Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "手术病人交接记录单", MessageBoxIconX.Error);
            }
        }
        #endregion
        /// <summary>
        /// 绑定打印预览数据
        /// </summary>
        private void BindData()
        {
            try
            {
                //获取编辑单数据
                ArrayList brtzxxList = handler.GetBrtzxx(hldlb0, inpatientEntity.Zyid00, "", "");
                Bq_brtzxxExtDTO brtzxxInfo = new Bq_brtzxxExtDTO();
                DataTable tbBrtzxx=new DataTable ();
                for (int i = 0; i < brtzxxList.Count; i++)
                {
                    brtzxxInfo = brtzxxList[i] as Bq_brtzxxExtDTO;
                    string[] strzs = brtzxxInfo.Xmzyid.Split('#');
                }
                // Lists the XMZYID of every item belonging to hldlb0's categories; single quotes
                // in hldlb0 are doubled and null becomes an empty string.
                ArrayList listtable = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + (hldlb0 ?? "").Replace("'", "''") + "')", null, null, -1);
                for (int i = 0; i < listtable.Count; i++)
                {
                    NameValueEntity nv = listtable[i] as NameValueEntity;
                    // Column names are "CLM" plus the id, e.g. id 72011 gives CLM72011; a
                    // duplicate id makes Columns.Add throw, which the outer handler reports.
                    tbBrtzxx.Columns.Add("CLM" + nv.Value.ToString(), typeof(string));
                }
                // Category "72" gets ten extra QMDAY columns, filled below from the Bz0000 of ten
                // specific items.
                if (hldlb0 == "72")
                {
                    tbBrtzxx.Columns.Add("QMDAY1", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY2", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY3", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY4", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY5", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY6", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY7", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY8", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY9", typeof(string));
                    tbBrtzxx.Columns.Add("QMDAY10", typeof(string));

                }
                string strLrrq = "";
                string strLrsj = "";
                DataRow drOne = null;
                // Entries are grouped by their Lrrq00 plus Lrsj00 key; e.g. three entries keyed
                // K1, K1, K2 give two rows, the first holding both K1 entries' values. Grouping
                // relies on entries with the same key arriving one after another.
                for (int i = 0; i < brtzxxList.Count; i++)
                {
                    brtzxxInfo = brtzxxList[i] as Bq_brtzxxExtDTO;
                    // A key change closes the pending row and starts a new one; on the first entry
                    // drOne is still null, so only a new row is made.
                    if (strLrrq + strLrsj != brtzxxInfo.Lrrq00 + brtzxxInfo.Lrsj00)
                    {
                        if (drOne != null)
                            tbBrtzxx.Rows.Add(drOne);
                        drOne = tbBrtzxx.NewRow();

                    }
                    strLrrq = brtzxxInfo.Lrrq00;
                    strLrsj = brtzxxInfo.Lrsj00;
                    // A null Tznr00 becomes empty so that Split returns one empty value instead of
                    // failing.
                    if (brtzxxInfo.Tznr00 == null)
                        brtzxxInfo.Tznr00 = "";
                    string[] strzs = brtzxxInfo.Xmzyid.Split('#');
                    string[] val = brtzxxInfo.Tznr00.Split('#');
                   

                    // Xmzyid and Tznr00 are parallel '#'-separated lists. Item j of the values
                    // goes into column "CLM" + item j of the ids. For example, Xmzyid
                    // "72011#72021" with Tznr00 "a#b" sets CLM72011 = "a" and CLM72021 = "b".
                    // Values beyond the ids are dropped, and each id needs a column built from
                    // bq_xmzyb0.
                    for (int j = 0; j < val.Length && j < strzs.Length; j++)
                    {
                        drOne["CLM" + strzs[j]] = val[j];
                        // For category 72, a non-blank value under one of the ten listed ids
                        // copies that entry's Bz0000 into QMDAY1 through QMDAY10 in listed order;
                        // blank values leave that QMDAY cell unset.
                        if (hldlb0 == "72" && val[j] != null && val[j].Trim() != "")
                        {

                            if (strzs[j] == "72011")
                                drOne["QMDAY1"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72021")
                                drOne["QMDAY2"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72036")
                                drOne["QMDAY3"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72041")
                                drOne["QMDAY4"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72045")
                                drOne["QMDAY5"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72049")
                                drOne["QMDAY6"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72053")
                                drOne["QMDAY7"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72057")
                                drOne["QMDAY8"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72062")
                                drOne["QMDAY9"] = brtzxxInfo.Bz0000;
                            if (strzs[j] == "72066")
                                drOne["QMDAY10"] = brtzxxInfo.Bz0000;
                        }
                    }

                }
                // The last pending row is never added inside the loop, so it is added here; with
                // no entries the child table stays empty.
                if (drOne != null)
                    tbBrtzxx.Rows.Add(drOne);
                // Header table registered as tableMain, holding one row whose column order matches
                // the Rows.Add call below.
                DataTable ta = new DataTable();
                ta.Columns.Add("XM0000", typeof(string));
                ta.Columns.Add("NL0000", typeof(string));
                ta.Columns.Add("XB0000", typeof(string));
                ta.Columns.Add("ZYH000", typeof(string));
                ta.Columns.Add("CH0000", typeof(string));
                ta.Columns.Add("KB0000", typeof(string));
                ta.Columns.Add("BQ0000", typeof(string));
                ta.Columns.Add("RYZD00", typeof(string));
                ta.Columns.Add("ZDZH00", typeof(string));


                string strDisease = "";
                string strSurgery = "";
                // The diagnosis shown is the first entry with zdlb00 'h'; failing that, the first
                // with ZDLB00 '8'; if neither exists it stays empty.
                ArrayList listzd = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + inpatientEntity.Zyid00 + " and  zdlb00 in('h')", null, null, -1);
                if (listzd != null && listzd.Count > 0)
                {
                    strDisease = (listzd[0] as NameValueEntity).Name;
                }
                else
                {
                    //院前诊断
                    ArrayList listbq_brsscsxxb0 = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '8' and ZYID00 = " + inpatientEntity.Zyid00, null, null, -1);

                    if (listbq_brsscsxxb0 != null && listbq_brsscsxxb0.Count > 0)
                    {
                        strDisease = (listbq_brsscsxxb0[0] as NameValueEntity).Name;
                    }
                }

                // Surgery text is the first entry with zdlb00 'i', otherwise empty.
                ArrayList listsszd = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + inpatientEntity.Zyid00 + " and  zdlb00 in('i')", null, null, -1);
                if (listsszd != null && listsszd.Count > 0)
                {
                    strSurgery = (listsszd[0] as NameValueEntity).Name;
                }
                //获得病人的科室楼层和病床号
                string cwldxx = "";
                // The first ward and bed history entry supplies the start date Qsrq00 for both
                // display calls, with today as the end date, so at least one such record is needed
                // or indexing throws into the outer handler.
                ArrayList listbq_brldxxb0 = handler.GetBrldxxList(inpatientEntity.Zyid00);
                string bq =  handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), (listbq_brldxxb0[0] as Bq_brldxxDTO).Qsrq00, listbq_brldxxb0, hldlb0, 1,Convert.ToString(inpatientEntity.Zyid00));
                cwldxx = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), (listbq_brldxxb0[0] as Bq_brldxxDTO).Qsrq00, listbq_brldxxb0, hldlb0, 1, Convert.ToString(inpatientEntity.Zyid00));
                // With no bed-move text, the admission bed number Rycwh0 fills the bed column.
                if (cwldxx == "")
                    cwldxx = inpatientEntity.Rycwh0;
                // Values in column order: name, age, sex, admission number, bed, current
                // department name, the logged-in user's department name, diagnosis, surgery.
                ta.Rows.Add(inpatientEntity.Xm0000, inpatientEntity.Brnl00, inpatientEntity.Xb0000, inpatientEntity.Zyh000, cwldxx, inpatientEntity.Dqksmc, CommonUIUtil.GetCurUserContext().getLoginBmmc00(),strDisease, strSurgery);
              
                // Templates are read from the FrxReport folder under the startup path; the locale
                // file is loaded only if it exists.
                string filePath = System.Windows.Forms.Application.StartupPath + "\\FrxReport\\";
                string locpath = System.Windows.Forms.Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                if (File.Exists(locpath))
                {
                    FastReport.Utils.Res.LoadLocale(locpath);
                    
                }
                FastReport.Report report = new FastReport.Report();
                // Category "12" selects the first template; every other category, null included,
                // uses the second.
                if(hldlb0=="12")
                report.Load(filePath + "危重患者入科风险评估及防范措施表.frx");
                else
                report.Load(filePath + "中医护理技术效果评价表.frx");
                // Setting Preview before ShowPrepared sends the prepared pages into printfControl1
                // rather than a separate window.
                report.Preview = printfControl1;
                // These registered names are how the templates reach the header and child tables.
                report.RegisterData(ta, "tableMain");
                report.RegisterData(tbBrtzxx, "tableChild");
               
                try
                {
                    // Prepare builds the pages from the registered data, and ShowPrepared then
                    // shows them in the preview.
                    report.Prepare();
                    report.ShowPrepared();
                }
                catch (Exception e)
                {
                   
                }

            }
            catch (System.Exception ex)
            {
                // Failures earlier in BindData, such as a missing template file or an empty ward
                // and bed list, end up in this error box.
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "绑定打印预览数据", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        private void btnSjlr_Click(object sender, EventArgs e)
        {
            // Opens the entry dialog modally for the same patient and category, then rebinds after
            // it closes, whatever the dialog result, so newly saved entries show up.
            FrmOperNurse frm = new FrmOperNurse(this.inpatientEntity, hldlb0,950,600);
            frm.ShowDialog();
            BindData();
        }

    }
}
