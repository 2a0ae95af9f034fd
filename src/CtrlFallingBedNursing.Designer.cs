namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlFallingBedNursing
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

        private void InitializeComponent()
        {
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit = new DevComponents.DotNetBar.ButtonItem();
            this.printfControl1 = new FastReport.Preview.PreviewControl();
            this.btnZkxx = new DevComponents.DotNetBar.ButtonItem();
            this.btnQcxx = new DevComponents.DotNetBar.ButtonItem();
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
            this.btnAdd,
            this.btnEdit,
            this.btnZkxx,
            this.btnQcxx});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.bar1.Size = new System.Drawing.Size(963, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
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
            this.btnAdd.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.btnAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnAdd.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnAdd.Text = "跌倒坠床评估";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnEdit.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnEdit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnEdit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnEdit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnEdit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.btnEdit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnEdit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // printfControl1
            // 
            this.printfControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.printfControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printfControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.printfControl1.Location = new System.Drawing.Point(0, 27);
            this.printfControl1.Name = "printfControl1";
            this.printfControl1.Size = new System.Drawing.Size(963, 477);
            this.printfControl1.TabIndex = 2;
            this.printfControl1.UIStyle = FastReport.Utils.UIStyle.Office2003;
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
            this.btnZkxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.btnZkxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnZkxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnZkxx.Text = "转科信息";
            this.btnZkxx.Click += new System.EventHandler(this.btnZkxx_Click);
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
            this.btnQcxx.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.ManagerControlled;
            this.btnQcxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQcxx.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnQcxx.Text = "迁床信息";
            this.btnQcxx.Click += new System.EventHandler(this.btnQcxx_Click);
            // 
            // CtrlFallingBedNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.printfControl1);
            this.Controls.Add(this.bar1);
            this.Name = "CtrlFallingBedNursing";
            this.Size = new System.Drawing.Size(963, 504);
            this.Load += new System.EventHandler(this.CtrlFallingBedNursing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private FastReport.Preview.PreviewControl printfControl1;
        private DevComponents.DotNetBar.ButtonItem btnAdd;
        private DevComponents.DotNetBar.ButtonItem btnEdit;
        private DevComponents.DotNetBar.ButtonItem btnZkxx;
        private DevComponents.DotNetBar.ButtonItem btnQcxx;
    }
}
