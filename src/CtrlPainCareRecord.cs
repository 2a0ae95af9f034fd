using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Util;
using Medical.Model;
using Medical.Component;
using System.Drawing.Printing;
using Com.Obvivio.Cigna.Weights;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理操作记录单控件类
    /// </summary>
    public partial class CtrlPainCareRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
                                             
    {
        #region 共用部分

        public CtrlPainCareRecord()
        {
            // Must run before any field declared below is used, since the designer code is what
            // creates them.
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // components is only created when the designer adds a component that needs disposal,
            // so it can be null here. Base disposal must still run after it in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Win32 INI reader. The StringBuilder must be created with at least the capacity passed as
        /// size, or the value is cut off at that length. The return value is the number of
        /// characters copied, and a missing key yields the def string instead.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 患者信息
        /// </summary>
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient = null;

        private string pubHldlb0;

        #endregion

        #region 控件

        private ToolStrip tsMain;
        private ToolStripButton btnAdd;
        private ToolStripButton btnSaveAdd;
        private ToolStripButton btnUpdate;
        private ToolStripButton btnUpdateTime;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancle;
        private ToolStripButton btnSegmentImport;
        private ToolStripButton btnDrugImport;
        private ToolStripButton btnAnimalHeatImport;
        private ToolStripButton btnDrainTube;
        private ToolStripButton btnDaysOutVolume;
        private ToolStripButton btnPrint;
        private ToolStripButton btnUserDefind;
        private ToolStripButton btnAddRow;
        private ToolStripButton btnCopy;
        private ToolStripButton btnBlgd;
        private ToolStripButton btnZkxx;
        private ToolStripButton btnQcxx;
        private ToolStripButton btnBqcsCx;
        private PanelEx pnl_BRXX;
        private LabelX labelX1;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        /// <summary>
        /// Drop-down shown in the patient header panel above the grid.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLzxx;
        private TextBox txtName;
        private TextBox txtSex;
        private TextBox txtDeptName;
        private LabelX labelX6;
        private TextBox txtBedNo;
        private TextBox txtInHospitalDay;
        private TextBox txtInHospitalId;
        private LabelX labelX2;
        private PanelEx panelEx1;
        private PanelEx panelEx3;
        /// <summary>
        /// The first, previous, next and last buttons, the page number box and the jump button work
        /// together as one pager. The page typed into txtPageNo should be kept within the range
        /// shown by lblPage.
        /// </summary>
        private ButtonX btnFastPage;
        private ButtonX btnUpPage;
        private ButtonX btnLastPage;
        private LabelX lblPage;
        private ButtonX btnDownPage;
        private TextBox txtPageNo;
        private LabelX labelX10;
        private ButtonX btnTurnTo;
        private LabelX labelX9;
        private Medical.Control.DictionarySelector.SelectBox Sel_OutName;
        private Medical.Control.DictionarySelector.SelectBox selXmzy;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DataGridViewTextBoxColumn clmDateTime;
        /// <summary>
        /// Kept as a separate column from clmDateTime, so the two should not be assumed to hold the
        /// same value.
        /// </summary>
        private DataGridViewTextBoxColumn JLRQSJ;
        /// <summary>
        /// The twenty-nine clmDefind columns are generic slots, so their headers and meaning are
        /// set at runtime by the column configuration rather than fixed here.
        /// </summary>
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
        private DataGridViewTextBoxColumn clmUser;
        private DataGridViewTextBoxColumn clmUserName;
        /// <summary>
        /// Kept apart from the record time column, so sorting or paging by one does not follow the
        /// other.
        /// </summary>
        private DataGridViewTextBoxColumn LRRQSJ;
        private DataGridViewTextBoxColumn SFBL00;
        private LabelX labelX7;
        private LabelX labelX8;

        #endregion
    }
}
