using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    /// <summary>
    /// 标签 + 标题输入框（自定义项目名称）+ 内容输入框
    /// </summary>
    public partial class UcTitleTextBox : UserControl
    {
        #region 自定义属性
        [Description("Label文本内容")]
        public string LabelText
        {
            set
            {
                this.uc_label.Text = value;
            }
            get
            {
                return uc_label.Text;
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

        [Description("Title文本内容")]
        public string TitleTextBoxText
        {
            set
            {
                this.uc_Title.Text = value;
            }
            get
            {
                return uc_Title.Text;
            }
        }
        #endregion

        #region 设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器生成代码
        /// </summary>
        private void InitializeComponent()
        {
            this.uc_TextBox = new System.Windows.Forms.TextBox();
            this.uc_label = new System.Windows.Forms.Label();
            this.uc_Title = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // uc_TextBox
            // 
            this.uc_TextBox.Location = new System.Drawing.Point(153, 1);
            this.uc_TextBox.Name = "uc_TextBox";
            this.uc_TextBox.Size = new System.Drawing.Size(72, 21);
            this.uc_TextBox.TabIndex = 73;
            // 
            // uc_label
            // 
            this.uc_label.AutoSize = true;
            this.uc_label.Location = new System.Drawing.Point(3, 5);
            this.uc_label.Name = "uc_label";
            this.uc_label.Size = new System.Drawing.Size(65, 12);
            this.uc_label.TabIndex = 74;
            this.uc_label.Text = "自定义名称";
            this.uc_label.TextChanged += new System.EventHandler(this.uc_label_TextChanged);
            // 
            // uc_Title
            // 
            this.uc_Title.Location = new System.Drawing.Point(81, 1);
            this.uc_Title.Name = "uc_Title";
            this.uc_Title.Size = new System.Drawing.Size(70, 21);
            this.uc_Title.TabIndex = 75;
            // 
            // UcTitleTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.uc_Title, this.uc_TextBox, this.uc_label });
            this.Name = "UcTitleTextBox";
            this.Size = new System.Drawing.Size(227, 24);
            this.SizeChanged += new System.EventHandler(this.UcTitleTextBox_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion 设计器生成的代码

        #region 定义控件变量
        public TextBox uc_TextBox;
        public Label uc_label;
        public TextBox uc_Title;
        #endregion

        #region 构造方法
        public UcTitleTextBox()
        {
            InitializeComponent();
        }
        #endregion

        #region 控件方法
        /// <summary>
        /// 控件Label文本设定标题框、内容框位置
        /// </summary>
        private void uc_label_TextChanged(object sender, EventArgs e)
        {
            // The title box follows the label and keeps its width; the content box takes the rest.
            this.uc_label.Size = new Size(UcTextBox.GetTextLength(this.uc_label.Text) * 6 + 5, 12);
            // The title box sits at y 1, level with the content box, and keeps its width.
            this.uc_Title.Location = new Point(this.uc_label.Size.Width + 3, 1);
            // This runs after the title box moves, because the content box's left edge is taken
            // from the title's position.
            LayoutTextBox();
        }

        /// <summary>
        /// 控件大小变化时重新定位内容框大小
        /// </summary>
        private void UcTitleTextBox_SizeChanged(object sender, EventArgs e)
        {
            // Only the content box follows the control's width; the label and title keep theirs.
            LayoutTextBox();
        }

        private void LayoutTextBox()
        {
            // The content box starts two pixels right of the title. The designer's title at x 81
            // and 70 wide puts it at 153.
            int left = this.uc_Title.Location.X + this.uc_Title.Size.Width + 2;
            this.uc_TextBox.Location = new Point(left, 1);
            // Math.Max keeps the width at zero when the control is narrower than the label and
            // title. A 227-pixel control gives 227 - 153 = 74.
            this.uc_TextBox.Size = new Size(Math.Max(0, this.Size.Width - left), 21);
        }
        #endregion
    }
}
