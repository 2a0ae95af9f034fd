namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlNursingDictionaryMaintain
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlNursingDictionaryMaintain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.trvDocment = new System.Windows.Forms.TreeView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmXmzyid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmValue0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKjid00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPlxh00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOpflag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.txtOrder0 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.cmbKjlx00 = new System.Windows.Forms.ComboBox();
            this.uc_label = new System.Windows.Forms.Label();
            this.txtValue0 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.txtName00 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnDelete,
            this.btnSave,
            this.btnCancel,
            this.btnExit});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1046, 40);
            this.tsMain.TabIndex = 5;
            this.tsMain.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.增加;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 37);
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(51, 37);
            this.btnUpdate.Text = "修改(&E)";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 37);
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 37);
            this.btnSave.Text = "保存(&S)";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Enabled = false;
            this.btnCancel.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 37);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.退出;
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(52, 37);
            this.btnExit.Text = "退出(&X)";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // trvDocment
            // 
            this.trvDocment.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvDocment.HideSelection = false;
            this.trvDocment.ImageKey = "selected";
            this.trvDocment.ImageList = this.imageList2;
            this.trvDocment.Location = new System.Drawing.Point(0, 40);
            this.trvDocment.Name = "trvDocment";
            this.trvDocment.SelectedImageIndex = 36;
            this.trvDocment.Size = new System.Drawing.Size(173, 418);
            this.trvDocment.TabIndex = 6;
            this.trvDocment.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvDocment_NodeMouseClick);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "node");
            this.imageList2.Images.SetKeyName(1, "womanbak");
            this.imageList2.Images.SetKeyName(2, "manbak");
            this.imageList2.Images.SetKeyName(3, "xml");
            this.imageList2.Images.SetKeyName(4, "folder");
            this.imageList2.Images.SetKeyName(5, "selected_bak");
            this.imageList2.Images.SetKeyName(6, "question");
            this.imageList2.Images.SetKeyName(7, "transferin_bak");
            this.imageList2.Images.SetKeyName(8, "back_bak");
            this.imageList2.Images.SetKeyName(9, "man_bak");
            this.imageList2.Images.SetKeyName(10, "man1_bak");
            this.imageList2.Images.SetKeyName(11, "woman_bak");
            this.imageList2.Images.SetKeyName(12, "woman1_bak");
            this.imageList2.Images.SetKeyName(13, "transferinbak");
            this.imageList2.Images.SetKeyName(14, "backbak");
            this.imageList2.Images.SetKeyName(15, "groupbak");
            this.imageList2.Images.SetKeyName(16, "man1");
            this.imageList2.Images.SetKeyName(17, "woman1");
            this.imageList2.Images.SetKeyName(18, "woman");
            this.imageList2.Images.SetKeyName(19, "man");
            this.imageList2.Images.SetKeyName(20, "back");
            this.imageList2.Images.SetKeyName(21, "group");
            this.imageList2.Images.SetKeyName(22, "dept");
            this.imageList2.Images.SetKeyName(23, "Disease");
            this.imageList2.Images.SetKeyName(24, "OutPatientMR");
            this.imageList2.Images.SetKeyName(25, "CrbDjNode");
            this.imageList2.Images.SetKeyName(26, "hlws");
            this.imageList2.Images.SetKeyName(27, "ConsultationApply");
            this.imageList2.Images.SetKeyName(28, "Exams");
            this.imageList2.Images.SetKeyName(29, "Observation");
            this.imageList2.Images.SetKeyName(30, "OperationApply");
            this.imageList2.Images.SetKeyName(31, "FirstPage");
            this.imageList2.Images.SetKeyName(32, "DoctorAdvice");
            this.imageList2.Images.SetKeyName(33, "YngrbgNode");
            this.imageList2.Images.SetKeyName(34, "YngrDjNode");
            this.imageList2.Images.SetKeyName(35, "transferin");
            this.imageList2.Images.SetKeyName(36, "selected");
            this.imageList2.Images.SetKeyName(37, "tmtb_bak");
            this.imageList2.Images.SetKeyName(38, "tmtb");
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmXmzyid,
            this.clmName00,
            this.clmValue0,
            this.clmKjid00,
            this.clmPlxh00,
            this.clmOpflag});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(173, 68);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 10;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(873, 390);
            this.dgvList.TabIndex = 20;
            this.dgvList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellValueChanged);
            // 
            // clmXmzyid
            // 
            this.clmXmzyid.HeaderText = "项目值域ID";
            this.clmXmzyid.Name = "clmXmzyid";
            this.clmXmzyid.ReadOnly = true;
            // 
            // clmName00
            // 
            this.clmName00.HeaderText = "值域名称";
            this.clmName00.Name = "clmName00";
            this.clmName00.ReadOnly = true;
            // 
            // clmValue0
            // 
            this.clmValue0.HeaderText = "值域值";
            this.clmValue0.Name = "clmValue0";
            this.clmValue0.ReadOnly = true;
            // 
            // clmKjid00
            // 
            this.clmKjid00.HeaderText = "控件类型";
            this.clmKjid00.Name = "clmKjid00";
            this.clmKjid00.ReadOnly = true;
            this.clmKjid00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // clmPlxh00
            // 
            this.clmPlxh00.HeaderText = "排列序号";
            this.clmPlxh00.Name = "clmPlxh00";
            this.clmPlxh00.ReadOnly = true;
            // 
            // clmOpflag
            // 
            this.clmOpflag.HeaderText = "操作标记";
            this.clmOpflag.Name = "clmOpflag";
            this.clmOpflag.ReadOnly = true;
            this.clmOpflag.Visible = false;
            // 
            // pnlControl
            // 
            this.pnlControl.AutoScroll = true;
            this.pnlControl.AutoSize = true;
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.Controls.Add(this.txtOrder0);
            this.pnlControl.Controls.Add(this.cmbKjlx00);
            this.pnlControl.Controls.Add(this.uc_label);
            this.pnlControl.Controls.Add(this.txtValue0);
            this.pnlControl.Controls.Add(this.txtName00);
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControl.Location = new System.Drawing.Point(173, 40);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(873, 28);
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 23;
            this.pnlControl.Visible = false;
            // 
            // txtOrder0
            // 
            this.txtOrder0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtOrder0.LabelText = "排列序号";
            this.txtOrder0.Location = new System.Drawing.Point(496, 3);
            this.txtOrder0.Multiline = false;
            this.txtOrder0.Name = "txtOrder0";
            this.txtOrder0.Size = new System.Drawing.Size(90, 21);
            this.txtOrder0.TabIndex = 75;
            this.txtOrder0.Tag = "3000";
            this.txtOrder0.TextBoxText = "";
            // 
            // cmbKjlx00
            // 
            this.cmbKjlx00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKjlx00.FormattingEnabled = true;
            this.cmbKjlx00.Location = new System.Drawing.Point(394, 4);
            this.cmbKjlx00.Name = "cmbKjlx00";
            this.cmbKjlx00.Size = new System.Drawing.Size(72, 20);
            this.cmbKjlx00.TabIndex = 73;
            // 
            // uc_label
            // 
            this.uc_label.AutoSize = true;
            this.uc_label.Location = new System.Drawing.Point(334, 8);
            this.uc_label.Name = "uc_label";
            this.uc_label.Size = new System.Drawing.Size(53, 12);
            this.uc_label.TabIndex = 74;
            this.uc_label.Text = "控件类型";
            // 
            // txtValue0
            // 
            this.txtValue0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtValue0.LabelText = "值域值";
            this.txtValue0.Location = new System.Drawing.Point(209, 4);
            this.txtValue0.Multiline = false;
            this.txtValue0.Name = "txtValue0";
            this.txtValue0.Size = new System.Drawing.Size(82, 21);
            this.txtValue0.TabIndex = 31;
            this.txtValue0.Tag = "3000";
            this.txtValue0.TextBoxText = "";
            // 
            // txtName00
            // 
            this.txtName00.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtName00.LabelText = "值域名称";
            this.txtName00.Location = new System.Drawing.Point(6, 4);
            this.txtName00.Multiline = false;
            this.txtName00.Name = "txtName00";
            this.txtName00.Size = new System.Drawing.Size(180, 21);
            this.txtName00.TabIndex = 30;
            this.txtName00.Tag = "3000";
            this.txtName00.TextBoxText = "";
            // 
            // CtrlNursingDictionaryMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.trvDocment);
            this.Controls.Add(this.tsMain);
            this.Name = "CtrlNursingDictionaryMaintain";
            this.Size = new System.Drawing.Size(1046, 458);
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.TreeView trvDocment;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private System.Windows.Forms.ImageList imageList2;
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private MyCtrl.UcTextBox txtValue0;
        private MyCtrl.UcTextBox txtName00;
        public System.Windows.Forms.ComboBox cmbKjlx00;
        public System.Windows.Forms.Label uc_label;
        private MyCtrl.UcTextBox txtOrder0;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmXmzyid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmValue0;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKjid00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPlxh00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOpflag;
        private System.Windows.Forms.ToolStripButton btnExit;
    }
}
