using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    /// <summary>
    /// 标签 + 日期时间输入框
    /// </summary>
    public partial class UcDateTimeInput : UserControl
    {
        public UcDateTimeInput()
        {
            InitializeComponent();
        }

        #region//自定义属性
        [Description("Label文本内容")]
        public string LabelText
        {
            get
            {
                return uc_Label.Text;
            }
            set
            {
                uc_Label.Text = value;
            }
        }
        #endregion

        #region//事件代码
        private void uc_Label_TextChanged(object sender, EventArgs e)
        {
            // Same layout as UcTextBox: the date box starts 3 pixels right of the label and takes
            // the rest of the width.
            uc_Label.Size = new Size(UcTextBox.GetTextLength(uc_Label.Text) * 6 + 5, 12);
            // A text length of 4 gives a 29-pixel label, so the date box starts at x 32, as the
            // designer places it.
            uc_DateTime.Location = new Point(uc_Label.Size.Width + 3, 0);
            uc_DateTime.Size = new Size(this.Size.Width - uc_Label.Size.Width - 3, 21);
        }

        private void UcDateTimeInput_SizeChanged(object sender, EventArgs e)
        {
            // Only the date box width follows the control. With the 212-pixel control it is 212 -
            // 29 - 3 = 180.
            uc_DateTime.Size = new Size(this.Size.Width - uc_Label.Size.Width - 3, 21);
        }
        #endregion
    }
}
