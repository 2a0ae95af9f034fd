namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class FrmRecordExchange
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.clmQssj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmJssj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQsym = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dttTime = new System.Windows.Forms.DateTimePicker();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.nudQsym00 = new System.Windows.Forms.NumericUpDown();
            this.btnGd = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQsym00)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmQssj,
            this.clmJssj,
            this.clmQsym});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(484, 201);
            this.dgvList.TabIndex = 0;
            // 
            // clmQssj
            // 
            this.clmQssj.HeaderText = "起始时间";
            this.clmQssj.Name = "clmQssj";
            this.clmQssj.Width = 180;
            // 
            // clmJssj
            // 
            this.clmJssj.HeaderText = "结束时间";
            this.clmJssj.Name = "clmJssj";
            this.clmJssj.Width = 180;
            // 
            // clmQsym
            // 
            this.clmQsym.HeaderText = "起始页码";
            this.clmQsym.Name = "clmQsym";
            this.clmQsym.Width = 80;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.btnGd);
            this.panelEx1.Controls.Add(this.nudQsym00);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.dttTime);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 201);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(484, 80);
            this.panelEx1.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(12, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "归档时间：";
            // 
            // dttTime
            // 
            this.dttTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dttTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dttTime.Location = new System.Drawing.Point(93, 10);
            this.dttTime.Name = "dttTime";
            this.dttTime.Size = new System.Drawing.Size(160, 21);
            this.dttTime.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(270, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(110, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "新记录单起始页码：";
            // 
            // nudQsym00
            // 
            this.nudQsym00.Location = new System.Drawing.Point(386, 10);
            this.nudQsym00.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudQsym00.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudQsym00.Name = "nudQsym00";
            this.nudQsym00.Size = new System.Drawing.Size(80, 21);
            this.nudQsym00.TabIndex = 3;
            this.nudQsym00.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnGd
            // 
            this.btnGd.Location = new System.Drawing.Point(300, 45);
            this.btnGd.Name = "btnGd";
            this.btnGd.Size = new System.Drawing.Size(75, 23);
            this.btnGd.TabIndex = 4;
            this.btnGd.Text = "归档";
            this.btnGd.Click += new System.EventHandler(this.btnGd_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(391, 45);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmRecordExchange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 281);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panelEx1);
            this.Name = "FrmRecordExchange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病历归档";
            this.Load += new System.EventHandler(this.FrmRecordExchange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudQsym00)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQssj;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmJssj;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmQsym;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DateTimePicker dttTime;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.NumericUpDown nudQsym00;
        private DevComponents.DotNetBar.ButtonX btnGd;
        private DevComponents.DotNetBar.ButtonX btnExit;
    }
}
