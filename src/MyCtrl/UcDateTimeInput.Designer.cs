namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    partial class UcDateTimeInput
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
            this.uc_DateTime = new System.Windows.Forms.DateTimePicker();
            this.uc_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uc_DateTime
            // 
            this.uc_DateTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.uc_DateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uc_DateTime.Location = new System.Drawing.Point(32, 0);
            this.uc_DateTime.Name = "uc_DateTime";
            this.uc_DateTime.Size = new System.Drawing.Size(180, 21);
            this.uc_DateTime.TabIndex = 95;
            // 
            // uc_Label
            // 
            this.uc_Label.AutoSize = true;
            this.uc_Label.Location = new System.Drawing.Point(3, 5);
            this.uc_Label.Name = "uc_Label";
            this.uc_Label.Size = new System.Drawing.Size(29, 12);
            this.uc_Label.TabIndex = 96;
            this.uc_Label.Text = "时间";
            this.uc_Label.TextChanged += new System.EventHandler(this.uc_Label_TextChanged);
            // 
            // UcDateTimeInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uc_DateTime);
            this.Controls.Add(this.uc_Label);
            this.Name = "UcDateTimeInput";
            this.Size = new System.Drawing.Size(212, 21);
            this.SizeChanged += new System.EventHandler(this.UcDateTimeInput_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.DateTimePicker uc_DateTime;
        public System.Windows.Forms.Label uc_Label;
    }
}
