namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlObstetricsNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        [System.Runtime.InteropServices.DllImport("kernel32")] //返回取得字符串缓冲区的长度
        private static extern int GetPrivateProfileString(string section, string key, string def,
       System.Text.StringBuilder retVal, int size, string filePath);

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.DotNetBar.ButtonX btnDownPage;
        private DevComponents.DotNetBar.LabelX lblPage;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private Medical.Control.DictionarySelector.SelectBox selXmzy;
        private DevComponents.DotNetBar.ButtonX btnLastPage;
        private DevComponents.DotNetBar.ButtonX btnUpPage;
        private Medical.Control.DictionarySelector.SelectBox Sel_OutName;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnFastPage;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.TextBox txtSex;
        private System.Windows.Forms.TextBox txtInHospitalDay;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnDrugImport;
        private System.Windows.Forms.ToolStripButton btnAnimalHeatImport;
        private System.Windows.Forms.ToolStripButton btnSegmentImport;
        private System.Windows.Forms.ToolStripButton btnDrainTube;
        private System.Windows.Forms.ToolStripButton btnDaysOutVolume;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnUserDefind;
        private System.Windows.Forms.ToolStripButton btnAddRow;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.TextBox txtBedNo;
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.TextBox txtName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ToolStripButton btnZkxx;
        private System.Windows.Forms.ToolStripButton btnQcxx;
        private System.Windows.Forms.ToolStripButton btnSaveAdd;
        private System.Windows.Forms.ToolStripButton btnUpdateTime;
        private System.Windows.Forms.ToolStripButton btnBlgd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLzxx;
        private System.Windows.Forms.TextBox txtPageNo;
        private DevComponents.DotNetBar.ButtonX btnTurnTo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLRQSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind01;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind02;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind03;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind04;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind05;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind06;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind07;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind08;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind09;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind10;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind11;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind12;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind13;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind14;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind15;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind16;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind17;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind18;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind19;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind20;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind21;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind22;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind23;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind24;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind25;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind26;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFBL00;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLSJ00;
        private string pubHldlb0;
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient;
    }
}
