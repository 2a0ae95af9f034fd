namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlFirstNursingRecord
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
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnRypg = new DevComponents.DotNetBar.ButtonItem();
            this.btnCypg = new DevComponents.DotNetBar.ButtonItem();
            this.btnJkjy = new DevComponents.DotNetBar.ButtonItem();
            this.btnRy = new DevComponents.DotNetBar.ButtonItem();
            this.btnZy = new DevComponents.DotNetBar.ButtonItem();
            this.btnCy = new DevComponents.DotNetBar.ButtonItem();
            this.btnSshl = new DevComponents.DotNetBar.ButtonItem();
            this.btnTshl = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrintf = new DevComponents.DotNetBar.ButtonItem();
            this.btnRyzdtb = new DevComponents.DotNetBar.ButtonItem();
            this.btnCyzdtb = new DevComponents.DotNetBar.ButtonItem();
            this.btnZkxx = new DevComponents.DotNetBar.ButtonItem();
            this.btnQcxx = new DevComponents.DotNetBar.ButtonItem();
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.printfControl2 = new FastReport.Preview.PreviewControl();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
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
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnRypg,
            this.btnCypg,
            this.btnJkjy,
            this.btnSshl,
            this.btnTshl,
            this.btnPrintf,
            this.btnRyzdtb,
            this.btnCyzdtb,
            this.btnZkxx,
            this.btnQcxx});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(1049, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnRypg
            // 
            this.btnRypg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRypg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRypg.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnRypg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRypg.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnRypg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRypg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRypg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRypg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRypg.Name = "btnRypg";
            this.btnRypg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnRypg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnRypg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRypg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRypg.Text = "入院评估";
            this.btnRypg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnCypg
            // 
            this.btnCypg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCypg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCypg.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnCypg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCypg.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnCypg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCypg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCypg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCypg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCypg.Name = "btnCypg";
            this.btnCypg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCypg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnCypg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCypg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCypg.Text = "出院评估";
            this.btnCypg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnJkjy
            // 
            this.btnJkjy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnJkjy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnJkjy.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnJkjy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnJkjy.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnJkjy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnJkjy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnJkjy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnJkjy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnJkjy.Name = "btnJkjy";
            this.btnJkjy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnJkjy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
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
            this.btnRy.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnRy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRy.Name = "btnRy";
            this.btnRy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnRy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnRy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRy.Text = "入院宣教";
            this.btnRy.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnZy
            // 
            this.btnZy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnZy.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnZy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZy.Name = "btnZy";
            this.btnZy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnZy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnZy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZy.Text = "在院宣教";
            this.btnZy.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnCy
            // 
            this.btnCy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.btnCy.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnCy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCy.Name = "btnCy";
            this.btnCy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnCy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCy.Text = "出院指导";
            this.btnCy.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnSshl
            // 
            this.btnSshl.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSshl.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSshl.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnSshl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSshl.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnSshl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSshl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSshl.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSshl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSshl.Name = "btnSshl";
            this.btnSshl.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSshl.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnSshl.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSshl.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSshl.Text = "手术护理";
            this.btnSshl.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnTshl
            // 
            this.btnTshl.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnTshl.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTshl.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnTshl.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTshl.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnTshl.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnTshl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTshl.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnTshl.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnTshl.Name = "btnTshl";
            this.btnTshl.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnTshl.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnTshl.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTshl.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnTshl.Text = "特色护理";
            this.btnTshl.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnPrintf
            // 
            this.btnPrintf.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPrintf.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrintf.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnPrintf.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrintf.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrintf.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPrintf.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrintf.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPrintf.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPrintf.Name = "btnPrintf";
            this.btnPrintf.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPrintf.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnPrintf.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrintf.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPrintf.Text = "打印";
            this.btnPrintf.Click += new System.EventHandler(this.btnPrintf_Click);
            // 
            // btnRyzdtb
            // 
            this.btnRyzdtb.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnRyzdtb.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRyzdtb.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnRyzdtb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRyzdtb.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.复制;
            this.btnRyzdtb.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnRyzdtb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRyzdtb.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnRyzdtb.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnRyzdtb.Name = "btnRyzdtb";
            this.btnRyzdtb.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnRyzdtb.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnRyzdtb.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRyzdtb.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnRyzdtb.Text = "入院诊断同步";
            this.btnRyzdtb.Click += new System.EventHandler(this.btnzdtb_Click);
            // 
            // btnCyzdtb
            // 
            this.btnCyzdtb.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnCyzdtb.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCyzdtb.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnCyzdtb.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCyzdtb.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.复制;
            this.btnCyzdtb.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnCyzdtb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCyzdtb.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnCyzdtb.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnCyzdtb.Name = "btnCyzdtb";
            this.btnCyzdtb.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnCyzdtb.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnCyzdtb.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCyzdtb.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnCyzdtb.Text = "出院诊断同步";
            this.btnCyzdtb.Click += new System.EventHandler(this.btnzdtb_Click);
            // 
            // btnZkxx
            // 
            this.btnZkxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnZkxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnZkxx.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnZkxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnZkxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnZkxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnZkxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnZkxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnZkxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnZkxx.Name = "btnZkxx";
            this.btnZkxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnZkxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnZkxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZkxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZkxx.Text = "转科信息";
            this.btnZkxx.Click += new System.EventHandler(this.btnZkChxx_Click);
            // 
            // btnQcxx
            // 
            this.btnQcxx.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnQcxx.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQcxx.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btnQcxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnQcxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnQcxx.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnQcxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnQcxx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnQcxx.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnQcxx.Name = "btnQcxx";
            this.btnQcxx.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnQcxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnQcxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQcxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnQcxx.Text = "迁床信息";
            this.btnQcxx.Click += new System.EventHandler(this.btnZkChxx_Click);
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(0, 0);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(1049, 496);
            this.printfControl1.TabIndex = 1;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // superTabControl1
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.CloseBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.CloseBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.MenuBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.superTabControl1.ControlBox.MenuBox.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.superTabControl1.ControlBox.MenuBox.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.superTabControl1.ControlBox.MenuBox.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 27);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1049, 524);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 2;
            this.superTabControl1.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            this.superTabControl1.Text = "反面";
            this.superTabControl1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.superTabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel1.Controls.Add(this.printfControl1);
            this.superTabControlPanel1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1049, 496);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.superTabItem1.Text = "正面";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.superTabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel2.Controls.Add(this.printfControl2);
            this.superTabControlPanel2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1049, 496);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // printfControl2
            // 
            this.printfControl2.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl2.Location = new System.Drawing.Point(0, 0);
            this.printfControl2.Name = "printfControl2";
            this.printfControl2.Size = new System.Drawing.Size(1049, 496);
            this.printfControl2.TabIndex = 2;
            this.printfControl2.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Default;
            this.superTabItem2.Text = "反面";
            // 
            // CtrlFirstNursingRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlFirstNursingRecord";
            this.Size = new System.Drawing.Size(1049, 551);
            this.Load += new System.EventHandler(this.CtrlFirstNursingRecord_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnRypg;
        private DevComponents.DotNetBar.ButtonItem btnCypg;
        private DevComponents.DotNetBar.ButtonItem btnJkjy;
        private DevComponents.DotNetBar.ButtonItem btnSshl;
        private DevComponents.DotNetBar.ButtonItem btnTshl;
        private FastReport.Preview.PreviewControl printfControl1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private FastReport.Preview.PreviewControl printfControl2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.ButtonItem btnPrintf;
        private DevComponents.DotNetBar.ButtonItem btnRy;
        private DevComponents.DotNetBar.ButtonItem btnZy;
        private DevComponents.DotNetBar.ButtonItem btnCy;
        private DevComponents.DotNetBar.ButtonItem btnRyzdtb;
        private DevComponents.DotNetBar.ButtonItem btnCyzdtb;
        private DevComponents.DotNetBar.ButtonItem btnZkxx;
        private DevComponents.DotNetBar.ButtonItem btnQcxx;
    }
}
