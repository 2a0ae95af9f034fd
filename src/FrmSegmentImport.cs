/*
 * Shows a dialog that searches the ZS_WBPDMB template table, previews the chosen template's text
 * and returns it to the caller. Filters from the pinyin box, the name box and ckbBq become a WHERE
 * clause for CommonHandler.getComboxList. The results are bound to dgvList as Name/Value rows.
 * Picking a row loads that template's PDWB00 text into txtNr. Import copies the trimmed txtNr text
 * into segment and sets DialogResult to Yes, after which the caller reads the text through
 * GetSegment.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord {
    /// <summary>
    /// 片段模板引用
    /// </summary>
    public class FrmSegmentImport : System.Windows.Forms.Form {

        #region 

        /// <summary>
        /// 功能标记  0:片段模板    1:首页病情摘要
        /// </summary>
        private int flag =0;

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbQy;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbKs;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNr;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbKs;
        private DevComponents.DotNetBar.ButtonX btnImport;
        private DevComponents.DotNetBar.ButtonX btnQuery;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMc;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPysm;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MC0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID0000;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckbBq;
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所必需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cmbKs = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtMc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtPysm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.btnQuery = new DevComponents.DotNetBar.ButtonX();
            this.ckbQy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckbKs = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.MC0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtNr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ckbBq = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtPysm);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.ckbBq);
            this.panelEx1.Controls.Add(this.txtMc);
            this.panelEx1.Controls.Add(this.btnImport);
            this.panelEx1.Controls.Add(this.btnQuery);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(516, 42);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // cmbKs
            // 
            this.cmbKs.DisplayMember = "Text";
            this.cmbKs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbKs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKs.FormattingEnabled = true;
            this.cmbKs.ItemHeight = 15;
            this.cmbKs.Location = new System.Drawing.Point(418, 72);
            this.cmbKs.Name = "cmbKs";
            this.cmbKs.Size = new System.Drawing.Size(90, 21);
            this.cmbKs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbKs.TabIndex = 4;
            this.cmbKs.Visible = false;
            this.cmbKs.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(388, 72);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX3.Size = new System.Drawing.Size(41, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = "部门";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelX3.Visible = false;
            // 
            // txtMc
            // 
            // 
            // 
            // 
            this.txtMc.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtMc.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtMc.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMc.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMc.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMc.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMc.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.Class = "TextBoxBorder";
            this.txtMc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMc.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMc.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMc.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMc.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMc.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtMc.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtMc.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMc.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtMc.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtMc.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtMc.Location = new System.Drawing.Point(243, 9);
            this.txtMc.Name = "txtMc";
            this.txtMc.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtMc.Size = new System.Drawing.Size(142, 21);
            this.txtMc.TabIndex = 8;
            this.txtMc.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(213, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX2.Size = new System.Drawing.Size(32, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "名称";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtPysm
            // 
            // 
            // 
            // 
            this.txtPysm.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtPysm.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtPysm.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPysm.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPysm.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPysm.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPysm.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.Class = "";
            this.txtPysm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPysm.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPysm.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPysm.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPysm.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPysm.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtPysm.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtPysm.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPysm.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtPysm.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtPysm.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtPysm.Location = new System.Drawing.Point(130, 9);
            this.txtPysm.Name = "txtPysm";
            this.txtPysm.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtPysm.Size = new System.Drawing.Size(76, 21);
            this.txtPysm.TabIndex = 6;
            this.txtPysm.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.txtPysm.TextChanged += new System.EventHandler(this.txtPysm_TextChanged);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(102, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX1.Size = new System.Drawing.Size(32, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "拼音";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // btnImport
            // 
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnImport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnImport.Location = new System.Drawing.Point(455, 9);
            this.btnImport.Name = "btnImport";
            this.btnImport.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnImport.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnImport.Size = new System.Drawing.Size(53, 23);
            this.btnImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "引  用";
            this.btnImport.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuery.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuery.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnQuery.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnQuery.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnQuery.Location = new System.Drawing.Point(397, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQuery.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnQuery.Size = new System.Drawing.Size(53, 23);
            this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查  询";
            this.btnQuery.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // ckbQy
            // 
            // 
            // 
            // 
            this.ckbQy.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.ckbQy.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.ckbQy.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbQy.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbQy.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbQy.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbQy.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.Class = "";
            this.ckbQy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbQy.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbQy.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbQy.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbQy.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbQy.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.ckbQy.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ckbQy.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbQy.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.ckbQy.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.ckbQy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.ckbQy.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbQy.Location = new System.Drawing.Point(320, 81);
            this.ckbQy.Name = "ckbQy";
            this.ckbQy.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.ckbQy.Size = new System.Drawing.Size(51, 23);
            this.ckbQy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbQy.TabIndex = 1;
            this.ckbQy.Text = "全院";
            this.ckbQy.Visible = false;
            // 
            // ckbKs
            // 
            // 
            // 
            // 
            this.ckbKs.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.ckbKs.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.ckbKs.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbKs.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbKs.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbKs.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbKs.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.Class = "";
            this.ckbKs.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbKs.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbKs.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbKs.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbKs.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbKs.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.ckbKs.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ckbKs.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbKs.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.ckbKs.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.ckbKs.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.ckbKs.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbKs.Location = new System.Drawing.Point(320, 62);
            this.ckbKs.Name = "ckbKs";
            this.ckbKs.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.ckbKs.Size = new System.Drawing.Size(51, 23);
            this.ckbKs.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbKs.TabIndex = 0;
            this.ckbKs.Text = "科室";
            this.ckbKs.Visible = false;
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MC0000,
            this.ID0000});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(0, 42);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 11;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new System.Drawing.Size(155, 220);
            this.dgvList.TabIndex = 1;
            // 
            // MC0000
            // 
            this.MC0000.DataPropertyName = "Name";
            this.MC0000.HeaderText = "名称";
            this.MC0000.Name = "MC0000";
            this.MC0000.Width = 200;
            // 
            // ID0000
            // 
            this.ID0000.DataPropertyName = "Value";
            this.ID0000.HeaderText = "ID0000";
            this.ID0000.Name = "ID0000";
            this.ID0000.Visible = false;
            // 
            // txtNr
            // 
            // 
            // 
            // 
            this.txtNr.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtNr.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtNr.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNr.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNr.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNr.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNr.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.Class = "";
            this.txtNr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNr.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNr.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNr.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNr.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNr.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtNr.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtNr.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNr.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtNr.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtNr.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNr.Location = new System.Drawing.Point(155, 42);
            this.txtNr.Multiline = true;
            this.txtNr.Name = "txtNr";
            this.txtNr.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtNr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNr.Size = new System.Drawing.Size(361, 220);
            this.txtNr.TabIndex = 2;
            this.txtNr.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // ckbBq
            // 
            // 
            // 
            // 
            this.ckbBq.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.ckbBq.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.ckbBq.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbBq.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbBq.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbBq.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbBq.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.Class = "";
            this.ckbBq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbBq.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbBq.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbBq.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbBq.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbBq.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.ckbBq.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ckbBq.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbBq.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.ckbBq.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.ckbBq.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.ckbBq.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbBq.Location = new System.Drawing.Point(12, 9);
            this.ckbBq.Name = "ckbBq";
            this.ckbBq.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.ckbBq.Size = new System.Drawing.Size(100, 23);
            this.ckbBq.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckbBq.TabIndex = 10;
            this.ckbBq.Text = "病情模板";
            this.ckbBq.CheckedChanged += new System.EventHandler(this.ckbBq_CheckedChanged);
            // 
            // FrmSegmentImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 262);
            this.Controls.Add(this.txtNr);
            this.Controls.Add(this.cmbKs);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.ckbQy);
            this.Controls.Add(this.ckbKs);
            this.Name = "FrmSegmentImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "片段模板引用";
            this.Load += new System.EventHandler(this.FrmSegmentImport_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region 

        /// <summary>
        ///片段
        /// </summary>
        private string segment="";


        #endregion

        /// <summary>
        /// 片段模板引用
        /// </summary>
        public FrmSegmentImport() {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 片段模板引用
        /// </summary>
        /// <param name="flag">功能标记 0:病程模板  1:首页病情摘要</param>
        /// <param name="nr0000">内容</param>
        public FrmSegmentImport(int flag,string nr0000) {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // The flag is read only in FrmSegmentImport_Load, where it decides between focusing
            // the preset text and ticking ckbBq.
            this.flag = flag;
            // The preset content stays visible only until a query runs, because BindDgvList clears
            // txtNr first.
            txtNr.Text = nr0000;
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmSegmentImport_Load(object sender, System.EventArgs e) {
            try {
                InitCmbList();
                // These grid settings are applied before the flag branch, because ticking ckbBq
                // below already runs a query. With AutoGenerateColumns off, only MC0000 and ID0000
                // appear, bound through their DataPropertyName to Name and Value.
                this.dgvList.ReadOnly = true;
                this.dgvList.AllowUserToAddRows = false;
                this.dgvList.AutoGenerateColumns = false;
                // With flag 0 no query runs, so the passed content is kept for editing and the
                // grid stays empty until the user searches. Flag 1 sets Checked, which fires
                // ckbBq_CheckedChanged and replaces the preset text with query results. Any other
                // value does neither.
                if (flag.Equals(0)) {
                    this.txtNr.Focus();
                } else if (flag.Equals(1)) {
                    ckbBq.Checked = true;
                }
            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定科室数据
        /// </summary>
        private void InitCmbList() {
            try {
            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 绑定DataGridView1数据
        /// </summary>
        private void BindDgvList() {
            try {
                // Clearing first means an empty result leaves no stale preview, so btnImport then
                // refuses to import.
                this.txtNr.Text = "";

                // Starting with "1=1" lets each filter append " and ..." the same way. For
                // example, pinyin "ab" with an empty name gives " where 1=1 and pysm00 like
                // '%ab%'". Single quotes are doubled to stay inside the SQL literal.
                string where = " where 1=1";
                //片段编码
                if (txtPysm.Text.Trim()!="") where += " and pysm00 like '%" + txtPysm.Text.Trim().Replace("'", "''") + "%'";
                //片段名称
                if (txtMc.Text.Trim() != "") where += " and mc0000 like '%" + txtMc.Text.Trim().Replace("'", "''") + "%'";

                // Keeps only templates whose LBID00 belongs to a zs_wbpdlb category with that
                // LBMC00 name.
                if (ckbBq.Checked) {
                    where +=" and LBID00 IN(select LBID00 FROM zs_wbpdlb where LBMC00='病情摘要模板')";
                }

                // MC0000 becomes each item's display name and ID0000 its value, matching the
                // grid's Name and Value bindings.
                ArrayList result = CommonHandler.getComboxList("MC0000", "ID0000", "ZS_WBPDMB", where, null, null, -1);

                // The handler is detached while DataSource is replaced, so binding does not load
                // text row by row. It is reattached afterwards and called once by hand to load the
                // row that is current after binding.
                dgvList.SelectionChanged -= new EventHandler(dgvList_SelectionChanged);
                dgvList.DataSource = result;
                dgvList.SelectionChanged += new EventHandler(dgvList_SelectionChanged); 

                dgvList_SelectionChanged(null, null);

            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定片段内容信息
        /// </summary>
        private void BindPdNrxx() {
            try {
                // When the result is empty there is no current row, and txtNr stays cleared.
                if (this.dgvList.CurrentRow == null) return;
                // The ID comes from the hidden ID0000 column, which holds each item's Value.
                string id0000 = Convert.ToString(this.dgvList.CurrentRow.Cells["ID0000"].Value);

                // PDWB00 is requested as both name and value, and the first entry's Value becomes
                // the preview. If nothing matches, txtNr is left unchanged.
                ArrayList resultid = CommonHandler.getComboxList("PDWB00", "PDWB00", "ZS_WBPDMB", " where id0000=" + id0000, null, null, -1);
                if (resultid != null && resultid.Count > 0) {
                    NameValueEntity entity = (NameValueEntity)resultid[0];
                    txtNr.Text = Convert.ToString(entity.Value);
                }
            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 按条件筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e) {
            try {
                BindDgvList();
            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// dgvList值发生变化时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_SelectionChanged(object sender, EventArgs e) {
            try {
                BindPdNrxx();
            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
   
        /// <summary>
        /// 分类发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbKs_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                BindDgvList();
            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 片段名称
        /// </summary>
        private void txtPysm_TextChanged(object sender, EventArgs e) {
            try {
                // Every keystroke in the pinyin box reruns the whole query. Changes to the name
                // box take effect only through the query button.
                BindDgvList();
            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnImport_Click(object sender, System.EventArgs e) {
            try {
                // Text that is empty or only whitespace shows a message and returns, leaving the
                // dialog open and segment unchanged.
                if (this.txtNr.Text.Trim() != "") {
                    segment = this.txtNr.Text.Trim();
                } else {
                    MessageBox.Show("请选择您要引用的模板，再进行引用操作", "引用", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Setting DialogResult on a modally shown form closes it, and the caller can then
                // check for Yes.
                this.DialogResult = DialogResult.Yes;
            } catch (Exception err) {
                MessageBox.Show(err.Message, err.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 返回选中片段
        /// </summary>
        public string GetSegment() {
            // Returns an empty string unless an import succeeded.
            return segment;
        }
        /// <summary>
        /// 查询病人片段
        /// </summary>
        private void ckbBq_CheckedChanged(object sender, EventArgs e) {
            // Runs on both checking and unchecking, so unchecking requeries without the category
            // filter. Errors are handled inside BindDgvList.
            BindDgvList();
        }
    }
}
