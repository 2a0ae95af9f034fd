namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlPartogramReport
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPartogramReport));
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnNextPage = new DevComponents.DotNetBar.ButtonX();
            this.btnPrePage = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.btnRefresh = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.partogramReport1 = new UCPartogram.PartogramReport();
            this.btnYcc = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnYcc);
            this.panelEx1.Controls.Add(this.btnNextPage);
            this.panelEx1.Controls.Add(this.btnPrePage);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.btnRefresh);
            this.panelEx1.Controls.Add(this.btnEdit);
            this.panelEx1.Controls.Add(this.partogramReport1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(912, 1130);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // btnNextPage
            // 
            this.btnNextPage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNextPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnNextPage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNextPage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNextPage.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnNextPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnNextPage.Location = new System.Drawing.Point(780, 363);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnNextPage.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnNextPage.Size = new System.Drawing.Size(75, 23);
            this.btnNextPage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNextPage.TabIndex = 23;
            this.btnNextPage.Text = "下一页";
            this.btnNextPage.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnPrePage
            // 
            this.btnPrePage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrePage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPrePage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrePage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrePage.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrePage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrePage.Location = new System.Drawing.Point(780, 334);
            this.btnPrePage.Name = "btnPrePage";
            this.btnPrePage.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrePage.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnPrePage.Size = new System.Drawing.Size(75, 23);
            this.btnPrePage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrePage.TabIndex = 22;
            this.btnPrePage.Text = "上一页";
            this.btnPrePage.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnPrePage.Click += new System.EventHandler(this.btnPrePage_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrint.Location = new System.Drawing.Point(780, 392);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrint.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrint.TabIndex = 21;
            this.btnPrint.Text = "打印";
            this.btnPrint.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRefresh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnRefresh.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRefresh.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnRefresh.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnRefresh.Location = new System.Drawing.Point(780, 421);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnRefresh.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 20;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnEdit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnEdit.Location = new System.Drawing.Point(780, 305);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnEdit.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEdit.TabIndex = 19;
            this.btnEdit.Text = "录入";
            this.btnEdit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // partogramReport1
            // 
            this.partogramReport1.BackColor = System.Drawing.Color.White;
            this.partogramReport1.Location = new System.Drawing.Point(3, 0);
            this.partogramReport1.Name = "partogramReport1";
            this.partogramReport1.Size = new System.Drawing.Size(771, 1124);
            this.partogramReport1.TabIndex = 0;
            // 
            // btnYcc
            // 
            this.btnYcc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYcc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnYcc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYcc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnYcc.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnYcc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnYcc.Location = new System.Drawing.Point(780, 276);
            this.btnYcc.Name = "btnYcc";
            this.btnYcc.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnYcc.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnYcc.Size = new System.Drawing.Size(75, 23);
            this.btnYcc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYcc.TabIndex = 24;
            this.btnYcc.Text = "孕/产次";
            this.btnYcc.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnYcc.Click += new System.EventHandler(this.btnYcc_Click);
            // 
            // CtrlPartogramReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "CtrlPartogramReport";
            this.Size = new System.Drawing.Size(912, 1130);
            this.Load += new System.EventHandler(this.CtrlPartogramReport_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private UCPartogram.PartogramReport partogramReport1;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.ButtonX btnRefresh;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX btnNextPage;
        private DevComponents.DotNetBar.ButtonX btnPrePage;
        private DevComponents.DotNetBar.ButtonX btnYcc;
    }
}
