/*
 * Displays and prints a patient's pain-evaluation nursing sheet one seven-day block at a time,
 * with week 1 starting on the admission date. ReBind is the loading entry point: it fetches
 * service results into the result fields, applies the ini settings and row layout, works out
 * admission and discharge dates and the last week number, then fills the header and the week's
 * grid on the embedded UcSsPainEvaluationNursing. The week buttons and the date picker change
 * weekNumber and redraw without re-running the InitDataSource queries, while refresh and entry
 * query the service again. Printing renders the embedded control as a single bitmap page.
 */
namespace Com.Obvivio.NursingStation.NursingRecord {
    using com.obvivio.his.model.common;
    using com.obvivio.his.model.dto;
    using com.obvivio.his.model.extdto;
    using Com.Obvivio.NursingStation.Common.Handler;
    using Com.Obvivio.NursingStation.Entity.Common;
    using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
    using Com.Obvivio.NursingStation.Signs;
    using Com.Obvivio.PubSystem.Common.Exceptions;
    using Com.Obvivio.PubSystem.Common.Sevicetransfer;
    using Com.Obvivio.PubSystem.Common.Util;
    using Com.Obvivio.PubSystem.ResidentControl;
    using DevComponents.DotNetBar;
    using Kenny.Controls.WinForm;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// The constructors only store the patient and build the controls; nothing is fetched or drawn
    /// until ReBind is called.
    /// </summary>
    public class CtrlSsPainEvaluationNursing : ResidentControl {
        private DateTimePicker dateTimePicker1;
        private ButtonX btnDate;
        private ButtonX btnExit;
        private ButtonX btnFinallyWeek;
        private ButtonX btnFirstWeek;
        private ButtonX butxAdd;
        private ButtonX btnNextWeek;
        private ButtonX btnPreWeek;
        private ButtonX btnPrint;
        private ButtonX btnReflash;
        private System.ComponentModel.IContainer components = null;
        private PrintDialog printDialog1;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private PageSetupDialog pageSetupDialog1;
        private PanelEx panelEx1;
        /// <summary>
        /// Patient row whose Zyid00 keys every query here; ReBind replaces it.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO m_inpatient;
        private long m_inHospitalId = 0L;
        /// <summary>
        /// Nursing category code sent with the record, row-layout and category queries in
        /// InitDataSource, InitControl and butxAdd_Click.
        /// </summary>
        private const string HLDLB0 = "65";
        private UcSsPainEvaluationNursing ucPainEvaluationNursing1;
        /// <summary>
        /// Filled by InitConfig from the comma-separated timespan setting, one slot per value, and
        /// handed to the sheet control; it keeps its earlier contents, zeros on first load, when
        /// the setting is empty.
        /// </summary>
        private int[] timeSpan = new int[6];
        private int timeSpanBegin = 0;
        /// <summary>
        /// Ini file read under section BaseSetting by InitConfig.
        /// </summary>
        private const string CONFIG_NAME = "PainEvaluationNursing.ini";
        /// <summary>
        /// Current week, 1-based: week n covers admission day plus (n-1)*7 through admission day
        /// plus (n-1)*7+6, and navigation keeps it between 1 and maxWeekNumber.
        /// </summary>
        private int weekNumber = 0;
        /// <summary>
        /// Week that contains dtMax, computed by InitPatientData.
        /// </summary>
        private int maxWeekNumber = 0;
        /// <summary>
        /// Admission and discharge dates as yyyyMMdd text, with the times kept separately; an empty
        /// outDate means no discharge, so dtMax falls back to the current time.
        /// </summary>
        private string inDate = "";
        private string outDate = "";
        private string inDateTime = "";
        private string outDateTime = "";
        private SignsHander signsHander = new SignsHander();
        private ClininalNursingHandler clininalHandler = new ClininalNursingHandler();
        /// <summary>
        /// Bed and ward movement records (an ArrayList of Bq_brldxxDTO) read by InitPatientData and
        /// DisplayCwldxx2.
        /// </summary>
        private object resultBrldxx;
        private object resultBrzyxx;
        /// <summary>
        /// Recorded entries for the category (Bq_brtzxxExtDTO) that drive the pain points and the
        /// row texts; resultTTPGJBX holds the same query with Sfjbxm set to N and feeds the
        /// base-item rows.
        /// </summary>
        private object resultObj;
        /// <summary>
        /// Sign categories (Bq_tzlb00DTO) whose names choose the grid rows in InitVitalSignData.
        /// </summary>
        private object resultTzlbList;
        private object resultTTPGJBX;
        /// <summary>
        /// Admission date; every week's day offsets are added to it.
        /// </summary>
        private System.DateTime dtInHospital;
        private System.DateTime dateStart;
        private System.DateTime dateEnd;
        /// <summary>
        /// Last day shown: the discharge date or, without one, the time InitPatientData ran; days
        /// after it stay blank in the grid.
        /// </summary>
        private System.DateTime dtMax;

