namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlIntenDayNiCareNursing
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
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btn_rjtz = new DevComponents.DotNetBar.ButtonItem();
            this.btn_rjgy = new DevComponents.DotNetBar.ButtonItem();
            this.btn_yjtz = new DevComponents.DotNetBar.ButtonItem();
            this.btn_yjgy = new DevComponents.DotNetBar.ButtonItem();
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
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
            this.btn_rjtz,
            this.btn_rjgy,
            this.btn_yjtz,
            this.btn_yjgy});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.bar1.Size = new System.Drawing.Size(715, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btn_rjtz
            // 
            this.btn_rjtz.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_rjtz.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_rjtz.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_rjtz.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_rjtz.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btn_rjtz.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_rjtz.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_rjtz.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_rjtz.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_rjtz.Name = "btn_rjtz";
            this.btn_rjtz.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_rjtz.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btn_rjtz.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_rjtz.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_rjtz.Text = "日间基本体征";
            this.btn_rjtz.Click += new System.EventHandler(this.btn_rjtz_Click);
            // 
            // btn_rjgy
            // 
            this.btn_rjgy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_rjgy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_rjgy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_rjgy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_rjgy.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btn_rjgy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_rjgy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_rjgy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_rjgy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_rjgy.Name = "btn_rjgy";
            this.btn_rjgy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_rjgy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btn_rjgy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_rjgy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_rjgy.Text = "日间静脉给药";
            this.btn_rjgy.Click += new System.EventHandler(this.btn_rjgy_Click);
            // 
            // btn_yjtz
            // 
            this.btn_yjtz.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_yjtz.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_yjtz.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_yjtz.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_yjtz.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btn_yjtz.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_yjtz.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_yjtz.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_yjtz.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_yjtz.Name = "btn_yjtz";
            this.btn_yjtz.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_yjtz.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btn_yjtz.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_yjtz.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_yjtz.Text = "夜间基本体征";
            this.btn_yjtz.Click += new System.EventHandler(this.btn_yjtz_Click);
            // 
            // btn_yjgy
            // 
            this.btn_yjgy.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btn_yjgy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btn_yjgy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_yjgy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btn_yjgy.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btn_yjgy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btn_yjgy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btn_yjgy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btn_yjgy.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btn_yjgy.Name = "btn_yjgy";
            this.btn_yjgy.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btn_yjgy.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btn_yjgy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btn_yjgy.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btn_yjgy.Text = "夜间静脉给药";
            this.btn_yjgy.Click += new System.EventHandler(this.btn_yjgy_Click);
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(0, 27);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(715, 448);
            this.printfControl1.TabIndex = 4;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
            // 
            // CtrlIntenDayNiCareNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.printfControl1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlIntenDayNiCareNursing";
            this.Size = new System.Drawing.Size(715, 475);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btn_rjtz;
        private DevComponents.DotNetBar.ButtonItem btn_rjgy;
        private DevComponents.DotNetBar.ButtonItem btn_yjtz;
        private DevComponents.DotNetBar.ButtonItem btn_yjgy;
        private FastReport.Preview.PreviewControl printfControl1;
    }
}
