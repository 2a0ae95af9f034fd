/*
 * Renders a patient's pressure-ulcer risk assessment records as a FastReport report inside the
 * embedded preview control; the records are fetched through ClininalNursingHandler under category
 * "8". BindFrontData is the central path: the constructors, RebindDate and the tab click call it,
 * and so do the dialog-opening buttons once their dialog closes, so the preview follows the saved
 * data. It packs the records into a wide DataTable in which each row holds a fixed number of
 * assessment slots, with each slot's columns suffixed _1, _2 and so on. It also builds a one-row
 * patient header table, and both tables are registered with the template. BindBackData and
 * btnPrint_Click build similar tables for templates shown in FastReport's own window. The patient
 * and handler fields are shared by all of these and must be set before any of them runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Linq;
using System.Data;
using DevComponents.DotNetBar;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlBradenScaleNursing : ResidentControl
    {
        /// <summary>
        /// Data access for assessment records and transfer records. Each constructor creates it
        /// before the first BindFrontData call, which uses it at once.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Supplies Zyid00 for every query and the name, number, age and similar header fields.
        /// RebindDate replaces it.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO patient = null;
        /// <summary>
        /// Number of assessment times per page in btnZkChxx_Click. BindFrontData also uses 6 slots
        /// per row, but through its own MaxRow literal; the two values are not linked in code.
        /// </summary>
        private int PagePreCount = 6;
        /// <summary>
        /// Order matters here. InitializeComponent creates printfControl1, which BindFrontData
        /// assigns as the report preview. BindFrontData also reads patient and handler, so both
        /// must be set first.
        /// </summary>
        public CtrlBradenScaleNursing(Vw_bq_zybrlb_ydhlDTO patient)
            : base()
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
            BindFrontData();
        }
        public CtrlBradenScaleNursing(Vw_bq_zybrlb_ydhlDTO patient, string zkhld0)
            : base()
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
            // "1" hides the whole toolbar, leaving only the preview. Any other value, including
            // null, keeps the buttons.
            if (zkhld0 == "1") bar1.Visible = false;
            BindFrontData();
        }
        
        /// <summary>
        /// Renders again on load. The constructor has already rendered once, so this repeats the
        /// same queries and rebuilds the report.
        /// </summary>
        private void CtrlFirstNursingRecord_Load(object sender, EventArgs e)
        {
            BindFrontData();
        }
        /// <summary>
        /// Points the control at another patient and redraws. The same handler is kept.
        /// </summary>
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            patient = inpatientEntity;
            BindFrontData();
        }
        private void btnPg_Click(object sender, EventArgs e)
        {
            try
            {
                // The case is chosen by the clicked item's caption text, so changing a button's
                // Text changes which form, if any, opens.
                string s = ((ButtonItem)sender).Text;
                FrmBradenScaleNursing frm = null;
                if (s == "压疮危险评估")
                {
                    // Opens the assessment form for this patient at 1200 by 600, centred on the
                    // screen.
                    frm = new FrmBradenScaleNursing("压疮危险评估和预防记录", patient, 1200, 600);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                } 
                else if (s == "预防记录")
                {
                    // Same form, opened with the prevention-measures title.
                    frm = new FrmBradenScaleNursing("预防压疮护理措施", patient, 1200, 600);
                    frm.StartPosition = FormStartPosition.CenterScreen;
                }
                // Modal, so BindFrontData below runs only after the form closes and anything it
                // saved appears in the preview.
                frm.ShowDialog();
                BindFrontData();
            }
            catch (Exception ex)
            {
                // Failures from opening the form or re-rendering are shown in a message box and
                // the control stays as it was.
                MessageBox.Show(ex.Message, "评估按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the main assessment report. Records are grouped into slots by their
        /// date-plus-time key, six slots to a DataRow. Each slot holds the six scored items, the
        /// multi-select items, the date, time, signer, score total and risk level. A one-row header
        /// table is then added, and both tables are rendered into printfControl1.
        /// </summary>
        private void BindFrontData()
        {
            try
            {
                // Records with the same Jlrq00+Jlsj00 must arrive next to each other, because
                // grouping only compares each record with the one before it; a key seen again
                // later opens a new slot. Jlrq00 needs at least 8 characters and Jlsj00 at least
                // 5, or the Substring calls below throw.
                System.Collections.ArrayList list = handler.GetBrtzxx("8", patient.Zyid00, "", "");
                Bq_brtzxxExtDTO dto = null;
                //记录时间点
                string recordTime = "";
                DataTable dt = new DataTable();
                // Slots per DataRow. Every per-slot column name ends in _1 through _6.
                int MaxRow = 6;
                for (int i = 1; i <= MaxRow; i++)
                {
                    // The six scored items, one column per item id per slot.
                    dt.Columns.Add("CLM8000_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8001_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8002_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8003_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8004_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8005_" + i.ToString(), typeof(string));
                }
                for (int i = 1; i <= MaxRow; i++)
                {
                    // Date2, Time2 and Author2 repeat Date, Time and Author for a second block.
                    // The loop near the end can blank that block for low-risk slots in the first
                    // row.
                    dt.Columns.Add("Date_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Time_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Total_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Level_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Author_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Date2_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Time2_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Author2_" + i.ToString(), typeof(string));
                }
                // Dsl, Fsl and Xsl take the three parts of item 8013. CopyRecorder and CopyDate
                // take that record's entering person and date.
                string Dsl = "", Fsl = "", Xsl = "", CopyDate = "", CopyRecorder = "";

                // Single columns shared by the whole row, with no slot suffix. They are filled on
                // every row after the loop.
                dt.Columns.Add("CLM8043", typeof(string));
                dt.Columns.Add("CLM8044", typeof(string));
                dt.Columns.Add("CLM8045", typeof(string));
                dt.Columns.Add("Date", typeof(string));
                dt.Columns.Add("Author", typeof(string));

                dto = new Bq_brtzxxExtDTO();
                for (int i = 0; i < list.Count; i++)
                {
                    if (dto.Tzlbid > 8005)
                    {
                        dto = (Bq_brtzxxExtDTO)list[i];
                        string[] BigtypesS = dto.Xmzyid.Split('#');
                    }

                }
                // Adds one column per slot for every item id above 8024 in category "8". Together
                // with CLM8000 to CLM8005, these are the only item columns, so an id in a record's
                // Xmzyid with no column here makes the row indexer throw, which ends in the catch.
                // The CLM8040 and CLM8041 reads near the end also depend on this query returning
                // those ids.
                ArrayList holdH = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='8') and xmzyid > 8024", null, null, -1);
                for (int i = 0; i < holdH.Count; i++)
                {
                    NameValueEntity NA = (NameValueEntity)holdH[i];
                    for (int k = 1; k <= MaxRow; k++)
                    {
                        dt.Columns.Add("CLM" + NA.Value.ToString() + "_" + k.ToString(), typeof(string));
                    }
                }
                // Loop state. recordDate is the key of the open slot. recordJlrq00 and recordTim
                // hold the last record's date and time. CopDate and minTJlrq00 hold the year last
                // written. rowindex is 0 before any record and 1 to 6 afterwards, and total sums
                // the open slot's scores.
                string recordDate = "", CopDate = "";
                string recordTim = "";
                string recordJlrq00 = "";
                string minTJlrq00 = "";
                bool Flag = false;
                int rowindex = 0;
                int total = 0;
                bool isNew = true;

                DataRow dr = dt.NewRow();
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Bq_brtzxxExtDTO)list[i];
                    // A changed date-plus-time key means the previous slot is complete and a new
                    // one starts.
                    if (recordDate != dto.Jlrq00 + dto.Jlsj00)
                    {
                        // Finishes the previous slot. This is skipped for the very first record,
                        // because recordJlrq00 is still empty then.
                        if (recordJlrq00 != "")
                        {
                            // Flag is true when the finished slot shares its date with the slot
                            // before it, so its Time is written too. Trace for A and B on one day
                            // and C on the next: B's arrival writes A's time and sets Flag, then
                            // C's arrival writes B's time and clears Flag. A slot alone on its
                            // date gets no Time.
                            if (Flag == true)
                            {
                                dr["Time_" + rowindex.ToString()] = recordTim;
                                dr["Time2_" + rowindex.ToString()] = recordTim;
                                Flag = !Flag;
                            }
                            //处理日期
                            if (CopDate != dto.Jlrq00.Substring(0, 4) || rowindex % MaxRow == 1)
                            {
                                // Both branches write the same "yyyy.MM.dd" date followed by the
                                // time's first five characters. The branch only decides whether
                                // the year is remembered in CopDate and minTJlrq00, which the
                                // final slot compares against.
                                dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                                dr["Date2_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                                CopDate = recordJlrq00.Substring(0, 4);
                                minTJlrq00 = CopDate;
                            }
                            else
                            {
                                dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                                dr["Date2_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                            }
                            // When the new record falls on the same day as the finished slot, the
                            // finished slot gets its time and Flag is flipped for the next finish.
                            if (recordJlrq00 != dto.Jlrq00)
                            {
                                recordJlrq00 = dto.Jlrq00;
                            }
                            else
                            {
                                Flag = !Flag;
                                dr["Time_" + rowindex.ToString()] = recordTim;
                                dr["Time2_" + rowindex.ToString()] = recordTim;
                            }
                            // The score total covers only the records of this slot, since total is
                            // reset right after.
                            dr["Total_" + rowindex.ToString()] = total.ToString();
                            dr["Level_" + rowindex.ToString()] = GetScoreLevel(total);
                            total = 0;
                        }
                        // Slot 6 has just been finished, so the row is full. It is stamped with
                        // the latest 8013 recorder and date, appended, and replaced by a fresh row
                        // before the index wraps.
                        if (rowindex == MaxRow)
                        {
                            dr["Author"] = CopyRecorder;
                            dr["Date"] = CopyDate;
                            dt.Rows.Add(dr);
                            dr = dt.NewRow();
                        }
                        // Wraps cyclically: 0 goes to 1 for the first record, 5 goes to 6, and 6
                        // goes back to 1 on the new row.
                        rowindex = rowindex + 1 > MaxRow ? 1 : rowindex + 1;
                        // Lets the first scored record of the new slot zero that slot's score
                        // columns.
                        isNew = true;
                        recordDate = dto.Jlrq00 + dto.Jlsj00;
                    }
                    // Ids 8000 to 8005 are the scored items. An empty score counts as none.
                    if (dto.Tzlbid < 8006)
                    {
                        if (isNew)
                        {
                            // Pre-fills all six scores with "0", so an item missing from an
                            // assessment prints 0 instead of a blank, and the total is unaffected.
                            dr["CLM8000_" + rowindex.ToString()] = "0";
                            dr["CLM8001_" + rowindex.ToString()] = "0";
                            dr["CLM8002_" + rowindex.ToString()] = "0";
                            dr["CLM8003_" + rowindex.ToString()] = "0";
                            dr["CLM8004_" + rowindex.ToString()] = "0";
                            dr["CLM8005_" + rowindex.ToString()] = "0";
                            isNew = false;
                        }
                        dr["Author_" + rowindex.ToString()] = dto.Hlqm00;
                        dr["Author2_" + rowindex.ToString()] = dto.Hlqm00;
                        dr["CLM" + dto.Tzlbid + "_" + rowindex.ToString()] = dto.Tznr00;
                        // A non-numeric score makes Convert.ToInt32 throw. The catch then shows
                        // the error and no report is rendered.
                        total += Convert.ToInt32(dto.Tznr00.Trim() == "" ? "0" : dto.Tznr00);
                    }
                    else
                    {
                        // Null content becomes empty so the Split below yields one empty part
                        // instead of failing.
                        if (dto.Tznr00 == null) dto.Tznr00 = "";
                        // Multi-select entries store parallel '#'-separated lists. Xmzyid holds
                        // the column ids and Tznr00 the values, matched by position. Values
                        // beyond the last part of Xmzyid are dropped.
                        string[] BigtypesS = dto.Xmzyid.Split('#');
                        string[] itemvaluesS = dto.Tznr00.Split('#');
                        for (int j = 0; j < itemvaluesS.Length && j < BigtypesS.Length; j++)
                        {
                            dr["CLM" + BigtypesS[j] + "_" + rowindex.ToString()] = itemvaluesS[j];
                        }
                        if (dto.Tzlbid == 8013)
                        {
                            // A part overwrites only when it is not blank, so across several 8013
                            // records the last non-blank value at each position is kept. The
                            // recorder and date below come from the last 8013 record, whatever its
                            // values.
                            if (itemvaluesS.Length > 0 && !string.IsNullOrEmpty(itemvaluesS[0]) && itemvaluesS[0].Trim() !="") Dsl = itemvaluesS[0];
                            if (itemvaluesS.Length > 1 && !string.IsNullOrEmpty(itemvaluesS[1]) && itemvaluesS[1].Trim() != "") Fsl = itemvaluesS[1];
                            if (itemvaluesS.Length > 2 && !string.IsNullOrEmpty(itemvaluesS[2]) && itemvaluesS[2].Trim() != "") Xsl = itemvaluesS[2];
                            CopyRecorder = dto.Lrrxm0;
                            CopyDate = dto.Lrrq00;
                        }
                        dr["Author_" + rowindex.ToString()] = dto.Hlqm00;
                        dr["Author2_" + rowindex.ToString()] = dto.Hlqm00;
                    }
                    // Kept so the slot can be finished when the next key appears or after the
                    // loop.
                    recordTim = dto.Jlsj00;
                    recordJlrq00 = dto.Jlrq00;
                }
                // Finishes the last slot. rowindex is still 0 only when the list was empty.
                if (rowindex != 0)
                {
                    if (Flag == true)
                    {
                        dr["Time_" + rowindex.ToString()] = recordTim;
                        dr["Time2_" + rowindex.ToString()] = recordTim;
                    }
                    //处理日期
                    if (minTJlrq00 != recordJlrq00.Substring(0, 4) || rowindex % MaxRow == 1)
                    {
                        // Here the year is compared with minTJlrq00. The else branch below drops
                        // the year and writes "MM.dd" plus the time.
                        dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                        dr["Date2_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                    }
                    else
                    {
                        dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                        dr["Date2_" + rowindex.ToString()] = recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                    }

                    dr["Total_" + rowindex.ToString()] = total.ToString();
                    dr["Level_" + rowindex.ToString()] = GetScoreLevel(total);

                    // Only the final row gets these stamps here; earlier rows got them when they
                    // filled up.
                    dr["Author"] = CopyRecorder;
                    dr["Date"] = CopyDate;
                }
                // Added unconditionally, so dt always has at least one row, even a blank one with
                // no records. The check below reads Rows[0] on that basis.
                dt.Rows.Add(dr);
                // Every row gets the same final Dsl, Fsl and Xsl, so each report page shows the
                // latest 8013 values.
                foreach (DataRow dataRow in dt.Rows)
                {
                    dataRow["CLM8043"] = Dsl;
                    dataRow["CLM8044"] = Fsl;
                    dataRow["CLM8045"] = Xsl;
                }
                DataTable dt1 = new DataTable();
                dt1.Columns.Add("XM0000", typeof(string));
                dt1.Columns.Add("KS0000", typeof(string));
                dt1.Columns.Add("CH0000", typeof(string));
                dt1.Columns.Add("ZYH000", typeof(string));
                dt1.Columns.Add("NL0000", typeof(string));
                dt1.Columns.Add("XB0000", typeof(string));
                dt1.Columns.Add("RYRQ00", typeof(string));
                dt1.Columns.Add("RYZD00", typeof(string));
                string ryzd00 = "";
                // Takes the first diagnosis of type 'h'. If its name is empty, the patient's
                // admission diagnosis is used.
                ArrayList al = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = 'h' and ZYID00 = " + patient.Zyid00, null, null, -1);
                if (al != null && al.Count > 0)
                {
                    NameValueEntity entity = (NameValueEntity)al[0];
                    ryzd00 = entity.Name == "" ? patient.Ryzd00 : entity.Name;
                }
                else
                {
                    // Fallback is the earliest diagnosis of type '8' by ID0000, with the same
                    // empty-name rule. When neither query returns rows, ryzd00 stays "".
                    al = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '8' and ZYID00 = " + patient.Zyid00 + " order by ID0000 asc", null, null, -1);
                    if (al != null && al.Count > 0)
                    {
                        NameValueEntity entity = (NameValueEntity)al[0];
                        ryzd00 = entity.Name == "" ? patient.Ryzd00 : entity.Name;
                    }
                }

                string currks = "";
                string cwh = "";
                // The first transfer record's start date anchors the lookup of the current
                // department and bed. With no record it is empty.
                ArrayList currksal = handler.GetBrldxxList(patient.Zyid00);
                string cwqsrq00 = currksal.Count > 0 ? ((Bq_brldxxDTO)currksal[0]).Qsrq00 : "";
                // Today's date in yyyyMMdd form selects the department that applies now. The bed
                // number is looked up the same way.
                currks = handler.DisplayKsChangeMess(System.DateTime.Now.ToString("yyyyMMdd"), cwqsrq00, currksal, "8", 1, Convert.ToString(patient.Zyid00));
                cwh = handler.DisplayCwldxx(System.DateTime.Now.ToString("yyyyMMdd"), cwqsrq00, currksal, "8", 1, Convert.ToString(patient.Zyid00));
                // With no bed found from the transfer records, the admission bed is shown.
                if (cwh == "") cwh = patient.Rycwh0;
                // Values go in the same order as dt1's columns: name, department, bed, admission
                // number, age, sex, admission date and diagnosis.
                dt1.Rows.Add(new string[] { patient.Xm0000, currks, cwh, patient.Zyh000, patient.Brnl00, patient.Xb0000, patient.Ryrq00, ryzd00 });

                // Checks slots 1 to 6 of the first row only. A total above 18 is the "无" level
                // from GetScoreLevel. If neither CLM8040 nor CLM8041 is "1", the second date and
                // signature are cleared; later rows keep theirs.
                for (int i = 1; i < 7; i++)
                {
                    if (Convert.ToString(dt.Rows[0]["Total_" + i.ToString()]) != "" && Convert.ToInt32(dt.Rows[0]["Total_" + i.ToString()]) > 18 && Convert.ToString(dt.Rows[0]["CLM8040_" + i.ToString()]) != "1" && Convert.ToString(dt.Rows[0]["CLM8041_" + i.ToString()]) != "1")
                    {
                        dt.Rows[0]["Date2_" + i.ToString()] = "";
                        dt.Rows[0]["Author2_" + i.ToString()] = "";
                    }

                }

                string reportPath;
                // Templates are read from FrxReport under the application's startup folder.
                reportPath = Application.StartupPath.ToString() + "\\FrxReport\\";
                string LocalFile;
                LocalFile = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                // The locale file is optional; without it FastReport keeps its default language.
                if (System.IO.File.Exists(LocalFile))
                {
                    FastReport.Utils.Res.LoadLocale(LocalFile);//加载本地化文件
                }
                FastReport.Report report = new FastReport.Report();
                report.Load(reportPath + "压疮危险评估和预防记录.frx");
                // Renders into the embedded printfControl1 instead of a separate window. This
                // needs InitializeComponent to have run already.
                report.Preview = printfControl1;
                // The names "tableMain" and "tableChild" and the column names must match the data
                // sources the template references.
                report.RegisterData(dt1, "tableMain");
                report.RegisterData(dt, "tableChild");
                // Prepare builds the pages and ShowPrepared displays them in the assigned preview.
                report.Prepare();
                report.ShowPrepared();
            }
            catch (System.Exception exp)
            {
                // Shows the message together with the full exception text. The preview keeps
                // whatever it showed before.
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(exp.Message, exp.ToString(), "打印按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Builds the prevention-measures report from the non-scored items only (Tzlbid above
        /// 8005). It uses seven slots per row and dates without times, and the result is shown in
        /// FastReport's own preview window.
        /// </summary>
        private void BindBackData()
        {
            try
            {
                //表头
                System.Data.DataTable dt1 = new System.Data.DataTable();
                dt1.Columns.Add("XM0000", typeof(string));
                dt1.Columns.Add("KS0000", typeof(string));
                dt1.Columns.Add("CH0000", typeof(string));
                dt1.Columns.Add("ZYH000", typeof(string));
                // This header has four fields and uses the current department name and admission
                // bed straight from the patient.
                dt1.Rows.Add(new string[] { patient.Xm0000, patient.Dqksmc, patient.Rycwh0, patient.Zyh000});

                System.Collections.ArrayList list = handler.GetBrtzxx("8", patient.Zyid00, "", "");
                // With no records, the user is told to fill in the form first and no report is
                // built.
                if (list == null || list.Count == 0)
                {
                    MessageBox.Show("未找到手术病人交接记录单信息，请先填写！", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //表身
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                System.Data.DataTable dt = new System.Data.DataTable();
                // Seven slots per row here, independent of the six in BindFrontData.
                int MaxRow = 7;
                for (int i = 0; i < list.Count; i++)
                {
                    if (dto.Tzlbid > 8005)
                    {
                        dto = (Bq_brtzxxExtDTO)list[i];
                        string[] BigtypesS = dto.Xmzyid.Split('#');
                    }

                }
                // Only the columns for ids above 8024 plus Date, Time and Author exist here. Every
                // id in a used record's Xmzyid must come from this query.
                ArrayList holdH = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='8') and xmzyid > 8024", null, null, -1);
                for (int i = 0; i < holdH.Count; i++)
                {
                    NameValueEntity NA = (NameValueEntity)holdH[i];
                    for (int k = 1; k <= MaxRow; k++)
                    {
                        dt.Columns.Add("CLM" + NA.Value.ToString() + "_" + k.ToString(), typeof(string));
                    }
                }
                for (int i = 1; i <= MaxRow; i++)
                {
                    dt.Columns.Add("Date_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Time_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Author_" + i.ToString(), typeof(string));
                }
                string RecordDate = "";
                string recordTim = "";
                string recordJlrq00 = "";
                string CopyDate = "";
                string CopDate = "";
                bool Flag = false;
                int rowindex = 0;
                int total = 0;
                DataRow dr = dt.NewRow();
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Bq_brtzxxExtDTO)list[i];
                    // Scored records are skipped entirely, so they neither open slots nor break
                    // date grouping.
                    if (dto.Tzlbid > 8005)
                    {
                        if (RecordDate != dto.Jlrq00 + dto.Jlsj00)
                        {
                            if (recordJlrq00 != "")
                            {
                                if (Flag == true)
                                {
                                    dr["Time_" + rowindex.ToString()] = recordTim;
                                    Flag = !Flag;
                                }
                                //处理日期
                                if (CopDate != dto.Jlrq00.Substring(0, 4) || rowindex % 7 == 1)
                                {
                                    // A full "yyyy.MM.dd" date is written and its year remembered
                                    // in CopDate and CopyDate, which the final slot compares
                                    // against.
                                    dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2);
                                    CopDate = recordJlrq00.Substring(0, 4);
                                    CopyDate = CopDate;
                                }
                                else
                                {
                                    // Same year as the new record and not the first slot of a row,
                                    // so only "MM.dd" is shown. For example, slot 1 always shows
                                    // the year, while slot 2 of the same year does not.
                                    dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2);
                                }
                                if (recordJlrq00 != dto.Jlrq00)
                                {
                                    recordJlrq00 = dto.Jlrq00;
                                }
                                else
                                {
                                    Flag = !Flag;
                                    dr["Time_" + rowindex.ToString()] = recordTim;
                                }
                            }
                            // Slot 7 just finished, so the full row is appended and a new one
                            // started.
                            if (rowindex == MaxRow)
                            {
                                dt.Rows.Add(dr);
                                dr = dt.NewRow();
                            }

                            rowindex = rowindex + 1 > MaxRow ? 1 : rowindex + 1;
                            RecordDate = dto.Jlrq00 + dto.Jlsj00;
                        }
                        if (dto.Tznr00 == null) dto.Tznr00 = "";
                        //多选项目拼接列
                        string[] BigtypesS = dto.Xmzyid.Split('#');
                        string[] itemvaluesS = dto.Tznr00.Split('#');
                        for (int j = 0; j < itemvaluesS.Length && j < BigtypesS.Length; j++)
                        {
                            dr["CLM" + BigtypesS[j] + "_" + rowindex.ToString()] = itemvaluesS[j];
                        }
                        // The slot's signer is the last record's signer.
                        dr["Author_" + rowindex.ToString()] = dto.Hlqm00;
                        recordTim = dto.Jlsj00;
                        recordJlrq00 = dto.Jlrq00;
                    }
                }
                // Finishes the last slot; the year test uses CopyDate.
                if (rowindex != 0)
                {
                    if (Flag == true) dr["Time_" + rowindex.ToString()] = recordTim;
                    //处理日期
                    if (CopyDate != recordJlrq00.Substring(0, 4) || rowindex % 7 == 1)
                    {
                        dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2);
                    }
                    else
                        dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2);
                }
                // Always appended, so the table ends with the last partly filled row.
                dt.Rows.Add(dr);
                string reportPath;
                reportPath = Application.StartupPath.ToString() + "\\FrxReport\\";
                string LocalFile;
                LocalFile = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                if (System.IO.File.Exists(LocalFile))
                {
                    FastReport.Utils.Res.LoadLocale(LocalFile);//加载本地化文件
                }
                FastReport.Report report = new FastReport.Report();
                // No Preview is assigned, so ShowPrepared opens FastReport's own preview window
                // instead of printfControl1.
                report.Load(reportPath + "预防压疮护理措施.frx");
                report.RegisterData(dt1, "tableMain");
                report.RegisterData(dt, "tableChild");
                report.Prepare();
                report.ShowPrepared();
            }
            catch (System.Exception exp)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(exp.Message, exp.ToString(), "打印按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Builds the assessment template from BindFrontData with seven slots per row. It has no
        /// second date and signature block and no zero pre-fill, and it shows the result in
        /// FastReport's own preview window. The designer hides this button.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dt1 = new System.Data.DataTable();
                dt1.Columns.Add("XM0000", typeof(string));
                dt1.Columns.Add("KS0000", typeof(string));
                dt1.Columns.Add("CH0000", typeof(string));
                dt1.Columns.Add("ZYH000", typeof(string));
                dt1.Columns.Add("NL0000", typeof(string));
                dt1.Columns.Add("XB0000", typeof(string));
                dt1.Columns.Add("RYRQ00", typeof(string));
                dt1.Columns.Add("RYZD00", typeof(string));
                string ryzd00 = "";
                // Uses only the first diagnosis of type '2', with no fallback, so the header may
                // show an empty diagnosis.
                ArrayList al = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '2' and ZYID00 = " + patient.Zyid00, null, null, -1);
                if (al != null && al.Count > 0)
                {
                    NameValueEntity entity = (NameValueEntity)al[0];
                    ryzd00 = entity.Name;
                }
                // Department and bed come straight from the patient record, not from transfer
                // history.
                dt1.Rows.Add(new string[] { patient.Xm0000, patient.Dqksmc, patient.Rycwh0, patient.Zyh000, patient.Brnl00, patient.Xb0000, patient.Ryrq00, ryzd00 });

                // There is no empty check, so a patient without records gets one blank row.
                System.Collections.ArrayList list = handler.GetBrtzxx("8", patient.Zyid00, "", "");
                //表身
                Bq_brtzxxExtDTO dto = null;
                string recordTim = "";
                System.Data.DataTable dt = new System.Data.DataTable();
                int MaxRow = 7;
                for (int i = 1; i <= MaxRow; i++)
                {
                    dt.Columns.Add("CLM8000_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8001_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8002_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8003_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8004_" + i.ToString(), typeof(string));
                    dt.Columns.Add("CLM8005_" + i.ToString(), typeof(string));
                }
                for (int i = 1; i <= MaxRow; i++)
                {
                    dt.Columns.Add("Date_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Time_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Total_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Level_" + i.ToString(), typeof(string));
                    dt.Columns.Add("Author_" + i.ToString(), typeof(string));
                }
                string RecordDate = "", Dsl = "", Fsl = "", Xsl = "", CopyDate = "", CopyRecorder = "";

                dt.Columns.Add("CLM8043", typeof(string));
                dt.Columns.Add("CLM8044", typeof(string));
                dt.Columns.Add("CLM8045", typeof(string));
                dt.Columns.Add("Date", typeof(string));
                dt.Columns.Add("Author", typeof(string));

                dto = new Bq_brtzxxExtDTO();
                for (int i = 0; i < list.Count; i++)
                {
                    if (dto.Tzlbid > 8005)
                    {
                        dto = (Bq_brtzxxExtDTO)list[i];
                        string[] BigtypesS = dto.Xmzyid.Split('#');
                    }

                }
                ArrayList holdH = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='8') and xmzyid > 8024", null, null, -1);
                for (int i = 0; i < holdH.Count; i++)
                {
                    NameValueEntity NA = (NameValueEntity)holdH[i];
                    for (int k = 1; k <= MaxRow; k++)
                    {
                        dt.Columns.Add("CLM" + NA.Value.ToString() + "_" + k.ToString(), typeof(string));
                    }
                }
                string recordJlrq00 = "", CopDate = "";
                bool Flag = false;
                int rowindex = 0;
                int total = 0;

                DataRow dr = dt.NewRow();
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Bq_brtzxxExtDTO)list[i];
                    if (RecordDate != dto.Jlrq00 + dto.Jlsj00)
                    {
                        if (recordJlrq00 != "")
                        {
                            if (Flag == true)
                            {
                                dr["Time_" + rowindex.ToString()] = recordTim;
                                Flag = !Flag;
                            }
                            //处理日期
                            if (CopDate != dto.Jlrq00.Substring(0, 4) || rowindex % 7 == 1)
                            {
                                dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                                CopDate = recordJlrq00.Substring(0, 4);
                            }
                            else
                            {
                                dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                            }
                            if (recordJlrq00 != dto.Jlrq00)
                            {
                                recordJlrq00 = dto.Jlrq00;
                            }
                            else
                            {
                                Flag = !Flag;
                                dr["Time_" + rowindex.ToString()] = recordTim;
                            }
                            dr["Total_" + rowindex.ToString()] = total.ToString();
                            dr["Level_" + rowindex.ToString()] = GetScoreLevel(total);
                            total = 0;
                        }
                        // Rows flushed here get no recorder or date stamp; only the final row gets
                        // them below.
                        if (rowindex == 7)
                        {
                            dt.Rows.Add(dr);
                            dr = dt.NewRow();
                        }
                        rowindex = rowindex + 1 > 7 ? 1 : rowindex + 1;
                        RecordDate = dto.Jlrq00 + dto.Jlsj00;
                    }
                    if (dto.Tzlbid < 8006)
                    {
                        // No zero pre-fill, so items missing from an assessment stay blank.
                        dr["Author_" + rowindex.ToString()] = dto.Hlqm00;
                        dr["CLM" + dto.Tzlbid + "_" + rowindex.ToString()] = dto.Tznr00;
                        // The value is converted as is. Convert.ToInt32 of a null string gives 0,
                        // and any other value must be a whole number.
                        total += Convert.ToInt32(dto.Tznr00);
                    }
                    else
                    {
                        if (dto.Tznr00 == null) dto.Tznr00 = "";
                        string[] BigtypesS = dto.Xmzyid.Split('#');
                        string[] itemvaluesS = dto.Tznr00.Split('#');
                        for (int j = 0; j < itemvaluesS.Length && j < BigtypesS.Length; j++)
                        {
                            dr["CLM" + BigtypesS[j] + "_" + rowindex.ToString()] = itemvaluesS[j];
                        }
                        if (dto.Tzlbid == 8013)
                        {
                            // The parts are taken without a blank check, so a later 8013 record
                            // with blank parts overwrites earlier values. Split always returns at
                            // least one element, so index 0 exists.
                            Dsl = itemvaluesS[0];
                            Fsl = itemvaluesS.Length > 1 ? itemvaluesS[1] : "";
                            Xsl = itemvaluesS.Length > 2 ? itemvaluesS[2] : "";
                            CopyRecorder = dto.Lrrxm0;
                            CopyDate = dto.Lrrq00;
                        }
                    }
                    recordTim = dto.Jlsj00;
                    recordJlrq00 = dto.Jlrq00;
                }
                if (rowindex != 0)
                {
                    if (Flag == true) dr["Time_" + rowindex.ToString()] = recordTim;
                    //处理日期
                    if (CopDate != recordJlrq00.Substring(0, 4) || rowindex % 7 == 1)
                    {
                        dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(0, 4) + "." + recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                    }
                    else
                    {
                        dr["Date_" + rowindex.ToString()] = recordJlrq00.Substring(4, 2) + "." + recordJlrq00.Substring(6, 2) + " " + recordTim.Substring(0, 5);
                    }

                    dr["Total_" + rowindex.ToString()] = total.ToString();
                    dr["Level_" + rowindex.ToString()] = GetScoreLevel(total);
                    // The 8013 values and the recorder and date go on the last row only, unlike
                    // BindFrontData, which copies the values to every row.
                    dr["CLM8043"] = Dsl;
                    dr["CLM8044"] = Fsl;
                    dr["CLM8045"] = Xsl;
                    dr["Author"] = CopyRecorder;
                    dr["Date"] = CopyDate;
                }
                dt.Rows.Add(dr);
                string reportPath;
                reportPath = Application.StartupPath.ToString() + "\\FrxReport\\";
                string LocalFile;
                LocalFile = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                if (System.IO.File.Exists(LocalFile))
                {
                    FastReport.Utils.Res.LoadLocale(LocalFile);//加载本地化文件
                }
                FastReport.Report report = new FastReport.Report();
                // Same template as BindFrontData, so it must tolerate the missing Date2, Time2 and
                // Author2 columns and the seventh slot.
                report.Load(reportPath + "压疮危险评估和预防记录.frx");
                report.RegisterData(dt1, "tableMain");
                report.RegisterData(dt, "tableChild");
                report.Prepare();
                report.ShowPrepared();
            }
            catch (System.Exception exp)
            {
                MessageBox.Show(exp.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// A lower score means higher risk. Ranges: 9 and below, 10 to 12, 13 to 14, 15 to 18, and
        /// above 18 returns "无". For example, 15 fails the third test (15 is above 14) and passes
        /// the fourth, returning "轻度危险".
        /// </summary>
        private string GetScoreLevel(int score)
        {
            if (score <= 9) return "极度危险";
            if (score <= 12) return "高度危险";
            if (score <= 14) return "中度危险";
            if (score <= 18) return "轻度危险";
            return "无";
        }

        /// <summary>
        /// Clicking the tab re-renders the main report.
        /// </summary>
        private void superTabItem1_Click(object sender, EventArgs e)
        {
            BindFrontData();
        }

        /// <summary>
        /// Renders the prevention-measures report in its own window.
        /// </summary>
        private void superTabItem2_Click(object sender, EventArgs e)
        {
            BindBackData();
        }

        /// <summary>
        /// Splits the patient's distinct assessment times into pages of PagePreCount and hands the
        /// page list to FrmKsChUpdate. After that dialog closes, the report is rebuilt.
        /// </summary>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // 1 when the clicked item is btnZkxx, otherwise 2 (the other item wired here is
                // btnQcxx). The value is passed to the dialog.
                int st = (((ButtonItem)sender).Name == "btnZkxx" ? 1 : 2);
                ArrayList list = handler.GetBrldxxList(patient.Zyid00);
                ArrayList result = new ArrayList();
                int pageCount = 1;
                // One entry per distinct date-plus-time of this patient's category-8 records, in
                // time order. This matches the slot grouping key in BindFrontData, so each entry
                // corresponds to one slot.
                ArrayList al1 = CommonHandler.getComboxList("distinct jlrq00||jlsj00", "to_char(jlrq00)", "BQ_BRTZXX a", " where ZYID00 =" + patient.Zyid00 + " and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='8') order by jlrq00||jlsj00", null, null, -1);
                if (al1 != null && al1.Count > 0)
                {
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity;
                    // Rounded-up division, for example 13 times gives (13 + 5) / 6 = 3 pages and 6
                    // times gives 1 page.
                    int PageCount = (al1.Count + PagePreCount - 1) / PagePreCount;
                    for (int i = 0; i < PageCount; i++)
                    {
                        entity = new NameValueEntity();
                        // Page numbers start at 1 because pageCount is 1.
                        entity.Name = (pageCount + i).ToString();
                        string first = "", last = "";
                        if (al1 != null && al1.Count > 0)
                        {
                            // For 13 times and page index 0, 13 is above 6, so last is entry 5.
                            // For page index 2, first is entry 12, and 13 is not above 18, so last
                            // is also entry 12.
                            first = Convert.ToString(((NameValueEntity)al1[i * PagePreCount]).Value);
                            if (al1.Count > (i + 1) * PagePreCount)
                                last = Convert.ToString(((NameValueEntity)al1[(i + 1) * PagePreCount - 1]).Value);
                            else
                                last = Convert.ToString(((NameValueEntity)al1[al1.Count - 1]).Value);
                        }
                        // Each page is sent as "first|last", built from the Value of the page's
                        // first and last entries.
                        entity.Value = first + "|" + last;
                        result.Add(entity);
                    }
                    // The dialog receives the report title, category "8", the admission id, the
                    // page list and the 1-or-2 mode.
                    FrmKsChUpdate FrmKs = new FrmKsChUpdate("压疮危险评估和预防记录", "8", Convert.ToString(patient.Zyid00), result, st);
                    FrmKs.ShowDialog();
                    // Re-renders after the dialog closes. With no records at all, no dialog opens
                    // and nothing is rebuilt.
                    BindFrontData();
                }
            }
            catch (System.Exception exp)
            {
                // Query or dialog failures are reported under the transfer-information caption.
                MessageBox.Show(exp.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
