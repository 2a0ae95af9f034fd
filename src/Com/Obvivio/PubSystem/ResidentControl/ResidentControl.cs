/*
 * Base control whose Close calls the replaceable CloseForm callback, so each host decides what
 * closing means.
 */
using System;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.ResidentControl
{
    /// <summary>
    /// 住院病人界面基类：护理记录的各个界面都由它派生，由宿主放进面板或窗体中。
    /// </summary>
    public class ResidentControl : UserControl
    {
        /// <summary>
        /// 回掉事件：关闭窗体。宿主设置它来关闭承载本界面的地方；未设置时关闭承载本界面的窗体。
        /// </summary>
        public Action CloseForm;

        public ResidentControl()
        {
            // Default callback until a host replaces it.
            CloseForm = CloseHostingForm;
        }

        /// <summary>
        /// 关闭界面（退出、取消按钮）：交给宿主的 CloseForm。
        /// </summary>
        public void Close()
        {
            CloseForm();
        }

        private void CloseHostingForm()
        {
            Form hostingForm = FindForm();
            // When the control sits in no form, closing does nothing.
            if (hostingForm != null)
                hostingForm.Close();
        }
    }
}
