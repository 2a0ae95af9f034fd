namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary> 
    /// 跌倒坠床高危患者护理记录单
    /// </summary>
    public partial class FallingBedNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.TextBox txtInHospitalDay;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.TextBox txtBedNo;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.TextBox txtName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime;
        private DevComponents.DotNetBar.LabelX labelX7;
        private System.Windows.Forms.ToolStripButton btnPrintf2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLRQ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLSJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn LRR000;
        private System.Windows.Forms.ToolStripButton btnMeasure;
        private DevComponents.DotNetBar.PanelEx pnlPatient;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPatient;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn XM0000;
        private System.Windows.Forms.ToolStripButton btnRemind;
        private Medical.Control.DictionarySelector.SelectBox selZy;
        private System.Windows.Forms.ToolStripButton btnPrintf3;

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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            this.pnl_BRXX = new DevComponents.DotNetBar.PanelEx();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtInHospitalDay = new System.Windows.Forms.TextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtInHospitalId = new System.Windows.Forms.TextBox();
            this.txtBedNo = new System.Windows.Forms.TextBox();
            this.txtDeptName = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnMeasure = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnPrintf2 = new System.Windows.Forms.ToolStripButton();
            this.btnPrintf3 = new System.Windows.Forms.ToolStripButton();
            this.btnRemind = new System.Windows.Forms.ToolStripButton();
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.dttTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.selZy = new Medical.Control.DictionarySelector.SelectBox();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JLRQ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JLSJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LRR000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPatient = new DevComponents.DotNetBar.PanelEx();
            this.dgvPatient = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.CH0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XM0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_BRXX.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlPatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_BRXX
            // 
            this.pnl_BRXX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_BRXX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_BRXX.Controls.Add(this.txtSex);
            this.pnl_BRXX.Controls.Add(this.labelX6);
            this.pnl_BRXX.Controls.Add(this.txtInHospitalDay);
            this.pnl_BRXX.Controls.Add(this.labelX2);
            this.pnl_BRXX.Controls.Add(this.txtInHospitalId);
            this.pnl_BRXX.Controls.Add(this.txtBedNo);
            this.pnl_BRXX.Controls.Add(this.txtDeptName);
            this.pnl_BRXX.Controls.Add(this.txtName);
            this.pnl_BRXX.Controls.Add(this.labelX5);
            this.pnl_BRXX.Controls.Add(this.labelX4);
            this.pnl_BRXX.Controls.Add(this.labelX3);
            this.pnl_BRXX.Controls.Add(this.labelX1);
            this.pnl_BRXX.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_BRXX.Location = new System.Drawing.Point(0, 40);
            this.pnl_BRXX.Name = "pnl_BRXX";
            this.pnl_BRXX.Size = new System.Drawing.Size(954, 34);
            this.pnl_BRXX.TabIndex = 1;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(180, 6);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(38, 21);
            this.txtSex.TabIndex = 18;
            // 
            // labelX6
            // 
            this.labelX6.Location = new System.Drawing.Point(145, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(45, 23);
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = "性别";
            // 
            // txtInHospitalDay
            // 
            this.txtInHospitalDay.Location = new System.Drawing.Point(701, 7);
            this.txtInHospitalDay.Name = "txtInHospitalDay";
            this.txtInHospitalDay.ReadOnly = true;
            this.txtInHospitalDay.Size = new System.Drawing.Size(129, 21);
            this.txtInHospitalDay.TabIndex = 17;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(644, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "入院时间";
            // 
            // txtInHospitalId
            // 
            this.txtInHospitalId.Location = new System.Drawing.Point(534, 6);
            this.txtInHospitalId.Name = "txtInHospitalId";
            this.txtInHospitalId.ReadOnly = true;
            this.txtInHospitalId.Size = new System.Drawing.Size(100, 21);
            this.txtInHospitalId.TabIndex = 15;
            // 
            // txtBedNo
            // 
            this.txtBedNo.Location = new System.Drawing.Point(420, 6);
            this.txtBedNo.Name = "txtBedNo";
            this.txtBedNo.ReadOnly = true;
            this.txtBedNo.Size = new System.Drawing.Size(61, 21);
            this.txtBedNo.TabIndex = 14;
            // 
            // txtDeptName
            // 
            this.txtDeptName.Location = new System.Drawing.Point(261, 8);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.ReadOnly = true;
            this.txtDeptName.Size = new System.Drawing.Size(115, 21);
            this.txtDeptName.TabIndex = 13;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(58, 6);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(81, 21);
            this.txtName.TabIndex = 12;
            // 
            // labelX5
            // 
            this.labelX5.Location = new System.Drawing.Point(490, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(45, 23);
            this.labelX5.TabIndex = 11;
            this.labelX5.Text = "住院号";
            // 
            // labelX4
            // 
            this.labelX4.Location = new System.Drawing.Point(386, 6);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(29, 23);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = "床号";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(227, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(29, 23);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "科室";
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(21, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(29, 23);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "姓名";
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnDelete,
            this.btnSave,
            this.btnCancle,
            this.btnMeasure,
            this.btnPrint,
            this.btnPrintf2,
            this.btnPrintf3,
            this.btnRemind});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(954, 40);
            this.tsMain.TabIndex = 0;
            this.tsMain.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.增加;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(36, 37);
            this.btnAdd.Text = "新增";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(36, 37);
            this.btnUpdate.Text = "修改";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(36, 37);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(36, 37);
            this.btnSave.Text = "保存";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Enabled = false;
            this.btnCancle.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(36, 37);
            this.btnCancle.Text = "取消";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnMeasure
            // 
            this.btnMeasure.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnMeasure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.Size = new System.Drawing.Size(36, 37);
            this.btnMeasure.Text = "措施";
            this.btnMeasure.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMeasure.Visible = false;
            this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 37);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintf2
            // 
            this.btnPrintf2.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrintf2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintf2.Name = "btnPrintf2";
            this.btnPrintf2.Size = new System.Drawing.Size(84, 37);
            this.btnPrintf2.Text = "打印安全评估";
            this.btnPrintf2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintf2.Click += new System.EventHandler(this.btnPrintf2_Click);
            // 
            // btnPrintf3
            // 
            this.btnPrintf3.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrintf3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintf3.Name = "btnPrintf3";
            this.btnPrintf3.Size = new System.Drawing.Size(36, 37);
            this.btnPrintf3.Text = "打印";
            this.btnPrintf3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrintf3.Visible = false;
            this.btnPrintf3.Click += new System.EventHandler(this.btnPrintf3_Click);
            // 
            // btnRemind
            // 
            this.btnRemind.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.查询;
            this.btnRemind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemind.Name = "btnRemind";
            this.btnRemind.Size = new System.Drawing.Size(36, 37);
            this.btnRemind.Text = "提醒";
            this.btnRemind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRemind.Click += new System.EventHandler(this.btnRemind_Click);
            // 
            // pnlControl
            // 
            this.pnlControl.AutoScroll = true;
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.Controls.Add(this.selZy);
            this.pnlControl.Controls.Add(this.dttTime);
            this.pnlControl.Controls.Add(this.labelX7);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControl.Location = new System.Drawing.Point(0, 74);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(954, 200);
            this.pnlControl.TabIndex = 2;
            this.pnlControl.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.Location = new System.Drawing.Point(21, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "评估时间：";
            // 
            // dttTime
            // 
            this.dttTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dttTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dttTime.Location = new System.Drawing.Point(96, 6);
            this.dttTime.Name = "dttTime";
            this.dttTime.Size = new System.Drawing.Size(199, 21);
            this.dttTime.TabIndex = 1;
            // 
            // selZy
            // 
            this.selZy.GlobalDataSet = null;
            this.selZy.Location = new System.Drawing.Point(320, 6);
            this.selZy.Name = "selZy";
            this.selZy.ReturnObject = null;
            selectSettingEntity1.IdField = "YGBH00";
            selectSettingEntity1.NameField = "ZWXM00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.AllCharacter;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.TableName = "BM_YGBM00";
            selectSettingEntity1.WhereClause = "";
            this.selZy.Setting = selectSettingEntity1;
            this.selZy.Size = new System.Drawing.Size(100, 21);
            this.selZy.TabIndex = 2;
            this.selZy.Visible = false;
            this.selZy.OnValueChanged += new System.EventHandler(this.selZy_OnValueChanged);
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.JLRQ00,
            this.JLSJ00,
            this.LRR000});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 274);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(754, 156);
            this.dgvList.TabIndex = 3;
            // 
            // Date
            // 
            this.Date.HeaderText = "评估时间";
            this.Date.Name = "Date";
            this.Date.Width = 120;
            // 
            // JLRQ00
            // 
            this.JLRQ00.HeaderText = "JLRQ00";
            this.JLRQ00.Name = "JLRQ00";
            this.JLRQ00.Visible = false;
            // 
            // JLSJ00
            // 
            this.JLSJ00.HeaderText = "JLSJ00";
            this.JLSJ00.Name = "JLSJ00";
            this.JLSJ00.Visible = false;
            // 
            // LRR000
            // 
            this.LRR000.HeaderText = "LRR000";
            this.LRR000.Name = "LRR000";
            this.LRR000.Visible = false;
            // 
            // pnlPatient
            // 
            this.pnlPatient.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlPatient.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlPatient.Controls.Add(this.dgvPatient);
            this.pnlPatient.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPatient.Location = new System.Drawing.Point(754, 274);
            this.pnlPatient.Name = "pnlPatient";
            this.pnlPatient.Size = new System.Drawing.Size(200, 156);
            this.pnlPatient.TabIndex = 4;
            this.pnlPatient.Visible = false;
            // 
            // dgvPatient
            // 
            this.dgvPatient.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH0000,
            this.XM0000});
            this.dgvPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPatient.Location = new System.Drawing.Point(0, 0);
            this.dgvPatient.MultiSelect = false;
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.RowHeadersVisible = false;
            this.dgvPatient.RowTemplate.Height = 23;
            this.dgvPatient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatient.Size = new System.Drawing.Size(200, 156);
            this.dgvPatient.TabIndex = 0;
            // 
            // CH0000
            // 
            this.CH0000.HeaderText = "床号";
            this.CH0000.Name = "CH0000";
            this.CH0000.Width = 60;
            // 
            // XM0000
            // 
            this.XM0000.HeaderText = "姓名";
            this.XM0000.Name = "XM0000";
            this.XM0000.Width = 120;
            // 
            // FallingBedNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlPatient);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pnl_BRXX);
            this.Controls.Add(this.tsMain);
            this.Name = "FallingBedNursing";
            this.Size = new System.Drawing.Size(954, 430);
            this.Load += new System.EventHandler(this.FallingBedNursing_Load);
            this.pnl_BRXX.ResumeLayout(false);
            this.pnl_BRXX.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlPatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
