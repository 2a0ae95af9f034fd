/*
 * Maintains text templates grouped into categories, with a category grid on the left, a template
 * grid for the selected category, and an edit panel below. Load fills the category grid from
 * ZS_WBPDLB, filtered by whichever scope checkbox is checked. Selecting a category stores its id
 * in lbid00 and reloads the template grid, and selecting a template copies its name, content and
 * order number into the text boxes. Add and Update switch to edit mode through ControlEnable and
 * record the pending action in flag, which Save reads to build an insert or update DTO for the
 * handler; Delete sends a delete DTO straight away. Category add, edit and delete run through a
 * dialog or the handler and then rebind the category grid, which in turn reloads the template
 * grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlSegmentWhNew : ResidentControl
    {
        /// <summary>
        /// Id of the category selected in dgvLb; 0 means none, and BindDgvList returns at once
        /// while it is 0.
        /// </summary>
        private int lbid00 = 0;
        /// <summary>
        /// Pending template action read by btnSave_Click: btnAdd_Click sets "1" and btnUpdate_Click
        /// sets "2".
        /// </summary>
        private string flag;
        private string lbflag;
        /// <summary>
        /// Template id captured when Update is clicked; Save sends this value instead of reading
        /// the grid's current row again.
        /// </summary>
        private long editId;

        /// <summary>
        /// Service object for template and category writes and for the template list; each
        /// constructor creates one.
        /// </summary>
        ClininalNursingHandler handler = null;

        /// <summary>
        /// Leaves the designer's scope checkboxes unchanged, so only ckbKs is checked and
        /// categories are filtered by the login department.
        /// </summary>
        public CtrlSegmentWhNew()
        {
            InitializeComponent();

            // With AutoGenerateColumns off, only the designer columns appear, filled by
            // DataPropertyName from the bound items; the grid is read-only, so editing happens
            // only in the text boxes below.
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.ReadOnly = true;

            this.dgvLb.AllowUserToAddRows = false;
            this.dgvLb.AutoGenerateColumns = false;
            this.dgvLb.ReadOnly = true;

            this.handler = new ClininalNursingHandler();
        }
        /// <summary>
        /// type "0" checks ckbQy and "1" checks ckbGr; ckbKs is cleared in every case, so any other
        /// value leaves no scope checked and BindWbpdlbList then applies only the lbbh00 condition.
        /// </summary>
        public CtrlSegmentWhNew(string type)
        {
            InitializeComponent();

            this.CloseForm = CloseForm;

            if (type == "0")
            {
                ckbQy.Checked = true;
                ckbGr.Checked = false;
            }
            else if (type == "1")
            {
                ckbGr.Checked = true;
                ckbQy.Checked = false;
            }
            ckbKs.Checked = false;

            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.ReadOnly = true;

            this.dgvLb.AllowUserToAddRows = false;
            this.dgvLb.AutoGenerateColumns = false;
            this.dgvLb.ReadOnly = true;

            this.handler = new ClininalNursingHandler();
        }
        /// <summary>
        /// Categories are bound first because that rebind fires dgvLb_SelectionChanged, which sets
        /// lbid00 and loads the templates; the BindDgvList call after it reloads the same category
        /// or returns when none is selected.
        /// </summary>
        private void CtrlSegmentWhNew_Load(object sender, EventArgs e)
        {
            try
            {
                this.BindWbpdlbList();
                this.BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "模板维护", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 控件可用设置
        /// </summary>
        /// <param name="flag"></param>
        private void ControlEnable(bool flag)
        {
            // The parameter hides the field of the same name, so this method never touches the
            // pending action. true leaves only Save and Cancel enabled and makes the three text
            // boxes editable; false restores browse mode. The category update, delete and copy
            // buttons are not changed here.
            this.btnAdd.Enabled = !flag;
            this.btnUpdate.Enabled = !flag;
            this.btnSave.Enabled = flag;
            this.btnCancle.Enabled = flag;
            this.btnDelete.Enabled = !flag;

            this.txtMc.ReadOnly = !flag;
            this.txtPdmb.ReadOnly = !flag;
            this.txtXh.ReadOnly = !flag;

            this.btnAdd2.Enabled = !flag;
            
        }
        /// <summary>
        /// 新增按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The boxes are cleared after entering edit mode; dgvList_SelectionChanged returns
                // early while Save is enabled, so moving the grid selection will not refill them.
                ControlEnable(true);
                flag = "1";
                txtMc.Text = "";
                txtPdmb.Text = "";
                txtXh.Text = "";
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is no id to edit, so the control stays in browse
                // mode.
                if (this.dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请先选择一条记录，再进行修改操作！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ControlEnable(true);

                flag = "2";
                // The text boxes already show this row, because the selection handler filled them
                // before edit mode began.
                editId = Convert.ToInt64(this.dgvList.CurrentRow.Cells["ID0000"].Value);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "修改按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请先选择一条记录，再进行删除操作！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Answering No returns before any DTO is built or sent.
                if (MessageBox.Show("是否确定删除该模板？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;


                // Only Opflag "3" and the id are set; all other DTO fields keep their defaults.
                Zs_wbpdmbExtDTO objExt = new Zs_wbpdmbExtDTO();
                objExt.Opflag = "3";

                objExt.Id0000 = Convert.ToInt64(this.dgvList.CurrentRow.Cells["ID0000"].Value);

                handler.WbPdmbWh(objExt);

                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.BindDgvList();


            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "删除按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // flag "1" builds an insert carrying lbid00, the creator and the creation date and
                // time; flag "2" builds an update carrying editId and no creator fields.
                if (flag == "1")
                {
                    Zs_wbpdmbExtDTO objExt = new Zs_wbpdmbExtDTO();
                    objExt.Opflag = "1";

                    objExt.Lbid00 = lbid00;
                    objExt.Mc0000 = txtMc.Text.Trim();
                    // Every check returns before the handler call, so a rejected save sends
                    // nothing and the control stays in edit mode for correction.
                    if (txtMc.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入模板名称！", "保存按钮事件");
                        return;
                    }
                    // Length counts characters of the trimmed name, so 100 characters pass and 101
                    // are rejected.
                    if (txtMc.Text.Trim().Length > 100)
                    {
                        MessageBox.Show("模板名称超过指定字数100字，请重新输入！", "保存按钮事件");
                        return;
                    }
                    // Pysm00 is derived from the trimmed name through Chinese.GetPYSM, so it
                    // changes whenever the name does.
                    objExt.Pysm00 = Chinese.GetPYSM(objExt.Mc0000);
                    objExt.Cjry00 = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    // Date is an eight-digit year-month-day string and time a 24-hour HH:mm:ss
                    // string, both from the local clock at save time.
                    objExt.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                    objExt.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
                    objExt.Pdwb00 = txtPdmb.Text.Trim();
                    // Exactly "0" stores 0. Anything else must parse to a positive int: "5" gives
                    // 5, while "", "-3" or "abc" leave xh at 0 or below and stop the save. The
                    // stored value is then converted again from the untrimmed text.
                    if (txtXh.Text.Trim() == "0") objExt.Plxh00 = 0;
                    else
                    {
                        int xh = 0;
                        int.TryParse(txtXh.Text.Trim(), out xh);
                        if (xh <= 0)
                        {
                            MessageBox.Show("请输入数字排列序号！", "保存按钮事件");
                            return;
                        }
                        objExt.Plxh00 = Convert.ToInt64(txtXh.Text);
                    }

                    handler.WbPdmbWh(objExt);

                }
                else if (flag == "2")
                {
                    // The update mirrors the insert checks but sends editId, so the row edited is
                    // the one chosen when Update was clicked.
                    Zs_wbpdmbExtDTO objExt = new Zs_wbpdmbExtDTO();
                    objExt.Opflag = "2";

                    objExt.Id0000 = editId;
                    objExt.Lbid00 = lbid00;
                    objExt.Mc0000 = txtMc.Text.Trim();
                    if (txtMc.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入模板名称！", "保存按钮事件");
                        return;
                    }
                    if (txtMc.Text.Trim().Length > 100)
                    {
                        MessageBox.Show("模板名称超过指定字数100字，请重新输入！", "保存按钮事件");
                        return;
                    }
                    objExt.Pysm00 = Chinese.GetPYSM(objExt.Mc0000);
                    objExt.Pdwb00 = txtPdmb.Text.Trim();
                    if (txtXh.Text.Trim() == "0") objExt.Plxh00 = 0;
                    else 
                    {
                        int xh = 0;
                        int.TryParse(txtXh.Text.Trim(), out xh);
                        if (xh <= 0)
                        {
                            MessageBox.Show("请输入数字排列序号！", "保存按钮事件");
                            return;
                        }
                        objExt.Plxh00 = Convert.ToInt64(txtXh.Text);
                    }

                    handler.WbPdmbWh(objExt);
                }

                // Leaving edit mode before rebinding lets the selection handler refill the boxes
                // from the saved data.
                this.ControlEnable(false);

                MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);

                this.BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                // ControlEnable(false) must come before the rebind: the selection handler ignores
                // calls while Save is enabled, so rebinding first would leave the discarded text
                // in the boxes.
                this.ControlEnable(false);

                this.BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "取消按钮事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// Not wired in the designer; BindDgvList attaches it and also calls it directly with null
        /// arguments. It copies the current row's name, hidden PDWB00 content and order number into
        /// the panel, clears the panel when there is no row, and does nothing in edit mode, which
        /// it detects through btnSave.Enabled.
        /// </summary>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.btnSave.Enabled) return;
                if (this.dgvList.CurrentRow != null)
                {
                    this.txtMc.Text = Convert.ToString(this.dgvList.CurrentRow.Cells["MC0000"].Value);
                    this.txtPdmb.Text = Convert.ToString(this.dgvList.CurrentRow.Cells["PDWB00"].Value);
                    this.txtXh.Text = Convert.ToString(this.dgvList.CurrentRow.Cells["PLXH00"].Value);
                }
                else
                {
                    this.txtMc.Text = "";
                    this.txtPdmb.Text = "";
                    this.txtXh.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "选择改变事件", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 绑定列表数据
        /// </summary>
        private void BindDgvList()
        {
            try
            {
                // At 0 the grid keeps its current data source; dgvLb_SelectionChanged clears it
                // separately.
                if (this.lbid00 == 0) return;

                // Detached so that replacing DataSource does not run the handler mid-rebind;
                // removing a handler that is not attached is a no-op, so the first call is
                // harmless.
                this.dgvList.SelectionChanged -= new EventHandler(dgvList_SelectionChanged);

                ArrayList objList = this.handler.GetWbPdmbList(lbid00);

                this.dgvList.DataSource = objList;

                // Reattached and invoked once by hand, so the panel matches the new current row
                // even though events were suppressed during binding.
                this.dgvList.SelectionChanged += new EventHandler(dgvList_SelectionChanged);
                this.dgvList_SelectionChanged(null, null);

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定列表数据", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 新建类别按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd2_Click(object sender, EventArgs e)
        {
            try
            {
                // Scope code uses the same priority as BindWbpdlbList: ckbQy gives "2", then ckbKs
                // gives "1", then ckbGr gives "0"; with none checked, lb stays empty.
                FrmAddWbpdlb frm = null;
                
                string lb = "";

                if (ckbQy.Checked) lb = "2";
                else if (ckbKs.Checked) lb = "1";
                else if (ckbGr.Checked) lb = "0";

                // "0" with an empty name and id here, against "1" with the current row's values in
                // btnUpdateLb_Click, is the only difference between the two dialog uses.
                frm = new FrmAddWbpdlb(lb, "0", "", "");
 
                frm.ShowDialog();

                // The dialog is modal, so the rebind runs after it closes, whatever result it
                // returned.
                this.BindWbpdlbList();

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新增类别按钮事件", MessageBoxIconX.Error);
            }
        }
        private void BindWbpdlbList()
        {
            try
            {
                // Rows are added by hand rather than bound, so the grid is emptied before
                // refilling.
                this.dgvLb.Rows.Clear();

                this.dgvLb.SelectionChanged -= new EventHandler(dgvLb_SelectionChanged);

                // The filter follows the same checkbox priority as btnAdd2_Click; the department
                // and staff numbers come from the current user context.
                string strWhere = " where lbbh00='00001'";
                if (ckbQy.Checked) strWhere += " and LBGS00='2'";
                else if (ckbKs.Checked) strWhere += " and LBGS00='1' and KSBH00=" + Convert.ToString(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                else if (ckbGr.Checked) strWhere += " and LBGS00='0' and YSBH00=" + Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

                // Each NameValueEntity's Value goes to the hidden id column and its Name to the
                // visible category name.
                ArrayList objList = CommonHandler.getComboxList("LBMC00", "LBID00", "ZS_WBPDLB", strWhere, null, null, -1);

                if (objList != null && objList.Count > 0)
                {
                    foreach (NameValueEntity nv in objList)
                    {
                        // Add(1) appends one empty row, which is filled through the last index.
                        this.dgvLb.Rows.Add(1);
                        this.dgvLb.Rows[this.dgvLb.Rows.Count - 1].Cells["dgvLb_LBID00"].Value = nv.Value;
                        this.dgvLb.Rows[this.dgvLb.Rows.Count - 1].Cells["dgvLb_LBMC00"].Value = nv.Name;
                    }
                }
                // Reattached and fired once, so lbid00 and the template grid follow the new
                // current row, or are cleared when the list is empty.
                this.dgvLb.SelectionChanged += new EventHandler(dgvLb_SelectionChanged);
                this.dgvLb_SelectionChanged(null,null);
                
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定文本片段类别", MessageBoxIconX.Error);
            }
        }

        private void dgvLb_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty category list must reset lbid00 and unbind dgvList here, because
                // BindDgvList returns at 0 and would leave the previous category's templates on
                // screen.
                if (this.dgvLb.CurrentRow == null)
                {
                    this.lbid00 = 0;
                    this.dgvList.DataSource = null;
                    return;
                }
                this.lbid00 = Convert.ToInt32(this.dgvLb.CurrentRow.Cells["dgvLb_LBID00"].Value);
                this.BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "列表选择改变事件", MessageBoxIconX.Error);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvLb.CurrentRow == null)
                {
                    MessageBox.Show("请选择一条类别，再进行复制操作","复制",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }
                // Cells are read by column index; the id is handed to the copy dialog as a string.
                string oldlbid = Convert.ToString(this.dgvLb.CurrentRow.Cells[this.dgvLb_LBID00.Index].Value);
                string oldlbmc = Convert.ToString(this.dgvLb.CurrentRow.Cells[this.dgvLb_LBMC00.Index].Value);

                if (MessageBox.Show("是否确定复制【" + oldlbmc + "】下的所有模板至新的病区？", "复制", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Unlike the add, edit and delete paths, the category grid is not rebound after
                // this dialog closes.
                FrmCopyWbpdlb frm = new FrmCopyWbpdlb(oldlbid,oldlbmc);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "模板复制按钮事件", MessageBoxIconX.Error);
            }
        }

        private void btnUpdateLb_Click(object sender, EventArgs e)
        {
            if (this.dgvLb.CurrentRow == null)
            {
                MessageBox.Show("请先选择一条记录，再进行修改操作！", "类别修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                FrmAddWbpdlb frm=null;
                string lb = "";
                if (this.ckbQy.Checked) lb = "2";
                else if (this.ckbKs.Checked) lb = "1";
                else if (this.ckbGr.Checked) lb = "0";

                // Opens the same dialog as btnAdd2_Click, passing "1" and the current row's name
                // and id as strings.
                frm = new FrmAddWbpdlb(lb, "1", this.dgvLb.CurrentRow.Cells[this.dgvLb_LBMC00.Index].Value.ToString(), this.dgvLb.CurrentRow.Cells[this.dgvLb_LBID00.Index].Value.ToString());

                frm.ShowDialog();

                this.BindWbpdlbList();
            }
        }

        private void btnDeleteLb_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvLb.CurrentRow == null)
                {
                    MessageBox.Show("请先选中一条记录，再进行删除操作！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Two separate confirmations are required, and No at either one returns before
                // anything is sent.
                if (MessageBox.Show("是否删除该类别，删除该列别下模板均会删除，切无法恢复，请确认！", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                if (MessageBox.Show("请再次确认是否删除该类别！", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }

                // Category DTO with Opflag "3" and only Lbid00 set, sent through WbPdlbWh rather
                // than the template method WbPdmbWh.
                Zs_wbpdlbExtDTO objExt = new Zs_wbpdlbExtDTO();
                objExt.Opflag = "3";

                objExt.Lbid00 = Convert.ToInt32(this.dgvLb.CurrentRow.Cells["dgvLb_LBID00"].Value);

                handler.WbPdlbWh(objExt);

                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The rebind moves the selection to a remaining category, or clears lbid00 and the
                // template grid when none remain.
                this.BindWbpdlbList();


            }
            catch (Exception ex)
            {

                // Errors here go to the standard MessageBox, with the full exception text as its
                // caption instead of a separate detail argument.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
