/*
 * Lets the user list, add, edit and delete the text templates of one category, using a grid with
 * an edit panel below it. On load the category id is looked up once and the grid is filled through
 * BindDgvList. The Add and Edit buttons switch into edit mode, and Save sends a DTO to
 * ClininalNursingHandler.WbPdmbWh, whose Opflag picks insert, update or delete. The enabled state
 * of btnSave doubles as the edit-mode marker: the selection handler copies the current row into
 * the text boxes only while Save is disabled. The flag and editId fields carry the chosen
 * operation and target row from the button press to Save.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlSegmentWh : ResidentControl
    {

        /// <summary>
        /// Created in the constructor. Its WbPdmbWh call serves add, edit and delete alike, and the
        /// DTO's Opflag tells them apart.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// 类别ID
        /// </summary>
        int lbid00;

        /// <summary>
        /// Pending operation set by the toolbar: "1" after Add, "2" after Edit. btnSave_Click reads
        /// it to decide which DTO to build.
        /// </summary>
        string flag;
        /// <summary>
        /// Id of the template row chosen when Edit was pressed; Save updates this row.
        /// </summary>
        long editId;

        #region PUBLIC FUNCTION

        public CtrlSegmentWh()
        {
            InitializeComponent();
            // With no blank new-row placeholder, a non-null CurrentRow is a bound record, so the
            // ID0000 reads in Edit and Delete come from stored data.
            dgvList.AllowUserToAddRows = false;
            // Only the designer's columns are shown, each bound through its DataPropertyName,
            // including the hidden ID0000 and PDWB00 columns that the handlers read.
            dgvList.AutoGenerateColumns = false;
            dgvList.ReadOnly = true;
            handler = new ClininalNursingHandler();
        }

        #endregion

        #region UI FUNCTION

        private void CtrlSegmentWh_Load(object sender, EventArgs e)
        {
            try
            {
                // Looks up the id of the category whose LBMC00 matches the fixed name; if several
                // come back, only the first entry is used.
                ArrayList categoryList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("LBID00", "LBID00", "zs_wbpdlb", " where LBMC00='病情摘要模板'", "", "", -1);
                if (categoryList != null && categoryList.Count > 0)
                {
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nvEntity = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)categoryList[0];
                    lbid00 = Convert.ToInt32(nvEntity.Value);

                }
                else
                {
                    // When no category is found, lbid00 stays 0 and the list below is still loaded
                    // with that value.
                    System.Windows.Forms.MessageBox.Show("请先设置片段类别", "文本片段", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                }
                BindDgvList();
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "模板维护", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Passing true enters edit mode: Add, Edit and Delete are locked, and only Save, Cancel
        /// and the three text boxes are active. Passing false reverses this. The Save state set
        /// here is what dgvList_SelectionChanged tests.
        /// </summary>
        private void ControlEnable(bool flag)
        {
            btnAdd.Enabled = !flag;
            btnUpdate.Enabled = !flag;
            btnSave.Enabled = flag;
            btnCancle.Enabled = flag;
            btnDelete.Enabled = !flag;
            txtMc.Enabled = flag;
            txtPdmb.Enabled = flag;
            txtXh.Enabled = flag;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ControlEnable(true);
                // Boxes are cleared after entering edit mode. The grid's current row stays
                // selected; changing the selection does not refill them until edit mode ends.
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

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit keeps the boxes as the selection handler last filled them, so the user
                // changes the current row's values in place.
                if (dgvList.CurrentRow == null)
                {
                    System.Windows.Forms.MessageBox.Show("请先选择一条记录，再进行修改操作！", "修改", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                ControlEnable(true);
                flag = "2";
                editId = Convert.ToInt64(dgvList.CurrentRow.Cells["ID0000"].Value);
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "修改按钮事件", MessageBoxIconX.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null)
                {
                    System.Windows.Forms.MessageBox.Show("请先选择一条记录，再进行删除操作！", "删除", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    return;
                }
                // Answering No aborts before any DTO is built.
                if (System.Windows.Forms.MessageBox.Show("是否确定删除该模板？", "删除", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
                Zs_wbpdmbExtDTO wbpdmbDTO = new Zs_wbpdmbExtDTO();
                // Opflag "3" requests a delete, so only the id is filled in.
                wbpdmbDTO.Opflag = "3";
                wbpdmbDTO.Id0000 = Convert.ToInt64(dgvList.CurrentRow.Cells["ID0000"].Value);
                handler.WbPdmbWh(wbpdmbDTO);
                System.Windows.Forms.MessageBox.Show("删除成功！", "删除", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // Reloading runs the selection handler, so the boxes show whichever row becomes
                // current after the delete.
                BindDgvList();
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "删除按钮事件", MessageBoxIconX.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (flag == "1")
                {
                    Zs_wbpdmbExtDTO wbpdmbDTO = new Zs_wbpdmbExtDTO();
                    wbpdmbDTO.Opflag = "1";
                    wbpdmbDTO.Lbid00 = lbid00;
                    wbpdmbDTO.Mc0000 = txtMc.Text.Trim();
                    // The name is trimmed before it is stored and before PYSM00 is derived from
                    // it, so the two fields agree.
                    wbpdmbDTO.Pysm00 = Chinese.GetPYSM(wbpdmbDTO.Mc0000);
                    wbpdmbDTO.Cjry00 = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    wbpdmbDTO.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
                    // Date and time are stored as separate strings; at 9:05:07 in the morning this
                    // gives "09:05:07".
                    wbpdmbDTO.Cjsj00 = DateTime.Now.ToString("HH:mm:ss");
                    wbpdmbDTO.Pdwb00 = txtPdmb.Text.Trim();
                    // A blank order box leaves Plxh00 unset. A non-numeric one makes
                    // Convert.ToInt64 throw, which skips the rest of the method, so the control
                    // stays in edit mode with the input kept.
                    if (txtXh.Text.Trim() != "")
                        wbpdmbDTO.Plxh00 = Convert.ToInt64(txtXh.Text);
                    handler.WbPdmbWh(wbpdmbDTO);
                }
                else if (flag == "2")
                {
                    Zs_wbpdmbExtDTO wbpdmbDTO = new Zs_wbpdmbExtDTO();
                    // An update sends no creator, date or time fields, only the stored id,
                    // category, name, PYSM00, text and order.
                    wbpdmbDTO.Opflag = "2";
                    // The row to update is the one chosen when Edit was pressed, so selecting
                    // another row before saving does not move the typed text onto that row.
                    wbpdmbDTO.Id0000 = editId;
                    wbpdmbDTO.Lbid00 = lbid00;
                    wbpdmbDTO.Mc0000 = txtMc.Text.Trim();
                    wbpdmbDTO.Pysm00 = Chinese.GetPYSM(wbpdmbDTO.Mc0000);
                    wbpdmbDTO.Pdwb00 = txtPdmb.Text.Trim();
                    if (txtXh.Text.Trim() != "")
                        wbpdmbDTO.Plxh00 = Convert.ToInt64(txtXh.Text);
                    handler.WbPdmbWh(wbpdmbDTO);
                }
                // This is reached only when the handler call returned without throwing. Edit mode
                // ends before the reload so that the selection handler is allowed to refill the
                // boxes.
                ControlEnable(false);
                System.Windows.Forms.MessageBox.Show("保存成功！", "保存", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                BindDgvList();
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Error);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                // Leaving edit mode first lets the reload's selection pass overwrite the typed
                // text with the current row's stored values, which discards the edit.
                ControlEnable(false);
                BindDgvList();
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "取消按钮事件", MessageBoxIconX.Error);
            }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped in edit mode so that a selection change cannot overwrite what the user
                // is typing. BindDgvList also calls this with null arguments.
                if (dgvList.CurrentRow != null && !btnSave.Enabled)
                {
                    txtMc.Text = Convert.ToString(dgvList.CurrentRow.Cells["MC0000"].Value);
                    txtPdmb.Text = Convert.ToString(dgvList.CurrentRow.Cells["PDWB00"].Value);
                    txtXh.Text = Convert.ToString(dgvList.CurrentRow.Cells["PLXH00"].Value);
                }
            }
            catch (Exception ex)
            {

                MessageBoxX.Show(ex.Message, ex.ToString(), "选择改变事件", MessageBoxIconX.Error);
            }
        }

        #endregion

        #region PRIVATE FUNCTION INVOKE

        private void BindDgvList()
        {
            try
            {
                // The handler is detached while DataSource is replaced, so the selection changes
                // fired during binding do not run it. Removing it when it is not attached, as on
                // the first load, does nothing. The designer never attaches it, so it is wired up
                // here.
                dgvList.SelectionChanged -= new EventHandler(dgvList_SelectionChanged);
                ArrayList list = handler.GetWbPdmbList(lbid00);
                dgvList.DataSource = list;
                dgvList.SelectionChanged += new EventHandler(dgvList_SelectionChanged);
                // One explicit call then syncs the boxes with the row that is current after
                // binding.
                dgvList_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定列表数据", MessageBoxIconX.Error);
            }
        }
        #endregion
    }
}
