namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlIntensiveNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private string pubHldlb0;
        private com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO patient;

        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
