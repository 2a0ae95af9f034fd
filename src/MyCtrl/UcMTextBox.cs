/*
 * A user control that puts a label beside a text box. Whenever the label text or the control size
 * changes, the text box is moved and resized to fill the remaining width. The label's width is
 * estimated from a character count in which multi-byte characters count double. Key-down and
 * key-up on the inner text box are passed on to subscribers of the control's two events. The file
 * also declares Windows IME calls and constants for reading the input method's state and toggling
 * full-width mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    public partial class UcMTextBox : UserControl
    {
        #region 切换全半角方法
        #region 自定义方法
        /// <summary>
        /// P/Invoke entry points in imm32 for getting an input context, reading or setting its open
        /// state and conversion mode, and simulating an IME hotkey.
        /// </summary>
        [DllImport("imm32.dll")]
        public static extern bool ImmGetOpenStatus(IntPtr himc);

        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hwnd);

        [DllImport("Imm32.dll")]
        public static extern bool ImmGetConversionStatus(IntPtr himc,ref int lpdw,ref int lpdw2);

        [DllImport("Imm32.dll")]
        public static extern bool ImmSetOpenStatus(IntPtr himc,bool b);

        [DllImport("Imm32.dll")]
        public static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);

        /// <summary>
        /// IME_CMODE_FULLSHAPE is the conversion-mode bit for full-width input.
        /// IME_CHOTKEY_SHAPE_TOGGLE is the hotkey id that switches between full and half width.
        /// </summary>
        public const int IME_CMODE_FULLSHAPE = 8; //全角
        public const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11; //切换全半角
        #endregion
        #endregion

        #region 自定义属性
        /// <summary>
        /// Setting this raises the label's TextChanged event, which moves and resizes the text box.
        /// </summary>
        [Description("Label文本内容")]
        public string LabelText
        {
            set
            {
                this.uc_Label.Text = value;
            }
            get
            {
                return uc_Label.Text;
            }
        }

        [Description("TextBox文本内容")]
        public string TextBoxText
        {
            set
            {
                this.uc_TextBox.Text = value;
            }
            get
            {
                return uc_TextBox.Text;
            }
        }
        #endregion

        #region 自定义事件
        public delegate void delegateKeyUp(object sender, KeyEventArgs e);

        /// <summary>
        /// Raised on key-up, with the inner text box passed as sender.
        /// </summary>
        public event delegateKeyUp OnKeyUpNow;

        [Description("自定义输入框KeyDown事件。")]
        [Category("自定义事件")]
        public event KeyEventHandler UcTxtKeyDown;
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label's TextChanged handler is attached before its Text is assigned, so the layout
        /// code runs once inside this method, before the control's own size is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.uc_TextBox = new System.Windows.Forms.TextBox();
            this.uc_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uc_TextBox
            // 
            this.uc_TextBox.ImeMode = System.Windows.Forms.ImeMode.On;
            this.uc_TextBox.Location = new System.Drawing.Point(74, 0);
            this.uc_TextBox.Multiline = true;
            this.uc_TextBox.Name = "uc_TextBox";
            this.uc_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uc_TextBox.Size = new System.Drawing.Size(222, 91);
            this.uc_TextBox.TabIndex = 95;
            this.uc_TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uc_TextBox_KeyDown);
            this.uc_TextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.uc_TextBox_KeyUp);
            this.uc_TextBox.Enter += new System.EventHandler(this.uc_TextBox_Enter);
            // 
            // uc_Label
            // 
            this.uc_Label.AutoSize = true;
            this.uc_Label.Location = new System.Drawing.Point(3, 5);
            this.uc_Label.Name = "uc_Label";
            this.uc_Label.Size = new System.Drawing.Size(65, 12);
            this.uc_Label.TabIndex = 96;
            this.uc_Label.Text = "病情与措施";
            this.uc_Label.TextChanged += new System.EventHandler(this.uc_Label_TextChanged);
            // 
            // UcMTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.uc_TextBox, this.uc_Label });
            this.Name = "UcMTextBox";
            this.Size = new System.Drawing.Size(298, 104);
            this.SizeChanged += new System.EventHandler(this.UcMTextBox_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        
        #region 定义控件变量
        public TextBox uc_TextBox;
        public Label uc_Label;
        #endregion

        #region 构造方法
        public UcMTextBox()
        {
            InitializeComponent();
        }
        #endregion

        #region 控件方法
        /// <summary>
        /// UcMTextOBx宽度改变后重新定位txtbox宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcMTextBox_SizeChanged(object sender, EventArgs e)
        {
            if(this.uc_TextBox.Multiline)
            {
                // A multiline box takes the full control height; a single-line box is fixed at 21
                // high. With the default width of 298 and a 65-wide label, the box is 230 wide.
                this.uc_TextBox.Size = new Size(this.Size.Width - this.uc_Label.Size.Width - 3, this.Size.Height);
            }
            else
            {
                this.uc_TextBox.Size = new Size(this.Size.Width - this.uc_Label.Size.Width - 3, 21);
            }
        }

        /// <summary>
        /// 控件Label文本设定textbox位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uc_Label_TextChanged(object sender, EventArgs e)
        {
            // "病情与措施" counts 10 when each of its characters encodes to two bytes, giving 10 × 6 +
            // 5 = 65 pixels and a text box that starts at 68.
            this.uc_Label.Size = new Size(GetTextLength(this.uc_Label.Text) * 6 + 5, 12);
            this.uc_TextBox.Location = new Point(this.uc_Label.Size.Width + 3, 0);
            if (this.uc_TextBox.Multiline)
            {
                this.uc_TextBox.Size = new Size(this.Size.Width - this.uc_Label.Size.Width - 3, this.Size.Height);
            }
            else
            {
                this.uc_TextBox.Size = new Size(this.Size.Width - this.uc_Label.Size.Width - 3, 21);
            }
        }

        /// <summary>
        /// 获取字符串实际长度--textbox.text.length中文会少算一位，getleng(textbox.text)中文正常算两位
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static int GetTextLength(string Text)
        {
            // Each character is encoded on its own with the system default encoding. A result of
            // more than one byte counts 2 and anything else counts 1, so "a1" gives 2 and two
            // characters of two bytes each give 4. An empty string gives 0.
            int leng = 0;
            for (int i = 0; i < Text.Length; i++)
            {
                byte[] temp = System.Text.Encoding.Default.GetBytes(Text.Substring(i, 1));
                if (temp.Length > 1)
                    leng += 2;
                else
                    leng++;
            }
            return leng;
        }

        private void uc_TextBox_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 控件按键抬起触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uc_TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // With no subscribers nothing happens; the key arguments are passed through unchanged.
            if(OnKeyUpNow!=null)
            {
                this.OnKeyUpNow(this.uc_TextBox, e);//执行指定外部事件
            }
        }

        /// <summary>
        /// 事件传递用的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uc_TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes on the inner box's sender, not this control.
            if (this.UcTxtKeyDown != null)
                this.UcTxtKeyDown.Invoke(sender, e);
        }
    }
}
