/*
 * Lets the user copy a template category to another ward. The constructor keeps the category id
 * and pre-fills its name, and Load fills the ward list. The OK handler checks both inputs, packs
 * the id, the current user, the name and the chosen ward into a Zs_wbpdlbDTO, and hands it to the
 * handler's copy call.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmCopyWbpdlb : Form
    {
        /// <summary>
        /// 护理处理类
        /// </summary>
        private ClininalNursingHandler handler = null;

        /// <summary>
        /// 类别ID
        /// </summary>
        private string lbid00 = null;

        /// <param name="lbid00">模板类别ID</param>
        /// <param name="lbmc00">模板类别名称</param>
        public FrmCopyWbpdlb(string lbid00,string lbmc00)
        {
            // Must run before txtLbmc is touched, because it creates the text box.
            InitializeComponent();
            this.lbid00 = lbid00;

            this.txtLbmc.Text = lbmc00;

            this.handler = new ClininalNursingHandler();
        }

        private void FrmCopyWbpdlb_Load(object sender, EventArgs e)
        {
            // Each list item exposes Name for display and Value for the ward number, which the two
            // member settings below rely on.
            ArrayList comlist = Common.Handler.CommonHandler.getComboxList("BMMC00", "BMBH00", "VW_BQ_BQBM00", " order by Bh0000", "请选择", "请选择", 0);
            this.cmbBq.DataSource = comlist;
            this.cmbBq.DisplayMember = "Name";
            this.cmbBq.ValueMember = "Value";
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Index 0 is treated as "no ward chosen", so the first list entry counts as the
            // placeholder.
            if (cmbBq.SelectedIndex == 0)
            {
                MessageBox.Show("请选择复制到的病区", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The name is trimmed, so a name of only spaces is rejected.
            if (this.txtLbmc.Text.Trim() == "")
            {
                MessageBox.Show("模板类别名称不能为空", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Zs_wbpdlbDTO zs_wbpdlbdto = new Zs_wbpdlbDTO();
            // Convert.ToInt32 throws on a non-numeric id, while a null id becomes 0.
            zs_wbpdlbdto.Lbid00 = Convert.ToInt32(lbid00);
            zs_wbpdlbdto.Czy000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
            zs_wbpdlbdto.Lbmc00 = this.txtLbmc.Text.Trim();
            zs_wbpdlbdto.Ksbh00 = Convert.ToInt32(cmbBq.SelectedValue);
            // No result is checked, so the success message and close follow whenever this call
            // returns without throwing.
            this.handler.CopyPdwblbmb(zs_wbpdlbdto);
            MessageBox.Show("复制成功！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
