/*
 * Maintains title entries in the BQ_BRHLBT table for one patient (zyid00), limited to the
 * categories in tzlbids. The category combo drives currTzlbid, and every save, delete or selection
 * change re-reads the grid through BindDgvList. One constructor takes a page list and saves one
 * row per page in a chosen range; the other hides the page controls and saves a single row with no
 * page through btnSave1. Titles can be typed, picked from a dictionary popup opened with Space, or
 * copied from a grid row by double-click.
 */
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmNursingTitle : Form
    {
        /// <summary>
        /// Reads and writes title rows; BqBrhlbtWh takes a DTO whose Opflag chooses the action: "1"
        /// inserts in both save paths and "3" deletes by Id0000.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Passed to selXmzy as its ReturnObject, so selXmzy_OnValueChanged reads the picked entry
        /// from this table under the key "VALUE0".
        /// </summary>
        private Hashtable zyht = null;
        /// <summary>
        /// Page choices for the two page combos; BindCmbYzlb casts every item to NameValueEntity,
        /// so any other item type throws there. Null in the two-argument constructor.
        /// </summary>
        private ArrayList pageNoHt;
        /// <summary>
        /// Category ids that are pasted verbatim into SQL "in(...)" clauses, so it must already be
        /// a comma-separated id list.
        /// </summary>
        private string tzlbids;
        private long zyid00;
        /// <summary>
        /// Id of the selected category, or "" when the placeholder at index 0 is selected, which
        /// makes BindDgvList query every category in tzlbids.
        /// </summary>
        private string currTzlbid;
        /// <summary>
        /// Single-row mode: the page range controls are hidden and btnSave1 takes btnSave's place
        /// and position, so saved rows get no page number.
        /// </summary>
        public FrmNursingTitle(long zyid00,string tzlbids)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            this.tzlbids = tzlbids;
            handler = new ClininalNursingHandler();
            // Columns are declared in the designer with DataPropertyName set, so auto-generation
            // is off to keep extra DTO properties out of the grid.
            this.dgvList.ReadOnly = true;            
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AutoGenerateColumns = false;
            zyht = new Hashtable();
            selXmzy.ReturnObject = zyht;
            this.labelX4.Visible = false;
            this.labelX5.Visible = false;
            this.cmbYm.Visible = false;
            this.cmbJzym.Visible = false;
            this.btnSave.Visible = false;
            this.btnSave1.Visible = true;
            this.btnSave1.Location = this.btnSave.Location;
        }
        /// <summary>
        /// Page-range mode: keeps btnSave and the start/end page combos visible, with pageNoHt as
        /// their items.
        /// </summary>
        public FrmNursingTitle(long zyid00, string tzlbids,ArrayList pageNoHt)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            this.tzlbids = tzlbids;
            this.pageNoHt = pageNoHt;
            handler = new ClininalNursingHandler();
            this.dgvList.ReadOnly = true;
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AutoGenerateColumns = false;
            zyht = new Hashtable();
            selXmzy.ReturnObject = zyht;
        }
        private void FrmNursingTitle_Load(object sender, EventArgs e)
        {
            try
            {
                // Default record time for new rows; both save paths format this value into the
                // date and time fields.
                this.dttTime.Value = System.DateTime.Now;
                // Must run before BindDgvList, because binding the category combo is what sets
                // currTzlbid.
                this.BindCmbYzlb();
                this.BindDgvList();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "页面加载事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        private void BindCmbYzlb()
        {
            try
            {
                // The list starts with a "请选择" placeholder, which is why index 0 is treated as
                // "nothing chosen" throughout the form.
                ArrayList list = CommonHandler.getComboxList("TZLBMC", "TZLBID", "BQ_TZLB00 a", " where tzlbid in(" + this.tzlbids +")", "请选择", "请选择", 0);
                if (list != null && list.Count > 0) 
                {
                    // The handler is detached while DataSource, ValueMember and DisplayMember are
                    // set, so binding does not fire it half-configured; it is then called once by
                    // hand to set currTzlbid and fill the grid.
                    this.cmbList.SelectedIndexChanged -=new EventHandler(cmbList_SelectedIndexChanged);
                    this.cmbList.DataSource = list;
                    this.cmbList.ValueMember = "Value";
                    this.cmbList.DisplayMember = "Name";
                    this.cmbList.SelectedIndexChanged += new EventHandler(cmbList_SelectedIndexChanged);
                    this.cmbList_SelectedIndexChanged(null,null);
                }
                if (pageNoHt != null) 
                {
                    this.cmbYm.DataSource = pageNoHt;
                    this.cmbYm.ValueMember = "Value";
                    this.cmbYm.DisplayMember = "Name";
                    // Attached only after binding, so filling cmbYm does not push an index into
                    // cmbJzym before cmbJzym has items.
                    this.cmbYm.SelectedIndexChanged += new EventHandler(cmbYm_SelectedIndexChanged);
                    // cmbJzym gets its own list holding the same entries: two combos bound to one
                    // list share a currency manager in WinForms and would always show the same
                    // selection, so the end page could not differ from the start page.
                    ArrayList list2 = new ArrayList();
                    for (int i = 0; i < pageNoHt.Count; i++)
                    {
                        NameValueEntity nv = (NameValueEntity)pageNoHt[i];
                        list2.Add(nv);
                    }
                    this.cmbJzym.DataSource = list2;
                    this.cmbJzym.ValueMember = "Value";
                    this.cmbJzym.DisplayMember = "Name";
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "下拉框绑定事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        private void BindDgvList() 
        {
            try
            {
                ArrayList list = new ArrayList();
                // For example, with the placeholder selected currTzlbid is "" and the query uses
                // the whole tzlbids list; otherwise only the chosen category is read.
                if (this.currTzlbid != "")
                    list = handler.GetBqbrhlbtList(this.zyid00, this.currTzlbid);
                else
                    list = handler.GetBqbrhlbtList(this.zyid00, this.tzlbids);
                this.dgvList.DataSource = list;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "列表绑定事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // These three categories are matched by their display text and refused here.
                if (cmbList.Text == "手术名称" || cmbList.Text == "麻醉方式" || cmbList.Text == "返回病房时间")
                {
                    MessageBox.Show("手术信息请在围手术期手术栏添加", "手术信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.cmbList.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择项目", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.txtLbmc.Text.Trim() == "")
                {
                    MessageBox.Show("请输入名称", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // Index 0 of both page combos is taken as "not chosen", so pageNoHt is expected to
                // begin with a placeholder entry.
                if (this.cmbYm.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择起始页码", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.cmbJzym.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择截止页码", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // The page numbers come from the displayed text, so the entry names must be plain
                // integers or Convert throws into the catch below.
                int ym0000 = Convert.ToInt32(this.cmbYm.Text);
                int jz = Convert.ToInt32(this.cmbJzym.Text);
                if (jz < ym0000)
                {
                    MessageBox.Show("截止页码不能小于起始页码", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // Refuses the whole range if any page in it already has a row for this patient and
                // category, so a save never mixes new and existing rows. For example, start 3, end
                // 5 with a row on page 4 saves nothing.
                ArrayList listCheck = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT",
                    " WHERE YM0000>=" + Convert.ToString(ym0000) + " AND YM0000<=" + Convert.ToString(jz)
                    + " AND TZLBID=" + Convert.ToString(this.cmbList.SelectedValue) + " AND ZYID00=" + Convert.ToString(this.zyid00), null, null, -1);
                if (listCheck != null && listCheck.Count > 0)
                {
                    MessageBox.Show("该区间已存在该页码的自定义记录，请先删除！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // Writes one row per page with the same title and time. For example, start 3, end
                // 5 makes three BqBrhlbtWh calls for pages 3, 4 and 5. Each page is a separate
                // call.
                for (int i = ym0000; i <= jz; i++)
                {
                    Bq_brhlbtExtDTO dto = new Bq_brhlbtExtDTO();
                    dto.Opflag = "1";
                    dto.Tzlbid = Convert.ToInt32(this.cmbList.SelectedValue);
                    dto.Zyid00 = this.zyid00;
                    dto.Btnr00 = this.txtLbmc.Text.Trim();
                    dto.Jlrq00 = this.dttTime.Value.ToString("yyyyMMdd");
                    // Only hours and minutes are kept; seconds are always written as ":00".
                    dto.Jlsj00 = this.dttTime.Value.ToString("HH:mm")+":00";
                    dto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    dto.Ym0000 = i;
                    handler.BqBrhlbtWh(dto);
                }
                MessageBox.Show("保存成功！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.BindDgvList();
                this.txtLbmc.Text = "";
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "保存按钮事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选择一条记录，再进行删除操作！", "删除", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("是否确定删除该条记录？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // Deletes only the current row, identified by the hidden ID0000 column; the grid
                // is then reloaded.
                long id0000 = Convert.ToInt64(this.dgvList.CurrentRow.Cells["ID0000"].Value);
                Bq_brhlbtExtDTO dto = new Bq_brhlbtExtDTO();
                dto.Opflag = "3";
                dto.Id0000 = id0000;
                handler.BqBrhlbtWh(dto);
                MessageBox.Show("删除成功！", "删除", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.BindDgvList();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "删除按钮事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selecting the placeholder widens the grid to all allowed categories rather than
                // clearing it.
                if (this.cmbList.SelectedIndex == 0)
                    this.currTzlbid = "";
                else
                    this.currTzlbid = Convert.ToString(this.cmbList.SelectedValue);
                this.BindDgvList();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "下拉框选择改变事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void cmbYm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos hold the same entries in the same order, so the same index means the
                // same page; picking a start page resets the end page to it, giving a one-page
                // range unless the end is changed afterwards.
                this.cmbJzym.SelectedIndex = cmbYm.SelectedIndex;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "起始页码联动截止页码", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the picked entry that the selector stored in zyht.
                this.txtLbmc.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "输入法确定事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void txtLbmc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Space in an empty name box, with a category chosen, opens the dictionary popup
                // instead of typing.
                if (e.KeyCode == System.Windows.Forms.Keys.Space && this.txtLbmc.Text.Trim().Length == 0 && this.cmbList.SelectedIndex != 0)
                {
                    // Limits the popup to entries of the current category that have both PYSM00
                    // and WBSM00 filled in; Text is cleared so the popup starts with no filter
                    // text.
                    this.selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + this.currTzlbid ;
                    this.selXmzy.Text = "";
                    this.selXmzy.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "keyUp事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Single-row save: same checks as btnSave_Click but with no page range and no page number
        /// on the row.
        /// </summary>
        private void btnSave1_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbList.Text == "手术名称" || cmbList.Text == "麻醉方式" || cmbList.Text == "返回病房时间")
                {
                    MessageBox.Show("手术信息请在围手术期手术栏添加", "手术信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.cmbList.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择项目", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                if (this.txtLbmc.Text.Trim() == "")
                {
                    MessageBox.Show("请输入名称", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                
                // Refuses if the patient already has any row in this category, so at most one such
                // row exists per category here.
                ArrayList listCheck = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT",
                    " WHERE  TZLBID=" + Convert.ToString(this.cmbList.SelectedValue) + " AND ZYID00=" + Convert.ToString(this.zyid00), null, null, -1);
                if (listCheck != null && listCheck.Count > 0)
                {
                    MessageBox.Show("已存在该页码的自定义记录，请先删除！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                    Bq_brhlbtExtDTO dto = new Bq_brhlbtExtDTO();
                    dto.Opflag = "1";
                    dto.Tzlbid = Convert.ToInt32(this.cmbList.SelectedValue);
                    dto.Zyid00 = this.zyid00;
                    dto.Btnr00 = this.txtLbmc.Text.Trim();
                    dto.Jlrq00 = this.dttTime.Value.ToString("yyyyMMdd");
                    dto.Jlsj00 = this.dttTime.Value.ToString("HH:mm") + ":00";
                    dto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    handler.BqBrhlbtWh(dto);
                MessageBox.Show("保存成功！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                this.BindDgvList();
                this.txtLbmc.Text = "";
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "保存按钮事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void dgvList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null)
                    return;
                // Copies the row's title into the name box for reuse. The page combos go back to
                // index 0, so a start and end page must be chosen again before btnSave_Click
                // accepts it.
                this.txtLbmc.Text = Convert.ToString(this.dgvList.CurrentRow.Cells[BTNR00.Index].Value);
                if (this.cmbYm.Items.Count > 0)
                    this.cmbYm.SelectedIndex = 0;
                if (this.cmbJzym.Items.Count > 0)
                    this.cmbJzym.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "双击引用事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        
    }
}
