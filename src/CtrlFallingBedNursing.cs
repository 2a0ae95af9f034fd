/*
 * Renders a patient's assessment records as a paged FastReport preview inside a resident control,
 * with toolbar buttons that open entry and transfer dialogs and then rebuild it. BindData does the
 * work: it builds a header table and a detail table whose columns come from the item
 * configuration. It groups the patient's records by record date plus time into six slots per page,
 * scores each slot, and emits one header row and one detail row per page. Two system parameters
 * choose the layout and the scoring table. Nothing is drawn on load; only RebindDate or a dialog
 * button calls BindData, which also refills the page date ranges the transfer dialogs receive.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlFallingBedNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Category code passed to every handler call in BindData. The transfer dialogs pass the
        /// literal "9" instead of this field, so both must change together.
        /// </summary>
        private string hldlb0 = "9";
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Replaced by RebindDate, and every query keys on its Zyid00. It must be non-null before
        /// BindData runs, or the call ends in BindData's error message.
        /// </summary>
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient;
        /// <summary>
        /// Number of pages emitted by the last BindData. It is reset at the start of each build and
        /// becomes each page's XH0000 value and its dateHt key.
        /// </summary>
        private int pageCount = 0;
        /// <summary>
        /// 日期对象缓存
        /// </summary>
        private ArrayList dateHt = new ArrayList();
        /// <summary>
        /// Keeps the toolbar visible. The preview stays empty until the host calls RebindDate.
        /// </summary>
        public CtrlFallingBedNursing(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient)
        {
            InitializeComponent();
            this.patient = patient;
            this.handler = new ClininalNursingHandler();
        }

        public CtrlFallingBedNursing(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient,string zkhld0)
        {
            InitializeComponent();
            this.patient = patient;
            this.handler = new ClininalNursingHandler();
            // Only the value "1" hides the whole toolbar, leaving a view with no add, edit or
            // transfer actions. Any other value, including null, keeps the toolbar.
            if (zkhld0 == "1")
                this.bar1.Visible = false;
        }

        /// <summary>
        /// 界面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlFallingBedNursing_Load(object sender, EventArgs e)
        {
            // Load does no work, so the preview stays blank until the host calls RebindDate.
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面加载事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region  按钮事件

        /// <summary>
        /// Public entry point: swaps in the patient and rebuilds the whole report. BindData handles
        /// its own exceptions, so this catch rarely fires.
        /// </summary>
        public void RebindDate(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient)
        {
            try
            {
                this.patient = patient;
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面加载事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 新增按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode "1" opens the entry form for the current patient. The report is rebuilt
                // only when the dialog returns Yes; any other close leaves the preview as it was.
                FrmFallingBedNursingEntry addForm = new FrmFallingBedNursingEntry("1", patient);
                if (addForm.ShowDialog() == DialogResult.Yes)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as adding, but in mode "2"; the form itself decides which record to
                // edit.
                FrmFallingBedNursingEntry editForm = new FrmFallingBedNursingEntry("2", patient);
                if (editForm.ShowDialog() == DialogResult.Yes)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 数据加载
        /// </summary>
        private void BindData()
        {
            try
            {
                // Both are reset so repeated builds do not accumulate pages. dateHt is replaced by
                // a new list, so a dialog gets the current ranges only when it is opened after
                // this build.
                pageCount = 0;
                dateHt = new ArrayList();
                string startDate = "";
                string endDate = "";
                string deptMess = "";
                string bedMess = "";
                // Fetched once and handed to both per-page Display calls below.
                ArrayList buJie = handler.GetBrldxxList(this.patient.Zyid00);
                // Six record slots per page; each detail row carries six copies of the slot
                // columns.
                int colCount = 6;
                DataTable dtMain = new DataTable();
                // Header table, one row per page. The value order in every Rows.Add below must
                // follow this column order.
                dtMain.Columns.Add("XM0000", typeof(string));
                dtMain.Columns.Add("CH0000", typeof(string));
                dtMain.Columns.Add("ZYH000", typeof(string));
                dtMain.Columns.Add("NL0000", typeof(string));
                dtMain.Columns.Add("BQMC00", typeof(string));
                dtMain.Columns.Add("XH0000", typeof(string));
                DataTable dtChild = new DataTable();
                // Builds the Date_, Time_, Total_ and Author_ columns for slots 1 to 6; Total and
                // XH0000 appear once per row.
                for (int i = 1; i <= colCount; i++)
                {
                    dtChild.Columns.Add("Date_" + i, typeof(string));
                    dtChild.Columns.Add("Time_" + i, typeof(string));
                    dtChild.Columns.Add("Total_" + i, typeof(string));
                    dtChild.Columns.Add("Author_" + i, typeof(string));
                }
                dtChild.Columns.Add("Total", typeof(string));
                dtChild.Columns.Add("XH0000", typeof(string));
                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO info = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                ArrayList list = handler.GetHlblpzList(hldlb0);
                string ljTeamp = "";
                for (int i = 0; i < list.Count; i++)
                {
                    info = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)list[i];
                    // Each distinct Tzlbid gets one CLM column per slot, deduplicated by a
                    // substring search in the comma-joined ljTeamp. Each item gets a single ZY
                    // column, not one per slot. A repeated Xmzyid makes Columns.Add throw
                    // DuplicateNameException, which lands in the catch.
                    if (!ljTeamp.Contains(info.Tzlbid.ToString()))
                    {
                        for (int j = 1; j <= colCount; j++)
                        {
                            dtChild.Columns.Add("CLM" + Convert.ToString(info.Tzlbid) + "_" + j, typeof(string));
                        }
                        ljTeamp = ljTeamp + "," + info.Tzlbid;
                    }
                    dtChild.Columns.Add("ZY" + Convert.ToString(info.Xmzyid), typeof(string));
                }
                // The grouping below merges only adjacent records that share the same
                // Jlrq00+Jlsj00. The order of this list therefore decides which records share a
                // slot.
                list = handler.GetBrtzxx(this.patient.Zyid00, hldlb0, "", "", "");
                #region 坠床跌倒统计评估单

                // The default value differs from "SERMYY", so this first layout is used only when
                // the parameter is set to exactly that value.
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                {
                    if (list != null && list.Count > 0)
                    {
                        // jlsjTemp is the current group key. tempRQ and temptime hold the last
                        // record's date and time. cjrq2Team and tempTimeTeam hold the last year
                        // printed in full. dateFlag is the current slot (0 before the first
                        // record). totalFlag is the running score of that slot.
                        string jlsjTemp = "";
                        string tempRQ = "";
                        string temptime = "";
                        string cjrq2Team = "";
                        string tempTimeTeam = "";

                        bool flag = false;
                        int dateFlag = 0;
                        int totalFlag = 0;
                        DataRow dr = dtChild.NewRow();
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO info2 = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                        int ldiaozhuang = 0;
                        bool ldiaozhuangFlag = false;
                        int guodao = 0;
                        bool guodaoFlag = false;
                        int zhigui = 0;
                        bool zhiguiFlag = false;
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Stops the pre-scan as soon as all three markers have been found.
                            if (ldiaozhuangFlag == true && guodaoFlag == true && zhiguiFlag == true)
                            {
                                break;
                            }
                            info2 = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)list[i];
                            // Each of the three markers becomes 1 if any record in the whole list
                            // has that Tzlbid with Tznr00 "1". They apply to the entire list, not
                            // to one slot, and are added to every slot total.
                            if (info2.Tzlbid == 9000 && info2.Tzlbid != null && info2.Tznr00 == "1")
                            {
                                ldiaozhuang = 1;
                                ldiaozhuangFlag = true;
                            }
                            else if (info2.Tzlbid == 9001 && info2.Tzlbid != null && info2.Tznr00 == "1")
                            {
                                guodao = 1;
                                guodaoFlag = true;
                            }
                            else if (info2.Tzlbid == 9002 && info2.Tzlbid != null && info2.Tznr00 == "1")
                            {
                                zhigui = 1;
                                zhiguiFlag = true;
                            }
                        }
                        for (int i = 0; i < list.Count; i++)
                        {
                            info2 = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)list[i];
                            // A new date+time key closes the previous slot before moving to the
                            // next one.
                            if (jlsjTemp != (info2.Jlrq00 + info2.Jlsj00))
                            {
                                if (i != 0)
                                {
                                    dr["Time_" + dateFlag] = temptime;
                                    flag = !flag;
                                    // The full yyyy.MM.dd form is used when the incoming record's
                                    // year differs from the last year printed in full, or when the
                                    // slot is 1 (dateFlag % 6 == 1). Otherwise only MM.dd is
                                    // printed. Jlrq00 must hold at least 8 characters in yyyyMMdd
                                    // form, or Substring throws ArgumentOutOfRangeException.
                                    if (cjrq2Team != info2.Jlrq00.Substring(0, 4) || (dateFlag % colCount == 1))
                                    {
                                        dr["Date_" + dateFlag] = tempRQ.Substring(0, 4) + "." + tempRQ.Substring(4, 2) + "." + tempRQ.Substring(6, 2);
                                        cjrq2Team = tempRQ.Substring(0, 4);
                                        tempTimeTeam = cjrq2Team;
                                    }
                                    else
                                    {
                                        dr["Date_" + dateFlag] = tempRQ.Substring(4, 2) + "." + tempRQ.Substring(6, 2);
                                    }
                                    if (tempRQ != info2.Jlrq00)
                                    {
                                        tempRQ = info2.Jlrq00;
                                    }
                                    else
                                    {
                                        flag = !flag;
                                        dr["Time_" + dateFlag] = temptime;
                                    }
                                    // The same list-wide markers are rewritten on every close,
                                    // into slot 1's columns only.
                                    dr["CLM9000_1"] = ldiaozhuang.ToString();
                                    dr["CLM9001_1"] = guodao.ToString();
                                    dr["CLM9002_1"] = zhigui.ToString();
                                    dr["Total"] = (ldiaozhuang + guodao + zhigui).ToString();

                                    // Slot total = the summed values of items 9003 to 9007 plus
                                    // the three markers. For example, 9003=2, 9005=1 and one
                                    // marker set gives 4. totalFlag then restarts for the next
                                    // slot.
                                    dr["Total_" + dateFlag] = (totalFlag + ldiaozhuang + guodao + zhigui).ToString();
                                    totalFlag = 0;
                                }
                                else
                                {
                                    // The first record opens the first page's date range.
                                    startDate = info2.Jlrq00;
                                }
                                // Trace with seven distinct keys: keys 1 to 6 fill slots 1 to 6.
                                // On key 7, slot 6 is closed, page 1 is emitted here, and dateFlag
                                // wraps to 1 for key 7.
                                if (dateFlag == colCount)
                                {
                                    pageCount = pageCount + 1;
                                    dr["XH0000"] = pageCount.ToString();
                                    // The handler turns the page's date range, buJie and page
                                    // number into the bed text and the department text for that
                                    // page's header.
                                    bedMess = handler.DisplayCwldxx(endDate, startDate, buJie, hldlb0, pageCount, Convert.ToString(this.patient.Zyid00));
                                    deptMess = handler.DisplayKsChangeMess(endDate, startDate, buJie, hldlb0, pageCount, Convert.ToString(this.patient.Zyid00));
                                    dtMain.Rows.Add(patient.Xm0000, bedMess, patient.Zyh000, patient.Brnl00, deptMess, pageCount.ToString());
                                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nsv = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                                    nsv.Name = pageCount.ToString();
                                    nsv.Value = startDate + "|" + endDate;
                                    // Records page number → "start|end" for the transfer dialogs.
                                    dateHt.Add(nsv);
                                    dtChild.Rows.Add(dr);
                                    dr = dtChild.NewRow();
                                    // endDate still held the previous group's date when the page
                                    // was emitted above; the new page starts at this record's
                                    // date.
                                    startDate = info2.Jlrq00;
                                }
                                // Cycles the slot 0→1, 1→2 … 6→1.
                                dateFlag = ((dateFlag + 1) > colCount) ? 1 : (dateFlag + 1);
                                jlsjTemp = info2.Jlrq00 + info2.Jlsj00;
                            }
                            // Per-record values go into the current slot; when a group has several
                            // records, the last author read wins.
                            dr["Author_" + dateFlag] = info2.Lrrxm0;
                            temptime = info2.Jlsj00;
                            tempRQ = info2.Jlrq00;
                            if (info2.Tznr00 != null && info2.Tznr00.Contains("#"))
                            {
                                // The '#' form pairs items and values by position, so Tznr00 must
                                // have at least as many parts as Xmzyid. ZY marks are set to "1"
                                // and never cleared within a page.
                                string[] teamp = info2.Xmzyid.Split('#');
                                string[] teamp2 = info2.Tznr00.Split('#');
                                for (int j = 0; j < teamp.Length; j++)
                                {
                                    if (teamp2[j] == "1")
                                        dr["ZY" + teamp[j]] = "1";
                                }
                            }
                            else
                            {
                                // The CLM column must exist from the configuration, or the DataRow
                                // indexer throws. A non-numeric Tznr00 in 9003 to 9007 makes
                                // Convert.ToInt32 throw FormatException; a null value counts as 0.
                                dr["CLM" + info2.Tzlbid + "_" + dateFlag] = info2.Tznr00;
                                if (info2.Tzlbid >= 9003 && info2.Tzlbid <= 9007)
                                    totalFlag = totalFlag + Convert.ToInt32(info2.Tznr00);
                            }
                            endDate = info2.Jlrq00;

                        }
                        // Closes the last open slot after the loop. When the list is non-empty,
                        // dateFlag is at least 1 here.
                        if (dateFlag != 0)
                        {
                            dr["Time_" + dateFlag] = temptime;
                            // Unlike the in-loop close, this compares the last full year with the
                            // last record's own year.
                            if (tempTimeTeam != tempRQ.Substring(0, 4) || (dateFlag % colCount == 1))
                            {
                                dr["Date_" + dateFlag] = tempRQ.Substring(0, 4) + "." + tempRQ.Substring(4, 2) + "." + tempRQ.Substring(6, 2);
                            }
                            else
                                dr["Date_" + dateFlag] = tempRQ.Substring(4, 2) + "." + tempRQ.Substring(6, 2);
                            dr["CLM9000_1"] = ldiaozhuang.ToString();
                            dr["CLM9001_1"] = guodao.ToString();
                            dr["CLM9002_1"] = zhigui.ToString();
                            dr["Total"] = (ldiaozhuang + guodao + zhigui).ToString();

                            dr["Total_" + dateFlag] = (totalFlag + ldiaozhuang + guodao + zhigui).ToString();
                        }
                        // The last page is always emitted, even when it is only partly filled; its
                        // unused slots stay blank.
                        pageCount = pageCount + 1;
                        dr["XH0000"] = pageCount.ToString();
                        bedMess = handler.DisplayCwldxx(endDate, startDate, buJie, hldlb0, pageCount, Convert.ToString(this.patient.Zyid00));
                        deptMess = handler.DisplayKsChangeMess(endDate, startDate, buJie, hldlb0, pageCount, Convert.ToString(this.patient.Zyid00));
                        dtMain.Rows.Add(patient.Xm0000, bedMess, patient.Zyh000, patient.Brnl00, deptMess, pageCount.ToString());
                        dtChild.Rows.Add(dr);

                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nsv2 = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                        nsv2.Name = pageCount.ToString();
                        nsv2.Value = startDate + "|" + endDate;
                        dateHt.Add(nsv2);
                    }
                    else
                    {
                        // With no records there is one header built straight from patient fields,
                        // with XH0000 "0", plus a blank detail row so the template still prints an
                        // empty form.
                        dtMain.Rows.Add(patient.Xm0000, patient.Rycwh0, patient.Zyh000, patient.Brnl00, patient.Dqbqmc, pageCount.ToString());
                        DataRow dr = dtChild.NewRow();
                        dtChild.Rows.Add(dr);
                    }
                }
                #endregion
                #region 危险因素评估单
                else
                {

                    // The second layout adds seven header columns, so every Rows.Add in this
                    // branch passes 13 values in this order.
                    dtMain.Columns.Add("KS0000", typeof(string));
                    dtMain.Columns.Add("XB0000", typeof(string));
                    dtMain.Columns.Add("RYSJ00", typeof(string));
                    dtMain.Columns.Add("CYSJ00", typeof(string));
                    dtMain.Columns.Add("ZDMC00", typeof(string));
                    dtMain.Columns.Add("DQBQMC", typeof(string));
                    dtMain.Columns.Add("ZYCBZD", typeof(string));

                    // Takes the Name of the first row from bq_brzdxx with zdlb00 'h' for this
                    // patient; zyzdv stays empty when there is none.
                    ArrayList zydr = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("zdmc00", "zdmc00", "bq_brzdxx", "where zdlb00='h' and zyid00= " + patient.Zyid00, null, null, 0);
                    string zyzdv = "";
                    if (zydr != null && zydr.Count > 0)
                    {
                        zyzdv = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)zydr[0]).Name;
                    }

                    if (list != null && list.Count > 0)
                    {
                        // Chooses which scoring table applies below; the default "N" selects the
                        // second table.
                        string cesuan = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_SFPTDDYCHLD", "N");
                        string jlsjTemp = "";
                        string tempRQ = "";
                        string temptime = "";
                        string cjrq2Team = "";
                        string tempTimeTeam = "";

                        bool flag = false;
                        int dateFlag = 0;
                        int totalFlag = 0;
                        DataRow dr = dtChild.NewRow();
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO info2 = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                        for (int i = 0; i < list.Count; i++)
                        {
                            info2 = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)list[i];
                            if (jlsjTemp != (info2.Jlrq00 + info2.Jlsj00))
                            {
                                if (i != 0)
                                {
                                    dr["Time_" + dateFlag] = temptime;
                                    flag = !flag;
                                    if (cjrq2Team != info2.Jlrq00.Substring(0, 4) || (dateFlag % colCount == 1))
                                    {
                                        dr["Date_" + dateFlag] = tempRQ.Substring(0, 4) + "." + tempRQ.Substring(4, 2) + "." + tempRQ.Substring(6, 2);
                                        cjrq2Team = tempRQ.Substring(0, 4);
                                        tempTimeTeam = cjrq2Team;
                                    }
                                    else
                                    {
                                        dr["Date_" + dateFlag] = tempRQ.Substring(4, 2) + "." + tempRQ.Substring(6, 2);
                                    }
                                    if (tempRQ != info2.Jlrq00)
                                    {
                                        tempRQ = info2.Jlrq00;

                                    }
                                    else
                                    {
                                        flag = !flag;
                                        dr["Time_" + dateFlag] = temptime;
                                    }

                                    // In this layout the slot total is only the scored sum, with
                                    // no list-wide markers.
                                    dr["Total_" + dateFlag] = totalFlag.ToString();
                                    totalFlag = 0;
                                }
                                else
                                {
                                    startDate = info2.Jlrq00;
                                }
                                if (dateFlag == colCount)
                                {
                                    pageCount = pageCount + 1;
                                    dr["XH0000"] = pageCount.ToString();
                                    bedMess = handler.DisplayCwldxx(endDate, startDate, buJie, hldlb0, pageCount, Convert.ToString(this.patient.Zyid00));
                                    deptMess = handler.DisplayKsChangeMess(endDate, startDate, buJie, hldlb0, pageCount, Convert.ToString(this.patient.Zyid00));
                                    // An empty or null Cydjrq is replaced by a fixed yyyyMMdd
                                    // value, so CYSJ00 is never empty.
                                    dtMain.Rows.Add(patient.Xm0000, bedMess, patient.Zyh000, patient.Brnl00, deptMess, pageCount.ToString(),
                                            patient.Dqksmc, patient.Xb0000, patient.Ryrqsj, patient.Cydjrq == null || patient.Cydjrq == "" ? "20991231" : patient.Cydjrq, patient.Zdmc00, patient.Dqbqmc, zyzdv);
                                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nsv = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                                    nsv.Name = pageCount.ToString();
                                    nsv.Value = startDate + "|" + endDate;
                                    dateHt.Add(nsv);
                                    dtChild.Rows.Add(dr);
                                    dr = dtChild.NewRow();
                                    startDate = info2.Jlrq00;
                                }
                                dateFlag = ((dateFlag + 1) > colCount) ? 1 : (dateFlag + 1);
                                jlsjTemp = info2.Jlrq00 + info2.Jlsj00;
                            }
                            dr["Author_" + dateFlag] = info2.Lrrxm0;
                            temptime = info2.Jlsj00;
                            tempRQ = info2.Jlrq00;
                            if (info2.Tznr00 != null && info2.Tznr00.Contains("#"))
                            {
                                string[] teamp = info2.Xmzyid.Split('#');
                                string[] teamp2 = info2.Tznr00.Split('#');
                                for (int j = 0; j < teamp.Length; j++)
                                {
                                    if (teamp2[j] == "1")
                                        dr["ZY" + teamp[j]] = "1";
                                }
                            }
                            else
                            {
                                dr["CLM" + info2.Tzlbid + "_" + dateFlag] = info2.Tznr00;
                                // Example with "Y": 9001=1 scores 10, 9003=2 scores 2 and 9005=1
                                // scores 2, so the slot total is 14. Items outside 9000 to 9012
                                // are not scored.
                                if (cesuan == "Y")
                                {
                                    if (info2.Tzlbid >= 9000 && info2.Tzlbid <= 9012)
                                    {
                                        if (info2.Tzlbid == 9001)
                                            totalFlag = totalFlag + (Convert.ToInt32(info2.Tznr00) == 1 ? 10 : 0);
                                        else if (info2.Tzlbid == 9004)
                                            totalFlag = totalFlag + (Convert.ToInt32(info2.Tznr00) == 1 ? 3 : 0);
                                        else if (info2.Tzlbid == 9003 || info2.Tzlbid == 9009)
                                            totalFlag = totalFlag + Convert.ToInt32(info2.Tznr00);
                                        else
                                            totalFlag = totalFlag + (Convert.ToInt32(info2.Tznr00) == 1 ? 2 : 0);
                                    }
                                }
                                else
                                {
                                    // Example with any other value: 9003=1 scores 3, 9006=1 scores
                                    // 2 and 9000=2 scores 2, so the slot total is 7. Items outside
                                    // 9000 to 9009 are not scored.
                                    if (info2.Tzlbid >= 9000 && info2.Tzlbid <= 9009)
                                    {
                                        if (info2.Tzlbid == 9003 || info2.Tzlbid == 9005)
                                            totalFlag = totalFlag + (Convert.ToInt32(info2.Tznr00) == 1 ? 3 : 0);
                                        else if (info2.Tzlbid == 9006)
                                            totalFlag = totalFlag + (Convert.ToInt32(info2.Tznr00) == 1 ? 2 : 0);
                                        else
                                            totalFlag = totalFlag + Convert.ToInt32(info2.Tznr00);
                                    }
                                }
                            }
                            endDate = info2.Jlrq00;
                        }
                        // Closes the last open slot after the loop, the same way as in the first
                        // layout.
                        if (dateFlag != 0)
                        {
                            dr["Time_" + dateFlag] = temptime;
                            if (tempTimeTeam != tempRQ.Substring(0, 4) || (dateFlag % colCount == 1))
                            {
                                dr["Date_" + dateFlag] = tempRQ.Substring(0, 4) + "." + tempRQ.Substring(4, 2) + "." + tempRQ.Substring(6, 2);
                            }
                            else
                                dr["Date_" + dateFlag] = tempRQ.Substring(4, 2) + "." + tempRQ.Substring(6, 2);

                            dr["Total_" + dateFlag] = totalFlag.ToString();
                        }
                        // As in the first layout, the final page is always emitted.
                        pageCount = pageCount + 1;
                        dr["XH0000"] = pageCount.ToString();
                        bedMess = handler.DisplayCwldxx(endDate, startDate, buJie, hldlb0, pageCount, Convert.ToString(this.patient.Zyid00));
                        deptMess = handler.DisplayKsChangeMess(endDate, startDate, buJie, hldlb0, pageCount, Convert.ToString(this.patient.Zyid00));
                        dtMain.Rows.Add(patient.Xm0000, bedMess, patient.Zyh000, patient.Brnl00, deptMess, pageCount.ToString(),
                                            patient.Dqksmc, patient.Xb0000, patient.Ryrqsj, patient.Cydjrq == null || patient.Cydjrq == "" ? "20991231" : patient.Cydjrq, patient.Zdmc00, patient.Dqbqmc, zyzdv);
                        dtChild.Rows.Add(dr);

                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nsv2 = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                        nsv2.Name = pageCount.ToString();
                        nsv2.Value = startDate + "|" + endDate;
                        dateHt.Add(nsv2);
                    }
                    else
                    {
                        // No records: a single header from patient fields, with Rycwh0 as the bed
                        // text and Dqbqmc as the department text, plus a blank detail row.
                        dtMain.Rows.Add(patient.Xm0000, patient.Rycwh0, patient.Zyh000, patient.Brnl00, patient.Dqbqmc, pageCount.ToString(),
                                            patient.Dqksmc, patient.Xb0000, patient.Ryrqsj, patient.Cydjrq == null || patient.Cydjrq == "" ? "20991231" : patient.Cydjrq, patient.Zdmc00, patient.Dqbqmc, zyzdv);
                        DataRow dr = dtChild.NewRow();
                        dtChild.Rows.Add(dr);
                    }
                }
                #endregion
                // Both layouts load the same template from the FrxReport folder under the startup
                // path. It must bind only to columns that both tables provide.
                string path = Application.StartupPath + "\\FrxReport\\";
                string reportLan = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                // The locale file is optional; without it, FastReport keeps its built-in strings.
                if (System.IO.File.Exists(reportLan))
                {
                    FastReport.Utils.Res.LoadLocale(reportLan);
                }
                FastReport.Report myReport = new FastReport.Report();
                myReport.Load(path + "住院患者坠床跌倒危险因素评估表.frx");
                myReport.Preview = printfControl1;

                // These data source names must match the ones the template uses.
                myReport.RegisterData(dtMain, "tableMain");
                myReport.RegisterData(dtChild, "tableChild");

                // Prepare builds the pages; ShowPrepared displays them in printfControl1, which
                // was set as the report's Preview.
                myReport.Prepare();
                myReport.ShowPrepared();

            }
            catch (Exception ex)
            {
                // The caption carries the full exception text, including the stack trace.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        /// <summary>
        /// 转科信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZkxx_Click(object sender, EventArgs e)
        {
            try
            {
                // 1 when the clicked item is btnZkxx, otherwise 2. This same line in btnQcxx_Click
                // therefore yields 2.
                int kmdphd0 = ((ButtonItem)sender).Name == "btnZkxx" ? 1 : 2;
                System.Collections.ArrayList buJie = handler.GetBrldxxList(this.patient.Zyid00);

                // Receives the page ranges from the latest BindData. If no build has run yet,
                // dateHt is still empty.
                FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("跌倒坠床评估单", "9", Convert.ToString(this.patient.Zyid00), dateHt, kmdphd0);
                frmKsChUpdate.ShowDialog();
                // Rebuilds regardless of how the dialog was closed.
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 迁床信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQcxx_Click(object sender, EventArgs e)
        {
            try
            {
                // Yields 2 here, because the sender is btnQcxx.
                int kmdphd0 = ((ButtonItem)sender).Name == "btnZkxx" ? 1 : 2;
                System.Collections.ArrayList buJie = handler.GetBrldxxList(this.patient.Zyid00);

                FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("跌倒坠床评估单", "9", Convert.ToString(this.patient.Zyid00), dateHt, kmdphd0);
                frmKsChUpdate.ShowDialog();
                // As with the transfer button, the report is rebuilt after the dialog closes,
                // whatever its result.
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
