/*
 * A form that lists one day's text entries, filtered by two identifiers from the Bq_tzlb00DTO
 * passed to the constructor, and lets the user copy selected entries. The constructor and every
 * date change run btnSearch_Click. It builds a query from the chosen day as yyyyMMdd and passes
 * the returned name/value list to the two-argument BindDgvData. That method packs the text
 * fragments into grid rows and keys each row by a hidden time column, JLRQSJ.
 * dgvList_SelectionChanged uses that key to select all rows of one time together, so
 * btnCopy_Click, which joins the selected summary cells, copies whole time groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;

using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 病情措施查询
    /// </summary>
    public class FrmSegmentSearch : System.Windows.Forms.Form
    {
        #region 声明控件变量
        public System.Windows.Forms.Label uc_Label;
        /// <summary>
        /// Its value, cut down to the day as yyyyMMdd, is the only query condition the user picks,
        /// and each change of it runs the search again.
        /// </summary>
        public DevComponents.Editors.DateTimeAdv.DateTimeInput uc_DateTime;
        private ButtonX btnSearch;
        private PanelEx panelEx1;
        private DataGridView dgvList;
        private ButtonX btnCopy;
        private DataGridViewTextBoxColumn clmDateTime;
        /// <summary>
        /// Hidden column that holds the full time key of each row. Continuation rows keep it even
        /// when their visible time is blank, and row grouping and selection both depend on it.
        /// </summary>
        private DataGridViewTextBoxColumn JLRQSJ;
        private DataGridViewTextBoxColumn clmSegment;
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        /// <summary>
        /// Builds the layout: a top panel with the label, date picker, search and copy buttons, and
        /// a grid filling the rest. It also attaches the date picker's ValueChanged and both
        /// buttons' Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.uc_Label = new System.Windows.Forms.Label();
            this.uc_DateTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnCopy = new DevComponents.DotNetBar.ButtonX();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.clmDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JLRQSJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSegment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.uc_DateTime)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // uc_Label
            // 
            this.uc_Label.AutoSize = true;
            this.uc_Label.Location = new System.Drawing.Point(28, 20);
            this.uc_Label.Name = "uc_Label";
            this.uc_Label.Size = new System.Drawing.Size(29, 12);
            this.uc_Label.TabIndex = 6;
            this.uc_Label.Text = "时间";
            // 
            // uc_DateTime
            // 
            // 
            // 
            // 
            this.uc_DateTime.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_DateTime.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.uc_DateTime.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.uc_DateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_DateTime.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_DateTime.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_DateTime.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.uc_DateTime.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            // 
            // 
            // 
            this.uc_DateTime.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            // 
            // 
            // 
            this.uc_DateTime.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            // 
            // 
            // 
            this.uc_DateTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.uc_DateTime.ButtonDropDown.Visible = true;
            // 
            // 
            // 
            this.uc_DateTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.uc_DateTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.uc_DateTime.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.All;
            this.uc_DateTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.uc_DateTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.uc_DateTime.Location = new System.Drawing.Point(60, 12);
            // 
            // 
            // 
            this.uc_DateTime.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.uc_DateTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.Class = "";
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.uc_DateTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.uc_DateTime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            this.uc_DateTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.uc_DateTime.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.uc_DateTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.uc_DateTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.uc_DateTime.MonthCalendar.TodayButtonVisible = true;
            this.uc_DateTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.uc_DateTime.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.uc_DateTime.Name = "uc_DateTime";
            this.uc_DateTime.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.uc_DateTime.ShowUpDown = true;
            this.uc_DateTime.Size = new System.Drawing.Size(125, 21);
            this.uc_DateTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.uc_DateTime.TabIndex = 5;
            this.uc_DateTime.Value = new System.DateTime(2010, 12, 6, 14, 24, 0, 0);
            this.uc_DateTime.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            this.uc_DateTime.ValueChanged += new System.EventHandler(this.uc_DateTime_ValueChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSearch.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSearch.Location = new System.Drawing.Point(244, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSearch.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnSearch.Size = new System.Drawing.Size(53, 23);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查  询";
            this.btnSearch.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnCopy);
            this.panelEx1.Controls.Add(this.btnSearch);
            this.panelEx1.Controls.Add(this.uc_Label);
            this.panelEx1.Controls.Add(this.uc_DateTime);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(544, 42);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Right) 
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
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) 
            | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 8;
        
            // 
            // btnCopy
            // 
            this.btnCopy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnCopy.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCopy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCopy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCopy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCopy.Location = new System.Drawing.Point(332, 12);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCopy.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnCopy.Size = new System.Drawing.Size(53, 23);
            this.btnCopy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCopy.TabIndex = 8;
            this.btnCopy.Text = "复  制";
            this.btnCopy.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDateTime,
            this.JLRQSJ,
            this.clmSegment});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 42);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 11;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.Size = new System.Drawing.Size(544, 289);
            this.dgvList.TabIndex = 9;
            // 
            // clmDateTime
            // 
            this.clmDateTime.HeaderText = "时间";
            this.clmDateTime.Name = "clmDateTime";
            // 
            // JLRQSJ
            // 
            this.JLRQSJ.HeaderText = "JLRQSJ";
            this.JLRQSJ.Name = "JLRQSJ";
            this.JLRQSJ.Visible = false;
            // 
            // clmSegment
            // 
            this.clmSegment.HeaderText = "病情摘要";
            this.clmSegment.Name = "clmSegment";
            this.clmSegment.Width = 440;
            // 
            // FrmSegmentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 331);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panelEx1);
            this.Name = "FrmSegmentSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病情措施查询";
            ((System.ComponentModel.ISupportInitialize)(this.uc_DateTime)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private System.ComponentModel.IContainer components = null;

        #region 查询条件

        /// <summary>
        /// Supplies Dw0000 and Tzlbid to the query condition. The constructor replaces this default
        /// with its argument.
        /// </summary>
        private Bq_tzlb00DTO dto = new Bq_tzlb00DTO();//内容

        #endregion

        /// <summary>
        /// Day of the last search as yyyyMMdd; for example, 2010-12-06 14:24 gives 20101206.
        /// </summary>
        private string jlrq00 = "";
        public FrmSegmentSearch(Bq_tzlb00DTO dto)
        {
            this.InitializeComponent();
            this.dto = dto;
            // The ValueChanged handler is already attached at this point, so this assignment can
            // itself run a search before the explicit call below.
            uc_DateTime.Value = DateTime.Now;
            this.dgvList.ReadOnly = true;
            btnSearch_Click(null, null);
        }


        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                dgvList.Rows.Clear();
                jlrq00 = uc_DateTime.Value.ToString("yyyyMMdd");
                // Each entry's name is the record date, a space and the first five characters of
                // the record time; its value is the text content. Results are ordered by date,
                // then time, and leave out empty content and rows marked with the one excluded
                // bz0000 value.
                ArrayList lists = CommonHandler.getComboxList("JLRQ00||' '||SUBSTR(JLSJ00,0,5)", "TZNR00", "BQ_BRTZXX",
                                                              "WHERE ZYID00 = " + dto.Dw0000 +
                                                              " AND TZLBID = " + dto.Tzlbid +
                                                              " AND JLRQ00 = " + jlrq00 +
                                                              " and (bz0000!='24小时出入量' or bz0000 is null) and TZNR00 is not null order by JLRQ00,JLSJ00",
                                                              null, null, -1
                                                              ); 

                if ((lists.Count > 0) && (lists != null))
                {
                    this.BindDgvData(lists,"1");
                }
            }
            catch (Exception exp)
            {
                // Any failure of the query or the binding ends here, and the grid stays cleared.
                MessageBox.Show(exp.Message, "病情措施查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region 复制按钮
        /// <summary>
        /// 复制按钮
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string segment = "";
                // Collects the selected summary cells in grid order and joins their fragments with
                // no separator.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (dgvList.Rows[i].Cells[clmSegment.Index].Selected)
                        segment += Convert.ToString(dgvList.Rows[i].Cells[clmSegment.Index].Value);//保存整行的摘要
                }
                // The clipboard is set even when nothing is selected, so it then holds an empty
                // string.
                Clipboard.SetDataObject(segment);

                if (segment.Trim() == "")
                    MessageBox.Show("没有内容可以复制");
                else
                    MessageBox.Show("复制成功！");
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 数据绑定第二种
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="list"></param>
        /// <param name="temp"></param>
        private void BindDgvData(ArrayList list, string temp)
        {
            try
            {
                // Detached while rows are filled so that each added row does not run the group
                // selection. It is attached again after the loop.
                dgvList.SelectionChanged -= new EventHandler(this.dgvList_SelectionChanged);
                this.dgvList.Rows.Clear();
                ArrayList vals = new ArrayList();
                string content = "";
                int k = 0;//计算绑定次数
                NameValueEntity es = new NameValueEntity();

                // Builds one grid row per record time and merges fragments into it. A new row
                // starts when there is no row yet, or when the time differs from the previous
                // fragment and the fragment is at most 35 characters. Any other fragment is
                // appended to the current row, but a row
                // holds at most two fragments. The third one opens a new row with the same hidden
                // time and a blank visible time. For example, three fragments at "20101206 08:0"
                // give row 1 = f1+f2 with the time shown, and row 2 = f3 with the time hidden
                // only.
                for (int i = 0, j = -1; i < list.Count; i++)
                {
                    // Every entry must be a NameValueEntity. Any other type throws here, and the
                    // catch below shows the error.
                    NameValueEntity e = (NameValueEntity)list[i];
                    
                    if (j < 0 || (e.Name != content && Convert.ToString(e.Value).Length <= 35))
                    {
                        this.dgvList.Rows.Add(1);
                        ++j;
                        content = e.Name;//日期
                        this.dgvList.Rows[j].Cells[JLRQSJ.Index].Value = e.Name;
                        this.dgvList.Rows[j].Cells[clmDateTime.Index].Value = e.Name;
                        this.dgvList.Rows[j].Cells[clmSegment.Index].Value = e.Value;
                        k = 1;
                    }
                    else
                    {
                        if (k < 2)
                        {
                            this.dgvList.Rows[j].Cells[clmSegment.Index].Value = Convert.ToString(this.dgvList.Rows[j].Cells[clmSegment.Index].Value) + e.Value;
                            ++k;
                        }
                        else
                        {
                            // Overflow row: the visible time stays empty, but the hidden time is
                            // set so that selection still groups this row with the rows above it.
                            this.dgvList.Rows.Add(1);
                            j++;
                            content = e.Name;//日期
                            this.dgvList.Rows[j].Cells[JLRQSJ.Index].Value = e.Name;
                            this.dgvList.Rows[j].Cells[clmSegment.Index].Value = e.Value;
                            k = 1;
                        }
                    }
                }
                dgvList.SelectionChanged += new EventHandler(this.dgvList_SelectionChanged);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "列表绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion


        #region 数据绑定
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDgvData(ArrayList list)
        {
            // Alternative binding. A fragment is kept only when the next entry has the same time.
            // Each pass also adds one spare row, then odd-indexed rows are folded into the row
            // above them and removed.
            if (list != null && list.Count > 0)
            {
                this.dgvList.Rows.Add();
                for (int i = 0; i < list.Count; i++)
                {
                    NameValueEntity data = (NameValueEntity)list[i];
                    dgvList.Rows[i].Cells[JLRQSJ.Index].Value = data.Name.ToString();
                    if ((i == 0) ||
                        (dgvList.Rows[i - 1].Cells[JLRQSJ.Index].Value.ToString() != data.Name.ToString()))
                        dgvList.Rows[i].Cells[clmDateTime.Index].Value = data.Name.ToString();
                    if (!(i == list.Count - 1))
                    {
                        // When the next entry's time differs, this row's summary stays empty and
                        // the next loop removes the row.
                        if (((dgvList.Rows[i].Cells[JLRQSJ.Index].Value.ToString()) == (((NameValueEntity)list[i + 1]).Name.ToString())))
                            dgvList.Rows[i].Cells[clmSegment.Index].Value = data.Value.ToString();
                        else
                         dgvList.Rows[i].Cells[JLRQSJ.Index].Tag = "0000";
                    }
                    //最后一个需要删除
                    else
                        dgvList.Rows[i].Cells[JLRQSJ.Index].Tag = "0000"; 

                    dgvList.Rows.Add();
                }
                for (int i = 0; i < dgvList.Rows.Count - 1; i++)
                {
                    if   (dgvList.Rows[i].Cells[clmSegment.Index].Value == null || Convert.ToString(dgvList.Rows[i].Cells[clmSegment.Index].Value) == "")    
                        dgvList.Rows.RemoveAt(i);
                }
            }
            // Appends each odd-indexed row's summary to the row above it and tags the appended row
            // for removal; for example, rows 0 to 3 become 0+1 and 2+3.
            for (int i = 0; i < dgvList.Rows.Count - 1; i++)
            {            
                if (i % 2== 1)            
                {                
                    DataGridViewCell cells = dgvList.Rows[i - 1].Cells[clmSegment.Index];                
                    cells.Value += Convert.ToString(dgvList.Rows[i].Cells[clmSegment.Index].Value);                
                    dgvList.Rows[i].Tag = "0000";            
                }        
            } 
            // Removes the rows tagged by the fold. The earlier "0000" tags were set on cells
            // rather than rows, so this pass does not read them.
            for (int i = 0; i < dgvList.Rows.Count - 1; i++)       
            {

                    if (Convert.ToString(dgvList.Rows[i].Tag) == "0000")           
                    {                
                        dgvList.Rows.RemoveAt(i);            
                    }        
            }
           
                // Drops the last row, which is the spare row left by the final Rows.Add in the
                // first loop.
                dgvList.Rows.RemoveAt(dgvList.Rows.Count - 1); 
        }
        #endregion

        /// <summary>
        /// 表格
        /// </summary>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null) return;
                // Matches on the hidden time key rather than the visible column, so clicking a
                // continuation row with a blank visible time selects its whole group.
                string currRow = Convert.ToString(dgvList.CurrentRow.Cells[JLRQSJ.Index].Value);
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (currRow == Convert.ToString(dgvList.Rows[i].Cells[JLRQSJ.Index].Value))
                    {
                        // Every row sharing the key is selected, and every other row is
                        // deselected, so the copy takes exactly one time group.
                        dgvList.Rows[i].Selected = true;
                    }
                    else
                    {
                        dgvList.Rows[i].Selected = false;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region 执行时间改变时自动查询
        /// <summary>
        /// 查询事件
        /// </summary>
        private void uc_DateTime_ValueChanged(object sender, EventArgs e)
        {
            // Runs the search again for the newly chosen day, which rebuilds the grid from
            // scratch.
            btnSearch_Click(null, null);
        }
        #endregion
    }
}
