using System.Windows.Forms;
using Common;
using Com.Obvivio.NursingStation.Common;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.CA;
using Com.Obvivio.NursingStation.Entity;
using DevComponents.DotNetBar.Controls;
using FastReport;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using FastReport.Design;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmDaysOutVolume : Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttDate1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOutDetails;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOut;
        private DevComponents.DotNetBar.Controls.TextBoxX txtIn;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Insert;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOutName;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttDate2;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTime1;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTime2;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbNl;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton ckbtime2;
        private System.Windows.Forms.RadioButton ckbtime1;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTimeZ1;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTimeZ2;

        #region 变量

        private string hldlb0;
        private long zyid00;
        private int perSize;
        /// <summary>
        /// Starts false, so the form behaves as a non-neonatal record unless this is set to true.
        /// </summary>
        bool isNeonatalNursing = false;
        #endregion
        /// <summary>
        /// Releases the designer-created components only on an explicit Dispose call, then always
        /// hands off to the base Form so its window handle and child controls are released too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, and other managed objects
            // may already be gone, so they must not be touched. The null check covers a form whose
            // designer created no components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This must run on both paths, including the finalizer path, or the base form's
            // resources would leak.
            base.Dispose(disposing);
        }
    }
}
