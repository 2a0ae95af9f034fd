/*
 * Lays out a pain-assessment sheet with patient header labels, seven day columns of dates and
 * hospital-day counts, a pain-score chart, and grids of value labels and check boxes. Callers fill
 * in the header and the settings, then queue day entries with AddInspectInfo and chart points with
 * AddTTQDPoint. BindData then writes the day labels in pnInspect and calls BindChartData, which
 * hands the queued points to ctrlAnimalHeat2. SetVitalSignData and BindPainEvaluationBaseItemData
 * write straight into controls that they find by Name, so control names act as the data keys.
 * ClearData resets the queued lists, the chart, the date Tags and the value controls before
 * another page is loaded; every catch block rethrows to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UCAnimalHeat;
using System.Reflection;

using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 疼痛评估单
    /// </summary>
    public partial class UcPainEvaluationNursing : UserControl
    {
        #region 私有字段/属性

        /// <summary>
        /// 测量时间
        /// </summary>
        private int[] TimeSpan = new int[] { 4, 8, 12, 14, 16, 20, 24 };

        /// <summary>
        /// 图标方案
        /// </summary>
        private int SymbolScheme = 1;

        /// <summary>
        /// 总页数
        /// </summary>
        private int PageCount;

        /// <summary>
        /// 检查日期记录
        /// </summary>
        private List<InspectInfo> InspectInfomations = new List<InspectInfo>();

        /// <summary>
        /// 图标数据
        /// </summary>
        private List<ListSymbolPoint> ListTTQDSource = new List<ListSymbolPoint>();    // 显示不同形状的数据

        /// <summary>
        /// 图表显示数据
        /// </summary>
        private ListSymbolPoint TTQDPoints = new ListSymbolPoint(UCAnimalHeat.ValueType.体温);

        /// <summary>
        /// 用药后的数据
        /// </summary>
        private ListSymbolPoint YYHTTPoints = new ListSymbolPoint(UCAnimalHeat.ValueType.体温);

        /// <summary>
        /// 疼痛评估数据
        /// </summary>
        private ListSymbolPoint TTPGPoints = new ListSymbolPoint(UCAnimalHeat.ValueType.体温);

        // 链接线
        private LinkLine lnUp = new LinkLine(LinkType.Break, Color.Blue);
        /// <summary>
        /// Red broken line, shared by pain type 1 (疼痛缓解) and type 3 (疼痛转移) in AddTTQDPoint; lnUp,
        /// the blue broken line above, is used for type 2 (疼痛残留).
        /// </summary>
        private LinkLine lnDrug = new LinkLine(LinkType.Break, Color.Red);
        /// <summary>
        /// Blue double line, used for type 0 (疼痛) points.
        /// </summary>
        private LinkLine lnNormal = new LinkLine(LinkType.DoubleLine, Color.Blue);
        private LinkLine lnNone = new LinkLine(LinkType.NoLine, Color.Red);

        #endregion

        #region 控件

        /// <summary>
        /// Several methods below find these controls by Name string (lbRQn, lbZYRSn, names
        /// containing _VALUE, ckb_ and txt_ prefixes, pnl_ttpgff_ panels). Renaming one in the
        /// designer makes those lookups miss without any error.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lbTitle;
        private Label lbSubTitle;
        private Panel panel1;
        private Label lblRYRQSJ;
        private Label lblBQ;
        private Label label6;
        private Label lblKB;
        private Label lblNL;
        private Label lblXB;
        private Label label7;
        private Label label5;
        private Label label4;
        private Label lblZYZD;
        private Label label2;
        private Label label1;
        private Label lblZYH;
        private Label lblXM;
        private Label lblCH;
        private Label label9;
        private Label label8;
        private Label label3;
        private Panel panel2;
        private Panel pnlTTPG;
        private Label label10;
        private Panel panel4;
        private Label label48;
        private Label label46;
        private Label label45;
        private Panel pnlTTPG_RQBT;
        /// <summary>
        /// Holds the per-day labels lbRQ1..lbRQ7 and lbZYRS1..lbZYRS7. BindData and
        /// ClearDateTimeControlTag match them by Name, not through these fields.
        /// </summary>
        private Panel pnInspect;
        private Label lbRQ7;
        private Label lbZYRS7;
        private Label lbRQ6;
        private Label lbZYRS6;
        private Label lbRQ5;
        private Label lbZYRS5;
        private Label lbRQ4;
        private Label lbZYRS4;
        private Label lbRQ3;
        private Label lbZYRS3;
        private Label lbRQ2;
        private Label lbZYRS2;
        private Label lbZYRS1;
        private Label lbRQ1;
        private Panel panel5;
        /// <summary>
        /// Each of the seven day columns gets the same hour array and symbol scheme from
        /// SetTimeSpan.
        /// </summary>
        private CtrlTimeSpan ctrlTimeSpan7;
        private CtrlTimeSpan ctrlTimeSpan6;
        private CtrlTimeSpan ctrlTimeSpan5;
        private CtrlTimeSpan ctrlTimeSpan4;
        private CtrlTimeSpan ctrlTimeSpan3;
        private CtrlTimeSpan ctrlTimeSpan2;
        private CtrlTimeSpan ctrlTimeSpan1;
        /// <summary>
        /// Searched recursively by BindTTPGJBX for ckb_/txt_ controls. Its direct child panels
        /// named pnl_ttpgff_ are also scanned for the default-check rule in
        /// BindPainEvaluationBaseItemData.
        /// </summary>
        private Panel pnlTTPG_JBX;
        /// <summary>
        /// Chart that draws ListTTQDSource. Its Times come from SetTimeSpan.
        /// </summary>
        private CtrlAnimalHeat ctrlAnimalHeat2;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label19;
        private Panel pnlHLGC;
        private Label label17;
        private Panel pnlHLGC_content;
        /// <summary>
        /// Value labels follow the pattern prefix_FIELD_VALUEn, where n is the day column.
        /// SetVitalSignData builds names of this shape, and ClearPanelData blanks any label whose
        /// name contains _VALUE.
        /// </summary>
        private Label lbl_HLGC_YS_VALUE7;
        private Label lbl_HLGC_YS_VALUE6;
        private Label label52;
        private Label lbl_HLGC_YS_VALUE5;
        private Label lbl_HLGC_YS_VALUE4;
        private Label lbl_HLGC_YS_VALUE3;
        private Label lbl_HLGC_YS_VALUE2;
        private Label lbl_HLGC_YS_VALUE1;
        private Label lbl_HLGC_SM_VALUE7;
        private Label lbl_HLGC_SM_VALUE6;
        private Label label41;
        private Label lbl_HLGC_SM_VALUE5;
        private Label lbl_HLGC_SM_VALUE4;
        private Label lbl_HLGC_SM_VALUE3;
        private Label lbl_HLGC_SM_VALUE2;
        private Label lbl_HLGC_SM_VALUE1;
        private Panel pnlHLCS;
        private Panel pnlHLCS_content;
        private Label lbl_HLCS_FSZYL_VALUE7;
        private Label lbl_HLCS_FSZYL_VALUE6;
        private Label label60;
        private Label lbl_HLCS_FSZYL_VALUE5;
        private Label lbl_HLCS_FSZYL_VALUE4;
        private Label lbl_HLCS_FSZYL_VALUE3;
        private Label lbl_HLCS_FSZYL_VALUE2;
        private Label lbl_HLCS_FSZYL_VALUE1;
        private Label lbl_HLCS_XLHL_VALUE7;
        private Label lbl_HLCS_XLHL_VALUE6;
        private Label label68;
        private Label lbl_HLCS_XLHL_VALUE5;
        private Label lbl_HLCS_XLHL_VALUE4;
        private Label lbl_HLCS_XLHL_VALUE3;
        private Label lbl_HLCS_XLHL_VALUE2;
        private Label lbl_HLCS_XLHL_VALUE1;
        private Label label74;
        private Label lbl_HLCS_ZYLF_VALUE7;
        private Label lbl_HLCS_ZYLF_VALUE6;
        private Label label93;
        private Label lbl_HLCS_ZYLF_VALUE5;
        private Label lbl_HLCS_ZYLF_VALUE4;
        private Label lbl_HLCS_ZYLF_VALUE3;
        private Label lbl_HLCS_ZYLF_VALUE2;
        private Label lbl_HLCS_ZYLF_VALUE1;
        private Label lbl_HLCS_YYLF_VALUE7;
        private Label lbl_HLCS_YYLF_VALUE6;
        private Label label85;
        private Label lbl_HLCS_YYLF_VALUE5;
        private Label lbl_HLCS_YYLF_VALUE4;
        private Label lbl_HLCS_YYLF_VALUE3;
        private Label lbl_HLCS_YYLF_VALUE2;
        private Label lbl_HLCS_YYLF_VALUE1;
        private Label lbl_HLCS_WLFZ_VALUE7;
        private Label lbl_HLCS_WLFZ_VALUE6;
        private Label label77;
        private Label lbl_HLCS_WLFZ_VALUE5;
        private Label lbl_HLCS_WLFZ_VALUE4;
        private Label lbl_HLCS_WLFZ_VALUE3;
        private Label lbl_HLCS_WLFZ_VALUE2;
        private Label lbl_HLCS_WLFZ_VALUE1;
        private Panel pnlZTYYF;
        private Panel pnlZTYYF_content;
        private Label lbl_ZTYYF_FZY_VALUE7;
        private Label lbl_ZTYYF_FZY_VALUE6;
        private Label label117;
        private Label lbl_ZTYYF_FZY_VALUE5;
        private Label lbl_ZTYYF_FZY_VALUE4;
        private Label lbl_ZTYYF_FZY_VALUE3;
        private Label lbl_ZTYYF_FZY_VALUE2;
        private Label lbl_ZTYYF_FZY_VALUE1;
        private Label lbl_ZTYYF_LS_VALUE7;
        private Label lbl_ZTYYF_LS_VALUE6;
        private Label label125;
        private Label lbl_ZTYYF_LS_VALUE5;
        private Label lbl_ZTYYF_LS_VALUE4;
        private Label lbl_ZTYYF_LS_VALUE3;
        private Label lbl_ZTYYF_LS_VALUE2;
        private Label lbl_ZTYYF_LS_VALUE1;
        private Label lbl_ZTYYF_CQ_VALUE7;
        private Label lbl_ZTYYF_CQ_VALUE6;
        private Label label133;
        private Label lbl_ZTYYF_CQ_VALUE5;
        private Label lbl_ZTYYF_CQ_VALUE4;
        private Label lbl_ZTYYF_CQ_VALUE3;
        private Label lbl_ZTYYF_CQ_VALUE2;
        private Label lbl_ZTYYF_CQ_VALUE1;
        private Label label139;
        private Panel pnlQM;
        private Label lbl_QM_VALUE7;
        private Label lbl_QM_VALUE6;
        private Label label101;
        private Label lbl_QM_VALUE5;
        private Label lbl_QM_VALUE4;
        private Label lbl_QM_VALUE3;
        private Label lbl_QM_VALUE2;
        private Label lbl_QM_VALUE1;
        private Panel pnlZLSD;
        private Panel pnlZLSD_content;
        private Label lbl_ZLSD_HL_VALUE7;
        private Label lbl_ZLSD_HL_VALUE6;
        private Label label109;
        private Label lbl_ZLSD_HL_VALUE5;
        private Label lbl_ZLSD_HL_VALUE4;
        private Label lbl_ZLSD_HL_VALUE3;
        private Label lbl_ZLSD_HL_VALUE2;
        private Label lbl_ZLSD_HL_VALUE1;
        private Label lbl_ZLSD_FL_VALUE7;
        private Label lbl_ZLSD_FL_VALUE6;
        private Label label142;
        private Label lbl_ZLSD_FL_VALUE5;
        private Label lbl_ZLSD_FL_VALUE4;
        private Label lbl_ZLSD_FL_VALUE3;
        private Label lbl_ZLSD_FL_VALUE2;
        private Label lbl_ZLSD_FL_VALUE1;
        private Label label148;
        private Label lblBZ;
        /// <summary>
        /// Shows the number last passed to SetPageCount.
        /// </summary>
        private Label lbPage;
        private Label label153;
        private Label label151;
        private Panel pnlTTPG_bwxz;
        private Label lbl_TTPG_BWXZ_VALUE7;
        private Label lbl_TTPG_BWXZ_TITLE;
        private Label lbl_TTPG_BWXZ_VALUE6;
        private Label lbl_TTPG_BWXZ_VALUE1;
        private Label lbl_TTPG_BWXZ_VALUE2;
        private Label lbl_TTPG_BWXZ_VALUE5;
        private Label lbl_TTPG_BWXZ_VALUE3;
        private Label lbl_TTPG_BWXZ_VALUE4;
        private Label lblCYRQSJ;
        private Label label24;
        private Panel panel3;

        #endregion

        #region 构造方法

        public UcPainEvaluationNursing()
        {
            // Only builds the controls. The default TimeSpan hours are not pushed to the chart or
            // the day columns until SetTimeSpan is called.
            InitializeComponent();
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// 设置图标配置
        /// </summary>
        /// <param name="param"></param>
        public void SetSymBolConfig(int param)
        {
            try 
	        {
                // Only stored here. It takes effect when SetTimeSpan passes it to the day columns,
                // so set it before calling SetTimeSpan.
                SymbolScheme = param;
	        }
	        catch (Exception)
	        {
		        throw;
	        }
        }
        /// <summary>
        /// 设置表格标题
        /// </summary>
        /// <param name="title"></param>
        /// <param name="subTitle"></param>
        public void SetTitle(string title, string subTitle)
        {
            try
            {
                // A null title or subtitle throws NullReferenceException from TrimEnd, and the
                // exception is rethrown. Only trailing whitespace is removed.
                lbTitle.Text = title.TrimEnd();
                lbSubTitle.Text = subTitle.TrimEnd();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置图表时间线
        /// </summary>
        /// <param name="timeSapn"></param>
        public void SetTimeSpan(int[] timeSapn)
        {
            try
            {
                // Stores the caller's array reference, not a copy, so later changes the caller
                // makes to that array are seen through this field.
                TimeSpan = timeSapn;
                ctrlAnimalHeat2.Times = timeSapn;
                // All seven columns use the same hours and the SymbolScheme current at this
                // moment.
                ctrlTimeSpan1.CreateTimeSpan(timeSapn, SymbolScheme);
                ctrlTimeSpan2.CreateTimeSpan(timeSapn, SymbolScheme);
                ctrlTimeSpan3.CreateTimeSpan(timeSapn, SymbolScheme);
                ctrlTimeSpan4.CreateTimeSpan(timeSapn, SymbolScheme);
                ctrlTimeSpan5.CreateTimeSpan(timeSapn, SymbolScheme);
                ctrlTimeSpan6.CreateTimeSpan(timeSapn, SymbolScheme);
                ctrlTimeSpan7.CreateTimeSpan(timeSapn, SymbolScheme);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置病人信息
        /// </summary>
        /// <param name="patientInfo"></param>
        public void SetPatientInfo(PatientInfo patientInfo)
        {
            try
            {
                // A null patientInfo throws on this first access. Each property is copied to its
                // label as given, with no formatting.
                lblXM.Text = patientInfo.Xm0000;
                lblXB.Text = patientInfo.Xb0000;
                lblNL.Text = patientInfo.Nl0000;
                lblKB.Text = patientInfo.Ksmc00;
                lblBQ.Text = patientInfo.Bqmc00;
                lblZYH.Text = patientInfo.Zyh000;
                lblZYZD.Text = patientInfo.Zyzd00;
                lblRYRQSJ.Text = patientInfo.Ryrqsj;
                lblCYRQSJ.Text = patientInfo.Cyrqsj;
                lblCH.Text = patientInfo.Ch0000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置页数
        /// </summary>
        /// <param name="pageCount"></param>
        public void SetPageCount(int pageCount)
        {
            try
            {
                PageCount = pageCount;
                // Also kept in PageCount; the label shows the plain integer text.
                lbPage.Text = pageCount.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 添加检查信息
        /// </summary>
        /// <param name="date"></param>
        /// <param name="inHisDays"></param>
        public void AddInspectInfo(string date, int inHisDays)
        {
            try
            {
                // Entries stay in call order, and BindData puts the entry at index i into labels
                // lbRQ(i+1) and lbZYRS(i+1). Add days in column order. Only positions that have
                // matching labels are shown, and seven of each are declared.
                InspectInfo carrier = new InspectInfo();
                carrier.Date = date;
                carrier.InHospitalDays = inHisDays;
                InspectInfomations.Add(carrier);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 添加图表点位
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        /// <param name="ttType"></param>
        /// <param name="content"></param>
        public void AddTTQDPoint(string value, int inHospitalDays, string inspectTime, int ttType,string content)
        {
            try
            {
                // Parsed with the current culture. A non-numeric string throws FormatException,
                // and no point is added.
                decimal decValue = Convert.ToDecimal(value);
                // Maps the type code to shape, color and link line: 0 blue double, 1 red broken, 2
                // blue broken, 3 red broken. Any other code adds nothing and raises no error.
                switch (ttType)
                {
                    case 0:
                        AddTTQDPoint(decValue, inHospitalDays, inspectTime, PainType.疼痛, Color.Blue, lnNormal, content);
                        break;
                    case 1:
                        AddTTQDPoint(decValue, inHospitalDays, inspectTime, PainType.疼痛缓解, Color.Red, lnDrug, content);
                        break;
                    case 2:
                        AddTTQDPoint(decValue, inHospitalDays, inspectTime, PainType.疼痛残留, Color.Blue, lnUp, content);
                        break;
                    case 3:
                        AddTTQDPoint(decValue, inHospitalDays, inspectTime, PainType.疼痛转移, Color.Red, lnDrug, content);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds one chart symbol and queues it in TTQDPoints. Nothing is drawn until
        /// BindChartData runs.
        /// </summary>
        public void AddTTQDPoint(decimal value, int inHospitalDays, string inspectTime, PainType painType, Color color, LinkLine linkLine, string ttcontent)
        {
            try
            {
                CtrlSymbol symbol = new CtrlSymbol();
                symbol.SymbolValue = value;
                symbol.SymbolValueType = UCAnimalHeat.ValueType.疼痛评分;
                symbol.InHospatalDays = inHospitalDays;
                // inspectTime must be an integer string such as "12", which gives Hour 12. The
                // same string is reused unchanged in the symbol text.
                int hour = Convert.ToInt32(inspectTime);
                symbol.Hour = hour;        // 4, 8, 12, 14, 16, 20, 24
                symbol.SymbolColor = color;
                symbol.SymboLinkLine = linkLine;
                symbol.SymbolPainType = painType;
                symbol.SetCtrlWidthHeight(15, 15);
                symbol.SymbolWidth = 14;
                symbol.SymbolHeight = 14;
                // 疼痛 and 疼痛残留 draw a downward triangle; 疼痛缓解 and 疼痛转移 draw an upward one. Any
                // other PainType keeps the symbol's default shape.
                switch (painType)
                {
                    case PainType.疼痛:
                    case PainType.疼痛残留:
                        symbol.SymbolType = SymbolType.Triangle_Droop;    // 倒三角形

                        break;
                    case PainType.疼痛缓解:
                    case PainType.疼痛转移:
                        symbol.SymbolType = SymbolType.Triangle;    // 正三角形
                        break;
                    default:
                        break;
                }
                // For example, inspectTime "8", content "x" and value 3 give the text "8时x:3". A
                // value parsed from "3.0" keeps its scale and prints as "3.0".
                symbol.SymbolText = string.Format("{0}时{1}:{2}", inspectTime, ttcontent, symbol.SymbolValue);
                // TTQDPoints keeps growing across calls until ClearChartData empties it.
                TTQDPoints.Add(symbol);
            }
            catch (Exception)
            {
                throw;
            }   
        }
/// <summary>
        /// 设置生命体征数据
        /// </summary>
        /// <param name="signName">名称</param>
        /// <param name="signValue">数据</param>
        public void SetVitalSignData(string signName, VitalSignValue signValue)
        {
            try
            {
                // Reflects over the public properties of the runtime type of signValue. A null
                // signValue throws here.
                Type t = signValue.GetType();
                foreach (PropertyInfo pi in t.GetProperties())
                {
                    // 构建成控件id
                    string ctrlName = signName + "_" + pi.Name.ToUpper();
                    // The name is signName + "_" + the upper-cased property name. For example,
                    // signName lbl_HLGC_YS and a property Value3 would target lbl_HLGC_YS_VALUE3.
                    // The search includes nested panels. Properties with no matching control are
                    // skipped, and every match gets the text.
                    Control[] ctrls = panel2.Controls.Find(ctrlName, true);
                    foreach (Control c in ctrls)
                    {
                        // A null property value becomes an empty string through Convert.ToString.
                        c.Text = Convert.ToString(pi.GetValue(signValue, null));
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            try
            {
                // With no day entries the labels are left as they are, but the chart is still
                // bound below.
                if (InspectInfomations.Count > 0)
                {
                    for (int i = 0; i < InspectInfomations.Count; i++)
                    {
                        // Counts how many of this day's two labels (date and day count) have been
                        // handled, so the scan can stop early.
                        int num = 0;
                        string strDate = InspectInfomations[i].Date;
                        int inHosDay = InspectInfomations[i].InHospitalDays;

                        for (int j = 0; j < pnInspect.Controls.Count; j++)
                        {
                            if (pnInspect.Controls[j].Name == "lbRQ" + (i + 1).ToString())
                            {
                                // An empty date leaves the label's Text and Tag unchanged, but the
                                // label still counts toward num.
                                if (strDate != "")
                                {
                                    // Hospital days 1, 8, 15, ... take this branch. These days
                                    // never fall back to the bare day number and always show at
                                    // least month and day.
                                    if (inHosDay % 7 == 1)
                                    {
                                        if (inHosDay == 1)
                                        {
                                            // Day 1 shows the date string exactly as passed in,
                                            // without reparsing or reformatting.
                                            pnInspect.Controls[j].Text = strDate;
                                        }
                                        // 年变换
                                        else if (i > 0 && Convert.ToDateTime(strDate).Year != Convert.ToDateTime(InspectInfomations[i - 1].Date).Year)
                                        {
                                            // The year differs from the previous entry, so the
                                            // full string is shown. An unparseable date in either
                                            // entry throws FormatException, which stops the rest
                                            // of the labels and the chart binding.
                                            pnInspect.Controls[j].Text = strDate;
                                        }
                                        else if (i == 0 && Convert.ToDateTime(strDate).Month == 1 && Convert.ToDateTime(strDate).Day == 1)
                                        {
                                            // The first column on the first day of January also
                                            // gets the full string.
                                            pnInspect.Controls[j].Text = strDate;
                                        }
                                        else
                                        {
                                            // Otherwise the format is a two-digit month, a dash
                                            // and an unpadded day, so month 3 day 9 shows as
                                            // "03-9".
                                            pnInspect.Controls[j].Text = Convert.ToDateTime(strDate).Month.ToString("00") + "-" + Convert.ToDateTime(strDate).Day.ToString();
                                        }

                                    }
                                    else
                                    {
                                        // 年变换
                                        if (i > 0 && Convert.ToDateTime(strDate).Year != Convert.ToDateTime(InspectInfomations[i - 1].Date).Year)
                                        {
                                            // Same year-change rule as above, for days that do not
                                            // start a seven-day block.
                                            pnInspect.Controls[j].Text = strDate;
                                        }
                                        else if (i == 0 && Convert.ToDateTime(strDate).Month == 1 && Convert.ToDateTime(strDate).Day == 1)
                                        {
                                            // The first column on the first day of January shows
                                            // the full string.
                                            pnInspect.Controls[j].Text = strDate;
                                        }
                                        // 月变换
                                        else if (i == 0 || Convert.ToDateTime(strDate).Month != Convert.ToDateTime(InspectInfomations[i - 1].Date).Month)
                                        {
                                            // The first column, or any column whose month differs
                                            // from the previous entry, shows "MM-d".
                                            pnInspect.Controls[j].Text = Convert.ToDateTime(strDate).Month.ToString("00") + "-" + Convert.ToDateTime(strDate).Day.ToString();
                                        }
                                        else
                                        {
                                            // A later day in the same month shows only the day
                                            // number; for example, the day after "03-9" shows
                                            // "10".
                                            pnInspect.Controls[j].Text = Convert.ToDateTime(strDate).Day.ToString();
                                        }
                                    }
                                    // Keeps the raw date string on the label.
                                    // ClearDateTimeControlTag resets it.
                                    pnInspect.Controls[j].Tag = strDate;
                                }
                                num += 1;
                            }
                            if (pnInspect.Controls[j].Name == ("lbZYRS" + (i + 1).ToString()))
                            {
                                // A day count of 0 shows as blank instead of "0".
                                pnInspect.Controls[j].Text = inHosDay == 0 ? "" : inHosDay.ToString();
                                num += 1;
                            }
                            if (num == 2)
                            {
                                // Stops scanning once both labels are found. If one is missing,
                                // the whole panel is scanned for this day.
                                break;
                            }
                        }
                    }
                }
                // Runs even when there are no day entries, so the queued chart points are always
                // handed over.
                BindChartData();
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 绑定图表数据
        /// </summary>
        public void BindChartData()
        {
            try
            {
                // Each call appends TTQDPoints to ListTTQDSource again, so call ClearChartData
                // before binding a second time.
                ctrlAnimalHeat2.Refresh();
                ListTTQDSource.Add(TTQDPoints);
                this.ctrlAnimalHeat2.DataSource = ListTTQDSource;
                // DataSource must be set before AddListPoint so the chart reads the current list.
                this.ctrlAnimalHeat2.AddListPoint();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 清除表格中图表数据
        /// </summary>
        public void ClearChartData()
        {
            try
            {
                // Clears the chart before emptying the lists. TTQDPoints is emptied in place, not
                // replaced, so the same object collects the next page's points.
                this.ctrlAnimalHeat2.Clear();
                TTQDPoints.Clear();
                ListTTQDSource.Clear();
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// 清除表格控件数据
        /// </summary>
        public void ClearData()
        {
            try
            {
                // Resets only the per-page data: day entries, chart, date Tags, and the value
                // controls under panel2. Titles, patient info, page count, time span and symbol
                // scheme are kept.
                InspectInfomations.Clear();
                ClearChartData();
                ClearDateTimeControlTag();
                this.ClearPanelData(panel2);// 随时间而变化的数据
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 清除日期控件中的Tag
        /// </summary>
        private void ClearDateTimeControlTag()
        {
            try
            {
                // Tests each control in pnInspect against the names lbRQ1..lbRQ7 and clears only
                // their Tag. Their Text and the lbZYRS labels are left unchanged here.
                for (int i = 0; i < pnInspect.Controls.Count; i++)
                {
                    for (int j = 1; j <= 7; j++)
                    {
                        if (pnInspect.Controls[i].Name == "lbRQ" + j.ToString())
                        {
                            pnInspect.Controls[i].Tag = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 清空Panel数据
        /// </summary>
        /// <param name="pnl"></param>
        private void ClearPanelData(Panel pnl)
        {
            try
            {
                foreach (Control c in pnl.Controls)
                {
                    // Recurses into nested panels, so all value controls under pnl are reached.
                    if (c is Panel)
                    {
                        Panel p = (Panel)c;
                        ClearPanelData(p);
                    }
                    else if (c is Label && (c.Name.Contains("_VALUE") || c.Name.StartsWith("txt_")))
                    {
                        // Only labels whose names contain _VALUE or start with txt_ are blanked,
                        // so caption labels keep their text.
                        c.Text = string.Empty;
                    }
                    else if (c is CheckBox)
                    {
                        CheckBox ckb = (CheckBox)c;
                        // Every CheckBox under the panel is unchecked, whatever its name.
                        ckb.Checked = false;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 疼痛评估基本数据
        /// </summary>
        public void BindPainEvaluationBaseItemData(ArrayList arrayList)
        {
            try
            {
                #region 疼痛评估基本检查
             

                // A null list skips binding, but the default-check step below still runs.
                if (arrayList != null)
                {
                    // Every element is cast to Bq_brtzxxExtDTO; an element of another type throws
                    // InvalidCastException.
                    foreach (Bq_brtzxxExtDTO dto in arrayList)
                    {
                        // Records missing either the item ids or the contents are skipped.
                        if (dto.Xmzyid == null || dto.Tznr00 == null)
                        {
                            continue;
                        }
                        // Ids and contents are parallel '#'-separated lists. For example, Xmzyid
                        // "5#7" with Tznr00 "1#0" pairs item 5 with "1" and item 7 with "0".
                        // Records whose counts differ are skipped whole.
                        string[] xmzyIdArr = dto.Xmzyid.Split(new char[] { '#' });
                        string[] tznr00Arr = dto.Tznr00.Split(new char[] { '#' });
                        if (xmzyIdArr.Length != tznr00Arr.Length)
                        {
                            continue;
                        }
                        // A null Tzlbmc throws here. The category name picks the control prefix:
                        // ckb_ for the three check-box categories, txt_ for 疼痛部位, and any other
                        // category is ignored.
                        switch (dto.Tzlbmc.Trim())
                        {
                            case "疼痛原因":
                            case "疼痛频率":
                            case "疼痛评估方法":
                                BindTTPGJBX("ckb_", Convert.ToString(dto.Tzlbid), xmzyIdArr, tznr00Arr);
                                break;
                            case "疼痛部位":
                                BindTTPGJBX("txt_", Convert.ToString(dto.Tzlbid), xmzyIdArr, tznr00Arr);
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Becomes true if any CheckBox directly inside a pnl_ttpgff_ panel of pnlTTPG_JBX
                // is checked, whether it was set just now or earlier.
                bool flag = false;

                foreach (Control c in pnlTTPG_JBX.Controls)
                {
                    if (c is Panel && c.Name.StartsWith("pnl_ttpgff_"))
                    {
                        Panel pnlFF = (Panel)c;
                        foreach (Control c2 in pnlFF.Controls)
                        {
                            if (c2 is CheckBox)
                            {
                                CheckBox ckbFF = (CheckBox)c2;
                                flag = flag || ckbFF.Checked;
                            }
                        }
                    }
                }

                // When no method box is checked, every box named ckb_ttpgffszpflb_ in those panels
                // is checked as the default.
                if (!flag)
                {
                    foreach (Control c in pnlTTPG_JBX.Controls)
                    {
                        if (c is Panel && c.Name.StartsWith("pnl_ttpgff_"))
                        {
                            Panel pnlFF = (Panel)c;
                            foreach (Control c2 in pnlFF.Controls)
                            {
                                if (c2 is CheckBox && c2.Name.StartsWith("ckb_ttpgffszpflb_"))
                                {
                                    CheckBox ckbFF = (CheckBox)c2;
                                    ckbFF.Checked = true;
                                }
                            }
                        }
                    }
                }
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 绑定疼痛评估基本项
        /// </summary>
        /// <param name="ctrlNameprefix"></param>
        /// <param name="tzlbid"></param>
        /// <param name="xmzyids"></param>
        /// <param name="tznr00s"></param>
        private void BindTTPGJBX(string ctrlNameprefix, string tzlbid, string[] xmzyids, string[] tznr00s)
        {
            try
            {
                // Index into tznr00s that moves in step with xmzyids. It advances even when no
                // control is found, so later ids stay paired with their own contents.
                int idx = 0;
                foreach (string xmzyid in xmzyids)
                {
                    // Suffix of the form _tzlbid_xmzyid; for example, tzlbid 3 and xmzyid 5 give
                    // "_3_5", which matches a control named like ckb_..._3_5.
                    string ctrlName = "_" + tzlbid + "_" + xmzyid;
                    Control ctrl = FindContrlFromPanel(ctrlNameprefix, ctrlName, pnlTTPG_JBX);
                    if (ctrl != null)
                    {
                        if (ctrl is CheckBox)
                        {
                            CheckBox ckb = (CheckBox)ctrl;
                            // Only the exact text "1" checks the box; any other content unchecks
                            // it.
                            ckb.Checked = "1".Equals(tznr00s[idx]) ? true : false;
                        }
                        else if (ctrl is Label)
                        {
                            Label lbl = (Label)ctrl;
                            // Labels receive the content text unchanged.
                            lbl.Text = tznr00s[idx];
                        }
                    }
                    idx++;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Depth-first search that returns the first control whose name has both the prefix and the
        /// suffix. Nested panels are searched before later siblings, Panels themselves are never
        /// returned, and null means no match.
        /// </summary>
        private Control FindContrlFromPanel(string ctrlNameprefix, string ctrlName, Panel pnl)
        {
            try
            {
                Control ctrl = null;
                foreach (Control c in pnl.Controls)
                {
                    if (c is Panel)
                    {
                        Panel p = (Panel)c;
                        ctrl = FindContrlFromPanel(ctrlNameprefix, ctrlName, p);
                        if (ctrl != null)
                        {
                            return ctrl;
                        }
                    }
                    else if (c.Name.StartsWith(ctrlNameprefix) && c.Name.EndsWith(ctrlName))
                    {
                        return c;
                    }
                }

                return null;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion


    }
}
