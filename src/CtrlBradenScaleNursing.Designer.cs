namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlBradenScaleNursing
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

        private void InitializeComponent()
        {
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnYcpg = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnZkxx = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnQcxx = new DevComponents.DotNetBar.ButtonItem();
            this.superTabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(0, 0);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(879, 423);
            this.printfControl1.TabIndex = 1;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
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
            this.superTabControlPanel1.Size = new System.Drawing.Size(879, 423);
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
            this.superTabItem1.Click += new System.EventHandler(this.superTabItem1_Click);
            // 
            // superTabControl1
            // 
            this.superTabControl1.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
            this.superTabControl1.ControlBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.CloseBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.CloseBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.MenuBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.superTabControl1.ControlBox.MenuBox.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.superTabControl1.ControlBox.MenuBox.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.superTabControl1.ControlBox.MenuBox.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.superTabControl1.ControlBox.MenuBox.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 27);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(879, 451);
            this.superTabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.superTabControl1.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 4;
            this.superTabControl1.TabLayoutType = DevComponents.DotNetBar.eSuperTabLayoutType.SingleLine;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2007;
            this.superTabControl1.Text = "反面";
            this.superTabControl1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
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
            this.btnYcpg,
            this.btnPrint,
            this.btnZkxx,
            this.btnQcxx});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.bar1.Size = new System.Drawing.Size(879, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnYcpg
            // 
            this.btnYcpg.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnYcpg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnYcpg.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYcpg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnYcpg.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnYcpg.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnYcpg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnYcpg.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnYcpg.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnYcpg.Name = "btnYcpg";
            this.btnYcpg.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnYcpg.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnYcpg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnYcpg.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnYcpg.Text = "压疮危险评估";
            this.btnYcpg.Click += new System.EventHandler(this.btnPg_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrint.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrint.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrint.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnPrint.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnPrint.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.btnPrint.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrint.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnPrint.Text = "联合打印";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // buttonItem2
            // 
            this.buttonItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonItem2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonItem2.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.buttonItem2.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.buttonItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.buttonItem2.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.SystemDefault;
            this.buttonItem2.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonItem2.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.buttonItem2.Text = "压疮危险评估";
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
            // CtrlBradenScaleNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlBradenScaleNursing";
            this.Size = new System.Drawing.Size(879, 478);
            this.superTabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        private FastReport.Preview.PreviewControl printfControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnYcpg;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnZkxx;
        private DevComponents.DotNetBar.ButtonItem btnQcxx;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
    }
}
