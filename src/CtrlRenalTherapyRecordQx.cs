/*
 * Shows a patient tree beside a panel that holds a renal therapy record for the selected patient.
 * On the first selection, the record control is created and docked into the panel. Later
 * selections reuse that control and only rebind its data. The load handler runs the selection
 * handler once by hand and then wires it to the tree.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.CA;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using DevComponents.DotNetBar.Metro;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlRenalTherapyRecordQx : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 绑定数据
        /// <summary>
        /// 绑定数据集
        /// </summary>
        private void BindDgv()
        {
            if (inpatientEntity != null)
            {

                frm = new CtrlRenalTherapyRecord(inpatientEntity);
                frm.Dock = DockStyle.Fill;
                this.panelEx1.Controls.Add(frm);
                frm.RebindData(inpatientEntity);
            }
        }

        #region 其他方法
        private void PatientTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (PatientTree.SelectedPatient == null)
                    return;

                // A null entity means the record control has not been created yet.
                if (inpatientEntity == null)
                {
                    inpatientEntity = PatientTree.SelectedPatient;
                    BindDgv();
                }
                else
                {
                    inpatientEntity = PatientTree.SelectedPatient;
                    frm.RebindData(inpatientEntity);
                }
            }
            catch (ServiceException oEx)
            {
                // Service errors show their own message and detail; any other exception shows its
                // message and full text.
                MessageBoxX.Show(oEx.ErrMsg, oEx.ErrInfo, "流动管理", MessageBoxIconX.Error);
            }
            catch (System.Exception oEx)
            {
                MessageBoxX.Show(oEx.Message, oEx.ToString(), "流动管理", MessageBoxIconX.Error);
            }
        }
        #endregion
        #endregion
        #region 窗体Load
        private void CtrlRenalTherapyRecordQx_Load(object sender, EventArgs e)
        {
            // With the handler detached, selections made while Init runs do not trigger a rebind.
            this.PatientTree.AfterSelect -= new TreeViewEventHandler(this.PatientTree_AfterSelect);
            this.PatientTree.Init();
            // Both arguments are unused, so nulls are fine; this picks up whatever patient Init
            // left selected.
            this.PatientTree_AfterSelect(null, null);
            this.PatientTree.AfterSelect += new TreeViewEventHandler(this.PatientTree_AfterSelect);
        }
        #endregion
    }
}
