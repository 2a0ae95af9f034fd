namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    partial class UcTextBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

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
            this.uc_TextBox.Name = "uc_TextBox";
            this.uc_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.uc_TextBox.Size = new System.Drawing.Size(222, 21);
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
            // UcTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_TextBox);
            this.Controls.Add(this.uc_Label);
            this.Name = "UcTextBox";
            this.Size = new System.Drawing.Size(298, 21);
            this.SizeChanged += new System.EventHandler(this.UcTextBox_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox uc_TextBox;
        public System.Windows.Forms.Label uc_Label;
    }
}
