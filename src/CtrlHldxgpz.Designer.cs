namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlHldxgpz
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlHldxgpz));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnUpd = new DevComponents.DotNetBar.ButtonItem();
            this.btnDel = new DevComponents.DotNetBar.ButtonItem();
            this.btnFre = new DevComponents.DotNetBar.ButtonItem();
            this.dgv = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.selHld = new Medical.Control.DictionarySelector.SelectBox();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnQx = new DevComponents.DotNetBar.ButtonItem();
            this.HLDLB0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LBMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFYXXG = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SFYXSQ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAdd,
            this.btnUpd,
            this.btnSave,
            this.btnQx,
            this.btnDel,
            this.btnFre});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.bar1.Size = new System.Drawing.Size(633, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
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
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpd
            // 
            this.btnUpd.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnUpd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUpd.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnUpd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnUpd.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpd.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnUpd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnUpd.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnUpd.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnUpd.Name = "btnUpd";
            this.btnUpd.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnUpd.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnUpd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnUpd.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnUpd.Text = "修改";
            this.btnUpd.Click += new System.EventHandler(this.btnUpd_Click);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDel.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDel.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDel.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDel.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDel.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDel.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDel.Name = "btnDel";
            this.btnDel.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnDel.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnDel.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDel.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDel.Text = "删除";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnFre
            // 
            this.btnFre.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnFre.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFre.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnFre.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFre.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.刷新;
            this.btnFre.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnFre.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFre.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnFre.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnFre.Name = "btnFre";
            this.btnFre.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnFre.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnFre.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFre.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnFre.Text = "刷新";
            this.btnFre.Click += new System.EventHandler(this.btnFre_Click);
            // 
            // dgv
            // 
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HLDLB0,
            this.LBMC00,
            this.SFYXXG,
            this.SFYXSQ,
            this.ID0000});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv.Location = new System.Drawing.Point(0, 26);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 23;
            this.dgv.Size = new System.Drawing.Size(633, 322);
            this.dgv.TabIndex = 1;
            this.dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvNew_EditingControlShowing);
            // 
            // selHld
            // 
            this.selHld.GlobalDataSet = null;
            this.selHld.Location = new System.Drawing.Point(148, 154);
            this.selHld.Name = "selHld";
            this.selHld.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = "";
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "LBMC00";
            selectSettingEntity1.OrderClause = "LBBM00";
            selectSettingEntity1.PageCount = "";
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Fuzzy;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "BQ_WSLBB0";
            selectSettingEntity1.Top = "";
            selectSettingEntity1.TreeCTableName = null;
            selectSettingEntity1.TreeLevelChildField = null;
            selectSettingEntity1.TreeLevelField = null;
            selectSettingEntity1.TreeLevelNumber = 0;
            selectSettingEntity1.TreeLevelParentField = null;
            selectSettingEntity1.TreeLevelType = null;
            selectSettingEntity1.TreeMatchField = null;
            selectSettingEntity1.TreeMatchFieldType = null;
            selectSettingEntity1.TreeMatchType = null;
            selectSettingEntity1.TreeNameField = null;
            selectSettingEntity1.TreeOrderClause = null;
            selectSettingEntity1.TreeTableName = null;
            selectSettingEntity1.TreeValueField = null;
            selectSettingEntity1.TreeWhereClause = null;
            selectSettingEntity1.WhereClause = "SFQTXS=\'1\'";
            this.selHld.Setting = selectSettingEntity1;
            this.selHld.Size = new System.Drawing.Size(100, 21);
            this.selHld.TabIndex = 2;
            this.selHld.Visible = false;
            this.selHld.OnValueChanged += new System.EventHandler(this.selHld_OnValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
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
            // btnQx
            // 
            this.btnQx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnQx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQx.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnQx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnQx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnQx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnQx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnQx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnQx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnQx.Name = "btnQx";
            this.btnQx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnQx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnQx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnQx.Text = "取消";
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            // 
            // HLDLB0
            // 
            this.HLDLB0.DataPropertyName = "HLDLB0";
            this.HLDLB0.HeaderText = "类别编码";
            this.HLDLB0.Name = "HLDLB0";
            this.HLDLB0.Visible = false;
            // 
            // LBMC00
            // 
            this.LBMC00.DataPropertyName = "LBMC00";
            this.LBMC00.HeaderText = "护理单名称";
            this.LBMC00.Name = "LBMC00";
            this.LBMC00.ReadOnly = true;
            this.LBMC00.Width = 300;
            // 
            // SFYXXG
            // 
            this.SFYXXG.DataPropertyName = "SFYXXG";
            this.SFYXXG.FalseValue = "0";
            this.SFYXXG.HeaderText = "修改";
            this.SFYXXG.Name = "SFYXXG";
            this.SFYXXG.ReadOnly = true;
            this.SFYXXG.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SFYXXG.TrueValue = "1";
            this.SFYXXG.Width = 50;
            // 
            // SFYXSQ
            // 
            this.SFYXSQ.DataPropertyName = "SFYXSQ";
            this.SFYXSQ.FalseValue = "0";
            this.SFYXSQ.HeaderText = "双签";
            this.SFYXSQ.Name = "SFYXSQ";
            this.SFYXSQ.ReadOnly = true;
            this.SFYXSQ.TrueValue = "1";
            this.SFYXSQ.Width = 50;
            // 
            // ID0000
            // 
            this.ID0000.DataPropertyName = "ID0000";
            this.ID0000.HeaderText = "ID0000";
            this.ID0000.Name = "ID0000";
            this.ID0000.Visible = false;
            // 
            // CtrlHldxgpz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.selHld);
            this.Name = "CtrlHldxgpz";
            this.Size = new System.Drawing.Size(633, 348);
            this.Load += new System.EventHandler(this.CtrlHldxgpz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnUpd;
        private DevComponents.DotNetBar.ButtonItem btnDel;
        private DevComponents.DotNetBar.ButtonItem btnFre;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv;
        private Medical.Control.DictionarySelector.SelectBox selHld;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnQx;
        private System.Windows.Forms.DataGridViewTextBoxColumn HLDLB0;
        private System.Windows.Forms.DataGridViewTextBoxColumn LBMC00;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SFYXXG;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SFYXSQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID0000;
    }
}
