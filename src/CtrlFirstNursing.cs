/*
 * Designer half of the nursing-record control: declares the header fields, toolbar and form panel,
 * then builds and docks them in InitializeComponent. pnlControl is left empty here and is filled
 * with generated inputs when the Load handler runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlFirstNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private PanelEx pnl_BRXX;
        private System.Windows.Forms.TextBox txtSex;
        private LabelX labelX6;
        private System.Windows.Forms.TextBox txtInHospitalDay;
        private LabelX labelX2;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.TextBox txtBedNo;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.TextBox txtName;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX1;
        /// <summary>
        /// Save is listed first; Add, Update, Delete and Cancel start hidden, and Delete and Cancel
        /// get no Click handler.
        /// </summary>
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private PanelEx pnlControl;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime;
        private LabelX labelX7;
        /// <summary>
        /// Unlike the other header boxes, txtNl is not ReadOnly, so its text can be edited and is
        /// saved.
        /// </summary>
        private System.Windows.Forms.TextBox txtNl;
        private LabelX labelX8;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added fill-first, so the toolbar docks at the top (height 40), the header
        /// below it (40 + 61 = 101), and pnlControl gets the remaining 523 - 101 = 422.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_BRXX = new PanelEx();
            this.dttTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new LabelX();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.labelX6 = new LabelX();
            this.txtInHospitalDay = new System.Windows.Forms.TextBox();
            this.labelX2 = new LabelX();
            this.txtInHospitalId = new System.Windows.Forms.TextBox();
            this.txtBedNo = new System.Windows.Forms.TextBox();
            this.txtDeptName = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labelX5 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX1 = new LabelX();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlControl = new PanelEx();
            this.txtNl = new System.Windows.Forms.TextBox();
            this.labelX8 = new LabelX();
            this.pnl_BRXX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).BeginInit();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_BRXX
            // 
            this.pnl_BRXX.AutoScroll = true;
            this.pnl_BRXX.AutoSize = true;
            this.pnl_BRXX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_BRXX.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnl_BRXX.Controls.Add(this.txtNl);
            this.pnl_BRXX.Controls.Add(this.labelX8);
            this.pnl_BRXX.Controls.Add(this.dttTime);
            this.pnl_BRXX.Controls.Add(this.labelX7);
            this.pnl_BRXX.Controls.Add(this.txtSex);
            this.pnl_BRXX.Controls.Add(this.labelX6);
            this.pnl_BRXX.Controls.Add(this.txtInHospitalDay);
            this.pnl_BRXX.Controls.Add(this.labelX2);
            this.pnl_BRXX.Controls.Add(this.txtInHospitalId);
            this.pnl_BRXX.Controls.Add(this.txtBedNo);
            this.pnl_BRXX.Controls.Add(this.txtDeptName);
            this.pnl_BRXX.Controls.Add(this.txtName);
            this.pnl_BRXX.Controls.Add(this.labelX5);
            this.pnl_BRXX.Controls.Add(this.labelX4);
            this.pnl_BRXX.Controls.Add(this.labelX3);
            this.pnl_BRXX.Controls.Add(this.labelX1);
            this.pnl_BRXX.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnl_BRXX.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_BRXX.Location = new System.Drawing.Point(0, 40);
            this.pnl_BRXX.Name = "pnl_BRXX";
            this.pnl_BRXX.Size = new System.Drawing.Size(968, 61);
            this.pnl_BRXX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnl_BRXX.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnl_BRXX.Style.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.pnl_BRXX.Style.Border = eBorderType.SingleLine;
            this.pnl_BRXX.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnl_BRXX.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.Style.BorderSide = eBorderSide.All;
            this.pnl_BRXX.Style.CornerType = eCornerType.Square;
            this.pnl_BRXX.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnl_BRXX.Style.GradientAngle = 90;
            this.pnl_BRXX.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.pnl_BRXX.StyleMouseDown.Border = eBorderType.None;
            this.pnl_BRXX.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseDown.BorderSide = eBorderSide.All;
            this.pnl_BRXX.StyleMouseDown.CornerType = eCornerType.Square;
            this.pnl_BRXX.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.pnl_BRXX.StyleMouseOver.Border = eBorderType.None;
            this.pnl_BRXX.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseOver.BorderSide = eBorderSide.All;
            this.pnl_BRXX.StyleMouseOver.CornerType = eCornerType.Square;
            this.pnl_BRXX.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.TabIndex = 8;
            // 
            // dttTime
            // 
            this.dttTime.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.dttTime.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.dttTime.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dttTime.BackgroundStyle.CornerType = eCornerType.Square;
            this.dttTime.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.dttTime.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.dttTime.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.dttTime.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.dttTime.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.ButtonClear.Shortcut = eShortcut.None;
            this.dttTime.ButtonCustom.Shortcut = eShortcut.None;
            this.dttTime.ButtonCustom2.Shortcut = eShortcut.None;
            this.dttTime.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dttTime.ButtonDropDown.Visible = true;
            this.dttTime.ButtonFreeText.Shortcut = eShortcut.None;
            this.dttTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dttTime.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.All;
            this.dttTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dttTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dttTime.Location = new System.Drawing.Point(85, 35);
            this.dttTime.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.dttTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dttTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.ClearButtonVisible = true;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderRight = eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.DisplayMonth = new System.DateTime(2015, 4, 1, 0, 0, 0, 0);
            this.dttTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dttTime.MonthCalendar.ItemAlignment = eItemAlignment.Near;
            this.dttTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dttTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderRight = eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderTop = eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.TodayButtonVisible = true;
            this.dttTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dttTime.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.dttTime.Name = "dttTime";
            this.dttTime.RenderMode = eRenderMode.Instance;
            this.dttTime.Size = new System.Drawing.Size(200, 21);
            this.dttTime.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dttTime.TabIndex = 21;
            this.dttTime.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX7.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX7.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX7.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX7.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX7.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX7.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX7.BorderSide = eBorderSide.All;
            this.labelX7.BorderType = eBorderType.None;
            this.labelX7.ImagePosition = eImagePosition.Left;
            this.labelX7.Location = new System.Drawing.Point(21, 35);
            this.labelX7.Name = "labelX7";
            this.labelX7.RenderMode = eRenderMode.Instance;
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.Style = eDotNetBarStyle.Office2007;
            this.labelX7.TabIndex = 20;
            this.labelX7.Text = "评测时间：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX7.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX7.TextOrientation = eOrientation.Horizontal;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(180, 6);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(38, 21);
            this.txtSex.TabIndex = 18;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX6.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX6.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX6.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX6.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX6.BorderSide = eBorderSide.All;
            this.labelX6.BorderType = eBorderType.None;
            this.labelX6.ImagePosition = eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(145, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = eRenderMode.Instance;
            this.labelX6.Size = new System.Drawing.Size(45, 23);
            this.labelX6.Style = eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = "性别";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = eOrientation.Horizontal;
            // 
            // txtInHospitalDay
            // 
            this.txtInHospitalDay.Location = new System.Drawing.Point(701, 7);
            this.txtInHospitalDay.Name = "txtInHospitalDay";
            this.txtInHospitalDay.ReadOnly = true;
            this.txtInHospitalDay.Size = new System.Drawing.Size(129, 21);
            this.txtInHospitalDay.TabIndex = 17;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = eBorderSide.All;
            this.labelX2.BorderType = eBorderType.None;
            this.labelX2.ImagePosition = eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(644, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = eRenderMode.Instance;
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.Style = eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "入院时间";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = eOrientation.Horizontal;
            // 
            // txtInHospitalId
            // 
            this.txtInHospitalId.Location = new System.Drawing.Point(534, 6);
            this.txtInHospitalId.Name = "txtInHospitalId";
            this.txtInHospitalId.ReadOnly = true;
            this.txtInHospitalId.Size = new System.Drawing.Size(100, 21);
            this.txtInHospitalId.TabIndex = 15;
            // 
            // txtBedNo
            // 
            this.txtBedNo.Location = new System.Drawing.Point(420, 6);
            this.txtBedNo.Name = "txtBedNo";
            this.txtBedNo.ReadOnly = true;
            this.txtBedNo.Size = new System.Drawing.Size(61, 21);
            this.txtBedNo.TabIndex = 14;
            // 
            // txtDeptName
            // 
            this.txtDeptName.Location = new System.Drawing.Point(261, 8);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.ReadOnly = true;
            this.txtDeptName.Size = new System.Drawing.Size(115, 21);
            this.txtDeptName.TabIndex = 13;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(58, 6);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(81, 21);
            this.txtName.TabIndex = 10;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX5.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX5.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX5.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = eBorderSide.All;
            this.labelX5.BorderType = eBorderType.None;
            this.labelX5.ImagePosition = eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(490, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = eRenderMode.Instance;
            this.labelX5.Size = new System.Drawing.Size(45, 23);
            this.labelX5.Style = eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "住院号";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = eOrientation.Horizontal;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX4.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX4.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX4.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX4.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX4.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX4.BorderSide = eBorderSide.All;
            this.labelX4.BorderType = eBorderType.None;
            this.labelX4.ImagePosition = eImagePosition.Left;
            this.labelX4.Location = new System.Drawing.Point(386, 6);
            this.labelX4.Name = "labelX4";
            this.labelX4.RenderMode = eRenderMode.Instance;
            this.labelX4.Size = new System.Drawing.Size(29, 23);
            this.labelX4.Style = eDotNetBarStyle.Office2007;
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "床号";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX4.TextOrientation = eOrientation.Horizontal;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = eBorderSide.All;
            this.labelX3.BorderType = eBorderType.None;
            this.labelX3.ImagePosition = eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(227, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = eRenderMode.Instance;
            this.labelX3.Size = new System.Drawing.Size(29, 23);
            this.labelX3.Style = eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "科室";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = eOrientation.Horizontal;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = eBorderSide.All;
            this.labelX1.BorderType = eBorderType.None;
            this.labelX1.ImagePosition = eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(21, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = eRenderMode.Instance;
            this.labelX1.Size = new System.Drawing.Size(29, 23);
            this.labelX1.Style = eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓名";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = eOrientation.Horizontal;
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnAdd,
            this.btnUpdate,
            this.btnDelete,
            this.btnCancle,
            this.btnPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(968, 40);
            this.tsMain.TabIndex = 7;
            this.tsMain.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.增加;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 37);
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(51, 37);
            this.btnUpdate.Text = "修改(&E)";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 37);
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 37);
            this.btnSave.Text = "保存(&S)";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(52, 37);
            this.btnCancle.Text = "取消(&C)";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancle.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(51, 37);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlControl
            // 
            this.pnlControl.AutoScroll = true;
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 101);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(968, 422);
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.pnlControl.Style.Border = eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = eBorderSide.All;
            this.pnlControl.Style.CornerType = eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.pnlControl.StyleMouseDown.Border = eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = eBorderSide.All;
            this.pnlControl.StyleMouseDown.CornerType = eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Tile;
            this.pnlControl.StyleMouseOver.Border = eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = eBorderSide.All;
            this.pnlControl.StyleMouseOver.CornerType = eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 9;
            // 
            // txtNl
            // 
            this.txtNl.Location = new System.Drawing.Point(347, 35);
            this.txtNl.Name = "txtNl";
            this.txtNl.Size = new System.Drawing.Size(68, 21);
            this.txtNl.TabIndex = 23;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.labelX8.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.labelX8.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.labelX8.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.labelX8.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.labelX8.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.labelX8.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.labelX8.BorderSide = eBorderSide.All;
            this.labelX8.BorderType = eBorderType.None;
            this.labelX8.ImagePosition = eImagePosition.Left;
            this.labelX8.Location = new System.Drawing.Point(310, 35);
            this.labelX8.Name = "labelX8";
            this.labelX8.RenderMode = eRenderMode.Instance;
            this.labelX8.Size = new System.Drawing.Size(48, 23);
            this.labelX8.Style = eDotNetBarStyle.Office2007;
            this.labelX8.TabIndex = 22;
            this.labelX8.Text = "年龄：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX8.TextOrientation = eOrientation.Horizontal;
            // 
            // CtrlFirstNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pnl_BRXX);
            this.Controls.Add(this.tsMain);
            this.Name = "CtrlFirstNursing";
            this.Size = new System.Drawing.Size(968, 523);
            this.Load += new System.EventHandler(this.CtrlFirstNursing_Load);
            this.pnl_BRXX.ResumeLayout(false);
            this.pnl_BRXX.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
