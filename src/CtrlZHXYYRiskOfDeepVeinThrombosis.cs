/*
 * Shows one patient's deep vein thrombosis risk assessment sheet as a FastReport preview inside a
 * resident control. BindFrontData reads the patient's assessment records for nursing category "26"
 * and spreads them into a child table with seven slots per row. It also builds a one-row header
 * table with diagnosis, ward and bed text, then renders a template from both tables. The
 * assessment, transfer and bed-move buttons each open a modal form and then call BindFrontData
 * again, as do the tab click and RebindDate. Every path reads the patient field, so it must hold a
 * patient first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using System.Collections;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlZHXYYRiskOfDeepVeinThrombosis : ResidentControl
    {
        ClininalNursingHandler handler = null;
        Vw_bq_zybrlb_ydhlDTO patient = null;

        //护理类别
        private const string HLDLB0 = "26";
        /// <summary>
        /// Slot loops run from 0 to this value inclusive, so each row or page holds 7 assessments;
        /// the page math uses PagePreCount + 1 for the same reason.
        /// </summary>
        private int PagePreCount = 6;

        public CtrlZHXYYRiskOfDeepVeinThrombosis(Vw_bq_zybrlb_ydhlDTO patient)
        {
            // Neither constructor binds data; the preview stays empty until RebindDate, a tab
            // click or a button refreshes it.
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
        }
        public CtrlZHXYYRiskOfDeepVeinThrombosis(Vw_bq_zybrlb_ydhlDTO patient, string zkhld0)
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
            // A value of "1" hides the whole toolbar, leaving only the sheet view.
            if (zkhld0 == "1")
                this.bar1.Visible = false;
        }

        private void CtrlFirstNursingRecord_Load(object sender, EventArgs e)
        {
        }
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            this.patient = inpatientEntity;
            BindFrontData();
        }

        private void btnPg_Click(object sender, EventArgs e)
        {
            try
            {
                // The numeric arguments are passed to the form unchanged. The dialog result is
                // ignored: the sheet is rebuilt after it closes whether or not anything was saved.
                using (FrmRiskOfDeepVeinThrombosis frm = new FrmRiskOfDeepVeinThrombosis("深静脉血栓危险因素", patient, HLDLB0, 1200, 600))
                {
                    frm.ShowDialog();

                    BindFrontData();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "评估按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void BindFrontData()
        {
            try
            {
                DataTable tbaleChild = new DataTable();

                int datacol = PagePreCount;
                // A null layout stops binding and leaves the preview as it was; an empty layout
                // just yields no CLM columns.
                ArrayList layoutList = handler.GetHlblpzList(HLDLB0, "");
                if (layoutList == null) return;

                foreach (Vw_bq_hlblpzDTO dto in layoutList)
                {
                    // Each layout item gets one column per slot, e.g. Xmzyid "A" gives CLMA_0 to
                    // CLMA_6. A repeated Xmzyid makes Columns.Add throw, which the catch below
                    // reports.
                    for (int i = 0; i <= datacol; i++)
                    {
                        tbaleChild.Columns.Add("CLM" + dto.Xmzyid + "_" + i.ToString(), typeof(string));
                    }
                }

                for (int j = 0; j <= datacol; j++)
                {
                    tbaleChild.Columns.Add("DateTime_" + j.ToString(), typeof(string));
                    tbaleChild.Columns.Add("Total_" + j.ToString(), typeof(string));
                    tbaleChild.Columns.Add("Level_" + j.ToString(), typeof(string));
                    tbaleChild.Columns.Add("Author_" + j.ToString(), typeof(string));
                }

                // Each row holds the slots of one page; each assessment fills its own slot columns,
                // and an assessment past the last slot starts the next row at slot 0.
                ArrayList list = handler.GetBrtzxx(HLDLB0, patient.Zyid00, "", "");

                // Records with the same Jlrq00 + Jlsj00 text count as one assessment, so the
                // records of one assessment must be next to each other in the list.
                String jlrq_jlsj = "";
                int point = 0;
                // -1 means no assessment seen yet, which the final total step checks.
                int scoreindex = -1;
                // The first row exists even with no records, so the template always gets at least
                // one child row.
                DataRow row = tbaleChild.NewRow();// 新行
                tbaleChild.Rows.Add(row);
                for (int i = 0; i < list.Count; i++)
                {
                    Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)list[i];

                    if (jlrq_jlsj != dto.Jlrq00 + dto.Jlsj00)
                    {
                        scoreindex++;
                        jlrq_jlsj = dto.Jlrq00 + dto.Jlsj00;

                        // A new time closes the previous assessment by writing its total before
                        // point is reset. On the 8th assessment scoreindex reaches 7, Total_6 is
                        // written on the old row, and only then does a new row start at slot 0.
                        if (scoreindex > 0)
                            row["Total_" + (scoreindex - 1)] = point;

                        point = 0;
                        if (scoreindex > datacol)
                        {
                            row = tbaleChild.NewRow();
                            tbaleChild.Rows.Add(row);
                            scoreindex = 0;
                        }

                        // The concatenation must match yyyyMMdd followed by HH:mm:ss, or parsing
                        // throws and binding aborts through the catch; the stored text uses the
                        // current culture's format.
                        row["DateTime_" + scoreindex] = DateTime.ParseExact(jlrq_jlsj, "yyyyMMddHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).ToString();
                        row["Author_" + scoreindex] = dto.Lrrxm0;
                    }
                    // Item ids and values are '#'-separated lists paired by position; a record
                    // where either has no '#' only marks the slot's time and author.
                    if (string.IsNullOrEmpty(dto.Xmzyid) == false && dto.Xmzyid.Contains("#") && string.IsNullOrEmpty(dto.Tznr00) == false && dto.Tznr00.Contains("#"))
                    {
                        int si = 0;
                        foreach (string strCLM in dto.Xmzyid.Split('#'))
                        {
                            string clmColumn = "CLM" + strCLM + "_" + scoreindex;//column

                            string value = dto.Tznr00.Split('#')[si];//value

                            // Only items present in the layout get a cell, "1" for a value above
                            // zero and "0" otherwise; Convert.ToUInt32 throws on text that is not
                            // a non-negative whole number.
                            if (tbaleChild.Columns.Contains(clmColumn))
                                row[clmColumn] = Convert.ToUInt32(value) > 0 ? "1" : "0";

                            // Only records with Tzlbid at most 2606 add to the score, and
                            // unparsable values add nothing. For values "2#0#3" the cells become
                            // "1", "0", "1" and the score grows by 5.
                            if (dto.Tzlbid <= 2606)
                            {
                                int intval = 0;
                                if (int.TryParse(value, out intval))
                                    point += intval;
                            }
                            si++;
                        }
                    }
                }

                // The last assessment has no following time to close it, so its total is written
                // here; with no records nothing is written.
                if (scoreindex >= 0)
                    row["Total_" + scoreindex] = point;

                // ********************************表1
                DataTable tbaleMain = new DataTable();
                tbaleMain.Columns.Add("XM0000", typeof(string));
                tbaleMain.Columns.Add("KS0000", typeof(string));
                tbaleMain.Columns.Add("CH0000", typeof(string));
                tbaleMain.Columns.Add("ZYH000", typeof(string));
                tbaleMain.Columns.Add("NL0000", typeof(string));
                tbaleMain.Columns.Add("XB0000", typeof(string));
                tbaleMain.Columns.Add("RYRQ00", typeof(string));
                tbaleMain.Columns.Add("RYZD00", typeof(string));


                // 住院诊断
                string _zyzd = "";
                // Takes the first ZDLB00 'h' entry, else the lowest-ID ZDLB00 '8' entry; an empty
                // name falls back to Ryzd00, and if neither query returns rows the diagnosis stays
                // empty.
                ArrayList zdlist = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = 'h' and ZYID00 = " + patient.Zyid00, null, null, -1);
                if (zdlist != null && zdlist.Count > 0)
                {
                    NameValueEntity zd = (NameValueEntity)zdlist[0];
                    _zyzd = zd.Name == "" ? patient.Ryzd00 : zd.Name;
                }
                else
                {
                    zdlist = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '8' and ZYID00 = " + patient.Zyid00 + " order by ID0000 asc", null, null, -1);
                    if (zdlist != null && zdlist.Count > 0)
                    {
                        NameValueEntity zd = (NameValueEntity)zdlist[0];
                        _zyzd = zd.Name == "" ? patient.Ryzd00 : zd.Name;
                    }
                }

                //科室床位
                string cwxx2 = "";
                ArrayList ldlist = handler.GetBrldxxList(patient.Zyid00);

                // The first transfer record's start date is the start of the range for both the
                // ward and bed texts; with no record it is empty.
                string qsrq = ldlist.Count > 0 ? ((Bq_brldxxDTO)ldlist[0]).Qsrq00 : "";
                string cwxx3 = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), qsrq, ldlist, HLDLB0, 1, Convert.ToString(patient.Zyid00));
                // When no bed text can be built, the admission bed Rycwh0 is used.
                cwxx2 = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), qsrq, ldlist, HLDLB0, 1, Convert.ToString(patient.Zyid00));
                if (cwxx2 == "")
                    cwxx2 = patient.Rycwh0;

                // Values follow the column order above: the ward text goes to KS0000 and the bed
                // text to CH0000.
                tbaleMain.Rows.Add(new object[] { patient.Xm0000, cwxx3, cwxx2, patient.Zyh000, patient.Brnl00, patient.Xb0000, patient.Ryrq00, _zyzd });

                string path = Application.StartupPath + "\\FrxReport\\";
                string _viewLang = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                if (System.IO.File.Exists(_viewLang))
                {
                    FastReport.Utils.Res.LoadLocale(_viewLang);
                }
                FastReport.Report report1 = new FastReport.Report();

                report1.Load(path + "住院患者下肢深静脉血栓形成危险因素评估表.frx");

                // Set before Prepare so ShowPrepared draws into the embedded preview control.
                report1.Preview = this.printfControl1;

                // The names tableMain and tableChild must match the data sources the template
                // expects.
                report1.RegisterData(tbaleMain, "tableMain");

                report1.RegisterData(tbaleChild, "tableChild");

                report1.Prepare();
                report1.ShowPrepared();

            }
            catch (Exception ee)
            {
                // Errors from any step, including parsing and template loading, are reported here
                // with full details.
                MessageBoxX.Show(ee.Message, ee.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }

        }

        /// <summary>
        /// Lower scores map to higher risk: 9 or less gives 极度危险, 10 gives 高度危险, 13 gives 中度危险, 18
        /// gives 轻度危险, and 19 or more gives 无.
        /// </summary>
        private string GetScoreLevel(int score)
        {
            if (score <= 9)
                return "极度危险";
            if (score <= 12)
                return "高度危险";
            if (score <= 14)
                return "中度危险";
            if (score <= 18)
                return "轻度危险";
            return "无";
        }

        private void superTabItem1_Click(object sender, EventArgs e)
        {
            this.BindFrontData();
        }


        #region 转科迁床信息

        /// <summary>
        /// 转科信息
        /// </summary>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // The transfer and bed-move buttons share this handler; the button name selects
                // type 1 for btnZkxx and 2 for any other.
                int type = ((ButtonItem)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList m_list = handler.GetBrldxxList(patient.Zyid00);
                ArrayList rowlist = new ArrayList();
                int seq = 1;

                // Sorted distinct assessment times for this patient in category '26'; with none,
                // no form opens.
                ArrayList oklist = CommonHandler.getComboxList("distinct jlrq00||jlsj00", "to_char(jlrq00)", "BQ_BRTZXX a", " where ZYID00 =" + patient.Zyid00 + " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='26') order by jlrq00||jlsj00", null, null, -1);
                if (oklist != null && oklist.Count > 0)
                {
                    // With 14 distinct assessment times the page count is (14 + 6) / 7 = 2.
                    int pagecout = (oklist.Count + PagePreCount) / (PagePreCount + 1);

                    // Page names start at seq, so pages are numbered from 1.
                    for (int i = 0; i < pagecout; i++)
                    {
                        NameValueEntity nel = new NameValueEntity();
                        nel.Name = (seq + i).ToString();
                        string okstart = "", okend = "";
                        if (oklist != null && oklist.Count > 0)
                        {
                            // Each page entry is stored as "start|end", taken from the assessment
                            // times in steps of PagePreCount + 1.
                            okstart = Convert.ToString(((NameValueEntity)oklist[i * (PagePreCount + 1)]).Value);
                            // A full page ends at its seventh time, a partial last page at the
                            // final time: with 10 times, page 1 spans entries 0 to 6 and page 2
                            // spans entries 7 to 9.
                            if (oklist.Count > (i + 1) * (PagePreCount + 1))
                                okend = Convert.ToString(((NameValueEntity)oklist[(i + 1) * (PagePreCount + 1) - 1]).Value);
                            else
                                okend = Convert.ToString(((NameValueEntity)oklist[oklist.Count - 1]).Value);
                        }

                        nel.Value = okstart + "|" + okend;
                        rowlist.Add(nel);
                    }

                    // The form receives the page list and type, and the sheet is rebuilt once it
                    // closes.
                    FrmKsChUpdate frmks = new FrmKsChUpdate("住院患者下肢深静脉血栓形成危险因素评估表", HLDLB0, Convert.ToString(patient.Zyid00), rowlist, type);
                    frmks.ShowDialog();

                    BindFrontData();
                }
            }
            catch (Exception em)
            {
                MessageBox.Show(em.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

    }
}
