namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class FrmOperationInfoDRANOTO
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.clmCbx = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSQZD00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSSSMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNSSMC0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBWMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSDH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMZMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSSXH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCbx,
            this.clmDate,
            this.clmTime,
            this.clmSQZD00,
            this.clmSSSSMC,
            this.clmNSSMC0,
            this.clmBWMC00,
            this.clmSSDH00,
            this.clmMZMC00,
            this.clmSSXH00});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(0, 26);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 10;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(984, 236);
            this.dgvList.TabIndex = 22;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAdd});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(984, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 24;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnAdd.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.增加;
            this.btnAdd.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAdd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnAdd.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnAdd.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAdd.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnAdd.Text = "引用";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // clmCbx
            // 
            this.clmCbx.HeaderText = "";
            this.clmCbx.Name = "clmCbx";
            this.clmCbx.Width = 20;
            // 
            // clmDate
            // 
            this.clmDate.HeaderText = "手术日期";
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            this.clmDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmTime
            // 
            this.clmTime.HeaderText = "手术时间";
            this.clmTime.Name = "clmTime";
            this.clmTime.ReadOnly = true;
            // 
            // clmSQZD00
            // 
            this.clmSQZD00.HeaderText = "术前诊断";
            this.clmSQZD00.Name = "clmSQZD00";
            this.clmSQZD00.ReadOnly = true;
            // 
            // clmSSSSMC
            // 
            this.clmSSSSMC.HeaderText = "手术名称";
            this.clmSSSSMC.Name = "clmSSSSMC";
            this.clmSSSSMC.ReadOnly = true;
            this.clmSSSSMC.Visible = false;
            this.clmSSSSMC.Width = 200;
            // 
            // clmNSSMC0
            // 
            this.clmNSSMC0.HeaderText = "拟手术名称";
            this.clmNSSMC0.Name = "clmNSSMC0";
            this.clmNSSMC0.ReadOnly = true;
            this.clmNSSMC0.Width = 200;
            // 
            // clmBWMC00
            // 
            this.clmBWMC00.HeaderText = "部位名称";
            this.clmBWMC00.Name = "clmBWMC00";
            this.clmBWMC00.ReadOnly = true;
            // 
            // clmSSDH00
            // 
            this.clmSSDH00.HeaderText = "手术单号";
            this.clmSSDH00.Name = "clmSSDH00";
            this.clmSSDH00.ReadOnly = true;
            // 
            // clmMZMC00
            // 
            this.clmMZMC00.HeaderText = "麻醉方式";
            this.clmMZMC00.Name = "clmMZMC00";
            this.clmMZMC00.Width = 150;
            // 
            // clmSSXH00
            // 
            this.clmSSXH00.HeaderText = "手术序号";
            this.clmSSXH00.Name = "clmSSXH00";
            this.clmSSXH00.ReadOnly = true;
            this.clmSSXH00.Visible = false;
            // 
            // FrmOperationInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 262);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.bar1);
            this.Name = "FrmOperationInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "病人手术信息";
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmCbx;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSQZD00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSSSMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNSSMC0;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBWMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSDH00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMZMC00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSSXH00;
    }
}
