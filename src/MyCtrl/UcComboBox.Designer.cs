namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    partial class UcComboBox
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.uc_ComboBox = new System.Windows.Forms.ComboBox();
            this.uc_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uc_ComboBox
            // 
            this.uc_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_ComboBox.FormattingEnabled = true;
            this.uc_ComboBox.Location = new System.Drawing.Point(84, 0);
            this.uc_ComboBox.Name = "uc_ComboBox";
            this.uc_ComboBox.Size = new System.Drawing.Size(72, 20);
            this.uc_ComboBox.TabIndex = 71;
            // 
            // uc_label
            // 
            this.uc_label.AutoSize = true;
            this.uc_label.Location = new System.Drawing.Point(3, 5);
            this.uc_label.Name = "uc_label";
            this.uc_label.Size = new System.Drawing.Size(77, 12);
            this.uc_label.TabIndex = 72;
            this.uc_label.Text = "右瞳孔光反射";
            this.uc_label.TextChanged += new System.EventHandler(this.uc_label_TextChanged);
            // 
            // UcComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_ComboBox);
            this.Controls.Add(this.uc_label);
            this.Name = "UcComboBox";
            this.Size = new System.Drawing.Size(157, 21);
            this.SizeChanged += new System.EventHandler(this.UcComboBox_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.ComboBox uc_ComboBox;
        public System.Windows.Forms.Label uc_label;
    }
}
