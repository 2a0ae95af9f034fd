/*
 * Lists, adds and deletes one patient's custom item names within a feature category. The
 * constructor stores the admission ID and category ID string, and Load fills the grid through
 * BindDgvList. Save checks that no record exists for this patient and category, sends a DTO with
 * flag "1" to handler.BqBrhlbtWh, then rebinds the grid. Delete sends flag "3" with the selected
 * row's hidden ID0000 value, then rebinds. Both actions refresh the grid only after the handler
 * call returns without throwing.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using System.Collections;
using Com.Obvivio.NursingStation.Common.Handler;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 说明：自定义项目
    /// 时间：2013-04-09
    /// <summary>
    public partial class FrmZdyProject : Form
    {
        /// <summary>
        /// Shared by the list query and both button handlers, and created once per form.
        /// </summary>
        ClininalNursingHandler handler = null;//业务组件

        public FrmZdyProject(long zyid00, string tzlbids)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.zyid00 = zyid00;
            this.tzlbids = tzlbids;
            // With AutoGenerateColumns off, only the designer columns show, matched by
            // DataPropertyName. Turning off the new-row line keeps CurrentRow on a real record.
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AutoGenerateColumns = false;
        }
        //病人住院ID
        private long zyid00 = 0;
        //特征类别IDS
        private string tzlbids = "";

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmZdyProject_Load(object sender, EventArgs e)
        {
            BindDgvList();
        }

        /// <summary>
        /// 查询并绑定列表
        /// </summary>
        private void BindDgvList()
        {
            try
            {
                ArrayList nodeResultDTOs = new System.Collections.ArrayList();
                // An empty category string skips the query and binds an empty list, which clears
                // the grid.
                if (tzlbids != "")
                    nodeResultDTOs = handler.GetBqbrhlbtList(zyid00, tzlbids);
                dgv.DataSource = nodeResultDTOs;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever source it had before.
                MessageBox.Show(ex.Message, "列表绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSure_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is trimmed here and again when stored, so whitespace-only input is
                // rejected.
                if (txtMc.Text.Trim() == "")
                {
                    MessageBox.Show("请输入名称", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //验证是否已经存在
                ArrayList list = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " WHERE TZLBID="
                                    + Convert.ToInt32(tzlbids) + " AND ZYID00=" + Convert.ToString(zyid00), null, null, -1);
                // Any existing row for this patient and category blocks the save. The user must
                // delete it first, so each pair keeps at most one custom name.
                if (list != null && list.Count > 0)
                {
                    MessageBox.Show("该项目已经存在自定义记录，请先删除！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                com.obvivio.his.model.extdto.Bq_brhlbtExtDTO brhlbtDTO = new com.obvivio.his.model.extdto.Bq_brhlbtExtDTO();
                brhlbtDTO.Opflag = "1";
                // The category string must parse as a single integer. Otherwise Convert throws,
                // and the catch below reports the error.
                brhlbtDTO.Tzlbid = Convert.ToInt32(tzlbids);
                brhlbtDTO.Zyid00 = zyid00;
                brhlbtDTO.Btnr00 = txtMc.Text.Trim();
                brhlbtDTO.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                // Seconds are always zero; for example, 21:05 is stored as "21:05:00".
                brhlbtDTO.Jlsj00 = DateTime.Now.ToString("HH:mm") + ":00";
                // A non-numeric current-user code throws here, before the handler is called.
                brhlbtDTO.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                handler.BqBrhlbtWh(brhlbtDTO);

                MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Rebinds so the new record shows in the grid.
                BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty.
                if (dgv.CurrentRow == null)
                {
                    MessageBox.Show("请选择一条记录，再进行删除操作！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("是否确定删除该条记录？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // Reads the hidden ID0000 column, so that column must stay in the grid even though
                // it is invisible.
                long id = Convert.ToInt64(dgv.CurrentRow.Cells["ID0000"].Value);

                com.obvivio.his.model.extdto.Bq_brhlbtExtDTO brhlbtDTO = new com.obvivio.his.model.extdto.Bq_brhlbtExtDTO();
                brhlbtDTO.Opflag = "3";
                brhlbtDTO.Id0000 = id;
                handler.BqBrhlbtWh(brhlbtDTO);

                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Rebinds so the deleted row leaves the grid.
                BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
