namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlDaySurgeryRecord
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRypg = new DevComponents.DotNetBar.ButtonItem();
            this.btnCypg = new DevComponents.DotNetBar.ButtonItem();
            this.btnJkjy = new DevComponents.DotNetBar.ButtonItem();
            this.btnRy = new DevComponents.DotNetBar.ButtonItem();
            this.btnZy = new DevComponents.DotNetBar.ButtonItem();
            this.btnCy = new DevComponents.DotNetBar.ButtonItem();
            this.btnSshl = new DevComponents.DotNetBar.ButtonItem();
            this.btnFmlr = new DevComponents.DotNetBar.ButtonItem();
            this.btnFxys = new DevComponents.DotNetBar.ButtonItem();
            this.btnPgjg = new DevComponents.DotNetBar.ButtonItem();
            this.btnFfcs = new DevComponents.DotNetBar.ButtonItem();
            this.btnCsqk = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintf = new DevComponents.DotNetBar.ButtonItem();
            this.btnRyzdtb = new DevComponents.DotNetBar.ButtonItem();
            this.btnCyzdtb = new DevComponents.DotNetBar.ButtonItem();
            this.btnZkxx = new DevComponents.DotNetBar.ButtonItem();
            this.btnQcxx = new DevComponents.DotNetBar.ButtonItem();
            this.btnTgjc = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            this.btnTshl = new DevComponents.DotNetBar.ButtonItem();
            this.btnZljg = new DevComponents.DotNetBar.ButtonItem();
            this.btnCyxx = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRypg,
            this.btnCypg,
            this.btnJkjy,
            this.btnSshl,
            this.btnFmlr,
            this.btnFxys,
            this.btnPgjg,
            this.btnFfcs,
            this.btnCsqk,
            this.btnPrintf,
            this.btnRyzdtb,
            this.btnCyzdtb,
            this.btnZkxx,
            this.btnQcxx,
            this.btnTgjc,
            this.btnZljg,
            this.btnCyxx});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.bar1.Size = new System.Drawing.Size(1213, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRypg
            // 
            this.btnRypg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRypg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRypg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRypg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRypg.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnRypg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRypg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRypg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRypg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRypg.Name = "btnRypg";
            this.btnRypg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnRypg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnRypg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRypg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRypg.Text = "入院评估";
            this.btnRypg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnCypg
            // 
            this.btnCypg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCypg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCypg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCypg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCypg.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnCypg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCypg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCypg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCypg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCypg.Name = "btnCypg";
            this.btnCypg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCypg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCypg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCypg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCypg.Text = "出院评估";
            this.btnCypg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnJkjy
            // 
            this.btnJkjy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnJkjy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnJkjy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnJkjy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnJkjy.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnJkjy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnJkjy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnJkjy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnJkjy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnJkjy.Name = "btnJkjy";
            this.btnJkjy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnJkjy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnJkjy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnJkjy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnJkjy.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRy,
            this.btnZy,
            this.btnCy});
            this.btnJkjy.Text = "健康教育";
            // 
            // btnRy
            // 
            this.btnRy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnRy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRy.Name = "btnRy";
            this.btnRy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnRy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnRy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRy.Text = "入院宣教";
            this.btnRy.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnZy
            // 
            this.btnZy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnZy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnZy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZy.Name = "btnZy";
            this.btnZy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnZy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnZy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZy.Text = "在院宣教";
            this.btnZy.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnCy
            // 
            this.btnCy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnCy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCy.Name = "btnCy";
            this.btnCy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCy.Text = "出院指导";
            this.btnCy.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnSshl
            // 
            this.btnSshl.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSshl.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSshl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSshl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSshl.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnSshl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSshl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSshl.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSshl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSshl.Name = "btnSshl";
            this.btnSshl.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSshl.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnSshl.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSshl.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSshl.Text = "手术护理";
            this.btnSshl.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnFmlr
            // 
            this.btnFmlr.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnFmlr.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFmlr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFmlr.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFmlr.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnFmlr.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnFmlr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFmlr.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnFmlr.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnFmlr.Name = "btnFmlr";
            this.btnFmlr.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnFmlr.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnFmlr.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFmlr.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnFmlr.Text = "分娩记录";
            this.btnFmlr.Visible = false;
            this.btnFmlr.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnFxys
            // 
            this.btnFxys.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnFxys.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFxys.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFxys.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFxys.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnFxys.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnFxys.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFxys.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnFxys.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnFxys.Name = "btnFxys";
            this.btnFxys.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnFxys.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnFxys.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFxys.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnFxys.Text = "风险因素";
            this.btnFxys.Visible = false;
            this.btnFxys.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnPgjg
            // 
            this.btnPgjg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPgjg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPgjg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPgjg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPgjg.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnPgjg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPgjg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPgjg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPgjg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPgjg.Name = "btnPgjg";
            this.btnPgjg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPgjg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnPgjg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPgjg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPgjg.Text = "评估结果";
            this.btnPgjg.Visible = false;
            this.btnPgjg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnFfcs
            // 
            this.btnFfcs.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnFfcs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFfcs.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFfcs.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFfcs.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnFfcs.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnFfcs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFfcs.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnFfcs.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnFfcs.Name = "btnFfcs";
            this.btnFfcs.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnFfcs.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnFfcs.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFfcs.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnFfcs.Text = "防范措施";
            this.btnFfcs.Visible = false;
            this.btnFfcs.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnCsqk
            // 
            this.btnCsqk.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCsqk.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCsqk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCsqk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCsqk.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnCsqk.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCsqk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCsqk.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCsqk.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCsqk.Name = "btnCsqk";
            this.btnCsqk.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCsqk.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCsqk.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCsqk.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCsqk.Text = "分娩及出生情况";
            this.btnCsqk.Visible = false;
            this.btnCsqk.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnPrintf
            // 
            this.btnPrintf.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPrintf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintf.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrintf.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrintf.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrintf.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPrintf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrintf.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPrintf.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPrintf.Name = "btnPrintf";
            this.btnPrintf.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPrintf.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnPrintf.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrintf.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPrintf.Text = "打印";
            this.btnPrintf.Click += new System.EventHandler(this.btnPrintf_Click);
            // 
            // btnRyzdtb
            // 
            this.btnRyzdtb.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRyzdtb.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRyzdtb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRyzdtb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRyzdtb.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.复制;
            this.btnRyzdtb.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRyzdtb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRyzdtb.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRyzdtb.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRyzdtb.Name = "btnRyzdtb";
            this.btnRyzdtb.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnRyzdtb.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnRyzdtb.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRyzdtb.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRyzdtb.Text = "入院诊断同步";
            this.btnRyzdtb.Click += new System.EventHandler(this.btnzdtb_Click);
            // 
            // btnCyzdtb
            // 
            this.btnCyzdtb.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCyzdtb.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCyzdtb.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCyzdtb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCyzdtb.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.复制;
            this.btnCyzdtb.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCyzdtb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCyzdtb.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCyzdtb.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCyzdtb.Name = "btnCyzdtb";
            this.btnCyzdtb.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCyzdtb.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCyzdtb.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCyzdtb.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCyzdtb.Text = "出院诊断同步";
            this.btnCyzdtb.Click += new System.EventHandler(this.btnzdtb_Click);
            // 
            // btnZkxx
            // 
            this.btnZkxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZkxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnZkxx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnZkxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZkxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnZkxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZkxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZkxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZkxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZkxx.Name = "btnZkxx";
            this.btnZkxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnZkxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnZkxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZkxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZkxx.Text = "转科信息";
            this.btnZkxx.Click += new System.EventHandler(this.btnZkChxx_Click);
            // 
            // btnQcxx
            // 
            this.btnQcxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnQcxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQcxx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQcxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnQcxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnQcxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnQcxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnQcxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnQcxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnQcxx.Name = "btnQcxx";
            this.btnQcxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnQcxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnQcxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQcxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnQcxx.Text = "迁床信息";
            this.btnQcxx.Click += new System.EventHandler(this.btnZkChxx_Click);
            // 
            // btnTgjc
            // 
            this.btnTgjc.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnTgjc.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTgjc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTgjc.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTgjc.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnTgjc.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnTgjc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTgjc.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnTgjc.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnTgjc.Name = "btnTgjc";
            this.btnTgjc.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnTgjc.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnTgjc.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTgjc.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnTgjc.Text = "新生儿体格检查";
            this.btnTgjc.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.printfControl1);
            this.panelEx1.Controls.Add(this.bar1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1213, 466);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 2;
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(0, 26);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(1213, 440);
            this.printfControl1.TabIndex = 2;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // btnTshl
            // 
            this.btnTshl.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnTshl.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTshl.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTshl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTshl.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnTshl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnTshl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTshl.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnTshl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnTshl.Name = "btnTshl";
            this.btnTshl.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnTshl.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnTshl.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTshl.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnTshl.Text = "特色护理";
            // 
            // btnZljg
            // 
            this.btnZljg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZljg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnZljg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnZljg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZljg.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnZljg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZljg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZljg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZljg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZljg.Name = "btnZljg";
            this.btnZljg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnZljg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnZljg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZljg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZljg.Text = "治疗经过";
            this.btnZljg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnCyxx
            // 
            this.btnCyxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCyxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCyxx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCyxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCyxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnCyxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCyxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCyxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCyxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCyxx.Name = "btnCyxx";
            this.btnCyxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCyxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnCyxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCyxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCyxx.Text = "出院信息";
            this.btnCyxx.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // CtrlDaySurgeryRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.panelEx1);
            this.Name = "CtrlDaySurgeryRecord";
            this.Size = new System.Drawing.Size(1213, 466);
            this.Load += new System.EventHandler(this.CtrlDaySurgeryRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnRypg;
        private DevComponents.DotNetBar.ButtonItem btnCypg;
        private DevComponents.DotNetBar.ButtonItem btnJkjy;
        private DevComponents.DotNetBar.ButtonItem btnRy;
        private DevComponents.DotNetBar.ButtonItem btnZy;
        private DevComponents.DotNetBar.ButtonItem btnCy;
        private DevComponents.DotNetBar.ButtonItem btnSshl;
        private DevComponents.DotNetBar.ButtonItem btnPrintf;
        private DevComponents.DotNetBar.ButtonItem btnRyzdtb;
        private DevComponents.DotNetBar.ButtonItem btnCyzdtb;
        private DevComponents.DotNetBar.ButtonItem btnZkxx;
        private DevComponents.DotNetBar.ButtonItem btnQcxx;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private FastReport.Preview.PreviewControl printfControl1;
        private DevComponents.DotNetBar.ButtonItem btnTshl;
        private DevComponents.DotNetBar.ButtonItem btnFmlr;
        private DevComponents.DotNetBar.ButtonItem btnFxys;
        private DevComponents.DotNetBar.ButtonItem btnPgjg;
        private DevComponents.DotNetBar.ButtonItem btnFfcs;
        private DevComponents.DotNetBar.ButtonItem btnCsqk;
        private DevComponents.DotNetBar.ButtonItem btnTgjc;
        private DevComponents.DotNetBar.ButtonItem btnZljg;
        private DevComponents.DotNetBar.ButtonItem btnCyxx;
    }
}
