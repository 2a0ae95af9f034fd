namespace Com.Obvivio.NursingStation.NursingPlan
{
    partial class FrmAutoCreateNursingPlan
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblPatient = new System.Windows.Forms.Label();
            this.lblRecord = new System.Windows.Forms.Label();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.lblEndPlan = new System.Windows.Forms.Label();
            this.lblPgyj = new System.Windows.Forms.Label();
            this.txtPgyj = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(12, 12);
            this.lblPatient.Name = "lblPatient";
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Location = new System.Drawing.Point(12, 36);
            this.lblRecord.Name = "lblRecord";
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(12, 60);
            this.lblTemplate.Name = "lblTemplate";
            // 
            // lblEndPlan
            // 
            this.lblEndPlan.AutoSize = true;
            this.lblEndPlan.Location = new System.Drawing.Point(12, 84);
            this.lblEndPlan.Name = "lblEndPlan";
            // 
            // lblPgyj
            // 
            this.lblPgyj.AutoSize = true;
            this.lblPgyj.Location = new System.Drawing.Point(12, 108);
            this.lblPgyj.Name = "lblPgyj";
            this.lblPgyj.Text = "评估依据：";
            // 
            // txtPgyj
            // 
            this.txtPgyj.Location = new System.Drawing.Point(14, 126);
            this.txtPgyj.Multiline = true;
            this.txtPgyj.Name = "txtPgyj";
            this.txtPgyj.ReadOnly = true;
            this.txtPgyj.Size = new System.Drawing.Size(356, 60);
            this.txtPgyj.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(214, 198);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "生成";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(295, 198);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmAutoCreateNursingPlan
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 233);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.lblRecord);
            this.Controls.Add(this.lblTemplate);
            this.Controls.Add(this.lblEndPlan);
            this.Controls.Add(this.lblPgyj);
            this.Controls.Add(this.txtPgyj);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAutoCreateNursingPlan";
            this.Text = "生成护理计划";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPatient;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.Label lblTemplate;
        private System.Windows.Forms.Label lblEndPlan;
        private System.Windows.Forms.Label lblPgyj;
        private System.Windows.Forms.TextBox txtPgyj;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
