/*
 * Adds private state to the partial CtrlOperationNursing control: a string field, a patient record
 * that starts null, and an import of the Windows GetPrivateProfileString call for reading
 * INI-style settings.
 */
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

        private string pubHldlb0;

        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient = null;

        /// <summary>
        /// Windows copies the value of key in section of filePath into retVal, up to size
        /// characters, using def when the key is absent, and returns how many characters were
        /// copied.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
    }
}
