/*
 * Pairs a caption label with a numeric up-down box in one user control and keeps the box filling
 * the width the label leaves. The designer setup fixes the first layout. After that, changing the
 * label text resizes the label from a byte-weighted character count and moves the box beside it,
 * while resizing the control only recomputes the box width. The public properties pass straight
 * through to the inner box, so its range rules apply to them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    public class UcNumericUpDown : UserControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 控件
        /// </summary>
        public NumericUpDown Uc_NumericUpDown;
        /// <summary>
        /// 控件
        /// </summary>
        public Label uc_Label;

        public UcNumericUpDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose call, not during
            // finalization; the base call still runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Uc_NumericUpDown = new BlankNumericUpDown();
            this.uc_Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Uc_NumericUpDown)).BeginInit();
            this.SuspendLayout();
            this.Uc_NumericUpDown.DecimalPlaces = 1;
            this.Uc_NumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});//增减的量
            this.Uc_NumericUpDown.Location = new System.Drawing.Point(62, 0);
            this.Uc_NumericUpDown.Maximum = new decimal(new int[] {
            420,
            0,
            0,
            65536});//最大值 
            this.Uc_NumericUpDown.Minimum = new decimal(new int[] {
            350,
            0,
            0,
            65536});//最小值
            this.Uc_NumericUpDown.Name = "Uc_NumericUpDown";
            this.Uc_NumericUpDown.Size = new System.Drawing.Size(45, 21);
            this.Uc_NumericUpDown.TabIndex = 43;
            this.Uc_NumericUpDown.Value = new decimal(new int[] {
            367,
            0,
            0,
            65536});
            // 
            // uc_Label
            // 
            this.uc_Label.AutoSize = true;
            this.uc_Label.Location = new System.Drawing.Point(2, 5);
            this.uc_Label.Name = "uc_Label";
            this.uc_Label.Size = new System.Drawing.Size(53, 12);
            this.uc_Label.TabIndex = 44;
            this.uc_Label.Text = "体温(℃)";
            this.uc_Label.TextChanged += new System.EventHandler(this.uc_Label_TextChanged);
            // 
            // UcNumericUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Uc_NumericUpDown);
            this.Controls.Add(this.uc_Label);
            this.Name = "UcNumericUpDown";
            this.Size = new System.Drawing.Size(110, 21);
            this.SizeChanged += new System.EventHandler(this.UcNumericUpDown_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.Uc_NumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region 自定义控件属性
        /// <summary>
        /// Label文本内容
        /// </summary>
        [Description("Label文本内容")]
        public string LabelText
        {
            get { return this.uc_Label.Text; }
            set { this.uc_Label.Text = value; }
        }
        /// <summary>
        /// NumericUpDown的值内容
        /// </summary>
        [Description("NumericUpDown的值内容")]
        public decimal Value
        {
            // Writes straight to the inner box, so a value outside Minimum to Maximum makes
            // NumericUpDown throw ArgumentOutOfRangeException.
            get { return this.Uc_NumericUpDown.Value; }
            set { this.Uc_NumericUpDown.Value = value; }
        }

        /// <summary>
        /// NumericUpDown的小数位数 
        /// </summary>
        [Description("NumericUpDown的小数位数")]
        public int DecimalPlaces
        {
            get { return this.Uc_NumericUpDown.DecimalPlaces; }
            set { this.Uc_NumericUpDown.DecimalPlaces = value; }
        }
        /// <summary>
        /// NumericUpDown的最大值
        /// </summary>
        [Description("NumericUpDown的最大值")]
        public decimal Maximum
        {
            get { return this.Uc_NumericUpDown.Maximum; }
            set { this.Uc_NumericUpDown.Maximum = value; }
        }
        /// <summary>
        /// NumericUpDown的最小值
        /// </summary>
        [Description("NumericUpDown的最小值")]
        public decimal Minimum
        {
            get { return this.Uc_NumericUpDown.Minimum; }
            set { this.Uc_NumericUpDown.Minimum = value; }
        }
        /// <summary>
        /// 获取或设置单击向上或向下按钮时，数字显示框（也称作 up-down 控件）递增或递减的值。
        /// </summary>
        [Description("获取或设置单击向上或向下按钮时，数字显示框（也称作 up-down 控件）递增或递减的值。")]
        public decimal Increment
        {
            get { return this.Uc_NumericUpDown.Increment; }
            set { this.Uc_NumericUpDown.Increment = value; }
        }
        #endregion

        private void uc_Label_TextChanged(object sender, EventArgs e)
        {
            // Allows 6 pixels per counted unit plus 5. For example, text counting 4 units gives a
            // 29-wide label, so the box starts at x 32 and, in a 110-wide control, is 78 wide. The
            // handler is attached after the designer sets the first text, so that text keeps the
            // designer layout.
            this.uc_Label.Size = new Size(GetTextLength(this.uc_Label.Text) * 6 + 5, 12);
            this.Uc_NumericUpDown.Location = new Point(this.uc_Label.Size.Width + 3, 0);
            this.Uc_NumericUpDown.Size = new Size(this.Size.Width - this.uc_Label.Size.Width - 3, 21);
        }

        private void UcNumericUpDown_SizeChanged(object sender, EventArgs e)
        {
            // Only the box width follows the control. The label keeps the width the last text
            // change gave it, and the box height stays 21.
            this.Uc_NumericUpDown.Size = new Size(this.Size.Width - this.uc_Label.Size.Width - 3, 21);
        }

        /// <summary>
        /// 文本长度(双字节字符计为2)
        /// </summary>
        public static int GetTextLength(string Text)
        {
            // Counts 1 for each character whose Encoding.Default bytes number one and 2 for each
            // that takes more, so a one-byte character followed by a two-byte one gives 3. A null
            // argument throws at Text.Length.
            int length = 0;
            for (int i = 0; i < Text.Length; i++)
            {
                byte[] bytes = Encoding.Default.GetBytes(Text.Substring(i, 1));
                if (bytes.Length > 1)
                    length += 2;
                else
                    length++;
            }
            return length;
        }
    }
}
