/*
 * Builds an entry form from configuration rows, loads a patient's saved values into it, and writes
 * them back. On load, the xmlbid for the xmlbmc name is looked up. InitControl then lays out
 * labels, checkboxes and textboxes on pnlControl, tagging each input "tzlbid|xmzyid|value0", and
 * InitDate fills those inputs from saved rows or falls back to InitFirstDate defaults. InitControl
 * must run first, because it builds tzlbids, which InitDate reads to collect id0000s. Saving
 * groups the inputs by tzlbid into '#'-joined DTOs, deletes the rows listed in id0000s and inserts
 * the new ones. Pressing Space in a textbox opens one of three hidden selectors, and the
 * selector's choice is appended to the remembered textbox held in txt.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using com.obvivio.his.model.dto;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.extdto;

using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Medical.Control.DictionarySelector;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 类名称:FrmNursingEntry
    /// 类描述:护理单录入界面
    /// </summary>
    public partial class FrmNursingEntry : Form
    {
        #region 字段定义
        /// <summary>
        /// Shared by every load, save and logging call on this form.
        /// </summary>
        private ClininalNursingHandler handler = null;
        private Hashtable mzfsHt = null;
        private Hashtable ssmcHt = null;
        private Hashtable hlzyHt = null;
        private Hashtable pgffHT = null;
        /// <summary>
        /// Textbox that the most recent Space press came from; the three selector callbacks write
        /// into it. Until a Space press happens it is a new TextBox that is not on the form.
        /// </summary>
        private TextBox txt = new TextBox();
        //定义传入参数：为了保持中心护理单各界面调用的统一，这里定义使用时的参数为单独传入
        private string xmlbmc;
        /// <summary>
        /// Comma list of Id0000 values of saved rows that belong to the laid-out groups; filled by
        /// InitDate and used at save to delete those rows before inserting.
        /// </summary>
        private string zyid00;
        /// <summary>
        /// Comma list of every Tzlbid that InitControl gave a group header, without duplicates; for
        /// example "12,15".
        /// </summary>
        private string id0000s;
        private string tzlbids;
        private string ryrq00;
        private string tzlbmc;
        /// <summary>
        /// Stays null when the load lookup returns no row, and is then passed as null to
        /// GetHlblpzList.
        /// </summary>
        private int? xmlbid;
        #endregion

        #region 构造函数
        /// <summary>
        /// 护理单构造函数
        /// </summary>
        public FrmNursingEntry(string xmlbmc, string zyid00, int width, int height,string ryrq00,string tzlbmc)
        {
            // Must come first: btnObtain and the selectors used below are created inside
            // InitializeComponent.
            InitializeComponent();
           
            //专科治疗或手术护理专有功能
            if (xmlbmc.Equals("专科治疗或手术护理")) btnObtain.Visible = true;
            else btnObtain.Visible = false;

            this.xmlbmc = xmlbmc;
            this.zyid00 = zyid00;
            this.ryrq00 = ryrq00;
            this.tzlbmc = tzlbmc;
            this.Size = new Size(width, height);
            // The caller-supplied xmlbmc replaces the designer caption.
            this.Text = xmlbmc;
            handler = new ClininalNursingHandler();
            mzfsHt = new Hashtable();
            // Each selector fills its Hashtable on selection; the OnValueChanged handlers read
            // keys such as "MZMC00" from it.
            selMzfs.ReturnObject = mzfsHt;
            ssmcHt = new Hashtable();
            selSsmc.ReturnObject = ssmcHt;
            hlzyHt = new Hashtable();
            selHlzy.ReturnObject = hlzyHt;
        }

        #endregion

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string QuoteSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null gives "".
            return value == null ? "" : value.Replace("'", "''");
        }

        #region 窗体加载事件
        private void FrmFirstNursingEntry_Load(object sender, EventArgs e)
        {
            // Cleared on every load so the lists are rebuilt from scratch by InitControl and
            // InitDate.
            id0000s = "";
            tzlbids = "";
            // Finds the xmlbid for this xmlbmc name; only the first returned entry is used.
            ArrayList arrList = CommonHandler.getComboxList("to_char(xmlbid)", "to_char(xmlbid)", "BQ_WSXMLB", " where xmlbmc='" + QuoteSql(xmlbmc) + "' and wsid00 in (select wsid00 from bq_wslbb0 where lbbm00='37')", null, null, 0);
            if (arrList != null && arrList.Count > 0)
            {
                xmlbid = Convert.ToInt32(((NameValueEntity)arrList[0]).Name);
            }
            // Layout must exist before InitDate, which scans pnlControl's controls and needs
            // tzlbids.
            InitControl();
            InitDate();            
        }

        #region 初始化页面控件显示
        /// <summary>
        /// 初始化控件：数据源，位置等
        /// </summary>
        private void InitControl()
        {
            try
            {
                Vw_bq_hlblpzDTO dto = new Vw_bq_hlblpzDTO();
                ArrayList list = new ArrayList();
                list = handler.GetHlblpzList("37", "", xmlbid);
                // Set on the first matching row; after that any non-matching row ends the loop, so
                // only the first contiguous run of matches is laid out. With row names A,B,B,A and
                // xmlbmc B, rows 1 and 2 are used and the loop stops at row 3.
                bool b = false;
                // t is the current row's top and l the next free x position; both advance as
                // controls are placed.
                int t = 10;//控件上下间距
                int l = 21;//控件左右间距
                // Tzlbid of the current group; 0 before any header, so the first matching row
                // starts a group unless its Tzlbid is 0.
                int tzt = 0;//体征套类别
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Vw_bq_hlblpzDTO)list[i];
                    if (dto.Xmlbmc != xmlbmc)
                    {
                        if (b) break;
                        else continue;
                    }
                    // When a tzlbmc was passed in, rows are narrowed further to that group name,
                    // with the same stop-after-run rule.
                    if (!string.IsNullOrEmpty(tzlbmc))
                    {
                        if (dto.Tzlbmc != tzlbmc)
                        {
                            if (b) break;
                            else continue;
                        }
                    }
                    b = true;
                    // A change of Tzlbid starts a new group with its own header label.
                    if (!(dto.Tzlbid == tzt))
                    {
                        tzt = Convert.ToInt32(dto.Tzlbid);
                        // i is the index in the whole list, so a first match at index 3 also moves
                        // down: the first header lands at t=35, not 10.
                        if (i != 0)
                        {
                            t += 25;
                            l = 21;
                        }
                        Label lb = new Label();
                        lb.AutoSize = true;
                        lb.Text = dto.Tzlbmc;
                        this.pnlControl.Controls.Add(lb);
                        lb.Location = new Point(l, t);
                        // Later controls in the row are placed after the header's measured width.
                        l += lb.Size.Width;
                        
                        // Each id is matched whole against the comma list, so an id is
                        // skipped only when it is already listed.
                        if (!("," + tzlbids + ",").Contains("," + Convert.ToString(tzt) + ","))
                        {
                            if (tzlbids == "") tzlbids = Convert.ToString(tzt);
                            else tzlbids = tzlbids + "," + Convert.ToString(tzt);
                        }
                    }
                    // A "radio" row is a CheckBox wired to checkBox_CheckedChanged, which unchecks
                    // its siblings in the same group.
                    if (dto.Kjbm00.Trim() == "radio")
                    {
                        CheckBox chk = new CheckBox();
                        chk.AutoSize = true;
                        chk.Text = dto.Name00;
                        // The same Tag format is used on every input; InitDate, the save handler
                        // and the key handler split it on '|' to get tzlbid and xmzyid.
                        chk.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(chk);
                        // Each control sits 10 pixels after the previous one.
                        chk.Location = new Point(l + 10, t);
                        l = l + 10 + chk.Size.Width;
                        chk.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
                    }
                    else if (dto.Kjbm00.Trim() == "checkbox")
                    {
                        // Same as "radio" but without the exclusion handler, so several boxes in a
                        // group can stay checked.
                        CheckBox chk = new CheckBox();
                        chk.AutoSize = true;
                        chk.Text = dto.Name00;
                        chk.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(chk);
                        chk.Location = new Point(l + 10, t);
                        l = l + 10 + chk.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "textbox" || dto.Kjbm00.Trim() == "datetime")
                    {
                        // Caption label followed by a 110-pixel textbox; the label's Tag is never
                        // read, since only CheckBox and TextBox controls are scanned later.
                        Label lb = new Label();
                        lb.AutoSize = true;
                        lb.Text = dto.Name00;
                        lb.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(lb);
                        lb.Location = new Point(l + 10, t);
                        l = l + 10 + lb.Size.Width;

                        TextBox txt = new TextBox();
                        txt.Size = new Size(110, txt.Size.Height);
                        txt.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        // Space in this textbox opens a selector; see txtSsxx_KeyDown.
                        txt.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                        this.pnlControl.Controls.Add(txt);
                        // Raised 3 pixels to line up with its caption label.
                        txt.Location = new Point(l, t - 3);
                        l = l + 10 + txt.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "ltextbox")
                    {
                        Label lb = new Label();
                        lb.AutoSize = true;
                        lb.Text = dto.Name00;
                        lb.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        this.pnlControl.Controls.Add(lb);
                        lb.Location = new Point(l + 10, t);
                        l = l + 10 + lb.Size.Width;

                        TextBox txt = new TextBox();
                        // Same as "textbox" but 600 pixels wide.
                        txt.Size = new Size(600, txt.Size.Height);
                        txt.Tag = dto.Tzlbid + "|" + dto.Xmzyid + "|" + dto.Value0;
                        txt.KeyDown += new KeyEventHandler(txtSsxx_KeyDown);
                        this.pnlControl.Controls.Add(txt);
                        txt.Location = new Point(l, t - 3);
                        l = l + 10 + txt.Size.Width;
                    }
                    else if (dto.Kjbm00.Trim() == "label")
                    {
                        // Plain text with no Tag, so it never contributes a value.
                        Label lb = new Label();
                        lb.AutoSize = true;
                        lb.Text = dto.Name00;
                        this.pnlControl.Controls.Add(lb);
                        lb.Location = new Point(l + 10, t);
                        l = l + 10 + lb.Size.Width;
                    }
                    // Wrapping is tested only after a control is placed, so a control may extend
                    // past 800; a 600-wide box starting at l=300 reaches 910 before the next row
                    // begins.
                    if (l > 800)
                    {
                        t += 25;
                        l = 21;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "护理记录单", MessageBoxIconX.ERROR);
            }
        }
        #endregion

        #region 初始化控件中的数据
        private void InitDate()
        {
            try
            { 
                // Loads saved rows for this patient; a non-numeric zyid00 throws here and is
                // reported by the catch below.
                ArrayList arrList = handler.GetBrtzxx("37", Convert.ToInt64(this.zyid00),"","");
                Hashtable ht = new Hashtable();
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                bool b = false;
                for (int i = 0; i < arrList.Count; i++)
                {
                    dto = (Bq_brtzxxExtDTO)arrList[i];
                    // Only the first row per Tzlbid is kept for filling the controls.
                    if (!ht.ContainsKey(dto.Tzlbid)) ht.Add(dto.Tzlbid, dto);
                    // Every row of a laid-out group is listed, including the extra ones not kept
                    // above, so save deletes all of them; ids 7 and 9 of one group give "7,9".
                    if (("," + tzlbids + ",").Contains("," + Convert.ToString(dto.Tzlbid) + ","))
                    {
                        if (id0000s == "") id0000s = dto.Id0000.ToString();
                        else id0000s = id0000s + "," + dto.Id0000.ToString();
                    }
                }
                foreach (System.Windows.Forms.Control one in this.pnlControl.Controls)
                {
                    if (one is CheckBox || one is TextBox)
                    {
                        string tzlbid = Convert.ToString(one.Tag).Split('|')[0];
                        string kjzyid = Convert.ToString(one.Tag).Split('|')[1];
                        // Inputs whose group has no saved row keep their blank state.
                        dto = (Bq_brtzxxExtDTO)ht[Convert.ToInt32(tzlbid)];
                        if (dto == null)
                        {
                            //控件找不到对应的key值，跳过赋值
                            continue;
                        }
                        if (dto.Tznr00 == null)
                            dto.Tznr00 = "";
                        // Tznr00 and Xmzyid are parallel '#' lists. Xmzyid "4#5" with Tznr00
                        // "1#abc" checks the box with xmzyid 4 and puts "abc" in textbox 5.
                        string[] tznrs = dto.Tznr00.Split('#');
                        string[] xmzyids = dto.Xmzyid.Split('#');
                        for (int j = 0; j < xmzyids.Length; j++)
                        {
                            string zyid = xmzyids[j];
                            // The length check skips a control whose position has no matching
                            // value.
                            if (zyid == kjzyid && tznrs.Length > j)
                            {
                                b = true;
                                // Only the exact text "1" checks a box; anything else unchecks it.
                                if (one is CheckBox) ((CheckBox)one).Checked = (tznrs[j].Trim() == "1" ? true : false);
                                else if (one is TextBox) ((TextBox)one).Text = tznrs[j].Trim();
                                break;
                            }
                        }
                    }
                }
                // b stays false when no control received a saved value, and only then are the
                // defaults applied.
                if (!b)
                {
                    InitFirstDate();
                }                
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "病人体征数据绑定", MessageBoxIconX.ERROR);
            }
        }
        #endregion

        #endregion

        #region 窗体保存事件
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Once the user agrees to save with an empty group, no later group prompts again.
                bool flag = false;
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                ArrayList arraList = new ArrayList();
                string tzlbid = "";
                string tznr00 = "";
                string xmzyids = "";
                string jlrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                string jlsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                string jlrq01 = System.DateTime.Now.ToString("yyyyMMdd");
                string jlsj01 = System.DateTime.Now.ToString("HH:mm:ss");
                // Staff number of the current user, recorded as the entering user on every row.
                int lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
               
                // Controls are visited in the order InitControl added them, so inputs of one
                // tzlbid are consecutive; a group closes when the tzlbid changes.
                foreach (System.Windows.Forms.Control one in this.pnlControl.Controls)
                {
                    if (one is CheckBox || one is TextBox)
                    {
                        string _tzlbid = Convert.ToString(one.Tag).Split('|')[0];//体征id
                        if (tzlbid != _tzlbid)
                        {
                            if (tzlbid != "")
                            {
                                // Removing '0' and '#' leaves nothing for unchecked boxes or blank
                                // text: "0#0# " becomes " ", which trims to empty and prompts. A
                                // textbox holding only zeros also counts as empty.
                                string t = tznr00.Replace("0", "").Replace("#", "");
                                if (!flag && string.IsNullOrEmpty(t.Trim()))
                                {
                                    // Answering No returns before anything is deleted or inserted.
                                    if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                                    flag = true;
                                }
                                dto.Tznr00 = tznr00;
                                dto.Xmzyid = xmzyids;
                                arraList.Add(dto);
                            }
                            tzlbid = _tzlbid;
                            tznr00 = "";
                            xmzyids = "";
                            // Every group's DTO gets the same patient, user and timestamps.
                            dto = new Bq_brtzxxDTO();
                            dto.Zyid00 = Convert.ToInt64(this.zyid00);
                            dto.Tzlbid = Convert.ToInt32(tzlbid);
                            dto.Jlrq00 = jlrq01;
                            dto.Jlsj00 = jlsj01;
                            dto.Lrr000 = lrr000;
                            dto.Lrrq00 = jlrq00;
                            dto.Lrsj00 = jlsj00;
                        }

                        // xmzyids follows control order, matching the positions InitDate reads
                        // back.
                        if (xmzyids == "")
                        {
                            xmzyids = Convert.ToString(one.Tag).Split('|')[1];
                        }
                        else
                        {
                            xmzyids = xmzyids + "#" + Convert.ToString(one.Tag).Split('|')[1];
                        }

                        if (one is CheckBox)
                        {                           
                            if(tznr00=="") tznr00 = ((CheckBox)one).Checked ? "1" : "0";
                            else tznr00 = tznr00 + "#" + (((CheckBox)one).Checked ? "1" : "0");
                        }
                        else if (one is TextBox)
                        {
                            // '#' in typed text becomes a full-width '＃' so it cannot split the
                            // list. An empty first textbox stores " " so its slot survives:
                            // without it, the next value would be written as the first item.
                            if (tznr00 == "") tznr00 = ((TextBox)one).Text == "" ? " " : ((TextBox)one).Text.Replace("#", "＃");
                            else tznr00 = tznr00 + "#" + ((TextBox)one).Text.Replace("#", "＃");
                        }
                    }
                }
                // Flushes the last open group, which the loop never closes.
                if (tzlbid != "")
                {
                    string t = tznr00.Replace("0", "").Replace("#", "");
                    if (!flag && string.IsNullOrEmpty(t.Trim()))
                    {
                        if (MessageBox.Show("存在未填项，是否继续保存？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                        flag = true;
                    }
                    dto.Tznr00 = tznr00;
                    dto.Xmzyid = xmzyids;
                    arraList.Add(dto);
                }

                if (arraList != null)
                {
                    // Old rows are removed only when InitDate found some, and always before the
                    // new rows are inserted.
                    if (!string.IsNullOrEmpty(id0000s))
                    {
                        Bq_brtzxxExtDTO dtoParam = new Bq_brtzxxExtDTO();
                        dtoParam.Zyid00 = Convert.ToInt64(this.zyid00);
                        dtoParam.Id0000s = id0000s;
                        dtoParam.Hldlb0 = "37";
                        handler.DeleteBrtzxxByHldlb0(dtoParam);
                    }
                    handler.InsertBrtzxx(arraList);
                }

                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Logged only after the success message, then the form closes.
                handler.insertBqhlczrz(this.zyid00, "37", "", "", "", "2", "编辑" + this.xmlbmc, "");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.ERROR);
            }
        }
        #endregion

        #region 退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Asks for confirmation on every close, whether or not anything changed.
            if (MessageBox.Show("数据还未保存，是否确定退出？", "关闭", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        #endregion

        #region 首次护理记录单默认值

        private void InitFirstDate()
        {
            try
            {
                foreach (System.Windows.Forms.Control one in this.pnlControl.Controls)
                {
                    // Labels without a Tag give "", so none of the tests below match them.
                    string str = Convert.ToString(one.Tag);
                    if (one is TextBox)
                    {
                        // Each branch tests the tag text for a fixed tzlbid followed by '|'.
                        if (str.Contains("3702|"))
                        {
                            // First ZS_JQSJ00 row whose KSRQ00..JSRQ00 range contains ryrq00,
                            // compared as strings.
                            ArrayList listShow = CommonHandler.getComboxList("JQMC00", "JQMC00", "ZS_JQSJ00", " where KSRQ00 <= '" + QuoteSql(ryrq00) + "' and JSRQ00>= '" + QuoteSql(ryrq00) + "'", null, null, -1);
                            if (listShow != null && listShow.Count > 0)
                            {
                                NameValueEntity nameValueEntity = (NameValueEntity)listShow[0];
                                ((TextBox)one).Text = nameValueEntity.Name;
                            }
                        }
                        else if (str.Contains("3701|") || str.Contains("37072|") || str.Contains("3724|") || str.Contains("37072|") || str.Contains("37136|") || str.Contains("37142|"))
                        {
                            ((TextBox)one).Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                        }
                        else if (str.Contains("3703|"))
                        {
                            // Takes the first BQ_BRZDXX name for this patient with zdlb00 'c'; the
                            // next branch does the same for '2'.
                            ArrayList listShow = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + Convert.ToInt64(zyid00) + " and  zdlb00 in('c')", null, null, -1);
                            if (listShow != null && listShow.Count > 0)
                            {
                                NameValueEntity nameValueEntity = (NameValueEntity)listShow[0];
                                ((TextBox)one).Text = nameValueEntity.Name;
                            }
                        }
                        else if (str.Contains("3704|"))
                        {
                            ArrayList listShow = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", "where ZYID00=" + Convert.ToInt64(zyid00) + " and  zdlb00 in('2')", null, null, -1);
                            if (listShow != null && listShow.Count > 0)
                            {
                                NameValueEntity nameValueEntity = (NameValueEntity)listShow[0];
                                ((TextBox)one).Text = nameValueEntity.Name;
                            }
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure is only reported; fields already filled keep their values.
                MessageBox.Show(ex.Message, "默认数据设置", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion      

        #region 获取手术信息
        /// <summary>
        /// 弹出当前病人的手术信息列表，将选中的手术名称、麻醉方式填入对应字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnObtain_Click(object sender, EventArgs e)
        {
            string str = "";
            string str1 = "";
            // Opens the operation list for this patient; the dialog exposes the chosen ssssmc and
            // mzmc00 once it closes.
            FrmOperationInfoDRANOTO frmoperateinfo = new FrmOperationInfoDRANOTO(zyid00, 1);//列表
            // If the dialog is not confirmed, both fields keep what they hold.
            if (frmoperateinfo.ShowDialog() == DialogResult.OK)
            {
                str = frmoperateinfo.ssssmc;
                str1 = frmoperateinfo.mzmc00;
            }
            else
                return;
            // Only textboxes whose tag's first part is exactly "3725" or "3726" are overwritten,
            // even with empty values from the dialog.
            foreach (System.Windows.Forms.Control one in this.pnlControl.Controls)
            {
                if (one is TextBox)
                {
                    if (Convert.ToString(one.Tag).Split('|')[0] == "3725")
                        ((TextBox)one).Text = str;
                    if (Convert.ToString(one.Tag).Split('|')[0] == "3726")
                        ((TextBox)one).Text = str1;
                }
            }
        }
        #endregion
         
        #region 评估方法点击事件

        /// <summary>
        /// Space opens the selector that matches the textbox's tag and remembers the textbox in txt
        /// for the OnValueChanged handlers.
        /// </summary>
        private void txtSsxx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (sender is TextBox)
                {
                    if (Convert.ToString(((TextBox)sender).Tag).Contains("3726|"))
                    {
                        this.selMzfs.Visible = true;
                        this.selMzfs.txtSelectBox.Text = "";
                        // Calling the double-click handler directly clears the search text and
                        // opens the selector's list.
                        this.selMzfs.txtSelectBox_DoubleClick(null, null);
                        txt = (TextBox)sender;
                        // The hidden selector is moved over the textbox so its list pops up there.
                        this.selMzfs.Location = new Point(txt.Location.X, txt.Location.Y);
                    }
                    else if(Convert.ToString(((TextBox)sender).Tag).Contains("3725|"))
                    {
                        this.selSsmc.Visible = true;
                        this.selSsmc.txtSelectBox.Text = "";
                        this.selSsmc.txtSelectBox_DoubleClick(null, null);
                        txt = (TextBox)sender;
                        this.selSsmc.Location = new Point(txt.Location.X, txt.Location.Y);
                    }
                    else
                    {
                        string ht = ((TextBox)sender).Tag.ToString();
                        string tzlbid = ht.Split('|')[0];
                        string xmzyid = ht.Split('|')[1];
                        this.selHlzy.Visible = true;
                        // Rebuilt on every press, so the list shows only entries for this
                        // textbox's tzlbid and xmzyid, ordered by plxh00.
                        this.selHlzy.Setting.WhereClause = " tzlbid=" + tzlbid + " and xmzyid=" + xmzyid;
                        this.selHlzy.Setting.OrderClause = " plxh00";
                        this.selHlzy.txtSelectBox.Text = "";
                        this.selHlzy.txtSelectBox_DoubleClick(null, null);
                        txt = (TextBox)sender;
                        this.selHlzy.Location = new Point(txt.Location.X, txt.Location.Y);
                    }
                }
            }
        }

        #endregion

        #region 评估方法赋值
        private void selMzfs_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Appends the chosen MZMC00 with '+': "A" then picking "B" gives "A+B".
                if (txt.Text.Trim() != "") txt.Text = txt.Text.Trim() + "+" + Convert.ToString(selMzfs.ReturnObject["MZMC00"]);
                else txt.Text = Convert.ToString(selMzfs.ReturnObject["MZMC00"]);
                // Caret moves to the end so typing continues after the appended text.
                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void selSsmc_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as the previous handler, using ZLXMJC.
                if (txt.Text.Trim() != "") txt.Text = txt.Text.Trim() + "+" + Convert.ToString(selSsmc.ReturnObject["ZLXMJC"]);
                else txt.Text = Convert.ToString(selSsmc.ReturnObject["ZLXMJC"]);
                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void selHlzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                string name00 = Convert.ToString(selHlzy.ReturnObject["VALUE0"]);
                // Appends VALUE0 with '、' instead of '+'.
                if (txt.Text.Trim() == "") txt.Text = name00;
                else txt.Text = txt.Text.Trim() + "、" + name00;
                txt.Select(txt.Text.Length, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
        #region 互斥方法
        /// <summary>
        /// 复选框选择选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string tzlbid = "";
                if (((System.Windows.Forms.CheckBox)sender).Tag != null)
                {
                    tzlbid = ((System.Windows.Forms.CheckBox)sender).Tag.ToString().Split('|')[0];
                }
                // 0 = no sibling seen yet, 1 = inside the sender's group, 2 = left the group;
                // because groups are contiguous, reaching 2 ends the scan.
                int flag = 0;
                // Only checking acts; unchecking leaves the other boxes alone.
                if (((System.Windows.Forms.CheckBox)sender).Checked)
                {
                    foreach (System.Windows.Forms.Control one in this.pnlControl.Controls)
                    {
                        // Returns once the scan has passed the sender's group.
                        if (flag == 2) return;
                        if (one is System.Windows.Forms.CheckBox)
                        {
                            // Acts on every CheckBox with the same tzlbid, including those made
                            // for "checkbox" rows.
                            if (tzlbid == one.Tag.ToString().Split('|')[0])
                            {
                                // The sender itself is skipped, and the listed tzlbids allow
                                // several checked boxes, so nothing is unchecked for them.
                                if (one == (System.Windows.Forms.CheckBox)sender
                                     || (tzlbid == "3713" || tzlbid == "3732" || tzlbid == "3719" || tzlbid == "3734" || tzlbid == "3735" || tzlbid == "3741" || tzlbid == "3742" || tzlbid == "3743"))
                                {
                                    continue;
                                }
                                else
                                {
                                    // Unchecking raises that box's own handler, which returns
                                    // without effect because the box is no longer checked.
                                    if (((System.Windows.Forms.CheckBox)one).Checked) ((System.Windows.Forms.CheckBox)one).Checked = false;
                                    if (flag == 0) flag = 1;
                                }
                            }
                            else
                            {
                                // A box from another group seen after the sender's group marks the
                                // group as passed.
                                if (flag == 1) flag = 2;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "checkBox改变事件", MessageBoxIconX.ERROR);
            }
        }
        #endregion
    }
}
