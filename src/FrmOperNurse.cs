/*
 * Builds a nursing-record entry dialog at runtime from configuration rows, fills it with the
 * patient's stored values or with defaults, and writes it back. The Load handler clears the shared
 * id and category lists, then calls InitControl, then InitDate. InitControl must run first: it
 * creates the controls on pnlControl, gives each input the Tag "Tzlbid|Xmzyid|Value0" and fills
 * tzlbids, and InitDate relies on both. InitDate collects the ids of stored records (id0000s), and
 * btnSave_Click deletes those records before inserting new ones. Saving walks the panel's controls
 * in creation order and builds one record per run of controls that share a category, joining their
 * item ids and values with '#'.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections.Generic;
using System.Drawing;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common.Handler;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmOperNurse : Form
    {
        /// <summary>
        /// Sheet code. It is passed to every handler query and compared with "83", "78" and "61",
        /// which change how loading and saving behave.
        /// </summary>
        private string hldlb0 = "";
        /// <summary>
        /// Item class name used to pick configuration rows and as the window title. When it is
        /// null, as from the patient constructor, InitControl keeps every row of the sheet.
        /// </summary>
        private string xmlbmc = "";
        /// <summary>
        /// Patient id kept as text. Loading and saving convert it with Convert.ToInt64, which
        /// throws on non-numeric text. SQL conditions use ZyidSql instead.
        /// </summary>
        private string zyid00 = "";
        /// <summary>
        /// Comma-separated Id0000 values of stored records whose category appears on the form.
        /// InitDate fills it and btnSave_Click deletes those records.
        /// </summary>
        private string id0000s = "";
        /// <summary>
        /// Comma-separated category ids in the order InitControl first meets them, with no repeats.
        /// InitDate tests each record's category against it.
        /// </summary>
        private string tzlbids = "";
        private string ryrq00 = "";
        private string tzlbmc = "";
        /// <summary>
        /// Xmlbid of the most recent category header built by InitControl. For sheet "61" it is
        /// saved into Bz0000 of every non-5839 record.
        /// </summary>
        private int? xmlbid = null;
        private ClininalNursingHandler handler = null;
        private int length = 0;
        /// <summary>
        /// Stores the keys and sets the window size after InitializeComponent, so the width and
        /// height passed in replace the designer's 695x383 client size. No data is loaded until the
        /// Load event.
        /// </summary>
        public FrmOperNurse(string xmlbmc, string zyid00, int width, int height,string ryrq00,string tzlbmc,string hldlb0)
        {
            InitializeComponent();
            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.tzlbmc = tzlbmc;
            this.hldlb0 = hldlb0;
            this.Size = new Size(width, height);
            this.Text = xmlbmc;
            handler = new ClininalNursingHandler();
            tzlbids = "";
            length = 0;
        }
        /// <summary>
        /// Opens every item class of sheet hldlb0 for the patient.
        /// </summary>
        public FrmOperNurse(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient, string hldlb0, int width, int height)
            : this(null, Convert.ToString(patient.Zyid00), width, height, patient.Ryrq00, null, hldlb0)
        {
        }
        /// <summary>
        /// 住院号（用于SQL条件，仅数字）
        /// </summary>
        private string ZyidSql
        {
            // Returns zyid00 rewritten as a plain long, or the literal text "null" when it does
            // not parse. For example, "00123" gives "123" and "12a" gives "null". A condition
            // "zyid00=null" matches no rows in standard SQL.
            get
            {
                long value;
                return long.TryParse(zyid00, out value) ? value.ToString() : "null";
            }
        }
        /// <summary>
        /// 初始化页面控件
        /// </summary>
        private void InitControl()
        {
            // Builds one row of controls per category (Tzlbid) for the configuration block whose
            // Xmlbmc equals this dialog's item class, or for all of them when xmlbmc is null.
            // Rows are 28 px apart. Every input gets the
            // Tag "Tzlbid|Xmzyid|Value0", which loading, default filling and saving all split on
            // '|'.
            try
            {
                // The DTO assigned here is replaced by the first row read in the loop.
                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO mod = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                ArrayList alist = new ArrayList();
                // Gets every configuration row of the sheet. The loop depends on the order of this
                // list for grouping and layout.
                alist = handler.GetHlblpzList(hldlb0, "");
                // Becomes true at the first row that matches xmlbmc. After that, the first row
                // that does not match ends the loop, so only the first contiguous block of
                // matching rows is built.
                bool isbegin = false;
                // Layout cursor. Each new line moves the top down 28 px. Category headers start at
                // x=21 and wrapped or forced lines start at x=52.
                int toppoint = 10;
                int leftpoint = 42;
                // Starts at 0, so the first matching row always opens a header unless its Tzlbid
                // is 0.
                int tzlbid = 0;
                for (int i = 0; i < alist.Count; i++)
                {
                    mod = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)alist[i];
                    if (xmlbmc != null && mod.Xmlbmc != xmlbmc)
                    {
                        if (isbegin)
                            break;
                    }
                    else
                    {
                        // The items 63003, 63015, 63025, 63034 and 63050 each start a new line at
                        // x=52 before they are placed, whatever the current x.
                        if (mod.Xmzyid == 63003)
                        {
                            toppoint = toppoint + 28;
                            leftpoint = 52;
                        }
                        if (mod.Xmzyid == 63015)
                        {
                            toppoint = toppoint + 28;
                            leftpoint = 52;
                        }
                        if (mod.Xmzyid == 63025)
                        {
                            toppoint = toppoint + 28;
                            leftpoint = 52;
                        }
                        if (mod.Xmzyid == 63034)
                        {
                            toppoint = toppoint + 28;
                            leftpoint = 52;
                        }
                        if (mod.Xmzyid == 63050)
                        {
                            toppoint = toppoint + 28;
                            leftpoint = 52;
                        }
                        isbegin = true;
                        // A change of Tzlbid opens a new category. The header label goes on a
                        // fresh line at x=21 and the cursor moves past it.
                        if (mod.Tzlbid != tzlbid)
                        {
                            xmlbid = mod.Xmlbid;
                            tzlbid = Convert.ToInt32(mod.Tzlbid);
                            toppoint = toppoint + 28;
                            leftpoint = 21;
                            Label lblName = new Label();
                            // In class 88 every header is 80 px wide, so each one moves the cursor
                            // by the same amount. Other headers size themselves to their text.
                            if (mod.Xmlbid == 88)
                            {
                                lblName.Size = new Size(80, lblName.Size.Height);
                            }
                            else
                                lblName.AutoSize = true;
                            lblName.Text = mod.Tzlbmc;
                            this.pnlControl.Controls.Add(lblName);
                            lblName.Location = new Point(leftpoint, toppoint);
                            leftpoint = leftpoint + lblName.Size.Width;
                            length += 1;
                            // Both sides are wrapped in commas, so only whole entries match. With
                            // tzlbids "12,5" and tzlbid 1, ",12,5," does not contain ",1,", so 1
                            // is appended.
                            if (!("," + tzlbids + ",").Contains("," + Convert.ToString(tzlbid) + ","))
                            {
                                if (tzlbids== "")
                                {
                                    tzlbids = Convert.ToString(tzlbid);
                                }
                                else
                                {
                                    tzlbids += "," + Convert.ToString(tzlbid);
                                }
                            }
                        }
                        // Both "radio" and "checkbox" rows become CheckBoxes. Only "radio" boxes
                        // are hooked to checkBox_CheckedChanged, which unchecks the other boxes of
                        // the same category.
                        if (mod.Kjbm00.Trim() == "radio" || mod.Kjbm00.Trim() == "checkbox")
                        {
                            CheckBox checkBox = new CheckBox();
                            checkBox.AutoSize = true;
                            checkBox.Text = mod.Name00;
                            if (mod.Kjbm00.Trim() == "radio") checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);

                            // The Tag format is the key that InitDate, InitFirstDate, saving and
                            // the radio handler all split on '|'. Field 0 is the category and
                            // field 1 is the item id.
                            checkBox.Tag = mod.Tzlbid + "|" + mod.Xmzyid + "|" + mod.Value0;
                            this.pnlControl.Controls.Add(checkBox);
                            checkBox.Location = new Point(leftpoint + 10, toppoint);
                            leftpoint = leftpoint + 10 + checkBox.Size.Width;
                        }
                        else if (mod.Kjbm00.Trim() == "datetime")
                        {
                            // A "datetime" row gets a caption label followed by a 180 px date-time
                            // input that displays "yyyy-MM-dd HH:mm". That display text is what
                            // gets saved and reloaded. The input sits 3 px above the line to align
                            // with the label.
                            Label lblName = new Label();
                            lblName.AutoSize = true;
                            lblName.Text = mod.Name00;
                            // The label carries the same Tag. Loading and saving only read Tags
                            // from CheckBox, TextBox and DateTimeInput controls, so label Tags are
                            // never used there.
                            lblName.Tag = mod.Tzlbid + "|" + mod.Xmzyid + "|" + mod.Value0;
                            this.pnlControl.Controls.Add(lblName);
                            lblName.Location = new Point(leftpoint + 10, toppoint);
                            leftpoint = leftpoint + 10 + lblName.Size.Width;
                            DevComponents.Editors.DateTimeAdv.DateTimeInput dtmValue = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
                            dtmValue.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
                            dtmValue.ButtonDropDown.Visible = true;
                            dtmValue.MonthCalendar.ClearButtonVisible = true;
                            dtmValue.MonthCalendar.TodayButtonVisible = true;
                            dtmValue.Width = 180;
                            dtmValue.CustomFormat = "yyyy-MM-dd HH:mm";
                            dtmValue.Tag = mod.Tzlbid + "|" + mod.Xmzyid + "|" + mod.Value0;
                            this.pnlControl.Controls.Add(dtmValue);
                            dtmValue.Location = new Point(leftpoint + 10, toppoint - 3);
                            leftpoint = leftpoint + 10 + dtmValue.Size.Width;
                        }
                        else if (mod.Kjbm00.Trim() == "textbox" || mod.Kjbm00.Trim() == "datetime")
                        {
                            Label lblName = new Label();
                            lblName.AutoSize = true;
                            lblName.Text = mod.Name00;
                            lblName.Tag = mod.Tzlbid + "|" + mod.Xmzyid + "|" + mod.Value0;
                            this.pnlControl.Controls.Add(lblName);
                            lblName.Location = new Point(leftpoint + 10, toppoint);
                            leftpoint = leftpoint + 10 + lblName.Size.Width;
                            TextBox txtBox = new TextBox();
                            int size = 70;
                            if (mod.Xmlbid == 88)
                            {
                                size = 50;
                            }
                            if (mod.Xmzyid == 63050)
                            {
                                size = 620;
                            }
                            txtBox.Size = new Size(size, txtBox.Size.Height);
                            txtBox.Tag = mod.Tzlbid + "|" + mod.Xmzyid + "|" + mod.Value0;
                            this.pnlControl.Controls.Add(txtBox);
                            txtBox.Location = new Point(leftpoint, toppoint - 3);
                            // In class 88 the next control follows the text box with no 10 px gap.
                            if (mod.Xmlbid == 88)
                            {
                                leftpoint = leftpoint  + txtBox.Size.Width;
                            }
                            else
                                leftpoint = leftpoint + 10 + txtBox.Size.Width;
                        }
                        else if (mod.Kjbm00.Trim() == "ltextbox")
                        {
                            Label lblName = new Label();
                            lblName.AutoSize = true;
                            lblName.Text = mod.Name00;
                            lblName.Tag = mod.Tzlbid + "|" + mod.Xmzyid + "|" + mod.Value0;
                            this.pnlControl.Controls.Add(lblName);
                            lblName.Location = new Point(leftpoint + 10, toppoint);
                            leftpoint = leftpoint + 10 + lblName.Size.Width;
                            TextBox txtBox = new TextBox();
                            
                            txtBox.Size = new Size(200, txtBox.Size.Height);
                            txtBox.Tag = mod.Tzlbid + "|" + mod.Xmzyid + "|" + mod.Value0;
                            this.pnlControl.Controls.Add(txtBox);
                            txtBox.Location = new Point(leftpoint + 10, toppoint);
                            leftpoint = leftpoint + 10 + txtBox.Size.Width;

                        }
                        else if (mod.Kjbm00.Trim() == "label")
                        {
                            Label lblN = new Label();
                            int lbwidth = 0;
                            if (mod.Xmzyid == 63012)
                            {
                                lbwidth = 36;//3*12
                            }
                            else
                                lbwidth = mod.Name00.Length * 12;
                            lblN.Size = new Size(lbwidth, lblN.Size.Height);
                            lblN.Text = mod.Name00;
                            lblN.Tag = mod.Tzlbid + "|" + mod.Xmzyid + "|" + mod.Value0;
                            this.pnlControl.Controls.Add(lblN);
                            lblN.Location = new Point(leftpoint + 10, toppoint);
                            leftpoint = leftpoint + 10 + lblN.Size.Width;
                        }
                        // Wraps to a new line at x=52 once the cursor passes 910 px, for example
                        // x=930 after an item. Class 88 never wraps here.
                        if (leftpoint > 910 && mod.Xmlbid != 88)
                        {
                            toppoint = toppoint + 28;
                            leftpoint = 52;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are reported and then swallowed. Controls already added stay on the
                // panel, and Load goes on to InitDate.
                MessageBoxX.Show(err.Message, err.ToString(), "护理记录单");
            }
        }
        /// <summary>
        /// 加载事件
        /// </summary>
        private void FrmOperNurse_Load(object sender, EventArgs e)
        {
            // Both lists are rebuilt by InitControl and InitDate, which must run in this order:
            // InitDate reads tzlbids and the control Tags created by InitControl.
            id0000s = "";
            tzlbids = "";
            InitControl();
            InitDate();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void InitDate()
        {
            try
            {
                // Loads the patient's stored records for this sheet; both extra filters are empty.
                // A non-numeric zyid00 throws here and is reported by the catch below.
                ArrayList list = handler.GetBrtzxx(hldlb0, Convert.ToInt64(zyid00),"","");
                Hashtable htbl = new Hashtable();
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO mod = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                bool isadd = false;
                for (int i = 0; i < list.Count; i++)
                {
                    mod = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)list[i];
                    // Only the first record found for each category is used to fill the form, so
                    // the order of this list decides which stored values appear.
                    if (!htbl.ContainsKey(mod.Tzlbid))
                        htbl.Add(mod.Tzlbid, mod);
                    // tzlbids is tested as a whole entry of the comma list.
                    if (("," + tzlbids + ",").Contains("," + Convert.ToString(mod.Tzlbid) + ","))
                    {
                        // Unlike the table above, this collects the Id0000 of every record in a
                        // shown category, so saving deletes all of them, not only the one
                        // displayed.
                        if (id0000s == "")
                            id0000s = mod.Id0000.ToString();
                        else
                            id0000s += "," + mod.Id0000.ToString();
                    }
                }
                foreach (Control control in this.pnlControl.Controls)
                {
                    if (control is CheckBox || control is TextBox || control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        // Every input created by InitControl has a Tag with at least two '|'
                        // fields, so both indexes exist for these control types.
                        string tzlbid = Convert.ToString(control.Tag).Split('|')[0];
                        string xmzyid = Convert.ToString(control.Tag).Split('|')[1];
                        mod = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)htbl[Convert.ToInt32(tzlbid)];
                        // A category with no stored record leaves its controls as InitControl made
                        // them.
                        if (mod == null)
                        { continue; }
                        if (mod.Tznr00 == null)
                            mod.Tznr00 = "";
                        // Tznr00 and Xmzyid are parallel '#' lists, and a control takes the value
                        // at the position of its own item id. For example, Xmzyid "63001#63002"
                        // with Tznr00 "1#0" leaves the 63002 box unchecked. The length check skips
                        // items whose content list is shorter.
                        string[] tnlist = mod.Tznr00.Split('#');
                        string[] tvlist = mod.Xmzyid.Split('#');
                        for (int j = 0; j < tvlist.Length; j++)
                        {
                            string xmz = tvlist[j];
                            if (xmz == xmzyid && tnlist.Length > j)
                            {
                                // Records that at least one stored value reached the form. If none
                                // did, defaults are filled in below for sheets other than 83 and
                                // 78.
                                isadd = true;
                                if (control is CheckBox)
                                    ((CheckBox)control).Checked = tnlist[j].Trim() == "1" ? true : false;
                                else if (control is TextBox)
                                    ((TextBox)control).Text = tnlist[j].Trim();
                                else if (control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Text = tnlist[j].Trim();
                                break;
                            }
                        }
                        // When the record's first item id is "58134", the control's text is
                        // replaced by all tznr00 values for the same patient, category and record
                        // date whose time starts with the same "HH:mm". They are concatenated with
                        // no separator.
                        if (tvlist[0] == "58134")
                        {
                            ArrayList tvals = CommonHandler.getComboxList("tznr00", "tzlbid", "Bq_brtzxx", "where zyid00=" + mod.Zyid00 + " and tzlbid=" + mod.Tzlbid + " and jlrq00=" + mod.Jlrq00 + " and jlsj00 like '" + mod.Jlsj00.Substring(0, 5).Replace("'", "''") + "%'", null, null, -1);
                            if (tvals != null && tvals.Count > 0)
                            {
                                ((TextBox)control).Text = null;
                                for (int k = 0; k < tvals.Count; k++)
                                {
                                    ((TextBox)control).Text += ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)tvals[k]).Name.ToString();
                                }
                            }
                        }
                    }
                }
                // Sheets 83 and 78 always discard the loaded values and show fresh defaults, so
                // each save adds a new entry. Other sheets fill defaults only when nothing was
                // loaded.
                if (hldlb0 == "83" || hldlb0 == "78")
                {
                    CleanData();
                    InitFirstDate();
                }
                else
                {
                    if (!isadd)
                    {
                        InitFirstDate();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "病人体征数据绑定");
            }
        }
        /// <summary>
        /// 绑定默认数据
        /// </summary>
        private void InitFirstDate()
        {
            try
            {
                foreach (Control control in this.pnlControl.Controls)
                {
                    // The tests below are substring matches on the whole Tag, such as "5501|".
                    // They match the digits wherever they are followed by '|', whether as Tzlbid
                    // or Xmzyid.
                    string bz = Convert.ToString(control.Tag);
                    string bc = "";
                    string sg = "";
                    // Runs once for every control on the panel. bc takes the first row's Value and
                    // sg its Name; each holds two fields joined with '|', which the blood-pressure
                    // and 5806 branches split.
                    ArrayList arrayBc = CommonHandler.getComboxList("yecsrq||'|'||yecssj", "yesg00||'|'||yetz00", "bq_jsxx00", " where zyid00=" + ZyidSql, null, null, 0);
                    if (arrayBc != null && arrayBc.Count > 0)
                    {
                        bc = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayBc[0]).Value.ToString();
                        sg = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayBc[0]).Name.ToString();
                    }
                    if (control is TextBox)
                    {
                        // The admission-time boxes get the current local time in "yyyy-MM-dd
                        // HH:mm".
                        if (bz.Contains("5501|") || bz.Contains("5515|"))//入院时间
                        {
                            ((TextBox)control).Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        }
                        else if (bz.Contains("5502|"))//入院诊断
                        {
                            // Takes the first diagnosis of type 'h' for the patient. The 5516
                            // branch below runs the same query and also takes the first row.
                            ArrayList arrayZD = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + ZyidSql + " and  zdlb00 in('h')", null, null, -1);
                            if (arrayZD != null && arrayZD.Count > 0)
                            {
                                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayZD[0];
                                ((TextBox)control).Text = nameValue.Name;
                            }
                        }
                        else if (bz.Contains("5516|"))//出院诊断
                        {
                            ArrayList arrayZD = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + ZyidSql + " and  zdlb00 in('h')", null, null, -1);
                            if (arrayZD != null && arrayZD.Count > 0)
                            {
                                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arrayZD[0];
                                ((TextBox)control).Text = nameValue.Name;
                            }
                        }
                        else if (bz.Contains("58121|") && bc != "")//收缩压
                        {
                            ((TextBox)control).Text = bc.Split('|')[0];
                        }
                        else if (bz.Contains("58123|") && bc != "")//舒张压
                        {
                            ((TextBox)control).Text = bc.Split('|')[1];
                        }
                        else if (bz.Contains("8302|") || bz.Contains("7802|"))//体温
                        {
                            // Each vital-sign branch takes the newest tznr00, ordered by record
                            // date and then time descending, from categories of sheet '0' with the
                            // given name. Sheets 83 and 78 share these branches.
                            ArrayList tzVal = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where ZYID00=" + ZyidSql + " and tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0'and tzlbmc='体温') order by jlrq00 desc,jlsj00 desc", null, null, -1);
                            if (tzVal != null && tzVal.Count > 0)
                            {
                                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)tzVal[0];
                                ((TextBox)control).Text = nameValue.Name;
                            }
                        }
                        else if (bz.Contains("8303|") || bz.Contains("7803|"))//心率
                        {
                            ArrayList tzVal = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where ZYID00=" + ZyidSql + " and tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0'and tzlbmc='心率') order by jlrq00 desc,jlsj00 desc", null, null, -1);
                            if (tzVal != null && tzVal.Count > 0)
                            {
                                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)tzVal[0];
                                ((TextBox)control).Text = nameValue.Name;
                            }
                        }
                        else if (bz.Contains("8304|") || bz.Contains("7804|"))//呼吸
                        {
                            ArrayList tzVal = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where ZYID00=" + ZyidSql + " and tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0'and tzlbmc='呼吸') order by jlrq00 desc,jlsj00 desc", null, null, -1);
                            if (tzVal != null && tzVal.Count > 0)
                            {
                                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)tzVal[0];
                                ((TextBox)control).Text = nameValue.Name;
                            }
                        }
                        else if (bz.Contains("8305|") || bz.Contains("7805|"))//血压
                        {
                            ArrayList tzVal = CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where ZYID00=" + ZyidSql + " and tzlbid in (select tzlbid from bq_tzlb00 where hldlb0='0'and tzlbmc='血压') order by jlrq00 desc,jlsj00 desc", null, null, -1);
                            if (tzVal != null && tzVal.Count > 0)
                            {
                                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)tzVal[0];
                                ((TextBox)control).Text = nameValue.Name;
                            }
                        }
                        else if (bz.Contains("8300|"))//一般护理记录(转科信息)
                        {
                            // Compares the Bz0000 of the last entry from GetBrldxxList with the
                            // name of the patient's current department, giving for example "A->B"
                            // when they differ and "A" when equal. An empty list throws here and
                            // the catch ends all remaining defaults.
                            ArrayList ksArray = handler.GetBrldxxList(Convert.ToInt64(zyid00));
                            string bqbm = ((com.obvivio.his.model.dto.Bq_brldxxDTO)ksArray[ksArray.Count - 1]).Bz0000;
                            ArrayList arraykscwh = CommonHandler.getComboxList("bmmc00", "bmmc00", "bm_bmbm00", "where bmbh00=(select dqks00 from zy_brxxb0 where zyid00=" + ZyidSql + ")", null, null, 0);
                            string tsfksdm = Convert.ToString(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arraykscwh[0]).Name);
                            if (bqbm != tsfksdm)
                                ((TextBox)control).Text = bqbm + "->" + tsfksdm;
                            else
                                ((TextBox)control).Text = bqbm;

                        }
                        else if (bz.Contains("7800|"))//一般护理记录(转科信息)
                        {
                            ArrayList ksArray = handler.GetBrldxxList(Convert.ToInt64(zyid00));
                            string bc00 = "";
                            
                            // Uses the first entry's Qsrq00 as the start date and today as the end
                            // date. If the result contains "->", only the last step is kept:
                            // "A->B->C" splits on '>' into "A-", "B-", "C", and joining the last
                            // two with '>' gives "B->C".
                            bc00 = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), (ksArray.Count > 0 ? ((com.obvivio.his.model.dto.Bq_brldxxDTO)ksArray[0]).Qsrq00 : ""), ksArray, hldlb0, 1, Convert.ToString(zyid00));
                            string[] vals = null;
                            if (bc00.Contains("->"))
                            {
                                vals = bc00.Split('>');
                                if(vals.Length>0)
                                ((TextBox)control).Text = vals[vals.Length - 2] +'>' + vals[vals.Length - 1];
                            }
                            
                        }
                        else if (bz.Contains("7813|"))//一般护理记录(床位号)
                        {
                            // Fills the bed number from the patient's main record when one row
                            // exists.
                            ArrayList ksArray = CommonHandler.getComboxList("rycwh0", "rycwh0", "zy_brxxb0", "where  zyid00=" + ZyidSql, null, null, 0);
                            if (ksArray != null && ksArray.Count > 0)
                                ((TextBox)control).Text = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)ksArray[0]).Name;

                        }
                        else if (bz.Contains("8313|"))//转床记录
                        {
                            // Uses the last bed in start-date and start-time order, but only when
                            // the patient has more than one bed record.
                            ArrayList ksArray = CommonHandler.getComboxList("ch0000", "ch0000", "bq_brldxx", "where  zyid00=" + ZyidSql+" order by qsrq00,qssj00", null, null, 0);
                            if (ksArray != null && ksArray.Count > 1)
                                ((TextBox)control).Text = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)ksArray[ksArray.Count-1]).Name;

                        }
                    }
                    else if (control is CheckBox)
                    {
                        // Item 58113 is checked when the sex text contains "男" and item 58114 when
                        // it contains "女". && binds tighter than ||, so each item is paired with
                        // its own sex test.
                        ArrayList arraySex = CommonHandler.getComboxList("yexb00", "yexb00", "bq_jsxx00", " where zyid00=" + ZyidSql, null, null, 0);
                        if (arraySex != null && arraySex.Count > 0)
                        {
                            string sex = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)arraySex[0]).Value.ToString();
                            if (bz.Contains("58113|") && sex.IndexOf("男") >= 0 || bz.Contains("58114|") && sex.IndexOf("女") >= 0)
                                ((CheckBox)control).Checked = true;
                        }
                        // These three items are always checked by default.
                        if (bz.Contains("58116|") || bz.Contains("58041|") || bz.Contains("58043|"))//心电检查
                        {
                            ((CheckBox)control).Checked = true;
                        }
                    }
                    else if (control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        // Builds "yyyy-MM-dd HH:mm" from sg, which must be "yyyyMMdd|HH:mm…";
                        // characters 0–1 and 3–4 give hour and minute. Both parts must be present.
                        // An sg with no '|' throws, and the catch stops the remaining defaults.
                        if (bz.Contains("5806|"))//术后日期、时间
                        {
                            string date = "";
                            string time = "";
                            if (sg != "" && sg.Split('|')[0] != "")
                            {
                                date = sg.Split('|')[0].Substring(0, 4) + "-" + sg.Split('|')[0].Substring(4, 2) + "-" + sg.Split('|')[0].Substring(6, 2);
                            }
                            if (sg != "" && sg.Split('|')[1] != "")
                            {
                                time = sg.Split('|')[1].Substring(0, 2) + ":" + sg.Split('|')[1].Substring(3, 2);
                            }
                            if (date != "" && time != "")
                            {
                                ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Value = DateTime.Parse(date + " " + time);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Unlike the other handlers, this one reports errors with a plain MessageBox.
                System.Windows.Forms.MessageBox.Show(err.Message, "默认数据设置", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void pnlControl_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Set once the user agrees to save with unfilled entries, so the prompt appears at
                // most once per save.
                bool isnull = false;
                com.obvivio.his.model.dto.Bq_brtzxxDTO tzmod = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                ArrayList list = new ArrayList();
                string yzlbid = "";
                string tznr = "";
                string xmzyid = "";
                // Entry date and time and record date and time are all taken from the current
                // clock when the save starts.
                string lrdm = System.DateTime.Now.ToString("yyyyMMdd");
                string lrsj = System.DateTime.Now.ToString("HH:mm:ss");
                string yjlrq = System.DateTime.Now.ToString("yyyyMMdd");
                string JLsj = System.DateTime.Now.ToString("HH:mm:ss");
                string oldsj = JLsj;
                // The current user's employee number becomes the entry person; Convert.ToInt32
                // throws on non-numeric text.
                int lrr = Convert.ToInt32(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // Controls are visited in the order InitControl added them, so each category's
                // inputs form one consecutive run. A change of Tzlbid ends the run, and the run is
                // saved as one record, or several for 5839.
                foreach (Control control in this.pnlControl.Controls)
                {
                    if (control is CheckBox || control is TextBox || control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        string tzlbid = Convert.ToString(control.Tag).Split('|')[0];
                        if (yzlbid != tzlbid)
                        {
                            if (yzlbid != "")
                            {
                               // Removes '0' and '#' before testing for blanks. A run of unchecked
                               // boxes "0#0#0" or an empty text becomes "" and counts as unfilled;
                               // text such as "100" counts as filled. Categories 7019 and 7021 are
                               // never prompted.
                               string text = tznr.Replace("0", "").Replace("#", "");
                                if (!isnull && string.IsNullOrEmpty(text.Trim()) && yzlbid != "7019" && yzlbid != "7021")
                                {
                                    if (System.Windows.Forms.MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                                    else
                                        isnull = true;
                                }
                                // Category 5839 text is cut by CommonHelper.DisplayText with
                                // argument 16, and each piece becomes its own record. The seconds
                                // of the record time are replaced by the piece index: "10:15:42"
                                // gives "10:15:00", "10:15:01" and so on. Blank content adds no
                                // record.
                                if (yzlbid == "5839")//病人诊断依赖项
                                {
                                    if (tznr.TrimEnd() != "")
                                    {
                                        List<string> list1 = CommonHelper.DisplayText(tznr.TrimEnd(), 16);
                                        for (int i = 0; i < list1.Count; i++)
                                        {
                                            tzmod = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            oldsj = oldsj.Substring(0, 5) + ":" + i.ToString().PadLeft(2, '0');
                                            tzmod.Tznr00 = list1[i];
                                            tzmod.Xmzyid = xmzyid;
                                            tzmod.Jlsj00 = oldsj;
                                            tzmod.Zyid00 = Convert.ToInt64(zyid00);
                                            tzmod.Tzlbid = Convert.ToInt32(yzlbid);
                                            tzmod.Jlrq00 = yjlrq;
                                            tzmod.Lrr000 = lrr;
                                            tzmod.Lrrq00 = lrdm;
                                            tzmod.Lrsj00 = lrsj;
                                            list.Add(tzmod);
                                        }
                                    }
                                }
                                else
                                {
                                    oldsj = JLsj;
                                    tzmod.Tznr00 = tznr;
                                    tzmod.Xmzyid = xmzyid;
                                    tzmod.Jlsj00 = oldsj;
                                    // For sheet "61", Bz0000 gets xmlbid as text. A null xmlbid
                                    // gives "", because ToString on an empty int? returns an empty
                                    // string.
                                    if (hldlb0 == "61")
                                    {
                                        tzmod.Bz0000 = xmlbid.ToString();
                                    }
                                    list.Add(tzmod);
                                }
                            }

                            // Starts the next run with a fresh DTO carrying the patient, category
                            // and timestamps. The content and item ids are added one control at a
                            // time below.
                            yzlbid = tzlbid;
                            tznr = "";
                            xmzyid = "";
                            tzmod = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                            tzmod.Zyid00 = Convert.ToInt64(zyid00);
                            tzmod.Tzlbid = Convert.ToInt32(tzlbid);
                            tzmod.Jlrq00 = yjlrq;
                            tzmod.Lrr000 = lrr;
                            tzmod.Lrrq00 = lrdm;
                            tzmod.Lrsj00 = lrsj;

                        }
                        // Item ids are joined with '#' in the same order as the values, which is
                        // how InitDate finds each value again.
                        if (xmzyid == "")
                        {
                            xmzyid = Convert.ToString(control.Tag).Split('|')[1];
                        }
                        else
                        {
                            xmzyid = xmzyid + "#" + Convert.ToString(control.Tag).Split('|')[1];
                        }
                        if (control is CheckBox)
                        {
                            if (tznr == "")
                                tznr = ((CheckBox)control).Checked ? "1" : "0";
                            else
                                tznr = tznr + "#" + (((CheckBox)control).Checked ? "1" : "0");
                        }
                        else if (control is TextBox)
                        {
                            // An empty first text becomes " ", so tznr is never "" after the first
                            // input. Otherwise the next input would take the first-value branch
                            // and shift every later position. '#' typed by the user becomes the
                            // full-width '＃' so it cannot split the value list.
                            if (tznr == "")
                                tznr = ((TextBox)control).Text == "" ? " " : ((TextBox)control).Text.Replace("#", "＃");
                            else
                                tznr = tznr + "#" + ((TextBox)control).Text.Replace("#", "＃");
                        }
                        else if (control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                        {
                            // Date inputs follow the same rule: an empty first value becomes " ",
                            // and the display text is saved as shown.
                            if (tznr == "")
                                tznr = ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Text == "" ? " " : ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Text;
                            else
                                tznr = tznr + "#" + ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Text;
                        }
                    }
                }
                // The last category has no following change to close it, so it is flushed here
                // with the same unfilled check, and stored as in the loop: a 5839 category split
                // into pieces, the others as one row.
                if (yzlbid != "")
                {
                    string text = tznr.Replace("0", "").Replace("#", "");
                    if (!isnull && string.IsNullOrEmpty(text.Trim()) && yzlbid != "7019" && yzlbid != "7021")
                    {
                        if (System.Windows.Forms.MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                        else
                            isnull = true;
                    }
                    if (yzlbid == "5839")
                    {
                        if (tznr.TrimEnd() != "")
                        {
                            List<string> list1 = CommonHelper.DisplayText(tznr.TrimEnd(), 16);
                            for (int i = 0; i < list1.Count; i++)
                            {
                                tzmod = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                oldsj = oldsj.Substring(0, 5) + ":" + i.ToString().PadLeft(2, '0');
                                tzmod.Tznr00 = list1[i];
                                tzmod.Xmzyid = xmzyid;
                                tzmod.Jlsj00 = oldsj;
                                tzmod.Zyid00 = Convert.ToInt64(zyid00);
                                tzmod.Tzlbid = Convert.ToInt32(yzlbid);
                                tzmod.Jlrq00 = yjlrq;
                                tzmod.Lrr000 = lrr;
                                tzmod.Lrrq00 = lrdm;
                                tzmod.Lrsj00 = lrsj;
                                list.Add(tzmod);
                            }
                        }
                    }
                    else
                    {
                        oldsj = JLsj;
                        tzmod.Jlsj00 = oldsj;
                        tzmod.Tznr00 = tznr;
                        tzmod.Xmzyid = xmzyid;
                        if (hldlb0 == "61")
                        {
                            tzmod.Bz0000 = xmlbid.ToString();
                        }
                        list.Add(tzmod);
                    }
                }
                // Sheets 83 and 78 never delete, so each save adds new records. Other sheets
                // delete the records InitDate collected before inserting, and nothing is deleted
                // when none were loaded.
                if (hldlb0 == "83" || hldlb0 == "78")
                {
                }
                else
                {
                    if (!string.IsNullOrEmpty(id0000s))
                    {
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO mod = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                        mod.Zyid00 = Convert.ToInt64(zyid00);
                        mod.Id0000s = id0000s;
                        mod.Hldlb0 = hldlb0;
                        handler.DeleteBrtzxxByHldlb0(mod);
                    }
                }
                if (list != null)
                    handler.InsertBrtzxx(list);
                System.Windows.Forms.MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only these sheets set DialogResult to Yes. For the others, Close leaves the
                // default result.
                if (hldlb0 == "83" || hldlb0 == "78")
                    this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                // Writes an operation-log entry naming the item class after the success message,
                // and then closes the dialog.
                handler.insertBqhlczrz(zyid00, hldlb0, "", "", "", "2", "编辑" + xmlbmc, "");
                this.Close();
            }
            catch (Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "保存按钮事件");
            }
        }
        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Asks for confirmation every time, whether or not anything was changed.
            if (System.Windows.Forms.MessageBox.Show("数据还未保存，是否确定退出？", "关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Attached only to "radio" boxes. When one becomes checked, it unchecks the other boxes of
        /// the same category, except in categories 3713, 3732, 3719, 3734, 3735, 3741, 3742 and
        /// 3743, which allow several choices.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string value = "";
                if (((CheckBox)sender).Tag != null)
                {
                    value = ((CheckBox)sender).Tag.ToString().Split('|')[0];
                }
                
                // Tracks where the scan is: 0 means the category has not been reached, 1 means
                // inside its run of boxes, and 2 means the run has ended, which stops the scan.
                // Boxes of one category must be consecutive for every one of them to be reached.
                int istrue = 0;
                //约束性检查
                if (((CheckBox)sender).Checked)//选中状态
                {
                    foreach (Control control in this.pnlControl.Controls)
                    {
                        if (istrue == 2)
                            return;
                        if (control is CheckBox)
                        {
                            if (value == control.Tag.ToString().Split('|')[0])
                            {
                                if (((CheckBox)sender) == ((CheckBox)control) || value == "3713" || value == "3732" || value == "3719" || value == "3734" || value == "3735" || value == "3741" || value == "3742" || value == "3743")
                                {
                                    continue;
                                }
                                // Unchecking another box raises this handler for it, if it is a
                                // radio box, but an unchecked sender does nothing.
                                if (((CheckBox)control).Checked)
                                    ((CheckBox)control).Checked = false;
                                if (istrue == 0)
                                    istrue = 1;
                            }
                            else
                            {
                                if (istrue == 1)
                                    istrue = 2;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "checkBox改变事件");
            }
        }

        /// <summary>
        /// Resets the inputs before defaults are filled for sheets 83 and 78. Unchecking radio
        /// boxes raises checkBox_CheckedChanged, which returns without action for an unchecked box.
        /// </summary>
        private void CleanData()
        {
            foreach (Control control in this.pnlControl.Controls)
            {
                if (control is CheckBox)
                    ((CheckBox)control).Checked = false;
                else if (control is TextBox)
                {
                    ((TextBox)control).Text = "";
                }
                else if (control is DateTimePicker)
                {
                    ((DateTimePicker)control).Value = System.DateTime.Now;
                }
            }
        }
    }
}
