namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlPainEvaluationNursing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPainEvaluationNursing));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnReflash = new DevComponents.DotNetBar.ButtonX();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btnPreWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnFirstWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnPrint = new DevComponents.DotNetBar.ButtonX();
            this.butxAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnDate = new DevComponents.DotNetBar.ButtonX();
            this.btnFinallyWeek = new DevComponents.DotNetBar.ButtonX();
            this.btnNextWeek = new DevComponents.DotNetBar.ButtonX();
            this.ucPainEvaluationNursing1 = new UcPainEvaluationNursing();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnReflash);
            this.panelEx1.Controls.Add(this.dateTimePicker1);
            this.panelEx1.Controls.Add(this.btnPreWeek);
            this.panelEx1.Controls.Add(this.btnFirstWeek);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.btnPrint);
            this.panelEx1.Controls.Add(this.butxAdd);
            this.panelEx1.Controls.Add(this.btnDate);
            this.panelEx1.Controls.Add(this.btnFinallyWeek);
            this.panelEx1.Controls.Add(this.btnNextWeek);
            this.panelEx1.Controls.Add(this.ucPainEvaluationNursing1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(870, 1130);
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
            this.panelEx1.TabIndex = 0;
            // 
            // btnReflash
            // 
            this.btnReflash.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReflash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnReflash.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnReflash.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReflash.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnReflash.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnReflash.Location = new System.Drawing.Point(787, 373);
            this.btnReflash.Name = "btnReflash";
            this.btnReflash.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnReflash.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnReflash.Size = new System.Drawing.Size(75, 23);
            this.btnReflash.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnReflash.TabIndex = 24;
            this.btnReflash.Text = "刷新";
            this.btnReflash.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnReflash.Click += new System.EventHandler(this.btnReflash_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(773, 307);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(94, 21);
            this.dateTimePicker1.TabIndex = 23;
            this.dateTimePicker1.Visible = false;
            this.dateTimePicker1.CloseUp += new System.EventHandler(this.dateTimePicker1_CloseUp);
            // 
            // btnPreWeek
            // 
            this.btnPreWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPreWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPreWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPreWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnPreWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPreWeek.Location = new System.Drawing.Point(787, 191);
            this.btnPreWeek.Name = "btnPreWeek";
            this.btnPreWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPreWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnPreWeek.Size = new System.Drawing.Size(75, 23);
            this.btnPreWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnPreWeek.TabIndex = 21;
            this.btnPreWeek.Text = "上一周";
            this.btnPreWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnPreWeek.Click += new System.EventHandler(this.btnPreWeek_Click);
            // 
            // btnFirstWeek
            // 
            this.btnFirstWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirstWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnFirstWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFirstWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFirstWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnFirstWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFirstWeek.Location = new System.Drawing.Point(787, 162);
            this.btnFirstWeek.Name = "btnFirstWeek";
            this.btnFirstWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFirstWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnFirstWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFirstWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnFirstWeek.TabIndex = 22;
            this.btnFirstWeek.Text = "入院周";
            this.btnFirstWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnFirstWeek.Click += new System.EventHandler(this.btnFirstWeek_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.Location = new System.Drawing.Point(789, 450);
            this.btnExit.Name = "btnExit";
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 20;
            this.btnExit.Text = "退出";
            this.btnExit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrint.Location = new System.Drawing.Point(787, 402);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrint.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "打印";
            this.btnPrint.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // butxAdd
            // 
            this.butxAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butxAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.butxAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.butxAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.butxAdd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.butxAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.butxAdd.Location = new System.Drawing.Point(787, 344);
            this.butxAdd.Name = "butxAdd";
            this.butxAdd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.butxAdd.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.butxAdd.Size = new System.Drawing.Size(75, 23);
            this.butxAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.butxAdd.TabIndex = 15;
            this.butxAdd.Text = "录入";
            this.butxAdd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.butxAdd.Click += new System.EventHandler(this.butxAdd_Click);
            // 
            // btnDate
            // 
            this.btnDate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDate.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnDate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDate.Location = new System.Drawing.Point(789, 278);
            this.btnDate.Name = "btnDate";
            this.btnDate.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDate.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnDate.Size = new System.Drawing.Size(75, 23);
            this.btnDate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnDate.TabIndex = 18;
            this.btnDate.Text = "日期";
            this.btnDate.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // btnFinallyWeek
            // 
            this.btnFinallyWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFinallyWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnFinallyWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFinallyWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFinallyWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnFinallyWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFinallyWeek.Location = new System.Drawing.Point(787, 249);
            this.btnFinallyWeek.Name = "btnFinallyWeek";
            this.btnFinallyWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFinallyWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnFinallyWeek.Size = new System.Drawing.Size(75, 23);
            this.btnFinallyWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnFinallyWeek.TabIndex = 17;
            this.btnFinallyWeek.Text = "出院周";
            this.btnFinallyWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnFinallyWeek.Click += new System.EventHandler(this.btnFinallyWeek_Click);
            // 
            // btnNextWeek
            // 
            this.btnNextWeek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNextWeek.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnNextWeek.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNextWeek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNextWeek.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnNextWeek.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnNextWeek.Location = new System.Drawing.Point(787, 220);
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnNextWeek.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnNextWeek.Size = new System.Drawing.Size(75, 23);
            this.btnNextWeek.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnNextWeek.TabIndex = 19;
            this.btnNextWeek.Text = "下一周";
            this.btnNextWeek.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            // 
            // ucPainEvaluationNursing1
            // 
            this.ucPainEvaluationNursing1.BackColor = System.Drawing.Color.White;
            this.ucPainEvaluationNursing1.Location = new System.Drawing.Point(3, 3);
            this.ucPainEvaluationNursing1.Name = "ucPainEvaluationNursing1";
            this.ucPainEvaluationNursing1.Size = new System.Drawing.Size(769, 1124);
            this.ucPainEvaluationNursing1.TabIndex = 0;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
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
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // CtrlPainEvaluationNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "CtrlPainEvaluationNursing";
            this.Size = new System.Drawing.Size(870, 1130);
            this.Load += new System.EventHandler(this.CtrlPainEvaluationNursing_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private UcPainEvaluationNursing ucPainEvaluationNursing1;
        private DevComponents.DotNetBar.ButtonX btnReflash;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DevComponents.DotNetBar.ButtonX btnPreWeek;
        private DevComponents.DotNetBar.ButtonX btnFirstWeek;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnPrint;
        private DevComponents.DotNetBar.ButtonX butxAdd;
        private DevComponents.DotNetBar.ButtonX btnDate;
        private DevComponents.DotNetBar.ButtonX btnFinallyWeek;
        private DevComponents.DotNetBar.ButtonX btnNextWeek;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
    }
}
