// Stand-in for the CA certificate check of the signed-in user (the certificate device), which can't be had.
// There is no certificate device: ChkCaAuth says so and answers false, so the callers don't save while the system
// parameter BQ_WSSFBJCARZ requires the check.
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.CA
{
    public class CertificateHandler
    {
        /// <summary>Checks the signed-in user's CA certificate; with no device the check fails.</summary>
        public bool ChkCaAuth()
        {
            MessageBox.Show(WZTCAHandler.NoDeviceMessage, "CA认证", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }
    }
}
