namespace Com.Obvivio.NursingStation.NursingRecord
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Medical.Control.DictionarySelector;
    using Medical.Control.MDataGridView;
    using Medical.IBLL.HL_Entity;
    using Com.Obvivio.PubSystem.ResidentControl;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Text;
    using com.obvivio.his.lib;
    using com.obvivio.his.model.entity;
    using com.obvivio.his.model.entity.hl;
    using NursingStationCA.CA;
    using com.obvivio.his.client.CA.util;
    using NursingStationCA.client;
    using com.obvivio.his.client;
    using NursingStationEntity.DTO;
    public partial class CtrlNeonatalClinicalObservation : ResidentControl
    {
        /// <summary>
        /// Paged grid of timed observation entries; the page buttons, lblPage and txtPageNo with
        /// btnTurnTo move between pages.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private ButtonX btnFastPage;
        private PanelEx panelEx1;
        private SelectBox selXmzy;
        private SelectBox Sel_OutName;
        private PanelEx panelEx3;
        private ButtonX btnDownPage;
        private LabelX lblPage;
        private LabelX labelX7;
        private ButtonX btnLastPage;
        private ButtonX btnUpPage ;
        private LabelX labelX8;
        private ToolStripButton btnDrainTube;
        private ToolStripButton btnSegmentImport;
        private ToolStripButton btnDaysOutVolume;
        private ToolStripButton btnAnimalHeatImport;
        private ToolStripButton btnPrint;
        private ToolStripButton btnAddRow;
        private ToolStripButton btnDrugImport;
        private ToolStripButton btnUserDefind;
        private ToolStripButton btnCancle;
        private ToolStripButton btnSave;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnUpdate;
        private TextBox txtName;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX1;
        private ToolStrip tsMain;
        private ToolStripButton btnCopy;
        private string pubHldlb0;
        private TextBox txtSex;
        private PanelEx pnl_BRXX;
        private LabelX labelX6;
        private TextBox txtInHospitalDay;
        private LabelX labelX2;
        private TextBox txtInHospitalId;
        private TextBox txtBedNo;
        private TextBox txtDeptName;
        private ToolStripButton btnZkxx;
        private ToolStripButton btnQcxx;
        private ComboBoxEx cmbList;
        private ToolStripButton btnSaveAdd;
        private ToolStripButton btnUpdateTime;
        /// <summary>
        /// Grid columns for one observation entry: the time, thirty-one clmDefind columns, the
        /// recording user and SFBL00. Their order is the order of the cells in each row.
        /// </summary>
        private DataGridViewTextBoxColumn clmDateTime;
        private DataGridViewTextBoxColumn JLRQSJ;
        private DataGridViewTextBoxColumn clmDefind01;
        private DataGridViewTextBoxColumn clmDefind02;
        private DataGridViewTextBoxColumn clmDefind03;
        private DataGridViewTextBoxColumn clmDefind04;
        private DataGridViewTextBoxColumn clmDefind05;
        private DataGridViewTextBoxColumn clmDefind06;
        private DataGridViewTextBoxColumn clmDefind07;
        private DataGridViewTextBoxColumn clmDefind08;
        private DataGridViewTextBoxColumn clmDefind09;
        private DataGridViewTextBoxColumn clmDefind10;
        private DataGridViewTextBoxColumn clmDefind11;
        private DataGridViewTextBoxColumn clmDefind12;
        private DataGridViewTextBoxColumn clmDefind13;
        private DataGridViewTextBoxColumn clmDefind14;
        private DataGridViewTextBoxColumn clmDefind15;
        private DataGridViewTextBoxColumn clmDefind16;
        private DataGridViewTextBoxColumn clmDefind17;
        private DataGridViewTextBoxColumn clmDefind18;
        private DataGridViewTextBoxColumn clmDefind19;
        private DataGridViewTextBoxColumn clmDefind20;
        private DataGridViewTextBoxColumn clmDefind21;
        private DataGridViewTextBoxColumn clmDefind22;
        private DataGridViewTextBoxColumn clmDefind23;
        private DataGridViewTextBoxColumn clmDefind24;
        private DataGridViewTextBoxColumn clmDefind25;
        private DataGridViewTextBoxColumn clmDefind26;
        private DataGridViewTextBoxColumn clmDefind27;
        private DataGridViewTextBoxColumn clmDefind28;
        private DataGridViewTextBoxColumn clmDefind29;
        private DataGridViewTextBoxColumn clmDefind30;
        private DataGridViewTextBoxColumn clmDefind31;
        private DataGridViewTextBoxColumn clmUser;
        private DataGridViewTextBoxColumn clmUserName;
        private DataGridViewTextBoxColumn SFBL00;
        /// <summary>
        /// The patient row shown in the header text boxes; it stays null until a patient is
        /// assigned.
        /// </summary>
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient;
        private TextBox txtPageNo;
        private ButtonX btnTurnTo;
        private LabelX labelX9;
        private LabelX labelX10;
        /// <summary>
        /// Declares the Win32 GetPrivateProfileString export from kernel32 for reading INI-style
        /// settings. The native call copies at most size minus one characters into retVal and
        /// always null-terminates, so the StringBuilder must have at least size capacity or longer
        /// values are cut off. The return value is the count of characters copied, excluding the
        /// terminator; when the key or section is absent, def is copied instead.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        private IContainer components = null;

        /// <summary>
        /// Releases the designer-created components container along with the control. Only managed
        /// disposal happens here, so when disposing is false nothing in this override runs before
        /// the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is only created when the designer adds non-visual
            // components, so it can be null and must be checked before disposing.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base call must always run, even when components is null, so the child controls
            // and the window handle owned by ResidentControl are released.
            base.Dispose(disposing);
        }
    }
}
