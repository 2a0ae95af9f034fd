using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Medical.Control.DictionarySelector;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlOperationNursing : ResidentControl
    {
        private PanelEx pnl_BRXX;
        private TextBox txtSex;
        private LabelX labelX6;
        private TextBox txtInHospitalDay;
        private LabelX labelX2;
        private TextBox txtInHospitalId;
        private TextBox txtBedNo;
        private TextBox txtDeptName;
        private TextBox txtName;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX1;
        private ToolStrip tsMain;
        private ToolStripButton btnAdd;
        private ToolStripButton btnUpdate;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancle;
        private ToolStripButton btnPrint;
        private ToolStripButton btnDaysOutVolume;
        private ToolStripButton btnDrugImport;
        private ToolStripButton btnAnimalHeatImport;
        private ToolStripButton btnSegmentImport;
        private PanelEx panelEx1;
        private DataGridViewX dgvList;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        /// <summary>
        /// Together these four buttons step through the paged grid, and lblPage must be refreshed
        /// after each move so it matches the rows shown.
        /// </summary>
        private ButtonX btnLastPage;
        private ButtonX btnDownPage;
        private ButtonX btnUpPage;
        private ButtonX btnFastPage;
        private SelectBox Sel_OutName;
        private LabelX labelX7;
        private LabelX labelX8;
        private LabelX lblPage;
        private ToolStripButton btnUserDefind;
        private SelectBox selXmzy;
        private ToolStripButton btnAddRow;
        private ToolStripButton btnCopy;
        private ToolStripButton btnDrainTube;
        private LabelX lbl5031;
        private LabelX lbl5030;
        private LabelX lbl5029;
        private ToolStripButton btnBlgd;
        private ComboBoxEx cmbLzxx;
        /// <summary>
        /// The page number typed here is free text, so it must be parsed and kept within the page
        /// range shown in lblPage before btnTurnTo uses it.
        /// </summary>
        private TextBox txtPageNo;
        private ButtonX btnTurnTo;
        private LabelX labelX9;
        private LabelX labelX10;
        private TextBox txtSsmc;
        private TextBox txtMzfs;
        private DateTimeInput dttSsTime;
        private ButtonX btnSs2;
        private ButtonX btnSs1;
        private SelectBox selMzfs;
        private SelectBox selSsmc;
        private ToolStripButton btnZkxx;
        private ToolStripButton btnQcxx;
        private ToolStripButton btnBqcsCx;
        private ToolStripButton btnSaveAdd;
        private ToolStripButton btnUpdateTime;
        /// <summary>
        /// These are text columns, so every cell value is a string and any time or numeric checks
        /// must parse the text.
        /// </summary>
        private DataGridViewTextBoxColumn clmDateTime;
        /// <summary>
        /// This is a separate column from clmDateTime, so code that updates one of them does not
        /// update the other.
        /// </summary>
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
        private DataGridViewTextBoxColumn clmUser;

        private string pubHldlb0;

        /// <summary>
        /// Stays null until a patient is assigned, so any handler that reads patient fields has to
        /// check for null first; toolbar actions can fire before a patient is loaded.
        /// </summary>
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient = null;

        /// <summary>
        /// Win32 call that reads one value from an INI file. The caller must allocate retVal with a
        /// capacity of at least size characters. If the key or section is missing, def is copied
        /// into retVal instead. The return value is the number of characters copied, not counting
        /// the terminating null. A result equal to size - 1 means the value was cut short, so
        /// callers that need long values must pass a larger buffer.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
    }
}
