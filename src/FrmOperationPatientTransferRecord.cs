using System.Windows.Forms;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 手术病人交接记录单录入：在对话框中打开 CtrlOperationPatientTransferRecord
    /// </summary>
    public class FrmOperationPatientTransferRecord : Form
    {
        private CtrlOperationPatientTransferRecord ctrlRecord;

        /// <summary>
        /// 手术病人交接记录单录入
        /// </summary>
        /// <param name="patient">病人信息</param>
        /// <param name="width">窗体宽度</param>
        /// <param name="height">窗体高度</param>
        public FrmOperationPatientTransferRecord(Vw_bq_zybrlb_ydhlDTO patient, int width, int height)
        {
            this.ctrlRecord = new CtrlOperationPatientTransferRecord(patient);
            this.ctrlRecord.Dock = DockStyle.Fill;
            this.Controls.Add(this.ctrlRecord);
            this.Size = new System.Drawing.Size(width, height);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "手术病人交接记录单";
            // The record control shows the patient and its saved records only after ReBindData.
            this.ctrlRecord.ReBindData(patient);
        }
    }
}
