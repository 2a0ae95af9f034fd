/*
 * Enters, edits and deletes health-education entries for the zyid00 passed in. Each entry is saved
 * as one BQ_BRTZXX row per ticked item or filled field, and all rows of an entry share one record
 * date and minute. On load, InitTreeView turns the category-6 configuration rows into a checkable
 * tree, and from the first "textbox" row onward into check boxes and text boxes in panelEx3. Type
 * "1" then pre-ticks defaults from RcyRecord.ini, while type "2" fills cmbList with existing
 * entries, and choosing one loads its rows back into the controls. btnOk_Click gathers every
 * ticked node and filled control, refuses a clash with another entry at the same minute, and for
 * edits deletes the old rows before inserting. The selected entry's lrr000, jlrq00 and jlsj00 are
 * set by cmbList_SelectedIndexChanged and read by save and delete.
 */
namespace Com.Obvivio.NursingStation.NursingRecord
{
    using Com.Obvivio.NursingStation.Common.Handler;
    using Com.Obvivio.NursingStation.Entity.Common;
    using Com.Obvivio.PubSystem.Common.Util;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public class FrmHealthEduEntry : Form
    {
        private Button btnCancle;
        private Button btnDelete;
        private Button btnOk;
        private Button btnUpdate;
        private IContainer components = null;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime;
        private ClininalNursingHandler handler = null;
        private ComboBoxEx cmbList;
        /// <summary>
        /// Given to selhs as its ReturnObject on load; selhs_OnValueChanged reads the ZWXM00 and
        /// YGBH00 values from it after a pick.
        /// </summary>
        private Hashtable HsHash = new Hashtable();
        private LabelX labelX1;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx pnlControl;
        private Medical.Control.DictionarySelector.SelectBox selhs;
        /// <summary>
        /// Copied into every saved row's Bz0000. In InitTreeView it decides which rehabilitation
        /// group is left out of the tree. It stays null when the four-argument constructor is used.
        /// </summary>
        private string tabtext;
        /// <summary>
        /// The text box that selhs writes its chosen name into. txt_KeyDown repoints it at
        /// whichever panelEx3 box opened the selector, so the initial instance is never shown.
        /// </summary>
        private TextBox txt = new TextBox();
        /// <summary>
        /// Comma-prefixed list of the tzlbid values InitTreeView placed in panelEx3, e.g.
        /// ",6032,6033". It is only used as a substring prefilter when loading an entry.
        /// </summary>
        private string tzlbids = "";
        /// <summary>
        /// "1" opens a blank new entry and "2" opens existing entries. The value is also passed as
        /// the action code to insertBqhlczrz after a save.
        /// </summary>
        private string type;
        private TreeView tvHealthNursing;
        /// <summary>
        /// Entry to preselect in type "2", written as date and time separated by one space; an
        /// empty string selects nothing.
        /// </summary>
        private string jlrqsj;
        /// <summary>
        /// Compared as a string against dttTime formatted yyyyMMdd, so it must use that same
        /// eight-digit form.
        /// </summary>
        private string ryrq00;
        private long zyid00;
        /// <summary>
        /// Entrant, date and minute of the entry selected in cmbList, parsed from its value. In
        /// type "1" only lrr000 is set, at save time, to the current user's number.
        /// </summary>
        private string lrr000;
        private string jlrq00;
        private string jlsj00;
        /// <summary>
        /// Employee number that is saved as Lrr000 for tzlbid 6029, 6030 and 6031 when BQ_HLDSSYYMC
        /// is BRILATRO. It is set by selhs_OnValueChanged or by loading an entry, and is null
        /// otherwise.
        /// </summary>
        private int? pjrbh0;
        /// <summary>
        /// Set to RcyRecord.ini on load; InitFirstDate reads it from the application startup
        /// folder.
        /// </summary>
        private string configureFile = "";

        /// <summary>
        /// Leaves tabtext null, so saved rows carry a null Bz0000 and InitTreeView handles the tab
        /// like any tab other than 神经康复.
        /// </summary>
        public FrmHealthEduEntry(long zyid00, string type, string jlrqsj, string ryrq00)
        {
            this.InitializeComponent();
            this.zyid00 = zyid00;
            this.type = type;
            this.jlrqsj = jlrqsj;
            this.ryrq00 = ryrq00;
            this.handler = new ClininalNursingHandler();
        }

        public FrmHealthEduEntry(long zyid00, string type, string jlrqsj, string ryrq00, string tabtext)
        {
            this.InitializeComponent();
            this.zyid00 = zyid00;
            this.type = type;
            this.jlrqsj = jlrqsj;
            this.ryrq00 = ryrq00;
            this.tabtext = tabtext;
            this.handler = new ClininalNursingHandler();
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "关闭按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the 全部 item that InitCmbList always puts first, and it stands for no
                // entry selected.
                if (this.cmbList.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择一条记录，进行删除", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Passes if the user holds function HS_FRONT_RCGL00_0024, or if the selected
                    // entry's lrr000 equals the current user's number.
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && (this.lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00())))
                    {
                        MessageBox.Show("您无删除该份病历权限", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // If bq_hlxgpz has any category-6 row whose sfyxxg is null or '0', only
                        // the entrant may delete, even a holder of the function above.
                        ArrayList config = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='6' and nvl(sfyxxg,'0')='0'", null, null, 0);
                        if (((config != null) && (config.Count > 0)) && (this.lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00())))
                        {
                            MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (MessageBox.Show("是否确定删除【" + this.cmbList.Text + "】记录？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                        {
                            // The delete key is category "6", zyid00, and the entry's stored
                            // jlrq00 and jlsj00, not whatever dttTime now shows.
                            com.obvivio.his.model.extdto.Bq_brtzxxExtDTO vo = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                            vo.Hldlb0 = "6";
                            vo.Zyid00 = new long?(this.zyid00);
                            vo.Jlrq00 = this.jlrq00;
                            vo.Jlsj00 = this.jlsj00;
                            this.handler.DeleteBrtzxxByHldlb0(vo);
                            MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Logged with action code "3" after the delete. The form closes only
                            // once both calls have returned without throwing.
                            this.handler.insertBqhlczrz(this.zyid00.ToString(), "6", "", "", "", "3", "删除宣教记录", "时间点：" + this.cmbList.Text);
                            base.Close();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList records = new ArrayList();
                com.obvivio.his.model.dto.Bq_brtzxxDTO dto = null;
                // Both sides are eight-digit year-month-day strings, so comparing them digit by
                // digit puts earlier days first. A record dated before ryrq00 is refused and
                // nothing is saved.
                if (this.dttTime.Value.ToString("yyyyMMdd").CompareTo(this.ryrq00) < 0)
                {
                    MessageBox.Show("记录日期不能早于病人入院日期，请重新选择", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    com.obvivio.his.model.extdto.Bq_brtzxxExtDTO vo = null;
                    // A new entry is credited to the current user. An edit keeps lrr000 parsed
                    // from the selected entry, so the original entrant stays on the rewritten
                    // rows.
                    if (this.type.Equals("1"))
                    {
                        this.lrr000 = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    }
                    else
                    {
                        if (MessageBox.Show("是否确定修改【" + this.cmbList.Text + "】记录？", "修改", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        // vo identifies the old entry by its stored date and minute, so it can
                        // still be removed after dttTime has been moved.
                        vo = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                        vo.Hldlb0 = "6";
                        vo.Zyid00 = new long?(this.zyid00);
                        vo.Jlrq00 = this.jlrq00;
                        vo.Jlsj00 = this.jlsj00;
                    }
                    // Only child nodes produce rows. Group nodes just pass their tick to their
                    // children through tvHealthNursing_AfterCheck.
                    foreach (TreeNode groupNode in this.tvHealthNursing.Nodes)
                    {
                        foreach (TreeNode childNode in groupNode.Nodes)
                        {
                            if (childNode.Checked)
                            {
                                dto = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                dto.Zyid00 = new long?(Convert.ToInt64(this.zyid00));
                                // The tag is "tzlbid|xmzyid" as InitTreeView built it: index 0
                                // feeds Tzlbid and index 1 feeds Xmzyid.
                                dto.Tzlbid = new int?(Convert.ToInt32(Convert.ToString(childNode.Tag).Split(new char[] { '|' })[0]));
                                dto.Jlrq00 = this.dttTime.Value.ToString("yyyyMMdd");
                                // Seconds are forced to 00, so an entry and the clash check work
                                // at minute precision. Lrrq00 and Lrsj00 keep dttTime's own date
                                // and seconds rather than the clock time.
                                dto.Jlsj00 = this.dttTime.Value.ToString("HH:mm:00");
                                dto.Lrr000 = new int?(Convert.ToInt32(this.lrr000));
                                dto.Lrrq00 = this.dttTime.Value.ToString("yyyyMMdd");
                                dto.Lrsj00 = this.dttTime.Value.ToString("HH:mm:ss");
                                // "1" marks a ticked item. Rows from panelEx3 text boxes carry the
                                // typed text instead.
                                dto.Tznr00 = "1";
                                dto.Xmzyid = Convert.ToString(Convert.ToString(childNode.Tag).Split(new char[] { '|' })[1]);
                                dto.Bz0000 = this.tabtext;
                                // Under this parameter, rows for tzlbid 6029, 6030 and 6031 store
                                // pjrbh0 in Lrr000 in place of the entrant.
                                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "BRILATRO")
                                {
                                    int? tzlbid = dto.Tzlbid;
                                    if (((tzlbid == 6029) || (tzlbid == 6030)) || (tzlbid == 6031))
                                    {
                                        dto.Lrr000 = this.pjrbh0;
                                    }
                                }
                                records.Add(dto);
                            }
                        }
                    }
                    // Labels are skipped. A check box counts when it is ticked, and a text box
                    // counts when its trimmed text is not empty.
                    foreach (Control control in this.panelEx3.Controls)
                    {
                        if (((control is CheckBox) && ((CheckBox)control).Checked) || ((control is TextBox) && (((TextBox)control).Text.Trim() != "")))
                        {
                            dto = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                            dto.Zyid00 = new long?(Convert.ToInt64(this.zyid00));
                            dto.Tzlbid = new int?(Convert.ToInt32(Convert.ToString(control.Tag).Split(new char[] { '|' })[0]));
                            dto.Jlrq00 = this.dttTime.Value.ToString("yyyyMMdd");
                            dto.Jlsj00 = this.dttTime.Value.ToString("HH:mm:00");
                            dto.Lrr000 = new int?(Convert.ToInt32(this.lrr000));
                            dto.Lrrq00 = this.dttTime.Value.ToString("yyyyMMdd");
                            dto.Lrsj00 = this.dttTime.Value.ToString("HH:mm:ss");
                            dto.Tznr00 = (control is CheckBox) ? "1" : ((TextBox)control).Text.Trim();
                            dto.Xmzyid = Convert.ToString(Convert.ToString(control.Tag).Split(new char[] { '|' })[1]);
                            dto.Bz0000 = this.tabtext;
                            records.Add(dto);
                        }
                    }
                    if ((records != null) && (records.Count > 0))
                    {
                        // Looks for any category-6 row of this zyid00 at the new date and minute.
                        ArrayList existing = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + this.zyid00 + " and jlrq00='" + this.dttTime.Value.ToString("yyyyMMdd") + "' and jlsj00 = '" + this.dttTime.Value.ToString("HH:mm:00") + "' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=6)", "", "", -1);
                        // A clash always blocks a new entry. It blocks an edit only if the date or
                        // minute changed, because an edit left at its own time finds the very rows
                        // it is about to replace. Moving an entry from 08:30 to 08:45 when 08:45
                        // already holds rows is refused.
                        if ((existing != null) && (existing.Count > 0) && ((vo == null) || !((this.dttTime.Value.ToString("yyyyMMdd") == this.jlrq00) && (this.dttTime.Value.ToString("HH:mm:00") == this.jlsj00))))
                        {
                            MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        // The old rows are removed first, so that an edit keeping its time does
                        // not leave them beside the rows that replace them.
                        if (vo != null)
                        {
                            this.handler.DeleteBrtzxxByHldlb0(vo);
                        }
                        this.handler.InsertBrtzxx(records);
                    }
                    else if (vo != null)
                    {
                        this.handler.DeleteBrtzxxByHldlb0(vo);
                    }
                    MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The log detail joins date and time with no separator, e.g. yyyyMMddHH:mm:ss.
                    // Edits also record the old cmbList text as the original time.
                    this.handler.insertBqhlczrz(this.zyid00.ToString(), "6", "", "", "", this.type, this.type.Equals("1") ? "新增宣教记录" : "修改宣教记录", this.type.Equals("1") ? ("时间点：" + this.dttTime.Value.ToString("yyyyMMdd") + this.dttTime.Value.ToString("HH:mm:ss")) : ("原时间：" + this.cmbList.Text + "现时间：" + this.dttTime.Value.ToString("yyyyMMdd") + this.dttTime.Value.ToString("HH:mm:ss")));
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the 全部 item and stands for no selection.
                if (this.cmbList.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择一条记录，进行修改", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Same two-stage permission check as btnDelete_Click: first the function or
                    // own-record test, then the bq_hlxgpz rule.
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && (this.lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00())))
                    {
                        MessageBox.Show("您无修改该份病历权限", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        ArrayList config = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='6' and nvl(sfyxxg,'0')='0'", null, null, 0);
                        if (((config != null) && (config.Count > 0)) && (this.lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00())))
                        {
                            MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (MessageBox.Show("是否确定修改【" + this.cmbList.Text + "】记录？", "修改", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                        {
                            // Enables saving and the tree while disabling update and delete, so
                            // the form waits for btnOk_Click to finish the change.
                            this.btnOk.Enabled = true;
                            this.btnUpdate.Enabled = false;
                            this.btnDelete.Enabled = false;
                            this.tvHealthNursing.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears every panelEx3 input first, so values from the previously selected entry
                // do not carry over.
                foreach (Control control in this.panelEx3.Controls)
                {
                    if (control is TextBox)
                    {
                        ((TextBox)control).Text = "";
                    }
                    else if (control is CheckBox)
                    {
                        ((CheckBox)control).Checked = false;
                    }
                }
                // The 全部 item locks the form and unticks everything. Unticking a group also
                // unticks its children through AfterCheck.
                if (this.cmbList.SelectedIndex == 0)
                {
                    this.tvHealthNursing.Enabled = false;
                    this.panelEx3.Enabled = false;
                    foreach (TreeNode groupNode in this.tvHealthNursing.Nodes)
                    {
                        groupNode.Checked = false;
                        foreach (TreeNode childNode in groupNode.Nodes)
                        {
                            childNode.Checked = false;
                        }
                    }
                    this.pnlControl.Enabled = false;
                }
                else
                {
                    // Child ticks are reset before loading. Group ticks are left alone, and
                    // ticking children below does not tick their group.
                    this.pnlControl.Enabled = true;
                    foreach (TreeNode groupNode in this.tvHealthNursing.Nodes)
                    {
                        foreach (TreeNode childNode in groupNode.Nodes)
                        {
                            childNode.Checked = false;
                        }
                    }
                    // The value is "lrr000_jlrq00_jlsj00" as InitCmbList built it: an employee
                    // number, an eight-digit date and a time such as "08:30:00".
                    string[] parts = Convert.ToString(this.cmbList.SelectedValue).Split(new char[] { '_' });
                    this.lrr000 = parts[0];
                    this.jlrq00 = parts[1];
                    this.jlsj00 = parts[2];
                    // Rebuilds "yyyy-MM-dd HH:mm:ss" by cutting the eight-digit date 4/2/2 and
                    // appending jlsj00, then parses the result into dttTime.
                    this.dttTime.Value = Convert.ToDateTime((((this.jlrq00.Substring(0, 4) + "-") + this.jlrq00.Substring(4, 2) + "-") + this.jlrq00.Substring(6, 2)) + " " + this.jlsj00);
                    // Loads every category-6 row of this zyid00 at the entry's date and time. A
                    // row ticks the child whose tag's tzlbid equals its own, but only when its
                    // Tznr00 is "1".
                    ArrayList records = this.handler.GetBrtzxx("6", this.zyid00, parts[1], parts[2]);
                    for (int i = 0; i < records.Count; i++)
                    {
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO dto = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)records[i];
                        foreach (TreeNode groupNode in this.tvHealthNursing.Nodes)
                        {
                            foreach (TreeNode childNode in groupNode.Nodes)
                            {
                                if ((dto.Tzlbid.ToString().Trim() == childNode.Tag.ToString().Split(new char[] { '|' })[0]) && (dto.Tznr00.Trim() == "1"))
                                {
                                    childNode.Checked = true;
                                }
                                // Under BRILATRO, the Lrr000 of a 6029–6031 row is kept in pjrbh0,
                                // so a later save writes the same value back.
                                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "BRILATRO")
                                {
                                    int? tzlbid = dto.Tzlbid;
                                    if (((tzlbid == 6029) || (tzlbid == 6030)) || (tzlbid == 6031))
                                    {
                                        this.pjrbh0 = dto.Lrr000;
                                    }
                                }
                            }
                        }
                        // The substring test on tzlbids is only a prefilter. The loop below needs
                        // both tzlbid and xmzyid to equal the control's tag parts exactly.
                        if (this.tzlbids.Contains(dto.Tzlbid.ToString()))
                        {
                            foreach (Control control in this.panelEx3.Controls)
                            {
                                if (((control is TextBox) || (control is CheckBox)) && (dto.Tzlbid.ToString().Trim() == control.Tag.ToString().Split(new char[] { '|' })[0]) && (dto.Xmzyid.ToString().Trim() == control.Tag.ToString().Split(new char[] { '|' })[1]))
                                {
                                    if (control is TextBox)
                                    {
                                        ((TextBox)control).Text = dto.Tznr00;
                                    }
                                    else if (control is CheckBox)
                                    {
                                        ((CheckBox)control).Checked = true;
                                    }
                                }
                            }
                        }
                    }
                    // Without function HS_FRONT_RCGL00_0024, only the entry's entrant may change
                    // its ticks and fields. pnlControl stays enabled in every case.
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                    {
                        if (this.lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                        {
                            this.tvHealthNursing.Enabled = false;
                            this.panelEx3.Enabled = false;
                        }
                        else
                        {
                            this.tvHealthNursing.Enabled = true;
                            this.panelEx3.Enabled = true;
                        }
                    }
                    else
                    {
                        this.tvHealthNursing.Enabled = true;
                        this.panelEx3.Enabled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "列表改变事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmHealthEduEntry_Load(object sender, EventArgs e)
        {
            try
            {
                this.configureFile = "RcyRecord.ini";
                // selhs writes its chosen row into HsHash, which selhs_OnValueChanged then reads.
                this.selhs.ReturnObject = this.HsHash;
                // Limits the selector to rows whose XTDM00 is MC and whose BMBH00 is the login
                // department.
                this.selhs.Setting.WhereClause = "UPPER(XTDM00) ='MC' AND BMBH00 = " + Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                this.dttTime.Value = DateTime.Now;
                // Must run before InitFirstDate and before any cmbList selection, because both
                // look up the nodes and panelEx3 controls it creates.
                this.InitTreeView();
                if (this.type.Equals("1"))
                {
                    this.btnUpdate.Visible = false;
                    this.btnDelete.Visible = false;
                    this.InitFirstDate();
                }
                if (this.type.Equals("2"))
                {
                    // InitCmbList reattaches cmbList_SelectedIndexChanged, so setting
                    // SelectedValue below loads that entry straight away.
                    this.InitCmbList();
                    // Everything stays locked until an item other than 全部 is chosen.
                    this.tvHealthNursing.Enabled = false;
                    this.pnlControl.Enabled = false;
                    this.btnUpdate.Visible = false;
                    // jlrqsj is split at its space, and both halves must occur in an item's value.
                    // The loop does not stop at a match, so the last matching item wins. A value
                    // with no space throws, and the catch reports it.
                    if (this.jlrqsj != "")
                    {
                        foreach (NameValueEntity entity in (ArrayList)this.cmbList.DataSource)
                        {
                            if (Convert.ToString(entity.Value).Contains(this.jlrqsj.Split(new char[] { ' ' })[0]) && Convert.ToString(entity.Value).Contains(this.jlrqsj.Split(new char[] { ' ' })[1]))
                            {
                                this.cmbList.SelectedValue = Convert.ToString(entity.Value);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "页面加载事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void InitCmbList()
        {
            try
            {
                ArrayList healthList = this.handler.GetHealthList("6", this.zyid00);
                ArrayList items = new ArrayList();
                // Index 0 is always 全部, which the handlers treat as no selection.
                NameValueEntity entity = new NameValueEntity();
                entity.Name = "全部";
                entity.Value = "全部";
                items.Add(entity);
                for (int i = 0; i < healthList.Count; i++)
                {
                    com.obvivio.his.model.extdto.Bq_brtzxxExtDTO dto = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)healthList[i];
                    // Under BRILATRO, an entry is left out of the list when rows with tzlbid
                    // 6029–6031 exist for the same date, time and lrr000.
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "BRILATRO")
                    {
                        ArrayList signed = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("tznr00", "tznr00", "bq_brtzxx", "where zyid00=" + this.zyid00 + " and tzlbid in (6029,6030,6031) and jlrq00='" + dto.Jlrq00 + "' and jlsj00='" + dto.Jlsj00 + "' and lrr000=" + dto.Lrr000, null, null, 0);
                        if ((signed != null) && (signed.Count > 0))
                        {
                            continue;
                        }
                    }
                    entity = new NameValueEntity();
                    // Name shows Lrrxm0 while Value carries Lrr000, so the selection handler can
                    // parse entrant, date and time from Value alone.
                    entity.Name = dto.Lrrxm0 + "_" + dto.Jlrq00 + "_" + dto.Jlsj00;
                    entity.Value = dto.Lrr000 + "_" + dto.Jlrq00 + "_" + dto.Jlsj00;
                    items.Add(entity);
                }
                // Detached while binding, so assigning DataSource does not run the handler and
                // load an entry before the items are set.
                this.cmbList.SelectedIndexChanged -= new EventHandler(this.cmbList_SelectedIndexChanged);
                this.cmbList.DataSource = items;
                this.cmbList.ValueMember = "Value";
                this.cmbList.DisplayMember = "Name";
                this.cmbList.SelectedIndexChanged += new EventHandler(this.cmbList_SelectedIndexChanged);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "宣教列表绑定数据", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void InitFirstDate()
        {
            try
            {
                // ReadValue returns "" for a missing key, and that splits to one empty element,
                // which the empty-string checks below skip.
                string checkValue = this.ReadValue("InitDate", "check", this.configureFile);
                string[] texts = this.ReadValue("InitDate", "text", this.configureFile).Split(new char[] { ',' });
                string[] values = this.ReadValue("InitDate", "value", this.configureFile).Split(new char[] { ',' });
                // check lists tags for nodes and check boxes to tick. text and value are parallel
                // lists where values[j] fills the box matched by texts[j], so value needs at least
                // as many items as text.
                string[] checks = checkValue.Split(new char[] { ',' });
                foreach (TreeNode groupNode in this.tvHealthNursing.Nodes)
                {
                    foreach (TreeNode childNode in groupNode.Nodes)
                    {
                        // A trailing | is appended so that an item e matches as the substring
                        // "e|". With tag "6010|12", both "6010" and "12" match, as would any item
                        // that ends either field.
                        string nodeTag = Convert.ToString(childNode.Tag) + "|";
                        for (int i = 0; i < checks.Length; i++)
                        {
                            if ((checks[i] != "") && nodeTag.Contains(checks[i] + "|"))
                            {
                                childNode.Checked = true;
                            }
                        }
                    }
                }
                // panelEx3 is made visible only when InitTreeView found a textbox row, so text
                // defaults apply only then.
                if (this.panelEx3.Visible)
                {
                    foreach (Control control in this.panelEx3.Controls)
                    {
                        string controlTag = Convert.ToString(control.Tag) + "|";
                        if (control is TextBox)
                        {
                            for (int j = 0; j < texts.Length; j++)
                            {
                                if ((texts[j] != "") && controlTag.Contains(texts[j] + "|"))
                                {
                                    ((TextBox)control).Text = values[j];
                                }
                            }
                        }
                        else if (control is CheckBox)
                        {
                            for (int k = 0; k < checks.Length; k++)
                            {
                                if ((checks[k] != "") && controlTag.Contains(checks[k] + "|"))
                                {
                                    ((CheckBox)control).Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "默认数据设置", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// panelEx3 and selhs start hidden: InitTreeView shows panelEx3, and txt_KeyDown shows
        /// selhs. dttTime edits in the yyyy-MM-dd HH:mm:ss format that cmbList_SelectedIndexChanged
        /// rebuilds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHealthEduEntry));
            this.pnlControl = new PanelEx();
            this.panelEx1 = new PanelEx();
            this.tvHealthNursing = new TreeView();
            this.panelEx3 = new PanelEx();
            this.btnDelete = new Button();
            this.btnUpdate = new Button();
            this.btnCancle = new Button();
            this.btnOk = new Button();
            this.panelEx2 = new PanelEx();
            this.dttTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbList = new ComboBoxEx();
            this.labelX1 = new LabelX();
            this.selhs = new Medical.Control.DictionarySelector.SelectBox();
            this.pnlControl.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).BeginInit();
            base.SuspendLayout();
            this.pnlControl.AutoScroll = true;
            this.pnlControl.CanvasColor = SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.Controls.Add(this.panelEx1);
            this.pnlControl.Controls.Add(this.btnDelete);
            this.pnlControl.Controls.Add(this.btnUpdate);
            this.pnlControl.Controls.Add(this.btnCancle);
            this.pnlControl.Controls.Add(this.btnOk);
            this.pnlControl.DialogResult = DialogResult.None;
            this.pnlControl.Dock = DockStyle.Fill;
            this.pnlControl.Location = new Point(0, 0x22);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new Size(0x1f0, 0x189);
            this.pnlControl.Style.Alignment = StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.pnlControl.Style.Border = eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = DashStyle.Solid;
            this.pnlControl.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.pnlControl.Style.CornerType = eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseDown.Alignment = StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseDown.Border = eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.pnlControl.StyleMouseDown.CornerType = eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseOver.Alignment = StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseOver.Border = eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.pnlControl.StyleMouseOver.CornerType = eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 8;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.tvHealthNursing);
            this.panelEx1.Controls.Add(this.panelEx3);
            this.panelEx1.DialogResult = DialogResult.None;
            this.panelEx1.Dock = DockStyle.Left;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x193, 0x189);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 11;
            this.panelEx1.Text = "panelEx1";
            this.tvHealthNursing.CheckBoxes = true;
            this.tvHealthNursing.Dock = DockStyle.Fill;
            this.tvHealthNursing.Location = new Point(0, 0);
            this.tvHealthNursing.Name = "tvHealthNursing";
            this.tvHealthNursing.Size = new Size(0x193, 0x157);
            this.tvHealthNursing.TabIndex = 6;
            this.tvHealthNursing.AfterCheck += new TreeViewEventHandler(this.tvHealthNursing_AfterCheck);
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.selhs);
            this.panelEx3.DialogResult = DialogResult.None;
            this.panelEx3.Dock = DockStyle.Bottom;
            this.panelEx3.Location = new Point(0, 0x157);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(0x193, 0x32);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = DashStyle.Solid;
            this.panelEx3.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx3.Style.CornerType = eCornerType.Square;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.LineAlignment = StringAlignment.Center;
            this.panelEx3.Style.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseDown.Alignment = StringAlignment.Near;
            this.panelEx3.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx3.StyleMouseDown.Border = eBorderType.None;
            this.panelEx3.StyleMouseDown.BorderDashStyle = DashStyle.Solid;
            this.panelEx3.StyleMouseDown.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx3.StyleMouseDown.CornerType = eCornerType.Square;
            this.panelEx3.StyleMouseDown.LineAlignment = StringAlignment.Center;
            this.panelEx3.StyleMouseDown.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseOver.Alignment = StringAlignment.Near;
            this.panelEx3.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx3.StyleMouseOver.Border = eBorderType.None;
            this.panelEx3.StyleMouseOver.BorderDashStyle = DashStyle.Solid;
            this.panelEx3.StyleMouseOver.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx3.StyleMouseOver.CornerType = eCornerType.Square;
            this.panelEx3.StyleMouseOver.LineAlignment = StringAlignment.Center;
            this.panelEx3.StyleMouseOver.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx3.TabIndex = 7;
            this.panelEx3.Visible = false;
            this.btnDelete.Location = new Point(0x199, 0xc8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x4b, 0x17);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "删  除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnUpdate.Location = new Point(0x199, 0x4f);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(0x4b, 0x17);
            this.btnUpdate.TabIndex = 9;
            this.btnUpdate.Text = "修  改";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnCancle.Location = new Point(0x199, 0x9a);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new Size(0x4b, 0x17);
            this.btnCancle.TabIndex = 8;
            this.btnCancle.Text = "关  闭";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new EventHandler(this.btnCancle_Click);
            this.btnOk.Location = new Point(0x199, 0x7d);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "保  存";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dttTime);
            this.panelEx2.Controls.Add(this.cmbList);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.DialogResult = DialogResult.None;
            this.panelEx2.Dock = DockStyle.Top;
            this.panelEx2.Location = new Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(0x1f0, 0x22);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = DashStyle.Solid;
            this.panelEx2.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx2.Style.CornerType = eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseDown.Alignment = StringAlignment.Near;
            this.panelEx2.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseDown.Border = eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx2.StyleMouseDown.CornerType = eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseOver.Alignment = StringAlignment.Near;
            this.panelEx2.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseOver.Border = eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.panelEx2.StyleMouseOver.CornerType = eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 10;
            this.dttTime.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.dttTime.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.dttTime.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dttTime.BackgroundStyle.CornerType = eCornerType.Square;
            this.dttTime.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.dttTime.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.dttTime.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.dttTime.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.ButtonClear.Shortcut = eShortcut.None;
            this.dttTime.ButtonCustom.Shortcut = eShortcut.None;
            this.dttTime.ButtonCustom2.Shortcut = eShortcut.None;
            this.dttTime.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dttTime.ButtonDropDown.Visible = true;
            this.dttTime.ButtonFreeText.Shortcut = eShortcut.None;
            this.dttTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dttTime.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Tab | DevComponents.Editors.eInputFieldNavigation.Arrows | DevComponents.Editors.eInputFieldNavigation.Enter;
            this.dttTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dttTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dttTime.Location = new Point(0x114, 5);
            this.dttTime.MonthCalendar.AccessibleRole = AccessibleRole.Grouping;
            this.dttTime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dttTime.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.ClearButtonVisible = true;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderRight = eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.DisplayMonth = new DateTime(0x7de, 11, 1, 0, 0, 0, 0);
            this.dttTime.MonthCalendar.FirstDayOfWeek = DayOfWeek.Sunday;
            this.dttTime.MonthCalendar.ItemAlignment = eItemAlignment.Near;
            this.dttTime.MonthCalendar.MarkedDates = new DateTime[0];
            this.dttTime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderRight = eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderTop = eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.TodayButtonVisible = true;
            this.dttTime.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dttTime.MonthCalendar.WeekOfYearRule = CalendarWeekRule.FirstDay;
            this.dttTime.Name = "dttTime";
            this.dttTime.RenderMode = eRenderMode.Instance;
            this.dttTime.Size = new Size(0xc7, 0x15);
            this.dttTime.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dttTime.TabIndex = 4;
            this.dttTime.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            this.cmbList.DisplayMember = "Text";
            this.cmbList.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbList.FormattingEnabled = true;
            this.cmbList.ItemHeight = 0xf;
            this.cmbList.Location = new Point(0x3e, 5);
            this.cmbList.Name = "cmbList";
            this.cmbList.Size = new Size(0xb7, 0x15);
            this.cmbList.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cmbList.TabIndex = 3;
            this.cmbList.WatermarkBehavior = eWatermarkBehavior.HideOnFocus;
            this.labelX1.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom;
            this.labelX1.BorderType = eBorderType.None;
            this.labelX1.ImagePosition = eImagePosition.Left;
            this.labelX1.Location = new Point(6, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = eRenderMode.Instance;
            this.labelX1.Size = new Size(0x4b, 0x17);
            this.labelX1.Style = eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "宣教记录：";
            this.labelX1.TextAlignment = StringAlignment.Near;
            this.labelX1.TextLineAlignment = StringAlignment.Center;
            this.labelX1.TextOrientation = eOrientation.Horizontal;
            this.selhs.GlobalDataSet = null;
            this.selhs.Location = new Point(0x98, 15);
            this.selhs.Name = "selhs";
            this.selhs.ReturnObject = null;
            Medical.Control.DictionarySelector.SelectSettingEntity entity = new Medical.Control.DictionarySelector.SelectSettingEntity();
            entity.BlnTree = false;
            entity.BlobField = "";
            entity.ColorField = "";
            entity.CTableName = "";
            entity.Displayname = "";
            entity.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList"));
            entity.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList1"));
            entity.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList2"));
            entity.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList3"));
            entity.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList4"));
            entity.GlobalDataSet = null;
            entity.Id = 0;
            entity.IdField = "";
            entity.KeepConn = false;
            entity.Name = null;
            entity.NameField = "ZWXM00";
            entity.OrderClause = "";
            entity.PageCount = "";
            entity.PageFlag = false;
            entity.Remark = null;
            entity.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity1.SelectFieldList"));
            entity.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity1.SelectFieldList1"));
            entity.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity1.SelectFieldList2"));
            entity.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity1.SelectFieldList3"));
            entity.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.否;
            entity.SelectorSize = new Size(412, 0x12a);
            entity.SmallForm = true;
            entity.SortNumber = 0;
            entity.TableName = "VW_BQ_ZGYS_YDHL";
            entity.Top = "";
            entity.TreeCTableName = null;
            entity.TreeLevelChildField = null;
            entity.TreeLevelField = null;
            entity.TreeLevelNumber = 0;
            entity.TreeLevelParentField = null;
            entity.TreeLevelType = null;
            entity.TreeMatchField = null;
            entity.TreeMatchFieldType = null;
            entity.TreeMatchType = null;
            entity.TreeNameField = null;
            entity.TreeOrderClause = null;
            entity.TreeTableName = null;
            entity.TreeValueField = null;
            entity.TreeWhereClause = null;
            entity.WhereClause = "";
            this.selhs.Setting = entity;
            this.selhs.Size = new Size(0x63, 0x15);
            this.selhs.TabIndex = 0x19;
            this.selhs.Visible = false;
            this.selhs.OnValueChanged += new EventHandler(this.selhs_OnValueChanged);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f0, 0x1ab);
            base.Controls.Add(this.pnlControl);
            base.Controls.Add(this.panelEx2);
            base.Name = "FrmHealthEduEntry";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "健康教育单录入";
            base.Load += new EventHandler(this.FrmHealthEduEntry_Load);
            this.pnlControl.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).EndInit();
            base.ResumeLayout(false);
        }

        private void InitTreeView()
        {
            try
            {
                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO vo = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                // Consecutive rows sharing an Xmlbid form one group. If rows of one Xmlbid are not
                // adjacent, that group shows up as several nodes.
                ArrayList hlblpzList = this.handler.GetHlblpzList("6", "");
                bool hasExtraControls = false;
                int extraStart = 0;
                int lastXmlbid = 0;
                // Starts as an empty node, which is never added while i is 0.
                TreeNode groupNode = new TreeNode();
                for (int i = 0; i < hlblpzList.Count; i++)
                {
                    vo = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)hlblpzList[i];
                    // The first textbox row ends the tree part. That row and every later row
                    // become panelEx3 controls, whatever their kind.
                    if ((vo.Kjbm00 != null) && (vo.Kjbm00 == "textbox"))
                    {
                        extraStart = i;
                        hasExtraControls = true;
                        break;
                    }
                    int? xmlbid = vo.Xmlbid;
                    // A null Xmlbid always starts a new group.
                    if ((xmlbid.GetValueOrDefault() != lastXmlbid) || !xmlbid.HasValue)
                    {
                        // The finished group is added when the next one begins. Under tab 神经康复 the
                        // group named 康复指导（骨伤康复） is dropped; under any other tab, including null,
                        // the group named 康复指导（神经康复） is dropped.
                        if (i != 0)
                        {
                            if (this.tabtext == "神经康复")
                            {
                                if (groupNode.Text != "康复指导（骨伤康复）")
                                {
                                    this.tvHealthNursing.Nodes.Add(groupNode);
                                }
                            }
                            else if (groupNode.Text != "康复指导（神经康复）")
                            {
                                this.tvHealthNursing.Nodes.Add(groupNode);
                            }
                        }
                        groupNode = new TreeNode();
                        groupNode.Text = vo.Xmlbmc;
                        lastXmlbid = Convert.ToInt32(vo.Xmlbid);
                    }
                    TreeNode childNode = new TreeNode();
                    childNode.Text = vo.Tzlbmc;
                    // An item whose name contains 其他 shows instead the first BTNR00 title stored
                    // in BQ_BRHLBT for its tzlbid and this zyid00, if one exists.
                    if (vo.Tzlbmc.IndexOf("其他") >= 0)
                    {
                        ArrayList titles = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " WHERE TZLBID=" + vo.Tzlbid + " AND ZYID00=" + Convert.ToString(this.zyid00), null, null, -1);
                        if ((titles != null) && (titles.Count > 0))
                        {
                            childNode.Text = ((NameValueEntity)titles[0]).Value.ToString();
                        }
                    }
                    // The "tzlbid|xmzyid" tag is what saving, loading and the INI defaults split
                    // or match on.
                    childNode.Tag = Convert.ToString(vo.Tzlbid) + "|" + Convert.ToString(vo.Xmzyid);
                    groupNode.Nodes.Add(childNode);
                }
                // The last group is added here without the tab filter, and only if it has
                // children. A list that begins with a textbox row therefore adds no empty node.
                if (groupNode.Nodes.Count > 0)
                {
                    this.tvHealthNursing.Nodes.Add(groupNode);
                }
                this.tvHealthNursing.ExpandAll();
                if (hasExtraControls)
                {
                    this.panelEx3.Visible = true;
                    // Controls flow left to right from (5,3). When x passes the panel width minus
                    // 30, a new row starts 21 pixels lower.
                    int x = 5;
                    int y = 3;
                    for (int j = extraStart; j < hlblpzList.Count; j++)
                    {
                        if (x > (this.panelEx3.Width - 30))
                        {
                            x = 5;
                            y += 0x15;
                        }
                        vo = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)hlblpzList[j];
                        // Every row from extraStart onward is recorded here, including kinds that
                        // create no control.
                        this.tzlbids = this.tzlbids + "," + vo.Tzlbid;
                        if ((vo.Kjbm00 != null) && (vo.Kjbm00 == "textbox"))
                        {
                            Label label = new Label();
                            label.AutoSize = true;
                            label.Text = vo.Tzlbmc;
                            label.Location = new Point(x, y);
                            // The label gets a fixed 70-pixel slot and the text box follows it.
                            // For example, at x 5 the label sits at 5, the box at 75, and x then
                            // advances by the box width.
                            x += 70;
                            TextBox textBox = new TextBox();
                            textBox.Tag = Convert.ToString(vo.Tzlbid) + "|" + Convert.ToString(vo.Xmzyid);
                            textBox.Location = new Point(x, y);
                            x += textBox.Size.Width;
                            // Only text boxes get txt_KeyDown, which opens selhs for tag 6032
                            // under BRILATRO.
                            textBox.KeyDown += new KeyEventHandler(this.txt_KeyDown);
                            this.panelEx3.Controls.Add(label);
                            this.panelEx3.Controls.Add(textBox);
                        }
                        else if ((vo.Kjbm00 != null) && (vo.Kjbm00 == "checkbox"))
                        {
                            CheckBox checkBox = new CheckBox();
                            checkBox.Tag = Convert.ToString(vo.Tzlbid) + "|" + Convert.ToString(vo.Xmzyid);
                            checkBox.AutoSize = true;
                            checkBox.Text = vo.Tzlbmc;
                            // Check boxes are drawn 15 pixels right of x, but x advances only by
                            // their width.
                            checkBox.Location = new Point(x + 15, y);
                            x += checkBox.Size.Width;
                            this.panelEx3.Controls.Add(checkBox);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "宣教树绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Win32 INI reader that ReadValue calls.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Puts the chosen ZWXM00 into the text box that opened the selector and the chosen YGBH00
        /// into pjrbh0, then moves the caret to the end.
        /// </summary>
        private void selhs_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txt.Text = Convert.ToString(this.selhs.ReturnObject["ZWXM00"]);
                this.pjrbh0 = new int?(Convert.ToInt32(this.selhs.ReturnObject["YGBH00"]));
                this.txt.Select(this.txt.Text.Length, 0);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, exception.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Ticking or unticking a group copies its state to every child. Each child change
        /// re-enters this handler at level 1, where nothing more happens.
        /// </summary>
        private void tvHealthNursing_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Level == 0)
                {
                    foreach (TreeNode node in e.Node.Nodes)
                    {
                        node.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "宣教树选择改变事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key in a text box whose tag contains "6032|" opens the selector when
                // BQ_HLDSSYYMC is BRILATRO; the key itself still reaches the box.
                if ((SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "BRILATRO") && Convert.ToString(((TextBox)sender).Tag).Contains("6032|"))
                {
                    this.selhs.Visible = true;
                    this.selhs.txtSelectBox.Text = "";
                    this.selhs.txtSelectBox_DoubleClick(null, null);
                    // Remembers the box for selhs_OnValueChanged and moves selhs onto it. Both are
                    // children of panelEx3, so the same coordinates apply.
                    this.txt = (TextBox)sender;
                    this.selhs.Location = new Point(this.txt.Location.X, this.txt.Location.Y);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Reads one key from a section of the named INI file in the startup folder. A missing file
        /// or key yields "", and the 255-character buffer caps a value at 254 characters.
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            string filePath = System.Windows.Forms.Application.StartupPath + @"\" + ininame;
            StringBuilder retVal = new StringBuilder(0xff);
            GetPrivateProfileString(section, key, "", retVal, 0xff, filePath);
            return retVal.ToString();
        }

    }
}
