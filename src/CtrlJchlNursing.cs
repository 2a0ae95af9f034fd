/*
 * Declares the fields behind a nursing record control built on ResidentControl: patient header
 * text boxes and labels, a toolbar of record actions, page-navigation buttons with a page label
 * and page-number box, a DataGridViewX with its columns, two SelectBox pickers and a ComboBoxEx.
 * It also holds the patient DTO and a nursing category string as shared state. It imports the
 * Win32 GetPrivateProfileString function for reading INI-file values, and disposes its component
 * container on teardown.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using Com.Obvivio.PubSystem.ResidentControl;
using System.Drawing.Imaging;
using Medical.Control.DictionarySelector;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlJchlNursing :ResidentControl
    {
        #region 病人信息
        /// <summary>
        /// These text boxes and labels hold patient identity fields. Each one is declared only, so
        /// code elsewhere in the class must create and fill it before it is used.
        /// </summary>
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.TextBox txtInHospitalDay;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtBedNo;
        private System.Windows.Forms.TextBox txtInHospitalId;

        private System.Windows.Forms.TextBox txtDeptName;
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private System.Windows.Forms.TextBox txtName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        #endregion
        private System.Windows.Forms.ToolStripButton btnAddRow;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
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
        private System.Windows.Forms.ToolStripButton btnCopy;
        private DevComponents.DotNetBar.ButtonX btnLastPage;
        private DevComponents.DotNetBar.ButtonX btnUpPage;
        /// <summary>
        /// The grid uses DevComponents' DataGridViewX. Its column fields are declared further down,
        /// from JLRQ00 through SFBL00.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.DotNetBar.ButtonX btnFastPage;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Both pickers use the SelectBox type from the Medical.Control.DictionarySelector
        /// namespace imported above.
        /// </summary>
        private SelectBox selXmzy;
        private SelectBox Sel_OutName;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnDownPage;
        private DevComponents.DotNetBar.LabelX lblPage;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.ToolStripButton btnZkxx;
        private System.Windows.Forms.ToolStripButton btnQcxx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbList;
        private System.Windows.Forms.ToolStripButton btnSaveAdd;
        private System.Windows.Forms.ToolStripButton btnUpdateTime;
        #region 变量

        private string pubHldlb0;//护理类别

        #endregion

        #region 护理单对象

        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient;//病人信息对象
        #endregion

        /// <summary>
        /// The Win32 call reads the value under key in section of the INI file at filePath, or def
        /// if the key is absent. It copies at most size characters into retVal and returns the
        /// number of characters copied. The caller must give retVal a capacity of at least size. No
        /// CharSet is set, so strings marshal as ANSI and the ANSI export is resolved.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32",EntryPoint = "GetPrivateProfileString")]   

        private static  extern   int   GetPrivateProfileString(string section,string key,string def,System.Text.StringBuilder retVal,int size,string filePath);
        private System.Windows.Forms.TextBox txtPageNo;
        private DevComponents.DotNetBar.ButtonX btnTurnTo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        #region Dispose
        /// <summary>
        /// Container for designer-created components. It stays null unless something is added to
        /// it, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid column fields: separate date and time columns, a combined date-time pair,
        /// thirty-two numbered generic columns clmDefind01 through clmDefind32, two user columns
        /// and SFBL00.
        /// </summary>
        private DataGridViewTextBoxColumn JLRQ00;
        private DataGridViewTextBoxColumn JLSJ00;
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
        private DataGridViewTextBoxColumn clmDefind32;
        private DataGridViewTextBoxColumn clmUser;
        private DataGridViewTextBoxColumn clmUserName;
        private DataGridViewTextBoxColumn SFBL00;

        /// <summary>
        /// The component container is released only when disposing is true, meaning Dispose was
        /// called explicitly rather than from a finalizer, where managed objects must not be
        /// touched. base.Dispose runs on both paths so ResidentControl can free its own handle and
        /// child controls. Skipping it would leave the window handle alive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