        /// <summary>
        /// Stores the patient and its id without loading anything, so ReBind must follow. Zyid00 is
        /// read before the try, so a null inpatient throws to the caller instead of reaching the
        /// message box.
        /// </summary>
        public CtrlSsPainEvaluationNursing(Vw_bq_zybrlb_ydhlDTO inpatient) {
            this.InitializeComponent();
            this.m_inpatient = inpatient;
            this.m_inHospitalId = this.m_inpatient.Zyid00;
            try {
                if (this.m_inHospitalId == 0L) {
                    return;
                }
            } catch (Exception exception) {
                MessageBox.Show(exception.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }

        /// <summary>
        /// Works like the other constructor, and when zkhld0 is "1" it also disables the entry
        /// button; a zero id returns before that check, which leaves the button enabled.
        /// </summary>
        public CtrlSsPainEvaluationNursing(Vw_bq_zybrlb_ydhlDTO inpatient, string zkhld0) {
            this.InitializeComponent();
            this.m_inpatient = inpatient;
            this.m_inHospitalId = this.m_inpatient.Zyid00;
            try {
                if (this.m_inHospitalId == 0L) {
                    return;
                }
                if (zkhld0 == "1") {
                    this.butxAdd.Enabled = false;
                }
            } catch (Exception exception) {
                MessageBox.Show(exception.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(exception, "");
            }
        }

        /// <summary>
        /// Toggles the hidden date picker; picking a date is handled in dateTimePicker1_CloseUp.
        /// </summary>
        private void btnDate_Click(object sender, System.EventArgs e) {
            try {
                if (!this.dateTimePicker1.Visible) {
                    this.dateTimePicker1.Visible = true;
                } else {
                    this.dateTimePicker1.Visible = false;
                }
            } catch (Exception exception) {
                MessageBoxX.Show(exception.Message, exception.ToString(), "日期", 0);
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e) {
            try {
                base.Close();
            } catch (Exception exception) {
                MessageBoxX.Show(exception.Message, exception.ToString(), "退出", 0);
            }
        }

        /// <summary>
        /// Jumps to the last week. FillPatientInfo runs after weekNumber changes because the bed
        /// text in the header is worked out for the current week.
        /// </summary>
        private void btnFinallyWeek_Click(object sender, System.EventArgs e) {
            try {
                this.ucPainEvaluationNursing1.ClearData();
                this.weekNumber = this.maxWeekNumber;
                this.InitVitalSignData();
                this.FillPatientInfo();
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "最后周", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "最后周", 0);
            }
        }

        /// <summary>
        /// Returns to the admission week, then redraws the grid and the header for it.
        /// </summary>
        private void btnFirstWeek_Click(object sender, System.EventArgs e) {
            try {
                this.ucPainEvaluationNursing1.ClearData();
                this.weekNumber = 1;
                this.InitVitalSignData();
                this.FillPatientInfo();
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "入院周", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "入院周", 0);
            }
        }

        /// <summary>
        /// Shows a message instead of moving past maxWeekNumber; otherwise it shows the following
        /// week and rebuilds the header for it.
        /// </summary>
        private void btnNextWeek_Click(object sender, System.EventArgs e) {
            try {
                if (this.weekNumber == this.maxWeekNumber) {
                    MessageBox.Show("已是最后一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } else {
                    this.ucPainEvaluationNursing1.ClearData();
                    this.weekNumber++;
                    this.InitVitalSignData();
                    this.FillPatientInfo();
                }
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "下一周", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "下一周", 0);
            }
        }

        /// <summary>
        /// Shows a message instead of going below week 1; otherwise it steps back one week and
        /// rebuilds the grid and the header.
        /// </summary>
        private void btnPreWeek_Click(object sender, System.EventArgs e) {
            try {
                if (this.weekNumber == 1) {
                    MessageBox.Show("已是第一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } else {
                    this.ucPainEvaluationNursing1.ClearData();
                    this.weekNumber--;
                    this.InitVitalSignData();
                    this.FillPatientInfo();
                }
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "上一周", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "上一周", 0);
            }
        }

        /// <summary>
        /// Opens the preview of printDocument1, whose page comes from printDocument1_PrintPage.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e) {
            try {
                this.printPreviewDialog1.ShowDialog();
            } catch (Exception exception) {
                MessageBoxX.Show(exception.Message, exception.ToString(), "打印", 0);
            }
        }

        /// <summary>
        /// Re-runs the queries and the date work. InitPatientData resets weekNumber to
        /// maxWeekNumber, so a refresh always returns to the latest week.
        /// </summary>
        private void btnReflash_Click(object sender, System.EventArgs e) {
            try {
                this.InitDataSource();
                this.InitPatientData();
                this.InitVitalSignData();
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "刷新", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "刷新", 0);
            }
        }

        /// <summary>
        /// Opens the entry form modally, then repeats the two record queries of InitDataSource and
        /// redraws the current week so that saved entries appear.
        /// </summary>
        private void butxAdd_Click(object sender, System.EventArgs e) {
            try {
                FrmPainEvaluationNursingEntry entry = new FrmPainEvaluationNursingEntry(this.m_inpatient, this.dateStart.ToString("yyyyMMdd"), this.dateEnd.ToString("yyyyMMdd"));
                entry.ShowDialog();
                Bq_brtzxxExtDTO bqBrtzxxExtDto = new Bq_brtzxxExtDTO();
                bqBrtzxxExtDto.Zyid00 = new long?(this.m_inpatient.Zyid00);
                bqBrtzxxExtDto.Hldlb0 = HLDLB0;
                // The first query goes out before Sfjbxm is set on the shared DTO; setting Sfjbxm
                // earlier would give both fields the filtered result.
                this.resultObj = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", bqBrtzxxExtDto);
                bqBrtzxxExtDto.Sfjbxm = "N";
                this.resultTTPGJBX = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", bqBrtzxxExtDto);
                this.InitVitalSignData();
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "录入", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "录入", 0);
            }
        }

