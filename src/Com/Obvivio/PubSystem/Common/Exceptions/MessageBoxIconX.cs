/*
 * Icons a message box can show; ERROR and MSGBOX_ICON_INFO are other names for Error and
 * Information.
 */
namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// 提示框图标（0 即错误）。
    /// </summary>
    public enum MessageBoxIconX
    {
        Error = 0,
        ERROR = Error,
        Warning,
        Exclamation,
        Information,
        MSGBOX_ICON_INFO = Information
    }
}
