/*
 * Builds a data-entry form at run time from configuration rows, fills it from stored records and
 * saves the edits back as new records. Load runs InitControl first, which places labels, check
 * boxes and text boxes on pnlControl for the rows whose Xmlbmc equals xmlbmc and gathers their
 * Tzlbid values into tzlbids. InitDate then reads the stored records, gathers the Id0000 of those
 * whose Tzlbid is in tzlbids, and fills each control by matching the fields of its Tag. Saving
 * walks the same controls, groups them by Tzlbid into DTOs, deletes the gathered records and
 * inserts the new ones. Pressing Space in a text box opens one of two dictionary selectors, whose
 * pick is appended to that box.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using DevComponents.Editors.IntegerInput;
using DevComponents.Editors;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using Medical.Control.DictionarySelector;
using System.Data;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmHemodialysisEntry : Form
    {
        private string ID0000 = null;//病区时间记录主健
        private string xmlbmc = null;//项目类别名称
        private string zyid00 = null;//住院id
        /// <summary>
        /// Comma-separated Id0000 values built by InitDate from the loaded records; the save
        /// handler passes it to DeleteBrtzxxByHldlb0 so those records are replaced.
        /// </summary>
        private string id0000s = null;
        /// <summary>
        /// Built in InitControl by appending each new Tzlbid with a comma; membership is tested by
        /// wrapping both sides in commas, so ",37," never matches inside ",3747,".
        /// </summary>
        private string tzlbids = null;//项目类型ids
        private string ryrq00 = null;//入院日期
        /// <summary>
        /// Passed to every handler call: the configuration query, the record load, the delete and
        /// the log entry.
        /// </summary>
        private string pubHldlb0;
        #region 定义变量
        ClininalNursingHandler handler = null;
        /// <summary>
        /// Given to selHlzy as its ReturnObject; selHlzy_OnValueChanged reads the VALUE0 key from
        /// the selector's ReturnObject.
        /// </summary>
        Hashtable hlzyHt = null;
        /// <summary>
        /// Given to selPgff as its ReturnObject; selPgff_OnValueChanged reads its NAME00 key.
        /// </summary>
        Hashtable pgffHT = null;
        /// <summary>
        /// The text box that last opened a selector with Space; both OnValueChanged handlers write
        /// into it. Until then it is a text box that is on no panel.
        /// </summary>
        System.Windows.Forms.TextBox txt = new System.Windows.Forms.TextBox();
        #endregion
        /// <summary>
        /// width and height replace the designer size, and the title becomes xmlbmc. The selectors'
        /// ReturnObject tables are set here, before any selector can be opened.
        /// </summary>
        public FrmHemodialysisEntry(string ID0000, string xmlbmc, string zyid00, int width, int height, string ryrq00,string hldlb0)
        {
            InitializeComponent();
            this.ID0000 = ID0000;
            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.Size = new Size(width, height);
            this.Text = xmlbmc;
            pubHldlb0 = hldlb0;
            handler = new ClininalNursingHandler();
            hlzyHt = new Hashtable();
            //设置回填项
            selHlzy.ReturnObject = hlzyHt;
            //设置回填项
            pgffHT = new Hashtable();
            selPgff.ReturnObject = pgffHT;
        }

        /// <summary>
        /// Both lists are reset to "" because the appending code tests for "" to decide whether a
        /// comma is needed. InitControl must run before InitDate, which filters on tzlbids and
        /// fills the controls InitControl created.
        /// </summary>
        private void FrmHemodialysisEntry_Load(object sender, EventArgs e)
        {
            id0000s = "";
            tzlbids = "";
            InitControl();
            InitDate();
        }

        #region 初始化控件
        /// <summary>
        /// Lays out the controls with a cursor (x, y) that starts at (21, 10). A new line adds 25
        /// to y and sets x back to 21; after each row, x past 800 also starts a line. Worked
        /// layout: a heading label 60 wide at x=21 leaves x=81, and a check box 50 wide then goes
        /// at 91 and leaves x=141.
        /// </summary>
        private void InitControl()
        {
            try
            {
                Vw_bq_hlblpzDTO hlblpzyDTO = new Vw_bq_hlblpzDTO();
                ArrayList list = new ArrayList();
                // Rows come back in the handler's order. The loop relies on all rows with this
                // xmlbmc standing together, because it stops at the first non-matching row after a
                // match.
                list = handler.GetHlblpzList(pubHldlb0, "");
                Boolean flag = false;
                int y = 10;
                int x = 21;
                int n = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    hlblpzyDTO = (Vw_bq_hlblpzDTO)list[i];
                    #region 构造每个部分之间的间隔
                    // Rows before the first match are skipped; once flag is set, the first row of
                    // another Xmlbmc ends the loop, so later matching rows are never shown.
                    if (hlblpzyDTO.Xmlbmc != xmlbmc)
                    {
                        if (flag)
                            break;
                        continue;
                    }
                    flag = true;
                    // n holds the Tzlbid of the current group. A change places a heading label
                    // with Tzlbmc and records the id in tzlbids.
                    if (hlblpzyDTO.Tzlbid != n)
                    {
                        n = Convert.ToInt32(hlblpzyDTO.Tzlbid);
                        // i is the index in the whole list, not among matching rows, so a block
                        // that starts after row 0 also moves down one line first: y becomes 35
                        // before its first heading.
                        if (i != 0)
                        {
                            if (hlblpzyDTO.Tzlbid != 3747 && hlblpzyDTO.Tzlbid != 3748 && hlblpzyDTO.Tzlbid != 3718)
                            {
                                y = y + 25;
                                x = 21;
                            }
                        }
                        Label label1 = new Label();
                        label1.AutoSize = true;
                        label1.Text = hlblpzyDTO.Tzlbmc;
                        pnlControl.Controls.Add(label1);
                        label1.Location = new Point(x + 0, y);
                        x = x + label1.Size.Width;
                        if (!("," + tzlbids + ",").Contains("," + Convert.ToString(n) + ","))
                        {
                            if (tzlbids == "")
                                tzlbids = Convert.ToString(n);
                            else
                                tzlbids = tzlbids + "," + Convert.ToString(n);
                        }
                    }
                    // These Xmzyid values always begin a new line before their control.
                    if (hlblpzyDTO.Xmzyid == 1197 || hlblpzyDTO.Xmzyid == 1198 || hlblpzyDTO.Xmzyid == 1200 || hlblpzyDTO.Xmzyid == 1201 || hlblpzyDTO.Xmzyid == 1193 || hlblpzyDTO.Xmzyid == 1194)
                    {
                        y = y + 25;
                        x = 21;
                    }
                    #region 入量页生成复选框和下拉框和文本框
                    // radio and checkbox rows both become a CheckBox. Every value control carries
                    // the Tag "Tzlbid|Xmzyid|Value0"; load and save split it on '|' and use the
                    // first two parts.
                    if (hlblpzyDTO.Kjbm00.Trim() == "radio" || hlblpzyDTO.Kjbm00.Trim() == "checkbox")
                    {
                        // These groups place no check boxes, but their heading is already placed
                        // and their id is already in tzlbids.
                        if (hlblpzyDTO.Tzlbid == 3716 || hlblpzyDTO.Tzlbid == 3726 || hlblpzyDTO.Tzlbid == 3743)
                            continue;
                        CheckBox checkBox = new CheckBox();
                        checkBox.AutoSize = true;
                        checkBox.Text = hlblpzyDTO.Name00;
                        checkBox.Tag = hlblpzyDTO.Tzlbid + "|" + hlblpzyDTO.Xmzyid + "|" + hlblpzyDTO.Value0;
                        pnlControl.Controls.Add(checkBox);
                        checkBox.Location = new Point(x + 10, y);
                        x = x + 10 + checkBox.Size.Width;
                    }
                    else if (hlblpzyDTO.Kjbm00.Trim() == "textbox" || hlblpzyDTO.Kjbm00.Trim() == "datetime")
                    {
                        // These Xmzyid rows are skipped entirely, so they are neither loaded nor
                        // saved.
                        if (hlblpzyDTO.Xmzyid == 1069 || hlblpzyDTO.Xmzyid == 1115 || hlblpzyDTO.Xmzyid == 1191)
                            continue;
                        Label label1 = new Label();
                        label1.AutoSize = true;
                        label1.Text = hlblpzyDTO.Name00;
                        label1.Tag = hlblpzyDTO.Tzlbid + "|" + hlblpzyDTO.Xmzyid + "|" + hlblpzyDTO.Value0;
                        pnlControl.Controls.Add(label1);
                        label1.Location = new Point(x + 10, y);
                        x = x + 10 + label1.Size.Width;
                        // A 70-wide box follows its caption label. Space in it opens a selector
                        // through txtSsxx_KeyDown.
                        TextBox textBox = new TextBox();
                        textBox.Size = new Size(70, textBox.Size.Height);
                        textBox.Tag = hlblpzyDTO.Tzlbid + "|" + hlblpzyDTO.Xmzyid + "|" + hlblpzyDTO.Value0;
                        textBox.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                        pnlControl.Controls.Add(textBox);
                        textBox.Location = new Point(x, y);
                        x = x + 10 + textBox.Size.Width;
                    }
                    else if (hlblpzyDTO.Kjbm00.Trim() == "ltextbox")
                    {
                        Label label1 = new Label();
                        label1.AutoSize = true;
                        label1.Text = hlblpzyDTO.Name00;
                        label1.Tag = hlblpzyDTO.Tzlbid + "|" + hlblpzyDTO.Xmzyid + "|" + hlblpzyDTO.Value0;
                        pnlControl.Controls.Add(label1);
                        label1.Location = new Point(x + 10, y);
                        x = x + 10 + label1.Size.Width;
                        TextBox textBox = new TextBox();
                        // Same as the textbox case except that the box is 600 wide, so it usually
                        // pushes x past 800 and the next row starts a new line.
                        textBox.Size = new Size(600, textBox.Size.Height);
                        textBox.Tag = hlblpzyDTO.Tzlbid + "|" + hlblpzyDTO.Xmzyid + "|" + hlblpzyDTO.Value0;
                        textBox.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                        pnlControl.Controls.Add(textBox);
                        textBox.Location = new Point(x, y);
                        x = x + 10 + textBox.Size.Width;
                    }
                    else if (hlblpzyDTO.Kjbm00.Trim() == "label")
                    {
                        // Plain labels get no Tag, so load and save pass over them; any other
                        // Kjbm00 value creates nothing.
                        Label label1 = new Label();
                        label1.AutoSize = true;
                        label1.Text = hlblpzyDTO.Name00;
                        pnlControl.Controls.Add(label1);
                        label1.Location = new Point(x, y);
                        x = x + 10 + label1.Size.Width;
                    }
                    #endregion
                    if (x > 800)
                    {
                        y = y + 25;
                        x = 21;
                    }
                    #endregion
                }
            }
            catch (Exception er)
            {
                // Controls added before an exception stay on the panel; the rest of the layout is
                // not built.
                MessageBoxX.Show(er.Message, er.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// Reads the stored records for this zyid00 and ID0000 and puts them back into the controls
        /// built by InitControl.
        /// </summary>
        private void InitDate()
        {
            try
            {
                ArrayList arr = handler.GetHemodialysis(pubHldlb0, Convert.ToInt64(zyid00), ID0000.ToString());
                Hashtable ht = new Hashtable();
                Bq_brtzxxExtDTO brtzxxExtDTO = new Bq_brtzxxExtDTO();
                for (int i = 0; i < arr.Count; i++)
                {
                    brtzxxExtDTO = (Bq_brtzxxExtDTO)arr[i];
                    // Only the first record per Tzlbid is kept for filling controls, but every
                    // record whose Tzlbid is in tzlbids adds its Id0000 to id0000s.
                    if (!ht.ContainsKey(brtzxxExtDTO.Tzlbid))
                        ht.Add(brtzxxExtDTO.Tzlbid, brtzxxExtDTO);
                    if (("," + tzlbids + ",").Contains("," + Convert.ToString(brtzxxExtDTO.Tzlbid) + ","))
                    {
                        if (id0000s == "")
                            id0000s = brtzxxExtDTO.Id0000.ToString();
                        else
                            id0000s = id0000s + "," + brtzxxExtDTO.Id0000.ToString();
                    }
                }
                foreach (Control _c in pnlControl.Controls)
                {
                    if (_c is System.Windows.Forms.CheckBox || _c is System.Windows.Forms.TextBox)
                    {
                        string tzlbId = Convert.ToString(_c.Tag).Split('|')[0];
                        string xmzyId = Convert.ToString(_c.Tag).Split('|')[1];
                        // A control whose Tzlbid has no record keeps its empty or unchecked state.
                        brtzxxExtDTO = (Bq_brtzxxExtDTO)ht[Convert.ToInt32(tzlbId)];
                        if (brtzxxExtDTO == null)
                            continue;
                        // A null Tznr00 becomes "", which splits into one empty entry, so at most
                        // the first Xmzyid position gets an empty text or an unchecked box.
                        if (brtzxxExtDTO.Tznr00 == null)
                            brtzxxExtDTO.Tznr00 = "";
                        // Values and Xmzyid are parallel lists split on '#'. Example: Xmzyid
                        // "1197#1198" with Tznr00 "1#0" leaves the 1197 box checked and the 1198
                        // box clear. The Length check skips positions that have no value.
                        string[] tznr00 = brtzxxExtDTO.Tznr00.Split('#');
                        string[] xmid = brtzxxExtDTO.Xmzyid.Split('#');
                        for (int j = 0; j < xmid.Length; j++)
                        {
                            string strXmzyid = xmid[j];
                            if (strXmzyid == xmzyId && tznr00.Length>j)
                            {
                                if (_c is CheckBox)
                                    ((CheckBox)_c).Checked = tznr00[j].Trim() == "1" ? true : false;
                                else if (_c is TextBox)
                                    ((TextBox)_c).Text = tznr00[j].Trim();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBoxX.Show(er.Message, er.ToString(), "病人体征数据绑定", MessageBoxIconX.Error);
            }
        }
        #endregion
        /// <summary>
        ///数据保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // flag records that the user has already agreed to save with blanks, so the prompt
                // appears at most once per save.
                Boolean flag = false;
                #region 新增数据
                Bq_brtzxxDTO brtzxxDTO = new Bq_brtzxxDTO();
                ArrayList arr = new ArrayList();
                string tzlbid = "";
                string tznr00 = "";
                string xmzyid = "";
                // All four stamps are taken once, so every record in this save shares the same
                // date and time.
                string dateStr = DateTime.Now.ToString("yyyyMMdd");
                string timeStr = DateTime.Now.ToString("HH:mm:ss");
                string jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                string jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                int lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // Controls are read in the order InitControl added them. A group ends when the
                // Tzlbid changes, so controls of one Tzlbid must stand together, and a Tzlbid met
                // again later starts a second record.
                foreach (Control _c in pnlControl.Controls)
                {
                    if (_c is System.Windows.Forms.CheckBox || _c is System.Windows.Forms.TextBox)
                    {
                        string __tzlbId = Convert.ToString(_c.Tag).Split('|')[0];
                        if (tzlbid != __tzlbId)
                        {
                            if (tzlbid != "")
                            {
                                // A group counts as blank when nothing is left after removing
                                // every '0' and '#'. Example: "0#0#" becomes "", but "10" leaves
                                // "1". Tzlbid 7019 and 7021 never trigger the prompt.
                                string aa = tznr00.Replace("0", "").Replace("#", "");
                                if (!flag && string.IsNullOrEmpty(aa.Trim()) && tzlbid != "7019" && tzlbid != "7021")
                                {
                                    DialogResult result = MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    // Answering No returns before anything is deleted or inserted.
                                    if (result == DialogResult.No)
                                        return;
                                    flag = true;
                                }
                                brtzxxDTO.Tznr00 = tznr00;
                                brtzxxDTO.Xmzyid = xmzyid;
                                arr.Add(brtzxxDTO);
                            }
                            // Starts the next record with this group's Tzlbid and the shared keys
                            // and stamps; its Tznr00 and Xmzyid are filled as the group's controls
                            // are read.
                            tzlbid = __tzlbId;
                            tznr00 = "";
                            xmzyid = "";
                            brtzxxDTO = new Bq_brtzxxDTO();
                            brtzxxDTO.Blsjid = Convert.ToInt64(ID0000);
                            brtzxxDTO.Zyid00 = Convert.ToInt64(zyid00);
                            brtzxxDTO.Tzlbid = Convert.ToInt32(__tzlbId);
                            brtzxxDTO.Jlrq00 = jlrq00;
                            brtzxxDTO.Jlsj00 = jlsj00;
                            brtzxxDTO.Lrr000 = lrr000;
                            brtzxxDTO.Lrrq00 = dateStr;
                            brtzxxDTO.Lrsj00 = timeStr;
                        }
                        // Xmzyid and content grow in step with one '#'-joined entry per control,
                        // the layout InitDate splits when loading.
                        if (xmzyid == "")
                            xmzyid = Convert.ToString(_c.Tag).Split('|')[1];
                        else
                            xmzyid = xmzyid + "#" + Convert.ToString(_c.Tag).Split('|')[1];
                        if (_c is System.Windows.Forms.CheckBox)
                        {
                            if (tznr00 == "")
                                tznr00 = (((CheckBox)_c).Checked == true ? "1" : "0");
                            else
                                tznr00 = tznr00 + "#" + (((CheckBox)_c).Checked == true ? "1" : "0");
                        }
                        else if (_c is System.Windows.Forms.TextBox)
                        {
                            // An Xmzyid without '#' means this is the group's first control, so
                            // the content is set rather than appended. A '#' typed by the user
                            // becomes the full-width '＃', which keeps the later split aligned.
                            if (xmzyid.IndexOf('#') < 0)
                                tznr00 = ((TextBox)_c).Text.Replace("#", "＃");
                            else
                                tznr00 = tznr00 + "#" + ((TextBox)_c).Text.Replace("#", "＃");
                        }
                    }
                }
                // The loop only closes a group when the next one begins, so the last group is
                // checked and added here.
                if (tzlbid != "")
                {
                    string aa = tznr00.Replace("0", "").Replace("#", "");
                    if (!flag&&string.IsNullOrEmpty(aa.Trim()) && tzlbid != "7019" && tzlbid != "7021")
                    {
                        DialogResult result = MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                            return;
                        flag = true;
                    }
                    brtzxxDTO.Tznr00 = tznr00;
                    brtzxxDTO.Xmzyid = xmzyid;
                    arr.Add(brtzxxDTO);
                }
                #region 先删除之前的数据
                // Replaces the earlier records: the records loaded in InitDate are deleted once
                // the prompts have passed, then the current state is inserted as new rows.
                if (!string.IsNullOrEmpty(id0000s))
                {
                    Bq_brtzxxExtDTO bxde = new Bq_brtzxxExtDTO();
                    bxde.Zyid00 = Convert.ToInt64(zyid00);
                    bxde.Id0000s = id0000s;
                    bxde.Hldlb0 = pubHldlb0;
                    handler.DeleteBrtzxxByHldlb0(bxde);
                }
                #endregion
                if (arr != null)
                    handler.InsertBrtzxx(arr);
                #endregion
                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The log entry is written after the success message; the form then closes.
                handler.insertBqhlczrz(zyid00, pubHldlb0, "", "", "", "2", "编辑" + xmlbmc, "");
                this.Close();
            }
            catch (Exception er)
            {
                // An exception at any step shows the error and leaves the form open.
                MessageBoxX.Show(er.Message, er.ToString(), "保存按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // The question is always asked, whether or not anything was changed.
            DialogResult result = MessageBox.Show("数据还未保存，是否确定退出？", "关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                this.Close();
            }
        }

        #region 编辑事件
        /// <summary>
        /// Space in a generated text box opens a dictionary selector over that box and makes it the
        /// target that the selector's pick is written into.
        /// </summary>
        private void txtSsxx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && sender is System.Windows.Forms.TextBox)
            {
                // The test finds these ids followed by '|' anywhere in the Tag, in either the
                // Tzlbid or the Xmzyid part. Those boxes use selPgff with a fixed filter.
                if (Convert.ToString(((TextBox)sender).Tag).Contains("1060|") || Convert.ToString(((TextBox)sender).Tag).Contains("1106|") || Convert.ToString(((TextBox)sender).Tag).Contains("1182|"))
                {
                    this.selPgff.Visible = true;
                    selPgff.txtSelectBox.Text = "";
                    selPgff.txtSelectBox_DoubleClick(null, null);
                    selPgff.Setting.WhereClause = " tzlbid= 3716 and xmzyid between 1061 and 1069";
                    selPgff.Setting.OrderClause = " plxh00";
                    txt = (TextBox)sender;
                    this.selPgff.Location = new Point(txt.Location.X, txt.Location.Y);
                }
                else
                {
                    string strName = ((TextBox)sender).Tag.ToString();
                    string strTzlbid = strName.Split('|')[0];
                    string strXmzyid = strName.Split('|')[1];
                    this.selHlzy.Visible = true;
                    // Other boxes filter selHlzy by their own Tzlbid and Xmzyid, with the filter
                    // set before the list opens.
                    selHlzy.Setting.WhereClause = " tzlbid=" + strTzlbid + " and xmzyid=" + strXmzyid;
                    selHlzy.Setting.OrderClause = " plxh00";
                    selHlzy.txtSelectBox.Text = "";
                    selHlzy.txtSelectBox_DoubleClick(null, null);
                    txt = (TextBox)sender;
                    this.selHlzy.Location = new Point(txt.Location.X, txt.Location.Y);
                }
            }
        }
        #endregion


        /// <summary>
        /// Appends the picked NAME00 to the target box with '+': "A" then "B" gives "A+B". The
        /// caret then moves to the end.
        /// </summary>
        private void selPgff_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt.Text.Trim() != "")
                    txt.Text = txt.Text.Trim() + "+" + Convert.ToString(selPgff.ReturnObject["NAME00"]);
                else
                    txt.Text = Convert.ToString(selPgff.ReturnObject["NAME00"]);
                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Appends the picked VALUE0 with '、' after the trimmed text, or sets it when the box is
        /// empty, then puts the caret at the end.
        /// </summary>
        private void selHlzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                string hlzy = Convert.ToString(selHlzy.ReturnObject["VALUE0"]);
                if (txt.Text.Trim() == "")
                    txt.Text = hlzy;
                else
                    txt.Text = txt.Text.Trim() + "、" + hlzy;
                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
    }
}
