namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlOperationPatientTransferRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 变量
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.TextBox txtAge;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRecord;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStrip tsMain;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime;
        /// <summary>
        /// 手术转运记录_接收人
        /// </summary>
        private Medical.Control.DictionarySelector.SelectBox selXmzy;
        /// <summary>
        /// 手术转运记录_护送人
        /// </summary>
        private Medical.Control.DictionarySelector.SelectBox selYlg;
        /// <summary>
        /// 手术转运记录_接人签字
        /// </summary>
        private Medical.Control.DictionarySelector.SelectBox selQm;
        /// <summary>
        /// 手术转运记录_时间
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime3;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        [System.Runtime.InteropServices.DllImport("kernel32")]
        private extern static int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        #endregion
    }
}
