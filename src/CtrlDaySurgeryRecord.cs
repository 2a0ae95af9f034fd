/*
 * Shows one patient's nursing record as a FastReport preview and lets the user edit, sync and
 * print it. The form category `hldlb0` drives three things: which toolbar buttons are visible,
 * which item columns are queried, and which report template is loaded. A constructor stores the
 * patient, `hldlb0` and `zkhld0` and creates the handler. `Load` then sets button visibility and
 * calls `BindPrintfData`, which rebuilds every DataTable from the database and re-renders the
 * preview. Each editing button opens a modal dialog or writes records, then calls `BindPrintfData`
 * again, so the preview always shows saved data. The print button prints whatever the preview
 * currently holds.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using System.Collections;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Exceptions;  

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlDaySurgeryRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Form category code compared against "55", "58", "61", "88" and "89"; it stays null when
        /// the one-argument constructor is used.
        /// </summary>
        private String hldlb0;
        /// <summary>
        /// Created in every constructor and used for all record reads, deletes and inserts in this
        /// control.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Patient whose records are shown; `RebindDate` replaces it, and `BindPrintfData` may fill
        /// in its `Brnl00`.
        /// </summary>
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient = null;
        /// <summary>
        /// When it equals "1", `Load` hides the whole toolbar, leaving only the preview.
        /// </summary>
        private string zkhld0 = "";
        /// <summary>
        /// With this constructor `hldlb0` stays null, so `Load` changes no button visibility and no
        /// report template is loaded.
        /// </summary>
        public CtrlDaySurgeryRecord(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient)
        {
            InitializeComponent();
            this.patient = patient;

            handler = new ClininalNursingHandler();
        }

        /// <summary>
        /// Same as the three-argument form but leaves `zkhld0` at its empty default, so the toolbar
        /// stays visible.
        /// </summary>
        public CtrlDaySurgeryRecord(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient, String hldlb0)
        {
            InitializeComponent();

            this.patient = patient;
            this.hldlb0 = hldlb0;

            handler = new ClininalNursingHandler();
        }
        /// <summary>
        /// `InitializeComponent` must run before any field is used, because `Load` and the click
        /// handlers rely on the designer-created buttons and preview.
        /// </summary>
        public CtrlDaySurgeryRecord(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient, String hldlb0, string zkhld0)
        {
            InitializeComponent(); 

            this.patient = patient;
            this.hldlb0 = hldlb0;
            this.zkhld0 = zkhld0;
            handler = new ClininalNursingHandler();
        }
        /// <summary>
        /// Runs once when the control is first shown. Designer defaults leave only the 58/61/88
        /// buttons hidden, so any `hldlb0` without a branch here (such as "55") shows the
        /// designer's default set.
        /// </summary>
        private void CtrlDaySurgeryRecord_Load(object sender, EventArgs e)
        {   
            // Category "58" shows only the 分娩记录 button and hides the common buttons, including
            // print and both diagnosis syncs.
            if (hldlb0 == "58")
            {
                btnFmlr.Visible = true;
                btnRypg.Visible = false;
                btnCypg.Visible = false; 
                btnJkjy.Visible = false;
                btnSshl.Visible = false;
                btnPrintf.Visible = false;
                btnRyzdtb.Visible = false;
                btnCyzdtb.Visible = false;
                btnCsqk.Visible = false;
                btnTgjc.Visible = false;
                btnZljg.Visible = false;
                btnCyxx.Visible = false;
            }
            else if (hldlb0 == "61")
            {
                // Category "61" shows only the three risk-related buttons. Transfer and bed
                // buttons are left as the designer set them.
                btnFxys.Visible = true;
                btnPgjg.Visible = true;
                btnFfcs.Visible = true;

                btnFmlr.Visible = false;
                btnRypg.Visible = false;
                btnCypg.Visible = false;
                btnJkjy.Visible = false;
                btnSshl.Visible = false;
                btnPrintf.Visible = false;
                btnRyzdtb.Visible = false;
                btnCyzdtb.Visible = false;
                btnCsqk.Visible = false;
                btnTgjc.Visible = false;
                btnZljg.Visible = false;
                btnCyxx.Visible = false;
            }
            else if (hldlb0 == "88")
            {
                // Category "88" shows the four newborn-related buttons and also hides the transfer
                // and bed buttons.
                btnCsqk.Visible = true;
                btnTgjc.Visible = true;
                btnZljg.Visible = true;

                btnCyxx.Visible = true;

                btnFxys.Visible = false;
                btnPgjg.Visible = false;
                btnFfcs.Visible = false;
                btnFmlr.Visible = false;
                btnRypg.Visible = false;
                btnCypg.Visible = false;
                btnJkjy.Visible = false;
                btnSshl.Visible = false;
                btnPrintf.Visible = false;
                btnRyzdtb.Visible = false;
                btnCyzdtb.Visible = false;
                btnZkxx.Visible = false;
                btnQcxx.Visible = false;
            }
            else if (hldlb0 == "89")
            {
                // Category "89" shows only the admission and discharge assessment buttons.
                btnCsqk.Visible = false;
                btnTgjc.Visible = false;
                btnZljg.Visible = false;

                btnCyxx.Visible = false;

                btnFxys.Visible = false;
                btnPgjg.Visible = false;
                btnFfcs.Visible = false;
                btnFmlr.Visible = false;
                btnRypg.Visible = true;
                btnCypg.Visible = true;
                btnJkjy.Visible = false;
                btnSshl.Visible = false;
                btnPrintf.Visible = false;
                btnRyzdtb.Visible = false;
                btnCyzdtb.Visible = false;
                btnZkxx.Visible = false;
                btnQcxx.Visible = false;
            }

            // Applied after the category branches, so it overrides them by hiding the bar that
            // contains every button.
            if (zkhld0 == "1") bar1.Visible = false;
             
            // Builds and displays the preview immediately, so the control never opens blank.
            BindPrintfData();
        }

        /// <summary>
        /// 重新绑定病人信息
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void RebindDate(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // Only the patient changes; `hldlb0`, `zkhld0` and button visibility stay as set at
            // load.
            this.patient = inpatientEntity;
            BindPrintfData();
        }

        #region 绑定打印数据
        /// <summary>
        /// Rebuilds every table from scratch on each call and registers them with a new Report
        /// bound to `printfControl1`. `dt1`/`dt3` hold one row of item values and their entering
        /// users; `dt2` holds padded detail lines; `dt5` holds date-time parts; `dt4` holds blank
        /// rows; `dt6` holds the header.
        /// </summary>
        private void BindPrintfData()
        {
            try
            {
                // Fetches all records of this category for the patient. Each record carries
                // '#'-joined item ids in `Xmzyid` and matching '#'-joined values in `Tznr00`.
                ArrayList BrxxList = handler.GetBrtzxx(hldlb0, patient.Zyid00, null, null);
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nv = null;
                Bq_brtzxxExtDTO obj = new Bq_brtzxxExtDTO();
                DataTable dt1 = new DataTable();
                DataTable dt3 = new DataTable();
                string rysj = "";
                string jlrq = "";
                // Records with an empty `Xmzyid` are skipped, so `rysj`/`jlrq` come from the first
                // record that has item ids.
                for (int i = 0; i < BrxxList.Count; i++)
                {
                    obj = (Bq_brtzxxExtDTO)BrxxList[i];
                    if (string.IsNullOrEmpty(obj.Xmzyid)) continue;

                    // The empty-string test makes only the first qualifying record set these two
                    // values.
                    if (rysj == "")
                    {
                        rysj = obj.Lrrxm0;
                        // Assumes `Jlrq00` is at least 8 characters in yyyyMMdd layout; characters
                        // 0–3, 4–5 and 6–7 become year, month and day joined with 年/月/日. A shorter
                        // value throws and is reported by the catch.
                        jlrq = obj.Jlrq00.Substring(0, 4) + "年" + obj.Jlrq00.Substring(4, 2) + "月" + obj.Jlrq00.Substring(6, 2) + "日";
                    }
                }

                // Loads every item id configured for this category. Single quotes in `hldlb0` are
                // doubled before being placed in the SQL literal; a null `hldlb0` concatenates as
                // empty text.
                ArrayList al1 = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + (hldlb0 == null ? null : hldlb0.Replace("'", "''")) + "')", null, null, -1);

                for (int i = 0; i < al1.Count; i++)
                {
                    nv = (NameValueEntity)al1[i];
                    // Each configured item becomes a value column and a user column, e.g. item
                    // 58005 gives `CLM58005` in `dt1` and `CLMUser58005` in `dt3`.
                    dt1.Columns.Add("CLM" + nv.Value.ToString(), typeof(System.String));
                    dt3.Columns.Add("CLMUser" + nv.Value.ToString(), typeof(System.String));
                }
                // Fixed columns added after the item columns. `dt3.CLMUser1` and
                // `dt1.CLMUser1`–`CLMUser6` hold users for whole categories; `ZYH000` holds the
                // admission number.
                dt3.Columns.Add("CLMUser1", typeof(System.String));
                dt1.Columns.Add("CLMUser1", typeof(System.String));
                dt1.Columns.Add("CLMUser2", typeof(System.String));
                dt1.Columns.Add("CLMUser3", typeof(System.String));
                dt1.Columns.Add("CLMUser4", typeof(System.String));
                dt1.Columns.Add("CLMUser5", typeof(System.String));
                dt1.Columns.Add("CLMUser6", typeof(System.String));
                dt1.Columns.Add("ZYH000", typeof(System.String));
                // Only one row each is ever built; later records overwrite earlier ones in the
                // same cells.
                DataRow dr3 = dt3.NewRow();
                DataRow dr1 = dt1.NewRow();

                for (int i = 0; i < BrxxList.Count; i++)
                {
                    obj = (Bq_brtzxxExtDTO)BrxxList[i];

                    if (string.IsNullOrEmpty(obj.Xmzyid))
                        continue;
                    // Normalised so the Split below always yields at least one element.
                    if (obj.Tznr00 == null) obj.Tznr00 = "";
                    // Ids and values are paired by position and the loop stops at the shorter
                    // array. For example, ids "58005#58016" with values "x#0" set `CLM58005`="x"
                    // and `CLM58016`="0".
                    String[] id0000s = obj.Xmzyid.Split('#');
                    String[] values = obj.Tznr00.Split('#');
                    // Ids not among the configured columns are ignored, so stale item ids in
                    // stored records do not throw.
                    for (int j = 0; j < values.Length && j < id0000s.Length; j++)
                    {
                        if (dt1.Columns.Contains("CLM" + id0000s[j]))
                        {
                            dr1["CLM" + id0000s[j]] = values[j];
                            // A user name is recorded only for a non-blank value other than "0".
                            // In the example above `CLMUser58005` is set but `CLMUser58016` is
                            // not.
                            if (values[j] == "1" || (values[j] != null && values[j].Trim() != "" && values[j].Trim() != "0")) dr3["CLMUser" + id0000s[j]] = obj.Lrrxm0;

                            // Records whose `Bz0000` is "80" also stamp `dt3.CLMUser1` whenever
                            // any of their values is non-blank and not "0".
                            if (obj.Bz0000 == "80" && values[j] != null && values[j].Trim() != "" && values[j].Trim() != "0") dr3["CLMUser1"] = obj.Lrrxm0;
                        }

                    }
                    // Maps six category ids to `dt1.CLMUser1`–`6`. When several records share one
                    // id, the last record in list order wins.
                    if (obj.Tzlbid == 5501) dr1["CLMUser1"] = obj.Lrrxm0;
                    else if (obj.Tzlbid == 5515) dr1["CLMUser2"] = obj.Lrrxm0;
                    else if (obj.Tzlbid == 5523) dr1["CLMUser3"] = obj.Lrrxm0;
                    else if (obj.Tzlbid == 5524) dr1["CLMUser4"] = obj.Lrrxm0;
                    else if (obj.Tzlbid == 5525) dr1["CLMUser5"] = obj.Lrrxm0;
                    else if (obj.Tzlbid == 5531) dr1["CLMUser6"] = obj.Lrrxm0;
                }

                // Set after the loop so no record can overwrite it.
                dr1["ZYH000"] = patient.Zyh000;

                // Rows are added only after filling, so a table always holds exactly one row even
                // when no record matched.
                dt1.Rows.Add(dr1);
                dt3.Rows.Add(dr3);
                string fm1 = null;
                string fm2 = null;
                string fm3 = null;
                string fm4 = null;
                string fm5 = null;
                string fm6 = null;
                string fm7 = null;
                string fm8 = null;
                string fm9 = null;
                string fm10 = null;
                string fm11 = null;
                string fm12 = null;
                string fm13 = null;
                string fm14 = null;
                string fm15 = null;
                string fm16 = null;
                string fm17 = null;
                string fm18 = null;
                string fm19 = null;
                string fm20 = null;
                string fm21 = null;
                string fm22 = null;
                string fm23 = null;
                string fm24 = null;
                string fm25 = null;
                string fm26 = null;
                string fm27 = null;
                string fm28 = null;
                string fm29 = null;
                string fm30 = null;
                // Thirty columns in six groups of five: year, month, day, hour, minute. They are
                // filled positionally from `fm1`–`fm30` below, so column order and argument order
                // must stay aligned.
                DataTable dt5 = new DataTable();
                dt5.Columns.Add("TMPLNF", typeof(System.String));
                dt5.Columns.Add("TMPLYF", typeof(System.String));
                dt5.Columns.Add("TMPLRQ", typeof(System.String));
                dt5.Columns.Add("TMPLSJ", typeof(System.String));
                dt5.Columns.Add("TMPLFZ", typeof(System.String));

                dt5.Columns.Add("GKQKNF", typeof(System.String));
                dt5.Columns.Add("GKQKYF", typeof(System.String));
                dt5.Columns.Add("GKQKRQ", typeof(System.String));
                dt5.Columns.Add("GKQKSJ", typeof(System.String));
                dt5.Columns.Add("GKQKFZ", typeof(System.String));

                dt5.Columns.Add("TEMCNF", typeof(System.String));
                dt5.Columns.Add("TEMCYF", typeof(System.String));
                dt5.Columns.Add("TEMCRQ", typeof(System.String));
                dt5.Columns.Add("TEMCSJ", typeof(System.String));
                dt5.Columns.Add("TEMCFZ", typeof(System.String));

                dt5.Columns.Add("TPMCNF", typeof(System.String));
                dt5.Columns.Add("TPMCYF", typeof(System.String));
                dt5.Columns.Add("TPMCRQ", typeof(System.String));
                dt5.Columns.Add("TPMCSJ", typeof(System.String));
                dt5.Columns.Add("TPMCFZ", typeof(System.String));

                dt5.Columns.Add("TEMCNF2", typeof(System.String));
                dt5.Columns.Add("TEMCYF2", typeof(System.String));
                dt5.Columns.Add("TEMCRQ2", typeof(System.String));
                dt5.Columns.Add("TEMCSJ2", typeof(System.String));
                dt5.Columns.Add("TEMCFZ2", typeof(System.String));


                dt5.Columns.Add("TEMCNF3", typeof(System.String));
                dt5.Columns.Add("TEMCYF3", typeof(System.String));
                dt5.Columns.Add("TEMCRQ3", typeof(System.String));
                dt5.Columns.Add("TEMCSJ3", typeof(System.String));
                dt5.Columns.Add("TEMCFZ3", typeof(System.String));

                // Detail lines for the template. It always ends with at least one row and is then
                // padded to a fixed page length.
                DataTable dt2 = new DataTable();

                dt2.Columns.Add("FMJL00", typeof(System.String));
                dt2.Columns.Add("ZYH000", typeof(System.String));


                // `obj` still holds the last record visited by the loop above, or the fresh DTO if
                // the list was empty. Only the hh:mm prefix is kept, e.g. "08:30:15" becomes
                // "08:30", which then matches any seconds via LIKE.
                string jlsj = obj.Jlsj00 == null ? "00:00" : obj.Jlsj00.Substring(0, 5);
                string jlrq1 = obj.Jlrq00 == null ? "0000-00-00" : obj.Jlrq00;
                // Fetches the category 5839 texts recorded at that same date and minute; each
                // entry's Name becomes one `FMJL00` line.
                ArrayList fm = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("tznr00", "tzlbid", "Bq_brtzxx",
                    "where zyid00=" + patient.Zyid00 + " and tzlbid='5839' and jlrq00='" + jlrq1.Replace("'", "''") + "' and jlsj00 like '" + jlsj.Replace("'", "''") + "%'", null, null, -1);
                // With no matches a single row carrying only `ZYH000` is added, so the template
                // still has a row to bind.
                if (fm != null && fm.Count > 0)
                {
                    for (int i = 0; i < fm.Count; i++)
                    {
                        DataRow dr2 = dt2.NewRow();
                        dr2["FMJL00"] = ((NameValueEntity)fm[i]).Name.ToString();
                        dr2["ZYH000"] = patient.Zyh000;
                        dt2.Rows.Add(dr2);
                    }
                }
                else
                {
                    // Placeholder row for the empty case.
                    DataRow dr2 = dt2.NewRow();
                    dr2["ZYH000"] = patient.Zyh000;
                    dt2.Rows.Add(dr2);
                }

                // Used only as presence checks: non-empty when item 58142 exists in `bq_xmzyb0`.
                // Together with `eytc` it selects the twin template and enables `fm21`–`fm25`.
                ArrayList twqk = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("to_char(1)", "to_char(1)", "bq_xmzyb0",
                    " where xmzyid=58142", null, null, 0);

                // One entry per `bq_jsxx00` row for this patient. Its count selects the padding
                // length and, for category 58, the single, twin or triplet template.
                ArrayList eytc = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("to_char(1)", "to_char(1)", "bq_jsxx00",
                    " where zyid00=" + patient.Zyid00, null, null, 0);

                // Presence check for item 58200, which enables `fm26`–`fm30` and the triplet
                // template.
                ArrayList santai = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("to_char(1)", "to_char(1)", "bq_xmzyb0",
                    " where xmzyid=58200", null, null, 0);
                DataRow dr21 = null;
                // Row count before padding, used so padding tops up to a total rather than adding
                // a fixed amount.
                int jiluhangshu = dt2.Rows.Count;

                // With more than one `eytc` row the table is topped up to 36 rows, otherwise to
                // 33. For example, 5 existing rows and 2 `eytc` rows add 31 blanks. When the count
                // already meets the target, nothing is added.
                if (eytc != null && eytc.Count > 1)
                {
                    for (int i = 0; i < 36 - jiluhangshu; i++)
                    {
                        dr21 = dt2.NewRow();
                        dr21["ZYH000"] = patient.Zyh000;
                        dt2.Rows.Add(dr21);
                    }
                }
                else
                {
                    for (int i = 0; i < 33 - jiluhangshu; i++)
                    {
                        dr21 = dt2.NewRow();
                        dr21["ZYH000"] = patient.Zyh000;
                        dt2.Rows.Add(dr21);
                    }
                }
                // Only category 58 splits stored date-times into parts; for every other category
                // `fm1`–`fm30` stay null and `dt5` gets a row of empty cells.
                if (hldlb0 == "58")
                {
                    // Indexing by column name requires that `CLM58005` (and the other items below)
                    // are among the configured columns; a missing column throws and is reported by
                    // the catch.
                    if (dt1.Rows[0]["CLM58005"] != null && dt1.Rows[0]["CLM58005"].ToString().Trim() != "")
                    {
                        string th = dt1.Rows[0]["CLM58005"].ToString();
                        // Positions 0–3, 5–6, 8–9, 11–12 and 14–15 are taken, so the stored text
                        // must be at least 16 characters with single separators at 4, 7, 10 and
                        // 13. Anything shorter throws and is reported by the catch.
                        fm1 = th.Substring(0, 4);
                        fm2 = th.Substring(5, 2);
                        fm3 = th.Substring(8, 2);
                        fm4 = th.Substring(11, 2);
                        fm5 = th.Substring(14, 2);
                    }
                    if (dt1.Rows[0]["CLM58016"] != null && dt1.Rows[0]["CLM58016"].ToString().Trim() != "")
                    {
                        string gk = dt1.Rows[0]["CLM58016"].ToString();
                        fm6 = gk.Substring(0, 4);
                        fm7 = gk.Substring(5, 2);
                        fm8 = gk.Substring(8, 2);
                        fm9 = gk.Substring(11, 2);
                        fm10 = gk.Substring(14, 2);
                    }

                    if (dt1.Rows[0]["CLM58020"] != null && dt1.Rows[0]["CLM58020"].ToString().Trim() != "")
                    {
                        string gk2 = dt1.Rows[0]["CLM58020"].ToString();
                        fm11 = gk2.Substring(0, 4);
                        fm12 = gk2.Substring(5, 2);
                        fm13 = gk2.Substring(8, 2);
                        fm14 = gk2.Substring(11, 2);
                        fm15 = gk2.Substring(14, 2);
                    }

                    if (dt1.Rows[0]["CLM58033"] != null && dt1.Rows[0]["CLM58033"].ToString().Trim() != "")
                    {
                        string gk3 = dt1.Rows[0]["CLM58033"].ToString();
                        fm16 = gk3.Substring(0, 4);
                        fm17 = gk3.Substring(5, 2);
                        fm18 = gk3.Substring(8, 2);
                        fm19 = gk3.Substring(11, 2);
                        fm20 = gk3.Substring(14, 2);
                    }
                    // The second-set parts are filled only when item 58142 exists and its value is
                    // non-blank.
                    if (twqk != null && twqk.Count > 0 && dt1.Rows[0]["CLM58142"] != null && dt1.Rows[0]["CLM58142"].ToString().Trim() != "")
                    {
                        string gk2 = dt1.Rows[0]["CLM58142"].ToString();
                        fm21 = gk2.Substring(0, 4);
                        fm22 = gk2.Substring(5, 2);
                        fm23 = gk2.Substring(8, 2);
                        fm24 = gk2.Substring(11, 2);
                        fm25 = gk2.Substring(14, 2);

                    }
                    // The third-set parts follow the same rule, gated by item 58200.
                    if (santai != null && santai.Count > 0 && dt1.Rows[0]["CLM58200"] != null && dt1.Rows[0]["CLM58200"].ToString().Trim() != "")
                    {
                        string sedc = dt1.Rows[0]["CLM58200"].ToString();
                        fm26 = sedc.Substring(0, 4);
                        fm27 = sedc.Substring(5, 2);
                        fm28 = sedc.Substring(8, 2);
                        fm29 = sedc.Substring(11, 2);
                        fm30 = sedc.Substring(14, 2);
                    }
                }
                // The single `dt5` row; argument order maps `fm1`–`fm30` onto the thirty columns
                // in the order they were added.
                dt5.Rows.Add(fm1, fm2, fm3, fm4, fm5, fm6, fm7, fm8, fm9, fm10, fm11, fm12, fm13, fm14, fm15, fm16, fm17, fm18, fm19, fm20, fm21, fm22, fm23, fm24, fm25, fm26, fm27, fm28, fm29, fm30);

                //------------------------------------------------------------护理记录单-日间手术护理记录单

                DataTable dt4 = new DataTable();
                dt4.Columns.Add("CLMRQ", typeof(System.String));
                dt4.Columns.Add("CLMNR", typeof(System.String));
                dt4.Columns.Add("CLMQM", typeof(System.String));
                // Always 0 on a new table, so exactly 16 blank rows are added.
                int rshangshu = dt4.Rows.Count;
                for (int i = 0; i < 16 - rshangshu; i++)
                {
                    DataRow dr4 = dt4.NewRow();
                    dr4["CLMRQ"] = "";
                    dr4["CLMNR"] = "";
                    dr4["CLMQM"] = "";
                    dt4.Rows.Add(dr4);
                }

                // Header row. It is filled positionally below, so its column order must match the
                // `Rows.Add` arguments.
                DataTable dt6 = new DataTable();

                dt6.Columns.Add("XM0000", typeof(System.String));
                dt6.Columns.Add("NL0000", typeof(System.String));
                dt6.Columns.Add("XB0000", typeof(System.String));
                dt6.Columns.Add("KB0000", typeof(System.String));
                dt6.Columns.Add("CH0000", typeof(System.String));
                dt6.Columns.Add("ZYH000", typeof(System.String));
                dt6.Columns.Add("ZRHS00", typeof(System.String));
                dt6.Columns.Add("TBRQ00", typeof(System.String));
                dt6.Columns.Add("RYZD00", typeof(System.String));

                // The computed age only fills `Brnl00` when the patient's own value is empty, and
                // it writes into the shared patient object.
                string bqnl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (!string.IsNullOrEmpty(bqnl) && string.IsNullOrEmpty(patient.Brnl00))
                    patient.Brnl00 = bqnl;

                String ZZYSXM = "";
                String CWH = "";

                // Transfer records shared by the department and bed lookups below.
                ArrayList brchxxList = handler.GetBrldxxList(patient.Zyid00);
                // The start date of the first transfer record (empty with none), together with
                // today's date, bounds the department text.
                string startDate = brchxxList.Count > 0 ? ((Bq_brldxxDTO)brchxxList[0]).Qsrq00 : "";
                ZZYSXM = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), startDate, brchxxList, hldlb0, 1, Convert.ToString(patient.Zyid00));

                CWH = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), startDate, brchxxList, hldlb0, 1, Convert.ToString(patient.Zyid00));
                // Falls back to the admission bed when the transfer history yields no bed text.
                if (CWH == "") CWH = patient.Rycwh0;

                // `rysj` lands in `ZRHS00` and the formatted `jlrq` in `TBRQ00`; `ZZYSXM` fills
                // `KB0000` and `CWH` fills `CH0000`.
                dt6.Rows.Add(patient.Xm0000, patient.Brnl00, patient.Xb0000, ZZYSXM, CWH, patient.Zyh000, rysj, jlrq, patient.Ryzd00);

                //------------------------------------------------------------护理记录单-日间手术护理记录单
                string dir = Application.StartupPath + "\\FrxReport\\"; string localreport = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                // The Chinese UI locale for the preview is loaded only when its file sits beside
                // the executable.
                if (System.IO.File.Exists(localreport))
                {
                    FastReport.Utils.Res.LoadLocale(localreport);
                }
                // A new Report is created on each rebuild and attached to the preview control,
                // replacing what was shown before.
                FastReport.Report report1 = new FastReport.Report();
                report1.Preview = printfControl1;
                // Template chosen by category; any other `hldlb0` loads no template.
                if (hldlb0 == "55")
                    report1.Load(dir + "日间手术护理记录单.frx");
                else if (hldlb0 == "58")
                {
                    // The triplet template needs item 58200 and more than two `eytc` rows; the
                    // twin template needs item 58142 and more than one. Otherwise the single
                    // template is used, with the triplet test checked first.
                    if (santai != null && santai.Count > 0 && eytc != null && eytc.Count > 2)
                        report1.Load(dir + "分娩记录单(三胎).frx");
                    else if (twqk != null && twqk.Count > 0 && eytc != null && eytc.Count > 1)
                        report1.Load(dir + "分娩记录单(双胎).frx");
                    else
                        report1.Load(dir + "分娩记录单.frx");
                }
                else if (hldlb0 == "61")
                    report1.Load(dir + "住院患者风险评估单.frx");
                else if (hldlb0 == "88")
                    report1.Load(dir + "婴儿产时及产后记录.frx");
                else if (hldlb0 == "89")
                    report1.Load(dir + "儿科护理记录单首页.frx");
                // The names are the data-source names the templates bind to, so renaming them
                // breaks the `.frx` files.
                report1.RegisterData(dt1, "dt1");
                report1.RegisterData(dt2, "dt2");
                report1.RegisterData(dt6, "tableMain");
                // The same `dt1` table is exposed a second time under another name.
                report1.RegisterData(dt1, "tableChild");
                report1.RegisterData(dt5, "tableChild1");
                report1.RegisterData(dt4, "tableChild2");
                report1.RegisterData(dt3, "tableChild3");
                // Prepare builds the pages from the registered data; ShowPrepared pushes them into
                // `printfControl1`, which printing later relies on.
                report1.Prepare();
                report1.ShowPrepared();
            }
            catch (Exception ex)
            {
                // Any failure, whether a query, a Substring or template loading, is shown here
                // instead of propagating to `Load` or to the caller's button handler.
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }
        }

        


        #endregion

        #region 按钮事件
        //评估按钮事件
        private void btnPg_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispatch is on the clicked item's display text, so changing a button's Text in
                // the designer silently stops its branch from running.
                string btn = ((ButtonItem)sender).Text;

                FrmDaySurgeryEntry frmSurgeryEntry = null;
                // Each branch opens a modal entry form for the matching section and then rebuilds
                // the preview.
                if (btn == "入院评估")
                {
                    // For category "89" the admission assessment uses different numeric arguments
                    // from the other categories.
                    if (hldlb0 == "89") frmSurgeryEntry = new FrmDaySurgeryEntry("入院评估", Convert.ToString(patient.Zyid00), 930, 450, patient.Ryrq00, "", hldlb0);
                    else frmSurgeryEntry = new FrmDaySurgeryEntry("入院评估", Convert.ToString(patient.Zyid00), 850, 380, patient.Ryrq00, "", hldlb0);
                    // ShowDialog blocks until the form closes, so `BindPrintfData` runs afterwards
                    // and shows whatever was saved.
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "出院评估")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("出院评估", Convert.ToString(patient.Zyid00), 800, 302, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "健康教育")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("健康教育", Convert.ToString(patient.Zyid00), 908, 245, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "入院宣教")
                {
                    // The three education entries all open the "健康教育" form and differ only in the
                    // text passed as the sixth argument, which is empty for every other section.
                    frmSurgeryEntry = new FrmDaySurgeryEntry("健康教育", Convert.ToString(patient.Zyid00), 908, 150, patient.Ryrq00, "入院", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "在院宣教")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("健康教育", Convert.ToString(patient.Zyid00), 908, 200, patient.Ryrq00, "住院期间 安全指导", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "出院指导")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("健康教育", Convert.ToString(patient.Zyid00), 908, 150, patient.Ryrq00, "出院指导", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "手术护理")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("专科治疗或手术护理", Convert.ToString(patient.Zyid00), 908, 504, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "分娩记录")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("分娩记录", Convert.ToString(patient.Zyid00), 958, 700, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "风险因素")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("风险因素", Convert.ToString(patient.Zyid00), 758, 604, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "评估结果")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("评估结果", Convert.ToString(patient.Zyid00), 758, 324, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "防范措施")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("防范措施", Convert.ToString(patient.Zyid00), 908, 554, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "分娩及出生情况")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("分娩及出生情况", Convert.ToString(patient.Zyid00), 958, 404, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "新生儿体格检查")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("新生儿体格检查", Convert.ToString(patient.Zyid00), 908, 254, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "治疗经过")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("治疗经过", Convert.ToString(patient.Zyid00), 908, 254, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }
                else if (btn == "出院信息")
                {
                    frmSurgeryEntry = new FrmDaySurgeryEntry("出院信息", Convert.ToString(patient.Zyid00), 908, 254, patient.Ryrq00, "", hldlb0);
                    frmSurgeryEntry.ShowDialog();
                    BindPrintfData();
                }

            }
            catch (Exception ex)
            {
                // Errors from building or showing the entry form are shown with an information
                // icon, unlike the error icon used by the print path.
                MessageBox.Show(ex.Message, "评估按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //打印按钮事件
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the report last prepared by `BindPrintfData`, not freshly queried data.
                printfControl1.Print();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }
        }

        //入院诊断同步、出院诊断同步
        private void btnzdtb_Click(object sender, EventArgs e)
        {
            try
            {
                String TZLBID = "";

                String CWSJ = "";
                String TZLBID1 = "";
                String XMZYID = "";
                String Id0000 = "";

                // The two sync buttons share this handler; any text other than the admission one
                // selects category 5516.
                if (((ButtonItem)sender).Text == "入院诊断同步")
                {
                    TZLBID = "5502";
                }
                else
                {
                    TZLBID = "5516";
                }
                // Each entry's Name is the record's `ID0000` and its Value is "TZLBID|XMZYID",
                // e.g. "5502|X".
                ArrayList Al = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("to_char(ID0000)", "to_char(TZLBID||'|'||XMZYID)",
                    "BQ_BRTZXX", " where TZLBID in (" + TZLBID + ") and ZYID00=" + patient.Zyid00, null, null, -1);

                // Syncing requires an existing record of that category; otherwise the user is told
                // and nothing changes.
                if (Al == null || Al.Count == 0)
                {
                    MessageBox.Show("病人数据尚未保存，无法执行同步操作！", "诊断同步", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                NameValueEntity nvZD = null;
                // Later matches overwrite earlier ones, so the last listed record supplies `CWSJ`,
                // `TZLBID1` and `XMZYID`. If none matches, `TZLBID1` stays empty and
                // `Convert.ToInt32` below throws.
                foreach (object oNVZD in Al)
                {
                    nvZD = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)oNVZD;
                    // Because this test is a substring match, it can also match a value whose
                    // `XMZYID` part contains either code.
                    if (Convert.ToString(nvZD.Value).Contains("5502") || Convert.ToString(nvZD.Value).Contains("5516"))
                    {
                        CWSJ = nvZD.Name;
                        TZLBID1 = Convert.ToString(nvZD.Value).Split('|')[0];
                        XMZYID = Convert.ToString(nvZD.Value).Split('|')[1];
                    }
                }
                ArrayList Al3 = null;
                // Only the first diagnosis name of type 'h' is used; with none, the new record's
                // content is empty text.
                Al3 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + patient.Zyid00 + " and  zdlb00 in('h')", null, null, -1);
                if (Al3 != null && Al3.Count > 0)
                {
                    nvZD = (NameValueEntity)Al3[0];
                    Id0000 = nvZD.Name;
                }

                // The existing record, identified by `CWSJ` and this category, is deleted before
                // the replacement is inserted.
                Bq_brtzxxExtDTO obj = new Bq_brtzxxExtDTO();
                obj.Zyid00 = patient.Zyid00;
                obj.Id0000s = CWSJ;
                obj.Hldlb0 = hldlb0;
                handler.DeleteBrtzxxByHldlb0(obj);

                ArrayList Bqbrtzxx = new ArrayList();

                // The replacement keeps the old category and item id but takes the current date,
                // time and user, with the diagnosis name as its content.
                Bq_brtzxxDTO Entity = new Bq_brtzxxDTO();
                Entity.Zyid00 = patient.Zyid00;
                Entity.Tzlbid = Convert.ToInt32(TZLBID1);
                Entity.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                Entity.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                Entity.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                Entity.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                Entity.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                Entity.Tznr00 = Id0000;
                Entity.Xmzyid = XMZYID;
                Bqbrtzxx.Add(Entity);
                if (Bqbrtzxx != null) handler.InsertBrtzxx(Bqbrtzxx);


                // The success message is shown before the preview rebuild, so a later render error
                // appears after it.
                MessageBox.Show("同步成功", "同步按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BindPrintfData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //转科迁床信息
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                int zzq = 0;
                // Chooses by control Name, not Text: the transfer button passes 1 and the bed
                // button passes 2.
                if (((ButtonItem)sender).Name == "btnZkxx")
                {
                    zzq = 1;
                }
                else
                {
                    zzq = 2;
                }

                ArrayList Brchxx = handler.GetBrldxxList(patient.Zyid00);
                ArrayList al = new ArrayList();
                int i = 1;
                     
                // A single range entry named "1" whose Value spans the admission date to today in
                // yyyyMMdd.
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nv = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                nv.Name = i.ToString();
                nv.Value = patient.Ryrq00+"|"+DateTime.Now.ToString("yyyyMMdd");
                al.Add(nv);
                

                // Only categories 55, 58 and 61 get a template name; others pass an empty name.
                string tmplname="";
                if (hldlb0 == "55") tmplname = "日间手术护理记录单";
                else if (hldlb0 == "58")  tmplname = "分娩记录单";
                else if(hldlb0 == "61") tmplname = "住院患者风险评估单";

                // Modal, so the preview is rebuilt only after the update form closes.
                FrmKsChUpdate frmbq = new FrmKsChUpdate(tmplname, hldlb0, Convert.ToString(patient.Zyid00), al, zzq);
                frmbq.ShowDialog();
                BindPrintfData();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
