/*
 * Holds the nursing record control's patient and string state, plus a native Win32 import for
 * reading values from INI files.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using Com.Obvivio.NursingStation.NursingRecord;
using DevComponents.DotNetBar;
using Kenny.Controls.WinForm;
using System.Runtime.InteropServices;
using System.Text;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理记录单 封装为控件
    /// </summary>
    public partial class CtrlNursingRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {

        /// <summary>
        /// Copies the value stored under key in section of the INI file at filePath into retVal, at
        /// most size characters, falling back to def when absent, and returns the number of
        /// characters copied.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(
            string section,
            string key, string def,
            StringBuilder retVal,
            int size,
            string filePath
            );

        private string pubHldlb0;
        /// <summary>
        /// 病人对象
        /// </summary>
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient;

    }
}
