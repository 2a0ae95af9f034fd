/*
 * Shows a filterable list of ward head-nurse assignments. Load fills the ward combo boxes and
 * narrows the nurse selector, then calls BindDate. BindDate builds a query DTO from the filter
 * controls, runs it through the handler and binds the result to the grid. The Query and Edit
 * buttons both end by calling BindDate, so the grid is rebuilt each time.
 */
using System;
using System.Windows.Forms;

using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using com.obvivio.his.model;

using Com.Obvivio.NursingStation.Common.Handler;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.ResidentControl;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlNursewh : ResidentControl
    {
        public CtrlNursewh()
        {
            InitializeComponent();
        }

        private void CtrlNursewh_Load(object sender, EventArgs e)
        {
            // Columns come from the designer with a DataPropertyName each, so turning off
            // auto-generation keeps other DTO properties from adding columns.
            dgvlist.AutoGenerateColumns = false;
            // The selector writes the chosen row's fields into hsHash, and BindDate reads them
            // back through ReturnObject.
            selhs.ReturnObject = hsHash;
            System.Collections.ArrayList bqComboxList = CommonHandler.getComboxList("BMMC00", "BMBH00", "VW_ZY_BQMC00", " WHERE BMXZ00 = '9' order  by  pxxh00,bh0000", "全院", "全院", 0);
            System.Collections.ArrayList bqlist = CommonHandler.getComboxList("BMMC00", "BMBH00", "VW_ZY_BQMC00", " WHERE BMXZ00 = '9' order  by  pxxh00,bh0000", "全院", "全院", 0);
            cmbBq.DataSource = bqlist;
            cmbZb.DataSource = bqComboxList;
            // Name and Value become the display and value members only for a non-empty list;
            // otherwise the designer's "Text" member stays.
            if (bqlist != null && bqlist.Count > 0)
            {
                cmbBq.DisplayMember = "Name";
                cmbBq.ValueMember = "Value";
            }
            if (bqComboxList != null && bqComboxList.Count > 0)
            {
                cmbZb.DisplayMember = "Name";
                cmbZb.ValueMember = "Value";
            }
            // The designer leaves WhereClause empty, so after this append this text is the nurse
            // selector's whole filter.
            selhs.Setting.WhereClause += " UPPER(XTDM00) ='MC' AND BMBH00 in (select bmbh00 from  VW_ZY_BQMC00 WHERE BMXZ00 = '9')";

            BindDate();

        }
        private void BindDate()
        {
            try
            {
                com.obvivio.his.model.extdto.Vw_bq_hszxx0ExtDTO dto = new com.obvivio.his.model.extdto.Vw_bq_hszxx0ExtDTO();
                // "全院" is the all-wards entry passed to getComboxList; choosing it leaves Ssbq00
                // unset.
                if (cmbBq.Text != "全院")
                    dto.Ssbq00 = Convert.ToInt32(cmbBq.SelectedValue);

                dto.Hszmc0 = cmbZb.Text;
                // A nurse number is read only when the selector shows text, from the YGBH00 key of
                // the hash the selector fills.
                if (selhs.Text != "")
                    dto.Hsbh00 = Convert.ToInt32(selhs.ReturnObject["YGBH00"]);
                // Unchecked leaves Zfbz00 unset rather than sending "0".
                if (ck_zfbz.Checked)
                    dto.Zfbz00 = "1";
                System.Collections.ArrayList list = handler.getHszmxQuery(dto);
                dgvlist.DataSource = list;
                // A boolean, as Mono's checkbox cell ignores TrueValue "1" and FalseValue "0".
                foreach (DataGridViewRow row in dgvlist.Rows)
                    row.Cells["ZFBZ00"].Value = ((Vw_bq_hszxx0ExtDTO)row.DataBoundItem).Zfbz00 == "1";
            }
            catch (Exception ex)
            {
                // A failure while building the filter or querying is shown in a message box
                // instead of being thrown.
                MessageBox.Show(ex.Message+"数据加载失败", "绑定数据列表");
            }
        }
        /// <summary>
        /// 编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmNursezfwh frm = new FrmNursezfwh();
            // ShowDialog blocks until the form closes, so BindDate reloads the grid after any
            // edits made there.
            frm.ShowDialog();
            BindDate();
        }
        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSel_Click(object sender, EventArgs e)
        {
            BindDate();
        }

    }
}
