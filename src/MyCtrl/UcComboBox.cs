/*
 * Shows a label beside a drop-down list and keeps the list filling the width to the label's right.
 * Changing the label text resizes the label from an estimated text width, then moves and widens
 * the list after it. Resizing the control only resizes the list, using the label's current width.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    public partial class UcComboBox : UserControl
    {
        public UcComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Label文本内容
        /// </summary>
        [Description("Label文本内容")]
        public string LabelText
        {
            get { return this.uc_label.Text; }
            set
            {
                this.uc_label.Text = value;

            }
        }

        [Description("ComboBox文本内容")]
        public string ComboBoxText
        {
            get { return this.uc_ComboBox.Text; }
            set
            {
                this.uc_ComboBox.Text = value;
            }
        }

        private void uc_label_TextChanged(object sender, EventArgs e)
        {
            // Each width unit counts 6 pixels plus 5 of padding, e.g. "右瞳孔光反射" gives 12 units, so
            // 12*6+5=77.
            this.uc_label.Size = new System.Drawing.Size(GetTextLength(this.uc_label.Text) * 6+5, 12);

            this.uc_ComboBox.Location = new System.Drawing.Point(this.uc_label.Size.Width+3, 0);

            // The list gets whatever width remains after the label and the 3-pixel gap.
            this.uc_ComboBox.Size = new System.Drawing.Size(this.Size.Width - this.uc_label.Size.Width-3, 21);
        }
        /// <summary>
        /// 大小改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcComboBox_SizeChanged(object sender, EventArgs e)
        {
            
            this.uc_ComboBox.Size = new System.Drawing.Size(this.Size.Width - this.uc_label.Size.Width - 3, 21); ;
        }
        /// <summary>
        /// 返回字符串长度
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static int GetTextLength(string Text)
        {
            int Len = 0;
            // Each character counts 2 units if it encodes to more than one byte under
            // Encoding.Default, otherwise 1; empty text gives 0.
            for (int i = 0; i < Text.Length; i++)
            {

                Byte[] u = Encoding.Default.GetBytes(Text.Substring(i, 1));
                if (u.Length > 1)
                    Len = Len + 2;
                else
                    Len++;
            }
            return Len;
        }
    }
}
