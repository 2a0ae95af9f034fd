/*
 * Renders one patient's assessment history for a single nursing-record category as a FastReport
 * preview inside the control. The category code given to the constructor decides the score
 * columns, how many assessments share a data row, which report template loads and the level
 * wording. BindFrontData pulls the records through ClininalNursingHandler, folds them into a
 * one-row header table and a slot table, and hands both to the report. The patient and category
 * must be set before BindFrontData runs. Each toolbar dialog handler calls it again after its
 * modal form closes, so the preview shows what was saved. The transfer and bed-move handler first
 * pages category "8" timestamps in groups of six.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Collections;
using Com.Obvivio.NursingStation.Entity.Common; 
using com.obvivio.his.model.dto; 
using com.obvivio.his.model.extdto;
using System.Data;
using FastReport;
using FastReport.Utils;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.Data.OleDb;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 功能： 康复功能评估信息
    /// </summary>
    public partial class CtrlKfgnpgNursing : ResidentControl
    {
        #region 字段定义

        /// <summary>
        /// Data access for assessment records and transfer history; created in each constructor and
        /// shared by BindFrontData and btnZkChxx_Click.
        /// </summary>
        ClininalNursingHandler handler = null;

        /// <summary>
        /// Current patient; its Zyid00 keys every query, so it must be non-null before
        /// BindFrontData runs. RebindDate replaces it.
        /// </summary>
        Vw_bq_zybrlb_ydhlDTO patient = null;

        /// <summary>
        /// Category code compared against "91", "92", "93", "9" and "94" to pick columns, template
        /// and level text; it is also passed as the filter to GetBrtzxx.
        /// </summary>
        string hldlb0;

        /// <summary>
        /// Number of distinct timestamps grouped into one page when building the page list for the
        /// transfer dialog.
        /// </summary>
        int PagePreCount=6;
        #endregion
        /// <summary>
        /// Only stores the patient and category; the preview is built later by BindFrontData, not
        /// here.
        /// </summary>
        public CtrlKfgnpgNursing(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0)
        {
            InitializeComponent();
            this.patient = patient;

            this.hldlb0 = hldlb0;
            handler = new ClininalNursingHandler();
        }
        public CtrlKfgnpgNursing(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0,string zkhld0)
        {
            InitializeComponent();
            this.patient = patient;

            this.hldlb0 = hldlb0;
            handler = new ClininalNursingHandler();
            // A value of "1" hides the whole toolbar, leaving only the preview; any other value,
            // including null, keeps it.
            if (zkhld0 == "1")
                 bar1.Visible = false;
        }


        /// <summary>
        /// 页面代码加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlFirstNursingRecord_Load(object sender, EventArgs e)
        {
            // Builds the preview from the patient and category given to the constructor.
            BindFrontData();
        }

        /// <summary>
        /// 重绑定病患对象统一函数接口（有住院主键）
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // Only the patient changes; the category code stays as constructed, so the same
            // template and columns are rebuilt for the new patient.
            patient = inpatientEntity;
            BindFrontData();
        }

        #region 事件
        /// <summary>
        /// 项目评估事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPg_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispatches on the button caption rather than its name; only the caption "项目"
                // creates a form.
                string btnName = ((ButtonItem)sender).Text;
                FrmKfgnpgNursing frmKfgnpgNursing = null;

                if (btnName == "项目")
                {
                    frmKfgnpgNursing = new FrmKfgnpgNursing("项目", patient, hldlb0, 600, 400);
                    frmKfgnpgNursing.StartPosition = FormStartPosition.CenterScreen;
                  
                }

                // Modal, so the rebuild below runs only after the editor closes and picks up any
                // saved records.
                frmKfgnpgNursing.ShowDialog();
                BindFrontData();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "评估按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        /// <summary>
        /// 绑定护理体征等级（取最新数据的康复功能评估等级）
        /// </summary>
        private void BindFrontData()
        {
            try
            {
                // Fetches this category's records for the patient with the last two filters empty.
                // The grouping below needs records sharing a date and time to be adjacent in the
                // list; otherwise one timestamp is split across two slots.
                ArrayList list = handler.GetBrtzxx(hldlb0, patient.Zyid00, "", "");
                Bq_brtzxxExtDTO tz = null;
                DataTable dtMain = new DataTable();
                // Each data row holds col assessment slots side by side: ten for most categories,
                // one for "93", so that category prints one assessment per row.
                int col = 10;
                if(hldlb0=="93")
                {
                    col = 1;
                }
                // Builds per-slot score columns named CLM + item id + _ + slot, such as
                // CLM91003_4. The item ids must match the Tzlbid values in the records, because
                // cells are addressed by that composed name below.
                for (int i = 1; i <= col; i++)
                {

                    if (hldlb0 == "91")
                    {
                        
                        dtMain.Columns.Add("CLM91000_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91001_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91002_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91003_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91004_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91005_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91006_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91007_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91008_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM91009_" + i.ToString(), typeof(string));
                    }
                    else if (hldlb0 == "92")
                    {
                        dtMain.Columns.Add("CLM92000_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM92001_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM92002_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM92003_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM92004_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM92005_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM92006_" + i.ToString(), typeof(string));
                    }
                    else if (hldlb0 == "93")
                    {
                        dtMain.Columns.Add("CLM93000_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM93001_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM93002_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM93003_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM93004_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM93005_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM93006_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM93007_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM93008_" + i.ToString(), typeof(string));
                    }
                    else if (hldlb0 == "9")
                    {
                        dtMain.Columns.Add("CLM9000_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM9001_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM9002_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM9003_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM9004_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM9005_" + i.ToString(), typeof(string));
                    }
                    else if (hldlb0 == "94")
                    {
                        dtMain.Columns.Add("CLM94000_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM94001_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM94002_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM94003_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM94004_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM94005_" + i.ToString(), typeof(string));
                        dtMain.Columns.Add("CLM94006_" + i.ToString(), typeof(string));
                    }
                }
                // Per-slot summary columns shared by all categories; LRRes0 is typed byte[] to
                // carry the record's Lrres0 value.
                for (int i = 1; i <= col; i++)
                {
                    dtMain.Columns.Add("DateTime_" + i.ToString(), typeof(string));               
                    dtMain.Columns.Add("Total_" + i.ToString(), typeof(string));
                    dtMain.Columns.Add("Level_" + i.ToString(), typeof(string));
                    dtMain.Columns.Add("Author_" + i.ToString(), typeof(string));
                    dtMain.Columns.Add("LRRes0_" + i.ToString(), typeof(byte[]));
                }
                tz = new Bq_brtzxxExtDTO();
                string dateTime = "";
                string dtTimeTemp = "";
                // t is the current slot, 0 before the first timestamp; total is the running score
                // for that slot.
                int t = 0;
                int total = 0;
                DataRow dr = dtMain.NewRow();
                for (int j = 0; j < list.Count; j++)
                {
                    tz = (Bq_brtzxxExtDTO)list[j];
                    // A new date+time starts a new slot, and the previous slot is closed first.
                    if (dateTime != tz.Jlrq00 + tz.Jlsj00)
                    {
                        if (dateTime != "")
                        {
                            dr["Total_" + t.ToString()] = total.ToString();
                            dr["Level_" + t.ToString()] = GetScoreLevel(total);
                            total = 0;
                            // For "93", a filled item 93000 or 93001 whose text lacks "不适用"
                            // overrides the score: Total becomes 0 and Level a fixed text. 93001
                            // is checked second, so it wins when both are filled. An unset cell
                            // reads as DBNull, whose ToString is empty, so it counts as not
                            // filled.
                            if (hldlb0 == "93")
                            {
                                
                                if (dr["CLM93000_" + t.ToString()] != null && dr["CLM93000_" + t.ToString()].ToString() != ""
                                    && !dr["CLM93000_" + t.ToString()].ToString().Contains("不适用"))
                                {
                                    dr["Total_" + t.ToString()] = "0";
                                    dr["Level_" + t.ToString()] = "低度风险";
                                }
                                if (dr["CLM93001_" + t.ToString()] != null && dr["CLM93001_" + t.ToString()].ToString() != ""
                                   && !dr["CLM93001_" + t.ToString()].ToString().Contains("不适用"))
                                {
                                    dr["Total_" + t.ToString()] = "0";
                                    dr["Level_" + t.ToString()] = "高度风险";
                                }
                            }
                        }
                        
                        // The row is added only when the slot just closed was the last one. Trace
                        // with col 10 and 23 timestamps: slots 1 to 10 fill row one, the 11th
                        // timestamp adds it and wraps t to 1, and the last three land in a row
                        // added after the loop, giving three rows.
                        if (t == col)
                        {
                            dtMain.Rows.Add(dr);
                            dr = dtMain.NewRow();
                        }
                        t = (t + 1) > col ? 1 : (t + 1);
                        dateTime = tz.Jlrq00 + tz.Jlsj00;
                        dtTimeTemp = tz.Jlrq00;
                    }
                    // Author, record bytes and display time are rewritten by every record of the
                    // slot, so the last record of a timestamp wins.
                    dr["Author_" + t.ToString()] = tz.Lrrxm0;
                    dr["LRRes0_" + t.ToString()] = tz.Lrres0;
                    // Expects Jlrq00 as yyyyMMdd; it is shown as yyyy.MM.dd followed by a space
                    // and Jlsj00 unchanged.
                    dr["DateTime_" + t.ToString()] = tz.Jlrq00.Substring(0, 4) + "." + tz.Jlrq00.Substring(4, 2) + "." + tz.Jlrq00.Substring(6, 2) + " " + tz.Jlsj00;
                    if (hldlb0 == "93")
                    {
                        string tempStr = "";
                        // Tznr00 and Xmzyid are '#'-separated lists matched by index, so Xmzyid
                        // needs at least as many entries; each id's name is looked up in
                        // bq_xmzyb0. Items 93000 and 93001 join names without scores; others
                        // become name + score + 分/, e.g. names A, B with scores 1, 2 give A1分/B2分
                        // once the trailing slash is trimmed.
                        string[] strValues = tz.Tznr00.Split('#');
                        string[] strCId = tz.Xmzyid.Split('#');
                        for (int i = 0; i < strValues.Length; i++)
                        {
                            ArrayList temList = CommonHandler.getComboxList("name00", "name00", "bq_xmzyb0", " where xmzyid=" + Convert.ToInt32(strCId[i]), null, null, 0);
                            if (temList != null && temList.Count > 0)
                            {
                                if (tz.Tzlbid == 93000 || tz.Tzlbid == 93001)
                                    tempStr += ((NameValueEntity)temList[0]).Name;
                                else
                                    tempStr = tempStr + ((NameValueEntity)temList[0]).Name + Convert.ToString(strValues[i]) + "分/";
                            }
                        }
                        
                        dr["CLM"+tz.Tzlbid+"_" + t.ToString()] = tempStr == "" ? "" : tempStr.TrimEnd('/');
                    }
                    else
                    {
                        // Other categories write one cell per record: item name, score and 分.
                        dr["CLM"+tz.Tzlbid + "_" + t.ToString()] = tz.Xmzymc + tz.Tznr00 + "分"; 
                    }
                    if (hldlb0 == "93")
                    {
                        // For "93" the score is the sum of every '#'-separated value, with blanks
                        // as 0: "2#3#" sums to 5. Other categories add Tznr00 as one integer. A
                        // non-numeric value throws and ends the whole bind in the catch below.
                        string[] strValues = tz.Tznr00.Split('#');
                        for (int i = 0; i < strValues.Length; i++)
                        {
                            total += Convert.ToInt32(strValues[i].Trim() == "" ? "0" : strValues[i]);
                        }
                    }
                    else
                        total += Convert.ToInt32(tz.Tznr00.Trim() == "" ? "0" : tz.Tznr00);
                }
                // Closes the last open slot with the same "93" override and adds the partly filled
                // row; an empty list leaves dtMain with columns but no rows.
                if (list.Count > 0)
                {
                    dr["Total_" + t.ToString()] = total.ToString();
                    dr["Level_" + t.ToString()] = GetScoreLevel(total);
                    total = 0;
                    if (hldlb0 == "93")
                    {
                        if (dr["CLM93000_" + t.ToString()] != null && dr["CLM93000_" + t.ToString()].ToString() != ""
                                && !dr["CLM93000_" + t.ToString()].ToString().Contains("不适用"))
                        {
                            dr["Total_" + t.ToString()] = "0";
                            dr["Level_" + t.ToString()] = "低度风险";
                        }
                        if (dr["CLM93001_" + t.ToString()] != null && dr["CLM93001_" + t.ToString()].ToString() != ""
                           && !dr["CLM93001_" + t.ToString()].ToString().Contains("不适用"))
                        {
                            dr["Total_" + t.ToString()] = "0";
                            dr["Level_" + t.ToString()] = "高度风险";
                        }
                    }

                    dtMain.Rows.Add(dr);
                }
                
                // Single-row header table with the patient fields, registered as tableMain.
                DataTable tableDoors = new DataTable();
                tableDoors.Columns.Add("XM0000", typeof(string));
                tableDoors.Columns.Add("KS0000", typeof(string));
                tableDoors.Columns.Add("CH0000", typeof(string));
                tableDoors.Columns.Add("ZYH000", typeof(string));
                tableDoors.Columns.Add("NL0000", typeof(string));
                tableDoors.Columns.Add("XB0000", typeof(string));
                tableDoors.Columns.Add("RYRQ00", typeof(string));
                tableDoors.Columns.Add("RYZD00", typeof(string));
                string RyzdCN = "";
                // Diagnosis text comes from the first 'h' diagnosis record; only when none exists
                // are the '8' records tried, lowest ID first. A blank name falls back to
                // patient.Ryzd00, and no record at all leaves the text empty.
                ArrayList listRyzd = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = 'h' and ZYID00 = " + patient.Zyid00, null, null, -1);
                if (listRyzd != null && listRyzd.Count > 0)//读取住院诊断编码
                {
                    NameValueEntity nveData = ((NameValueEntity)listRyzd[0]);
                    RyzdCN = (nveData.Name == "" ? patient.Ryzd00 : nveData.Name);
                }
                else
                {
                    listRyzd = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '8' and ZYID00 = " + patient.Zyid00 + " order by ID0000 asc", null, null, -1);
                    if (listRyzd != null && listRyzd.Count > 0)//读取初步诊断编码
                    {
                        NameValueEntity nveData = ((NameValueEntity)listRyzd[0]);
                        RyzdCN = (nveData.Name == "" ? patient.Ryzd00 : nveData.Name);
                    }
                }

                string RYCWH= "";
                ArrayList ldxxList = handler.GetBrldxxList(patient.Zyid00);
                // The first transfer record gives the start date; with none it is empty.
                string patientDate = ldxxList.Count > 0 ? ((Bq_brldxxDTO)ldxxList[0]).Qsrq00 : "";
                // Department-change text and bed number are computed against today's date from the
                // transfer records; an empty bed result falls back to the admission bed Rycwh0.
                string KsChMess = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), patientDate, ldxxList, hldlb0, 1, Convert.ToString(patient.Zyid00));
                RYCWH = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), patientDate, ldxxList, hldlb0, 1, Convert.ToString(patient.Zyid00));
                if (RYCWH == "")
                    RYCWH = patient.Rycwh0;
                tableDoors.Rows.Add(new object[] { patient.Xm0000,
                                             KsChMess,
                                             RYCWH,
                                             patient.Zyh000,
                                             patient.Brnl00,
                                             patient.Xb0000,
                                             patient.Ryrq00,
                                             RyzdCN
                                            });

                // Templates are read from the FrxReport folder under the application directory;
                // the locale file is loaded only when present.
                string path = Application.StartupPath + "\\FrxReport\\";
                //如果有，就使用指定语言

                string userCulture = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
               
                if (File.Exists(userCulture))
                {
                    Res.LoadLocale(userCulture);
                }
                Report plReport = new Report();
                // Each category code loads its own template, which must bind to the names
                // tableMain and tableChild and to the column names built above.
                if (hldlb0 == "91")
                    plReport.Load(path + "患者康复功能评估表.frx");
                else if (hldlb0 == "92")
                    plReport.Load(path + "住院患儿跌倒坠床危险因子评估表.frx");
                else if (hldlb0 == "93")
                    plReport.Load(path + "霍普金斯跌倒风险评估量表.frx");
                else if (hldlb0 == "9")
                    plReport.Load(path + "住院患者压疮危险因子Braden评估表.frx");
                else if (hldlb0 == "94")
                    plReport.Load(path + "住院患儿压疮危险因子Braden Q 评估表.frx");
                // Output goes to the embedded preview control; Prepare must run before
                // ShowPrepared, and both tables must be registered before Prepare.
                plReport.Preview = printfControl1;
                plReport.RegisterData(tableDoors, "tableMain");
                plReport.RegisterData(dtMain, "tableChild");
                plReport.Prepare();
                plReport.ShowPrepared();
            }
            catch (Exception ex)
            {
                // Any failure in the bind, such as a missing template or a malformed record, is
                // shown with the message and full exception text.
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Maps a summed score to level text using the current category's thresholds; "9" and any
        /// unlisted code share the last branch. In 92 and 93 higher totals give the more severe
        /// text, while in 91, 94 and the last branch lower totals do. Examples: 91 with 55 falls in
        /// the 41-60 band, 93 with 8 in the 6-12 band, and the last branch with 13 in the 13-14
        /// band.
        /// </summary>
        private string GetScoreLevel(int score)
        {
            if (hldlb0 == "91")
            {
                if (score <= 40)
                    return "重度依赖≤40分";
                else if (score <= 60)
                    return "中度依赖41-60分";
                else if (score <= 99)
                    return "轻度依赖61-99分";
                else
                    return "无需依赖100分";
            }
            else if (hldlb0 == "92")
            {
                if (score >= 15)
                    return "高危≥15分";
                else if (score >= 7)
                    return "低风险7-14分";
                else
                    return "无危险";
            }
            else if (hldlb0 == "93")
            {
                if (score <= 5)
                    return "低度风险（0-5分）";
                else if (score <= 12)
                    return "中度风险（6-12分）";
                else
                    return "高度风险（≥13分）";
            }
            else if (hldlb0 == "94")
            {
                if (score <= 16)
                    return "高度危险";
                else if (score <= 21)
                    return "中度危险";
                else if (score <= 25)
                    return "轻度危险";
                else
                    return "无危险";
            }
            else
            {
                if (score <= 9)
                    return "非常危险";
                else if (score <= 12)
                    return "高度危险";
                else if (score <= 14)
                    return "中度危险";
                else if (score <= 18)
                    return "低度危险";
                else
                    return "无危险";
            }

        }
        /// <summary>
        /// Opens the transfer editor (button named btnZkxx, type 1) or the bed-move editor (any
        /// other sender, type 2) with a page list built from category "8" timestamps.
        /// </summary>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                int type = ((ButtonItem)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList zkList = handler.GetBrldxxList(patient.Zyid00);
                ArrayList newList = new ArrayList();
                int PageLastNum = 1;
                // Distinct concatenated date and time of the patient's category "8" records in
                // time order; each page below is described by the Value of its first and last
                // entry.
                ArrayList listPage = CommonHandler.getComboxList("distinct jlrq00||jlsj00", "to_char(jlrq00)", "BQ_BRTZXX a", " where ZYID00 =" + patient.Zyid00 + " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='8') order by jlrq00||jlsj00", null, null, -1);
                if (listPage != null && listPage.Count > 0)
                {
                    // Ceiling division: 14 timestamps give (13 / 6) + 1 = 3 pages, covering
                    // entries 0-5, 6-11 and 12-13.
                    int PageTotalNum = (listPage.Count - 1) / PagePreCount + 1;
                    for (int i = 0; i < PageTotalNum; i++)//每页6条 
                    {
                        NameValueEntity nameValueEntity = new NameValueEntity();
                        nameValueEntity.Name = (PageLastNum + i).ToString();
                        string PageFirstData = "", PageLastData = "";
                        if (listPage != null && listPage.Count > 0)
                        {
                            PageFirstData = Convert.ToString(((NameValueEntity)listPage[i * PagePreCount]).Value);
                            // A full page ends at index (i + 1) * 6 - 1; the final page ends at
                            // the last entry instead.
                            if (listPage.Count > ((i + 1) * PagePreCount))
                                PageLastData = Convert.ToString(((NameValueEntity)listPage[(i + 1) * PagePreCount - 1]).Value);
                            else
                                PageLastData = Convert.ToString(((NameValueEntity)listPage[listPage.Count - 1]).Value);
                        }

                        // Each page is named by its 1-based number and valued as first|last.
                        nameValueEntity.Value = PageFirstData + "|" + PageLastData;
                        newList.Add(nameValueEntity);
                    }
                    // Modal; the preview is rebuilt after it closes. With no timestamps no dialog
                    // opens and nothing is rebuilt.
                    FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("压疮危险评估和预防记录", "8", Convert.ToString(patient.Zyid00), newList, type);
                    frmKsChUpdate.ShowDialog();
                    BindFrontData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void superTabItem1_Click(object sender, EventArgs e)
        {

        }
    }
}
