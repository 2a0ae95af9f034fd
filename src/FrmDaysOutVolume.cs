/*
 * Part of a Windows Forms dialog class that holds four private fields and overrides Dispose to
 * release the component container before the form's own cleanup.
 */
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.CA;
using Com.Obvivio.NursingStation.Entity;
using DevComponents.DotNetBar.Controls;
using FastReport;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmDaysOutVolume : Form
    {
        #region 变量

        private string hldlb0;
        private long zyid00;
        private int perSize;
        bool isNeonatalNursing = false;
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true and the container
            // exists; the finalizer path skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, after the container is released.
            base.Dispose(disposing);
        }
    }
}
