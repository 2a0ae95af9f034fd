using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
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
            // Must run before any control field is used, since the designer code is what
            // creates them.
            InitializeComponent();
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
    }
}
