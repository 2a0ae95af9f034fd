/*
 * Pairs a label with a text box in one control and keeps the text box sized to the space to the
 * right of the label. Whenever the label text or the control size changes, the label is resized
 * from its text width and the text box is moved and resized to fill the rest. Key presses in the
 * text box are passed on to subscribers through two custom events. It also declares imm32
 * input-method imports.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    public partial class UcTextBox : UserControl
    {
        public const int IME_CMODE_FULLSHAPE = 8;
        public const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;
        /// <summary>
        /// 虚拟键盘全半角切换
        /// </summary>
        //定义函数 
        [System.Runtime.InteropServices.DllImport("imm32.dll")]
        public static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);

        //声明函数
        [System.Runtime.InteropServices.DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hwnd);
        //声明函数
        [System.Runtime.InteropServices.DllImport("imm32.dll")]
        public static extern bool ImmGetConversionStatus(IntPtr himc, ref Int32 lpdw, ref Int32 lpdw2);
        //声明函数
        [System.Runtime.InteropServices.DllImport("imm32.dll")]
        public static extern bool ImmSetOpenStatus(IntPtr himc, bool b);

        //声明函数
        [System.Runtime.InteropServices.DllImport("imm32.dll")]
        public static extern bool ImmGetOpenStatus(IntPtr himc);


        public delegate void delegateKeyUp(object sender, KeyEventArgs e);
        /// <summary>
        /// Backing delegate for OnKeyUpNow; it stays null until the first handler is added, which
        /// is why the KeyUp handler checks it.
        /// </summary>
        delegateKeyUp keyUpHandler;

        /// <summary>
        /// keyup事件
        /// </summary>
        public event delegateKeyUp OnKeyUpNow
        {
            add { keyUpHandler += value; }
            remove { keyUpHandler -= value; }
        }

        public UcTextBox()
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

        [Description("TextBox文本内容")]
        public string TextBoxText
        {
            get
            {
                return uc_TextBox.Text;
            }
            set
            {
                uc_TextBox.Text = value;
            }
        }

        [Description("设置是否多行编辑")]
        public Boolean Multiline
        {
            get
            {
                return uc_TextBox.Multiline;
            }
            set
            {
                uc_TextBox.Multiline = value;
            }
        }

        /// <summary>
        /// Backing event for UcTxtKeyDown, exposed through explicit accessors so subscribers attach
        /// to the text box's key-down notifications.
        /// </summary>
        private event KeyEventHandler keyDownHandler;
        [Description("自定义输入框KeyDown事件。")]
        [Category("自定义事件")]
        public event KeyEventHandler UcTxtKeyDown
        {
            add { keyDownHandler += value; }
            remove { keyDownHandler -= value; }
        }
        #endregion

        #region//事件代码
        /// <summary>
        /// Width is the control width minus the label width minus a 3-pixel gap, e.g. 298 - 65 - 3
        /// = 230. A single-line box keeps the designer height of 21, while a multiline box takes
        /// the full control height.
        /// </summary>
        private void UcTextBox_SizeChanged(object sender, EventArgs e)
        {
            if (uc_TextBox.Multiline)
            {
                uc_TextBox.Size = new Size(this.Size.Width - uc_Label.Size.Width - 3, this.Size.Height);
            }
            else
            {
                uc_TextBox.Size = new Size(this.Size.Width - uc_Label.Size.Width - 3, 21);
            }
        }

        private void uc_Label_TextChanged(object sender, EventArgs e)
        {
            // Width is 6 pixels per counted unit plus 5, e.g. five characters that each encode to
            // more than one byte count as 10, giving 10 * 6 + 5 = 65, the designer width.
            uc_Label.Size = new Size(GetTextLength(uc_Label.Text) * 6 + 5, 12);
            // Keeps the same 3-pixel gap that the size-change handler subtracts.
            uc_TextBox.Location = new Point(uc_Label.Size.Width + 3, 0);
            // The label width has just changed, so the text box is refitted with the same rule as
            // UcTextBox_SizeChanged.
            if (uc_TextBox.Multiline)
            {
                uc_TextBox.Size = new Size(this.Size.Width - uc_Label.Size.Width - 3, this.Size.Height);
            }
            else
            {
                uc_TextBox.Size = new Size(this.Size.Width - uc_Label.Size.Width - 3, 21);
            }
        }

        /// <summary>
        /// 计算文本长度，双字节字符按2计算。
        /// </summary>
        public static int GetTextLength(string Text)
        {
            int length = 0;
            // Each character is encoded on its own. Empty text returns 0, and null text throws
            // when Length is read.
            for (int i = 0; i < Text.Length; i++)
            {
                byte[] bytes = Encoding.Default.GetBytes(Text.Substring(i, 1));
                if (bytes.Length > 1) length += 2; else length++;
            }
            return length;
        }

        private void uc_TextBox_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 文本框输入键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uc_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (keyUpHandler != null)
            {
                // Passes the inner text box as the sender, whereas the key-down forwarding passes
                // on the sender it received.
                keyUpHandler(uc_TextBox, e);

            }
        }

        #endregion

        private void uc_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (keyDownHandler != null) keyDownHandler(sender, e);
        }
    }
}
