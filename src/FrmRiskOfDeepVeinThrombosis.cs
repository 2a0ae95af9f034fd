/*
 * Builds a configuration-driven entry sheet for one patient and saves what the nurse enters. On
 * load, InitControl reads the configuration rows for sheet hldlb0 and lays out one line per
 * category on pnlControl: a category label, then check boxes, text boxes, date pickers and labels,
 * each tagged "category|item|value". InitDate fills those inputs from the patient's stored rows,
 * matching item ids by position, and falls back to the InitFirstDate defaults when nothing
 * matched. Saving walks the same controls in the same order and joins each category's items and
 * values with '#' into one row, or several rows for category 5839. It then deletes the rows found
 * at load and inserts the new ones. tzlbids and id0000s carry state from load to save, so
 * InitControl must run before InitDate, and both before a save.
 */
#pragma warning disable CS1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common.Handler;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理记录单——下肢静脉血栓风险
    /// </summary>
    public partial class FrmRiskOfDeepVeinThrombosis : Form
    {
        /// <summary>
        /// Keeps the sheet, patient and category context for Load and save. The xmlbid passed in is
        /// overwritten by InitControl once a matching configuration row is laid out.
        /// </summary>
        public FrmRiskOfDeepVeinThrombosis(string xmlbmc, string zyid00, int width, int height, string ryrq00, string tzlbmc, string hldlb0,
            int xmlbid)
        {
            InitializeComponent();

            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.tzlbmc = tzlbmc;
            this.hldlb0 = hldlb0;
            this.xmlbid = xmlbid;
            // Overrides the designer's 695x383 client size with the caller's size; the item class
            // name becomes the title.
            this.Size = new System.Drawing.Size(width, height);
            this.Text = xmlbmc;

            // This one handler serves every read, delete, insert and log call on the form.
            handler = new ClininalNursingHandler();
            tzlbids = "";
            length = 0;
        }

        /// <summary>
        /// Opens the item class xmlbmc of sheet hldlb0 for the patient.
        /// </summary>
        public FrmRiskOfDeepVeinThrombosis(string xmlbmc, Vw_bq_zybrlb_ydhlDTO patient, string hldlb0, int width, int height)
            : this(xmlbmc, Convert.ToString(patient.Zyid00), width, height, patient.Ryrq00, xmlbmc, hldlb0, 0)
        {
        }

        #region 属性变量
        private string hldlb0; //护理大类
        private string xmlbmc; //项目分类名称
        private string zyid00; //住院号
        /// <summary>
        /// Comma-joined primary keys of stored rows in this form's categories, gathered by InitDate
        /// and deleted by save before the new rows go in.
        /// </summary>
        private string id0000s; //默认行主键
        private string tzlbids; //体征类别主键
        private string ryrq00; //记录日期
        private string tzlbmc; //体征类别名称
        /// <summary>
        /// Set from the configuration row of the last category laid out; save writes it to Bz0000
        /// on sheet "61", and a null value gives an empty string there.
        /// </summary>
        private int? xmlbid; //项目类别
        /// <summary>
        /// Incremented once per category line laid out.
        /// </summary>
        private int length; //长度

        private ClininalNursingHandler handler = null;

        #endregion


        #region 初始化控件

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                Vw_bq_hlblpzDTO dto = new Vw_bq_hlblpzDTO();
                ArrayList list = new ArrayList();
                // The layout relies on the rows of one item class being contiguous, and on each
                // category's rows being consecutive.
                list = handler.GetHlblpzList(hldlb0, "");
                bool flag = false;
                // Pixel cursor: vertical is the top of the current line, transverse the next x
                // position. Because each category adds 28 first, the first line lands at y 38.
                int vertical = 10;
                int transverse = 42;
                int tzlbid = 0;

                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Vw_bq_hlblpzDTO)list[i];
                    // Rows before the first match are skipped, and the first non-matching row
                    // after a match ends the layout. Only the first run of rows with this xmlbmc
                    // is shown.
                    if (dto.Xmlbmc != xmlbmc)
                    {
                        if (flag)
                        {
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    flag = true;
                    // A new category starts a new line: y moves down 28 and x resets to 21, with
                    // the category name placed first. tzlbid starts at 0, so the first matched row
                    // opens a line unless its category is 0.
                    if (dto.Tzlbid != tzlbid)
                    {
                        xmlbid = dto.Xmlbid;
                        tzlbid = Convert.ToInt32(dto.Tzlbid);
                        vertical += 28; //竖向
                        transverse = 21;
                        Label label = new Label();

                        // These categories get a fixed 200 px label, so their first inputs all
                        // start near x 221 (21 + 200) and line up in a column; other labels size
                        // to their text.
                        if (dto.Tzlbid == 2607 || dto.Tzlbid == 2608 || dto.Tzlbid == 2609 || dto.Tzlbid == 2610
                            || dto.Tzlbid == 2611 || dto.Tzlbid == 2612 || dto.Tzlbid == 2613 || dto.Tzlbid == 2614 
                            || dto.Tzlbid == 2615 || dto.Tzlbid == 2616 || dto.Tzlbid == 2617)
                        {
                            label.Size = new System.Drawing.Size(200, label.Size.Height);
                        }
                        else
                        {
                            label.AutoSize = true;
                        }

                        // Categories 2618 and 2625 get another 28 px, so their line sits 56 px
                        // below the previous one.
                        if (dto.Tzlbid == 2618 || dto.Tzlbid == 2625)
                        {
                            vertical += 28;
                        }

                        label.Text = dto.Tzlbmc;
                        pnlControl.Controls.Add(label);
                        label.Location = new System.Drawing.Point(transverse, vertical);
                        transverse += label.Size.Width;
                        length++;
                        // tzlbids is a comma-joined list of the category ids shown on this form.
                        // InitDate uses it to pick which stored rows to replace on save. Each id
                        // is matched whole, so an id is skipped only when it is already listed.
                        if (!("," + tzlbids + ",").Contains("," + Convert.ToString(tzlbid) + ","))
                        {
                            if (tzlbids == "")
                                tzlbids = Convert.ToString(tzlbid);
                            else
                                tzlbids = tzlbids + "," + Convert.ToString(tzlbid);
                        }
                    }

                    // Every input's Tag is "tzlbid|xmzyid|value0". InitDate, InitFirstDate, save
                    // and the radio handler all split it on '|' by position, so the part order
                    // must stay. A "radio" is also drawn as a CheckBox; only its CheckedChanged
                    // handler makes it exclusive.
                    if (dto.Kjbm00.Trim() == "radio" || dto.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox checkBox = new CheckBox();
                        checkBox.AutoSize = true;
                        checkBox.Text = dto.Name00;
                        checkBox.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        if (dto.Kjbm00.Trim() == "radio") checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
                        pnlControl.Controls.Add(checkBox);
                        checkBox.Location = new System.Drawing.Point(transverse + 10, vertical);
                        transverse = transverse + 10 + checkBox.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "datetime")
                    {
                        Label label = new Label();
                        label.AutoSize = true;
                        label.Text = dto.Name00;
                        label.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(label);
                        label.Location = new System.Drawing.Point(transverse + 10, vertical);
                        transverse = transverse + 10 + label.Size.Width;

                        // The picker displays "yyyy-MM-dd HH:mm", and that Text is what save
                        // stores. It sits 3 px higher than the label so the two line up.
                        DevComponents.Editors.DateTimeAdv.DateTimeInput dtInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
                        dtInput.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
                        dtInput.ButtonDropDown.Visible = true;
                        dtInput.MonthCalendar.ClearButtonVisible = true;
                        dtInput.MonthCalendar.TodayButtonVisible = true;
                        dtInput.Width = 180;
                        dtInput.CustomFormat = "yyyy-MM-dd HH:mm";
                        dtInput.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(dtInput);
                        dtInput.Location = new System.Drawing.Point(transverse + 10, vertical - 3);
                        transverse = transverse + 10 + dtInput.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "textbox" || dto.Kjbm00.Trim() == "datetime")
                    {
                        Label label = new Label();
                        label.AutoSize = true;
                        label.Text = dto.Name00;
                        label.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(label);
                        label.Location = new System.Drawing.Point(transverse + 10, vertical);
                        transverse = transverse + 10 + label.Size.Width;

                        TextBox textbox = new TextBox();
                        int width = 70;
                        if (dto.Xmlbid == 88)
                        {
                            width = 50;
                        }
                        if (dto.Xmzyid == 63050) //特殊处理输液泵
                        {
                            width = 620;
                        }
                        textbox.Size = new System.Drawing.Size(width, textbox.Size.Height);
                        textbox.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(textbox);
                        textbox.Location = new System.Drawing.Point(transverse, vertical - 3);
                        if (dto.Xmlbid == 88)
                        {
                            transverse += textbox.Size.Width;
                        }
                        else
                            transverse = transverse + 10 + textbox.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "ltextbox")
                    {
                        // Same as textbox but the box is a fixed 200 px and, like the label, is
                        // preceded by a 10 px gap.
                        Label label = new Label();
                        label.AutoSize = true;
                        label.Text = dto.Name00;
                        label.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(label);
                        label.Location = new System.Drawing.Point(transverse + 10, vertical);
                        transverse = transverse + 10 + label.Size.Width;
                        TextBox textbox = new TextBox();
                        textbox.Size = new System.Drawing.Size(200, textbox.Size.Height);
                        textbox.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(textbox);
                        textbox.Location = new System.Drawing.Point(transverse + 10, vertical - 3);
                        transverse = transverse + 10 + textbox.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "label")
                    {
                        // Label-only items are 36 px wide for item 63012 and 12 px per character
                        // otherwise; a 5-character name gets 60 px. Save reads only inputs, so
                        // these carry no stored value.
                        Label label = new Label();
                        int width = 0;
                        if (dto.Xmzyid == 63012)
                        {
                            width = 36;
                        }
                        else
                        {
                            width = dto.Name00.Length * 12;
                        }
                        label.Size = new System.Drawing.Size(width, label.Size.Height);
                        label.Text = dto.Name00;
                        label.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        pnlControl.Controls.Add(label);
                        label.Location = new System.Drawing.Point(transverse + 10, vertical);
                        transverse = transverse + 10 + label.Size.Width;
                    }
                }
            }
            catch (Exception err)
            {
                // An exception stops the layout at the failing row; controls already added stay on
                // the panel.
                Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(err.Message, err.ToString(), "护理记录单", Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 页面事件
        /// <summary>
        /// 页面载入时触发
        /// </summary>
        private void FrmRiskOfDeepVeinThrombosis_Load(object sender, EventArgs e)
        {
            // Clearing both lists stops a repeated Load from appending to old keys. InitControl
            // must come first because it fills tzlbids and creates the tagged controls InitDate
            // reads.
            id0000s = "";
            tzlbids = "";
            InitControl();
            InitDate();
        }


        /// <summary>
        /// 初始化绑定数据
        /// </summary>
        protected virtual void InitDate()
        {
            try
            {
                // All stored rows of this sheet for the patient, with empty strings for the
                // remaining two filters.
                ArrayList list = handler.GetBrtzxx(hldlb0, Convert.ToInt64(zyid00), "", "");
                Hashtable hash = new Hashtable();
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                bool flag = false;
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Bq_brtzxxExtDTO)list[i];
                    // Only the first row of each category is used for display. Every row whose
                    // category is on this form still adds its Id0000, so save deletes them all.
                    if (!hash.ContainsKey(dto.Tzlbid))
                        hash.Add(dto.Tzlbid, dto);

                    if (("," + tzlbids + ",").Contains("," + Convert.ToString(dto.Tzlbid) + ","))
                    {
                        if (id0000s == "")
                            id0000s = dto.Id0000.ToString();
                        else
                            id0000s = id0000s + "," + dto.Id0000.ToString();
                    }
                }

                foreach (Control control in pnlControl.Controls)
                {
                    // Only inputs hold values; labels and the toolbar are skipped.
                    if (control is CheckBox || control is TextBox || control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        string tzlbid = Convert.ToString(control.Tag).Split('|')[0];
                        string xmzyid = Convert.ToString(control.Tag).Split('|')[1];
                        dto = (Bq_brtzxxExtDTO)hash[Convert.ToInt32(tzlbid)];
                        if (dto == null)
                        {
                            continue;
                        }
                        if (dto.Tznr00 == null) dto.Tznr00 = "";
                        // Tznr00 and Xmzyid are parallel '#' lists. With Xmzyid "58113#58114" and
                        // Tznr00 "0#1", the 58114 box is checked and the 58113 box cleared.
                        // value.Length > j skips items whose value list is shorter.
                        string[] value = dto.Tznr00.Split('#');
                        string[] xmzyids = dto.Xmzyid.Split('#');
                        for (int j = 0; j < xmzyids.Length; j++)
                        {
                            string id = xmzyids[j];
                            if (id == xmzyid && value.Length > j)
                            {
                                // flag records that at least one input on the whole form was
                                // matched, even with an empty value; only a form with no match at
                                // all gets defaults.
                                flag = true;
                                if (control is CheckBox)
                                    ((CheckBox)control).Checked = value[j].Trim() == "1" ? true : false;
                                else if (control is TextBox)
                                    ((TextBox)control).Text = value[j].Trim();
                                else if (control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Text = value[j].Trim();
                                break;
                            }
                        }

                        //护理事件
                        if (xmzyids[0] == "58134")
                        {
                            // The text is rebuilt from this patient's rows with the same category
                            // and record date whose time starts with the same five characters.
                            // Seconds are ignored, so rows stamped HH:mm:00, HH:mm:01 and so on
                            // are all picked up, and their Names are concatenated in returned
                            // order.
                            ArrayList hlsjlist = CommonHandler.getComboxList("tznr00", "tzlbid", "Bq_brtzxx", "where zyid00="
                                + dto.Zyid00 + " and tzlbid=" + dto.Tzlbid + " and jlrq00=" + dto.Jlrq00 + " and jlsj00 like '" + dto.Jlsj00.Substring(0, 5) + "%'", null, null, -1);
                            if (hlsjlist != null && hlsjlist.Count > 0)
                            {
                                ((TextBox)control).Text = null;
                                for (int n = 0; n < hlsjlist.Count; n++)
                                {
                                    ((TextBox)control).Text = ((TextBox)control).Text + ((NameValueEntity)hlsjlist[n]).Name.ToString();
                                }
                            }
                        }
                    }
                }
                // Defaults apply only when InitDate matched nothing, so stored data is never
                // overwritten by them.
                if (!flag)
                {
                    InitFirstDate();
                }
            }
            catch (Exception err)
            {
                // Any failure here stops binding and can also skip the defaults step.
                Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(err.Message, err.ToString(), "病人体征数据绑定", Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 初始化默认值
        /// </summary>
        private void InitFirstDate()
        {
            try
            {
                // Visits every control, labels and toolbar included. The bq_jsxx00 lookup repeats
                // for each control; its first entry gives hm (its Value) and shsj (its Name), both
                // '|'-joined pairs.
                foreach (Control control in pnlControl.Controls)
                {
                    string tag = Convert.ToString(control.Tag);
                    string hm = "";
                    string shsj = "";
                    ArrayList nllist = CommonHandler.getComboxList("yecsrq||'|'||yecssj", "yesg00||'|'||yetz00", "bq_jsxx00", " where zyid00=" + Convert.ToInt64(zyid00), null, null, 0);
                    if (nllist != null && nllist.Count > 0)
                    {
                        hm = ((NameValueEntity)nllist[0]).Value.ToString();
                        shsj = ((NameValueEntity)nllist[0]).Name.ToString();
                    }
                    if (control is TextBox)
                    {
                        // Tests use Contains on the whole tag, so "5501|" matches when the
                        // category or item part ends in 5501. 5501/5515 get the current time,
                        // 5502/5516 a diagnosis name, and 58121/58123 the first or second part of
                        // hm.
                        if (tag.Contains("5501|") || tag.Contains("5515|"))
                        {
                            ((TextBox)control).Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        }
                        else if (tag.Contains("5502|"))
                        {
                            // Takes the first diagnosis name of kind 'h' for this patient; with no
                            // result the box stays blank.
                            ArrayList proList = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + Convert.ToInt64(zyid00) + " and  zdlb00 in('h')", null, null, -1);
                            if (proList != null && proList.Count > 0)
                            {
                                NameValueEntity nameValue = (NameValueEntity)proList[0];
                                ((TextBox)control).Text = nameValue.Name;
                            }
                        }
                        else if (tag.Contains("5516|"))
                        {
                            ArrayList proList = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + Convert.ToInt64(zyid00) + " and  zdlb00 in('h')", null, null, -1);
                            if (proList != null && proList.Count > 0)
                            {
                                NameValueEntity nameValue = (NameValueEntity)proList[0];
                                ((TextBox)control).Text = nameValue.Name;
                            }
                        }
                        else if (tag.Contains("58121|") && hm != "")
                        {
                            ((TextBox)control).Text = hm.Split('|')[0];
                        }
                        else if (tag.Contains("58123|") && hm != "")
                        {
                            ((TextBox)control).Text = hm.Split('|')[1];
                        }
                    }
                    else if (control is CheckBox)
                    {
                        // Queried once per check box. 58113 is checked when the value contains 男
                        // and 58114 when it contains 女; 58116, 58041 and 58043 are always checked
                        // by default.
                        ArrayList xblist = CommonHandler.getComboxList("yexb00", "yexb00", "bq_jsxx00", " where zyid00=" + Convert.ToInt64(zyid00), null, null, 0);
                        if (xblist != null && xblist.Count > 0)
                        {
                            string value = ((NameValueEntity)xblist[0]).Value.ToString();
                            if ((tag.Contains("58113|") && value.IndexOf("男") >= 0)
                                || (tag.Contains("58114|") && value.IndexOf("女") >= 0))
                                ((CheckBox)control).Checked = true;
                        }
                        if (tag.Contains("58116|") || tag.Contains("58041|") || tag.Contains("58043|"))
                        {
                            ((CheckBox)control).Checked = true;
                        }
                    }
                    else if (control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        // shsj's date part in yyyyMMdd order is reshaped to yyyy-MM-dd. Characters
                        // 0-1 and 3-4 of its time part are joined with ':', so "08:30:00" gives
                        // "08:30". A value is set only when both parts are non-empty.
                        if (tag.Contains("5806|"))
                        {
                            string sryrq00 = "";
                            string sryrqsj00 = "";
                            if (shsj != "" && shsj.Split('|')[0] != "")
                            {
                                sryrq00 = shsj.Split('|')[0].Substring(0, 4) + "-" + shsj.Split('|')[0].Substring(4, 2) + "-" + shsj.Split('|')[0].Substring(6, 2);
                            }
                            if (shsj != "" && shsj.Split('|')[1] != "")
                            {
                                sryrqsj00 = shsj.Split('|')[1].Substring(0, 2) + ":" + shsj.Split('|')[1].Substring(3, 2);
                            }

                            if (sryrq00 != "" && sryrqsj00 != "")
                            {
                                ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Value = System.DateTime.Parse(sryrq00 + " " + sryrqsj00);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // A short string or a failed parse throws here and stops the remaining defaults.
                MessageBox.Show(err.Message, "默认数据设置", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 控件事件
        private void pnlControl_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 保存
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // msg ensures the incomplete-fields question is asked at most once per save.
                bool msg = false;
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                ArrayList list = new ArrayList();
                string currTzlbid = "";
                string currValue = "";
                string currfields = "";
                // Record date and time and entry date and time all come from the clock at save.
                // tempsj carries the time used by split rows.
                string lrrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                string lrsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                string jlrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                string jlsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                string tempsj = jlsj00;
                int lrr000 = Convert.ToInt32(Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // Controls are visited in the order they were added, so consecutive inputs sharing
                // a category form one group. A category change flushes the previous group into
                // list.
                foreach (Control control in pnlControl.Controls)
                {
                    if (control is CheckBox || control is TextBox || control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        string tzlbid = Convert.ToString(control.Tag).Split('|')[0];
                        if (currTzlbid != tzlbid)
                        {
                            if (currTzlbid != "")
                            {
                                // Stripping '0' and '#' leaves nothing when every box is clear and
                                // every text is blank or zeros: "0#0# " becomes empty and prompts,
                                // "1#0" becomes "1" and does not. Categories 7019 and 7021 never
                                // prompt. Answering No returns before anything is deleted or
                                // inserted.
                                string IsNull = currValue.Replace("0", "").Replace("#", "");
                                if (!msg && string.IsNullOrEmpty(IsNull.Trim()) && currTzlbid != "7019" && currTzlbid != "7021")
                                {
                                    if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                                    msg = true;
                                }

                                // The trimmed value is cut into the pieces returned by
                                // CommonHelper.DisplayText with 16, one row per piece. The time
                                // keeps HH:mm and uses the piece index as seconds: "14:05:37" with
                                // three pieces gives 14:05:00, 14:05:01 and 14:05:02. An empty
                                // value writes no row.
                                if (currTzlbid == "5839")
                                {
                                    if (currValue.TrimEnd() != "")
                                    {
                                        List<string> subStrVal = CommonHelper.DisplayText(currValue.TrimEnd(), 16);
                                        for (int h = 0; h < subStrVal.Count; h++)
                                        {
                                            dto = new Bq_brtzxxDTO();
                                            tempsj = tempsj.Substring(0, 5) + ":" + h.ToString().PadLeft(2, '0');
                                            dto.Tznr00 = subStrVal[h];
                                            dto.Xmzyid = currfields;
                                            dto.Jlsj00 = tempsj;
                                            dto.Zyid00 = Convert.ToInt64(zyid00);
                                            dto.Tzlbid = Convert.ToInt32(currTzlbid);
                                            dto.Jlrq00 = jlrq00;
                                            dto.Lrr000 = lrr000;
                                            dto.Lrrq00 = lrrq00;
                                            dto.Lrsj00 = lrsj00;
                                            list.Add(dto);
                                        }
                                    }
                                }
                                else
                                {
                                    // Every other category becomes a single row, on the dto
                                    // prepared when the group began.
                                    tempsj = jlsj00;
                                    dto.Tznr00 = currValue;
                                    dto.Xmzyid = currfields;
                                    dto.Jlsj00 = tempsj;
                                    // Only sheet "61" stores the item class id in Bz0000.
                                    if (hldlb0 == "61")
                                    {
                                        dto.Bz0000 = xmlbid.ToString();
                                    }
                                    list.Add(dto);
                                }
                            }
                            currTzlbid = tzlbid;
                            currValue = "";
                            currfields = "";
                            // A fresh row for the group just starting, preset with patient,
                            // category, dates and entering user.
                            dto = new Bq_brtzxxDTO();
                            dto.Zyid00 = Convert.ToInt64(zyid00);
                            dto.Tzlbid = Convert.ToInt32(tzlbid);
                            dto.Jlrq00 = jlrq00;
                            dto.Lrr000 = lrr000;
                            dto.Lrrq00 = lrrq00;
                            dto.Lrsj00 = lrsj00;
                        }
                        // Item ids are joined with '#' in control order; InitDate depends on this
                        // order to pair ids with values.
                        if (currfields == "")
                        {
                            currfields = Convert.ToString(control.Tag).Split('|')[1];
                        }
                        else
                        {
                            currfields = currfields + "#" + Convert.ToString(control.Tag).Split('|')[1];
                        }
                        if (control is CheckBox)
                        {
                            if (currValue == "")
                                currValue = ((CheckBox)control).Checked ? "1" : "0";
                            else
                                currValue = currValue + "#" + (((CheckBox)control).Checked ? "1" : "0");
                        }
                        else if (control is TextBox)
                        {
                            // A blank first value becomes " " so currValue is no longer empty.
                            // Otherwise the next control would be treated as first and the '#'
                            // dropped: blank then "5" gives " #5", not "5". A typed '#' becomes
                            // full-width '＃' so it cannot shift positions on split.
                            if (currValue == "")
                                currValue = ((System.Windows.Forms.TextBox)control).Text == "" ? " " : ((TextBox)control).Text.Replace("#", "＃");
                            else
                                currValue = currValue + "#" + ((TextBox)control).Text.Replace("#", "＃");
                        }
                        else if (control is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                        {
                            // Date text is stored as displayed, with the same blank-first rule.
                            if (currValue == "")
                                currValue = ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Text == "" ? " " : ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Text;
                            else
                                currValue = currValue + "#" + ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Text;
                        }
                    }
                }

                // The loop flushes a group only when the next category appears, so the final group
                // is flushed here, with the same prompt.
                if (currTzlbid != "")
                {
                    string IsNull = currValue.Replace("0", "").Replace("#", "");
                    if (!msg && string.IsNullOrEmpty(IsNull.Trim()) && currTzlbid != "7019" && currTzlbid != "7021")
                    {
                        if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                        msg = true;
                    }
                    // The last group is stored as in the loop: a 5839 group split into pieces, the
                    // others as one row.
                    if (currTzlbid == "5839")
                    {
                        if (currValue.TrimEnd() != "")
                        {
                            List<string> subStrVal = CommonHelper.DisplayText(currValue.TrimEnd(), 16);
                            for (int h = 0; h < subStrVal.Count; h++)
                            {
                                dto = new Bq_brtzxxDTO();
                                tempsj = tempsj.Substring(0, 5) + ":" + h.ToString().PadLeft(2, '0');
                                dto.Tznr00 = subStrVal[h];
                                dto.Xmzyid = currfields;
                                dto.Jlsj00 = tempsj;
                                dto.Zyid00 = Convert.ToInt64(zyid00);
                                dto.Tzlbid = Convert.ToInt32(currTzlbid);
                                dto.Jlrq00 = jlrq00;
                                dto.Lrr000 = lrr000;
                                dto.Lrrq00 = lrrq00;
                                dto.Lrsj00 = lrsj00;
                                list.Add(dto);
                            }
                        }
                    }
                    else
                    {
                        tempsj = jlsj00;
                        dto.Jlsj00 = tempsj;
                        dto.Tznr00 = currValue;
                        dto.Xmzyid = currfields;
                        if (hldlb0 == "61")
                        {
                            dto.Bz0000 = xmlbid.ToString();
                        }
                        list.Add(dto);
                    }
                }

                // Old rows for this form's categories are removed before the new ones are
                // inserted, so a save replaces the form's data instead of adding to it. With no
                // stored rows only the insert runs.
                if (!string.IsNullOrEmpty(id0000s))
                {
                    Bq_brtzxxExtDTO deldto = new Bq_brtzxxExtDTO();
                    deldto.Zyid00 = Convert.ToInt64(zyid00);
                    deldto.Id0000s = id0000s;
                    deldto.Hldlb0 = hldlb0;
                    handler.DeleteBrtzxxByHldlb0(deldto);
                }
                // All collected rows are passed in one call.
                if (list != null) handler.InsertBrtzxx(list);
                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //日志操作记录
                handler.insertBqhlczrz(zyid00, hldlb0, "", "", "", "2", "编辑" + xmlbmc, "");
                // The form closes only after the insert, message and log succeed; an error leaves
                // it open.
                this.Close();
            }
            catch (Exception err)
            {
                Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(err.Message, err.ToString(), "保存按钮事件", Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }


        /// <summary>
        /// 退出窗体
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Always asks before closing, whether or not anything was changed.
            if (MessageBox.Show("数据还未保存，是否确定退出？", "关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }


        /// <summary>
        /// checkbox改变
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string tzlbid = "";
                // An untagged sender leaves tzlbid empty, so no other box matches.
                if (((System.Windows.Forms.CheckBox)sender).Tag != null)
                    tzlbid = ((System.Windows.Forms.CheckBox)sender).Tag.ToString().Split('|')[0];

                // count is 0 until another box of this category is handled, then 1. It becomes 2
                // at the first check box of another category, and the next control ends the scan.
                // With boxes A, B, C of one category and B checked, A and C are cleared, then the
                // scan stops just past the group.
                int count = 0;//单选控制
                if (((System.Windows.Forms.CheckBox)sender).Checked)
                {
                    foreach (Control control in pnlControl.Controls)
                    {
                        if (count == 2)
                            return;
                        if (control is CheckBox)
                        {
                            if (tzlbid == control.Tag.ToString().Split('|')[0])
                            {
                                // The sender is never touched. The listed categories allow several
                                // checked boxes; for them count stays 0 and the scan runs to the
                                // end doing nothing.
                                if (control == ((CheckBox)sender) || tzlbid == "3713" || tzlbid == "3732" || tzlbid == "3719" || tzlbid == "3734" || tzlbid == "3735" || tzlbid == "3741" || tzlbid == "3742" || tzlbid == "3743")
                                {
                                    continue;
                                }
                                // Clearing another box raises its own CheckedChanged, which does
                                // nothing because that box is now unchecked.
                                if (((CheckBox)control).Checked)
                                    ((CheckBox)control).Checked = false;

                                if (count == 0)
                                    count = 1;
                            }
                            else
                            {
                                if (count == 1)
                                    count = 2;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are shown; boxes already cleared stay cleared.
                Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(err.Message, err.ToString(), "checkBox改变事件", Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }
        #endregion
    }
}
#pragma warning restore CS1591
