/*
 * A user control that lines up a label, a borderless title text box and a drop-down list in one
 * row. Changing the label text measures the label again by character count, with multi-byte
 * characters counting double, then moves the title box and the list along after it. Resizing the
 * control only stretches the list to the right edge. The three text properties read and write the
 * inner controls directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    public partial class UcTitleComboBox : UserControl
    {
        #region 自定义属性
        /// <summary>
        /// Setting this raises uc_label_TextChanged, which lays the row out again.
        /// </summary>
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

        /// <summary>
        /// The inner ComboBox uses the DropDownList style, so its Text follows the selected item.
        /// </summary>
        [Description("ComboBox文本内容")]
        public string ComboBoxText
        {
            set
            {
                this.uc_ComboBox.Text = value;
            }
            get
            {
                return uc_ComboBox.Text;
            }
        }

        [Description("Title文本内容")]
        public string TitleText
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
        /// 设计器生成代码
        /// </summary>
        private void InitializeComponent()
        {
            this.uc_ComboBox = new System.Windows.Forms.ComboBox();
            this.uc_label = new System.Windows.Forms.Label();
            this.uc_Title = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // uc_ComboBox
            // 
            this.uc_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_ComboBox.FormattingEnabled = true;
            this.uc_ComboBox.Location = new System.Drawing.Point(153, 1);
            this.uc_ComboBox.Name = "uc_ComboBox";
            this.uc_ComboBox.Size = new System.Drawing.Size(72, 20);
            this.uc_ComboBox.TabIndex = 73;
            // 
            // uc_label
            // 
            this.uc_label.AutoSize = true;
            this.uc_label.Location = new System.Drawing.Point(3, 5);
            this.uc_label.Name = "uc_label";
            this.uc_label.Size = new System.Drawing.Size(77, 12);
            this.uc_label.TabIndex = 74;
            this.uc_label.Text = "管路护理名称";
            this.uc_label.TextChanged += new System.EventHandler(this.uc_label_TextChanged);
            // 
            // uc_Title
            // 
            this.uc_Title.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_Title.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.uc_Title.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_Title.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_Title.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_Title.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_Title.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.Class = "TextBoxBorder";
            this.uc_Title.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_Title.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_Title.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_Title.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_Title.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_Title.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_Title.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_Title.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_Title.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.uc_Title.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.uc_Title.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.uc_Title.Location = new System.Drawing.Point(81, 1);
            this.uc_Title.Name = "uc_Title";
            this.uc_Title.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.uc_Title.Size = new System.Drawing.Size(70, 21);
            this.uc_Title.TabIndex = 75;
            this.uc_Title.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // UcTitleComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.uc_Title, this.uc_ComboBox, this.uc_label });
            this.Name = "UcTitleComboBox";
            this.Size = new System.Drawing.Size(227, 24);
            this.SizeChanged += new System.EventHandler(this.UcTitleComboBox_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 设计器生成的代码

        #region 定义控件变量
        public ComboBox uc_ComboBox;
        public Label uc_label;
        /// <summary>
        /// Unlike the other two controls this field is not public; outside code reaches the title
        /// box only through TitleText.
        /// </summary>
        DevComponents.DotNetBar.Controls.TextBoxX uc_Title;
        #endregion

        #region 构造方法
        /// <summary>
        /// The designer places uc_Title between the label and the combo box, and the resize
        /// handlers keep it there.
        /// </summary>
        public UcTitleComboBox()
        {
            InitializeComponent();
        }
        #endregion

        #region 获取字符串实际长度
        /// <summary>
        /// 获取字符串实际长度--textbox.text.length中文会少算一位，this.GetTextLength(textbox.text)中文正常算两位
        /// </summary>
        /// <param name="Text">传入字符串</param>
        /// <returns></returns>
        public static int GetTextLength(string Text)
        {
            int leng = 0;
            // Counts each character as 2 if the default encoding gives it more than one byte,
            // otherwise 1. "Ab1" gives 3, and two characters of two bytes each give 4.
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
        #endregion

        #region 控件方法
        /// <summary>
        /// 控件Label文本设定UcTitleComboBox宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uc_label_TextChanged(object sender, EventArgs e)
        {
            // The width is about 6 pixels per counted character plus 5, so a 6-character Chinese
            // label (count 12) gives 77 pixels. The title box then starts 3 pixels to the right,
            // followed by the combo box, which fills the remaining width.
            this.uc_label.Size = new Size(GetTextLength(this.uc_label.Text) * 6 + 5, 12);
            // Only the X position changes; the title box keeps its vertical position.
            this.uc_Title.Location = new Point(this.uc_label.Size.Width + 3, this.uc_Title.Location.Y);
            // With the default 227-wide control and a 70-wide title at x = 80, the list starts at
            // 152 and is 75 wide.
            this.uc_ComboBox.Location = new Point(this.uc_Title.Location.X + this.uc_Title.Size.Width + 2, 0);
            this.uc_ComboBox.Size = new Size(this.Size.Width - this.uc_ComboBox.Location.X, 21);
        }

        /// <summary>
        /// 控件大小变化时重新定位ComBox大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcTitleComboBox_SizeChanged(object sender, EventArgs e)
        {
            // The width can become negative if the control is narrower than the combo box's left edge.
            this.uc_ComboBox.Size = new Size(this.Size.Width - this.uc_ComboBox.Location.X, 21);
        }

        #endregion
    }
}
