/*
 * Shows a partogram for one inpatient in a `UCPartogram.PartogramReport` and lets staff enter
 * records, page through them and print the current view. `ReBind` drives a full load.
 * `InitDataSource` fills the category dictionary and `resultList`. `ReadConfig` pushes ini
 * settings into the chart and into the mode fields. `FillPatientInfo` sets the header.
 * `InitVitalSignData` turns each record into an hourly table entry and into chart points, using
 * `GetCheckTime` and `GetXUnitValue` for time offsets. `InitDataSource` must run before
 * `InitVitalSignData`, and `ReadConfig` before `FillPatientInfo`, because each reads state the
 * earlier one sets. Paging moves `PageCount` in steps of 24 table entries, and printing copies the
 * chart control onto one page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 产程图
    /// </summary>
    public partial class CtrlPartogramReport : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// ini file that `ReadConfig` reads every key from, all under the `BaseSetting` section.
        /// </summary>
        private const String configFileName = "PartogramReport.ini";
        /// <summary>
        /// Patient whose data is shown; replaced by `ReBind` and read by every loader, so it must
        /// be set before any load runs.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO Inpatient;
        private ClininalNursingHandler handler;
        /// <summary>
        /// Records for the current patient, rebuilt by `InitDataSource` and consumed only by
        /// `InitVitalSignData`.
        /// </summary>
        private ArrayList resultList = new ArrayList();
        /// <summary>
        /// Zero-based page index passed to the chart; 0 is the first page and each page covers 24
        /// table entries.
        /// </summary>
        private int PageCount = 0;
        /// <summary>
        /// Mode fields keep these defaults when the matching ini key is empty; `ReadConfig`
        /// overwrites them only with non-empty values.
        /// </summary>
        private String CheckTimeShowTimeMode = "0";
        private String FHBShowTimeMode = "0";
        private String IsFetalHeadAutoLinkToBirthTimePoin = "1";
        private String IsNeedToInputGravidityAndParity = "0";
        /// <summary>
        /// Category value used both in the dictionary filter in `InitDataSource` and in the query
        /// DTO's `Hldlb0`, so the two stay consistent.
        /// </summary>
        private const String hldlb0 = "86";
        /// <summary>
        /// Maps category name to category id. It is filled once per load and never cleared, so
        /// entries carry over between refreshes and patients. It is also handed to `FrmYccInput`.
        /// </summary>
        private Dictionary<String, String> dicTzlb = new Dictionary<string, string>();

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="inpatient"></param>
        public CtrlPartogramReport(Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            // `InitComponent` must run first so `btnEdit` exists before the second constructor
            // disables it.
            InitializeComponent();
            this.Inpatient = inpatient;
            this.handler = new ClininalNursingHandler();
        }
        public CtrlPartogramReport(Vw_bq_zybrlb_ydhlDTO inpatient, String zkhld0)
        {
            InitializeComponent();
            this.Inpatient = inpatient;
            this.handler = new ClininalNursingHandler();
            // Any value of `zkhld0` other than "1", including null, leaves entry enabled.
            if (zkhld0 == "1") this.btnEdit.Enabled = false;
        }

        #region 录入数据
        /// <summary>
        /// 录入产程图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmPartogramReportEntry ext = new FrmPartogramReportEntry(this.Inpatient))
                {
                    // The refresh runs whatever the dialog returns, so data saved in the entry
                    // form shows up at once.
                    ext.ShowDialog();
                    btnRefresh_Click(null, null);
                }

            }
            catch (Exception ex)
            {
                // Errors from the form or the reload are reported here and not rethrown, so the
                // control stays usable.
                MessageBoxX.Show(ex.Message, ex.ToString(), "录入", MessageBoxIconX.Error);
                
            }
        }
        #endregion

        #region 载入画面事件
        /// <summary>
        /// 载入画面事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPartogramReport_Load(object sender, EventArgs e)
        {
            try
            {
                // With `OriginAtMargins` true, the page Graphics origin sits at the top-left
                // margin, so drawing at (0,0) in `printDocument1_PrintPage` lands inside the
                // 30-unit margins.
                this.printDocument1.OriginAtMargins = true;
                this.pageSetupDialog1.EnableMetric = true;
                // `PaperSize` is in hundredths of an inch: 827 by 1169 is 8.27 by 11.69 inches,
                // which is A4. The margins of 30 below are 0.3 inch.
                this.pageSetupDialog1.PageSettings.PaperSize = new PaperSize("A4", 827, 1169);
                this.pageSetupDialog1.PageSettings.Margins.Left = 30;
                this.pageSetupDialog1.PageSettings.Margins.Top = 30;
                // `PageCount` is still 0 here, so the chart starts on its first page; data itself
                // is loaded later through `ReBind`.
                this.partogramReport1.SetPageCount(this.PageCount);
            }
            catch (ServiceException sex)
            {
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "画面载入", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "画面载入", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog shares `printDocument1`, so the printer the user picks is the one
                // `Print` uses; Cancel prints nothing.
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印", MessageBoxIconX.Error);
                
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Snapshots the chart as it is on screen, meaning the current page only.
            // `HasMorePages` is never set, so each job prints one page. At the designer size of
            // 771 by 1124 pixels, drawn in the default hundredth-inch units, the image spans 7.71
            // by 11.24 inches. Offset by the 0.3-inch margin it fits within A4 (8.01 by 11.54
            // inside 8.27 by 11.69).
            Bitmap bitmap = new Bitmap(this.partogramReport1.Width, this.partogramReport1.Height);
            this.partogramReport1.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            e.Graphics.DrawImage(bitmap, 0, 0, bitmap.Width, bitmap.Height);

        }
        #endregion

        #region 刷新
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Refresh reloads records and redraws the chart but does not reread the ini file
                // or patient header; those change only through `ReBind`. `PageCount` is also left
                // as it was.
                InitDataSource();
                InitVitalSignData();
            }
            catch (ServiceException sex)
            {
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "刷新", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "刷新", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 重绑
        /// <summary>
        /// 重新绑定产程图
        /// </summary>
        /// <param name="currInpatient"></param>
        public void ReBind(Vw_bq_zybrlb_ydhlDTO currInpatient)
        {
            // Assigned before the try, so even if a later step fails the control keeps the new
            // patient for subsequent refreshes.
            Inpatient = currInpatient;
            try
            {
                //初始化数据源
                InitDataSource();
                //读取配置
                ReadConfig();
                //填充病人信息
                FillPatientInfo();
                //绑定产程图数据
                InitVitalSignData();
            }
            catch (ServiceException sex)
            {
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "重绑数据", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "重绑数据", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 读取配置文件
        /// <summary>
        /// 读取配置文件
        /// </summary>
        private void ReadConfig()
        {
            try
            {
                string title = string.Empty;
                string subTitle = string.Empty;
                string cervixCordonHour = string.Empty;
                string naturalBirthLindColor = string.Empty;
                string cervixCordonLindDashStyle = string.Empty;
                string isShowElectronicSignature = string.Empty;
                string hoursTitleShowMode = string.Empty;
                string checkTimeShowTimeMode = string.Empty;
                string fHBShowTimeMode = string.Empty;
                string isFetalHeadAutoLinkToBirthTimePoin = string.Empty;
                string isNeedToInputGravidityAndParity = string.Empty;

                // Each key missing from the ini comes back as a value that the checks below treat
                // as "not set", leaving the chart's or field's current value in place.
                subTitle = CommonUtil.ReadValue("BaseSetting", "subTitle", configFileName);
                title = CommonUtil.ReadValue("BaseSetting", "title", configFileName);
                cervixCordonHour = CommonUtil.ReadValue("BaseSetting", "cervixCordonHour", configFileName);
                naturalBirthLindColor = CommonUtil.ReadValue("BaseSetting", "naturalBirthLindColor", configFileName);
                cervixCordonLindDashStyle = CommonUtil.ReadValue("BaseSetting", "cervixCordonLindDashStyle", configFileName);
                isShowElectronicSignature = CommonUtil.ReadValue("BaseSetting", "isShowElectronicSignature", configFileName);
                checkTimeShowTimeMode = CommonUtil.ReadValue("BaseSetting", "checkTimeShowTimeMode", configFileName);
                fHBShowTimeMode = CommonUtil.ReadValue("BaseSetting", "FHBShowTimeMode", configFileName);
                isFetalHeadAutoLinkToBirthTimePoin = CommonUtil.ReadValue("BaseSetting", "isFetalHeadAutoLinkToBirthTimePoin", configFileName);
                hoursTitleShowMode = CommonUtil.ReadValue("BaseSetting", "hoursTitleShowMode", configFileName);
                isNeedToInputGravidityAndParity = CommonUtil.ReadValue("BaseSetting", "isNeedToInputGravidityAndParity", configFileName);
                int CervixCordonHour = 0;
                // A non-numeric or empty hour value skips the setter, so the chart keeps its own
                // default.
                if (int.TryParse(cervixCordonHour, out CervixCordonHour))
                    this.partogramReport1.SetCervixCordonHour(CervixCordonHour);
                if (!string.IsNullOrEmpty(cervixCordonLindDashStyle))
                    this.partogramReport1.SetCervixCordonLindDashStyle(cervixCordonLindDashStyle);
                if (!string.IsNullOrEmpty(naturalBirthLindColor))
                    this.partogramReport1.NaturalBirthLindColor = naturalBirthLindColor;
                if (!string.IsNullOrEmpty(isShowElectronicSignature))
                    this.partogramReport1.IsShowElectronicSignature = isShowElectronicSignature;
                if (!string.IsNullOrEmpty(checkTimeShowTimeMode))
                    this.CheckTimeShowTimeMode = checkTimeShowTimeMode;
                // The field is pushed even when the ini value was empty, so the chart always
                // receives either the configured mode or the default "0".
                this.partogramReport1.CheckTimeShowTimeMode = CheckTimeShowTimeMode;
                if (!string.IsNullOrEmpty(fHBShowTimeMode))
                    this.FHBShowTimeMode = fHBShowTimeMode;
                this.partogramReport1.FHBShowTimeMode = fHBShowTimeMode;
                if (!string.IsNullOrEmpty(isFetalHeadAutoLinkToBirthTimePoin))
                    this.IsFetalHeadAutoLinkToBirthTimePoin = isFetalHeadAutoLinkToBirthTimePoin;
                if (!string.IsNullOrEmpty(hoursTitleShowMode))
                    this.partogramReport1.SetHoursTitleShowMode(hoursTitleShowMode);
                if(!string.IsNullOrEmpty(isNeedToInputGravidityAndParity))
                    this.IsNeedToInputGravidityAndParity = isNeedToInputGravidityAndParity;
                this.partogramReport1.IsNeedToInputGravidityAndParity = IsNeedToInputGravidityAndParity;
                // The gravidity/parity button is shown only when the setting is exactly "1";
                // `FillPatientInfo` uses the same test to decide whether to query those values.
                if ("1".Equals(IsNeedToInputGravidityAndParity))
                    this.btnYcc.Visible = true;
                else
                    this.btnYcc.Visible = false;

                // Title and subtitle are set unconditionally, so empty ini values clear any title
                // the chart had.
                this.partogramReport1.SetTitle(title, subTitle);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 初始化数据源
        /// <summary>
        /// 初始化数据源
        /// </summary>
        private void InitDataSource()
        {
            try
            {
                // `resultList` is reset before loading.
                resultList = new ArrayList();
                //初始化字典
                ArrayList dataSource = CommonHandler.getComboxList("tzlbmc", "tzlbid", "bq_tzlb00", "where hldlb0='86'", null, null, -1);
                // A null or empty dictionary result leaves `dicTzlb` as it was, and the lookups
                // below then yield empty ids.
                if (dataSource != null && dataSource.Count > 0)
                {
                    foreach (NameValueEntity nv in dataSource)
                    {
                        // On duplicate names the first id seen is kept, including ids from earlier
                        // loads, since the dictionary is never cleared.
                        if (!this.dicTzlb.ContainsKey(nv.Name))
                            this.dicTzlb.Add(nv.Name, Convert.ToString(nv.Value));
                    }
                }
                string yczlbid = string.Empty;
                string cczlbid = string.Empty;

                // If a name is absent its id stays empty. For example, ids 12 and 13 give `Dybz00`
                // = "'12','13'", while two missing ids give "'',''".
                if (this.dicTzlb.ContainsKey("孕次"))
                    yczlbid = this.dicTzlb["孕次"];
                if (this.dicTzlb.ContainsKey("产次"))
                    cczlbid = this.dicTzlb["产次"];
                //加载此分类分组下的数据
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                // The inpatient id travels as a string in `Dw0000`; `Hldlb0` and the quoted id
                // list in `Dybz00` narrow the request to these two categories' group.
                dto.Dw0000 = Convert.ToString(Inpatient.Zyid00);
                dto.Hldlb0 = hldlb0;
                dto.Dybz00 = string.Format("'{0}','{1}'", yczlbid, cczlbid);
                // resultList is emptied first, so on an error the message is shown and logged and
                // no earlier records stay in place.
                resultList = handler.GetBrtzxxByDateTime(dto, "");
            }
            catch (ServiceException sex)
            {
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "加载数据源", MessageBoxIconX.Error);
                SystemUtil.LogError(sex, "");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "加载数据源", MessageBoxIconX.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 填充病人信息
        /// <summary>
        /// 填充病人信息
        /// </summary>
        private void FillPatientInfo()
        {
            try
            {
                // Bed number comes from `Rycwh0`; gravidity and parity are filled only when that
                // input is enabled, otherwise they are left unset in the header.
                UCPartogram.PatientInfo patientInfo = new UCPartogram.PatientInfo();
                patientInfo.Xm0000 = Inpatient.Xm0000;
                patientInfo.Zyh000 = Inpatient.Zyh000;
                patientInfo.Ch0000 = Inpatient.Rycwh0;
                if ("1".Equals(this.IsNeedToInputGravidityAndParity))
                {
                    StringBuilder sqlBuilder = new StringBuilder();
                    sqlBuilder.AppendFormat(" select A.ID0000,A.TZNR00,B.TZLBMC ");
                    sqlBuilder.AppendFormat("   from BQ_BRTZXX A,BQ_TZLB00 B");
                    sqlBuilder.AppendFormat("  where A.TZLBID = B.TZLBID");
                    sqlBuilder.AppendFormat("    and B.TZLBMC in ('孕次','产次')");
                    sqlBuilder.AppendFormat("    and B.HLDLB0='86'");
                    sqlBuilder.AppendFormat("    and A.ZYID00={0}", Inpatient.Zyid00);
                    // Pulls every gravidity and parity record for this patient. If several rows
                    // share a name, the loop keeps the last one returned.
                    DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sqlBuilder.ToString());
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            if ("孕次".Equals(Convert.ToString(dr["TZLBMC"])))
                            {
                                patientInfo.Yc0000 = Convert.ToString(dr["TZNR00"]);
                            }
                            else if ("产次".Equals(Convert.ToString(dr["TZLBMC"])))
                            {
                                patientInfo.Cc0000 = Convert.ToString(dr["TZNR00"]);
                            }
                        }
                    }
                }
                // Set even when no rows were found, so the header is redrawn with whatever values
                // were assigned.
                partogramReport1.SetPatientInfo(patientInfo);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 绑定产程图数据
        /// <summary>
        /// 绑定产程图数据
        /// </summary>
        private void InitVitalSignData()
        {
            try
            {
                // Cleared first so that repeated refreshes or rebinds do not stack points and
                // table entries from earlier loads.
                partogramReport1.ClearData();
                if (resultList != null && resultList.Count > 0)
                {
                    string firstCheckTime = string.Empty;
                    decimal lastCervixValue = 0;
                    string lastCervixValueJlrqsj = string.Empty;
                    string Clm8605 = string.Empty;
                    for (int i = 0; i < resultList.Count; i++)
                    {
                        // `resultList` must hold `Bq_brtzxxExtDTO` items, otherwise the cast
                        // throws and the exception leaves this method.
                        Bq_brtzxxExtDTO item = (Bq_brtzxxExtDTO)resultList[i];
                        //检查时间=记录时间 - 首次宫缩时间
                        if (!string.IsNullOrEmpty(item.Clm8601) && string.IsNullOrEmpty(firstCheckTime))//取第一个存在宫缩时间的值
                        {
                            // The first record in list order with a non-empty `Clm8601` fixes the
                            // time origin for every later offset; records before it are skipped by
                            // the `continue` below.
                            firstCheckTime = item.Clm8601;
                            //第一次宫缩时间
                            this.partogramReport1.SetFisrtContractionsTime(firstCheckTime);
                        }
                        if (string.IsNullOrEmpty(firstCheckTime))
                            continue;
                        // Whole hours since the origin, which doubles as the target index of this
                        // record's table entry.
                        int checkTime = GetCheckTime(firstCheckTime, item.Jlrqsj);


                        //检查时间在绘图中没有时，添加空对象
                        int signInformationsCount = partogramReport1.GetSignsInfomationsCount();
                        // Pads with empty entries so this record lands at its hour slot. For
                        // example, with 2 entries and `checkTime` 5, three blanks are added and
                        // the record becomes entry 6 (index 5). If `checkTime` is not above the
                        // count, for example two records in the same hour, the entry is simply
                        // appended.
                        if (checkTime > signInformationsCount)
                        {
                            int checkSpace = checkTime - signInformationsCount;//相差小时数
                            for (int j = 0; j < checkSpace; j++)
                            {
                                UCPartogram.VitalSignsInfo info = new UCPartogram.VitalSignsInfo();
                                this.partogramReport1.AddSignsInfo(info);
                            }
                        }



                        UCPartogram.VitalSignsInfo signInfo = new UCPartogram.VitalSignsInfo();
                        // Takes the first five characters of `Jlsj00`, for example "10:40". Mode
                        // "0" shows it as "10 ; 40"; any other mode shows "10:40". `Jlsj00` must
                        // be at least five characters long or `Substring` throws.
                        signInfo.SignValue0 = "0".Equals(CheckTimeShowTimeMode)==true ? item.Jlsj00.Substring(0, 5).Replace(":", " ; ") : item.Jlsj00.Substring(0, 5);
                        signInfo.SignValue1 = item.Clm8606;
                        signInfo.SignValue2 = item.Clm8605;
                        signInfo.SignValue3 = item.Clm8607;
                        signInfo.SignValue4 = item.Clm8608;
                        signInfo.SignValue5 = item.Clm8609;
                        signInfo.SignValue6 = item.Clm8610;
                        signInfo.SignValue7 = item.Clm8611;
                        signInfo.SignValue8 = item.Clm8612;
                        //签名已改为员工姓名
                        signInfo.SignValue9 = this.GetZwxm00ByYgbh00(Convert.ToInt64(item.Clm8600));
                        // The name lookup runs one query per record; `Lrres1` is passed through as
                        // the signature data, and the chart decides whether to show it from
                        // `IsShowElectronicSignature`.
                        signInfo.ElectronicSignature = item.Lrres1;
                        this.partogramReport1.AddSignsInfo(signInfo);

                        //画宫颈线
                        decimal CervixValue = 0;
                        // An unparsable `Clm8603` leaves `CervixValue` at 0, which never anchors
                        // the line.
                        decimal.TryParse(item.Clm8603, out CervixValue);
                        // Anchors the cervix line once, at the first record whose value is 3 or
                        // more. After that `lastCervixValue` is positive, so later records never
                        // move the anchor.
                        if (CervixValue >= 3 && lastCervixValue <= 0)
                        {
                            lastCervixValue = CervixValue;
                            lastCervixValueJlrqsj = item.Jlrqsj;
                            this.partogramReport1.SetCervixCordonPoint(lastCervixValue, this.GetXUnitValue(firstCheckTime, lastCervixValueJlrqsj));
                        }
                        //胎头
                        if (!string.IsNullOrEmpty(item.Clm8602) && string.IsNullOrEmpty(item.Clm8604))
                            this.partogramReport1.AddFetalHeadPoint(Convert.ToDecimal(item.Clm8602), item.Jlsj00, this.GetXUnitValue(firstCheckTime, item.Jlrqsj), UCPartogram.BirthType.None);
                        //宫颈口
                        if (!string.IsNullOrEmpty(item.Clm8603) && string.IsNullOrEmpty(item.Clm8604))
                            this.partogramReport1.AddCervixPoint(Convert.ToDecimal(item.Clm8603), item.Jlsj00, this.GetXUnitValue(firstCheckTime, item.Jlrqsj), UCPartogram.BirthType.None);
                        //分娩类型
                        if (!string.IsNullOrEmpty(item.Clm8604))
                        {
                            // Natural birth plots the cervix at 10 at the delivery time. If the
                            // auto-link setting is "1", it also plots the fetal head at 5 there.
                            if (item.Clm8604.Contains("顺产"))
                            {
                                this.partogramReport1.AddCervixPoint(10, item.Jlsj00, this.GetXUnitValue(firstCheckTime, item.Jlrqsj), UCPartogram.BirthType.Yes);
                                if ("1".Equals(this.IsFetalHeadAutoLinkToBirthTimePoin))
                                    this.partogramReport1.AddFetalHeadPoint(5, item.Jlsj00, this.GetXUnitValue(firstCheckTime, item.Jlrqsj), UCPartogram.BirthType.Yes);
                            }
                            else if (item.Clm8604.Contains("剖宫产"))
                            {
                                // Caesarean and forceps records reuse the previous record's fetal
                                // head and cervix readings, plotted at this record's time. A
                                // delivery record at index 0 has no predecessor and draws nothing.
                                if (i > 0)
                                {
                                    Bq_brtzxxExtDTO lastInfo = (Bq_brtzxxExtDTO)resultList[i - 1];
                                    if (!string.IsNullOrEmpty(lastInfo.Clm8602))
                                        this.partogramReport1.AddFetalHeadPoint(Convert.ToDecimal(lastInfo.Clm8602), item.Jlsj00, this.GetXUnitValue(firstCheckTime, item.Jlrqsj), UCPartogram.BirthType.SectionDelivery);
                                    // Unlike the fetal head, the cervix value is converted without
                                    // an emptiness check.
                                    this.partogramReport1.AddCervixPoint(Convert.ToDecimal(lastInfo.Clm8603), item.Jlsj00, this.GetXUnitValue(firstCheckTime, item.Jlrqsj), UCPartogram.BirthType.SectionDelivery);
                                }
                            }
                            else if (item.Clm8604.Contains("产钳"))
                            {
                                if (i > 0)
                                {
                                    Bq_brtzxxExtDTO lastInfo = (Bq_brtzxxExtDTO)resultList[i - 1];
                                    if (!string.IsNullOrEmpty(lastInfo.Clm8602))
                                        this.partogramReport1.AddFetalHeadPoint(Convert.ToDecimal(lastInfo.Clm8602), item.Jlsj00, this.GetXUnitValue(firstCheckTime, item.Jlrqsj), UCPartogram.BirthType.ForcepsDelivery, "0");
                                    // Forceps gets two fetal head points at the same x: the
                                    // previous reading flagged "0" and a fixed 5 flagged "1".
                                    this.partogramReport1.AddFetalHeadPoint(5, item.Jlsj00, this.GetXUnitValue(firstCheckTime, item.Jlrqsj), UCPartogram.BirthType.ForcepsDelivery, "1");
                                }
                            }
                        }
                    }

                }
                // Runs even with no records, so a cleared chart is redrawn empty.
                this.partogramReport1.BindData();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 得到时间差值
        /// </summary>
        /// <param name="glgssj"></param>
        /// <param name="jlrqsj"></param>
        /// <returns></returns>
        private int GetCheckTime(string glgssj, string jlrqsj)
        {
            try
            {
                // Times are parsed exactly, with the invariant culture, in two different layouts:
                // the origin as "yyyy-MM-dd HH:mm:ss" and the record as "yyyyMMdd HH:mm". Any
                // other layout throws `FormatException`.
                DateTime date = DateTime.ParseExact(glgssj, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                DateTime d2 = DateTime.ParseExact(jlrqsj, "yyyyMMdd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                TimeSpan t = d2 - date;
                // Rounds total hours with `Math.Round`, which sends halves to the even neighbour.
                // For example, 08:00:00 to 10:40 the same day is 2.67 hours and gives 3; 2.5 hours
                // gives 2; and 3.5 hours gives 4. Records before the origin give negative values.
                return (int)Math.Round(t.TotalHours, 0);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取X轴坐标十分钟
        /// </summary>
        /// <param name="glgssj"></param>
        /// <param name="jlrqsj"></param>
        /// <returns></returns>
        private int GetXUnitValue(string glgssj, string jlrqsj)
        {
            try
            {
                DateTime date = DateTime.ParseExact(glgssj, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                DateTime d2 = DateTime.ParseExact(jlrqsj, "yyyyMMdd HH:mm", System.Globalization.CultureInfo.InvariantCulture);
                TimeSpan t = d2 - date;
                // Same parsing as `GetCheckTime`, but counts ten-minute steps, which the chart
                // uses as x positions. For example, 08:00:00 to 10:40 is 160 minutes, giving 16,
                // and 25 minutes gives 2 because the half rounds to even.
                return (int)Math.Round(t.TotalMinutes / 10, 0);
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Looks up a staff name by staff number and returns the first match's name, or an empty
        /// string when nothing matches.
        /// </summary>
        private string GetZwxm00ByYgbh00(long ygbh00)
        {
            try
            {
                String name = String.Empty;
                ArrayList dataSource = CommonHandler.getComboxList("ZWXM00", "ZWXM00", "BM_YGBM00", " where YGBH00=" + ygbh00, null, null, -1);
                if (dataSource != null && dataSource.Count > 0)
                {
                    name = ((NameValueEntity)dataSource[0]).Name;
                }
                return name;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 上一页
        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrePage_Click(object sender, EventArgs e)
        {
            try
            {
                // Page 0 is the first page, so stepping back stops there with a notice.
                if (PageCount == 0)
                {
                    MessageBox.Show("已是第一页！", "产程图", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The current page's table entries are cleared before the index changes, so
                // `BindData` draws only the new page.
                this.partogramReport1.ClearFormSignsInfo();
                PageCount--;
                this.partogramReport1.SetPageCount(PageCount);
                this.partogramReport1.BindData();
            }
            catch (ServiceException sex)
            {
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "上一页", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "上一页", MessageBoxIconX.Error);
            }

        }
        #endregion

        #region 下一页
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            try
            {
                int infoCount = this.partogramReport1.GetSignsInfomationsCount();
                // Integer division gives the last page index. For example, 30 entries give 30 / 24
                // = 1, so pages 0 and 1 are reachable and a request beyond page 1 stops with a
                // notice.
                if (PageCount == infoCount / 24)
                {
                    MessageBox.Show("已是最后一页！", "产程图", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.partogramReport1.ClearFormSignsInfo();
                PageCount++;
                this.partogramReport1.SetPageCount(PageCount);
                this.partogramReport1.BindData();
            }
            catch (ServiceException sex)
            {
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "下一页", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "下一页", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 孕次产次录入
        /// <summary>
        /// 孕次产次录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYcc_Click(object sender, EventArgs e)
        {
            try
            {
                // The form receives the patient id and the shared name-to-id dictionary, so it
                // needs a prior load to have filled `dicTzlb`.
                using (FrmYccInput input = new FrmYccInput())
                {
                    input.Zyid00 = Convert.ToInt32(Inpatient.Zyid00);
                    input.DicTzlb = this.dicTzlb;
                    // Only an OK result refreshes the header; the chart data itself is not
                    // reloaded.
                    if (input.ShowDialog() == DialogResult.OK)
                        this.FillPatientInfo();
                }
            }
            catch (ServiceException sex)
            {
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "孕次产次录入", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "孕次产次录入", MessageBoxIconX.Error);
            }
        }
        #endregion
    }
}
