/*
 * Fills a pain evaluation sheet: caption, patient labels, a dated chart of pain-intensity symbols
 * and a generated panel of pain-assessment items. Callers set the configuration first (symbol
 * scheme before SetTimeSpan, which reads it), queue day entries with AddInspectInfo and points
 * with AddTTQDPoint, then call BindData to write date labels and hand the points to the chart. The
 * entry panel is rebuilt by InitControlTTPGJBX and then filled by BindPainEvaluationBaseItemData,
 * which finds the generated controls only through the names InitControlTTPGJBX gives them.
 * ClearData empties the queued lists, the chart, the date tags and the panel2 values so the sheet
 * can be reused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using UCAnimalHeat;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using PatientInfo = Com.Obvivio.NursingStation.NursingRecord.MyCtrl.PatientInfo;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class UcSsPainEvaluationNursing : UserControl
    {
        #region 公共属性
        /// <summary>
        /// Hours of the day columns, replaced by reference in SetTimeSpan.
        /// </summary>
        private int[] TimeSpan = new int[] { 4, 8, 12, 14, 16, 20, 24 };
        /// <summary>
        /// Read only by SetTimeSpan, so a change made after that call does not reach the time-span
        /// strips.
        /// </summary>
        private int SymbolScheme = 1;
        /// <summary>
        /// Day entries in call order. Position j fills labels lbRQ{j+1} and lbZYRS{j+1} in
        /// BindData, and entry j-1 serves as the reference for year and month changes.
        /// </summary>
        private List<InspectInfo> InspectInfomations = new List<InspectInfo>();
        /// <summary>
        /// Series list given to the chart as DataSource. In this code only TTQDPoints is ever added
        /// to it.
        /// </summary>
        private List<ListSymbolPoint> ListTTQDSource = new List<ListSymbolPoint>();
        /// <summary>
        /// Collects every symbol built by AddTTQDPoint until BindChartData hands it to the chart.
        /// </summary>
        private ListSymbolPoint TTQDPoints = new ListSymbolPoint(UCAnimalHeat.ValueType.ValueInt);
        private ListSymbolPoint YYHTTPoints = new ListSymbolPoint(UCAnimalHeat.ValueType.ValueInt);
        private ListSymbolPoint TTPGPoints = new ListSymbolPoint(UCAnimalHeat.ValueType.ValueInt);
        /// <summary>
        /// LtContinues blue link, used for the TTQDJBF points.
        /// </summary>
        private LinkLine lnUp = new LinkLine(LinkType.LtContinues, Color.Blue);
        /// <summary>
        /// LtContinues red link, shared by both TTQDCBFYW and TTQDJBFYW points.
        /// </summary>
        private LinkLine lnDrug = new LinkLine(LinkType.LtContinues, Color.Red);
        /// <summary>
        /// LtDot blue link, used for the TTQDCBF points.
        /// </summary>
        private LinkLine lnNormal = new LinkLine(LinkType.LtDot, Color.Blue);
        private LinkLine lnNone = new LinkLine(LinkType.LtNone, Color.Red);
        #endregion

        #region 构造函数
        /// <summary>
        /// 疼痛评估单(护理病历)
        /// </summary>
        public UcSsPainEvaluationNursing()
        {
            InitializeComponent();
        }
        #endregion

        #region 数据绑定区域
        /// <summary>
        /// 图形符号选择
        /// </summary>
        /// <param name="param"></param>
        public void SetSymBolConfig(int param)
        {
            // Each catch in this class only rethrows with throw;, so exceptions reach the caller
            // with their stack trace kept.
            try
            {
                SymbolScheme = param;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 设置标题信息
        /// </summary>
        /// <param name="title">主标题</param>
        /// <param name="subTitle">副标题</param>
        public void SetTitle(string title, string subTitle)
        {
            try
            {
                // A null title throws here before either label changes. A null subTitle throws
                // after the main title is already set.
                lbTitle.Text = title.TrimEnd();
                lbSubTitle.Text = subTitle.TrimEnd();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 设置时间段
        /// </summary>
        /// <param name="timeSapn"></param>
        public void SetTimeSpan(int[] timeSapn)
        {
            try
            {
                // The array is stored and shared by reference with the chart and all seven strips,
                // not copied.
                TimeSpan = timeSapn;
                ctrlAnimalHeat2.Times = timeSapn;
                // Each strip is built with the current SymbolScheme, so SetSymBolConfig must come
                // before this call to have any effect.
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
        /// 绑定病人基本信息
        /// </summary>
        public void SetPatientInfo(PatientInfo patientInfo)
        {
            try
            {
                // A null patientInfo throws on this first line and leaves every label unchanged.
                this.lblXM.Text = patientInfo.Xm0000;
                this.lblXB.Text = patientInfo.Xb0000;
                this.lblNL.Text = patientInfo.Nl0000;
                this.lblKB.Text = patientInfo.Ksmc00;
                this.lblBQ.Text = patientInfo.Bqmc00;
                this.lblZYH.Text = patientInfo.Zyh000;
                this.lblZYZD.Text = patientInfo.Zyzd00;
                this.lblRYRQSJ.Text = patientInfo.Ryrqsj;
                this.lblCYRQSJ.Text = patientInfo.Cyrqsj;
                this.lblCH.Text = patientInfo.Ch0000;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 绑定第几页生命体征单
        /// </summary>
        /// <param name="pageCount"></param>
        public void SetPageCount(int pageCount)
        {
            try
            {
                PageCount = pageCount;
                lbPage.Text = pageCount.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 生命时间点(日期和住院天数)
        /// </summary>
        /// <param name="date"></param>
        /// <param name="inHisDays">住院天数</param>
        public void AddInspectInfo(string date, int inHisDays)
        {
            try
            {
                // Entries are appended without any check, so a duplicate date takes its own
                // column.
                InspectInfo inspectInfo = new InspectInfo();
                inspectInfo.Date = date;
                inspectInfo.InHospitalDays = inHisDays;
                InspectInfomations.Add(inspectInfo);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 疼痛情况
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        /// <param name="ttType"></param>
        /// <param name="content"></param>
        public void AddTTQDPoint(string value, int inHospitalDays, string inspectTime, int ttType, string content)
        {
            try
            {
                // Convert.ToDecimal returns 0 for null and throws FormatException for text that is
                // not a number in the current culture.
                decimal tempvalue = Convert.ToDecimal(value);
                // Any type code outside the four handled values is silently ignored, so no point
                // is added.
                switch (ttType)
                {
                    case (int)PainType.TTQDCBF:
                        // Each plain type gets a blue symbol, dotted for TTQDCBF and solid for
                        // TTQDJBF. Both YW types get a red symbol with the red link.
                        AddTTQDPoint(tempvalue, inHospitalDays, inspectTime, PainType.TTQDCBF, Color.Blue, lnNormal, content);
                        break;
                    case (int)PainType.TTQDCBFYW:
                        AddTTQDPoint(tempvalue, inHospitalDays, inspectTime, PainType.TTQDCBFYW, Color.Red, lnDrug, content);
                        break;
                    case (int)PainType.TTQDJBF:
                        AddTTQDPoint(tempvalue, inHospitalDays, inspectTime, PainType.TTQDJBF, Color.Blue, lnUp, content);
                        break;
                    case (int)PainType.TTQDJBFYW:
                        AddTTQDPoint(tempvalue, inHospitalDays, inspectTime, PainType.TTQDJBFYW, Color.Red, lnDrug, content);
                        break;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 疼痛情况
        /// </summary>
        /// <param name="value">分值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">巡查时间</param>
        /// <param name="painType">疼痛类型</param>
        /// <param name="color"></param>
        /// <param name="linkLine"></param>
        /// <param name="ttcontent">疼痛内容</param>
        public void AddTTQDPoint(decimal value, int inHospitalDays, string inspectTime, PainType painType, Color color, LinkLine linkLine, string ttcontent)
        {
            try
            {
                CtrlSymbol symbol = new CtrlSymbol();
                symbol.SymbolValue = value;
                symbol.SymbolValueType = UCAnimalHeat.ValueType.ValueDecimal;
                symbol.InHospatalDays = inHospitalDays;
                // The time must be a whole-number string such as "8"; a value like "08:00" throws
                // FormatException before the symbol is added.
                int time = Convert.ToInt32(inspectTime);
                symbol.Hour = time;
                symbol.SymbolColor = color;
                symbol.SymboLinkLine = linkLine;

                symbol.SymbolPainType = painType;
                symbol.SetCtrlWidthHeight(15, 15);
                symbol.SymbolWidth = 14;
                symbol.SymbolHeight = 14;
                // Plain types draw an upward triangle and YW types a downward one. Any other
                // PainType keeps CtrlSymbol's default shape.
                switch (painType)
                {
                    case PainType.TTQDCBF:
                    case PainType.TTQDJBF:
                        symbol.SymbolType = SymbolType.SymbolUpperTriangle;
                        break;
                    case PainType.TTQDCBFYW:
                    case PainType.TTQDJBFYW:
                        symbol.SymbolType = SymbolType.SymbolDownTriangle;
                        break;
                }
                // With inspectTime "8", content "C" and value 3, the tooltip text is "8时C:3".
                symbol.SymbolText = string.Format("{0}时{1}:{2}", inspectTime, ttcontent, symbol.SymbolValue);
                // The symbol is only queued; it reaches the chart when BindChartData runs.
                TTQDPoints.Add(symbol);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 设置生命体征值
        /// </summary>
        /// <param name="signName"></param>
        /// <param name="signValue"></param>
        public void SetVitalSignData(string signName, VitalSignValue signValue)
        {
            try
            {
                // Uses the runtime type's public properties, so a subclass's extra properties are
                // written too.
                Type type = signValue.GetType();
                System.Reflection.PropertyInfo[] properties = type.GetProperties();
                foreach (System.Reflection.PropertyInfo property in properties)
                {
                    // Control names follow signName_PROPERTY with the property name in upper case;
                    // for example, signName "X" and property Value target "X_VALUE", which
                    // ClearPanelData later blanks.
                    string name = signName + "_" + property.Name.ToUpper();
                    // The search covers panel2 and all nested containers, and every match gets the
                    // text. A name with no match is skipped.
                    Control[] cs = this.panel2.Controls.Find(name, true);
                    foreach (Control c in cs)
                    {
                        // A null property value becomes an empty string through Convert.ToString.
                        c.Text = Convert.ToString(property.GetValue(signValue, null));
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
                //绑定二级录入信息
                if (InspectInfomations.Count > 0)
                {
                    for (int j = 0; j < InspectInfomations.Count; j++)
                    {
                        // Counts how many of the two labels for this entry have been handled, so
                        // the scan stops once both are found.
                        int k = 0;
                        string date = InspectInfomations[j].Date;
                        int inHisDays = InspectInfomations[j].InHospitalDays;
                        for (int i = 0; i < pnInspect.Controls.Count; i++)
                        {
                            if (pnInspect.Controls[i].Name == "lbRQ" + (j + 1).ToString())
                            {
                                // An empty date leaves the label text and Tag untouched but still
                                // counts as handled.
                                if (date != "")
                                {
                                    // Days 1, 8, 15 and so on begin a week. They show the full
                                    // date on day 1, at a year change or on a first entry dated 1
                                    // January, and month-day otherwise.
                                    if (inHisDays % 7 == 1)//住院天数%7=1
                                    {
                                        if (inHisDays == 1)
                                        {
                                            pnInspect.Controls[i].Text = date;
                                        }
                                        else if (j > 0 && Convert.ToDateTime(date).Year != Convert.ToDateTime(InspectInfomations[j - 1].Date).Year)
                                        {
                                            pnInspect.Controls[i].Text = date;
                                        }
                                        else if (j == 0 && Convert.ToDateTime(date).Month == 1 && Convert.ToDateTime(date).Day == 1)
                                        {
                                            pnInspect.Controls[i].Text = date;
                                        }
                                        else
                                        {
                                            // The month is padded to two digits and the day is
                                            // not; for example, 5 March gives "03-5".
                                            pnInspect.Controls[i].Text = Convert.ToDateTime(date).Month.ToString("00") + "-" + Convert.ToDateTime(date).Day.ToString();
                                        }
                                    }
                                    else
                                    {
                                        // Other days show the full date on the same year rules,
                                        // month-day for the first entry or when the month changes,
                                        // and only the day number otherwise. For example, entries
                                        // on the 30th, the 31st and the next month's 1st show
                                        // "MM-30", "31" and the new "MM-1".
                                        if (j > 0 && Convert.ToDateTime(date).Year != Convert.ToDateTime(InspectInfomations[j - 1].Date).Year)
                                        {
                                            pnInspect.Controls[i].Text = date;
                                        }
                                        else if (j == 0 && Convert.ToDateTime(date).Month == 1 && Convert.ToDateTime(date).Day == 1)
                                        {
                                            pnInspect.Controls[i].Text = date;
                                        }
                                        else if (j == 0 || Convert.ToDateTime(date).Month != Convert.ToDateTime(InspectInfomations[j - 1].Date).Month)
                                        {
                                            pnInspect.Controls[i].Text = Convert.ToDateTime(date).Month.ToString("00") + "-" + Convert.ToDateTime(date).Day.ToString();
                                        }
                                        else
                                        {
                                            pnInspect.Controls[i].Text = Convert.ToDateTime(date).Day.ToString();
                                        }
                                    }
                                    //添加控件标记
                                    pnInspect.Controls[i].Tag = date;//作日期标记
                                }
                                k++;
                            }
                            if (pnInspect.Controls[i].Name == "lbZYRS" + (j + 1).ToString())
                            {
                                // Day count 0 shows an empty cell.
                                pnInspect.Controls[i].Text = inHisDays == 0 ? "" : inHisDays.ToString();
                                k++;
                            }
                            if (k == 2)
                            {
                                break;
                            }
                        }
                    }
                }

                //绑定生命体征图数据
                BindChartData();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 绑定生命体征图数据
        /// </summary>
        public void BindChartData()
        {
            try
            {
                this.ctrlAnimalHeat2.Refresh();
                // Each call appends the same TTQDPoints instance again. Calling twice without
                // ClearChartData leaves that series in the source twice.
                ListTTQDSource.Add(TTQDPoints);
                ctrlAnimalHeat2.DataSource = ListTTQDSource;
                // The chart is refreshed before the new source is set and the points are added.
                this.ctrlAnimalHeat2.AddListPoint();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 清空生命体征图数据
        /// </summary>
        public void ClearChartData()
        {
            try
            {
                // The chart is cleared first, then both lists. The lists are cleared in place, so
                // the chart's DataSource reference sees them empty.
                ctrlAnimalHeat2.Clear();
                TTQDPoints.Clear();
                ListTTQDSource.Clear();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 清楚数据
        /// </summary>
        public void ClearData()
        {
            try
            {
                // Resets in order: queued dates, chart data, date tags, then the values inside
                // panel2. The date label texts themselves stay until the next BindData overwrites
                // them.
                this.InspectInfomations.Clear();
                this.ClearChartData();
                this.ClearDateTimeControlTag();
                this.ClearPanelData(panel2);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ClearDateTimeControlTag()
        {
            try
            {
                for (int i = 0; i < pnInspect.Controls.Count; i++)
                {
                    // Only lbRQ1 to lbRQ7 are reset, whatever number of entries was bound.
                    for (int index = 1; index <= 7; index++)
                    {
                        if (pnInspect.Controls[i].Name == "lbRQ" + index.ToString())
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

        private void ClearPanelData(Panel pnl)
        {
            try
            {
                foreach (Control ctrl in pnl.Controls)
                {
                    // Any Panel, including derived types, is searched recursively rather than
                    // cleared.
                    if (ctrl is Panel)
                    {
                        Panel p = (Panel)ctrl;
                        this.ClearPanelData(p);
                    }
                    else if (ctrl is Label && (ctrl.Name.Contains("_VALUE") || ctrl.Name.StartsWith("txt_")))
                    {
                        ctrl.Text = string.Empty;
                    }
                    else if (ctrl is CheckBox)
                    {
                        CheckBox ckb = (CheckBox)ctrl;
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
        /// 绑定疼痛评估数据
        /// </summary>
        /// <param name="arrayList"></param>
        public void BindPainEvaluationBaseItemData(ArrayList arrayList)
        {
            try
            {
                if (arrayList != null)
                {
                    string[] strarr_xmzyid;
                    string[] strarr_tznr00;
                    // Each element must be a Bq_brtzxxExtDTO or the loop throws
                    // InvalidCastException.
                    foreach (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO extDTO in arrayList)
                    {
                        // Xmzyid and Tznr00 hold parallel '#'-separated lists. A record missing
                        // either list, or with lists of unequal length, is skipped whole.
                        if (extDTO.Xmzyid == null || extDTO.Tznr00 == null)
                        {
                            continue;
                        }
                        strarr_xmzyid = extDTO.Xmzyid.Split('#');
                        strarr_tznr00 = extDTO.Tznr00.Split('#');
                        if (strarr_xmzyid.Length != strarr_tznr00.Length)
                        {
                            continue;
                        }
                        // Category names are trimmed before matching, and a null name throws here.
                        // Categories other than the four listed are ignored.
                        switch (extDTO.Tzlbmc.Trim())
                        {
                            case "疼痛原因":
                            case "疼痛频率":
                            case "疼痛评估方法":
                                // For example, Xmzyid "11#12" with Tznr00 "1#0" checks the box for
                                // item 11 and unchecks the one for item 12.
                                this.BindTTPGJBX("ckb_", Convert.ToString(extDTO.Tzlbid), strarr_xmzyid, strarr_tznr00);
                                break;
                            case "疼痛部位":
                                // Body-site values go to the txt_ labels as text.
                                this.BindTTPGJBX("txt_", Convert.ToString(extDTO.Tzlbid), strarr_xmzyid, strarr_tznr00);
                                break;
                        }
                    }
                }

                // True once any checkbox in any assessment-method panel is checked.
                bool hasChecked = false;

                foreach (Control ctrl in this.pnlTTPG_JBX.Controls)
                {
                    if (ctrl is Panel && ctrl.Name.StartsWith("pnl_ttpgff_"))
                    {
                        Panel panel = (Panel)ctrl;
                        foreach (Control pctrl in panel.Controls)
                        {
                            if (pctrl is CheckBox)
                            {
                                CheckBox ckb = (CheckBox)pctrl;
                                hasChecked |= ckb.Checked;
                            }
                        }
                    }
                }

                // With no method checked, including when arrayList is null, every
                // assessment-method checkbox built for the szpflb scale is checked by default.
                if (!hasChecked)
                {
                    foreach (Control ctrl in this.pnlTTPG_JBX.Controls)
                    {
                        if (ctrl is Panel && ctrl.Name.StartsWith("pnl_ttpgff_"))
                        {
                            Panel panel = (Panel)ctrl;
                            foreach (Control pctrl in panel.Controls)
                            {
                                if (pctrl is CheckBox && pctrl.Name.StartsWith("ckb_ttpgffszpflb_"))
                                {
                                    CheckBox ckb = (CheckBox)pctrl;
                                    ckb.Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void BindTTPGJBX(string ctrlNameprefix, string tzlbid, string[] xmzyids, string[] tznr00s)
        {
            try
            {
                int index = 0;
                foreach (string xmzyid in xmzyids)
                {
                    // The leading underscore stops an id from matching the tail of a longer one;
                    // for example, "_5_2" does not match a name ending "_15_2".
                    string ctrlName = "_" + tzlbid + "_" + xmzyid;
                    Control ctrl = this.FindContrlFromPanel(ctrlNameprefix, ctrlName, this.pnlTTPG_JBX);
                    if (ctrl != null)
                    {
                        if (ctrl is CheckBox)
                        {
                            CheckBox ckb = (CheckBox)ctrl;
                            // Only the exact text "1" checks the box; anything else unchecks it.
                            ckb.Checked = tznr00s[index].Equals("1") ? true : false;
                        }
                        else if (ctrl is Label)
                        {
                            Label lbl = (Label)ctrl;
                            lbl.Text = tznr00s[index];
                        }
                    }
                    // The index advances even when no control is found, keeping xmzyids and
                    // tznr00s aligned.
                    ++index;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Depth-first search in control order. It returns the first non-panel control whose name
        /// starts with the prefix and ends with the suffix, or null when none matches.
        /// </summary>
        private Control FindContrlFromPanel(string ctrlNameprefix, string ctrlName, Panel pnl)
        {
            try
            {
                Control ctrlReturn = null;
                foreach (Control ctrl in pnl.Controls)
                {
                    // Panels are only descended into and never returned themselves.
                    if (ctrl is Panel)
                    {
                        Panel panel = (Panel)ctrl;
                        ctrlReturn = this.FindContrlFromPanel(ctrlNameprefix, ctrlName, panel);
                        if (ctrlReturn != null)
                            return ctrlReturn;
                    }
                    else
                    {
                        if (ctrl.Name.StartsWith(ctrlNameprefix) && ctrl.Name.EndsWith(ctrlName))
                        {
                            return ctrl;
                        }
                    }
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 生成疼痛评估基本项目录入界面
        /// </summary>
        public void InitControlTTPGJBX(ArrayList list)
        {
            try
            {
                // Rebuilds the whole entry area from scratch. Bound values are lost, so
                // BindPainEvaluationBaseItemData has to run after this. The removed controls and
                // their own fonts are disposed.
                Control[] oldRows = new Control[this.pnlTTPG_JBX.Controls.Count];
                // The controls are copied out first so each row can still be disposed after Clear
                // empties the collection.
                this.pnlTTPG_JBX.Controls.CopyTo(oldRows, 0);
                this.pnlTTPG_JBX.Controls.Clear();
                foreach (Control oldRow in oldRows)
                {
                    List<Font> oldFonts = new List<Font>();
                    foreach (Control oldChild in oldRow.Controls)
                    {
                        // A child that inherits its row's font returns the same Font object and is
                        // skipped, so only fonts the child was given itself are freed. Only the
                        // row's direct children are checked.
                        if (!ReferenceEquals(oldChild.Font, oldRow.Font)) oldFonts.Add(oldChild.Font);
                    }
                    oldRow.Dispose();
                    // The fonts are disposed after the row so no live control still uses them.
                    foreach (Font oldFont in oldFonts) oldFont.Dispose();
                }
                // Groups the configuration rows by category id. Rows with the same id add their
                // items to one category, in list order.
                Dictionary<string, PainTzlb> dictionary = new Dictionary<string, PainTzlb>();
                if (list != null && list.Count > 0)
                {
                    PainTzlb ptl = null;
                    string tzlbid;
                    PainXmzy xmzy;
                    foreach (object obj in list)
                    {
                        ptl = null;
                        // Each element must be a Vw_bq_hlblpzDTO or the cast throws
                        // InvalidCastException.
                        com.obvivio.his.model.dto.Vw_bq_hlblpzDTO dto = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)obj;
                        tzlbid = Convert.ToString(dto.Tzlbid);
                        if (dictionary.ContainsKey(tzlbid))
                        {
                            ptl = dictionary[tzlbid];
                        }
                        else
                        {
                            ptl = new PainTzlb();
                            ptl.Tzlbid = tzlbid;
                            ptl.Tzlbmc = dto.Tzlbmc;
                            dictionary.Add(tzlbid, ptl);
                        }
                        xmzy = new PainXmzy();
                        // The item is added before its fields are set; this works because the list
                        // holds the same object.
                        ptl.painXmzyList.Add(xmzy);
                        xmzy.Xmzyid = Convert.ToString(dto.Xmzyid);
                        xmzy.Xmzymc = dto.Name00;
                        xmzy.Kjbm00 = dto.Kjbm00;
                        xmzy.Value0 = dto.Value0;
                    }
                    //界面元素坐标
                    int initLocationX = 0;
                    int initLocationY = 5;//第一个panel的起始Y坐标 
                    // One panel row is built per category, stacked in the order the dictionary
                    // enumerates its values. With a null or empty list the area stays empty after
                    // the clear above.
                    foreach (PainTzlb tzlb in dictionary.Values)
                    {
                        ptl = tzlb;
                        string painType = string.Empty;
                        // The short code becomes part of every control name in the row. An
                        // unlisted category gives an empty code and names such as "pnl__" plus the
                        // id.
                        switch (ptl.Tzlbmc)
                        {
                            case "疼痛原因":
                                painType = "ttyy";
                                break;
                            case "疼痛频率":
                                painType = "ttpl";
                                break;
                            case "疼痛评估方法":
                                painType = "ttpgff";
                                break;
                            case "疼痛部位":
                                painType = "ttbw";
                                break;
                        }
                        Panel ptl_panel = new Panel();
                        ptl_panel.Name = "pnl_" + painType + "_" + ptl.Tzlbid;
                        ptl_panel.Location = new Point(initLocationX, initLocationY);//panel坐标位置
                        // Each row is as wide as the host panel and 26 high.
                        ptl_panel.Size = new Size((this.pnlTTPG_JBX).Size.Width, 26);
                        Label lblTitle = new Label();
                        lblTitle.Name = "lblTitle" + ptl.Tzlbid;
                        lblTitle.Text = ptl.Tzlbmc + ":";
                        lblTitle.AutoSize = true;
                        lblTitle.Location = new Point(20, 3);
                        lblTitle.Font = new Font("宋体", 10.5F);
                        ptl_panel.Controls.Add(lblTitle);
                        // Items start 10 pixels right of the title label.
                        int p1_x = lblTitle.Location.X + lblTitle.Width + 10;
                        int p1_y = lblTitle.Location.Y;
                        foreach (PainXmzy xmzy2 in ptl.painXmzyList)
                        {
                            xmzy = xmzy2;
                            string dispMethod = string.Empty;
                            // The scale code is joined straight onto the category code, so a
                            // method checkbox is named like "ckb_ttpgffszpflb_" plus the ids. That
                            // is the prefix BindPainEvaluationBaseItemData checks by default.
                            switch (xmzy.Xmzymc)
                            {
                                case "面部表情疼痛量表":
                                    dispMethod = "mbbqttlb";
                                    break;
                                case "数字评分量表":
                                    dispMethod = "szpflb";
                                    break;
                                case "词语描述量表":
                                    dispMethod = "cymslb";
                                    break;
                            }
                            //各种输入模式
                            switch (xmzy.Kjbm00)
                            {
                                case "radio"://复选-1
                                    CheckBox ckb = new CheckBox();
                                    ckb.AutoSize = true;
                                    // With AutoCheck off, a click does not toggle the box; only
                                    // code changes Checked.
                                    ckb.AutoCheck = false;
                                    ckb.Text = xmzy.Xmzymc;
                                    ckb.Name = "ckb_" + painType + dispMethod + "_" + ptl.Tzlbid + "_" + xmzy.Xmzyid;
                                    ckb.Font = new Font("宋体", 10.5F);
                                    ptl_panel.Controls.Add(ckb);
                                    ckb.Location = new Point(p1_x, p1_y);
                                    // The next item starts 15 pixels after this checkbox. Items
                                    // stay on one line with no wrapping.
                                    p1_x = p1_x + 15 + ckb.Size.Width;
                                    break;
                                case "textbox"://文本输入
                                    // Body-site items get a numbered caption, Value0 followed by a
                                    // dot, before their value label.
                                    if ("疼痛部位".Equals(ptl.Tzlbmc))
                                    {
                                        Label lblView_title = new Label();
                                        lblView_title.Name = "lbl_title_" + ptl.Tzlbid + "_" + xmzy.Xmzyid;
                                        lblView_title.Text = xmzy.Value0 + ".";
                                        lblView_title.AutoSize = true;
                                        lblView_title.Location = new Point(p1_x, p1_y);
                                        lblView_title.Font = new Font("宋体", 10.5F);
                                        ptl_panel.Controls.Add(lblView_title);
                                        p1_x = p1_x + 5 + lblView_title.Size.Width;
                                    }
                                    Label lblView = new Label();
                                    // Value labels use the txt_ prefix, the one BindTTPGJBX looks
                                    // up for body sites and ClearPanelData blanks.
                                    lblView.Name = "txt_" + painType + dispMethod + "_" + ptl.Tzlbid + "_" + xmzy.Xmzyid;
                                    lblView.Size = new Size(100, 21);
                                    lblView.Location = new Point(p1_x, p1_y);
                                    lblView.Font = new Font("宋体", 10.5F);
                                    ptl_panel.Controls.Add(lblView);
                                    p1_x = p1_x + 10 + lblView.Size.Width;
                                    break;
                            }
                        }
                        // Rows are 31 pixels apart, so rows start at y 5, 36, 67 and so on.
                        initLocationY += ptl_panel.Size.Height + 5;
                        this.pnlTTPG_JBX.Controls.Add(ptl_panel);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
