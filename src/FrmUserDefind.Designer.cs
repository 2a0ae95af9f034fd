namespace Com.Obvivio.NursingStation.NursingRecord
{
  partial class FrmUserDefind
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

    #region Windows 窗体设计器生成的代码

    private void InitializeComponent()
    {
      this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
      this.btnOk = new DevComponents.DotNetBar.ButtonX();
      this.btnCancle = new DevComponents.DotNetBar.ButtonX();
      this.txtValue = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.cmbTz = new DevComponents.DotNetBar.Controls.ComboBoxEx();
      this.panelEx2.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelEx2
      // 
      this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx2.Controls.Add(this.cmbTz);
      this.panelEx2.Controls.Add(this.txtValue);
      this.panelEx2.Controls.Add(this.btnOk);
      this.panelEx2.Controls.Add(this.btnCancle);
      this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
      this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelEx2.Location = new System.Drawing.Point(0, 0);
      this.panelEx2.Name = "panelEx2";
      this.panelEx2.Size = new System.Drawing.Size(237, 149);
      this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
      this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
      this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.panelEx2.Style.GradientAngle = 90;
      this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
      this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
      this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
      this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      this.panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
      this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
      this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
      this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
      this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
      this.panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
      this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
      this.panelEx2.TabIndex = 2;
      // 
      // btnOk
      // 
      this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
      this.btnOk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
      this.btnOk.Location = new System.Drawing.Point(48, 100);
      this.btnOk.Name = "btnOk";
      this.btnOk.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
      this.btnOk.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
      this.btnOk.Size = new System.Drawing.Size(52, 23);
      this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnOk.TabIndex = 0;
      this.btnOk.Text = "确  定";
      this.btnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancle
      // 
      this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.btnCancle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
      this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnCancle.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
      this.btnCancle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
      this.btnCancle.Location = new System.Drawing.Point(134, 100);
      this.btnCancle.Name = "btnCancle";
      this.btnCancle.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
      this.btnCancle.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
      this.btnCancle.Size = new System.Drawing.Size(52, 23);
      this.btnCancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnCancle.TabIndex = 1;
      this.btnCancle.Text = "取  消";
      this.btnCancle.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
      this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
      // 
      // txtValue
      // 
      this.txtValue.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
      this.txtValue.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
      this.txtValue.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
      this.txtValue.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
      this.txtValue.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
      this.txtValue.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
      this.txtValue.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.Class = "TextBoxBorder";
      this.txtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
      this.txtValue.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
      this.txtValue.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
      this.txtValue.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
      this.txtValue.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
      this.txtValue.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.txtValue.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.txtValue.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
      this.txtValue.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
      this.txtValue.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
      this.txtValue.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
      this.txtValue.Location = new System.Drawing.Point(48, 58);
      this.txtValue.Name = "txtValue";
      this.txtValue.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
      this.txtValue.Size = new System.Drawing.Size(138, 21);
      this.txtValue.TabIndex = 6;
      this.txtValue.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
      // 
      // cmbTz
      // 
      this.cmbTz.DisplayMember = "Text";
      this.cmbTz.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.cmbTz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbTz.FormattingEnabled = true;
      this.cmbTz.ItemHeight = 15;
      this.cmbTz.Location = new System.Drawing.Point(48, 28);
      this.cmbTz.Name = "cmbTz";
      this.cmbTz.Size = new System.Drawing.Size(138, 21);
      this.cmbTz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.cmbTz.TabIndex = 24;
      this.cmbTz.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
      // 
      // FrmUserDefind
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(237, 149);
      this.Controls.Add(this.panelEx2);
      this.Name = "FrmUserDefind";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "用户自定义列";
      this.Load += new System.EventHandler(this.FrmUserDefind_Load);
      this.panelEx2.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private DevComponents.DotNetBar.PanelEx panelEx2;
    private DevComponents.DotNetBar.ButtonX btnOk;
    private DevComponents.DotNetBar.ButtonX btnCancle;
    private DevComponents.DotNetBar.Controls.TextBoxX txtValue;
    private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTz;
  }
}
