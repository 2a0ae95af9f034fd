/*
 * Shows one week of pain-evaluation nursing records for an inpatient on the hosted sheet control,
 * with buttons to step between weeks, jump to a picked date, enter records and print. ReBind
 * drives the load: InitDataSource caches service results in object fields, InitConfig and
 * InitControl set up the sheet, InitPatientData works out the admission and discharge dates, dtMax
 * and the week count, then FillPatientInfo and InitVitalSignData paint the selected week. The
 * navigation handlers only change weekNumber and repaint from the cached results, and they rely on
 * ReBind having run first. Entry and refresh fetch the data again. Printing draws the sheet
 * control to a bitmap on a single page.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model;
using com.obvivio.his.model.common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Signs;
using System.Drawing.Printing;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using System.Text;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlPainEvaluationNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 成员变量

        /// <summary>
        /// Patient key that movement records are matched against; it is set from the patient DTO in
        /// each constructor and in ReBind.
        /// </summary>
        long m_inHospitalId = 0;
        /// <summary>
        /// Six configured slots that InitConfig fills in order from a comma-separated ini value and
        /// passes to the sheet. Slots that the value leaves out keep their earlier contents.
        /// </summary>
        int[] timeSpan = new int[6];
        /// <summary>
        /// Holds the first configured timespan value whenever InitConfig finds one.
        /// </summary>
        int timeSpanBegin = 0;
        /// <summary>
        /// One-based index of the displayed week. Week n covers the days from dtInHospital plus
        /// (n-1)*7 up to plus (n-1)*7+6.
        /// </summary>
        int weekNumber = 0;
        /// <summary>
        /// Count of weeks from admission up to dtMax, worked out in InitPatientData. It is the
        /// upper bound that the next-week and last-week handlers use.
        /// </summary>
        int maxWeekNumber = 0;
        /// <summary>
        /// Admission and discharge dates are stored as yyyyMMdd strings and their times as separate
        /// strings. An empty outDate means no discharge, and InitPatientData then takes the current
        /// time as the end of the range.
        /// </summary>
        string inDate = "";
        string outDate = "";
        string inDateTime = "";
        string outDateTime = ""; 
        /// <summary>
        /// Sent to the entry form as yyyyMMdd strings when records are entered.
        /// </summary>
        DateTime dateStart;
        DateTime dateEnd;
        /// <summary>
        /// Category code sent with the record, base-item and item-type queries, so that all three
        /// lists describe the same set of items.
        /// </summary>
        const string HLDLB0 = "65";

        /// <summary>
        /// Ini file whose BaseSetting section InitConfig reads.
        /// </summary>
        const string CONFIG_NAME = "PainEvaluationNursing.ini";

        SignsHander signsHander = new SignsHander();
        ClininalNursingHandler clininalHandler = new ClininalNursingHandler();
        /// <summary>
        /// Patient DTO passed to the constructor or to ReBind; later methods read its ids, names
        /// and discharge fields.
        /// </summary>
        com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO m_inpatient;
        /// <summary>
        /// Cached service results, each cast to ArrayList when read. resultBrldxx holds bed and
        /// ward movements, resultObj holds all records for this category, resultTTPGJBX holds the
        /// same query with Sfjbxm "N", and resultTzlbList holds the item types with Sfjbxm "Y".
        /// </summary>
        object resultBrldxx;
        object resultBrzyxx;
        object resultObj;
        object resultTzlbList;
        object resultTTPGJBX;

        /// <summary>
        /// First day of week 1. Each day column is this value plus a whole number of days.
        /// </summary>
        DateTime dtInHospital;
        /// <summary>
        /// Last date that gets data. It is the discharge date, or the current time while the
        /// patient is still admitted, and days after it stay empty.
        /// </summary>
        DateTime dtMax;
        #endregion


        #region 窗体调用入口
        /// <summary>
        /// Stores the patient and its key only. Nothing is fetched or painted until ReBind is
        /// called.
        /// </summary>
        public CtrlPainEvaluationNursing(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            InitializeComponent();
            m_inpatient = inpatient;
            m_inHospitalId = m_inpatient.Zyid00;
            try
            {
                if (m_inHospitalId == 0)
                    return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// Same as the other constructor. When zkhld0 is "1" it also disables the entry button, so
        /// the sheet is view-only.
        /// </summary>
        public CtrlPainEvaluationNursing(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatient, string zkhld0)
        {
            InitializeComponent();
            m_inpatient = inpatient;
            m_inHospitalId = m_inpatient.Zyid00;
            try
            {
                if (m_inHospitalId == 0)
                    return;
                if (zkhld0 == "1")
                    butxAdd.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 画面载入
        /// <summary>
        /// 画面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPainEvaluationNursing_Load(object sender, EventArgs e)
        {
            try
            {
                // OriginAtMargins makes the (0,0) drawn in PrintPage land at the top-left margin
                // corner, not at the paper edge.
                this.printDocument1.OriginAtMargins = true;
                this.pageSetupDialog1.EnableMetric = true;
                // The page dialog is tied to printDocument1, so these settings change the
                // document's default page. Sizes are in hundredths of an inch: 827 by 1169 is 8.27
                // by 11.69 inches (A4), with a 0.5 inch left margin and a 0.3 inch top margin.
                this.pageSetupDialog1.PageSettings.PaperSize = new PaperSize("A4", 827, 1169);
                this.pageSetupDialog1.PageSettings.Margins.Left = 50;
                this.pageSetupDialog1.PageSettings.Margins.Top = 30;
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "画面载入", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "画面载入", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 录入
        /// <summary>
        /// 录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butxAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The entry form gets the patient and the week range as yyyyMMdd strings and runs
                // modally, so the code below runs only after the form closes.
                FrmPainEvaluationNursingEntry frmPainEvaluationNursingEntry = new Signs.FrmPainEvaluationNursingEntry(m_inpatient,
                    this.dateStart.ToString("yyyyMMdd"), this.dateEnd.ToString("yyyyMMdd"));
                frmPainEvaluationNursingEntry.ShowDialog();

                // Only the two record lists are fetched again after entry. Movements, item types
                // and the week count keep their cached values, and the current week is repainted.
                Bq_brtzxxExtDTO searchDTO = new Bq_brtzxxExtDTO();
                searchDTO.Zyid00 = m_inpatient.Zyid00;
                searchDTO.Hldlb0 = HLDLB0;
                resultObj = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", searchDTO);

                // The same DTO is reused, so this second query differs from the first only by
                // Sfjbxm "N". The first query is sent with Sfjbxm left unset.
                searchDTO.Sfjbxm = "N";
                resultTTPGJBX = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", searchDTO);

                this.InitVitalSignData();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "录入", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "录入", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The preview dialog renders printDocument1, which raises PrintPage. Printing to
                // paper happens from the preview window.
                printPreviewDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 打印文档
        /// <summary>
        /// 打印文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Captures the sheet control at its own pixel size and draws it at 1:1 in page units
            // of hundredths of an inch. The designer size of 769 by 1124 gives 7.69 by 11.24
            // inches, which fits inside A4 after the 0.5 and 0.3 inch margins. HasMorePages is
            // never set, so the output is always one page.
            Bitmap bmp = new Bitmap(this.ucPainEvaluationNursing1.Width, ucPainEvaluationNursing1.Height);
            ControlBitmap.DrawToBitmap(this.ucPainEvaluationNursing1, bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            e.Graphics.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
        }
        #endregion

        #region 刷新
        private void btnReflash_Click(object sender, EventArgs e)
        {
            try
            {
                // InitPatientData resets weekNumber to maxWeekNumber, so a refresh always lands on
                // the latest week. The header fields are not refilled in this handler.
                InitDataSource();
                InitPatientData();
                InitVitalSignData();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "刷新", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "刷新", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 入院周
        /// <summary>
        /// 入院周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirstWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // weekNumber must be set before both repaint calls, because InitVitalSignData and
                // the bed text in FillPatientInfo both compute the week's dates from it.
                ucPainEvaluationNursing1.ClearData();
                this.weekNumber = 1;
                InitVitalSignData();
                this.FillPatientInfo();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "入院周", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "入院周", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 上一周
        /// <summary>
        /// 上一周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // Week 1 is the lower bound. Below it, day offsets would fall before the admission
                // date.
                if (weekNumber == 1)
                {
                    MessageBox.Show("已是第一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ucPainEvaluationNursing1.ClearData();
                weekNumber--;
                InitVitalSignData();
                this.FillPatientInfo();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "上一周", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "上一周", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 下一周
        /// <summary>
        /// 下一周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextWeek_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at maxWeekNumber. This is an equality check, so it relies on weekNumber
                // staying within 1..maxWeekNumber.
                if (weekNumber == this.maxWeekNumber)
                {
                    MessageBox.Show("已是最后一周！", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ucPainEvaluationNursing1.ClearData();
                weekNumber++;
                InitVitalSignData();
                this.FillPatientInfo();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "下一周", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "下一周", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 最后一周
        /// <summary>
        /// 出院周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFinallyWeek_Click(object sender, EventArgs e)
        {
            try
            {
                ucPainEvaluationNursing1.ClearData();
                // Jumps to the last week, which contains dtMax (the discharge date or the current
                // date).
                this.weekNumber = this.maxWeekNumber;
                InitVitalSignData();
                this.FillPatientInfo();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "最后周", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "最后周", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 日期选择

        private void btnDate_Click(object sender, EventArgs e)
        {
            try
            {
                // The date button only toggles the hidden picker. Choosing a date is handled when
                // the picker's calendar closes.
                if (!dateTimePicker1.Visible)
                {
                    dateTimePicker1.Visible = true;
                }
                else
                {
                    dateTimePicker1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "日期", MessageBoxIconX.Error);
            }
        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {
            try
            {
                DateTime dtSelect = this.dateTimePicker1.Value;
                // A date before admission maps to week 1.
                if (DateTime.Compare(this.dtInHospital, dtSelect) > 0)
                {
                    weekNumber = 1;
                }
                else
                {
                    // This maps the picked date to a 1-based week as InitPatientData counts
                    // maxWeekNumber: whole weeks since admission plus one for the week the date
                    // falls in, also for a date a whole number of days after admission.
                    int minute = CommonHandler.GetCompareMinutes(this.dtInHospital, dtSelect);
                    // Example: a minute difference of 14400 (10 days) divided by 10080 minutes per
                    // week gives 1, plus one gives week 2.
                    int curWeekNum = minute / (7 * 24 * 60);
                    curWeekNum++;
                    // Dates after dtMax are clamped to the last week that has data.
                    if (curWeekNum > this.maxWeekNumber)
                    {
                        weekNumber = this.maxWeekNumber;
                    }
                    else
                    {
                        weekNumber = curWeekNum;
                    }
                }
                InitVitalSignData();
                // The picker is hidden only after the repaint succeeds. If the repaint throws, it
                // stays open.
                this.dateTimePicker1.Visible = false;
                this.FillPatientInfo();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "日期选择", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "日期选择", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 退出

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "退出", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 界面初始化
        /// <summary>
        /// Public entry point that loads or switches the patient. It must run before any
        /// navigation, because the handlers depend on the cached lists, dtInHospital, dtMax and the
        /// week counts that it sets.
        /// </summary>
        public void ReBind(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            this.m_inpatient = currInpatient;
            this.m_inHospitalId = currInpatient.Zyid00;
            // The order matters. InitDataSource fills resultBrldxx, which InitPatientData reads.
            // InitPatientData then sets dtInHospital, dtMax and weekNumber, which FillPatientInfo
            // and InitVitalSignData need. An exception stops the remaining steps and is shown in
            // one message box.
            try
            {
                // 初始化数据
                InitDataSource();
                // 初始化配置
                InitConfig();
                // 初始化控件
                InitControl();
                // 初始化病人数据
                InitPatientData();
                // 填充病人信息
                FillPatientInfo();
                // 刷新数据
                InitVitalSignData();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "重绑数据", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "重绑数据", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 画面初始化
        /// </summary>
        private void InitDataSource()
        {
            // Failures are shown and logged but not rethrown. The callers then continue with
            // whatever the fields held before, which is null on the first call.
            try
            {
                Bq_brldxxDTO brldxxDTO = new Bq_brldxxDTO();
                brldxxDTO.Zyid00 = this.m_inpatient.Zyid00;
                // Bed and ward movement rows for the patient. InitPatientData reads them for the
                // admission and discharge states, and DisplayCwldxx2 reads them for the bed
                // numbers.
                resultBrldxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0016", brldxxDTO);

                Ba_brzyxxDTO brzyxxDTO = new Ba_brzyxxDTO();
                brzyxxDTO.Lsh000 = this.m_inpatient.Zyid00;
                // Admission record, keyed by Lsh000 set to the same inpatient id.
                resultBrzyxx = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0014", brzyxxDTO);

                Bq_brtzxxExtDTO searchDTO = new Bq_brtzxxExtDTO();
                searchDTO.Zyid00 = m_inpatient.Zyid00;
                searchDTO.Hldlb0 = HLDLB0;
                // All recorded entries for this category. InitVitalSignData groups them by day and
                // item name.
                resultObj = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", searchDTO);

                searchDTO.Sfjbxm = "N";
                resultTTPGJBX = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", searchDTO);

                Bq_tzlb00DTO tzlb00DTO = new Bq_tzlb00DTO();
                tzlb00DTO.Hldlb0 = HLDLB0;
                tzlb00DTO.Sfjbxm = "Y";
                // Item types with Sfjbxm "Y". Each type is routed to one named row in
                // InitVitalSignData.
                resultTzlbList = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0013", tzlb00DTO);

            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "加载数据源", MessageBoxIconX.Error);
                SystemUtil.LogError(ex, "");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "加载数据源", MessageBoxIconX.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 初始化配置
        /// </summary>
        private void InitConfig()
        {
            try
            {
                string symboltype = string.Empty;
                string title = string.Empty;
                string subTitle = string.Empty;
                string time = string.Empty;

                // All four values come from the BaseSetting section. The timespan value is parsed
                // as a comma-separated list of integers.
                symboltype = CommonUtil.ReadValue("BaseSetting", "symboltype", CONFIG_NAME);
                title = CommonUtil.ReadValue("BaseSetting", "title", CONFIG_NAME);
                subTitle = CommonUtil.ReadValue("BaseSetting", "subTitle", CONFIG_NAME);
                time = CommonUtil.ReadValue("BaseSetting", "timespan", CONFIG_NAME);

                // An empty timespan keeps the array as it was. Example: "4,8" sets slots 0 and 1
                // to 4 and 8, leaves slots 2 to 5 unchanged, and sets timeSpanBegin to 4. A
                // non-numeric part throws FormatException, and a seventh part throws
                // IndexOutOfRangeException.
                if (time.Trim() != "")
                {
                    string[] timeSplit = time.Split(new char[] { ',' });
                    for (int i = 0; i < timeSplit.Length; i++)
                    {
                        this.timeSpan[i] = Convert.ToInt32(timeSplit[i]);
                        this.timeSpanBegin = Convert.ToInt32(timeSplit[0]);
                    }
                }

                // The symbol setting is applied only when present. Title and subtitle are always
                // passed, even when empty.
                if (symboltype != "")
                    ucPainEvaluationNursing1.SetSymBolConfig(Convert.ToInt32(symboltype));
                ucPainEvaluationNursing1.SetTitle(title, subTitle);
                ucPainEvaluationNursing1.SetTimeSpan(this.timeSpan);
            }
            catch (Exception)
            {
                // Rethrown so that ReBind shows the error and skips the later load steps.
                throw;
            }
        }

        /// <summary>
        /// 初始化疼痛评估基本项目控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                // Base items with Sfjbxm "N" are loaded through the nursing handler, not from the
                // cached resultTTPGJBX.
                Vw_bq_hlblpzDTO searchDTO = new Vw_bq_hlblpzDTO();
                searchDTO.Hldlb0 = HLDLB0;
                searchDTO.Sfjbxm = "N";
                ArrayList list = clininalHandler.GetHlblpzList(searchDTO);
                ucPainEvaluationNursing1.InitControlTTPGJBX(list);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 初始化病人数据
        /// </summary>
        private void InitPatientData()
        {
            try
            {
                // Discharge values are cleared first so a previous patient's dates cannot carry
                // over. The sources below are applied in order, and each later source overrides
                // the earlier ones.
                outDate = "";
                outDateTime = "";
                ArrayList array = CommonHandler.getComboxList("sjcyrq", "sjcysj", "zy_brxxb0", " where zyid00=" + m_inpatient.Zyid00, null, null, 0);
                string sjcyrq = m_inpatient.Sjcyrq;
                string sjcysj = m_inpatient.Sjcysj;
                // The patient table's discharge date is taken unless it is empty or 20991231,
                // which is treated here as no discharge date.
                if (array != null && array.Count > 0)
                {
                    sjcyrq = (((Entity.Common.NameValueEntity)array[0]).Name);
                    sjcysj = Convert.ToString(((Entity.Common.NameValueEntity)array[0]).Value);
                    if ((sjcyrq != null) && (sjcyrq != "") && (sjcyrq != "20991231"))
                    {
                        outDate = sjcyrq;
                    }
                    if ((sjcysj != null) && (sjcysj != ""))
                        outDateTime = sjcysj;
                }

                if (resultBrldxx != null)
                {
                    ArrayList array1 = (ArrayList)resultBrldxx;
                    // Rows are applied in list order, so the last matching row wins. "新入" sets the
                    // admission date and time, "入院" clears any discharge date, and an end state of
                    // "出院" sets a discharge date.
                    foreach (Bq_brldxxDTO obj in array1)
                    {
                        if (obj.Zyid00 == this.m_inHospitalId)
                        {
                            if (obj.Qszt00 == "新入")
                            {
                                this.inDate = obj.Qsrq00;
                                this.inDateTime = obj.Qssj00;
                            }
                            if (obj.Qszt00 == "入院")
                            {
                                this.outDate = "";
                                this.outDateTime = "";
                            }
                            if (obj.Jszt00 == "出院")
                            {
                                // With system parameter BQ_SFQYYCYDJ not "N" (the default is "Y"),
                                // the discharge date comes from the patient DTO, with 20991231
                                // turned into empty. Otherwise it comes from the movement row's
                                // end date and time.
                                if (SystemUtil.GetSystemParameter("BQ_SFQYYCYDJ", "Y") != "N")
                                {
                                    if ((m_inpatient.Sjcyrq != null) && (m_inpatient.Sjcyrq != ""))
                                        outDate = (m_inpatient.Sjcyrq == "20991231" ? "" : m_inpatient.Sjcyrq);
                                    if ((m_inpatient.Sjcysj != null) && (m_inpatient.Sjcysj != ""))
                                        outDateTime = m_inpatient.Sjcysj;
                                }
                                else
                                {
                                    this.outDate = obj.Jsrq00;
                                    this.outDateTime = obj.Jssj00;
                                }
                            }
                        }
                    }
                }

                //获取入院时间 出院时间
                Bq_brtzxxExtDTO tzDTO = new Bq_brtzxxExtDTO();
                // Entry names are passed as a quoted, comma-separated list so that both the
                // admission-time and discharge-time entries come back in one call.
                tzDTO.Tzlbmc = "'入院时间','出院时间'";
                tzDTO.Zyid00 = m_inpatient.Zyid00;
                OutPutData outputData = signsHander.GetInDeathList(tzDTO);
                ArrayList list = (ArrayList)outputData.BeanMap["Bq_brtzxxExtDTO"];

                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        Bq_brtzxxExtDTO obj = (Bq_brtzxxExtDTO)list[i];
                        if (obj.Tzlbmc == "入院时间")
                        {
                            DateTime dt = new DateTime();
                            // Values must match yyyy-MM-dd HH:mm:ss exactly. A value that fails to
                            // parse leaves the date taken from the earlier sources.
                            if (DateTime.TryParseExact(obj.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                            {
                                this.inDate = dt.ToString("yyyyMMdd");
                                this.inDateTime = dt.ToString("HH:mm:ss");
                            }
                        }
                        else if (obj.Tzlbmc == "出院时间")
                        {
                            DateTime dt = new DateTime();
                            if (DateTime.TryParseExact(obj.Tznr00, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
                            {
                                this.outDate = dt.ToString("yyyyMMdd");
                                this.outDateTime = dt.ToString("HH:mm:ss");
                            }
                        }
                    }
                }
                //转化为时间
                this.dtInHospital = CommonHandler.GetDateTime(this.inDate, "");
                // With no discharge date, the range runs to the current time and the last-week
                // button is labelled "最近一周". Otherwise it ends on the discharge date and the
                // button is labelled "出院周".
                if (this.outDate == "")
                {
                    this.dtMax = SystemUtil.Now;
                    this.btnFinallyWeek.Text = "最近一周";
                }
                else
                {
                    this.dtMax = CommonHandler.GetDateTime(this.outDate, "");
                    this.btnFinallyWeek.Text = "出院周";
                }
                int totalMinutes = CommonHandler.GetCompareMinutes(this.dtInHospital, this.dtMax);
                // Whole weeks since admission plus one for the week that holds dtMax. Example: 20
                // days gives 28800 minutes, 28800 / 10080 = 2, so 3 weeks. Exactly 14 days also
                // gives 3, because day 15 starts week 3.
                this.maxWeekNumber = totalMinutes / (7 * 24 * 60);
                this.maxWeekNumber++;
                // Loading always opens on the last week.
                this.weekNumber = this.maxWeekNumber;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 填充病人数据
        /// </summary>
        private void FillPatientInfo()
        {
            try
            {
                PatientInfo patientInfo = new PatientInfo();

                patientInfo.Xm0000 = m_inpatient.Xm0000;
                patientInfo.Xb0000 = m_inpatient.Xb0000;
                patientInfo.Nl0000 = m_inpatient.Brnl00;
                patientInfo.Zyh000 = m_inpatient.Zyh000;
                // The bed text depends on weekNumber, so this method must be called again after
                // every week change. The week handlers do this.
                patientInfo.Ch0000 = this.DisplayCwldxx2();
                patientInfo.Ksmc00 = m_inpatient.Dqksmc;
                patientInfo.Bqmc00 = m_inpatient.Dqbqmc;
                string zyzd00 = this.GetRyzd();
                // Falls back to the patient DTO's diagnosis name when GetRyzd finds no diagnosis.
                patientInfo.Zyzd00 = String.IsNullOrEmpty(zyzd00) ? m_inpatient.Zdmc00 : zyzd00;
                // inDate must be an 8-digit yyyyMMdd string, or ParseExact throws and the caller
                // shows the error. The time string is appended without being parsed.
                patientInfo.Ryrqsj = System.DateTime.ParseExact(this.inDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture).ToShortDateString() + " " + this.inDateTime;
                if (!string.IsNullOrEmpty(this.outDate))
                {
                    // The discharge field is filled only when a discharge date exists, so it stays
                    // unset for patients still in hospital.
                    patientInfo.Cyrqsj = System.DateTime.ParseExact(this.outDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture).ToShortDateString() + " " + this.outDateTime;
                }
                this.ucPainEvaluationNursing1.SetPatientInfo(patientInfo);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 初始化疼痛评估数据
        /// </summary>
        private void InitVitalSignData()
        {
            try
            {
                // Clears any earlier week first. The base-item labels are then bound from
                // resultTTPGJBX before the day columns are built.
                ucPainEvaluationNursing1.ClearData();

                ArrayList labelNameList = (ArrayList)resultTTPGJBX;
                ucPainEvaluationNursing1.BindPainEvaluationBaseItemData(labelNameList);
                DateTime day = DateTime.Now;
                int j = 0;
                // Column headers are added for all seven days, even past dtMax. Example: week 3
                // with j = 0 gives a day offset of 14 and day number 15.
                for (; j < 7; j++)
                {
                    string requestDate = "";
                    int nDay = 0;
                    day = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + (double)j);
                    nDay = (this.weekNumber - 1) * 7 + j + 1;
                    requestDate = day.ToString("yyyy-MM-dd");
                    ucPainEvaluationNursing1.AddInspectInfo(requestDate, nDay);
                }

                // With no cached records, only the headers and labels are bound.
                if (resultObj != null)
                {
                    ArrayList listData = (ArrayList)resultObj;
                    //生命体征按类项循环
                    j = 0;
                    for (; j < 7; j++)
                    {
                        string requestDate = "";//7天
                        int nDay = 0;//记录第几天
                        day = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + (double)j);
                        // Stops at the first day after dtMax, so columns after discharge or today
                        // get no points.
                        if (DateTime.Compare(day, this.dtMax) <= 0)
                        {
                            requestDate = day.ToString("yyyy-MM-dd");
                            nDay = (this.weekNumber - 1) * 7 + j + 1;
                        }
                        else
                        {

                            break;
                        }
                        // The whole record list is scanned for each day. Records are matched on
                        // Jlrq00 in yyyyMMdd form, and blank values are skipped.
                        foreach (Bq_brtzxxExtDTO tcDTO in listData)
                        {
                            if (tcDTO.Tznr00.Trim() == "")
                            {
                                continue;
                            }
                            if (tcDTO.Jlrq00 == day.ToString("yyyyMMdd"))
                            {
                                // The four curve names map to series indexes 0 to 3. Any other
                                // item name is ignored here and may be filled through the
                                // item-type loop below.
                                switch (tcDTO.Tzlbmc)
                                {
                                    case "疼痛":
                                        ucPainEvaluationNursing1.AddTTQDPoint(tcDTO.Tznr00, nDay, tcDTO.Jlsj00.Trim(), 0, "疼痛");
                                        break;
                                    case "用药评估效果":
                                        ucPainEvaluationNursing1.AddTTQDPoint(tcDTO.Tznr00, nDay, tcDTO.Jlsj00.Trim(), 1, "用药评估效果");
                                        break;
                                    case "爆发后疼痛":
                                        ucPainEvaluationNursing1.AddTTQDPoint(tcDTO.Tznr00, nDay, tcDTO.Jlsj00.Trim(), 2, "爆发后疼痛");
                                        break;
                                    case "爆发后用药评估效果":
                                        ucPainEvaluationNursing1.AddTTQDPoint(tcDTO.Tznr00, nDay, tcDTO.Jlsj00.Trim(), 3, "爆发后用药评估效果");
                                        break;
                                }
                            }
                        }
                    }

                    ArrayList array = (ArrayList)resultTzlbList;
                    if (array != null && array.Count > 0)
                    {
                        // Each item type's week values are collected by PackVitalSignValue and
                        // routed to a fixed label name. Types not listed are collected but not
                        // shown.
                        foreach (Bq_tzlb00DTO obj in array)
                        {
                            VitalSignValue vitalSignValue = PackVitalSignValue(obj.Tzlbmc, listData);
                            if ("部位性质".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_TTPG_BWXZ", vitalSignValue);
                            else if ("睡眠".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_HLGC_SM", vitalSignValue);
                            else if ("饮食".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_HLGC_YS", vitalSignValue);
                            else if ("心理护理".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_XLHL", vitalSignValue);
                            else if ("分散注意力".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_FSZYL", vitalSignValue);
                            else if ("物理辅助".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_WLFZ", vitalSignValue);
                            else if ("音乐疗法".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_YYLF", vitalSignValue);
                            else if ("中医疗法".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_HLCS_ZYLF", vitalSignValue);
                            else if ("长期".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_ZTYYF_CQ", vitalSignValue);
                            else if ("临时".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_ZTYYF_LS", vitalSignValue);
                            else if ("副作用".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_ZTYYF_FZY", vitalSignValue);
                            else if ("化疗".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_ZLSD_HL", vitalSignValue);
                            else if ("放疗".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_ZLSD_FL", vitalSignValue);
                            else if ("签名".Equals(obj.Tzlbmc))
                                ucPainEvaluationNursing1.SetVitalSignData("lbl_QM", vitalSignValue);
                        }
                    }
                }
                // Binding happens after all points and rows are set. The page number shown equals
                // the week number.
                ucPainEvaluationNursing1.BindData();
                ucPainEvaluationNursing1.SetPageCount(this.weekNumber);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private VitalSignValue PackVitalSignValue(string signName, ArrayList arrayList)
        {
            try
            {
                // Fills the day properties Value1 to Value7 by reflection. VitalSignValue
                // therefore needs a settable property of that name for each of the seven days, or
                // GetProperty returns null and the call throws.
                VitalSignValue vitalSignValue = new VitalSignValue();
                DateTime day = System.DateTime.Now;
                Type t = vitalSignValue.GetType();
                for (int j = 0; j < 7; j++)
                {
                    // Days after dtMax are left unset.
                    if (DateTime.Compare(this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + (double)j), dtMax) > 0)
                    {
                        break;
                    }
                    day = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + (double)j);
                    // Every matching record for the day writes to the same property, so the last
                    // one in list order wins. The only exception is the check-mark items, which
                    // write only when the value is "1".
                    foreach (Bq_brtzxxExtDTO obj in arrayList)
                    {
                        if (obj.Jlrq00 == day.ToString("yyyyMMdd") && signName.Equals(obj.Tzlbmc))
                        {
                            switch (signName)
                            {
                                case "睡眠":
                                case "饮食":
                                    // Only the text before the first '|' is shown. Example: "好|2"
                                    // shows "好".
                                    t.GetProperty("Value" + (j + 1)).SetValue(vitalSignValue, obj.Tznr00.Split(new char[] { '|' })[0], null);
                                    break;
                                case "心理护理":
                                case "分散注意力":
                                case "物理辅助":
                                case "音乐疗法":
                                case "中医疗法":
                                case "化疗":
                                case "放疗":
                                    // These items show a check mark only when the value is exactly
                                    // "1". Any other value leaves the cell as it was.
                                    if ("1".Equals(obj.Tznr00))
                                        t.GetProperty("Value" + (j + 1)).SetValue(vitalSignValue, "√", null);
                                    break;
                                case "长期":
                                case "临时":
                                case "副作用":
                                case "部位性质":
                                    // Spaces become line breaks, so "头部 刺痛" shows on two lines.
                                    string BWXZ = obj.Tznr00.Trim().Replace(" ", "\r\n");
                                    t.GetProperty("Value" + (j + 1)).SetValue(vitalSignValue, BWXZ, null);
                                    break;
                                case "签名":
                                    // Ids may be separated by '/' or ','. Each id is trimmed,
                                    // stripped of outer quotes, has any inner quote doubled, and
                                    // is wrapped in quotes. Example: "1001/1002" becomes
                                    // '1001','1002' in the IN list.
                                    string data = obj.Tznr00.Replace('/', ',');
                                    if (string.IsNullOrEmpty(data))
                                        break;
                                    StringBuilder idList = new StringBuilder();
                                    foreach (string id in data.Split(','))
                                    {
                                        string idValue = id.Trim().Trim('\'').Replace("'", "''");
                                        if (idValue == "")
                                            continue;
                                        if (idList.Length > 0)
                                            idList.Append(",");
                                        idList.Append("'").Append(idValue).Append("'");
                                    }
                                    // An empty id list skips the lookup. The query needs at least
                                    // one id.
                                    if (idList.Length == 0)
                                        break;
                                    ArrayList qzList = CommonHandler.getComboxList("ZWXM00", "ZWXM00", " BM_YGBM00", " where YGBH00 in(" + idList.ToString() + ") order by rownum desc", null, null, -1);

                                    string result = string.Empty;
                                    if (qzList != null && qzList.Count > 0)
                                    {
                                        foreach (NameValueEntity entity in qzList)
                                        {
                                            // Names from the staff table are joined one per line,
                                            // with a trailing newline.
                                            result += entity.Value + Environment.NewLine;
                                        }
                                        t.GetProperty("Value" + (j + 1)).SetValue(vitalSignValue, result, null);
                                    }
                                    break;
                            }
                        }
                    }
                }
                return vitalSignValue;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 床位流动信息DisPlay:流动方式和床号
        /// </summary>
        /// <returns></returns>
        private string DisplayCwldxx2()
        {
            // Builds the bed text for the displayed week, for example "01->05" when the patient
            // moved beds during it. Dates are compared as yyyyMMdd strings, which order correctly
            // because the width is fixed.
            string plsj1, plsj2, preday;
            try
            {
                //获取一周开始日期
                DateTime nowtime = this.dtInHospital.AddDays((this.weekNumber - 1) * 7);
                plsj1 = nowtime.ToString("yyyyMMdd");
                //获取一周结束日期
                nowtime = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + 6);
                plsj2 = nowtime.ToString("yyyyMMdd");

                //获取今天的日期
                nowtime = System.DateTime.Now;
                //减去7天
                nowtime = nowtime.AddDays(-7);
                preday = nowtime.ToString("yyyyMMdd");

                string changlist1 = "", changelist2 = "", chahao = "";
                if (this.resultBrldxx != null)
                {
                    ArrayList brldxxlist = (ArrayList)this.resultBrldxx;
                    bool ChaHaobl = false;
                    foreach (Bq_brldxxDTO brldxxDTO in brldxxlist)
                    {
                        if (brldxxDTO.Zyid00 == this.m_inHospitalId)
                        {
                            if (ChaHaobl == false)
                            {
                                // Until the first in-week row is seen, the latest earlier row that
                                // is neither "包床" nor "择日" sets the bed held before the week.
                                if (brldxxDTO.Qszt00 != "包床" && brldxxDTO.Qsrq00.CompareTo(plsj1) < 0 && brldxxDTO.Qszt00 != "择日")
                                    changlist1 = brldxxDTO.Ch0000;
                            }
                            if (brldxxDTO.Qszt00 != "包床" && (brldxxDTO.Qsrq00.CompareTo(plsj1) >= 0 && plsj2.CompareTo(brldxxDTO.Qsrq00) >= 0) && brldxxDTO.Qszt00 != "择日")
                            {
                                // The first in-week row starts the chain with the bed held before
                                // the week. Later rows add "->bed" only when the bed changes.
                                // Example: before the week "A-01", then "A-05" gives "01->05".
                                if (ChaHaobl == false)
                                {
                                    chahao = DisplayRycwh0(changlist1);
                                    changelist2 = changlist1;
                                }
                                //判断前面转床的床位不与现在的床位相同
                                if (changelist2 != brldxxDTO.Ch0000)
                                {
                                    changelist2 = brldxxDTO.Ch0000;
                                    if (chahao == "")
                                        chahao = DisplayRycwh0(changelist2);
                                    else
                                        chahao = chahao + "->" + DisplayRycwh0(changelist2);
                                }
                                ChaHaobl = true;
                            }
                        }
                    }
                    // With no move during the week, the bed held before the week is shown.
                    if (chahao == "")
                        chahao = DisplayRycwh0(changlist1);
                }
                return chahao;
            }
            catch (Exception ex)
            {
                // Errors are shown, and the header bed field then becomes empty.
                MessageBoxX.Show(ex.Message, ex.ToString(), "床位流动信息处理", MessageBoxIconX.Error);
            }
            return "";
        }
        /// <summary>
        /// DisPlay：床号处理
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        private string DisplayRycwh0(string ch)
        {
            try
            {
                if (ch != null && ch.Trim() != "")
                {
                    // When system parameter BQ_HLDSSYYMC (default "FJSRMYY") equals "SERMYY", the
                    // bed code is returned whole.
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                        return ch;
                    else
                    {
                        // Otherwise everything after the first '-' is kept: "3-12" gives "12" and
                        // "A-3-12" gives "3-12". With no '-', IndexOf returns -1 and the whole
                        // code is kept.
                        int index = ch.IndexOf("-");
                        int indexlength = ch.Length;
                        string chstring = ch.Substring(index + 1, indexlength - (index + 1));
                        return chstring;
                    }
                }
                else
                    return "";
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "床号处理", MessageBoxIconX.Error);
            }
            return "";
        }
        /// <summary>
        /// 科室变动信息DisPlay
        /// </summary>
        /// <returns></returns>
        private string DisplayKsChangeMess()
        {
            string plsj1, plsj2;
            try
            {
                //获取一周开始日期
                DateTime nowtime = this.dtInHospital.AddDays((this.weekNumber - 1) * 7);
                plsj1 = nowtime.ToString("yyyyMMdd");
                //获取一周结束日期
                nowtime = this.dtInHospital.AddDays((this.weekNumber - 1) * 7 + 6);
                plsj2 = nowtime.ToString("yyyyMMdd");

                string bqmc1, bqmc2, rtnBqmc;
                bqmc1 = "";
                bqmc2 = "";
                rtnBqmc = "";
                if (this.resultBrldxx != null)
                {
                    ArrayList brldxxlist = (ArrayList)this.resultBrldxx;
                    bool ChaHaobl = false;
                    foreach (Bq_brldxxDTO brldxxDTO in brldxxlist)
                    {
                        if (brldxxDTO.Zyid00 == this.m_inHospitalId)
                        {
                            // Rows that start on or before the week's first day set the ward name
                            // to fall back on, and the last such row wins.
                            if (brldxxDTO.Qsrq00.CompareTo(plsj1) <= 0)
                                bqmc1 = brldxxDTO.Bz0000;
                            // Only transfer-outs that end within the week or transfer-ins that
                            // start within it add to the chain.
                            if ((brldxxDTO.Jszt00 == "转出" && (brldxxDTO.Jsrq00.CompareTo(plsj1) >= 0 && plsj2.CompareTo(brldxxDTO.Jsrq00) >= 0)) || (brldxxDTO.Qszt00 == "转入" && (brldxxDTO.Qsrq00.CompareTo(plsj1) >= 0 && plsj2.CompareTo(brldxxDTO.Qsrq00) >= 0)))
                            {
                                // After the first hit, a pure transfer-out row is skipped, because
                                // the matching transfer-in already carries the new ward.
                                if (brldxxDTO.Jszt00 == "转出" && ChaHaobl != false && brldxxDTO.Qszt00 != "转入")
                                {
                                    continue;
                                }
                                if (rtnBqmc == "")
                                    rtnBqmc = brldxxDTO.Bz0000;
                                else
                                {
                                    // A name equal to the previous entry is not repeated in the
                                    // chain.
                                    if (bqmc2 != brldxxDTO.Bz0000)
                                        rtnBqmc = rtnBqmc + "->" + brldxxDTO.Bz0000;
                                }
                                ChaHaobl = true;
                                bqmc2 = brldxxDTO.Bz0000;
                            }
                        }
                    }
                }
                if (rtnBqmc == "")
                    return bqmc1;
                else
                    return rtnBqmc;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "科室变动信息处理", MessageBoxIconX.Error);
            }
            return "";
        }
        /// <summary>
        /// 入院诊断
        /// </summary>
        /// <returns></returns>
        private string GetRyzd()
        {
            try
            {
                string result = string.Empty;
                // Takes category '2' diagnoses ordered by plxh00 and returns the Name of the first
                // row. When there is none it returns an empty string, which FillPatientInfo
                // replaces with the DTO's diagnosis.
                ArrayList list = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '2' and ZYID00 = " + m_inpatient.Zyid00 + " order by plxh00", null, null, -1);
                if (list != null && list.Count > 0)
                {
                    NameValueEntity enity = (NameValueEntity)list[0];
                    result = enity.Name;
                }
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
