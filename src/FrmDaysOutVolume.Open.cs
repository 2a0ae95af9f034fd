/*
 * Totals one inpatient's fluid intake and output over a chosen time window and shows the totals, a
 * per-item output breakdown and a label naming the window's length. The constructors store the
 * record-category ids that later go into the queries. The Load handler fills the hour and minute
 * combos, picks a default window starting at 07:00 and runs the query handler once. BindDate
 * builds fixed-width start and end strings, pulls records through CommonHandler.getComboxList,
 * sums every value that parses as a decimal and writes the text boxes. System parameters switch
 * between parsing modes and decide which end-time controls are shown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord {
    /// <summary>
    /// 24小时出入量查询
    /// </summary>
    public partial class FrmDaysOutVolume : Form {
        /// <summary>
        /// Overload that also takes the neonatal flag. The insert button is shown for every hldlb0
        /// except "5".
        /// </summary>
        public FrmDaysOutVolume(string hldlb0, long zyid00, int perSize, string inName, string inValue, string outName, string outValue, string measure, string peeValue, string userTzlbid,
            bool isNeonatalNursing) {
            InitializeComponent();

            this.hldlb0 = hldlb0;
            this.zyid00 = zyid00;
            this.perSize = perSize;
            this.inName = inName;
            this.inValue = inValue;
            this.outName = outName;
            this.outValue = outValue;
            this.measure = measure;
            this.peeValue = peeValue;
            this.userTzlbid = userTzlbid;
            this.isNeonatalNursing = isNeonatalNursing;
            handler = new ClininalNursingHandler();
            btn_Insert.Visible = hldlb0 != "5" ? true : false;
        }

        /// <summary>
        /// Overload without surValue, so surValue stays empty and the surValue-based queries in
        /// BindDate match TZLBID ''.
        /// </summary>
        public FrmDaysOutVolume(string hldlb0, long zyid00, int perSize, string inName, string inValue, string outName, string outValue, string measure, string peeValue,
            string userTzlbid) {
            InitializeComponent();

            this.hldlb0 = hldlb0;
            this.zyid00 = zyid00;
            this.perSize = perSize;
            this.inName = inName;
            this.inValue = inValue;
            this.outName = outName;
            this.outValue = outValue;
            this.measure = measure;
            this.peeValue = peeValue;
            this.userTzlbid = userTzlbid;

            // When the current user context's getBm_bmbm00_yyid00 equals this value, userTzlbid is
            // blanked, whatever the caller passed.
            if (CommonUIUtil.GetCurUserContext().getBm_bmbm00_yyid00() == "226523") {
                this.userTzlbid = "";
            }

            handler = new ClininalNursingHandler();
            btn_Insert.Visible = hldlb0 != "5" ? true : false;
        }

        /// <summary>
        /// Overload that also sets surValue, the category whose sums BindDate subtracts from or
        /// adds to the intake total.
        /// </summary>
        public FrmDaysOutVolume(string hldlb0, long zyid00, int perSize, string inName, string inValue, string outName, string outValue, string measure, string peeValue,
            string surValue, string userTzlbid) {
            InitializeComponent();

            this.hldlb0 = hldlb0;
            this.zyid00 = zyid00;
            this.perSize = perSize;
            this.inName = inName;
            this.inValue = inValue;
            this.outName = outName;
            this.outValue = outValue;
            this.measure = measure;
            this.peeValue = peeValue;
            this.userTzlbid = userTzlbid;
            this.surValue = surValue;
            handler = new ClininalNursingHandler();
            btn_Insert.Visible = hldlb0 != "5" ? true : false;
        }

        #region 私有变量

        private System.ComponentModel.IContainer components = null;

        private ClininalNursingHandler handler = null;                                //  数据层调用

        private string inName = "";
        private string inValue = "";
        private string outName = "";
        private string outValue = "";
        private string measure = "";
        private string peeValue = "";
        private string userTzlbid = "";                                              //过滤掉体重对应的录入信息
        private string surValue = "";                                                //术中出血对应id
        /// <summary>
        /// Set to outSumcount at the end of each BindDate run; it stays 0 until a query succeeds.
        /// </summary>
        decimal surSumcount = 0;
        /// <summary>
        /// Write-only. For "0" or "5" it moves userTzlbid into userNameTzlbid and blanks
        /// userTzlbid. A second such assignment copies the already blank value, so the saved id is
        /// lost.
        /// </summary>
        public string MeasureMode {
            set {
                measureMode = value;
                if ("0".Equals(value) || "5".Equals(value)) {
                    userNameTzlbid = userTzlbid;
                    userTzlbid = string.Empty;
                }
            }
        }
        private string measureMode = string.Empty;
        private string userNameTzlbid = string.Empty;

        #endregion



        #region 窗体事件

        /// <summary>
        /// 初始化查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmDaysOutVolume_Load(object sender, EventArgs e) {
            // Default labels. BindDate overwrites txtInName with the computed window length.
            txtInName.Text = "24小时总入量";
            txtOutName.Text = "出量";

            // Start and end combos get separate lists. Binding both to one list would make them
            // share one selected position under the form's BindingContext.
            ArrayList arrHst = new ArrayList();       //小时
            ArrayList arrHstZ = new ArrayList();       //小时

            #region//小时
            // Values are zero-padded ("00" to "23") so they can be joined straight into the HH:mm
            // parts of the query strings.
            for (int i = 0; i < 24; i++) {
                NameValueEntity nfhs = new NameValueEntity();
                nfhs.Name = i.ToString().PadLeft(2, '0');
                nfhs.Value = i.ToString().PadLeft(2, '0');
                arrHst.Add(nfhs);
            }
            for (int i = 0; i < 24; i++) {
                NameValueEntity nfhs = new NameValueEntity();
                nfhs.Name = i.ToString().PadLeft(2, '0');
                nfhs.Value = i.ToString().PadLeft(2, '0');
                arrHstZ.Add(nfhs);
            }
            cmbTime1.DataSource = arrHst;
            cmbTime1.DisplayMember = "Name";
            cmbTime1.ValueMember = "Value";
            // The handler is attached only after DataSource is set, so binding does not reach it,
            // but the later SelectedValue assignments do.
            cmbTime1.SelectedIndexChanged += new System.EventHandler(this.cmbTime1_SelectedIndexChanged);
            cmbTimeZ1.DataSource = arrHstZ;
            cmbTimeZ1.DisplayMember = "Name";
            cmbTimeZ1.ValueMember = "Value";
            #endregion  //

            ArrayList arrFfhs = new ArrayList();       //分钟
            ArrayList arrFfhsZ = new ArrayList();       //分钟
            #region//分钟
            for (int i = 0; i < 60; i++) {
                NameValueEntity nfhs = new NameValueEntity();
                nfhs.Name = i.ToString().PadLeft(2, '0');
                nfhs.Value = i.ToString().PadLeft(2, '0');
                arrFfhs.Add(nfhs);
            }
            for (int i = 0; i < 60; i++) {
                NameValueEntity nfhs = new NameValueEntity();
                nfhs.Name = i.ToString().PadLeft(2, '0');
                nfhs.Value = i.ToString().PadLeft(2, '0');
                arrFfhsZ.Add(nfhs);
            }
            cmbTime2.DataSource = arrFfhs;
            cmbTime2.DisplayMember = "Name";
            cmbTime2.ValueMember = "Value";
            cmbTime2.SelectedIndexChanged += new System.EventHandler(this.cmbTime2_SelectedIndexChanged);
            // The default start minute is 01 and the default end minute is 00, so a default window
            // runs from 07:01 to 07:00 of the next date.
            cmbTime2.SelectedValue = "01";
            cmbTimeZ2.DataSource = arrFfhsZ;
            cmbTimeZ2.DisplayMember = "Name";
            cmbTimeZ2.ValueMember = "Value";
            cmbTimeZ2.SelectedValue = "00";
            #endregion  //
            // The hour is taken from the current time. From 08:00 on, the window starts today.
            // Otherwise it starts yesterday, so at 06:30 or 07:30 the window covering the previous
            // night is chosen.
            int NowHS = Convert.ToInt32(DateTime.Now.ToString("HH:mm:ss").Substring(0, 2));
            if (NowHS > 7) {
                dttDate1.Value = DateTime.Now;
                dttDate2.Value = DateTime.Now.AddDays(1);
            }
            else {
                dttDate1.Value = DateTime.Now.AddDays(-1);
                dttDate2.Value = DateTime.Now;
            }


            cmbTime1.SelectedValue = "07";
            cmbTimeZ1.SelectedValue = "07";

            // Runs the query with the defaults before the label and visibility changes below.
            btnQuery_Click(null, null);
            // When BQ_HLDSSYYMC equals this value, labelX9 shows the start time and gets a Tag. A
            // non-null Tag is what later makes BindDate's multi-line branch end the window at the
            // start time on the end date.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY") {
                labelX9.Text = "  " + cmbTime1.Text + ":" + cmbTime2.Text + "  时";
                labelX9.Tag = dttDate2.Value.ToString("yyyyMMdd") + cmbTime1.Text + ":" + cmbTime2.Text + ":00";
            }
            // For hldlb0 "24", the group box and the two time checkboxes are shown instead of
            // labelX9.
            if (hldlb0 == "24") {
                labelX9.Visible = false;
                groupBox1.Visible = true;
                ckbtime1.Visible = true;
                ckbtime2.Visible = true;
            }
            // Runs after the "24" branch, so a "Y" here overrides it: the end-time combos appear
            // and the checkbox group is hidden. BindDate checks whether the end combos are visible
            // to decide whether the user-chosen end time applies.
            if (SystemUtil.GetSystemParameter("BQ_CRLJZSJSFKX", "N") == "Y") {
                labelX11.Visible = true;
                labelX12.Visible = true;
                cmbTimeZ1.Visible = true;
                cmbTimeZ2.Visible = true;
                groupBox1.Visible = false;
                ckbtime1.Visible = false;
                ckbtime2.Visible = false;
                labelX9.Visible = false;
            }
            else {
                labelX11.Visible = false;
                labelX12.Visible = false;
                cmbTimeZ1.Visible = false;
                cmbTimeZ2.Visible = false;
            }

        }

        /// <summary>
        /// 查询
        /// </summary>
        private void BindDate() {
            try {
                // Start and end minutes round into half-hour steps: 0–15 adds 0, 16–45 adds 0.5
                // and above 45 adds 1. The end minute counts only when its combo is visible, so
                // fzZ stays 0 otherwise.
                double fz = 0;
                double fzZ = 0;
                if (Convert.ToInt32(cmbTime2.SelectedValue) > 45) {
                    fz = 1;
                } else if (Convert.ToInt32(cmbTime2.SelectedValue) > 15) {
                    fz = 0.5;
                }
                if (cmbTimeZ2.Visible) {
                    if (Convert.ToInt32(cmbTimeZ2.SelectedValue) > 45) {
                        fzZ = 1;
                    } else if (Convert.ToInt32(cmbTimeZ2.SelectedValue) > 15) {
                        fzZ = 0.5;
                    }
                }
                // With "Y", the label comes from the real DateTime span through GetInName.
                // Otherwise it is rough hour arithmetic using the rounded minutes.
                if ("Y".Equals(SystemUtil.GetSystemParameter("BQ_CRLSFJQDF", "N"))) {
                    // The ckbtime2 window ends at 19:00 of the end date. Its label is updated only
                    // when the start and end dates are the same day.
                    if (ckbtime2.Checked) {
                        if (dttDate1.Value.ToString("yyyyMMdd") == dttDate2.Value.ToString("yyyyMMdd")) {
                            DateTime startTime = dttDate1.Value.Date.AddHours(Convert.ToInt32(cmbTime1.SelectedValue)).AddMinutes(Convert.ToInt32(cmbTime2.SelectedValue));
                            DateTime endTime = dttDate2.Value.Date.AddHours(19);
                            txtInName.Text = GetInName(startTime, endTime);
                        }
                    } else if (cmbTimeZ2.Visible) {
                        DateTime startTime = dttDate1.Value.Date.AddHours(Convert.ToInt32(cmbTime1.SelectedValue)).AddMinutes(Convert.ToInt32(cmbTime2.SelectedValue));
                        DateTime endTime = dttDate2.Value.Date.AddHours(Convert.ToInt32(cmbTimeZ1.SelectedValue)).AddMinutes(Convert.ToInt32(cmbTimeZ2.SelectedValue));
                        txtInName.Text = GetInName(startTime, endTime);
                    } else {
                        // Default window end is 07:00 of the end date. Starting at 07:01 the day
                        // before gives a span of 23h59m and the label "23小时59分总入量".
                        DateTime startTime = dttDate1.Value.Date.AddHours(Convert.ToInt32(cmbTime1.SelectedValue)).AddMinutes(Convert.ToInt32(cmbTime2.SelectedValue));
                        DateTime endTime = dttDate2.Value.Date.AddHours(Convert.ToInt32(7));
                        txtInName.Text = GetInName(startTime, endTime);
                    }
                }
                else {
                    // With ckbtime2, a start of 07:20 gives 19 - 7 - 0.5 = 11.5 hours.
                    if (ckbtime2.Checked) {
                        if (dttDate1.Value.ToString("yyyyMMdd") == dttDate2.Value.ToString("yyyyMMdd"))
                            txtInName.Text = Convert.ToString(19 - Convert.ToInt32(cmbTime1.SelectedValue) - fz) + "小时总入量";
                    } else if (cmbTimeZ2.Visible) {
                        // For the same date, a start of 08:20 (fz 0.5) and an end of 20:50 (fzZ 1)
                        // give 20 + 1 - 8 - 0.5 = 12.5. Across dates, 24 is added.
                        if (dttDate1.Value.ToString("yyyyMMdd") == dttDate2.Value.ToString("yyyyMMdd"))
                            txtInName.Text = Convert.ToString(Convert.ToInt32(cmbTimeZ1.SelectedValue) + fzZ - Convert.ToInt32(cmbTime1.SelectedValue) - fz) + "小时总入量";
                        else
                            txtInName.Text = Convert.ToString(Convert.ToInt32(cmbTimeZ1.SelectedValue) + 24 + fzZ - Convert.ToInt32(cmbTime1.SelectedValue) - fz) + "小时总入量";

                    } else {
                        // 31 is 24 + 7, the next morning's 07:00. A start at 07:01 gives 31 - 7 -
                        // 0 = 24 hours. fzZ is 0 here because the end combo is hidden.
                        if (dttDate1.Value.ToString("yyyyMMdd") == dttDate2.Value.ToString("yyyyMMdd"))
                            txtInName.Text = Convert.ToString(7 + fzZ - Convert.ToInt32(cmbTime1.SelectedValue) - fz) + "小时总入量";
                        else
                            txtInName.Text = Convert.ToString(31 + fzZ - Convert.ToInt32(cmbTime1.SelectedValue) - fz) + "小时总入量";
                    }
                }

                // Outputs are cleared first, so if a query throws they stay empty rather than
                // showing the previous result.
                txtIn.Text = "";
                txtOut.Text = "";
                txtOutDetails.Text = "";

                // sTime is yyyyMMdd followed by HH:mm:00. It is compared as a string with
                // jlrq00||jlsj00, which gives chronological order only while both sides keep this
                // fixed-width form.
                string sTime = dttDate1.Value.ToString("yyyyMMdd") + cmbTime1.SelectedValue.ToString() + ":" + cmbTime2.SelectedValue.ToString() + ":00";
                // The end time keeps seconds at 59 so records inside the end minute are included.
                // When the end combos are visible their value replaces both the 07:00 and 19:00
                // defaults, since it is assigned last.
                string eTime = dttDate2.Value.ToString("yyyyMMdd") + "07:00:59";
                if (ckbtime2.Checked) {
                    eTime = dttDate2.Value.ToString("yyyyMMdd") + "19:00:59";
                }
                if (cmbTimeZ1.Visible) {
                    eTime = dttDate2.Value.ToString("yyyyMMdd") + cmbTimeZ1.SelectedValue.ToString() + ":" + cmbTimeZ2.SelectedValue.ToString() + ":59";
                }

                // Output totals per item name, used for the "(其中…)" breakdown.
                Hashtable details = new Hashtable();
                decimal inSum = 0;
                decimal outSum = 0;
                decimal outPeeSum = 0;
                decimal outSumcount = 0;
                decimal outSumcountx = 0;
                // In single-value mode, each record's value is one number. Output, urine and
                // surValue queries are grouped per record date and time, so each time point gives
                // one entry per query.
                if (SystemUtil.GetSystemParameter("BQ_SFNJYYHLJL", "N") == "N") {
                    ArrayList arr = CommonHandler.getComboxList("tznr00", "tznr00", "BQ_BRTZXX", "where jlrq00||jlsj00>='" + sTime + "' and jlrq00||jlsj00<='" + eTime +
                        "' and zyid00=" + zyid00 + " and tzlbid = " + inValue + " and BZ0000 is null");
                    ArrayList arrOut = CommonHandler.getComboxList("to_char(max(DECODE(bq_brtzxx.TZLBID, '" + outName + "', TZNR00, null)))", "to_char(max(DECODE(bq_brtzxx.TZLBID, '" +
                        outValue + "', TZNR00, null)))", " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                        "where hldlb0 = '" + hldlb0 + "' and zyid00 = " + zyid00 + " and jlrq00||jlsj00>='" + sTime + "' and jlrq00||jlsj00<='" + eTime +
                        "' and BZ0000 is null group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00");
                    ArrayList arrOutPee = CommonHandler.getComboxList("to_char(max(DECODE(bq_brtzxx.TZLBID, '" + peeValue + "', TZNR00, null)))", "to_char(max(DECODE(bq_brtzxx.TZLBID, '" +
                        peeValue + "', TZNR00, null)))", " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                        "where hldlb0 = '" + hldlb0 + "' and zyid00 = " + zyid00 + " and jlrq00||jlsj00>='" + sTime + "' and jlrq00||jlsj00<='" + eTime +
                        "' and BZ0000 is null group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00");
                    ArrayList arrOutsurCount = CommonHandler.getComboxList("to_char(max(DECODE(bq_brtzxx.TZLBID, '" + surValue + "', TZNR00, null)))",
                        "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + surValue + "', TZNR00, null)))",
                        " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                        "where hldlb0 = '" + hldlb0 + "' and zyid00 = " + zyid00 + " and jlrq00||jlsj00>='" + sTime + "' and jlrq00||jlsj00<='" + eTime +
                        "' and BZ0000 is null group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00");
                    // Covers only entries on the start date up to the morning cut-off that carry
                    // the '24小时出入量' marker. Their sum is added back to intake further down.
                    ArrayList arrOutsurCountx = CommonHandler.getComboxList("to_char(max(DECODE(bq_brtzxx.TZLBID, '" + surValue + "', TZNR00, null)))",
                        "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + surValue + "', TZNR00, null)))",
                        " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                        "where hldlb0 = '" + hldlb0 + "' and zyid00 = " + zyid00 + " and jlrq00 ='" + dttDate1.Value.ToString("yyyyMMdd") +
                        "' and jlsj00<='07:00:62' and BZ0000 ='24小时出入量' group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00");
                    // Values that do not parse as decimal are skipped without error.
                    foreach (NameValueEntity inCm in arr) {
                        decimal det = 0;
                        if (decimal.TryParse(Convert.ToString(inCm.Value), out det)) {
                            inSum += det;
                        }
                    }
                    foreach (NameValueEntity outCm in arrOut) {
                        decimal det = 0;
                        if (decimal.TryParse(Convert.ToString(outCm.Value), out det)) {
                            outSum += det;

                            string detailsName = Convert.ToString(outCm.Name).Trim();
                            // "尿" and "尿量" are merged into one breakdown key so both spellings add
                            // up together.
                            if (detailsName == "尿") detailsName = "尿量";
                            if (null != detailsName && detailsName != "") {
                                if (details.ContainsKey(detailsName)) {
                                    details[detailsName] = Convert.ToDecimal(details[detailsName]) + det;
                                } else {
                                    details.Add(detailsName, det);
                                }
                            }
                        }
                    }
                    foreach (NameValueEntity outCmPee in arrOutPee) {
                        decimal det = 0;
                        if (decimal.TryParse(Convert.ToString(outCmPee.Value), out det)) {
                            outPeeSum += det;
                        }

                    }
                    foreach (NameValueEntity outCmPee in arrOutsurCount) {
                        decimal det = 0;
                        if (decimal.TryParse(Convert.ToString(outCmPee.Value), out det)) {
                            outSumcount += det;
                        }
                    }

                    foreach (NameValueEntity outCmPeex in arrOutsurCountx) {
                        decimal det = 0;
                        if (decimal.TryParse(Convert.ToString(outCmPeex.Value), out det)) {
                            outSumcountx += det;
                        }

                    }

                }
                else {
                    // In multi-line mode, the label is fixed at 24 hours and the urine and
                    // surValue sums stay 0.
                    txtInName.Text = "24小时总入量";
                    // When Load has set the Tag, it is rebuilt from the current start combos and
                    // becomes the end time. The window then ends at the start time on the end
                    // date, for example 07:01 to 07:01.
                    if (labelX9.Tag != null) {
                        labelX9.Tag = dttDate2.Value.ToString("yyyyMMdd") + cmbTime1.Text + ":" + cmbTime2.Text + ":00";
                        eTime = labelX9.Tag.ToString();
                    }
                    ArrayList arr = CommonHandler.getComboxList("tznr00", "tznr00", "BQ_BRTZXX", "where jlrq00||jlsj00>='" + sTime + "' and jlrq00||jlsj00<='" + eTime +
                        "' and zyid00=" + zyid00 + " and tzlbid = " + inValue + " and BZ0000 is null");
                    ArrayList arrOut = CommonHandler.getComboxList("to_char(max(DECODE(bq_brtzxx.TZLBID, '" + outName + "', TZNR00, null)))", "to_char(max(DECODE(bq_brtzxx.TZLBID, '" +
                        outValue + "', TZNR00, null)))", " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                        "where hldlb0 = '" + hldlb0 + "' and zyid00 = " + zyid00 + " and jlrq00||jlsj00>='" + sTime + "' and jlrq00||jlsj00<='" + eTime +
                        "' and BZ0000 is null group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00");
                    string[] data = null;
                    string[] data2 = null;
                    string[] name2 = null;
                    decimal det = 0;
                    if (arr.Count > 0 && arr != null) {
                        for (int i = 0; i < arr.Count; i++) {
                            // One record can hold several values separated by CRLF. "100\r\n50"
                            // becomes ["100","50"] and adds 150.
                            data = Convert.ToString(((NameValueEntity)arr[i]).Value).Replace("\r\n", "&").Split('&');
                            foreach (string str in data) {
                                if (decimal.TryParse(str, out det)) {
                                    inSum += det;
                                }
                            }
                        }
                    }
                    if (arrOut.Count > 0 && arrOut != null) {
                        for (int i = 0; i < arrOut.Count; i++) {
                            data2 = Convert.ToString(((NameValueEntity)arrOut[i]).Value).Replace("\r\n", "&").Split('&');
                            name2 = Convert.ToString(((NameValueEntity)arrOut[i]).Name).Replace("\r\n", "&").Split('&');

                            // Names and values are split the same way and paired by index. Names
                            // with no matching value are skipped, and values beyond the last name
                            // are ignored.
                            for (int j = 0; j < name2.Length; j++) {
                                if (j < data2.Length && decimal.TryParse(data2[j], out det)) {
                                    outSum += det;

                                    string detailsName = name2[j].Trim();
                                    if (detailsName == "尿") detailsName = "尿量";
                                    if (null != detailsName && detailsName != "") {
                                        if (details.ContainsKey(detailsName)) {
                                            details[detailsName] = Convert.ToDecimal(details[detailsName]) + det;
                                        } else {
                                            details.Add(detailsName, det);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                surSumcount = outSumcount;
                // Intake is the summed intake plus the marked morning surValue entries minus the
                // window's surValue entries. For example, 1000 + 0 - 200 gives "800".
                txtIn.Text = Convert.ToString(inSum + outSumcountx - outSumcount);
                // Output is the item totals plus the separately queried urine sum.
                txtOut.Text = Convert.ToString(outSum + outPeeSum);

                //详细数据拼接                
                if (details != null && details.Count > 0) {
                    txtOutDetails.Text = "(其中";
                    foreach (string str in details.Keys) {
                        if (txtOutDetails.Text == "(其中")
                            txtOutDetails.Text = txtOutDetails.Text + str + Convert.ToString(details[str]) + "ml";
                        else
                            txtOutDetails.Text = txtOutDetails.Text + "," + str + Convert.ToString(details[str]) + "ml";
                    }
                    // The separate urine sum appears only inside this block, that is, when at
                    // least one other item exists.
                    if (outPeeSum != 0) {
                        txtOutDetails.Text = txtOutDetails.Text + ",尿量" + outPeeSum + "ml";
                    }
                    txtOutDetails.Text = txtOutDetails.Text + ")";
                }
                // The urine-only view blanks intake and shows the urine query sum plus any "尿量"
                // breakdown entry, or nothing when the total is 0.
                if (ckbNl.Checked) {
                    txtInName.Text = "24小时";
                    txtIn.Text = "";
                    txtOutName.Text = "尿量";
                    if (details.ContainsKey("尿量")) outPeeSum += Convert.ToDecimal(details["尿量"]);
                    if (outPeeSum != 0)
                        txtOut.Text = Convert.ToString(outPeeSum);
                    else
                        txtOut.Text = "";
                    txtOutDetails.Text = "";
                }
            } catch (Exception ex) {
                // Any failure is shown in a dialog with the message as text and the full exception
                // as the caption.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Builds the label from the span's components. Minutes come first, then hours, then days
        /// times 24 are each prepended. Seconds are ignored. Exactly 24h gives "24小时总入量", 1d2h
        /// gives "24小时2小时总入量", and a zero span gives "总入量".
        /// </summary>
        private string GetInName(DateTime sTime, DateTime eTime) {
            try {
                string result = "总入量";
                TimeSpan ts = eTime - sTime;
                if (ts.Minutes != 0)
                    result = ts.Minutes + "分" + result;
                if (ts.Hours != 0)
                    result = ts.Hours + "小时" + result;
                if (ts.Days != 0)
                    result = ts.Days * 24 + "小时" + result;

                return result;
            } catch (Exception) {
                throw;
            }
        }
        #endregion
    }
}
