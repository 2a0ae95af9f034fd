namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary> 
    /// 跌倒坠床高危患者护理记录单
    /// </summary>
    public partial class FallingBedNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.TextBox txtInHospitalDay;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.TextBox txtBedNo;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.TextBox txtName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.ToolStripButton btnPrintf2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLSJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn LRR000;
        private System.Windows.Forms.ToolStripButton btnMeasure;
        private DevComponents.DotNetBar.PanelEx pnlPatient;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPatient;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn XM0000;
        private System.Windows.Forms.ToolStripButton btnRemind;
        private Medical.Control.DictionarySelector.SelectBox selZy;
        private System.Windows.Forms.ToolStripButton btnPrintf3;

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
    }
}
