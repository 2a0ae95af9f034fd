/*
 * Builds a printable preview of one nursing record for one patient, and builds it again whenever
 * RebindDate is called or one of four toolbar buttons closes its entry dialog. BindPrintfData
 * reads '#'-separated item ids and values through ClininalNursingHandler and CommonHandler,
 * spreads them into DataTable columns named "CLM" plus the id, and keeps integer counters for ten
 * Tzlbid values. It then builds one row per drug order holding running "CLMS" totals, one row of
 * totals, and one header row of patient data, and registers the four tables under the names the
 * .frx template reads. ID0000, patient, pubhldlb0 and tqrq00 are shared state: the buttons pass
 * them to FrmDayNiCareEntry, and tqrq00 is set only once a bind has found the record's czrq00.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.mobilepc.ext;
using com.obvivio.his.model.mobilepc.dto;
using FastReport;
using FastReport.Preview;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlIntenDayNiCareNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Only stores its arguments and creates the handler. The report itself is built by
        /// BindPrintfData, which RebindDate and the four button handlers call.
        /// </summary>
        public CtrlIntenDayNiCareNursing(string ID0000, Vw_bq_zybrlb_ydhlDTO patient, string hldlb0)
        {
            InitializeComponent();
            this.ID0000 = ID0000;
            this.patient = patient;
            this.pubhldlb0 = hldlb0;
            handler = new ClininalNursingHandler();
        }

        #region 字段定义
        /// <summary>
        /// Used by BindPrintfData for every record, order and bed query, so it must exist before
        /// any bind.
        /// </summary>
        ClininalNursingHandler handler = null;
        /// <summary>
        /// 记录ID
        /// </summary>
        string ID0000 = "";
        /// <summary>
        /// 病人信息
        /// </summary>
        Vw_bq_zybrlb_ydhlDTO patient = new Vw_bq_zybrlb_ydhlDTO();
        /// <summary>
        /// 护理级别
        /// </summary>
        string pubhldlb0 = "";
        /// <summary>
        /// Filled by BindPrintfData from the record's first czrq00 and handed on by the two buttons
        /// that open the entry form with 83 and 84. It stays null until a bind gets that far, and
        /// it keeps its old value when a later bind stops early.
        /// </summary>
        string tqrq00;
        #endregion

        #region

        /// <summary>
        /// Replaces the record and the patient but keeps the pubhldlb0 given to the constructor,
        /// then rebuilds the preview at once.
        /// </summary>
        public void RebindDate(string ID0000, Vw_bq_zybrlb_ydhlDTO patient)
        {
            this.ID0000 = ID0000;
            this.patient = patient;
            this.BindPrintfData();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定数据到内置表
        /// </summary>
        private void BindPrintfData()
        {
            try
            {
                // Each entry carries a '#'-separated list of item ids in Xmzyid and a matching
                // '#'-separated list of values in Tznr00.
                ArrayList al = handler.GetHemodialysis(this.pubhldlb0, this.patient.Zyid00,this.ID0000);

                Bq_brtzxxExtDTO ext = new Bq_brtzxxExtDTO();
                DataTable dtMain = new DataTable();
                // op and or are never changed below, so ZRHS00 and TBRQ00 in the header row are
                // always empty.
                string op = "";
                string or = "";
                // One counter for each of the ten Tzlbid values tested in the loop below. They
                // feed the totals row built after the drug orders.
                int sumr1 = 0;
                int sumr2 = 0;
                int sumr3 = 0;
                int sumr4 = 0;
                int sumr5 = 0;
                int sumr6 = 0;
                int sumr7 = 0;
                int sumr8 = 0;
                int sumr9 = 0;
                int sumr10 = 0;

                ArrayList listName = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='"+EscapeSql(this.pubhldlb0)+"')", null, null, -1);
                for (int i = 0; i < listName.Count; i++)
                {
                    NameValueEntity nv = (NameValueEntity)listName[i];
                    dtMain.Columns.Add("CLM" + nv.Value.ToString(), typeof(String));
                }
                // dtMain gets only this single row, so a later entry with the same item id
                // overwrites the earlier value.
                DataRow row = dtMain.NewRow();

                for (int i = 0; i < al.Count; i++)
                {
                    ext = (Bq_brtzxxExtDTO)al[i];
                      if(string.IsNullOrEmpty(ext.Xmzyid))
                    {
                        continue;
                    }
                    // An empty Tznr00 splits into one empty value, which the counters read as 0.
                    if (ext.Tznr00 == null) ext.Tznr00 = "";
                    // Ids and values are paired by position, and the shorter list sets the count.
                    // For example, Xmzyid "101#102#103" with Tznr00 "5#7" fills CLM101=5 and
                    // CLM102=7 and skips 103.
                    String[] strxs = ext.Xmzyid.Split('#');
                    String[] strxvs = ext.Tznr00.Split('#');
                    for (int j = 0; j < strxvs.Length && j < strxs.Length; j++)
                    {
                        if (dtMain.Columns.Contains("CLM" + strxs[j]))
                        {
                            row["CLM" + strxs[j]] = strxvs[j];
                            // Tzlbid chooses which counter gets the value. Entries with any other
                            // Tzlbid only fill their cell.
                            if (ext.Tzlbid == 6234)
                            {
                                // A null or blank value counts as 0. Any other value must parse as
                                // an integer, otherwise Convert.ToInt32 throws and the outer catch
                                // shows the message. For example, the values "40", "" and "25"
                                // under 6234 add up to sumr1=65.
                                sumr1 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6235)
                            {
                                sumr2 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6236)
                            {
                                sumr3 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6237)
                            {
                                sumr4 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6238)
                            {
                                sumr5 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6274)
                            {
                                sumr6 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6275)
                            {
                                sumr7 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6276)
                            {
                                sumr8 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6277)
                            {
                                sumr9 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                            else if (ext.Tzlbid == 6278)
                            {
                                sumr10 += Convert.ToInt32(strxvs[j] == null ? "0" : (strxvs[j].Trim() == "" ? "0" : strxvs[j]));
                            }
                        }
                    }
                }
                dtMain.Rows.Add(row);
                long recordId;
                // If ID0000 is not a number, TryParse leaves recordId at 0, so the query below
                // looks for id0000=0.
                long.TryParse(ID0000, out recordId);
                // The Name of the first entry found becomes Tqrq00, the date used as the filter
                // for the drug-order query.
                ArrayList list = CommonHandler.getComboxList("czrq00", "czrq00", "Bq_brxtjl", " where id0000=" + recordId, null, null, 0);
                Bq_ypyz00ExtDTO orderSearConditionDTO = new Bq_ypyz00ExtDTO();
                orderSearConditionDTO.Zyid00 = Convert.ToInt64(this.patient.Zyid00);
                if (list != null && list.Count > 0)
                {
                    orderSearConditionDTO.Tqrq00 = ((NameValueEntity)list[0]).Name;
                    this.tqrq00 = orderSearConditionDTO.Tqrq00;
                }
                else
                {
                    MessageBox.Show("请确定选中的子节点存在！");
                    return;
                }
                // The parameter defaults to "N" when it is missing, so both a missing value and an
                // explicit "N" stop the bind.
                if (SystemUtil.GetSystemParameter("BQ_JMGYYFID", "N") == "N")
                {
                    MessageBox.Show("请先维护静脉给药药品用法！");
                    return;
                }
                orderSearConditionDTO.Yfid00 = SystemUtil.GetSystemParameter("BQ_JMGYYFID");
                // The rows below are built in the order this list returns. Only entries with the
                // same Yzid00 that sit next to each other get merged.
                ArrayList jmgkList = handler.GetJmgyList(orderSearConditionDTO);

                ext = new Bq_brtzxxExtDTO();
                DataTable dtChild = new DataTable();
                DataTable dtChild1 = new DataTable();
                // These columns come from the Tzlbid values whose xmlbid is 83 or 84. These are
                // the same numbers the two infusion buttons pass to FrmDayNiCareEntry.
                list = CommonHandler.getComboxList("TZLBID", "TZLBID", "BQ_TZLB00", " where HLDLB0 ='" + EscapeSql(this.pubhldlb0) + "' and xmlbid in ('83','84')", null, null, -1);
                for (int i = 0; i < list.Count; i++)
                {
                    NameValueEntity nv = (NameValueEntity)list[i];
                    dtChild.Columns.Add("CLM" + nv.Value.ToString(), typeof(String));
                    // Each id gets a "CLM" column with that order's own value and a "CLMS" column
                    // with the running total up to that order.
                    dtChild.Columns.Add("CLMS" + nv.Value.ToString(), typeof(String));
                    dtChild1.Columns.Add("CLMS" + nv.Value.ToString(), typeof(String));
                }
                dtChild.Columns.Add("YPMC00", typeof(String));
                dtChild.Columns.Add("ZSYLRJ", typeof(String));
                dtChild.Columns.Add("ZSYLYJ", typeof(String));
                dtChild.Columns.Add("ROWNUM", typeof(String));
                // Fixed slots for the ten counters and the six derived totals, filled once after
                // the order loop.
                dtChild1.Columns.Add("CLMS6234", typeof(String));
                dtChild1.Columns.Add("CLMS6235", typeof(String));
                dtChild1.Columns.Add("CLMS6236", typeof(String));
                dtChild1.Columns.Add("CLMS6237", typeof(String));
                dtChild1.Columns.Add("CLMS6238", typeof(String));
                dtChild1.Columns.Add("CLMS6274", typeof(String));
                dtChild1.Columns.Add("CLMS6275", typeof(String));
                dtChild1.Columns.Add("CLMS6276", typeof(String));
                dtChild1.Columns.Add("CLMS6277", typeof(String));
                dtChild1.Columns.Add("CLMS6278", typeof(String));
                dtChild1.Columns.Add("JMRLRJ", typeof(String));
                dtChild1.Columns.Add("ZRL0RJ", typeof(String));
                dtChild1.Columns.Add("ZCL0RJ", typeof(String));
                dtChild1.Columns.Add("JMRLYJ", typeof(String));
                dtChild1.Columns.Add("ZRL0YJ", typeof(String));
                dtChild1.Columns.Add("ZCL0YJ", typeof(String));

                // With no orders, dtChild stays empty and the totals inr and ync below stay 0.
                if (jmgkList != null && jmgkList.Count > 0)
                {
                    ArrayList valuelist;
                    string val = "";
                    string valvalue = "";
                    for (int i = 0; i < jmgkList.Count; i++)
                    {
                        // A new row is made each time, but it is added only when the order id
                        // changes. A merged entry discards its row.
                        DataRow drChild = dtChild.NewRow();
                        orderSearConditionDTO = (Bq_ypyz00ExtDTO)jmgkList[i];
                        // An entry with the same order id as the previous entry only adds its
                        // Ypyfmc on a new line of the last row's YPMC00.
                        if (val == Convert.ToString(orderSearConditionDTO.Yzid00))
                        {
                            dtChild.Rows[dtChild.Rows.Count - 1]["YPMC00"] = dtChild.Rows[dtChild.Rows.Count - 1]["YPMC00"] + "\r\n" + orderSearConditionDTO.Ypyfmc;
                        }
                        else
                        {
                            valvalue = orderSearConditionDTO.Ypyfmc;
                            val = Convert.ToString(orderSearConditionDTO.Yzid00);
                            drChild["YPMC00"] = valvalue;
                            // Carries every CLMS total forward from the last row, so ids with no
                            // value for this order keep the total from before.
                            if (dtChild.Rows.Count > 0)
                            {
                                foreach (DataColumn dc in dtChild.Columns)
                                {
                                    if (dc.ColumnName.StartsWith("CLMS")) drChild[dc.ColumnName] = dtChild.Rows[dtChild.Rows.Count - 1][dc.ColumnName];
                                }
                            }
                            // Fetches the values recorded for this order id within the current
                            // record.
                            valuelist = handler.GetDayNiCareList(val, this.patient.Zyid00, this.ID0000);
                            if (valuelist != null && valuelist.Count > 0)
                            {
                                for (int j = 0; j < valuelist.Count; j++)
                                {
                                    ext = (Bq_brtzxxExtDTO)valuelist[j];
                                    string[] strxs = ext.Xmzyid.Split('#');
                                    string[] strxvs = (ext.Tznr00 ?? "").Split('#');
                                    // Here the loop stops at the last value or id, and every id
                                    // must already be a column of dtChild.
                                    for (int k = 0; k < strxvs.Length && k < strxs.Length; k++)
                                    {
                                        drChild["CLM" + strxs[k]] = strxvs[k];
                                        // On the first row the running total is just the value
                                        // itself, with blank read as "0".
                                        if (dtChild.Rows.Count == 0) drChild["CLMS" + strxs[k]] = (strxvs[k] == null ? "0" : (strxvs[k].Trim() == "" ? "0" : strxvs[k]));
                                        else
                                        {
                                            string valstr = "0";
                                            // Later rows add the value to the previous row's
                                            // total, with blank read as 0. For example, a previous
                                            // CLMS6222 of "50" and a value of "30" give "80".
                                            if (dtChild.Rows[dtChild.Rows.Count - 1]["CLMS" + strxs[k]] != null && dtChild.Rows[dtChild.Rows.Count - 1]["CLMS" + strxs[k]].ToString().Trim() != "") valstr = Convert.ToString(dtChild.Rows[dtChild.Rows.Count - 1]["CLMS" + strxs[k]]);
                                            drChild["CLMS" + strxs[k]] = (Convert.ToInt32(valstr) + Convert.ToInt32(strxvs[k] == null ? "0" : (strxvs[k].Trim() == "" ? "0" : strxvs[k]))).ToString();
                                        }
                                    }
                                }
                            }
                            dtChild.Rows.Add(drChild);
                            // ROWNUM is set after Add, so it is the 1-based position of the row,
                            // such as "3" for the third order.
                            drChild["ROWNUM"] = (dtChild.Rows.Count).ToString();
                        }
                    }
                }
                DataRow drChild1 = dtChild1.NewRow();
                int inr = 0;
                int ync = 0;
                // tab1 lists the CLMS columns added into inr and tab2 those added into ync. Only
                // columns that also exist in dtChild1 are read.
                string tab1 = "CLMS6222,CLMS6223,CLMS6224,CLMS6225,CLMS6226,CLMS6227,CLMS6228,CLMS6229,CLMS6230,CLMS6231,CLMS6232,CLMS6233";
                string tab2 = "CLMS6262,CLMS6263,CLMS6264,CLMS6265,CLMS6266,CLMS6267,CLMS6268,CLMS6269,CLMS6270,CLMS6271,CLMS6272,CLMS6273";
                // The last dtChild row holds the running totals over all orders, so it alone is
                // read for the grand totals.
                if (dtChild.Rows.Count > 0)
                {
                    foreach (DataColumn dc in dtChild1.Columns)
                    {
                        if (tab1.Contains(dc.ColumnName) || tab2.Contains(dc.ColumnName))
                        {
                            // Null or blank cells are stored as "0" so that the Convert.ToInt32
                            // calls below do not fail on them.
                            drChild1[dc.ColumnName] = (dtChild.Rows[dtChild.Rows.Count - 1][dc.ColumnName] == null ? "0" : (dtChild.Rows[dtChild.Rows.Count - 1][dc.ColumnName].ToString().Trim() == "" ? "0" : dtChild.Rows[dtChild.Rows.Count - 1][dc.ColumnName]));
                            if (tab1.Contains(dc.ColumnName)) inr += Convert.ToInt32(drChild1[dc.ColumnName]);
                            else if (tab2.Contains(dc.ColumnName)) ync += Convert.ToInt32(drChild1[dc.ColumnName]);
                        }
                    }
                }
                drChild1["JMRLRJ"] = inr.ToString();
                drChild1["CLMS6234"] = sumr1.ToString();
                drChild1["CLMS6235"] = sumr2.ToString();
                drChild1["CLMS6236"] = sumr3.ToString();
                drChild1["CLMS6237"] = sumr4.ToString();
                drChild1["CLMS6238"] = sumr5.ToString();
                drChild1["ZRL0RJ"] = (sumr1 + sumr2 + inr).ToString();
                drChild1["ZCL0RJ"] = (sumr3 + sumr4 + sumr5).ToString();
                drChild1["JMRLYJ"] = ync.ToString();
                drChild1["CLMS6274"] = sumr6.ToString();
                drChild1["CLMS6275"] = sumr7.ToString();
                drChild1["CLMS6276"] = sumr8.ToString();
                drChild1["CLMS6277"] = sumr9.ToString();
                drChild1["CLMS6278"] = sumr10.ToString();
                drChild1["ZRL0YJ"] = (sumr6 + sumr7 + ync).ToString();
                drChild1["ZCL0YJ"] = (sumr8 + sumr9 + sumr10).ToString();
                // dtChild1 always ends up with exactly one row, even when there are no orders.
                dtChild1.Rows.Add(drChild1);
                //床头数据
                DataTable dtChline = new DataTable();
                dtChline.Columns.Add("XM0000", typeof(String));
                dtChline.Columns.Add("NL0000", typeof(String));
                dtChline.Columns.Add("XB0000", typeof(String));
                dtChline.Columns.Add("KB0000", typeof(String));
                dtChline.Columns.Add("CH0000", typeof(String));
                dtChline.Columns.Add("ZYH000", typeof(String));
                dtChline.Columns.Add("ZRHS00", typeof(String));
                dtChline.Columns.Add("TBRQ00", typeof(String));
                dtChline.Columns.Add("RYZD00", typeof(String));
                dtChline.Columns.Add("RKSJ00", typeof(String));
                dtChline.Columns.Add("ZGYS00", typeof(String));
                // Fills Brnl00 only when it is empty. This changes the patient object the caller
                // passed in.
                string nl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (!string.IsNullOrEmpty(nl) && string.IsNullOrEmpty(patient.Brnl00)) patient.Brnl00 = nl;
                string rycwh = "";
                ArrayList list1 = this.handler.GetBrldxxList(patient.Zyid00);
                // The first Qsrq00 of list1 is the start date; with no record it is empty.
                string startDate = list1.Count > 0 ? ((Bq_brldxxDTO)list1[0]).Qsrq00 : "";
                // Both lookups use today's date in yyyyMMdd form together with the same start date
                // and list.
                string kbmc = this.handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), startDate, list1, pubhldlb0, 1, Convert.ToString(patient.Zyid00));
                rycwh = handler.DisplayCwldxx(System.DateTime.Now.ToString("yyyyMMdd"), startDate, list1, pubhldlb0, 1, Convert.ToString(patient.Zyid00));
                // An empty bed result falls back to the bed stored on the patient.
                if (rycwh == "") rycwh = patient.Rycwh0;
                // The values are placed by position and must follow the column order set above.
                dtChline.Rows.Add(new object[] { patient.Xm0000, patient.Brnl00, patient.Xb0000, kbmc, rycwh, patient.Zyh000, op, or, patient.Ryzd00, patient.Rkrqsj, patient.Sxysxm });
                string reportPath = Application.StartupPath + "\\FrxReport\\";
                string locationChinese = System.Windows.Forms.Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                if (File.Exists(locationChinese))
                {
                    // Loaded only when the locale file is present; otherwise FastReport keeps its
                    // current locale.
                    FastReport.Utils.Res.LoadLocale(locationChinese);
                }
                //导入模板
                Report report = new Report();
                // Setting Preview before Prepare makes ShowPrepared draw the pages inside this
                // control rather than in a separate window.
                report.Preview = this.printfControl1;
                report.Load(reportPath + "重症日夜护理记录单.frx");
                // The four names must match the data source names in the .frx template.
                report.RegisterData(dtChline, "tableMain");
                report.RegisterData(dtMain, "tableChild");
                report.RegisterData(dtChild, "tableChild1");
                report.RegisterData(dtChild1, "tableChild2");
                report.Prepare();
                report.ShowPrepared();
            }
            catch (Exception exp)
            {
                // Every failure inside the bind, including a value that does not parse as an
                // integer, ends here with a message box.
                MessageBoxX.Show(exp.Message, exp.ToString(), "打印按钮事件", MessageBoxIconX.MSGBOX_ICON_INFO);
            }
        }


        #region 绑定控件事件

        /// <summary>
        /// Opens the entry form modally for this record, then rebuilds the preview after it closes,
        /// so that saved edits appear in the report.
        /// </summary>
        private void btn_rjtz_Click(object sender, EventArgs e)
        {
            try
            {
                // The numbers 1280 and 650, the button caption and the final 68 are passed through
                // unchanged. The night button below differs only in its caption and in 69.
                FrmDayNiCareEntry frm = new FrmDayNiCareEntry(this.ID0000, this.btn_rjtz.Text, Convert.ToString(this.patient.Zyid00), 1280, 650, this.patient.Ryrq00, "", this.pubhldlb0, 68);
                frm.ShowDialog();
                this.BindPrintfData();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, this.btn_rjtz.Text + "按钮事件");
            }
        }

        private void btn_yjtz_Click(object sender, EventArgs e)
        {
            try
            {
                FrmDayNiCareEntry frm = new FrmDayNiCareEntry(this.ID0000, this.btn_yjtz.Text, Convert.ToString(this.patient.Zyid00), 1280, 650, this.patient.Ryrq00, "", this.pubhldlb0, 69);
                frm.ShowDialog();
                this.BindPrintfData();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, this.btn_yjtz.Text + "按钮事件");
            }
        }

        private void btn_rjgy_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the two vital-sign buttons, the infusion buttons also pass tqrq00, which
                // is null until a bind has found the record's date.
                FrmDayNiCareEntry frm = new FrmDayNiCareEntry(this.ID0000, this.btn_rjgy.Text, Convert.ToString(this.patient.Zyid00), 1280, 650, this.patient.Ryrq00, "", this.pubhldlb0, 83, this.tqrq00);
                frm.ShowDialog();
                this.BindPrintfData();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, this.btn_rjgy.Text + "按钮事件");
            }
        }

        private void btn_yjgy_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the button above, but with its own caption and 84 in place of 83.
                FrmDayNiCareEntry frm = new FrmDayNiCareEntry(this.ID0000, this.btn_yjgy.Text, Convert.ToString(this.patient.Zyid00), 1280, 650, this.patient.Ryrq00, "", this.pubhldlb0, 84, this.tqrq00);
                frm.ShowDialog();
                this.BindPrintfData();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, this.btn_yjgy.Text + "按钮事件");
            }
        }
        #endregion

        #endregion
    }
}