        /// <summary>
        /// Sets up the page layout once, when the control loads.
        /// </summary>
        private void CtrlSsPainEvaluationNursing_Load(object sender, System.EventArgs e) {
            try {
                // With OriginAtMargins, drawing at (0,0) in printDocument1_PrintPage lands at the
                // top-left margin rather than at the paper edge.
                this.printDocument1.OriginAtMargins = true;
                this.pageSetupDialog1.EnableMetric = true;
                // PaperSize takes hundredths of an inch: 0x33b by 0x491 is 827 by 1169, that is
                // 8.27 by 11.69 inches, and the margins below use the same unit.
                this.pageSetupDialog1.PageSettings.PaperSize = new System.Drawing.Printing.PaperSize("A4", 0x33b, 0x491);
                this.pageSetupDialog1.PageSettings.Margins.Left = 50;
                this.pageSetupDialog1.PageSettings.Margins.Top = 30;
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "画面载入", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "画面载入", 0);
            }
        }

        /// <summary>
        /// Builds the bed-number text for the current week's header from resultBrldxx, skipping
        /// other patients' rows and rows whose Qszt00 is 包床 or 择日. The yyyyMMdd strings are
        /// compared with string.Compare, which orders them by date because their width is fixed.
        /// Example: bed 3-12 held before the week, then a row inside the week with 3-15, gives
        /// "12-&gt;15"; with no row inside the week the result is just "12".
        /// </summary>
        private string DisplayCwldxx2() {
            try {
                int day = (this.weekNumber - 1) * 7;
                System.DateTime time = this.dtInHospital.AddDays((double)day);
                string str = time.ToString("yyyyMMdd");
                int num2 = (this.weekNumber - 1) * 7 + 6;
                time = this.dtInHospital.AddDays((double)num2);
                string strB = time.ToString("yyyyMMdd");
                time = System.DateTime.Now;
                time = time.AddDays(-7.0);
                time.ToString("yyyyMMdd");
                string str3 = "";
                string str4 = "";
                string str5 = "";
                if (this.resultBrldxx != null) {
                    ArrayList list = (ArrayList)this.resultBrldxx;
                    bool flag = false;
                    foreach (Bq_brldxxDTO bqBrldxxDTO in list) {
                        long? zyid = bqBrldxxDTO.Zyid00;
                        long num3 = this.m_inHospitalId;
                        // Only rows that start before the week set the starting bed in str3, and
                        // once a row inside the week has been seen (flag), str3 no longer changes.
                        if (((zyid.GetValueOrDefault() == num3) && (zyid != null)) && (!flag && ((bqBrldxxDTO.Qszt00 != "包床") && (string.Compare(bqBrldxxDTO.Qsrq00, str) < 0) && (bqBrldxxDTO.Qszt00 != "择日")))) {
                            str3 = bqBrldxxDTO.Ch0000;
                        }
                        if ((((bqBrldxxDTO.Qszt00 != "包床") && (string.Compare(bqBrldxxDTO.Qsrq00, str) >= 0)) && ((string.Compare(strB, bqBrldxxDTO.Qsrq00) >= 0) && (bqBrldxxDTO.Qszt00 != "择日"))) && (zyid.GetValueOrDefault() == num3) && (zyid != null)) {
                            // The first row inside the week seeds the text with the bed held
                            // before the week; if there was none, str5 stays empty and this row's
                            // own bed becomes the start.
                            if (!flag) {
                                str5 = this.DisplayRycwh0(str3);
                                str4 = str3;
                            }
                            // A bed is appended after "->" only when it differs from the previous
                            // one, so repeated rows for the same bed add nothing.
                            if (str4 != bqBrldxxDTO.Ch0000) {
                                str4 = bqBrldxxDTO.Ch0000;
                                if (str5 == "") {
                                    str5 = this.DisplayRycwh0(str4);
                                } else {
                                    str5 = str5 + "->" + this.DisplayRycwh0(str4);
                                }
                            }
                            flag = true;
                        }
                    }
                    // With no row inside the week, the header shows the bed held before it, or an
                    // empty string when there was none.
                    if (str5 == "") {
                        str5 = this.DisplayRycwh0(str3);
                    }
                }
                return str5;
            } catch (Exception exception) {
                MessageBoxX.Show(exception.Message, exception.ToString(), "床位流动信息处理", 0);
            }
            return "";
        }

        private string DisplayKsChangeMess() {
            try {
                int day = (this.weekNumber - 1) * 7;
                string str = this.dtInHospital.AddDays((double)day).ToString("yyyyMMdd");
                int num2 = (this.weekNumber - 1) * 7 + 6;
                string strB = this.dtInHospital.AddDays((double)num2).ToString("yyyyMMdd");
                string str3 = "";
                string str4 = "";
                string str5 = "";
                if (this.resultBrldxx != null) {
                    ArrayList list = (ArrayList)this.resultBrldxx;
                    bool flag = false;
                    foreach (Bq_brldxxDTO bqBrldxxDTO in list) {
                        long? zyid = bqBrldxxDTO.Zyid00;
                        long num3 = this.m_inHospitalId;
                        if (((zyid.GetValueOrDefault() == num3) && (zyid != null)) && (string.Compare(bqBrldxxDTO.Qsrq00, str) <= 0)) {
                            str3 = bqBrldxxDTO.Bz0000;
                        }
                        if (((((bqBrldxxDTO.Jszt00 == "转出") && (string.Compare(bqBrldxxDTO.Jsrq00, str) >= 0)) && (string.Compare(strB, bqBrldxxDTO.Jsrq00) >= 0)) || (((bqBrldxxDTO.Qszt00 == "转入") && (string.Compare(bqBrldxxDTO.Qsrq00, str) >= 0)) && (string.Compare(strB, bqBrldxxDTO.Qsrq00) >= 0))) && (zyid.GetValueOrDefault() == num3) && (zyid != null)) {
                            if ((bqBrldxxDTO.Jszt00 == "转出") && flag && (bqBrldxxDTO.Qszt00 != "转入")) {
                                continue;
                            }
                            if (str5 == "") {
                                str5 = bqBrldxxDTO.Bz0000;
                            } else if (str4 != bqBrldxxDTO.Bz0000) {
                                str5 = str5 + "->" + bqBrldxxDTO.Bz0000;
                            }
                            flag = true;
                            str4 = bqBrldxxDTO.Bz0000;
                        }
                    }
                }
                if (str5 == "") {
                    return str3;
                }
                return str5;
            } catch (Exception exception) {
                MessageBoxX.Show(exception.Message, exception.ToString(), "科室变动信息处理", 0);
            }
            return "";
        }

        /// <summary>
        /// Loads everything for a patient, and the order matters: InitPatientData reads
        /// resultBrldxx from InitDataSource, FillPatientInfo needs inDate and weekNumber from
        /// InitPatientData, and InitVitalSignData draws on all of them. InitDataSource reports its
        /// own failures and returns normally, so the later steps run on whatever the result fields
        /// then hold.
        /// </summary>
        public void ReBind(Vw_bq_zybrlb_ydhlDTO currInpatient) {
            this.m_inpatient = currInpatient;
            // The id is kept at full long width so later comparisons with Zyid00 match.
            this.m_inHospitalId = currInpatient.Zyid00;
            try {
                this.InitDataSource();
                this.InitConfig();
                this.InitControl();
                this.InitPatientData();
                this.FillPatientInfo();
                this.InitVitalSignData();
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "重绑数据", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "重绑数据", 0);
            }
        }

        /// <summary>
        /// Returns the part of a bed number after its first '-', so 3-12 gives 12; without a '-',
        /// IndexOf gives -1 and the whole string comes back. Null or blank input gives an empty
        /// string, and when the system parameter checked below has the value it is compared with,
        /// the bed number is returned unchanged.
        /// </summary>
        private string DisplayRycwh0(string ch) {
            try {
                if ((ch != null) && (ch.Trim() != "")) {
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY") {
                        return ch;
                    }
                    int startIndex = ch.IndexOf("-");
                    int num2 = ch.Length;
                    string str = ch.Substring(startIndex + 1, num2 - (startIndex + 1));
                    return str;
                }
                return "";
            } catch (Exception exception) {
                MessageBoxX.Show(exception.Message, exception.ToString(), "床号处理", 0);
            }
            return "";
        }

        /// <summary>
        /// Moves to the week that contains the picked date; a date before admission selects week 1,
        /// and the picker is hidden again afterwards.
        /// </summary>
        private void dateTimePicker1_CloseUp(object sender, System.EventArgs e) {
            try {
                System.DateTime time = this.dateTimePicker1.Value;
                if (System.DateTime.Compare(this.dtInHospital, time) > 0) {
                    this.weekNumber = 1;
                } else {
                    // Example: a date 15 days after admission gives 21600 minutes; 21600 / 10080
                    // is 2, and adding one gives week 3.
                    int compareMinutes = CommonHandler.GetCompareMinutes(this.dtInHospital, time);
                    // Whole weeks between admission and the picked date plus one, as
                    // maxWeekNumber is counted, also for a date a whole number of days after
                    // admission. The result is then capped at maxWeekNumber.
                    int num2 = compareMinutes / 0x2760;
                    num2++;
                    if (num2 > this.maxWeekNumber) {
                        this.weekNumber = this.maxWeekNumber;
                    } else {
                        this.weekNumber = num2;
                    }
                }
                this.InitVitalSignData();
                this.dateTimePicker1.Visible = false;
                this.FillPatientInfo();
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "日期选择", 0);
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "日期选择", 0);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Looks up diagnosis names for this stay in BQ_BRZDXX with ZDLB00 = '2', sorted by plxh00,
        /// and returns the Name of the first entry, or an empty string when there is none;
        /// FillPatientInfo then falls back to the patient's Zdmc00.
        /// </summary>
        private string GetRyzd() {
            try {
                ArrayList list;
                string strA = string.Empty;
                list = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '2' and ZYID00 = " + this.m_inpatient.Zyid00 + " order by plxh00", null, null, -1);
                if ((list != null) && (list.Count > 0)) {
                    NameValueEntity entity = (NameValueEntity)list[0];
                    strA = entity.Name;
                }
                return strA;
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Designer layout: a docked panel holds the sheet control and a column of buttons. The
        /// date picker starts hidden until btnDate shows it, the exit button stays hidden, and
        /// printDocument1 is shared by the print, preview and page-setup dialogs, with its
        /// PrintPage handler drawing the sheet.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSsPainEvaluationNursing));
            this.panelEx1 = new PanelEx();
            this.btnReflash = new ButtonX();
            this.dateTimePicker1 = new DateTimePicker();
            this.btnPreWeek = new ButtonX();
            this.btnFirstWeek = new ButtonX();
            this.btnExit = new ButtonX();
            this.btnPrint = new ButtonX();
            this.butxAdd = new ButtonX();
            this.btnDate = new ButtonX();
            this.btnFinallyWeek = new ButtonX();
            this.btnNextWeek = new ButtonX();
            this.printDialog1 = new PrintDialog();
            this.printDocument1 = new PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.pageSetupDialog1 = new PageSetupDialog();
            this.ucPainEvaluationNursing1 = new UcSsPainEvaluationNursing();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle=eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.ucPainEvaluationNursing1);
            this.panelEx1.Controls.Add(this.btnReflash);
            this.panelEx1.Controls.Add(this.dateTimePicker1);
            this.panelEx1.Controls.Add(this.btnPreWeek);
            this.panelEx1.Controls.Add(this.btnFirstWeek);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.butxAdd);
            this.panelEx1.Controls.Add(this.btnDate);
            this.panelEx1.Controls.Add(this.btnFinallyWeek);
            this.panelEx1.Controls.Add(this.btnNextWeek);
            this.panelEx1.DialogResult = DialogResult.None;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(870, 0x46a);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart=eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart=eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition=eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border=eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart=eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide=eBorderSide.All;
            this.panelEx1.Style.CornerType=eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart=eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle=90;
            this.panelEx1.Style.LineAlignment=StringAlignment.Center;
            this.panelEx1.Style.TextTrimming=StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment=StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition=eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border=eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide=eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType=eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment=StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming=StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment=StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition=eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border=eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle=System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide=eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType=eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment=StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming=StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            this.btnReflash.AccessibleRole=AccessibleRole.PushButton;
            this.btnReflash.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.btnReflash.ColorTable=eButtonColor.BlueWithBackground;
            this.btnReflash.DialogResult=DialogResult.None;
            this.btnReflash.HotTrackingStyle=eHotTrackingStyle.Default;
            this.btnReflash.ImagePosition=eImagePosition.Left;
            this.btnReflash.Location = new Point(0x313, 0x175);
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.PopupSide=ePopupSide.Default;
            this.btnReflash.RenderMode=eRenderMode.Instance;
            this.btnReflash.Size = new Size(0x4b, 0x17);
            this.btnReflash.Style=eDotNetBarStyle.StyleManagerControlled;
            this.btnReflash.TabIndex = 0x18;
            this.btnReflash.Text = "刷新";
            this.btnReflash.TextAlignment=eButtonTextAlignment.Center;
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            this.dateTimePicker1.Location = new Point(0x305, 0x133);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(0x5e, 0x15);
            this.dateTimePicker1.TabIndex = 0x17;
            this.dateTimePicker1.Visible = false;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            this.btnPreWeek.AccessibleRole=AccessibleRole.PushButton;
            this.btnPreWeek.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.btnPreWeek.ColorTable=eButtonColor.BlueWithBackground;
            this.btnPreWeek.DialogResult=DialogResult.None;
            this.btnPreWeek.HotTrackingStyle=eHotTrackingStyle.Default;
            this.btnPreWeek.ImagePosition=eImagePosition.Left;
            this.btnPreWeek.Location = new Point(0x313, 0xbf);
            this.btnPreWeek.Name = "btnPreWeek";
            this.btnPreWeek.PopupSide=ePopupSide.Default;
            this.btnPreWeek.RenderMode=eRenderMode.Instance;
            this.btnPreWeek.Size = new Size(0x4b, 0x17);
            this.btnPreWeek.Style=eDotNetBarStyle.StyleManagerControlled;
            this.btnPreWeek.TabIndex = 0x15;
            this.btnPreWeek.Text = "上一周";
            this.btnPreWeek.TextAlignment=eButtonTextAlignment.Center;
            this.btnPreWeek.Click += new System.EventHandler(this.btnPreWeek_Click);
            this.btnFirstWeek.AccessibleRole=AccessibleRole.PushButton;
            this.btnFirstWeek.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.btnFirstWeek.ColorTable=eButtonColor.BlueWithBackground;
            this.btnFirstWeek.DialogResult=DialogResult.None;
            this.btnFirstWeek.HotTrackingStyle=eHotTrackingStyle.Default;
            this.btnFirstWeek.ImagePosition=eImagePosition.Left;
            this.btnFirstWeek.Location = new Point(0x313, 0xa2);
            this.btnFirstWeek.Name = "btnFirstWeek";
            this.btnFirstWeek.PopupSide=ePopupSide.Default;
            this.btnFirstWeek.RenderMode=eRenderMode.Instance;
            this.btnFirstWeek.Size = new Size(0x4b, 0x17);
            this.btnFirstWeek.Style=eDotNetBarStyle.StyleManagerControlled;
            this.btnFirstWeek.TabIndex = 0x16;
            this.btnFirstWeek.Text = "入院周";
            this.btnFirstWeek.TextAlignment=eButtonTextAlignment.Center;
            this.btnFirstWeek.Click += new System.EventHandler(this.btnFirstWeek_Click);
            this.btnExit.AccessibleRole=AccessibleRole.PushButton;
            this.btnExit.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.btnExit.ColorTable=eButtonColor.BlueWithBackground;
            this.btnExit.DialogResult=DialogResult.None;
            this.btnExit.HotTrackingStyle=eHotTrackingStyle.Default;
            this.btnExit.ImagePosition=eImagePosition.Left;
            this.btnExit.Location = new Point(0x315, 450);
            this.btnExit.Name = "btnExit";
            this.btnExit.PopupSide=ePopupSide.Default;
            this.btnExit.RenderMode=eRenderMode.Instance;
            this.btnExit.Size = new Size(0x4b, 0x17);
            this.btnExit.Style=eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 20;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlignment=eButtonTextAlignment.Center;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnPrint.AccessibleRole=AccessibleRole.PushButton;
            this.btnPrint.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.btnPrint.ColorTable=eButtonColor.BlueWithBackground;
            this.btnPrint.DialogResult=DialogResult.None;
            this.btnPrint.HotTrackingStyle=eHotTrackingStyle.Default;
            this.btnPrint.ImagePosition=eImagePosition.Left;
            this.btnPrint.Location = new Point(0x313, 0x192);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PopupSide=ePopupSide.Default;
            this.btnPrint.RenderMode=eRenderMode.Instance;
            this.btnPrint.Size = new Size(0x4b, 0x17);
            this.btnPrint.Style=eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 0x10;
            this.btnPrint.Text = "打印";
            this.btnPrint.TextAlignment=eButtonTextAlignment.Center;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.butxAdd.AccessibleRole=AccessibleRole.PushButton;
            this.butxAdd.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.butxAdd.ColorTable=eButtonColor.BlueWithBackground;
            this.butxAdd.DialogResult=DialogResult.None;
            this.butxAdd.HotTrackingStyle=eHotTrackingStyle.Default;
            this.butxAdd.ImagePosition=eImagePosition.Left;
            this.butxAdd.Location = new Point(0x313, 0x158);
            this.butxAdd.Name = "butxAdd";
            this.butxAdd.PopupSide=ePopupSide.Default;
            this.butxAdd.RenderMode=eRenderMode.Instance;
            this.butxAdd.Size = new Size(0x4b, 0x17);
            this.butxAdd.Style=eDotNetBarStyle.StyleManagerControlled;
            this.butxAdd.TabIndex = 15;
            this.butxAdd.Text = "录入";
            this.butxAdd.TextAlignment=eButtonTextAlignment.Center;
            this.butxAdd.Click += new System.EventHandler(this.butxAdd_Click);
            this.btnDate.AccessibleRole=AccessibleRole.PushButton;
            this.btnDate.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.btnDate.ColorTable=eButtonColor.BlueWithBackground;
            this.btnDate.DialogResult=DialogResult.None;
            this.btnDate.HotTrackingStyle=eHotTrackingStyle.Default;
            this.btnDate.ImagePosition=eImagePosition.Left;
            this.btnDate.Location = new Point(0x315, 0x116);
            this.btnDate.Name = "btnDate";
            this.btnDate.PopupSide=ePopupSide.Default;
            this.btnDate.RenderMode=eRenderMode.Instance;
            this.btnDate.Size = new Size(0x4b, 0x17);
            this.btnDate.Style=eDotNetBarStyle.StyleManagerControlled;
            this.btnDate.TabIndex = 0x12;
            this.btnDate.Text = "日期";
            this.btnDate.TextAlignment=eButtonTextAlignment.Center;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            this.btnFinallyWeek.AccessibleRole=AccessibleRole.PushButton;
            this.btnFinallyWeek.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.btnFinallyWeek.ColorTable=eButtonColor.BlueWithBackground;
            this.btnFinallyWeek.DialogResult=DialogResult.None;
            this.btnFinallyWeek.HotTrackingStyle=eHotTrackingStyle.Default;
            this.btnFinallyWeek.ImagePosition=eImagePosition.Left;
            this.btnFinallyWeek.Location = new Point(0x313, 0xf9);
            this.btnFinallyWeek.Name = "btnFinallyWeek";
            this.btnFinallyWeek.PopupSide=ePopupSide.Default;
            this.btnFinallyWeek.RenderMode=eRenderMode.Instance;
            this.btnFinallyWeek.Size = new Size(0x4b, 0x17);
            this.btnFinallyWeek.Style=eDotNetBarStyle.StyleManagerControlled;
            this.btnFinallyWeek.TabIndex = 0x11;
            this.btnFinallyWeek.Text = "出院周";
            this.btnFinallyWeek.TextAlignment=eButtonTextAlignment.Center;
            this.btnFinallyWeek.Click += new System.EventHandler(this.btnFinallyWeek_Click);
            this.btnNextWeek.AccessibleRole=AccessibleRole.PushButton;
            this.btnNextWeek.AutoSizeMode=AutoSizeMode.GrowOnly;
            this.btnNextWeek.ColorTable=eButtonColor.BlueWithBackground;
            this.btnNextWeek.DialogResult=DialogResult.None;
            this.btnNextWeek.HotTrackingStyle=eHotTrackingStyle.Default;
            this.btnNextWeek.ImagePosition=eImagePosition.Left;
            this.btnNextWeek.Location = new Point(0x313, 220);
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.PopupSide=ePopupSide.Default;
            this.btnNextWeek.RenderMode=eRenderMode.Instance;
            this.btnNextWeek.Size = new Size(0x4b, 0x17);
            this.btnNextWeek.Style=eDotNetBarStyle.StyleManagerControlled;
            this.btnNextWeek.TabIndex = 0x13;
            this.btnNextWeek.Text = "下一周";
            this.btnNextWeek.TextAlignment=eButtonTextAlignment.Center;
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = (System.Drawing.Icon)manager.GetObject("printPreviewDialog1.Icon");
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.pageSetupDialog1.Document = this.printDocument1;
            this.ucPainEvaluationNursing1.BackColor = Color.White;
            this.ucPainEvaluationNursing1.Location = new Point(3, 3);
            this.ucPainEvaluationNursing1.Name = "ucPainEvaluationNursing1";
            this.ucPainEvaluationNursing1.Size = new Size(0x2fc, 0x464);
            this.ucPainEvaluationNursing1.TabIndex = 0x1a;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panelEx1);
            base.Name = "CtrlSsPainEvaluationNursing";
            base.Size = new Size(870, 0x46a);
            base.Load += new System.EventHandler(this.CtrlSsPainEvaluationNursing_Load);
            this.panelEx1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reads symboltype, title, subTitle and timespan from section BaseSetting of the ini file
        /// and passes them to the sheet control. A non-numeric symboltype or timespan entry makes
        /// Convert.ToInt32 throw, and the exception travels on to ReBind's message box. An empty
        /// symboltype leaves the control's symbol setting untouched.
        /// </summary>
        private void InitConfig() {
            try {
                string str = string.Empty;
                string str2 = string.Empty;
                string str3 = string.Empty;
                string s = string.Empty;
                str = CommonUtil.ReadValue("BaseSetting", "symboltype", CONFIG_NAME);
                str2 = CommonUtil.ReadValue("BaseSetting", "title", CONFIG_NAME);
                str3 = CommonUtil.ReadValue("BaseSetting", "subTitle", CONFIG_NAME);
                s = CommonUtil.ReadValue("BaseSetting", "timespan", CONFIG_NAME);
                if (s.Trim() != "") {
                    string[] strArray = s.Split(new char[] { ',' });
                    // Example: timespan "2,6,10,14,18,22" fills the six slots in that order.
                    for (int i = 0; i < strArray.Length; i++) {
                        this.timeSpan[i] = Convert.ToInt32(strArray[i]);
                        this.timeSpanBegin = Convert.ToInt32(strArray[0]);
                    }
                }
                if (str != "") {
                    this.ucPainEvaluationNursing1.SetSymBolConfig(Convert.ToInt32(str));
                }
                this.ucPainEvaluationNursing1.SetTitle(str2, str3);
                this.ucPainEvaluationNursing1.SetTimeSpan(this.timeSpan);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Fetches the row configuration for the category with Sfjbxm N through
        /// ClininalNursingHandler and lets the sheet control build its base-item rows from it.
        /// </summary>
        private void InitControl() {
            try {
                Vw_bq_hlblpzDTO vwBqHlblpzdto = new Vw_bq_hlblpzDTO();
                vwBqHlblpzdto.Hldlb0 = HLDLB0;
                vwBqHlblpzdto.Sfjbxm = "N";
                ArrayList hlblpzList = this.clininalHandler.GetHlblpzList(vwBqHlblpzdto);
                this.ucPainEvaluationNursing1.InitControlTTPGJBX(hlblpzList);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Runs the five service queries for the current patient and keeps the raw results in the
        /// result fields; nothing is drawn here. Errors are shown and logged but not rethrown, so
        /// each field keeps its earlier value if its query had not yet been reached.
        /// </summary>
        private void InitDataSource() {
            try {
                Bq_brldxxDTO bqBrldxxDTO = new Bq_brldxxDTO();
                bqBrldxxDTO.Zyid00 = new long?(this.m_inpatient.Zyid00);
                this.resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", bqBrldxxDTO);
                Ba_brzyxxDTO baBrzyxxdto = new Ba_brzyxxDTO();
                baBrzyxxdto.Lsh000 =new long?( this.m_inpatient.Zyid00);
                this.resultBrzyxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0014", baBrzyxxdto);
                Bq_brtzxxExtDTO bqBrtzxxExtDto = new Bq_brtzxxExtDTO();
                bqBrtzxxExtDto.Zyid00 = new long?(this.m_inpatient.Zyid00);
                bqBrtzxxExtDto.Hldlb0 = HLDLB0;
                this.resultObj = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", bqBrtzxxExtDto);
                bqBrtzxxExtDto.Sfjbxm = "N";
                this.resultTTPGJBX = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", bqBrtzxxExtDto);
                Bq_tzlb00DTO bqTzlb00Dto = new Bq_tzlb00DTO();
                bqTzlb00Dto.Hldlb0 = HLDLB0;
                bqTzlb00Dto.Sfjbxm = "Y";
                this.resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0013", bqTzlb00Dto);
            } catch (ServiceException exception) {
                MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "加载数据源", 0);
                SystemUtil.LogError(exception, "");
            } catch (Exception exception2) {
                MessageBoxX.Show(exception2.Message, exception2.ToString(), "加载数据源", 0);
                SystemUtil.LogError(exception2, "");
            }
        }

        /// <summary>
        /// Works out the admission and discharge dates, then the week range. Later sources override
        /// earlier ones: first the zy_brxxb0 lookup, then the movement records in list order, then
        /// recorded 入院时间 and 出院时间 entries. At the end it sets dtInHospital and dtMax, picks the
        /// last-week button text, and sets weekNumber to maxWeekNumber so every load opens on the
        /// latest week.
        /// </summary>
        private void InitPatientData() {
            try {
                this.outDate = "";
                this.outDateTime = "";
                // Discharge date and time from the stay row; a date equal to the constant tested
                // below counts as no discharge and leaves outDate empty.
                ArrayList comboxList = CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0", " where zyid00=" + this.m_inpatient.Zyid00, null, null, 0);
                string sjcyrq = this.m_inpatient.Sjcyrq;
                string sjcysj = this.m_inpatient.Sjcysj;
                if ((comboxList != null) && (comboxList.Count > 0)) {
                    sjcyrq = ((NameValueEntity)comboxList[0]).Name;
                    sjcysj = Convert.ToString(((NameValueEntity)comboxList[0]).Value);
                    if (((sjcyrq != null) && (sjcyrq != "")) && (sjcyrq != "20991231")) {
                        this.outDate = sjcyrq;
                    }
                    if ((sjcysj != null) && (sjcysj != "")) {
                        this.outDateTime = sjcysj;
                    }
                }
                if (this.resultBrldxx != null) {
                    ArrayList list = (ArrayList)this.resultBrldxx;
                    foreach (Bq_brldxxDTO bqBrldxxDTO in list) {
                        long? zyid = bqBrldxxDTO.Zyid00;
                        long num = this.m_inHospitalId;
                        // A 新入 row gives the admission date and time.
                        if (((zyid.GetValueOrDefault() == num) && (zyid != null)) && (bqBrldxxDTO.Qszt00 == "新入")) {
                            this.inDate = bqBrldxxDTO.Qsrq00;
                            this.inDateTime = bqBrldxxDTO.Qssj00;
                        }
                        // An 入院 row clears any discharge found so far, and a later 出院 row can set
                        // it again.
                        if (((zyid.GetValueOrDefault() == num) && (zyid != null)) && (bqBrldxxDTO.Qszt00 == "入院")) {
                            this.outDate = "";
                            this.outDateTime = "";
                        }
                        if (((zyid.GetValueOrDefault() == num) && (zyid != null)) && (bqBrldxxDTO.Jszt00 == "出院")) {
                            // Unless the parameter BQ_SFQYYCYDJ reads N, the discharge comes from
                            // the patient row passed in, where the same constant again means none;
                            // with N it comes from this row's Jsrq00 and Jssj00.
                            if (SystemUtil.GetSystemParameter("BQ_SFQYYCYDJ", "Y") != "N") {
                                if ((this.m_inpatient.Sjcyrq != null) && (this.m_inpatient.Sjcyrq != "")) {
                                    this.outDate = (this.m_inpatient.Sjcyrq == "20991231") ? "" : this.m_inpatient.Sjcyrq;
                                }
                                if ((this.m_inpatient.Sjcysj != null) && (this.m_inpatient.Sjcysj != "")) {
                                    this.outDateTime = this.m_inpatient.Sjcysj;
                                }
                            } else {
                                this.outDate = bqBrldxxDTO.Jsrq00;
                                this.outDateTime = bqBrldxxDTO.Jssj00;
                            }
                        }
                    }
                }
                Bq_brtzxxExtDTO bqBrtzxxExtDto = new Bq_brtzxxExtDTO();
                bqBrtzxxExtDto.Tzlbmc = "'入院时间','出院时间'";
                bqBrtzxxExtDto.Zyid00 = new long?(this.m_inpatient.Zyid00);
                OutPutData inDeathList = this.signsHander.GetInDeathList(bqBrtzxxExtDto);
                ArrayList list2 = (ArrayList)inDeathList.BeanMap["Bq_brtzxxExtDTO"];
                if (list2 != null) {
                    for (int i = 0; i < list2.Count; i++) {
                        Bq_brtzxxExtDTO extDto2 = (Bq_brtzxxExtDTO)list2[i];
                        if (extDto2.Tzlbmc == "入院时间") {
                            System.DateTime time;
                            // Only values in exactly yyyy-MM-dd HH:mm:ss override the dates; any
                            // other text leaves the earlier value in place.
                            if (System.DateTime.TryParseExact(extDto2.Tznr00, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time)) {
                                this.inDate = time.ToString("yyyyMMdd");
                                this.inDateTime = time.ToString("HH:mm:ss");
                            }
                        } else if (extDto2.Tzlbmc == "出院时间") {
                            System.DateTime time2;
                            if (System.DateTime.TryParseExact(extDto2.Tznr00, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out time2)) {
                                this.outDate = time2.ToString("yyyyMMdd");
                                this.outDateTime = time2.ToString("HH:mm:ss");
                            }
                        }
                    }
                }
                // With no discharge date, dtMax is the current time and the last-week button reads
                // 最近一周 instead of 出院周.
                this.dtInHospital = CommonHandler.GetDateTime(this.inDate, "");
                if (this.outDate == "") {
                    this.dtMax = SystemUtil.Now;
                    this.btnFinallyWeek.Text = "最近一周";
                } else {
                    this.dtMax = CommonHandler.GetDateTime(this.outDate, "");
                    this.btnFinallyWeek.Text = "出院周";
                }
                // 0x2760 is 10080, the number of minutes in seven days. Example: a stay of 20 days
                // up to dtMax gives 28800 minutes, and 28800 / 10080 = 2, so maxWeekNumber is 3.
                int compareMinutes = CommonHandler.GetCompareMinutes(this.dtInHospital, this.dtMax);
                this.maxWeekNumber = compareMinutes / 0x2760;
                this.maxWeekNumber++;
                this.weekNumber = this.maxWeekNumber;
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Builds the header for the current week: demographics from the patient row, the bed text
        /// from DisplayCwldxx2, and the diagnosis from GetRyzd with Zdmc00 as the fallback.
        /// </summary>
        private void FillPatientInfo() {
            try {
                PatientInfo info = new PatientInfo();
                info.Xm0000 = this.m_inpatient.Xm0000;
                info.Xb0000 = this.m_inpatient.Xb0000;
                info.Nl0000 = this.m_inpatient.Brnl00;
                info.Zyh000 = this.m_inpatient.Zyh000;
                info.Ch0000 = this.DisplayCwldxx2();
                info.Ksmc00 = this.m_inpatient.Dqksmc;
                info.Bqmc00 = this.m_inpatient.Dqbqmc;
                string str = this.GetRyzd();
                info.Zyzd00 = string.IsNullOrEmpty(str) ? this.m_inpatient.Zdmc00 : str;
                // ParseExact throws when inDate is empty or not in yyyyMMdd form, and the
                // exception reaches the calling handler; the discharge line is added only when
                // outDate is set.
                info.Ryrqsj = System.DateTime.ParseExact(this.inDate, "yyyyMMdd", CultureInfo.CurrentCulture).ToShortDateString() + " " + this.inDateTime;
                if (!string.IsNullOrEmpty(this.outDate)) {
                    info.Cyrqsj = System.DateTime.ParseExact(this.outDate, "yyyyMMdd", CultureInfo.CurrentCulture).ToShortDateString() + " " + this.outDateTime;
                }
                this.ucPainEvaluationNursing1.SetPatientInfo(info);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Builds one grid row for the category signName. Properties Value1 to Value7 of
        /// VitalSignValue, set by reflection, hold days 1 to 7 of the current week, so those exact
        /// property names must exist; days after dtMax stay empty. For the text cases, a later
        /// matching record overwrites an earlier one. Example: in week 2, i = 3 is admission day
        /// plus 10 and goes into Value4.
        /// </summary>
        private VitalSignValue PackVitalSignValue(string signName, ArrayList arrayList) {
            try {
                VitalSignValue value2 = new VitalSignValue();
                System.DateTime now = System.DateTime.Now;
                Type type = value2.GetType();
                for (int i = 0; i < 7; i++) {
                    if (System.DateTime.Compare(this.dtInHospital.AddDays((double)(((this.weekNumber - 1) * 7) + i)), this.dtMax) > 0) {
                        break;
                    }
                    now = this.dtInHospital.AddDays((double)(((this.weekNumber - 1) * 7) + i));
                    foreach (Bq_brtzxxExtDTO extDto in arrayList) {
                        if ((extDto.Jlrq00 == now.ToString("yyyyMMdd")) && signName.Equals(extDto.Tzlbmc)) {
                            switch (signName) {
                                case "睡眠":
                                case "饮食":
                                case "使疼痛加重的因素":
                                    // Keeps only the text before the first '|'; content without a
                                    // '|' is used whole.
                                    type.GetProperty("Value" + (i + 1)).SetValue(value2, extDto.Tznr00.Split(new char[] { '|' })[0], null);
                                    break;

                                case "心理护理":
                                case "分散注意力":
                                case "物理辅助":
                                case "音乐疗法":
                                case "中医疗法":
                                case "化疗":
                                case "放疗":
                                case "健康教育":
                                case "副作用观察":
                                    // Checkbox categories show a tick only for the content "1";
                                    // any other content leaves the day as it was.
                                    if ("1".Equals(extDto.Tznr00)) {
                                        type.GetProperty("Value" + (i + 1)).SetValue(value2, "√", null);
                                    }
                                    break;

                                case "长期":
                                case "临时":
                                case "副作用":
                                case "部位性质":
                                case "其他":
                                    // Spaces become line breaks, so each space-separated entry
                                    // gets its own line in the cell.
                                    string str = extDto.Tznr00.Trim().Replace(" ", "\r\n");
                                    type.GetProperty("Value" + (i + 1)).SetValue(value2, str, null);
                                    break;

                                case "签名":
                                    // Signature ids may be separated by '/' or ','; ToIdList keeps
                                    // only the purely numeric ones, and the names looked up in
                                    // BM_YGBM00 are written one per line. If no id is left, no
                                    // lookup runs and the day stays empty.
                                    string tznr00 = this.ToIdList(extDto.Tznr00.Replace('/', ','));
                                    if (!string.IsNullOrEmpty(tznr00)) {
                                        ArrayList comboxList = CommonHandler.getComboxList("ZWXM00", "ZWXM00", " BM_YGBM00", " where YGBH00 in(" + tznr00 + ") order by rownum desc", null, null, -1);
                                        if ((comboxList != null) && (comboxList.Count > 0)) {
                                            string str2 = string.Empty;
                                            foreach (NameValueEntity entity in comboxList) {
                                                str2 = str2 + entity.Value + Environment.NewLine;
                                            }
                                            type.GetProperty("Value" + (i + 1)).SetValue(value2, str2, null);
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                return value2;
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Splits on commas, trims each part and keeps only the non-empty parts made entirely of
        /// ASCII digits, joining them again with commas. Example: " 12,ab, ,7" gives "12,7", and
        /// input with no such part gives an empty string.
        /// </summary>
        private string ToIdList(string ids) {
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(new char[] { ',' })) {
                string id = part.Trim();
                bool numeric = id.Length > 0;
                foreach (char c in id) {
                    if ((c < '0') || (c > '9')) {
                        numeric = false;
                    }
                }
                if (numeric) {
                    parts.Add(id);
                }
            }
            return string.Join(",", parts.ToArray());
        }

        /// <summary>
        /// Renders the sheet control at its own size into a bitmap and draws it at the margin
        /// origin. HasMorePages stays false, so exactly one page prints, and any part beyond the
        /// page is not printed.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            Bitmap image = new Bitmap(this.ucPainEvaluationNursing1.Width, this.ucPainEvaluationNursing1.Height);
            ControlBitmap.DrawToBitmap(this.ucPainEvaluationNursing1, image, new Rectangle(0, 0, image.Width, image.Height));
            e.Graphics.DrawImage(image, 0, 0, image.Width, image.Height);
        }

        /// <summary>
        /// Redraws the grid for weekNumber from the fetched results in this order: base items,
        /// seven date headers, pain points for each day, one row per category from resultTzlbList,
        /// then BindData and the page number. Headers are added for all seven days, but data stops
        /// at the first day after dtMax.
        /// </summary>
        private void InitVitalSignData() {
            try {
                this.ucPainEvaluationNursing1.ClearData();
                ArrayList resultTTPGJBX = (ArrayList)this.resultTTPGJBX;
                this.ucPainEvaluationNursing1.BindPainEvaluationBaseItemData(resultTTPGJBX);
                for (int i = 0; i < 7; i++) {
                    System.DateTime curr = this.dtInHospital.AddDays((double)(((this.weekNumber - 1) * 7) + i));
                    // pn is the day number counted from admission, starting at 1: week 3 with i =
                    // 2 gives 17.
                    int pn = ((this.weekNumber - 1) * 7) + i + 1;
                    string rq = curr.ToString("yyyy-MM-dd");
                    this.ucPainEvaluationNursing1.AddInspectInfo(rq, pn);
                }
                if (this.resultObj != null) {
                    ArrayList list2 = (ArrayList)this.resultObj;
                    for (int j = 0; j < 7; j++) {
                        int pn = 0;
                        System.DateTime time = this.dtInHospital.AddDays((double)(((this.weekNumber - 1) * 7) + j));
                        if (System.DateTime.Compare(time, this.dtMax) > 0) {
                            break;
                        }
                        pn = ((this.weekNumber - 1) * 7) + j + 1;
                        foreach (Bq_brtzxxExtDTO extDto in list2) {
                            // Records with blank content are skipped before any date check, so
                            // they never produce a point.
                            if (extDto.Tznr00.Trim() == "") {
                                continue;
                            }
                            if (extDto.Jlrq00 == time.ToString("yyyyMMdd")) {
                                string tzlbmc = extDto.Tzlbmc;
                                if (tzlbmc != null) {
                                    switch (tzlbmc) {
                                        case "疼痛":
                                            // The four pain series go to AddTTQDPoint with index 0
                                            // to 3 and the record's time; other category names are
                                            // left for the row pass below.
                                            this.ucPainEvaluationNursing1.AddTTQDPoint(extDto.Tznr00, pn, extDto.Jlsj00.Trim(), 0, "疼痛");
                                            break;

                                        case "用药评估效果":
                                            this.ucPainEvaluationNursing1.AddTTQDPoint(extDto.Tznr00, pn, extDto.Jlsj00.Trim(), 1, "用药评估效果");
                                            break;

                                        case "爆发后疼痛":
                                            this.ucPainEvaluationNursing1.AddTTQDPoint(extDto.Tznr00, pn, extDto.Jlsj00.Trim(), 2, "爆发后疼痛");
                                            break;

                                        case "爆发后用药评估效果":
                                            this.ucPainEvaluationNursing1.AddTTQDPoint(extDto.Tznr00, pn, extDto.Jlsj00.Trim(), 3, "爆发后用药评估效果");
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Rows are drawn only when resultObj is not null, since they read the same
                    // record list. Each known category name maps to one label key, and a name that
                    // isn't listed is packed but never shown.
                    ArrayList list3 = (ArrayList)this.resultTzlbList;
                    if ((list3 != null) && (list3.Count > 0)) {
                        foreach (Bq_tzlb00DTO bqTzlb00Dto in list3) {
                            VitalSignValue value2 = this.PackVitalSignValue(bqTzlb00Dto.Tzlbmc, list2);
                            if ("部位性质".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_TTPG_BWXZ", value2);
                            } else if ("睡眠".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLGC_SM", value2);
                            } else if ("饮食".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLGC_YS", value2);
                            } else if ("心理护理".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_XLHL", value2);
                            } else if ("分散注意力".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_FSZYL", value2);
                            } else if ("物理辅助".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_WLFZ", value2);
                            } else if ("音乐疗法".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_YYLF", value2);
                            } else if ("中医疗法".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_ZYLF", value2);
                            } else if ("长期".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_ZTYYF_CQ", value2);
                            } else if ("临时".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_ZTYYF_LS", value2);
                            } else if ("副作用".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_ZTYYF_FZY", value2);
                            } else if ("化疗".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_ZLSD_HL", value2);
                            } else if ("放疗".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_ZLSD_FL", value2);
                            } else if ("签名".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_QM", value2);
                            } else if ("使疼痛加重的因素".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLGC_TTYS", value2);
                            } else if ("健康教育".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_JKJY", value2);
                            } else if ("副作用观察".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_FZY", value2);
                            } else if ("其他".Equals(bqTzlb00Dto.Tzlbmc)) {
                                this.ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_QT", value2);
                            }
                        }
                    }
                }
                this.ucPainEvaluationNursing1.BindData();
                // The page number shown equals the week number.
                this.ucPainEvaluationNursing1.SetPageCount(this.weekNumber);
            } catch (Exception) {
                throw;
            }
        }
    }
}
