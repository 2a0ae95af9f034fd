/*
 * Builds a data-driven entry form for one patient's assessment records under the fixed category
 * hldlb0, for either a new record (flag "1") or an edit of an earlier one (flag "2"). On load,
 * InitControl lays out check boxes and text boxes from configuration rows fetched through the
 * handler, tagging each control with "Tzlbid|Xmzyid". BindData then fills those controls: from
 * earlier records and the patient's age for a new record, or from the record picked in cmbList for
 * an edit. Save walks the same controls in order and groups them into one row per Tzlbid, deleting
 * the edited record before inserting. The ini file supplies extra defaults for new records.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// Each handler call is wrapped in try/catch and shown in a message box, so a failed step
    /// leaves the form open instead of throwing to the caller.
    /// </summary>
    public class FrmFallingBedNursingEntry : Form
    {
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX lblNl;
        private DevComponents.DotNetBar.LabelX lblXm;
        /// <summary>
        /// Starts empty; InitControl fills it at load and every later step finds its inputs by
        /// scanning this panel's Controls and reading their Tag.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private DevComponents.DotNetBar.Bar bar1;
        /// <summary>
        /// Used only in edit mode; index 0 is always the placeholder entry, and every other item's
        /// value is "Lrr000_Lrrq00_Lrsj00", which the save, delete and bind paths split on '_'.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbList;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        /// <summary>
        /// For a new record, Save stores this value split into yyyyMMdd date text and HH:mm:ss time
        /// text; in edit mode BindData resets it to the picked record's time.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonItem btnDelete;
        private IContainer components = null;
        /// <summary>
        /// Created in the constructor, so every method after InitializeComponent can use it.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// "1" means a new record and "2" means editing a listed one; Load, BindData and Save
        /// branch on it, and any other value gets neither setup branch.
        /// </summary>
        private string flag = "";
        private Vw_bq_zybrlb_ydhlDTO patient = null;
        /// <summary>
        /// Set once in the constructor and passed as the category key to every list, fetch and
        /// delete call.
        /// </summary>
        private string hldlb0 = "";
        /// <summary>
        /// Bare file name; ReadValue resolves it against the application's startup folder.
        /// </summary>
        string configureFile = "";

        /// <summary>
        /// Releases designer components, then lets Form dispose the child controls, including those
        /// InitControl adds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The docked controls are added fill panel first and toolbar last; because WinForms docks
        /// the last-added control first, the toolbar sits at the top, panelEx1 below it, and
        /// pnlControl takes the remaining space and scrolls for the generated controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dttTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblNl = new DevComponents.DotNetBar.LabelX();
            this.lblXm = new DevComponents.DotNetBar.LabelX();
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnDelete = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.dttTime);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.cmbList);
            this.panelEx1.Controls.Add(this.lblNl);
            this.panelEx1.Controls.Add(this.lblXm);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 27);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(723, 56);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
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
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // dttTime
            // 
            // 
            // 
            // 
            this.dttTime.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dttTime.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dttTime.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dttTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttTime.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dttTime.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dttTime.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dttTime.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dttTime.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            // 
            // 
            // 
            this.dttTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dttTime.ButtonDropDown.Visible = true;
            this.dttTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dttTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dttTime.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.All;
            this.dttTime.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dttTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dttTime.Location = new System.Drawing.Point(74, 32);
            // 
            // 
            // 
            this.dttTime.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.dttTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dttTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dttTime.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.DisplayMonth = new System.DateTime(2016, 5, 1, 0, 0, 0, 0);
            this.dttTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dttTime.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dttTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dttTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.dttTime.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.dttTime.MonthCalendar.TodayButtonVisible = true;
            this.dttTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dttTime.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.dttTime.Name = "dttTime";
            this.dttTime.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.dttTime.Size = new System.Drawing.Size(200, 21);
            this.dttTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dttTime.TabIndex = 4;
            this.dttTime.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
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
            this.labelX1.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(12, 33);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX1.Size = new System.Drawing.Size(71, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "记录时间：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // cmbList
            // 
            this.cmbList.DisplayMember = "Text";
            this.cmbList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbList.FormattingEnabled = true;
            this.cmbList.ItemHeight = 15;
            this.cmbList.Location = new System.Drawing.Point(423, 32);
            this.cmbList.Name = "cmbList";
            this.cmbList.Size = new System.Drawing.Size(254, 21);
            this.cmbList.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbList.TabIndex = 2;
            this.cmbList.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // lblNl
            // 
            // 
            // 
            // 
            this.lblNl.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblNl.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblNl.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblNl.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblNl.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblNl.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblNl.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.Class = "";
            this.lblNl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNl.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblNl.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblNl.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblNl.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblNl.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblNl.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblNl.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblNl.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblNl.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.lblNl.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblNl.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblNl.Location = new System.Drawing.Point(176, 6);
            this.lblNl.Name = "lblNl";
            this.lblNl.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.lblNl.Size = new System.Drawing.Size(121, 23);
            this.lblNl.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblNl.TabIndex = 1;
            this.lblNl.Text = "年龄：";
            this.lblNl.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblNl.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblNl.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblXm
            // 
            // 
            // 
            // 
            this.lblXm.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblXm.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblXm.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXm.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXm.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXm.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblXm.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.Class = "";
            this.lblXm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblXm.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXm.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXm.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXm.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblXm.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblXm.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblXm.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblXm.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblXm.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.lblXm.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblXm.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblXm.Location = new System.Drawing.Point(12, 6);
            this.lblXm.Name = "lblXm";
            this.lblXm.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.lblXm.Size = new System.Drawing.Size(127, 23);
            this.lblXm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblXm.TabIndex = 0;
            this.lblXm.Text = "姓名：";
            this.lblXm.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblXm.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblXm.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // pnlControl
            // 
            this.pnlControl.AutoScroll = true;
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 83);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(723, 495);
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSave,
            this.btnDelete,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.bar1.Size = new System.Drawing.Size(723, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnSave.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnSave.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnSave.Name = "btnSave";
            this.btnSave.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnSave.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDelete.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDelete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnDelete.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnDelete.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnDelete.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnDelete.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDelete.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.退出;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmFallingBedNursingEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 578);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Name = "FrmFallingBedNursingEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "预防跌倒坠床";
            this.Load += new System.EventHandler(this.FrmFallingBedNursingEntry_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #region 窗体构造函数
        /// <summary>
        /// 窗体构造函数
        /// </summary>
        /// <param name="flag">类型</param>
        /// <param name="patient">病人信息</param>
        public FrmFallingBedNursingEntry(string flag, Vw_bq_zybrlb_ydhlDTO patient)
        {
            // Runs first so the controls exist before Load touches them.
            InitializeComponent();
            this.flag = flag;
            this.patient = patient;
            // Fixing the category here keeps the list, layout, history and delete queries all on
            // the same set of records.
            this.hldlb0 = "9";
            this.configureFile = "RcyRecord.ini";
            handler = new ClininalNursingHandler();
        }
        #endregion

        #region 窗体Load事件
        /// <summary>
        /// 窗体Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmFallingBedNursingEntry_Load(object sender, EventArgs e)
        {
            // The labels start with fixed prefix text, so appending gives "prefix + value" once
            // per load.
            this.lblXm.Text += patient.Xm0000;
            this.lblNl.Text += patient.Brnl00;
            // A new record has no history to choose or delete, so it gets the current time and
            // only Save and Exit.
            if (flag == "1")
            {
                this.cmbList.Visible = false;
                this.dttTime.Value = System.DateTime.Now;
                this.btnDelete.Visible = false;
            }
            else if (flag == "2")
            {
                // The list must be filled before BindData runs; BindData returns early while index
                // 0 is selected.
                this.cmbList.Visible = true;
                this.btnDelete.Visible = true;
                InitCmbList();
            }
            // Controls are built after the list but before BindData, and the list's change handler
            // only fires on later user picks, by which point the controls exist.
            InitControl();
            //获取数据
            BindData();
            // Ini defaults are applied after BindData, so they only add checks and text on top of
            // what BindData set; they never clear anything.
            if (flag == "1") InitFirstDate();
        }
        #endregion

        #region 初始化历史记录列表
        /// <summary>
        /// 初始化历史记录列表
        /// </summary>
        private void InitCmbList()
        {
            try
            {
                // Fetches this patient's earlier records in the category; each one becomes one
                // list item after the placeholder.
                ArrayList brtzxxs = handler.GetHealthList(hldlb0, patient.Zyid00);
                ArrayList cmbListData = new ArrayList();
                // The placeholder keeps index 0 reserved, which is why every consumer treats
                // SelectedIndex 0 as "nothing picked".
                NameValueEntity defaultNVE = new NameValueEntity();
                defaultNVE.Name = "全部";
                defaultNVE.Value = "全部";
                cmbListData.Add(defaultNVE);
                for (int i = 0; i < brtzxxs.Count; i++)
                {
                    Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)brtzxxs[i];

                    NameValueEntity nve = new NameValueEntity();
                    // Shown text uses Lrrxm0 and the value uses Lrr000; both keep date and time as
                    // parts 1 and 2, which the other methods rely on.
                    nve.Name = dto.Lrrxm0 + "_" + dto.Lrrq00 + "_" + dto.Lrsj00;
                    nve.Value = dto.Lrr000 + "_" + dto.Lrrq00 + "_" + dto.Lrsj00;
                    cmbListData.Add(nve);
                }

                // Both members must name NameValueEntity's properties; binding happens on the
                // DataSource assignment below.
                this.cmbList.DisplayMember = "Name";
                this.cmbList.ValueMember = "Value";
                this.cmbList.DataSource = cmbListData;
                // Attached after DataSource is set, so the selection change caused by binding does
                // not trigger CleanDate/BindData during setup.
                this.cmbList.SelectedIndexChanged += new EventHandler(cmbList_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "绑定cmbList历史评测下拉框", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 初始化布置页面控件
        /// <summary>
        /// 初始化布置页面控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                Vw_bq_hlblpzDTO curdto = new Vw_bq_hlblpzDTO();
                // Rows arrive in the handler's order, and layout and save grouping both follow
                // that order.
                ArrayList dtos = handler.GetHlblpzList(this.hldlb0);
                // y starts at -10 so the first category row lands at y = 11 after the first += 21;
                // each new Tzlbid starts a row 21 pixels lower at x = 20.
                int x = 20;
                int y = -10;
                string tmp = "";
                foreach (Vw_bq_hlblpzDTO dto in dtos)
                {
                    // Only a change from the previous row's Tzlbid starts a new line; rows with
                    // the same Tzlbid that are not adjacent each get their own line.
                    if (Convert.ToString(dto.Tzlbid) != tmp)
                    {
                        x = 20;
                        y += 21;
                        tmp = Convert.ToString(dto.Tzlbid);
                    }
                    // Rows with any other Kjbm00 value produce no control and are left out of both
                    // binding and saving.
                    if (dto.Kjbm00 == "checkbox")
                    {
                        CheckBox cb = new CheckBox();
                        // Name00 overrides the category name Tzlbmc as the caption when present.
                        if (dto.Name00 == null || string.IsNullOrEmpty(dto.Name00))
                            cb.Text = dto.Tzlbmc;
                        else
                            cb.Text = dto.Name00;
                        cb.AutoSize = true;
                        // This "Tzlbid|Xmzyid" tag is the only link between a control and its
                        // data; BindData, Save and InitFirstDate all split or search it.
                        cb.Tag = dto.Tzlbid + "|" + dto.Xmzyid;
                        cb.Location = new Point(x, y);
                        // Controls on one line are placed left to right, each starting where the
                        // previous one's width ends.
                        x += cb.Width;
                        this.pnlControl.Controls.Add(cb);

                    }
                    else if (dto.Kjbm00 == "textbox")
                    {
                        Label lable = new Label();
                        if (dto.Name00 == null || string.IsNullOrEmpty(dto.Name00))
                            lable.Text = dto.Tzlbmc;
                        else
                            lable.Text = dto.Name00;
                        lable.AutoSize = true;
                        lable.Location = new Point(x, y);
                        x += lable.Width;
                        this.pnlControl.Controls.Add(lable);

                        TextBox txt = new TextBox();
                        txt.Tag = dto.Tzlbid + "|" + dto.Xmzyid;
                        // Each text box is 550 wide with a 10-pixel gap after it, so anything that
                        // follows it on the same line starts well to the right and relies on the
                        // panel's scrolling.
                        txt.Width = 550;
                        txt.Location = new Point(x, y);
                        x = x + txt.Width + 10;
                        this.pnlControl.Controls.Add(txt);
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "根据数据库配置，布置pnlControl控件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 获取评测数据绑定页面
        /// <summary>
        /// 获取评测数据绑定页面
        /// </summary>
        private void BindData()
        {
            try
            {
                // The new-record prefill only runs when the system parameter equals "SERMYY";
                // otherwise a new record starts empty apart from the ini defaults.
                if (flag == "1")
                {
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                    {
                        // Brnl00 is expected as digits plus "岁"; if what remains does not parse,
                        // TryParse fails and the age rule is skipped silently.
                        string tmpnl = patient.Brnl00.Replace("岁", "");
                        int nianling = 0;
                        // Only ages strictly above 70 qualify; for example "75岁" gives 75 and
                        // checks the boxes, while "70岁" does not.
                        if (int.TryParse(tmpnl, out nianling) && nianling > 70)
                        {
                            foreach (Control control in this.pnlControl.Controls)
                            {
                                if (control is CheckBox)
                                {
                                    // Contains matches "7000" anywhere in the "Tzlbid|Xmzyid"
                                    // text, so either part of the tag can match.
                                    if (control.Tag.ToString().Contains("7000"))
                                    {
                                        CheckBox cb = (CheckBox)control;
                                        cb.Checked = true;
                                    }
                                }
                            }
                        }
                        // Empty date, time and user arguments are passed so that records of every
                        // date are searched, not one record.
                        ArrayList brtzxxs = handler.GetBrtzxx(patient.Zyid00, this.hldlb0, "", "", "");
                        int cjb1 = 0, cjb2 = 0, cjb3 = 0;
                        bool isCJB1 = false, isCJB2 = false, isCJB3 = false;
                        if (brtzxxs != null && brtzxxs.Count > 0)
                        {
                            for (int i = 0; i < brtzxxs.Count; i++)
                            {
                                // Stops scanning once all three flags are found; otherwise the
                                // whole list is read.
                                if (isCJB1 == true && isCJB2 == true && isCJB3 == true) break;
                                Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)brtzxxs[i];
                                // Only an exact "1" content counts, so a record whose content
                                // joins several values with '#' does not set a flag.
                                if (dto.Tzlbid == 9000 && dto.Tznr00 == "1")
                                {
                                    cjb1 = 1;
                                    isCJB1 = true;
                                }
                                else if (dto.Tzlbid == 9001 && dto.Tznr00 == "1")
                                {
                                    cjb2 = 1;
                                    isCJB2 = true;
                                }
                                else if (dto.Tzlbid == 9002 && dto.Tznr00 == "1")
                                {
                                    cjb3 = 1;
                                    isCJB3 = true;
                                }
                            }
                        }
                        // Each flag checks every check box whose tag contains that number, using
                        // the same substring match as the age rule.
                        foreach (Control control in this.pnlControl.Controls)
                        {
                            if (control is CheckBox
                                && ((control.Tag.ToString().Contains("9000") && isCJB1) || (control.Tag.ToString().Contains("9001") && isCJB2) || (control.Tag.ToString().Contains("9002") && isCJB3)))
                            {
                                CheckBox cb = (CheckBox)control;
                                cb.Checked = true;
                            }
                        }
                    }
                }
                else
                {
                    // While the placeholder is selected nothing is loaded; this is also the path
                    // taken at load time in edit mode.
                    if (this.cmbList.SelectedIndex == 0) return;
                    string value = Convert.ToString(this.cmbList.SelectedValue);
                    // Relies on the three-part value built in InitCmbList; fewer parts throw and
                    // end in the catch below.
                    string[] tmparr = value.Split('_'); string lrr = tmparr[0], lrrq = tmparr[1], lrsj = tmparr[2];
                    // Rebuilds a parseable time from yyyyMMdd date text by inserting dashes and
                    // appending the stored time.
                    dttTime.Value = Convert.ToDateTime(lrrq.Substring(0, 4) + "-" + lrrq.Substring(4, 2) + "-" + lrrq.Substring(6, 2) + " " + lrsj);
                    // Fetches the rows of the single record picked by date and time, one per
                    // Tzlbid saved.
                    ArrayList brtzxxs = handler.GetBrtzxx(this.hldlb0, patient.Zyid00, lrrq, lrsj);
                    for (int i = 0; i < brtzxxs.Count; i++)
                    {
                        Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)brtzxxs[i];
                        string tzlbid = Convert.ToString(dto.Tzlbid);
                        if (dto.Tznr00 == null) dto.Tznr00 = "";
                        // Xmzyid and Tznr00 were joined with '#' in the same order by Save, so
                        // part k of one belongs to part k of the other; if the content has fewer
                        // parts, the index throws and the catch reports it.
                        string[] xmzyids = dto.Xmzyid.Split('#');
                        string[] tznrs = dto.Tznr00.Split('#');
                        for (int k = 0; k < xmzyids.Length; k++)
                        {
                            foreach (Control control in this.pnlControl.Controls)
                            {
                                if (control is TextBox || control is CheckBox)
                                {
                                    // Only TextBox and CheckBox controls are considered here, and
                                    // InitControl gives every one of them a two-part tag, so index
                                    // 1 exists.
                                    string tmptzlbid = Convert.ToString(control.Tag).Split('|')[0];
                                    string tmpxmzyid = Convert.ToString(control.Tag).Split('|')[1];
                                    // A control matches only if both tag parts match exactly; the
                                    // first match takes the value and the inner scan stops.
                                    if (tmptzlbid == tzlbid && tmpxmzyid == xmzyids[k])
                                    {
                                        // A check box is checked only for the exact text "1", the
                                        // value Save writes for checked boxes.
                                        if (control is TextBox) ((TextBox)control).Text = tznrs[k];
                                        else if (control is CheckBox) ((CheckBox)control).Checked = tznrs[k] == "1" ? true : false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "绑定页面控件数据", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 清空数据
        /// <summary>
        /// 清空数据
        /// </summary>
        private void CleanDate()
        {
            try
            {
                // Labels are left as they are; only inputs are reset, so they can be refilled from
                // a different record.
                foreach (Control control in this.pnlControl.Controls)
                {
                    if (control is CheckBox) ((CheckBox)control).Checked = false;
                    if (control is TextBox) ((TextBox)control).Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "数据清空", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 历史记录下拉选中改变事件
        /// <summary>
        /// 历史记录下拉选中改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //数据清空
                CleanDate();
                // Picking the placeholder leaves the inputs cleared and disabled, so nothing stale
                // can be edited.
                if (this.cmbList.SelectedIndex == 0) { this.pnlControl.Enabled = false; return; }
                this.pnlControl.Enabled = true;
                //绑定数据
                BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "下拉框选中改变事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        #region 保存按钮事件
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //如果是修改，则先删除,删除是flag为2时进行删除
                Bq_brtzxxExtDTO deldto = null;
                // In edit mode the old record is identified by the date and time parts of the list
                // value, and it is deleted just before the new rows are inserted.
                if (flag == "2")
                {
                    // Without a picked record there is nothing to replace, so nothing is saved.
                    if (this.cmbList.SelectedIndex == 0)
                    {
                        MessageBox.Show("请在列表选择您要修改的记录，再进行修改", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (MessageBox.Show("请确认您是否需要修改【" + this.cmbList.Text + "】录入的记录？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                    dto.Hldlb0 = hldlb0;
                    dto.Zyid00 = patient.Zyid00;
                    // Parts 1 and 2 are Lrrq00 and Lrsj00; the delete key also carries the
                    // category and patient.
                    dto.Lrrq00 = Convert.ToString(this.cmbList.SelectedValue).Split('_')[1];
                    dto.Lrsj00 = Convert.ToString(this.cmbList.SelectedValue).Split('_')[2];
                    deldto = dto;
                }
                // tzlbid holds the Tzlbid of the group being collected; the empty string means no
                // group has started yet.
                string tzlbid = "";
                Bq_brtzxxDTO tmpdto = new Bq_brtzxxDTO();
                ArrayList dtos = new ArrayList();
                string xmzyid = "";
                string tznr = "";
                //评测日期
                string lrrq = dttTime.Value.ToString("yyyyMMdd");
                // The time text uses the same HH:mm:ss form that BindData later appends after the
                // date to parse it back.
                string lrsj = dttTime.Value.ToString("HH:mm:ss");
                // The current user's number must convert to an int; if it does not, the catch
                // shows the error and nothing is written.
                int lrr = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // Controls are visited in the order InitControl added them, so the inputs of one
                // category line arrive one after another.
                foreach (Control control in this.pnlControl.Controls)
                {
                    // Labels are skipped, so they never add parts to the joined strings.
                    if (control is TextBox || control is CheckBox)
                    {
                        //保存数据项检查信息
                        string tamptzlbid = Convert.ToString(control.Tag).Split('|')[0];
                        string tmpxmzyid = Convert.ToString(control.Tag).Split('|')[1];
                        // A change of Tzlbid closes the group being collected; for example, tags
                        // "5|11", "5|12", "6|13" with only the first box checked give one row for
                        // 5 with Xmzyid "11#12" and Tznr00 "1#0", and then one row for 6 with
                        // "13".
                        if (tamptzlbid != tzlbid)
                        {
                            // The empty check stops a blank row from being emitted before the
                            // first group.
                            if (tzlbid != "")
                            {
                                tmpdto.Lrrq00 = lrrq;
                                tmpdto.Lrsj00 = lrsj;
                                tmpdto.Lrr000 = lrr;
                                tmpdto.Jlrq00 = lrrq;
                                tmpdto.Jlsj00 = lrsj;
                                tmpdto.Zyid00 = patient.Zyid00;
                                tmpdto.Tzlbid = Convert.ToInt32(tzlbid);
                                tmpdto.Xmzyid = xmzyid;
                                tmpdto.Tznr00 = tznr;
                                dtos.Add(tmpdto);

                                tmpdto = new Bq_brtzxxDTO();
                                xmzyid = "";
                            }
                            // Clearing here is paired with the conditional below, which starts the
                            // content afresh whenever the Tzlbid changes.
                            tznr = "";
                        }
                        // Xmzyid parts are always joined with '#' in control order, matching the
                        // split in BindData.
                        xmzyid = xmzyid == "" ? tmpxmzyid : xmzyid + "#" + tmpxmzyid;
                        string tmptznr = "";
                        if (control is CheckBox)
                        {
                            if (((CheckBox)control).Checked)
                                tmptznr = "1";
                            else
                                tmptznr = "0";
                        }
                        else if (control is TextBox)
                        {
                            tmptznr = ((TextBox)control).Text;
                        }
                        // The content uses the same '#' joining, so the two strings stay aligned
                        // by position. A textbox whose text contains '#' adds an extra part on
                        // reload. An empty value keeps its own position in the group.
                        tznr = tamptzlbid != tzlbid ? tmptznr : tznr + "#" + tmptznr;
                        // Updated after both joins so that the next control compares against this
                        // one's Tzlbid.
                        tzlbid = tamptzlbid;
                    }
                }
                //跟换控件集合后，存储记录
                if (tzlbid != "")
                {
                    // The last group has no following Tzlbid change to close it, so it is written
                    // here; Jlrq00/Jlsj00 are given the same values as Lrrq00/Lrsj00.
                    tmpdto.Lrrq00 = lrrq;
                    tmpdto.Lrsj00 = lrsj;
                    tmpdto.Lrr000 = lrr;
                    tmpdto.Jlrq00 = lrrq;
                    tmpdto.Jlsj00 = lrsj;
                    tmpdto.Zyid00 = patient.Zyid00;
                    tmpdto.Tzlbid = Convert.ToInt32(tzlbid);
                    tmpdto.Xmzyid = xmzyid;
                    tmpdto.Tznr00 = tznr;
                    dtos.Add(tmpdto);
                }
                // 保存记录到数据库中
                if (deldto != null) handler.DeleteBrtzxxByHldlb0(deldto);
                // Insert runs only when at least one input exists; in edit mode the delete has
                // already run before this point.
                if (dtos != null && dtos.Count > 0)
                {
                    handler.InsertBrtzxx(dtos);
                }
                // The success message and close come only after both handler calls return without
                // throwing.
                MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Yes tells the opener that data changed; Exit returns No.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 退出按钮
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // No tells the opener that nothing was saved or deleted.
            this.DialogResult = DialogResult.No;
            this.Close();
        }
        #endregion

        #region 删除按钮，flag为2时调用
        /// <summary>
        /// 删除按钮，flag为2时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder and maps to no stored record.
                if (this.cmbList.SelectedIndex == 0)
                {
                    MessageBox.Show("请在列表选择您要删除的记录，再进行删除操作", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("请确认您是否需要删除【" + this.cmbList.Text + "】录入的记录？", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = patient.Zyid00;
                // Same key as the edit path in btnSave_Click: category, patient, and date and time
                // from parts 1 and 2 of the list value.
                dto.Lrrq00 = Convert.ToString(this.cmbList.SelectedValue).Split('_')[1];
                dto.Lrsj00 = Convert.ToString(this.cmbList.SelectedValue).Split('_')[2];
                // Removes every row of that record for this category and patient with a single
                // call.
                handler.DeleteBrtzxxByHldlb0(dto);
                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Closes with Yes like a save, so the opener treats it as a change.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, the caption here shows the full exception text.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        #endregion

        #region 初始化默认数据
        /// <summary>
        /// 初始化默认数据
        /// </summary>
        private void InitFirstDate()
        {
            try
            {
                // Missing keys or a missing file come back as empty strings, which split into a
                // single empty entry that the loops below skip.
                string tmpCheck = this.ReadValue("InitDate", "check", configureFile);
                string tmpText = this.ReadValue("InitDate", "text", configureFile);
                string tmpValue = this.ReadValue("InitDate", "value", configureFile);
                // text and value are parallel lists: entry i of text names the target and entry i
                // of value gives its text; if value is shorter, the index throws and the catch
                // reports it.
                string[] checkArr = tmpCheck.Split(',');
                string[] textArr = tmpText.Split(',');
                string[] valueArr = tmpValue.Split(',');
                foreach (Control control in this.pnlControl.Controls)
                {
                    // Appending "|" lets each entry be matched with a trailing bar, so it can hit
                    // either tag part; for example entry "1" matches tag "5|11" because "5|11|"
                    // contains "1|".
                    string controltag = Convert.ToString(control.Tag) + "|";
                    if (control is TextBox)
                    {
                        // Every matching entry is applied in order, so when several entries match,
                        // the last one's value stays.
                        for (int i = 0; i < textArr.Length; i++)
                        {
                            if (textArr[i] != "" && controltag.Contains(textArr[i] + "|"))
                            {
                                ((TextBox)control).Text = valueArr[i];
                            }
                        }
                    }
                    else if (control is CheckBox)
                    {
                        // Check box entries only ever check; an unlisted box keeps whatever
                        // BindData set.
                        for (int i = 0; i < checkArr.Length; i++)
                        {
                            if (checkArr[i] != "" && controltag.Contains(checkArr[i] + "|"))
                            {
                                ((CheckBox)control).Checked = true;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "默认数据设置", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 读取配置文件
        /// <summary>
        /// Reads one key from a Windows ini file through the Win32 API, returning the given default
        /// when the key or file is absent.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="section">节点开头</param>
        /// <param name="key">key</param>
        /// <param name="iniName">文件名</param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string iniName)
        {
            // The file is looked up next to the executable, not in the current working directory.
            string inifilePath = System.Windows.Forms.Application.StartupPath + "\\" + iniName;
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder(255);
            // The buffer holds 255 characters, so longer values come back cut short; the return
            // count is ignored and the buffer text is used as is.
            GetPrivateProfileString(section, key, "", strBuilder, 255, inifilePath);
            return strBuilder.ToString();
        }
        #endregion
    }
}
