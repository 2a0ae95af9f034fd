/*
 * Shows a message to the user in a Windows Forms message box with an OK button. When a detail text
 * comes with the message, it is written to the log first. The three-argument Show uses the error
 * icon.
 */
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// 提示框：显示消息；详细信息（通常是异常堆栈）写入日志。
    /// </summary>
    public static class MessageBoxX
    {
        public static void Show(string message, string detail, string caption, MessageBoxIconX icon)
        {
            // Detail is logged only when it is non-empty and differs from the message. The level
            // is the icon name in upper case, so value 0 logs as "ERROR" under either of its
            // names.
            if (!string.IsNullOrEmpty(detail) && detail != message)
                LogHelper.Write(icon.ToString().ToUpperInvariant(), caption + "：" + message + " " + detail);
            MessageBox.Show(message, caption, MessageBoxButtons.OK, ToMessageBoxIcon(icon));
        }

        public static void Show(string message, string detail, string caption)
        {
            Show(message, detail, caption, MessageBoxIconX.Error);
        }

        /// <summary>
        /// Error, and any value outside the enum, fall through to the Windows error icon.
        /// </summary>
        private static MessageBoxIcon ToMessageBoxIcon(MessageBoxIconX icon)
        {
            switch (icon)
            {
                case MessageBoxIconX.Warning:
                    return MessageBoxIcon.Warning;
                case MessageBoxIconX.Exclamation:
                    return MessageBoxIcon.Exclamation;
                case MessageBoxIconX.Information:
                    return MessageBoxIcon.Information;
                default:
                    return MessageBoxIcon.Error;
            }
        }
    }
}
