/*
 * Builds a nursing-record entry form at runtime from configuration rows, fills it with stored
 * values and writes edits back. On load it picks one of two layouts by xmlbid. InitControl1 lays
 * out infusion orders and routine items for 83 or 84, and InitControl lays out plain category
 * items. InitDate then loads stored records and fills the inputs. Every input carries a Tag of
 * "category|item|value". InitDate and btnSave_Click both rely on that Tag, and on the order in
 * which inputs were added to pnlControl, to pair each value with a position in '#'-joined lists.
 * Pressing Space in a text box opens the dictionary selector, and the value chosen there is
 * appended to that box.
 */
using System;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.mobilepc.dto;
using com.obvivio.his.model.mobilepc.ext;
using System.Collections;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmDayNiCareEntry : Form
    {
        private string xmlbmc;
        private string zyid00;
        /// <summary>
        /// Comma list of stored record Ids that InitDate collects for the shown categories;
        /// btnSave_Click deletes these rows before inserting the new ones.
        /// </summary>
        private string id0000s;
        /// <summary>
        /// Comma list of the category ids shown on the form, built by InitControl or copied from
        /// yzid00s in InitDate; it decides which stored records count as this form's own.
        /// </summary>
        private string tzlbids;
        private string ryrq00;
        /// <summary>
        /// When non-empty, only configuration rows whose category name equals this value are laid
        /// out.
        /// </summary>
        private string tzlbmc;
        private string hldlb0;
        /// <summary>
        /// 83 and 84 select the infusion layout and the "日间"/"夜间" label; InitControl may overwrite
        /// this with the value from a configuration row.
        /// </summary>
        private int? xmlbid;
        /// <summary>
        /// Built only in InitControl1: order ids first, then routine category ids, comma separated;
        /// it stays null if no order rows were found.
        /// </summary>
        private string yzid00s;
        private string ID0000;
        /// <summary>
        /// Set only by the second constructor; with the first one InitControl1 passes null as the
        /// order-query date.
        /// </summary>
        private string tqrq00;

        /// <summary>
        /// Data access object shared by every load, delete, insert and log call in the form.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Handed to the selector as its ReturnObject; selHlzy_OnValueChanged reads the picked
        /// row's VALUE0 from the selector's ReturnObject.
        /// </summary>
        private Hashtable hlzyHt = null;

        /// <summary>
        /// Stores the record context, sizes the form to the caller's width and height and titles it
        /// with the item class name; nothing is loaded until the Load event.
        /// </summary>
        public FrmDayNiCareEntry(string ID0000,string xmlbmc,string zyid00, int width, int height, string ryrq00, string tzlbmc, string hldlb0, int? xmlbid)
        {
            InitializeComponent();
            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.tzlbmc = tzlbmc;
            this.hldlb0 = hldlb0;
            
            this.xmlbid = xmlbid;
            // Sent to the load queries, and parsed as a long into each saved record's Blsjid, so
            // it must be numeric by save time.
            this.ID0000 = ID0000;

            Size = new System.Drawing.Size(width, height);
            Text = xmlbmc;
            handler = new ClininalNursingHandler();
            hlzyHt = new Hashtable();
            // Binds the shared table before any selection can be made, so selHlzy_OnValueChanged
            // can read VALUE0 from it.
            selHlzy.ReturnObject = hlzyHt;

        }

        /// <summary>
        /// Same as the first constructor but also takes tqrq00, which InitControl1 sends with the
        /// infusion-order query.
        /// </summary>
        public FrmDayNiCareEntry(string ID0000,string xmlbmc,string zyid00, int width, int height, string ryrq00, string tzlbmc, string hldlb0, int? xmlbid,string tqrq00)
        {
            InitializeComponent();
            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.tzlbmc = tzlbmc;
            this.hldlb0 = hldlb0;
            this.tqrq00 = tqrq00;

            this.xmlbid = xmlbid;
            this.ID0000 = ID0000;

            Size = new System.Drawing.Size(width, height);
            Text = xmlbmc;
            handler = new ClininalNursingHandler();
            hlzyHt = new Hashtable();
            selHlzy.ReturnObject = hlzyHt;

        }

        /// <summary>
        /// Builds the inputs first and only then fills them, because InitDate finds values by
        /// walking the controls the Init methods added.
        /// </summary>
        private void FrmDayNiCareEntry_Load(object sender, EventArgs e)
        {
            // Cleared here because InitControl and InitDate only ever append to these lists.
            id0000s = "";
            tzlbids = "";
            // A null xmlbid fails both tests and takes the general layout.
            if (xmlbid == 83 || xmlbid == 84)

                InitControl1();
            else
                InitControl();
            InitDate();
        }

        /// <summary>
        /// 初始化静脉给药  常规用药
        /// </summary>
        private void InitControl1()
        {
            try
            {
                // jmh serves first as the query filter and is then reused to hold each returned
                // order row.
                Bq_ypyz00ExtDTO jmh = new Bq_ypyz00ExtDTO();
                Vw_bq_hlblpzDTO hlblpz = new Vw_bq_hlblpzDTO();
                ArrayList ar = new ArrayList();
                ArrayList ary = new ArrayList();
                // A non-numeric zyid00 throws here; the catch shows the error and the panel stays
                // empty.
                jmh.Zyid00 = Convert.ToInt64(zyid00);
                jmh.Tqrq00 = tqrq00;
                // When the parameter lookup yields "N" (the value passed as the second argument),
                // no infusion route is set. The method stops before building anything, and
                // InitDate then runs with yzid00s still null.
                if (SystemUtil.GetSystemParameter("BQ_JMGYYFID", "N") == "N")
                {
                    MessageBox.Show("请先维护静脉给药药品用法！");
                    return;
                }
                jmh.Yfid00 = SystemUtil.GetSystemParameter("BQ_JMGYYFID");
                // Returns the infusion order rows. Consecutive rows may share one order id, as the
                // yzid00 comparison below assumes.
                ar = handler.GetJmgyList(jmh);
                // Rows step down 25 pixels before each one is placed, so the first order row lands
                // at y = 25.
                int height = 0;//y
                int width = 21; //x
                long? yzid00 = null;
                if (ar != null && ar.Count > 0)
                {
                    // Configuration rows for this item class; only their "textbox" kinds become
                    // per-order input boxes.
                    ary = handler.GetHlblpzList(hldlb0, "", xmlbid);
                    jmh = new Bq_ypyz00ExtDTO();
                    for (int i = 0; i < ar.Count; i++)
                    {
                        // Each order row starts a new line at the left margin x = 21.
                        height = height + 25;
                        width = 21;

                        jmh = (Bq_ypyz00ExtDTO)ar[i];

                        Label lblYpyzmc = new Label();
                        lblYpyzmc.AutoSize = true;
                        lblYpyzmc.Text = jmh.Ypyfmc;
                        // Labels are ignored by InitDate and btnSave_Click, which only read check
                        // boxes, text boxes and date inputs, so this Tag is not used for saving.
                        lblYpyzmc.Tag = jmh.Ypyfmc + "|" + jmh.Yzid00;
                        this.pnlControl.Controls.Add(lblYpyzmc);
                        lblYpyzmc.Location = new System.Drawing.Point(width, height);

                        // width is the running x position: the next control starts 10 pixels after
                        // the end of the previous one.
                        width = width + lblYpyzmc.Size.Width;

                        // Only the first row of a run with the same order id gets input boxes. For
                        // example, rows with order ids 7, 7, 9 give boxes on the first and third
                        // lines only.
                        if (jmh.Yzid00 != yzid00)
                        {
                            // yzid00s starts null, and appending to null yields ",7", so each id
                            // is added with a leading comma that is trimmed after the loop.
                            yzid00s = yzid00s + "," + jmh.Yzid00;
                            if (ary != null && ary.Count > 0)
                            {
                                for (int j = 0; j < ary.Count; j++)
                                {
                                    hlblpz = (Vw_bq_hlblpzDTO)ary[j];
                                    if (hlblpz.Kjbm00.Trim() == "textbox")
                                    {
                                        Label lblTd = new Label();
                                        lblTd.AutoSize = true;
                                        lblTd.Text = hlblpz.Tzlbmc;
                                        // The first Tag segment here is the order id, not a
                                        // category id, so InitDate and btnSave_Click treat each
                                        // order as its own record category.
                                        lblTd.Tag = jmh.Yzid00 + "|" + hlblpz.Tzlbid + "|" + hlblpz.Value0;
                                        this.pnlControl.Controls.Add(lblTd);
                                        lblTd.Location = new System.Drawing.Point(width + 10, height);
                                        width = width + 10 + lblTd.Size.Width;

                                        TextBox txtTd = new TextBox();
                                        // Only the width changes to 40; the default text-box
                                        // height is kept.
                                        txtTd.Size = new System.Drawing.Size(40, txtTd.Size.Height);
                                        txtTd.Tag = jmh.Yzid00 + "|" + hlblpz.Tzlbid + "|" + hlblpz.Value0;
                                        // Space in this box opens the dictionary selector for the
                                        // box's category and item.
                                        txtTd.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                                        this.pnlControl.Controls.Add(txtTd);
                                        // The box sits 4 pixels above the row's label y.
                                        txtTd.Location = new System.Drawing.Point(width, height - 4);

                                        width = width + 10 + txtTd.Size.Width;
                                    }
                                }
                            }
                        }
                        // Remembers the order id so the next row can tell whether it continues the
                        // same order.
                        yzid00 = jmh.Yzid00;
                    }
                    // Removes the comma that the first append left at the front.
                    yzid00s = yzid00s.TrimStart(',');
                }

                //获取常规用药
                if (yzid00s != "" && yzid00s != null)
                {
                    // The routine-medication configuration comes from item class 85 for the day
                    // layout (83) and 86 for the night layout (84).
                    if (xmlbid == 83)
                        ary = handler.GetHlblpzList(hldlb0, "", 85);
                    else
                        ary = handler.GetHlblpzList(hldlb0, "", 86);
                    // The routine section begins one row below the last order row.
                    height = height + 25;
                    width = 21;
                    bool blnData = false;
                    // Starts at 0, so the first configuration row always opens a new category line
                    // unless its category id is 0.
                    int lngTzlbid = 0;
                    for (int j = 0; j < ary.Count; j++)
                    {

                        hlblpz = (Vw_bq_hlblpzDTO)ary[j];
                        // With a category name set, rows before the matching run are skipped. The
                        // first non-matching row after it ends the method, so matching rows must
                        // be contiguous in the list.
                        if (!string.IsNullOrEmpty(tzlbmc))
                        {

                            if (hlblpz.Tzlbmc != tzlbmc)
                            {
                                if (blnData)
                                    return;
                                else
                                    continue;
                            }
                        }
                        blnData = true;
                        // A change of category id starts a new line headed by the category name;
                        // later rows of the same category continue on that line.
                        if (hlblpz.Tzlbid != lngTzlbid)
                        {
                            lngTzlbid = Convert.ToInt32(hlblpz.Tzlbid);
                            Label lblTzlb = new Label();
                            lblTzlb.AutoSize = true;
                            lblTzlb.Text = hlblpz.Tzlbmc;

                            this.pnlControl.Controls.Add(lblTzlb);
                            height = height + 25;
                            width = 21;
                            lblTzlb.Location = new System.Drawing.Point(width, height);
                            width = width + lblTzlb.Size.Width;

                            // Routine category ids join the same list as the order ids. InitDate
                            // copies that list into tzlbids to pick which stored records to load
                            // and later replace. The test is an exact id match on the comma list.
                            if (!("," + yzid00s + ",").Contains("," + Convert.ToString(lngTzlbid) + ","))
                            {
                                if (yzid00s == "")
                                    yzid00s = Convert.ToString(lngTzlbid);
                                else
                                    yzid00s = yzid00s + "," + Convert.ToString(lngTzlbid);
                            }
                        }

                        #region...

                        // "textbox" gives a 40-pixel input, "ltextbox" a 600-pixel one, and any
                        // other kind gets no control in this layout.
                        if (hlblpz.Kjbm00.Trim() == "textbox")
                        {
                            Label lblMc = new Label();
                            lblMc.AutoSize = true;
                            lblMc.Text = hlblpz.Name00;
                            lblMc.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                            this.pnlControl.Controls.Add(lblMc);
                            lblMc.Location = new System.Drawing.Point(width + 10, height);
                            width = width + 10 + lblMc.Size.Width;

                            TextBox txt = new TextBox();
                            txt.Size = new System.Drawing.Size(40, txt.Size.Height);
                            txt.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                            txt.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                            this.pnlControl.Controls.Add(txt);
                            txt.Location = new System.Drawing.Point(width, height - 4);
                            width = width + 10 + txt.Size.Width;
                        }
                        else if (hlblpz.Kjbm00.Trim() == "ltextbox")
                        {
                            Label lblMc = new Label();
                            lblMc.AutoSize = true;
                            lblMc.Text = hlblpz.Name00;
                            lblMc.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                            this.pnlControl.Controls.Add(lblMc);
                            lblMc.Location = new System.Drawing.Point(width + 10, height);
                            width = width + 10 + lblMc.Size.Width;

                            TextBox txt = new TextBox();
                            txt.Size = new System.Drawing.Size(600, txt.Size.Height);
                            txt.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                            txt.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                            this.pnlControl.Controls.Add(txt);
                            // Unlike the short box, this one is placed at the row's y with no
                            // 4-pixel lift.
                            txt.Location = new System.Drawing.Point(width, height);
                            width = width + 10 + txt.Size.Width;
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building stops the layout where it is and reports it; InitDate
                // still runs on whatever controls were added.
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 初始化其他病区护理记录单
        /// </summary>
        private void InitControl()
        {
            try
            {
                Vw_bq_hlblpzDTO hlblpz = new Vw_bq_hlblpzDTO();
                ArrayList ar = new ArrayList();
                // Rows are expected to be grouped by category, since a new line is started on each
                // change of category id.
                ar = handler.GetHlblpzList(hldlb0, "", xmlbid);

                bool blnData = false;
                // The first category line is placed at y = 35, because 25 is added before it.
                int height = 10;//y
                int width = 21; //x
                int TzlbID = 0;
                for (int i = 0; i < ar.Count; i++)
                {
                    hlblpz = (Vw_bq_hlblpzDTO)ar[i];

                    if (!string.IsNullOrEmpty(tzlbmc))
                    {

                        if (hlblpz.Tzlbmc != tzlbmc)
                        {
                            if (blnData)
                                return;
                            else
                                continue;
                        }
                    }
                    blnData = true;

                    if (hlblpz.Tzlbid != TzlbID)
                    {
                        // Overwrites the form's item class with the row's own value, which
                        // InitDate and btnSave_Click read afterwards.
                        xmlbid = hlblpz.Xmlbid;
                        TzlbID = Convert.ToInt32(hlblpz.Tzlbid);
                        Label lblTzlb = new Label();
                        lblTzlb.AutoSize = true;
                        lblTzlb.Text = hlblpz.Tzlbmc;
                        this.pnlControl.Controls.Add(lblTzlb);
                        height = height + 25;
                        width = 21;
                        lblTzlb.Location = new System.Drawing.Point(width, height);
                        width = width + lblTzlb.Size.Width;
                        // Adds the category id to the comma list only once; the comma wrapping
                        // makes the test an exact id match, so 1 does not match 12.
                        if (!("," + tzlbids + ",").Contains("," + Convert.ToString(TzlbID) + ","))
                        {
                            if (tzlbids == "")
                                tzlbids = Convert.ToString(TzlbID);
                            else
                                tzlbids = tzlbids + "," + Convert.ToString(TzlbID);
                        }
                    }

                    #region...

                    // Radio and check-box rows both become independent check boxes, so radio items
                    // are not mutually exclusive here.
                    if (hlblpz.Kjbm00.Trim() == "radio" || hlblpz.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox ckbSy = new CheckBox();
                        ckbSy.AutoSize = true;
                        ckbSy.Text = hlblpz.Name00;
                        ckbSy.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                        this.pnlControl.Controls.Add(ckbSy);
                        ckbSy.Location = new System.Drawing.Point(width + 10, height);
                        width = width + 10 + ckbSy.Size.Width;
                    }
                    else if (hlblpz.Kjbm00.Trim() == "textbox" || hlblpz.Kjbm00.Trim() == "datetime")
                    {
                        Label lblMc = new Label();
                        lblMc.AutoSize = true;
                        lblMc.Text = hlblpz.Name00;
                        lblMc.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                        this.pnlControl.Controls.Add(lblMc);
                        lblMc.Location = new System.Drawing.Point(width + 10, height);
                        width = width + 10 + lblMc.Size.Width;

                        TextBox txt = new TextBox();
                        txt.Size = new System.Drawing.Size(50, txt.Size.Height);
                        txt.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                        txt.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                        this.pnlControl.Controls.Add(txt);
                        txt.Location = new System.Drawing.Point(width, height - 4);
                        width = width + 10 + txt.Size.Width;
                    }
                    else if (hlblpz.Kjbm00.Trim() == "ltextbox")
                    {
                        Label lblMc = new Label();
                        lblMc.AutoSize = true;
                        lblMc.Text = hlblpz.Name00;
                        lblMc.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                        this.pnlControl.Controls.Add(lblMc);
                        lblMc.Location = new System.Drawing.Point(width + 10, height);
                        width = width + 10 + lblMc.Size.Width;

                        TextBox txt = new TextBox();
                        txt.Size = new System.Drawing.Size(600, txt.Size.Height);
                        txt.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                        txt.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                        this.pnlControl.Controls.Add(txt);
                        txt.Location = new System.Drawing.Point(width, height);
                        // After a 600-pixel box, the next control of the same category starts on a
                        // new line at x = 110 instead of continuing right.
                        width = 110;
                        height = height + 25;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void InitDate()
        {
            try
            {
                ArrayList ar = new ArrayList();
                // For 83/84 the stored records are fetched by the order and routine id list, the
                // admission key, ID0000 and the day or night label.
                if (xmlbid == 83 || xmlbid == 84)
                {
                    ar = handler.GetDayNiCareList(yzid00s, Convert.ToInt64(zyid00), ID0000, xmlbid == 83 ? "日间" : "夜间");
                    // The infusion layout never fills tzlbids itself, so it takes the id list
                    // built by InitControl1.
                    tzlbids = yzid00s;
                }
                else
                    ar = handler.GetHemodialysis(hldlb0, Convert.ToInt64(zyid00), ID0000.ToString());
                Hashtable ha = new Hashtable();
                Bq_brtzxxExtDTO brtzxx = new Bq_brtzxxExtDTO();
                bool blnData = false;

                for (int i = 0; i < ar.Count; i++)
                {
                    brtzxx = (Bq_brtzxxExtDTO)ar[i];

                    // Only the first stored record per category is kept for display. The Id test
                    // below still runs for every record, so duplicates are all deleted on save.
                    if (!ha.ContainsKey(brtzxx.Tzlbid))
                        ha.Add(brtzxx.Tzlbid, brtzxx);
                    // The category test is an exact id match on the comma list.
                    if (("," + tzlbids + ",").Contains("," + Convert.ToString(brtzxx.Tzlbid) + ","))
                    {
                        if (id0000s == "")
                            id0000s = brtzxx.Id0000.ToString();
                        else
                            id0000s = id0000s + "," + brtzxx.Id0000.ToString();
                    }
                }

                foreach (Control ct in pnlControl.Controls)
                {
                    if (ct is CheckBox || ct is TextBox || ct is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        // The first two Tag segments are the category id and the item id set when
                        // the control was built.
                        string Tzlbid = Convert.ToString(ct.Tag).Split('|')[0];
                        string Xmzyid = Convert.ToString(ct.Tag).Split('|')[1];

                        brtzxx = (Bq_brtzxxExtDTO)ha[Convert.ToInt32(Tzlbid)];

                        // Inputs whose category has no stored record keep their empty default.
                        if (brtzxx == null)
                            continue;
                        if (brtzxx.Tznr00 == null)
                            brtzxx.Tznr00 = "";
                        // Values and item ids are parallel '#'-joined lists that btnSave_Click
                        // writes in the same control order.
                        string[] tznr00 = brtzxx.Tznr00.Split('#');
                        string[] xmzyid = brtzxx.Xmzyid.Split('#');
                        for (int i = 0; i < xmzyid.Length; i++)
                        {
                            string Xid = xmzyid[i];
                            // Example: Xmzyid "11#12#13" and Tznr00 "1#0# " give item 12 the value
                            // "0", so a check box for it is left unchecked.
                            if (Xid == Xmzyid)
                            {
                                // A value list shorter than the id list leaves the unmatched
                                // inputs unchanged.
                                if (tznr00.Length > i)
                                {
                                    blnData = true;

                                    if (ct is CheckBox)
                                        ((CheckBox)ct).Checked = tznr00[i].Trim() == "1" ? true : false;
                                    else if (ct is TextBox)
                                        ((TextBox)ct).Text = tznr00[i].Trim();
                                    else if (ct is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                                        ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ct).Text = tznr00[i].Trim();
                                    // Stops at the first position whose item id matches.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while filling stops the binding partway but leaves the form open.
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征数据绑定", MessageBoxIconX.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                bool bln = false;
                Bq_brtzxxDTO brtzxx = new Bq_brtzxxDTO();
                ArrayList ar = new ArrayList();
                string Tzlbid = "";
                string Tznr00 = "";
                string Xmzyid = "";
                // Entry and record date and time are all taken from the same moment at save time.
                string Blrq00 = DateTime.Now.ToString("yyyyMMdd");
                string Blsj00 = DateTime.Now.ToString("HH:mm:ss");
                string Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                string Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                string Jlsj002 = Jlsj00;
                // The current user's employee number must parse as an int; otherwise the catch
                // reports the error before anything is written.
                int lngEmpid00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

                // Controls are read in the order they were added, and consecutive inputs with the
                // same first Tag segment become one record. For example, tags "3|11", "3|12",
                // "5|20" give category 3 with items "11#12" and category 5 with item "20".
                foreach (Control ct in pnlControl.Controls)
                {
                    if (ct is CheckBox || ct is TextBox || ct is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        string recordId = Convert.ToString(ct.Tag).Split('|')[0];
                        // A new first Tag segment closes the record being built and starts the
                        // next one.
                        if (Tzlbid != recordId)
                        {
                            if (Tzlbid != "")
                            {
                                // Removing every '0' and '#' leaves only blanks when all boxes are
                                // unchecked or empty; a text value of "0" also counts as blank.
                                string xmzyid = Tznr00.Replace("0", "").Replace("#", "");
                                // The prompt is shown at most once per save. Answering No returns
                                // before any delete or insert, so nothing is written.
                                if (!bln && string.IsNullOrEmpty(xmzyid.Trim()))
                                {
                                    if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                                        return;
                                    else
                                        bln = true;
                                }
                                Jlsj002 = Jlsj00;
                                brtzxx.Tznr00 = Tznr00;
                                brtzxx.Xmzyid = Xmzyid;
                                brtzxx.Jlsj00 = Jlsj002;
                                ar.Add(brtzxx);
                            }
                            Tzlbid = recordId;

                            Tznr00 = "";
                            Xmzyid = "";
                            brtzxx = new Bq_brtzxxDTO();
                            brtzxx.Zyid00 = Convert.ToInt64(zyid00);
                            brtzxx.Tzlbid = Convert.ToInt32(recordId);
                            brtzxx.Blsjid = Convert.ToInt64(ID0000);
                            brtzxx.Jlrq00 = Jlrq00;
                            brtzxx.Lrr000 = lngEmpid00;
                            brtzxx.Lrrq00 = Blrq00;
                            brtzxx.Lrsj00 = Blsj00;
                            brtzxx.Bz0000 = xmlbid == 83 ? "日间" : xmlbid == 84 ? "夜间" : "";
                        }

                        // Item ids are joined in the same order as the values, keeping positions
                        // aligned for InitDate.
                        if (Xmzyid == "")
                        {
                            Xmzyid = Convert.ToString(ct.Tag).Split('|')[1];
                        }
                        else
                        {
                            Xmzyid = Xmzyid + "#" + Convert.ToString(ct.Tag).Split('|')[1];
                        }

                        if (ct is CheckBox)
                        {
                            if (Tznr00 == "")
                                Tznr00 = (((CheckBox)ct).Checked ? "1" : "0");
                            else
                                Tznr00 = Tznr00 + "#" + (((CheckBox)ct).Checked ? "1" : "0");
                        }
                        else if (ct is TextBox)
                        {
                            if (Tznr00 == "")
                                Tznr00 = ((TextBox)ct).Text == "" ? " " : ((TextBox)ct).Text.Replace("#", "＃");
                            else
                                Tznr00 = Tznr00 + "#" + ((TextBox)ct).Text.Replace("#", "＃");
                        }
                        else if (ct is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                        {
                            if (Tznr00 == "")
                                Tznr00 = ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ct).Text == "" ? " " : ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ct).Text;
                            else
                                Tznr00 = Tznr00 + "#" + ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ct).Text;
                        }
                    }
                }
                // Closes the last record, which the loop never reaches because no later category
                // follows it.
                if (Tzlbid != "")
                {
                    string xmzyid = Tznr00.Replace("0", "").Replace("#", "");
                    if (!bln && string.IsNullOrEmpty(xmzyid.Trim()))
                    {
                        if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                            return;
                        else
                            bln = true;
                    }
                    Jlsj002 = Jlsj00;
                    brtzxx.Jlsj00 = Jlsj002;
                    brtzxx.Tznr00 = Tznr00;
                    brtzxx.Xmzyid = Xmzyid;
                    ar.Add(brtzxx);
                }

                // Old rows for the shown categories are deleted before the new set is inserted, so
                // a save replaces them rather than adding duplicates.
                if (!string.IsNullOrEmpty(id0000s))
                {
                    Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                    dto.Zyid00 = Convert.ToInt64(zyid00);
                    dto.Id0000s = id0000s;
                    handler.DeleteBrtzxxByHldlb0(dto);
                }
                if (ar != null)
                    handler.InsertBrtzxx(ar);
                // Success is shown after the delete and insert return; then the edit is logged and
                // the form closes.
                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                handler.insertBqhlczrz(zyid00, hldlb0, "", "", "","2", "编辑"+xmlbmc, "");
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the user's entries intact.
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Error);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Asks on every close, whether or not anything was changed.
            if (MessageBox.Show("数据还未保存，是否确定退出？", "关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Close();
            }
        }

        private void txtSsxx_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Space opens the selector, and only for text boxes.
            if (e.KeyCode == Keys.Space)
            {
                if (sender is TextBox)
                {
                    string strTag = ((TextBox)sender).Tag.ToString();
                    string tzlbid = strTag.Split('|')[0];
                    string xmzyid = strTag.Split('|')[1];

                    selHlzy.Visible = true;
                    // Limits the dictionary list to the box's category and item ids. For the
                    // per-order boxes of the infusion layout, the first segment is the order id.
                    selHlzy.Setting.WhereClause = " tzlbid=" + tzlbid + " and xmzyid=" + xmzyid;
                    selHlzy.Setting.OrderClause = " plxh00";
                    selHlzy.txtSelectBox.Text = "";
                    // Clears the search text and calls the selector's double-click handler to open
                    // its list.
                    selHlzy.txtSelectBox_DoubleClick(null, null);

                    // Remembers the target box so selHlzy_OnValueChanged knows where to write.
                    txt = (TextBox)sender;
                    // Moves the selector to the position of the text box that triggered it.
                    selHlzy.Location = new System.Drawing.Point(txt.Location.X, txt.Location.Y);
                }
            }
        }
        /// <summary>
        /// Until Space is pressed in some box, this holds a box that is not on the form.
        /// </summary>
        TextBox txt = new TextBox();
        /// <summary>
        /// Appends the picked VALUE0 to the last box that opened the selector. For example, "A"
        /// followed by a pick of "B" gives "A、B", and an empty box simply takes "B".
        /// </summary>
        private void selHlzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                string value0 = Convert.ToString(selHlzy.ReturnObject["VALUE0"]);
                if (txt.Text.Trim() == "")
                    txt.Text = value0;
                else
                    txt.Text = txt.Text.Trim() + "、" + value0;
                // Puts the caret at the end so typing continues after the inserted value.
                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
