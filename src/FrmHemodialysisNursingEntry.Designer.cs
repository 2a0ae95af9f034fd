namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class FrmHemodialysisNursingEntry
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHemodialysisNursingEntry));
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JLRQSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpdateTime = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancle = new DevComponents.DotNetBar.ButtonItem();
            this.btnAnimalHeatImport = new DevComponents.DotNetBar.ButtonItem();
            this.btnSegmentImport = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDateTime,
            this.JLRQSJ,
            this.clmDefind01,
            this.clmDefind02,
            this.clmDefind03,
            this.clmDefind04,
            this.clmDefind05,
            this.clmDefind06,
            this.clmDefind07,
            this.clmDefind08,
            this.clmDefind09,
            this.clmDefind10,
            this.clmDefind11,
            this.clmDefind12,
            this.clmDefind13,
            this.clmDefind14,
            this.clmDefind15,
            this.clmDefind16,
            this.clmDefind17,
            this.clmDefind18,
            this.clmDefind19,
            this.clmDefind20,
            this.clmDefind21,
            this.clmDefind22,
            this.clmDefind23,
            this.clmDefind24,
            this.clmDefind25,
            this.clmDefind26,
            this.clmUser,
            this.clmUserName});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(0, 27);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 11;
            this.dgvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new System.Drawing.Size(801, 333);
            this.dgvList.TabIndex = 1;
            this.dgvList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvList_CellBeginEdit);
            this.dgvList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvList_CellPainting);
            // 
            // clmDateTime
            // 
            this.clmDateTime.HeaderText = "日期时间";
            this.clmDateTime.Name = "clmDateTime";
            // 
            // JLRQSJ
            // 
            this.JLRQSJ.HeaderText = "JLRQSJ";
            this.JLRQSJ.Name = "JLRQSJ";
            this.JLRQSJ.Visible = false;
            // 
            // clmDefind01
            // 
            this.clmDefind01.HeaderText = "clmDefind01";
            this.clmDefind01.Name = "clmDefind01";
            this.clmDefind01.Width = 30;
            // 
            // clmDefind02
            // 
            this.clmDefind02.HeaderText = "clmDefind02";
            this.clmDefind02.Name = "clmDefind02";
            this.clmDefind02.Width = 20;
            // 
            // clmDefind03
            // 
            this.clmDefind03.HeaderText = "clmDefind03";
            this.clmDefind03.Name = "clmDefind03";
            this.clmDefind03.Width = 20;
            // 
            // clmDefind04
            // 
            this.clmDefind04.HeaderText = "clmDefind04";
            this.clmDefind04.Name = "clmDefind04";
            this.clmDefind04.Width = 60;
            // 
            // clmDefind05
            // 
            this.clmDefind05.HeaderText = "clmDefind05";
            this.clmDefind05.Name = "clmDefind05";
            this.clmDefind05.Width = 40;
            // 
            // clmDefind06
            // 
            this.clmDefind06.HeaderText = "clmDefind06";
            this.clmDefind06.Name = "clmDefind06";
            this.clmDefind06.Width = 60;
            // 
            // clmDefind07
            // 
            this.clmDefind07.HeaderText = "clmDefind07";
            this.clmDefind07.Name = "clmDefind07";
            this.clmDefind07.Width = 50;
            // 
            // clmDefind08
            // 
            this.clmDefind08.HeaderText = "clmDefind08";
            this.clmDefind08.Name = "clmDefind08";
            this.clmDefind08.Width = 60;
            // 
            // clmDefind09
            // 
            this.clmDefind09.HeaderText = "clmDefind09";
            this.clmDefind09.Name = "clmDefind09";
            this.clmDefind09.Width = 60;
            // 
            // clmDefind10
            // 
            this.clmDefind10.HeaderText = "clmDefind10";
            this.clmDefind10.Name = "clmDefind10";
            this.clmDefind10.Width = 20;
            // 
            // clmDefind11
            // 
            this.clmDefind11.HeaderText = "clmDefind11";
            this.clmDefind11.Name = "clmDefind11";
            this.clmDefind11.Width = 30;
            // 
            // clmDefind12
            // 
            this.clmDefind12.HeaderText = "clmDefind12";
            this.clmDefind12.Name = "clmDefind12";
            this.clmDefind12.Width = 30;
            // 
            // clmDefind13
            // 
            this.clmDefind13.HeaderText = "clmDefind13";
            this.clmDefind13.Name = "clmDefind13";
            this.clmDefind13.Width = 30;
            // 
            // clmDefind14
            // 
            this.clmDefind14.HeaderText = "clmDefind14";
            this.clmDefind14.Name = "clmDefind14";
            this.clmDefind14.Width = 60;
            // 
            // clmDefind15
            // 
            this.clmDefind15.HeaderText = "clmDefind15";
            this.clmDefind15.Name = "clmDefind15";
            this.clmDefind15.Width = 30;
            // 
            // clmDefind16
            // 
            this.clmDefind16.HeaderText = "clmDefind16";
            this.clmDefind16.Name = "clmDefind16";
            this.clmDefind16.Width = 30;
            // 
            // clmDefind17
            // 
            this.clmDefind17.HeaderText = "clmDefind17";
            this.clmDefind17.Name = "clmDefind17";
            this.clmDefind17.Width = 50;
            // 
            // clmDefind18
            // 
            this.clmDefind18.HeaderText = "clmDefind18";
            this.clmDefind18.Name = "clmDefind18";
            this.clmDefind18.Width = 30;
            // 
            // clmDefind19
            // 
            this.clmDefind19.HeaderText = "clmDefind19";
            this.clmDefind19.Name = "clmDefind19";
            this.clmDefind19.Width = 40;
            // 
            // clmDefind20
            // 
            this.clmDefind20.HeaderText = "clmDefind20";
            this.clmDefind20.Name = "clmDefind20";
            this.clmDefind20.Width = 30;
            // 
            // clmDefind21
            // 
            this.clmDefind21.HeaderText = "clmDefind21";
            this.clmDefind21.Name = "clmDefind21";
            this.clmDefind21.Width = 30;
            // 
            // clmDefind22
            // 
            this.clmDefind22.HeaderText = "clmDefind22";
            this.clmDefind22.Name = "clmDefind22";
            this.clmDefind22.Width = 30;
            // 
            // clmDefind23
            // 
            this.clmDefind23.HeaderText = "clmDefind23";
            this.clmDefind23.Name = "clmDefind23";
            this.clmDefind23.Width = 30;
            // 
            // clmDefind24
            // 
            this.clmDefind24.HeaderText = "clmDefind24";
            this.clmDefind24.Name = "clmDefind24";
            this.clmDefind24.Width = 40;
            // 
            // clmDefind25
            // 
            this.clmDefind25.HeaderText = "clmDefind25";
            this.clmDefind25.Name = "clmDefind25";
            this.clmDefind25.Width = 30;
            // 
            // clmDefind26
            // 
            this.clmDefind26.HeaderText = "clmDefind26";
            this.clmDefind26.Name = "clmDefind26";
            // 
            // clmUser
            // 
            this.clmUser.HeaderText = "clmUser";
            this.clmUser.Name = "clmUser";
            this.clmUser.Visible = false;
            // 
            // clmUserName
            // 
            this.clmUserName.HeaderText = "clmUserName";
            this.clmUserName.Name = "clmUserName";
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
            this.btnAdd,
            this.btnUpdate,
            this.btnUpdateTime,
            this.btnDelete,
            this.btnSave,
            this.btnCancle,
            this.btnAnimalHeatImport,
            this.btnSegmentImport,
            this.btnClose});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(801, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnUpdate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdate.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnUpdate.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdate.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnUpdate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnUpdate.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnUpdate.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnUpdate.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnUpdate.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnUpdate.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnUpdate.Text = "修改";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnUpdateTime
            // 
            this.btnUpdateTime.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnUpdateTime.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUpdateTime.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpdateTime.Enabled = false;
            this.btnUpdateTime.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnUpdateTime.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdateTime.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnUpdateTime.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnUpdateTime.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnUpdateTime.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnUpdateTime.Name = "btnUpdateTime";
            this.btnUpdateTime.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnUpdateTime.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnUpdateTime.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnUpdateTime.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnUpdateTime.Text = "时间修改";
            this.btnUpdateTime.Click += new System.EventHandler(this.btnUpdateTime_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDelete.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDelete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDelete.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnDelete.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnDelete.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDelete.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Enabled = false;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCancle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancle.Enabled = false;
            this.btnCancle.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCancle.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnCancle.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCancle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCancle.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCancle.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCancle.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCancle.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCancle.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCancle.Text = "取消";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnAnimalHeatImport
            // 
            this.btnAnimalHeatImport.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnAnimalHeatImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAnimalHeatImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAnimalHeatImport.Enabled = false;
            this.btnAnimalHeatImport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnAnimalHeatImport.Image = ((System.Drawing.Image)(resources.GetObject("btnAnimalHeatImport.Image")));
            this.btnAnimalHeatImport.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnAnimalHeatImport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnAnimalHeatImport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnAnimalHeatImport.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnAnimalHeatImport.Name = "btnAnimalHeatImport";
            this.btnAnimalHeatImport.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnAnimalHeatImport.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnAnimalHeatImport.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAnimalHeatImport.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnAnimalHeatImport.Text = "体温单";
            this.btnAnimalHeatImport.Tooltip = "体温单";
            this.btnAnimalHeatImport.Visible = false;
            this.btnAnimalHeatImport.Click += new System.EventHandler(this.btnAnimalHeatImport_Click);
            // 
            // btnSegmentImport
            // 
            this.btnSegmentImport.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSegmentImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSegmentImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSegmentImport.Enabled = false;
            this.btnSegmentImport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSegmentImport.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnSegmentImport.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSegmentImport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSegmentImport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSegmentImport.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSegmentImport.Name = "btnSegmentImport";
            this.btnSegmentImport.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSegmentImport.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSegmentImport.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSegmentImport.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSegmentImport.Text = "文本片段";
            this.btnSegmentImport.Click += new System.EventHandler(this.btnSegmentImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnClose.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.退出;
            this.btnClose.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnClose.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnClose.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnClose.Name = "btnClose";
            this.btnClose.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnClose.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnClose.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnClose.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmHemodialysisNursingEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 360);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.bar1);
            this.Name = "FrmHemodialysisNursingEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "血液透析治疗录入";
            this.Load += new System.EventHandler(this.FrmHemodialysisNursingEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.DotNetBar.Bar bar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLRQSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind01;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind02;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind03;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind04;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind05;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind06;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind07;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind08;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind09;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind10;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind11;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind12;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind13;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind14;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind15;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind16;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind17;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind18;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind19;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind20;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind21;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind22;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind23;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind24;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind25;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind26;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUserName;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnUpdate;
        private DevComponents.DotNetBar.ButtonItem btnUpdateTime;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnCancle;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.DotNetBar.ButtonItem btnSegmentImport;
        private DevComponents.DotNetBar.ButtonItem btnAnimalHeatImport;
    }
}
