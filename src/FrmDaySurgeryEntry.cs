/*
 * Builds a nursing-record entry form at runtime from configuration rows and saves its inputs as
 * patient sign rows. On Load, InitControl lays out labels and inputs on pnlControl, tags each
 * input "Tzlbid|Xmzyid|Value0" and fills tzlbids. InitDate needs that list to fill inputs from
 * stored rows and gather the ids to delete, and InitFirstDate supplies defaults when nothing
 * stored matched. btnSave_Click groups consecutive inputs by Tzlbid into '#'-joined rows, deletes
 * the gathered ids, then inserts. Change handlers recompute sums, durations and date stamps, and
 * the txt field carries the box where Space was pressed to the picker's value handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Medical.Control.DictionarySelector;
using Com.Obvivio.NursingStation.Common.Handler;
using System.IO;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmDaySurgeryEntry : Form
    {
        /// <summary>
        /// Data-access object used for the configuration list, the stored sign rows, the delete and
        /// insert on save, and the operation log entry written after saving.
        /// </summary>
        ClininalNursingHandler handler = null;
        /// <summary>
        /// Only configuration rows whose Xmlbmc equals this value are laid out; it also becomes the
        /// window title and part of the log text written after saving.
        /// </summary>
        string xmlbmc = "";
        /// <summary>
        /// Passed through Convert.ToInt64 for every query and on every saved row, so a value that
        /// is not a number makes those steps throw into their catch blocks.
        /// </summary>
        string zyid00 = "";
        /// <summary>
        /// Comma list of stored row ids that btnSave_Click deletes before inserting; emptied on
        /// Load and filled by InitDate, so it stays empty when no stored row belongs to a shown
        /// Tzlbid.
        /// </summary>
        string id0000s = "";
        /// <summary>
        /// Handed to selHlzy as its ReturnObject in the constructor; selHlzy_OnValueChanged reads
        /// the picked value back from it under the key "VALUE0".
        /// </summary>
        private Hashtable hlzyHt = null;

        /// <summary>
        /// Comma list of each Tzlbid that got a caption label in InitControl, in layout order;
        /// InitDate reads it, so InitControl has to run first.
        /// </summary>
        string tzlbids = "";
        string ryrq00 = "";
        /// <summary>
        /// When not empty, only configuration rows with exactly this Tzlbmc are shown; when empty,
        /// every Tzlbmc under xmlbmc is shown.
        /// </summary>
        string tzlbmc = "";
        /// <summary>
        /// Record type code. It filters the configuration rows and the stored rows, and it selects
        /// layout, width and handler rules; "58", "61", "88" and "89" have branches of their own.
        /// </summary>
        string hldlb0 = "";
        /// <summary>
        /// Overwritten at the start of each Tzlbid group in InitControl, so after layout it holds
        /// the value of the last group; save copies that single value to Bz0000 of every row when
        /// hldlb0 is "61".
        /// </summary>
        Int32? xmlbid = null;//体征项目表的ID
        /// <summary>
        /// File name only; ReadValue and the File.Exists test in InitFirstDate both resolve it
        /// against Application.StartupPath.
        /// </summary>
        string configureFile = "";  //配置文件

        /// <summary>
        /// Target of picker values. It starts as a box that is never added to pnlControl and is
        /// replaced in txtSsxx_KeyDown by the box where Space was pressed.
        /// </summary>
        TextBox txt = new TextBox();
        /// <summary>
        /// InitializeComponent runs first so selHlzy exists before its ReturnObject is set. Width
        /// and height replace the designer size, and xmlbmc replaces the designer title.
        /// </summary>
        public FrmDaySurgeryEntry(string xmlbmc, string zyid00, int width, int height, string ryrq00, string tzlbmc, string hldlb0)
        {
            InitializeComponent();
            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.tzlbmc = tzlbmc;
            this.hldlb0 = hldlb0;
            configureFile = "RcyRecord.ini";
            // The test reads the argument and the assignment overwrites the field set just above,
            // so InitControl's exact match then looks for the longer caption "住院期间 安全指导".
            if (tzlbmc == "住院期间") this.tzlbmc = "住院期间 安全指导";
            this.Size = new System.Drawing.Size(width, height);
            this.Text = xmlbmc;
            handler = new ClininalNursingHandler();
            hlzyHt = new Hashtable();
            // Sharing this one hashtable lets the picker write its selection where
            // selHlzy_OnValueChanged looks for it.
            this.selHlzy.ReturnObject = this.hlzyHt;
        }

        /// <summary>
        /// Layout must come before data binding: InitDate finds inputs by walking
        /// pnlControl.Controls, and it needs the tzlbids list built by InitControl.
        /// </summary>
        private void FrmDaySurgeryEntry_Load(object sender, EventArgs e)
        {
            // Both comma lists only ever grow by appending, so they are cleared here before
            // InitControl and InitDate rebuild them.
            id0000s = "";//在修订保存时要删除的病人体征
            tzlbids = "";

            InitControl();
            InitDate();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Any exception shows a warning with the message and the full exception text and stops
            // layout; controls added before the failure stay on the panel.
            try
            {
                //取得此护理类型下的项目
                Vw_bq_hlblpzDTO temp = new Vw_bq_hlblpzDTO();
                ArrayList list = new ArrayList();
                // Rows are laid out in the order they come back. The loop below expects rows of
                // the same Xmlbmc, and of the same Tzlbmc when one is set, to sit next to each
                // other.
                list = handler.GetHlblpzList(hldlb0, "");
                // bln turns true at the first matching row; from then on the first row that does
                // not match ends the loop, so matching rows after a gap are never shown.
                bool bln = false;
                // x is the top of the current line and y the left offset of the next control,
                // which is why every location is built as Point(y, x). A new line adds 25 to x and
                // resets y to 21.
                int x = 10;
                int y = 21;
                // Tzlbid of the group being laid out; each change starts a new group with its own
                // caption label.
                int tzlbfid = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    temp = (Vw_bq_hlblpzDTO)list[i];
                    if (temp.Xmlbmc != this.xmlbmc)
                    {
                        if (bln) break;
                        continue;
                    }
                    if (!string.IsNullOrEmpty(tzlbmc) && temp.Tzlbmc != this.tzlbmc)//指定显示
                    {
                        if (bln) break;
                        continue;
                    }
                    bln = true;
                    // A new group: remember its Xmlbid, decide whether it starts a new line, then
                    // add its caption.
                    if (temp.Tzlbid != tzlbfid)
                    {
                        xmlbid = temp.Xmlbid;
                        tzlbfid = Convert.ToInt32(temp.Tzlbid);
                        // For types 88 and 89 only the listed Tzlbid values, or Xmlbid 54 or 56,
                        // start a new line; any other group continues on the current line after
                        // the previous controls.
                        if (hldlb0 == "88" || hldlb0 == "89")               // 3H 生命体征 每条记录为一行 
                        {
                            if (temp.Tzlbid == 8821 || temp.Tzlbid == 8853 || temp.Tzlbid == 8823 || temp.Tzlbid ==8824 ||temp.Tzlbid==8825
                                || temp.Tzlbid == 8835|| temp.Tzlbid == 8837|| temp.Tzlbid == 8838 || temp.Tzlbid ==8839|| temp.Xmlbid==54 || temp.Xmlbid==56
                                || temp.Tzlbid == 8904 || temp.Tzlbid == 8905 || temp.Tzlbid == 8906 || temp.Tzlbid ==8907 ||temp.Tzlbid==8908
                                || temp.Tzlbid == 8914 || temp.Tzlbid == 8915 || temp.Tzlbid == 8925 || temp.Tzlbid == 8932 || temp.Tzlbid == 8933)
                            {
                                x += 25;
                                y = 21;
                            }

                        }
                        else
                        {
                            // Other types break the line for each new group except 5515 and 6141.
                            // The test uses the list index, not the first match, so a first
                            // matching row at i > 0 also moves down: x goes from 10 to 35 before
                            // its caption.
                            if (i != 0 && (temp.Tzlbid != 5515 && temp.Tzlbid != 6141))
                            {
                                x += 25;
                                y = 21;
                            }
                        }


                        Label lbl = new Label();
                        lbl.AutoSize = true;
                        lbl.Text = temp.Tzlbmc;
                        pnlControl.Controls.Add(lbl);
                        // The caption is placed at the current offset and y moves on by its width
                        // with no gap; the group's first input then adds its own gap in its branch
                        // below.
                        lbl.Location = new System.Drawing.Point(y, x);
                        y += lbl.Size.Width;

                        // The id is added to the comma list only once. The check matches the id
                        // whole against the joined string.
                        if (!("," + tzlbids + ",").Contains("," + Convert.ToString(tzlbfid) + ","))
                        {
                            if (tzlbids == "")
                            {
                                tzlbids = Convert.ToString(tzlbfid);
                            }
                            else
                            {
                                tzlbids = tzlbids + "," + Convert.ToString(tzlbfid);
                            }

                        }

                    }
                    // Both "radio" and "checkbox" rows become a CheckBox, so options in one group
                    // can all be ticked at once; save stores each one as "1" or "0".
                    if (temp.Kjbm00.Trim() == "radio" || temp.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox ckb = new CheckBox();
                        ckb.AutoSize = true;
                        ckb.Text = temp.Name00;
                        // Every input gets the tag "Tzlbid|Xmzyid|Value0". InitDate, save and the
                        // handlers split it on '|' or look for an id followed by '|', so the order
                        // of the parts must stay as it is.
                        ckb.Tag = temp.Tzlbid + "|" + temp.Xmzyid + "|" + temp.Value0;
                        pnlControl.Controls.Add(ckb);

                        ckb.Location = new System.Drawing.Point(y + 10, x);
                        // The "松" option of group 5810 is followed by a 1 px gap instead of 10, so
                        // the next control sits right after it.
                        if (temp.Tzlbid == 5810 && temp.Name00 == "松")
                        {
                            y = y + 1 + ckb.Size.Width;
                        }
                        else
                        {
                            y = y + 10 + ckb.Size.Width;
                        }

                        // Only this option in type 61 gets ckb_CheckedChanged, which writes or
                        // clears a date in a text box on the same line.
                        if (temp.Hldlb0 == "61" && temp.Name00 == "停止日期")//母婴护理记录单
                        {
                            ckb.CheckedChanged += new EventHandler(ckb_CheckedChanged);
                        }
                    }
                    else if (temp.Kjbm00.Trim() == "datetime" && (temp.Hldlb0 == "58" || temp.Hldlb0 == "88" || temp.Hldlb0 == "89"))
                    {
                        Label lbl = new Label();
                        lbl.AutoSize = true;
                        lbl.Text = temp.Name00;
                        // The label carries the same tag as the input, but InitDate and save only
                        // look at CheckBox, TextBox and DateTimeInput controls, so it is never
                        // read or saved.
                        lbl.Tag = temp.Tzlbid + "|" + temp.Xmzyid + "|" + temp.Value0;
                        pnlControl.Controls.Add(lbl);
                        lbl.Location = new System.Drawing.Point(y + 10, x);
                        y = y + 10 + lbl.Size.Width;

                        DateTimeInput dtp = new DateTimeInput();
                        dtp.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
                        dtp.ButtonDropDown.Visible = true;
                        dtp.MonthCalendar.ClearButtonVisible = true;
                        dtp.MonthCalendar.TodayButtonVisible = true;
                        dtp.Width = 180;
                        // The Text in this format is what save stores and what InitDate writes
                        // back, so stored text has to be in this shape for the value to reload.
                        dtp.CustomFormat = "yyyy-MM-dd HH:mm";
                        dtp.Tag = temp.Tzlbid + "|" + temp.Xmzyid + "|" + temp.Value0;
                        pnlControl.Controls.Add(dtp);
                        dtp.Location = new System.Drawing.Point(y + 10, x);
                        y = y + 10 + dtp.Width;
                        // Any change in any picker recomputes every duration box in
                        // dtp_ValueChanged.
                        dtp.ValueChanged += new EventHandler(dtp_ValueChanged);
                    }
                    else if (temp.Kjbm00.Trim() == "textbox" || temp.Kjbm00.Trim() == "datetime")
                    {
                        Label lbl = new Label();
                        lbl.AutoSize = true;
                        lbl.Text = temp.Name00;
                        lbl.Tag = temp.Tzlbid + "|" + temp.Xmzyid + "|" + temp.Value0;
                        pnlControl.Controls.Add(lbl);
                        lbl.Location = new System.Drawing.Point(y + 10, x);
                        y = y + 10 + lbl.Size.Width;

                        TextBox txt = new TextBox();
                        // Width depends on the Tzlbid: the ids in this list get 30 px, the next
                        // list 90 px, and types 88 and 89 and all remaining rows have their own
                        // sizes below.
                        if (temp.Tzlbid == 5503 || temp.Tzlbid == 5517 || temp.Tzlbid == 5534
                            || temp.Tzlbid == 5817 || temp.Tzlbid == 5818 || temp.Tzlbid == 5824 || temp.Tzlbid == 5834
                            || temp.Tzlbid == 5804 || temp.Tzlbid == 5807)
                        {
                            txt.Size = new System.Drawing.Size(30, txt.Size.Height);
                        }
                        else if (temp.Tzlbid == 5810 || temp.Tzlbid == 5819 || temp.Tzlbid == 5821
                              || temp.Tzlbid == 5825 || temp.Tzlbid == 5833 || temp.Tzlbid == 5843 || temp.Tzlbid == 5845
                              || temp.Tzlbmc == "身长(2)：" || temp.Tzlbmc == "身长(3)：")
                        {
                            // Inside group 5810 the "绕颈" box is the only one kept at 30 px.
                            if (temp.Tzlbid == 5810 && temp.Name00 == "绕颈")
                            {
                                txt.Size = new System.Drawing.Size(30, txt.Size.Height);
                            }
                            else
                            {
                                txt.Size = new System.Drawing.Size(90, txt.Size.Height);
                            }
                        }
                        else if (hldlb0 == "88" || hldlb0 == "89")
                        {
                            // For types 88 and 89, ids 8821 to 8825 get 30 px, 8820 gets 200 px
                            // and any other id 70 px.
                            if (temp.Tzlbid == 8821 || temp.Tzlbid == 8822 || temp.Tzlbid == 8823 || temp.Tzlbid == 8824 || temp.Tzlbid == 8825)
                            {
                                txt.Size = new System.Drawing.Size(30, txt.Size.Height);
                            }
                            else if (temp.Tzlbid == 8820)
                            {
                                txt.Size = new System.Drawing.Size(200, txt.Size.Height);
                            }
                            else
                            {
                                txt.Size = new System.Drawing.Size(70, txt.Size.Height);
                            }
                        }
                        else
                        {
                            // For the remaining types a box named "签名" gets 200 px and every other
                            // box 70 px.
                            if (temp.Name00 == "签名")
                            {
                                txt.Size = new System.Drawing.Size(200, txt.Size.Height);
                            }
                            else
                            {
                                txt.Size = new System.Drawing.Size(70, txt.Size.Height);
                            }
                        }
                        txt.Tag = temp.Tzlbid + "|" + temp.Xmzyid + "|" + temp.Value0;

                        // Space in the box opens the selHlzy picker filtered to this box's Tzlbid
                        // and Xmzyid.
                        txt.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                        pnlControl.Controls.Add(txt);
                        // No 10 px gap here, because the label before it was already placed after
                        // one.
                        txt.Location = new System.Drawing.Point(y, x);
                        y = y + 10 + txt.Size.Width;
                        // Typing can rewrite other boxes: txt_TextChanged keeps sums and date
                        // stamps for types 58, 61 and 88.
                        txt.TextChanged += new EventHandler(txt_TextChanged);
                    }
                    else if (temp.Kjbm00.Trim() == "ltextbox")
                    {
                        Label lbl = new Label();
                        lbl.AutoSize = true;
                        lbl.Text = temp.Name00;
                        lbl.Tag = temp.Tzlbid + "|" + temp.Xmzyid + "|" + temp.Value0;
                        pnlControl.Controls.Add(lbl);
                        lbl.Location = new System.Drawing.Point(y + 10, x);
                        y = y + 10 + lbl.Size.Width;

                        TextBox txt = new TextBox();
                        // A 600 px box; with its label and gaps y usually passes 800 after it, so
                        // the next control starts a new line. It has no TextChanged handler, so it
                        // never feeds the sums.
                        txt.Size = new System.Drawing.Size(600, txt.Size.Height);
                        txt.Tag = temp.Tzlbid + "|" + temp.Xmzyid + "|" + temp.Value0;
                        txt.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                        pnlControl.Controls.Add(txt);
                        txt.Location = new System.Drawing.Point(y, x);
                        y = y + 10 + txt.Size.Width;
                    }
                    else if (temp.Kjbm00.Trim() == "label")
                    {
                        Label lbl = new Label();
                        // Label widths are fixed at 20, 65 or 50 px by id and name; for type 88
                        // AutoSize lets the text set the width instead.
                        if (temp.Tzlbid == 5824)
                        {
                            lbl.Size = new System.Drawing.Size(20, lbl.Size.Height);
                        }
                        else if (temp.Xmzyid == 58212 && temp.Name00 == "镇痛分娩:")
                        {
                            lbl.Size = new System.Drawing.Size(65, lbl.Size.Height);
                        }
                        else
                        {
                            lbl.Size = new System.Drawing.Size(50, lbl.Size.Height);
                        }
                        if (hldlb0 == "88")
                        {
                            lbl.AutoSize = true;
                        }
                        lbl.Text = temp.Name00;
                        lbl.Tag = temp.Tzlbid + "|" + temp.Xmzyid + "|" + temp.Value0;
                        pnlControl.Controls.Add(lbl);
                        lbl.Location = new System.Drawing.Point(y, x);
                        // y moves by the label width with no gap, so the next control is placed
                        // right after it.
                        y = y + lbl.Width;
                    }
                    // The wrap is checked after the control is placed, so a control may reach past
                    // 800 before the line breaks. Example: at y = 700 a 200 px box spans 700 to
                    // 900, y becomes 910, and the next control starts at x + 25, y = 21.
                    if (y > 800)//如果在一行显示不完则换行
                    {
                        x += 25;
                        y = 21;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// 提温单初始化日期
        /// </summary>
        private void InitDate()
        {
            // Errors show a warning; inputs already filled keep their values and InitFirstDate is
            // not reached.
            try
            {
                // All stored rows of this patient and record type; the last two filters are left
                // blank.
                ArrayList blist = handler.GetBrtzxx(hldlb0, Convert.ToInt64(zyid00), "", "");//病人体征
                // Keyed by Tzlbid. Only the first row met for a Tzlbid is kept, so later rows with
                // the same id are not shown, but they can still be listed for deletion.
                Hashtable htb = new Hashtable();
                Bq_brtzxxExtDTO tzxx = new Bq_brtzxxExtDTO();
                // Turns true once any input gets a stored value; when it stays false, the form
                // gets the InitFirstDate defaults instead.
                bool blnExist = false;
                for (int i = 0; i < blist.Count; i++)
                {
                    tzxx = (Bq_brtzxxExtDTO)blist[i];
                    if (!htb.ContainsKey(tzxx.Tzlbid)) htb.Add(tzxx.Tzlbid, tzxx);
                    // Collects the ids to delete on save. The test is a whole-id match against
                    // the comma list.
                    if (("," + tzlbids + ",").Contains("," + Convert.ToString(tzxx.Tzlbid) + ","))
                    {
                        // Each stored row of a shown Tzlbid is added, including rows not kept in
                        // htb, so save removes all of them.
                        if (id0000s == "") id0000s = tzxx.Id0000.ToString();
                        else id0000s = id0000s + "," + tzxx.Id0000.ToString();
                    }
                }
                // Inputs are matched to stored rows by the Tzlbid and Xmzyid parts of their tags.
                foreach (Control cntl in pnlControl.Controls)
                {
                    if (cntl is CheckBox || cntl is TextBox || cntl is DateTimeInput)
                    {
                        string tzlbid = Convert.ToString(cntl.Tag).Split('|')[0];
                        string xmzyid = Convert.ToString(cntl.Tag).Split('|')[1];
                        // No stored row for this Tzlbid: the input keeps its state from layout.
                        tzxx = (Bq_brtzxxExtDTO)htb[Convert.ToInt32(tzlbid)];
                        if (tzxx == null) continue;
                        // A null content is treated as empty, which splits into a single empty
                        // element.
                        if (tzxx.Tznr00 == null) tzxx.Tznr00 = "";
                        // Content and Xmzyid are parallel '#' lists, as save writes them, and the
                        // position of the input's Xmzyid selects its value. Example: Xmzyid
                        // "101#102" with content "1#0" gives the box tagged 102 the value "0", so
                        // it is unchecked.
                        string[] strArray = tzxx.Tznr00.Split('#');
                        string[] strXmzyidArray = tzxx.Xmzyid.Split('#');
                        string nowxmzydid = "";
                        for (int i = 0; i < strXmzyidArray.Length; i++)
                        {
                            nowxmzydid = strXmzyidArray[i];
                            // If the content list is shorter than the Xmzyid list, inputs at the
                            // missing positions are left as they are.
                            if (nowxmzydid == xmzyid && strArray.Length > i)
                            {
                                blnExist = true;
                                // Only the exact text "1" after trimming ticks a box; anything
                                // else unticks it.
                                if (cntl is CheckBox) ((CheckBox)cntl).Checked = strArray[i].Trim() == "1" ? true : false;
                                else if (cntl is TextBox) ((TextBox)cntl).Text = strArray[i].Trim();
                                else if (cntl is DateTimeInput) ((DateTimeInput)cntl).Text = strArray[i].Trim();
                                // The first matching position wins.
                                break;
                            }
                        }

                        // When the row's first Xmzyid is "58134", the text is rebuilt from every
                        // stored row of the same patient, Tzlbid and record date whose time starts
                        // with the same HH:mm, joined in returned order. Save writes split text in
                        // that shape, varying only the seconds. The cast expects this input to be
                        // a TextBox, and Jlsj00 needs at least five characters.
                        if (strXmzyidArray[0] == "58134")
                        {
                            ArrayList list = CommonHandler.getComboxList("tznr00", "tzlbid", "Bq_brtzxx", "where zyid00=" + tzxx.Zyid00 + " and tzlbid=" + tzxx.Tzlbid + " and jlrq00=" + Convert.ToInt64(tzxx.Jlrq00) + " and jlsj00 like '" + tzxx.Jlsj00.Substring(0, 5).Replace("'", "''") + "%'", null, null, -1);
                            if (list != null && list.Count > 0)
                            {
                                ((TextBox)cntl).Text = null;
                                for (int m = 0; m < list.Count; m++)
                                {
                                    ((TextBox)cntl).Text = ((TextBox)cntl).Text + ((NameValueEntity)list[m]).Name.ToString();
                                }
                            }
                        }
                    }
                }

                // Defaults are applied only when no input received a stored value.
                if (!blnExist)
                {
                    InitFirstDate();
                }

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征数据绑定", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// 保存按钮单击
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Errors show a warning and leave the form open; if they come after the delete or
            // insert, those steps have already run.
            try
            {
                // Set once the user agrees to save with empty groups, so the question is asked at
                // most once per save.
                bool bln = false;


                // Row for the group being collected. It is replaced at each group start, and that
                // is where patient, Tzlbid, dates and user are filled.
                Bq_brtzxxDTO vo = new Bq_brtzxxDTO();
                ArrayList blist = new ArrayList();

                string tzlbid = "";
                string tztxj0 = "";
                string xmzyid = "";

                // Entry date and time and record date and time all come from the current clock, in
                // the formats yyyyMMdd and HH:mm:ss.
                string lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                string lrsj00 = DateTime.Now.ToString("HH:mm:ss");

                string jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                string jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                // Working time for 5839 pieces; only its HH:mm part is ever reused.
                string sjTime = jlsj00;

                // The current user's number from the context, converted to Int32; a value that is
                // not a number throws into the catch.
                int lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());


                // Controls are read in the order InitControl added them, so all inputs of one
                // Tzlbid arrive together; a Tzlbid that appeared again later would become a second
                // row.
                foreach (Control cntl in pnlControl.Controls)
                {
                    if (cntl is CheckBox || cntl is TextBox || cntl is DateTimeInput)
                    {

                        string strTzlbid = Convert.ToString(cntl.Tag).Split('|')[0];
                        // A different Tzlbid closes the group collected so far before the new one
                        // starts.
                        if (tzlbid != strTzlbid)
                        {
                            if (tzlbid != "")
                            {
                                // Removing every '0' and '#' makes a group of unticked boxes, such
                                // as "0#0#0", or of blank text count as empty; a text of "0" alone
                                // also counts as empty, while "10" leaves "1".
                                string strContent = tztxj0.Replace("0", "").Replace("#", "");
                                // Groups 7019 and 7021 never raise the question.
                                if (!bln && string.IsNullOrEmpty(strContent.Trim()) && tzlbid != "7019" && tzlbid != "7021")
                                {
                                    // The question is raised for the first empty group met in
                                    // panel order.
                                    if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                                    else
                                        bln = true;
                                }
                                if (tzlbid == "5839")
                                {
                                    // A 5839 group with nothing left after the '#' removal
                                    // adds no rows at all.
                                    if (tztxj0.Replace("#", "").TrimEnd() != "")
                                    {
                                        // CommonHelper.DisplayText gets the joined text with '#'
                                        // removed, and 16; each string it returns becomes a row of
                                        // its own.
                                        List<string> list = CommonHelper.DisplayText(tztxj0.Replace("#", "").TrimEnd(), 16);
                                        for (int j = 0; j < list.Count; j++)
                                        {
                                            vo = new Bq_brtzxxDTO();
                                            // The seconds are replaced by the piece number, so a
                                            // record time "14:05:33" gives "14:05:00", "14:05:01"
                                            // and so on, and all pieces share the same HH:mm.
                                            sjTime = sjTime.Substring(0, 5) + ":" + j.ToString().PadLeft(2, '0');
                                            vo.Tznr00 = list[j];
                                            // Every piece carries the full joined Xmzyid list of
                                            // the group.
                                            vo.Xmzyid = xmzyid;
                                            vo.Jlsj00 = sjTime;
                                            vo.Zyid00 = Convert.ToInt64(zyid00);
                                            vo.Tzlbid = Convert.ToInt32(tzlbid);
                                            vo.Jlrq00 = jlrq00;
                                            vo.Lrr000 = lrr000;
                                            vo.Lrrq00 = lrrq00;
                                            vo.Lrsj00 = lrsj00;

                                            blist.Add(vo);
                                        }
                                    }
                                }
                                else
                                {
                                    // Other groups become one row at the record time, with content
                                    // and Xmzyid still in matching '#' positions.
                                    sjTime = jlsj00;
                                    vo.Tznr00 = tztxj0;
                                    vo.Xmzyid = xmzyid;
                                    vo.Jlsj00 = sjTime;
                                    // Only type 61 stores xmlbid, the value of the last laid-out
                                    // group, in Bz0000; a null xmlbid becomes an empty string.
                                    if (hldlb0 == "61")
                                    {
                                        vo.Bz0000 = xmlbid.ToString();//记录体征项目表的ID
                                    }
                                    blist.Add(vo);
                                }
                            }
                            // Start of a new group: reset the collected text and ids and prefill
                            // the fields shared by each row.
                            tzlbid = strTzlbid;
                            tztxj0 = "";
                            xmzyid = "";
                            vo = new Bq_brtzxxDTO();
                            vo.Zyid00 = Convert.ToInt64(zyid00);
                            vo.Tzlbid = Convert.ToInt32(strTzlbid);
                            vo.Jlrq00 = jlrq00;
                            vo.Lrr000 = lrr000;
                            vo.Lrrq00 = lrrq00;
                            vo.Lrsj00 = lrsj00;
                        }

                        // One Xmzyid is appended per input, keeping its position equal to the
                        // position of that input's value in tztxj0.
                        if (xmzyid == "")
                        {
                            xmzyid = Convert.ToString(cntl.Tag).Split('|')[1];
                        }
                        else
                        {
                            xmzyid = xmzyid + "#" + Convert.ToString(cntl.Tag).Split('|')[1];
                        }

                        if (cntl is CheckBox)
                        {
                            // Boxes store "1" when ticked and "0" otherwise.
                            if (tztxj0 == "")
                                tztxj0 = ((CheckBox)cntl).Checked ? "1" : "0";
                            else
                                tztxj0 = tztxj0 + "#" + (((CheckBox)cntl).Checked ? "1" : "0");
                        }
                        else if (cntl is TextBox)
                        {
                            // A blank first text becomes a single space so the first element is
                            // not empty; later blank texts add an empty element after '#'. Any '#'
                            // typed into a later box becomes the full-width '＃' so it cannot shift
                            // positions. Example: texts "" and "a#b" give " #a＃b".
                            if (tztxj0 == "")
                                tztxj0 = ((TextBox)cntl).Text == "" ? " " : ((TextBox)cntl).Text.Replace("#", "＃");
                            else
                                tztxj0 = tztxj0 + "#" + ((TextBox)cntl).Text.Replace("#", "＃");
                        }
                        else if (cntl is DateTimeInput)
                        {
                            // Date text is appended as it is; its format "yyyy-MM-dd HH:mm"
                            // contains no '#'.
                            if (tztxj0 == "")
                                tztxj0 = ((DateTimeInput)cntl).Text == "" ? " " : ((DateTimeInput)cntl).Text;
                            else
                                tztxj0 = tztxj0 + "#" + ((DateTimeInput)cntl).Text;
                        }

                    }
                }
                // The last group has no Tzlbid change after it, so it is closed here with the same
                // empty check, and stored as in the loop: a 5839 group split into pieces, the others
                // as one row.
                if (tzlbid != "")
                {
                    string strContent = tztxj0.Replace("0", "").Replace("#", "");
                    if (!bln && string.IsNullOrEmpty(strContent.Trim()) && tzlbid != "7019" && tzlbid != "7021")
                    {
                        if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                        else
                            bln = true;
                    }
                    if (tzlbid == "5839")
                    {
                        if (tztxj0.Replace("#", "").TrimEnd() != "")
                        {
                            List<string> list = CommonHelper.DisplayText(tztxj0.Replace("#", "").TrimEnd(), 16);
                            for (int j = 0; j < list.Count; j++)
                            {
                                vo = new Bq_brtzxxDTO();
                                // sjTime may already hold a value from an earlier 5839 group, but
                                // only its HH:mm is kept, so pieces here still share the record
                                // minute.
                                sjTime = sjTime.Substring(0, 5) + ":" + j.ToString().PadLeft(2, '0');
                                vo.Tznr00 = list[j];
                                vo.Xmzyid = xmzyid;
                                vo.Jlsj00 = sjTime;
                                vo.Zyid00 = Convert.ToInt64(zyid00);
                                vo.Tzlbid = Convert.ToInt32(tzlbid);
                                vo.Jlrq00 = jlrq00;
                                vo.Lrr000 = lrr000;
                                vo.Lrrq00 = lrrq00;
                                vo.Lrsj00 = lrsj00;
                                blist.Add(vo);
                            }
                        }
                    }
                    else
                    {
                        sjTime = jlsj00;
                        vo.Jlsj00 = sjTime;
                        vo.Tznr00 = tztxj0;
                        vo.Xmzyid = xmzyid;
                        if (hldlb0 == "61")
                        {
                            vo.Bz0000 = xmlbid.ToString();
                        }
                        blist.Add(vo);
                    }
                }
                // Rows are inserted only after every group has been built. Answering No to the
                // question returns before any delete or insert. Delete comes before insert, so
                // saving again replaces the earlier rows instead of adding to them.
                if (!string.IsNullOrEmpty(id0000s))
                {
                    // The delete receives the patient, the comma list of stored ids gathered by
                    // InitDate, and the record type.
                    Bq_brtzxxExtDTO bo = new Bq_brtzxxExtDTO();
                    bo.Zyid00 = Convert.ToInt64(zyid00);
                    bo.Id0000s = id0000s;
                    bo.Hldlb0 = hldlb0;
                    handler.DeleteBrtzxxByHldlb0(bo);
                }
                // InsertBrtzxx receives every group's rows in one call, and the list is empty when
                // the panel has no inputs.
                if (blist != null) handler.InsertBrtzxx(blist);

                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The operation log entry is written after the success message; an exception from
                // it shows the warning and leaves the form open even though the data was already
                // written.
                handler.insertBqhlczrz(zyid00, hldlb0, "", "", "", "2", "编辑" + this.xmlbmc, "");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Warning);
            }
        }




        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Asks every time, whether or not anything was changed; only Yes closes the form.
            if (MessageBox.Show("数据还未保存，是否确定退出？", "关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #region API
        /// <summary>
        /// Windows API call that reads one value from an ini file; it is used only through
        /// ReadValue.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        #endregion
        #region 初始化每次新建时的日期


        /// <summary>
        /// 初始化每次新建时的日期（暂时默认当日）
        /// </summary>
        private void InitFirstDate()
        {
            // Errors show a message and stop filling; inputs handled before the failure keep the
            // values set so far.
            try
            {
                string xb00 = "";
                string csrq00 = "";
                string sg00 = "";
                string tz00 = "";
                string APGAR0 = "";
                string FMFS00 = "";

                //取得性别
                ArrayList list1 = CommonHandler.getComboxList("yexb00", "yexb00", "bq_jsxx00", " where zyid00=" + Convert.ToInt64(zyid00), null, null, 0);
                //取得出生时间 取体重 
                ArrayList list2 = CommonHandler.getComboxList("yecsrq||'|'||yecssj", "yesg00||'|'|| yetz00 ||'|'|| APGAR0 ||'|'|| FMFS00||'|'||HYZS00", "bq_jsxx00", " where zyid00=" + Convert.ToInt64(zyid00), null, null, 0);

                // Each row of the second query fills one pair: row 0 gives xb00 and csrq00, row 1
                // gives sg00 and tz00, and row 2 gives APGAR0 and FMFS00. A Value is the five
                // '|'-joined columns of the value expression, and a Name is date '|' time. Missing
                // rows leave their pair empty.
                if (list2 != null && list2.Count > 0)
                {
                    xb00 = ((NameValueEntity)list2[0]).Value.ToString();
                    csrq00 = ((NameValueEntity)list2[0]).Name.ToString();
                    if (list2.Count > 1)
                    {
                        sg00 = ((NameValueEntity)list2[1]).Value.ToString();
                        tz00 = ((NameValueEntity)list2[1]).Name.ToString();
                    }
                    if (list2.Count > 2)
                    {
                        APGAR0 = ((NameValueEntity)list2[2]).Value.ToString();
                        FMFS00 = ((NameValueEntity)list2[2]).Name.ToString();
                    }
                }

                #region 读取配置文件

                // A missing file, section or key yields an empty string, which splits into one
                // empty element that the loops below skip.
                string str_check = ReadValue("InitDate", "check", configureFile);
                string str_text = ReadValue("InitDate", "text", configureFile);
                string str_value = ReadValue("InitDate", "value", configureFile);

                //读出来复选数组，赋值
                string[] check_arr = str_check.Split(',');
                // text_arr and value_arr are parallel: the i-th text id gets the i-th value, so
                // value_arr needs at least as many entries as text_arr or the index throws into
                // the catch.
                string[] text_arr = str_text.Split(',');
                string[] value_arr = str_value.Split(',');

                //控件遍历
                foreach (Control cntl in pnlControl.Controls)
                {
                    #region TextBox
                    // Ids are matched by looking for the number followed by '|' anywhere in the
                    // tag, so the test can hit either the Tzlbid part or the Xmzyid part.
                    string controlTag = Convert.ToString(cntl.Tag);
                    if (cntl is TextBox)
                    {
                        // 婴儿基本信息 默认赋值
                        if (controlTag.Contains("5501|") || controlTag.Contains("5515|"))
                        {
                            ((TextBox)cntl).Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        }
                        else if (controlTag.Contains("5502|"))
                        {
                            // 5502 and 5516 both get the first diagnosis name of category 'h' for
                            // this patient, when one exists.
                            ArrayList alist = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", ("where ZYID00=" + Convert.ToInt64(zyid00)) + " and  zdlb00 in('h')", null, null, -1);
                            if (alist != null && alist.Count > 0)
                            {
                                NameValueEntity nvlist = (NameValueEntity)alist[0];
                                ((TextBox)cntl).Text = nvlist.Name;
                            }
                        }
                        else if (controlTag.Contains("5516|"))
                        {
                            ArrayList alist = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", ("where ZYID00=" + Convert.ToInt64(zyid00)) + " and  zdlb00 in('h')", null, null, -1);
                            if (alist != null && alist.Count > 0)
                            {
                                NameValueEntity nvlist = (NameValueEntity)alist[0];
                                ((TextBox)cntl).Text = nvlist.Name;
                            }
                        }
                        else if (controlTag.Contains("58121|") && xb00 != "")
                        {
                            ((TextBox)cntl).Text = xb00.Split('|')[0];
                        }
                        else if (controlTag.Contains("58123|") && xb00 != "")
                        {
                            ((TextBox)cntl).Text = xb00.Split('|')[1];
                        }
                        else if (controlTag.Contains("58115|") && xb00 != "")
                        {
                            ((TextBox)cntl).Text = xb00.Split('|')[2];
                        }
                        else if (controlTag.Contains("58052|") && xb00 != "")
                        {
                            ((TextBox)cntl).Text = xb00.Split('|')[3];
                        }
                        else if (controlTag.Contains("58111|") && xb00 != "")
                        {
                            ((TextBox)cntl).Text = xb00.Split('|')[4];
                        }
                        else if (controlTag.Contains("58146|") && sg00 != "")
                        {
                            ((TextBox)cntl).Text = sg00.Split('|')[0];
                        }
                        else if (controlTag.Contains("58148|") && sg00 != "")
                        {
                            ((TextBox)cntl).Text = sg00.Split('|')[1];
                        }
                        else if (controlTag.Contains("58145|") && sg00 != "")
                        {
                            ((TextBox)cntl).Text = sg00.Split('|')[2];
                        }
                        else if (controlTag.Contains("58204|") && APGAR0 != "")
                        {
                            ((TextBox)cntl).Text = APGAR0.Split('|')[0];
                        }
                        else if (controlTag.Contains("58206|") && APGAR0 != "")
                        {
                            ((TextBox)cntl).Text = APGAR0.Split('|')[1];
                        }
                        else if (controlTag.Contains("58203|") && APGAR0 != "")
                        {
                            ((TextBox)cntl).Text = APGAR0.Split('|')[2];
                        }

                        //根据配置文件文本赋值
                        for (int i = 0; i < text_arr.Length; i++)
                        {
                            // Ini text values are applied after the hard-coded defaults, so they
                            // override them for the same box.
                            if (text_arr[i] != "" && controlTag.Contains(text_arr[i] + "|"))
                            {
                                ((TextBox)cntl).Text = value_arr[i];
                            }
                        }
                    }
                    #endregion
                    #region CheckBox
                    else if (cntl is CheckBox)
                    {
                        // Sex boxes follow the first three rows of the first query: row 0 drives
                        // 58113 and 58114, row 1 drives 58143 and 58144, and row 2 drives 58201
                        // and 58202, ticking when the text contains "男" or "女".
                        if (list1 != null && list1.Count > 0)
                        {
                            string xb = ((NameValueEntity)list1[0]).Value.ToString();
                            if ((controlTag.Contains("58113|") && xb.IndexOf("男") >= 0) || (controlTag.Contains("58114|") && xb.IndexOf("女") >= 0))
                                ((CheckBox)cntl).Checked = true;
                            if (list1.Count > 1)
                            {
                                string xb1 = ((NameValueEntity)list1[1]).Value.ToString();
                                if ((controlTag.Contains("58143|") && xb1.IndexOf("男") >= 0) || (controlTag.Contains("58144|") && xb1.IndexOf("女") >= 0))
                                    ((CheckBox)cntl).Checked = true;
                            }
                            if (list1.Count > 2)
                            {
                                string xb2 = ((NameValueEntity)list1[2]).Value.ToString();
                                if ((controlTag.Contains("58201|") && xb2.IndexOf("男") >= 0) || (controlTag.Contains("58202|") && xb2.IndexOf("女") >= 0))
                                    ((CheckBox)cntl).Checked = true;
                            }
                        }
                        // Without the ini file, 58116, 58041 and 58043 are ticked by default; once
                        // the file exists, only its check list applies.
                        if (!File.Exists(Application.StartupPath + "\\" + configureFile))
                        {
                            if (controlTag.Contains("58116|") || controlTag.Contains("58041|") || controlTag.Contains("58043|"))
                            {
                                ((CheckBox)cntl).Checked = true;
                            }
                        }

                        //根据配置文件复选赋值
                        for (int i = 0; i < check_arr.Length; i++)
                        {
                            // Defaults only ever tick boxes; nothing here unticks one.
                            if (check_arr[i] != "" && controlTag.Contains(check_arr[i] + "|"))
                            {
                                ((CheckBox)cntl).Checked = true;
                            }
                        }
                    }
                    #endregion
                    #region DateTimeInput
                    else if (cntl is DateTimeInput)
                    {
                        // 婴儿基本信息 默认赋值
                        if (controlTag.Contains("5806|"))
                        {
                            // 5806 gets the date and time of row 0. The date part must start with
                            // eight digits yyyyMMdd, and the time part with a two-digit hour, one
                            // separator character and a two-digit minute, because both are cut at
                            // fixed positions into "yyyy-MM-dd HH:mm" and parsed.
                            string str1 = "";
                            string str2 = "";
                            if (csrq00 != "" && csrq00.Split('|')[0] != "")
                            {
                                string[] str = new string[5];
                                str[0] = csrq00.Split('|')[0].Substring(0, 4);
                                str[1] = "-";
                                str[2] = csrq00.Split('|')[0].Substring(4, 2);
                                str[3] = "-";
                                str[4] = csrq00.Split('|')[0].Substring(6, 2);
                                str1 = string.Concat(str);
                            }
                            // Split('|')[1] relies on csrq00 containing the '|' that the query
                            // puts between date and time.
                            if (csrq00 != "" && csrq00.Split('|')[1] != "")
                            {
                                str2 = csrq00.Split('|')[1].Substring(0, 2) + ":" + csrq00.Split('|')[1].Substring(3, 2);
                            }
                            // The value is set only when both parts are present; otherwise the
                            // picker keeps its initial state.
                            if (str1 != "" && str2 != "")
                            {
                                ((DateTimeInput)cntl).Value = DateTime.Parse(str1 + " " + str2);
                            }
                        }
                        // 5841 and 58142 use the date and time of row 1, held in tz00, in the same
                        // format.
                        if (controlTag.Contains("5841|") || controlTag.Contains("58142|"))
                        {
                            string str1 = "";
                            string str2 = "";
                            if (tz00 != "" && tz00.Split('|')[0] != "")
                            {
                                string[] str = new string[5];
                                str[0] = tz00.Split('|')[0].Substring(0, 4);
                                str[1] = "-";
                                str[2] = tz00.Split('|')[0].Substring(4, 2);
                                str[3] = "-";
                                str[4] = tz00.Split('|')[0].Substring(6, 2);
                                str1 = string.Concat(str);
                            }
                            if (tz00 != "" && tz00.Split('|')[1] != "")
                            {
                                str2 = tz00.Split('|')[1].Substring(0, 2) + ":" + tz00.Split('|')[1].Substring(3, 2);
                            }

                            if (str1 != "" && str2 != "")
                            {
                                ((DateTimeInput)cntl).Value = DateTime.Parse(str1 + " " + str2);
                            }
                        }
                        // 5850 uses the date and time of row 2, held in FMFS00, in the same
                        // format.
                        if (controlTag.Contains("5850|"))
                        {
                            string str1 = "";
                            string str2 = "";
                            if (FMFS00 != "" && FMFS00.Split('|')[0] != "")
                            {
                                string[] str = new string[5];
                                str[0] = FMFS00.Split('|')[0].Substring(0, 4);
                                str[1] = "-";
                                str[2] = FMFS00.Split('|')[0].Substring(4, 2);
                                str[3] = "-";
                                str[4] = FMFS00.Split('|')[0].Substring(6, 2);
                                str1 = string.Concat(str);
                            }
                            if (FMFS00 != "" && FMFS00.Split('|')[1] != "")
                            {
                                str2 = FMFS00.Split('|')[1].Substring(0, 2) + ":" + FMFS00.Split('|')[1].Substring(3, 2);
                            }

                            if (str1 != "" && str2 != "")
                            {
                                ((DateTimeInput)cntl).Value = DateTime.Parse(str1 + " " + str2);
                            }
                        }

                    }
                    #endregion

                }
                #endregion

            }
            catch (Exception ex)
            {
                // Shown as information, not as a warning like the other error messages in the
                // form.
                MessageBox.Show(ex.Message, "默认数据设置", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 文本框按空格键弹出辅助输入框
        /// </summary>
        private void txtSsxx_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Space key pressed in a text box opens the picker.
            if (e.KeyCode == Keys.Space && sender is TextBox)
            {
                string strname = ((TextBox)sender).Tag.ToString();
                string tzlbid = strname.Split('|')[0];
                string hlxm00 = strname.Split('|')[1];
                selHlzy.Visible = true;
                // The picker list is limited to the box's Tzlbid and Xmzyid and sorted by plxh00;
                // clearing the search text and calling the double-click handler opens the filtered
                // list.
                selHlzy.Setting.WhereClause = " tzlbid=" + tzlbid + " and xmzyid=" + hlxm00;
                selHlzy.Setting.OrderClause = " plxh00";
                selHlzy.txtSelectBox.Text = "";
                selHlzy.txtSelectBox_DoubleClick(null, null);
                // Stored so the value handler knows which box to append to.
                txt = (TextBox)sender;
                // The box location is relative to pnlControl, while selHlzy belongs to the form
                // itself, so the two coordinates differ by the panel's offset.
                selHlzy.Location = new System.Drawing.Point(txt.Location.X, txt.Location.Y);
            }
        }

        /// <summary>
        /// 辅助输入赋值
        /// </summary>
        private void selHlzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The picked row's VALUE0 is read from the shared hashtable.
                string strValue0 = Convert.ToString(this.selHlzy.ReturnObject["VALUE0"]);
                // An empty box takes the value as it is; otherwise the value is appended after "、"
                // to the trimmed text. Example: "a " followed by a pick of "b" gives "a、b".
                if (txt.Text.Trim() == "") txt.Text = strValue0;
                else txt.Text = txt.Text.Trim() + "、" + strValue0;
                // The caret moves to the end so typing continues after the new value.
                txt.Select(txt.Text.Length, 0);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 勾选时在同行文本框中填入当前日期，取消勾选时清空
        /// </summary>
        private void ckb_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox's line top picks the text box to fill: the first text box in panel
            // order whose top equals it.
            int y = ((CheckBox)sender).Location.Y;
            string tag = ((CheckBox)sender).Tag.ToString();
            // Ticking writes today's date as yyyy-MM-dd; unticking clears the same box.
            if (((CheckBox)sender).Checked)
            {
                foreach (Control cntl in pnlControl.Controls)
                {
                    string controlTag = Convert.ToString(cntl.Tag);
                    // For a 6148 checkbox, reaching the box tagged "6148|61102|" moves the target
                    // one line down (25 px), and that box itself then matches if it sits on that
                    // line.
                    if (cntl is TextBox && controlTag.Contains("6148|61102|") && tag.Contains("6148|")) y = y + 25;
                    if (cntl.Location.Y == y && cntl is TextBox)
                    {
                        // Writing the text raises txt_TextChanged on that box.
                        cntl.Text = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                    }
                }
            }
            else if (!((CheckBox)sender).Checked)
            {
                foreach (Control cntl in pnlControl.Controls)
                {
                    string controlTag = Convert.ToString(cntl.Tag);
                    if (cntl is TextBox && controlTag.Contains("6148|61102|") && tag.Contains("6148|")) y = y + 25;
                    if (cntl.Location.Y == y && cntl is TextBox)
                    {
                        cntl.Text = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 文本修改事件
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Line top of the edited box, used by type 61 to find its date box on the same
                // line.
                int y = ((TextBox)sender).Location.Y;
                int heightTotal = 0;//身高总和
                int btsTotal = 0;//冰水时间
                int bths = 0;//冰投后时间
                string controlTag;
                // Type 58: when one of the five boxes 58056 to 58064 changes, their numbers are
                // summed into 58066. Blank boxes count as 0; for example, 3, blank and 4 give "7".
                if (hldlb0 == "58")//母婴护理记录单
                {
                    controlTag = Convert.ToString(((TextBox)sender).Tag);
                    if (controlTag.Contains("58056|") || controlTag.Contains("58058|") || controlTag.Contains("58060|") || controlTag.Contains("58062|") || controlTag.Contains("58064|"))
                    {
                        foreach (Control cntl in pnlControl.Controls)
                        {
                            string controlTag1 = Convert.ToString(cntl.Tag);
                            // The loop stops at the 58066 box, so source boxes after it in panel
                            // order are not added. Text that is not a number, or a value outside
                            // Int16, throws into the catch.
                            if (cntl is TextBox && (controlTag1.Contains("58056|") || controlTag1.Contains("58058|") || controlTag1.Contains("58060|") || controlTag1.Contains("58062|") || controlTag1.Contains("58064|")))
                            {
                                if (cntl.Text == null || cntl.Text.Trim() == "") heightTotal = heightTotal;
                                else heightTotal = heightTotal + Convert.ToInt16(cntl.Text);
                            }
                            if (cntl is TextBox && controlTag1.Contains("58066|"))
                            {
                                cntl.Text = heightTotal.ToString();
                                break;
                            }
                        }
                    }
                }
                else if (hldlb0 == "61")//母婴护理记录单
                {
                    // Type 61: a non-empty edit stamps today's date into the first 61040, 61042 or
                    // 61069 box on the same line; an emptied edit clears that box.
                    if (((TextBox)sender).Text != null && ((TextBox)sender).Text.Trim() != "")
                    {
                        foreach (Control cntl in pnlControl.Controls)
                        {
                            string controlTag1 = Convert.ToString(cntl.Tag);
                            if (cntl.Location.Y == y && cntl is TextBox && (controlTag1.Contains("61040|") || controlTag1.Contains("61042|") || controlTag1.Contains("61069|")))
                            {
                                cntl.Text = DateTime.Now.ToString("yyyy-MM-dd");
                                break;
                            }
                        }
                    }
                    else
                    {
                        foreach (Control cntl in pnlControl.Controls)
                        {
                            string controlTag1 = Convert.ToString(cntl.Tag);
                            if (cntl.Location.Y == y && cntl is TextBox && (controlTag1.Contains("61040|") || controlTag1.Contains("61042|") || controlTag1.Contains("61069|")))
                            {
                                cntl.Text = null;
                                break;
                            }
                        }
                    }
                }
                // This check is separate from the 58/61 chain; it runs for type 88 only, and only
                // when the edited box belongs to 8821 to 8825.
                if (hldlb0 == "88")//生命体征
                {
                    controlTag = Convert.ToString(((TextBox)sender).Tag);
                    if (controlTag.Contains("8821|") || controlTag.Contains("8822|") || controlTag.Contains("8823|") || controlTag.Contains("8824|") || controlTag.Contains("8825|"))
                    {
                        foreach (Control cntl in pnlControl.Controls)
                        {
                            string controlTag1 = Convert.ToString(cntl.Tag);
                            // Three totals are kept in one pass: the 88023 set into 88026, the
                            // 88024 set into 88031, and the 88025 set into 88036. A total box is
                            // written whenever the loop reaches it, so it holds the full total
                            // only if all its sources come before it.
                            if (cntl is TextBox && (controlTag1.Contains("88023|") || controlTag1.Contains("88028|") || controlTag1.Contains("88033|") || controlTag1.Contains("88038|") || controlTag1.Contains("88043|")))
                            {
                                if (cntl.Text == null || cntl.Text.Trim() == "") heightTotal = heightTotal;
                                else heightTotal = heightTotal + Convert.ToInt16(cntl.Text);
                            }
                            if (cntl is TextBox && controlTag1.Contains("88026|"))
                            {
                                cntl.Text = heightTotal.ToString();
                            }

                            if (cntl is TextBox && (controlTag1.Contains("88024|") || controlTag1.Contains("88029|") || controlTag1.Contains("88034|") || controlTag1.Contains("88039|") || controlTag1.Contains("88044|")))
                            {
                                if (cntl.Text == null || cntl.Text.Trim() == "") btsTotal = btsTotal;
                                else btsTotal = btsTotal + Convert.ToInt16(cntl.Text);
                            }
                            if (cntl is TextBox && controlTag1.Contains("88031|"))
                            {
                                cntl.Text = btsTotal.ToString();
                            }

                            if (cntl is TextBox && (controlTag1.Contains("88025|") || controlTag1.Contains("88030|") || controlTag1.Contains("88035|") || controlTag1.Contains("88040|") || controlTag1.Contains("88045|")))
                            {
                                if (cntl.Text == null || cntl.Text.Trim() == "") bths = bths;
                                else bths = bths + Convert.ToInt16(cntl.Text);
                            }
                            if (cntl is TextBox && controlTag1.Contains("88036|"))
                            {
                                cntl.Text = bths.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Messages containing that DateTime phrase after the first character are not
                // shown; every other error is.
                if (ex.Message.IndexOf("未被识别为有效的 DateTime") <= 0)
                {
                    MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        /// <summary>
        /// DateTime事件
        /// </summary>
        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            #region 日间手术后麻醉时间
            // Times are read from the pickers tagged 5801, 5805, 5806 and 5808 whose text is not
            // empty; any that are missing stay empty and their spans stay zero.
            string dltSurgeryTime = "";
            string anaesthesiaEndTime = "";//转出本科时间
            string admitTime = "";//本科入院时间
            string outTime = "";
            TimeSpan ts1, ts2, ts3, ts4;
            int dltDays1 = 0; int dltHours1 = 0; int dltMinutes1 = 0;
            int lhDays2 = 0; int lhHours2 = 0; int lhMinutes2 = 0;
            int lhDays3 = 0; int lhHours3 = 0; int lhMinutes3 = 0;
            int lhDays4 = 0; int lhHours4 = 0; int lhMinutes4 = 0;
            foreach (Control cntl in pnlControl.Controls)
            {
                if (cntl is DateTimeInput)
                {
                    string controlTag = Convert.ToString(cntl.Tag);
                    if (controlTag.Contains("5801|") && cntl.Text != "")
                    {
                        // Value is turned into text here and parsed back below with
                        // DateTime.Parse, both in the current culture.
                        dltSurgeryTime = ((DateTimeInput)cntl).Value.ToString().TrimEnd().TrimStart();
                    }
                    else if (controlTag.Contains("5805|") && cntl.Text != "")
                    {
                        anaesthesiaEndTime = ((DateTimeInput)cntl).Value.ToString().TrimEnd().TrimStart();
                    }
                    else if (controlTag.Contains("5806|") && cntl.Text != "")
                    {
                        admitTime = ((DateTimeInput)cntl).Value.ToString().TrimEnd().TrimStart();
                    }
                    else if (controlTag.Contains("5808|") && cntl.Text != "")
                    {
                        outTime = ((DateTimeInput)cntl).Value.ToString().TrimEnd().TrimStart();
                    }
                }
            }
            // Four spans: 5805 − 5801, 5806 − 5805, 5808 − 5806 and 5808 − 5801; each one needs
            // both of its ends.
            if (anaesthesiaEndTime != "" && dltSurgeryTime != "")
            {
                ts1 = DateTime.Parse(anaesthesiaEndTime) - DateTime.Parse(dltSurgeryTime);
                // Example: 5801 at 08:10 and 5805 at 10:45 on the same day give 0 days, 2 hours
                // and 35 minutes, so 58093 shows "2" and 58095 shows "35". An end before its start
                // gives negative parts.
                dltDays1 = ts1.Days;
                dltHours1 = ts1.Hours;
                dltMinutes1 = ts1.Minutes;
            }
            if (admitTime != "" && anaesthesiaEndTime != "")
            {
                ts2 = DateTime.Parse(admitTime) - DateTime.Parse(anaesthesiaEndTime);
                lhDays2 = ts2.Days;
                lhHours2 = ts2.Hours;
                lhMinutes2 = ts2.Minutes;
            }
            if (outTime != "" && admitTime != "")
            {
                ts3 = DateTime.Parse(outTime) - DateTime.Parse(admitTime);
                lhDays3 = ts3.Days;
                lhHours3 = ts3.Hours;
                lhMinutes3 = ts3.Minutes;
            }
            if (outTime != "" && dltSurgeryTime != "")
            {
                ts4 = DateTime.Parse(outTime) - DateTime.Parse(dltSurgeryTime);
                lhDays4 = ts4.Days;
                lhHours4 = ts4.Hours;
                lhMinutes4 = ts4.Minutes;
            }

            // Every target box is rewritten on each change and shows "0" for spans whose ends are
            // missing.
            foreach (Control cntl in pnlControl.Controls)
            {
                if (cntl is TextBox)
                {
                    string controlTag = Convert.ToString(cntl.Tag);
                    // Hours are written as days × 24 + hours, so a span of 1 day 3 hours shows 27;
                    // seconds are dropped.
                    if (controlTag.Contains("58089|"))
                    {
                        ((TextBox)cntl).Text = (lhDays4 * 24 + lhHours4).ToString();
                    }
                    else if (controlTag.Contains("58091|"))
                    {
                        ((TextBox)cntl).Text = lhMinutes4.ToString();
                    }
                    else if (controlTag.Contains("58093|"))
                    {
                        ((TextBox)cntl).Text = (dltDays1 * 24 + dltHours1).ToString();
                    }
                    else if (controlTag.Contains("58095|"))
                    {
                        ((TextBox)cntl).Text = dltMinutes1.ToString();
                    }
                    else if (controlTag.Contains("58097|"))
                    {
                        ((TextBox)cntl).Text = (lhDays2 * 24 + lhHours2).ToString();
                    }
                    else if (controlTag.Contains("58099|"))
                    {
                        ((TextBox)cntl).Text = lhMinutes2.ToString();
                    }
                    else if (controlTag.Contains("58101|"))
                    {
                        ((TextBox)cntl).Text = (lhDays3 * 24 + lhHours3).ToString();
                    }
                    else if (controlTag.Contains("58103|"))
                    {
                        ((TextBox)cntl).Text = lhMinutes3.ToString();
                    }
                }
            }
            #endregion
        }




        /// <summary>
        /// 配置文件字段(ini)
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            // The ini name is resolved against the program folder.
            string iniFile = Application.StartupPath + "\\" + ininame;
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            // The empty default makes a missing file, section or key return an empty string, and
            // the 255-character buffer cuts longer values short. The API's return value is not
            // checked.
            GetPrivateProfileString(section, key, "", temp, 255, iniFile);
            return temp.ToString();
        }
        #endregion
    }
}
