/*
 * Partial user control built on ResidentControl that keeps a patient record and a string value,
 * imports the Win32 INI-file reader, and releases its component container when disposed.
 */
namespace Com.Obvivio.NursingStation.NursingRecord
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Medical.Control.DictionarySelector;
    using Com.Obvivio.PubSystem.ResidentControl;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Text;
    public partial class CtrlNeonatalClinicalObservation : ResidentControl
    {
        private string pubHldlb0;
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient;
        /// <summary>
        /// Win32 call that copies an INI key's value into retVal, or def when the key is absent;
        /// size limits the characters written.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, and only if the container was
            // ever created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class is disposed either way.
            base.Dispose(disposing);
        }
    }
}
