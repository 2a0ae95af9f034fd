// Stand-in for the CA signature device and its service (the WZT certificate client), which can't be had. It lives in
// src rather than stubs/ because it takes the program's Zs_dzqmjlDTO. There is no signing device: Sign says so and
// returns no signature, so the callers save nothing while the system parameter BQ_SFQYCA switches CA signing on.
using System.Windows.Forms;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.CA
{
    public class WZTCAHandler
    {
        public const string NoDeviceMessage = "未检测到CA签名设备，无法进行电子签名。";

        /// <summary>The message of the last call; callers look in it for "身份未认证" or "认证已超时".</summary>
        public string CheckMessge { get; private set; } = "";

        /// <summary>Signs the text for the user; with no signing device there is no signature (null).</summary>
        public string Sign(string userId, string text, string userToken)
        {
            CheckMessge = NoDeviceMessage;
            MessageBox.Show(CheckMessge, "CA电子签名", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return null;
        }

        /// <summary>Shows the sign-in code of the CA service for the user; with no device there is none to show.</summary>
        public void GetQcCode(string userId)
        {
            CheckMessge = NoDeviceMessage;
            MessageBox.Show(CheckMessge, "CA电子签名", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Records a signature; with no device no signature is ever made, so there is nothing to record.</summary>
        public void InserDzqmjl(Zs_dzqmjlDTO signature)
        {
            CheckMessge = NoDeviceMessage;
        }
    }
}
