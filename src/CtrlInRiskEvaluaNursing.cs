/*
 * Shows and edits one inpatient's stored answers for record group "12". The header text boxes are
 * filled from the patient DTO. The body is a set of group boxes of check boxes and text boxes,
 * built at load time from the handler's configuration list. After the controls are built, the
 * history combo is filled with stored record times, and choosing a time reloads saved values into
 * the controls by matching each control's Tag prefix against a record's Tzlbid. Saving clears rows
 * for the chosen time, inserts one row per control, opens the print preview and refreshes the
 * history. Every control walk goes through group boxes placed in pnlControl.
 */
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.Schedule.Model;
using DevComponents.Tree;
using Com.Obvivio.NursingStation.Fr3printf;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class CtrlInRiskEvaluaNursing : ResidentControl
    {
        private IContainer components = null;
        /// <summary>
        /// Data access object used for every read, insert and delete of this control's records.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Patient currently shown; its Zyid00 keys every query, and printing may write an age into
        /// it.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO inpatientEntity = null;
        private ToolStrip tsMain;
        private ToolStripButton btnAdd;
        private ToolStripButton btnUpdate;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancle;
        private ToolStripButton btnPrint;
        private PanelEx pnl_BRXX;
        private TextBox txtSex;
        private LabelX labelX6;
        private TextBox txtInHospitalDay;
        private LabelX labelX2;
        private TextBox txtInHospitalId;
        private TextBox txtBedNo;
        private TextBox txtDeptName;
        private TextBox txtName;
        private LabelX labelX5;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelX labelX1;
        private PanelEx pnlControl;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dttTime;
        private LabelX labelX7;
        private LabelX labelX8;
        /// <summary>
        /// History list of saved record times, each item in "yyyyMMdd HH:mm:ss" form as built by
        /// BindPgsj; its selection drives InitDate.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbsj;

        /// <summary>
        /// Fills the header from the DTO without trimming, unlike RebindDate, and leaves building
        /// and loading the form to the Load event.
        /// </summary>
        public CtrlInRiskEvaluaNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            this.InitializeComponent();
            this.handler = new ClininalNursingHandler();
            this.inpatientEntity = inpatientEntity;
            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            this.txtDeptName.Text = inpatientEntity.Dqksmc;
            this.txtName.Text = inpatientEntity.Xm0000;
            this.txtInHospitalId.Text = inpatientEntity.Zyh000;
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;
        }
        /// <summary>
        /// Same setup as the other constructor; a zkhld0 of exactly "1" turns the toolbar into
        /// print-only, and null or any other value leaves it unchanged.
        /// </summary>
        public CtrlInRiskEvaluaNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, String zkhld0)
        {
            this.InitializeComponent();
            this.handler = new ClininalNursingHandler();
            this.inpatientEntity = inpatientEntity;
            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            this.txtDeptName.Text = inpatientEntity.Dqksmc;
            this.txtName.Text = inpatientEntity.Xm0000;
            this.txtInHospitalId.Text = inpatientEntity.Zyh000;
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            if (String.Equals(zkhld0, "1"))
            {
                // Matching is by visible text, so only items whose text contains the print
                // button's label stay visible; renaming that button would hide it too.
                foreach (ToolStripItem btn in this.tsMain.Items)
                {
                    if (btn.Text.Contains("打印"))
                        btn.Visible = true;
                    else
                        btn.Visible = false;
                }
            }
        }

        /// <summary>
        /// Switches the control to another patient without rebuilding the form controls, since
        /// InitControl runs only on Load. Trim throws on a null department, name or admission id,
        /// and the catch then shows a message before the history and values are reloaded.
        /// </summary>
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            try
            {
                this.inpatientEntity = inpatientEntity;
                this.txtBedNo.Text = inpatientEntity.Rycwh0;
                this.txtSex.Text = inpatientEntity.Xb0000;
                this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
                this.txtName.Text = inpatientEntity.Xm0000.Trim();
                this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
                this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;
                // The history must be rebound before InitDate, because InitDate reads the selected
                // history time from cmbsj.
                BindPgsj();
                InitDate();
            }
            catch(Exception e)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e.Message, e.ToString(), "危重患者入科风险评估及防范措施表");
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: toolbar docked at the top, the patient header panel below it, and
        /// pnlControl filling the rest. pnlControl holds only the date picker, history combo and
        /// their labels until InitControl adds group boxes at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_BRXX = new DevComponents.DotNetBar.PanelEx();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtInHospitalDay = new System.Windows.Forms.TextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtInHospitalId = new System.Windows.Forms.TextBox();
            this.txtBedNo = new System.Windows.Forms.TextBox();
            this.txtDeptName = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.dttTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.cmbsj = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.pnl_BRXX.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).BeginInit();
            this.SuspendLayout();
            //
            // pnl_BRXX
            //
            this.pnl_BRXX.AutoScroll = true;
            this.pnl_BRXX.AutoSize = true;
            this.pnl_BRXX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_BRXX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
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
            this.pnl_BRXX.Size = new System.Drawing.Size(954, 34);
            this.pnl_BRXX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_BRXX.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_BRXX.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_BRXX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_BRXX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_BRXX.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_BRXX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_BRXX.Style.GradientAngle = 90;
            this.pnl_BRXX.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_BRXX.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_BRXX.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_BRXX.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_BRXX.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_BRXX.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_BRXX.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.TabIndex = 9;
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
            this.labelX6.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX6.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX6.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX6.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX6.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(145, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX6.Size = new System.Drawing.Size(45, 23);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = "性别";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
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
            this.labelX2.Location = new System.Drawing.Point(644, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "入院时间";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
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
            this.labelX5.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX5.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX5.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(490, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX5.Size = new System.Drawing.Size(45, 23);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "住院号";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            //
            // labelX4
            //
            this.labelX4.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX4.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX4.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX4.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX4.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX4.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX4.Location = new System.Drawing.Point(386, 6);
            this.labelX4.Name = "labelX4";
            this.labelX4.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX4.Size = new System.Drawing.Size(29, 23);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "床号";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX4.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            //
            // labelX3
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
            this.labelX3.Location = new System.Drawing.Point(227, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX3.Size = new System.Drawing.Size(29, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "科室";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            //
            // labelX1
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
            this.labelX1.Location = new System.Drawing.Point(21, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX1.Size = new System.Drawing.Size(29, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓名";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            //
            // tsMain
            //
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnSave,
            this.btnUpdate,
            this.btnDelete,
            this.btnCancle,
            this.btnPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(954, 40);
            this.tsMain.TabIndex = 8;
            this.tsMain.Text = "toolStrip1";
            //
            // btnAdd
            //
            this.btnAdd.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.增加;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 37);
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnUpdate
            //
            this.btnUpdate.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(51, 37);
            this.btnUpdate.Text = "修改(&E)";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Visible = false;
            //
            // btnDelete
            //
            this.btnDelete.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 37);
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnSave
            //
            this.btnSave.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 37);
            this.btnSave.Text = "保存(&S)";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnCancle
            //
            this.btnCancle.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(52, 37);
            this.btnCancle.Text = "清空(&C)";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            //
            // btnPrint
            //
            this.btnPrint.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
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
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.Controls.Add(this.cmbsj);
            this.pnlControl.Controls.Add(this.dttTime);
            this.pnlControl.Controls.Add(this.labelX7);
            this.pnlControl.Controls.Add(this.labelX8);
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 74);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(954, 356);
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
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
            this.pnlControl.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnlControl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnlControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 10;
            //
            // dttTime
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
            this.dttTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dttTime.ButtonDropDown.Visible = true;
            this.dttTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.dttTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dttTime.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.All;
            this.dttTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dttTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dttTime.Location = new System.Drawing.Point(84, 6);
            this.dttTime.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.dttTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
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
            this.dttTime.MonthCalendar.DisplayMonth = new System.DateTime(2014, 11, 1, 0, 0, 0, 0);
            this.dttTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dttTime.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.dttTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dttTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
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
            this.dttTime.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.dttTime.Size = new System.Drawing.Size(199, 21);
            this.dttTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dttTime.TabIndex = 1;
            this.dttTime.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Near;
            //
            // labelX7
            //
            this.labelX7.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX7.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX7.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX7.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX7.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX7.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX7.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX7.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX7.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX7.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX7.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX7.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX7.Location = new System.Drawing.Point(21, 6);
            this.labelX7.Name = "labelX7";
            this.labelX7.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX7.Size = new System.Drawing.Size(75, 23);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "评估日期：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX7.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX7.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            //
            // cmbsj
            //
            this.cmbsj.DisplayMember = "Text";
            this.cmbsj.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbsj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsj.FormattingEnabled = true;
            this.cmbsj.ItemHeight = 15;
            this.cmbsj.Location = new System.Drawing.Point(701, 6);
            this.cmbsj.Name = "cmbsj";
            this.cmbsj.Size = new System.Drawing.Size(145, 21);
            this.cmbsj.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbsj.TabIndex = 2;
            this.cmbsj.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.cmbsj.SelectedIndexChanged += new System.EventHandler(this.cmbsj_SelectedIndexChanged);
            //
            // labelX8
            //
            this.labelX8.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX8.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX8.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX8.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX8.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX8.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX8.Location = new System.Drawing.Point(617, 6);
            this.labelX8.Name = "labelX8";
            this.labelX8.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX8.Size = new System.Drawing.Size(92, 23);
            this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX8.TabIndex = 3;
            this.labelX8.Text = "历史评估时间：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX8.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            //
            // CtrlInRiskEvaluaNursing
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pnl_BRXX);
            this.Controls.Add(this.tsMain);
            this.Name = "CtrlInRiskEvaluaNursing";
            this.Size = new System.Drawing.Size(954, 430);
            this.Load += new System.EventHandler(this.CtrlInRiskEvaluaNursing_Load);
            this.pnl_BRXX.ResumeLayout(false);
            this.pnl_BRXX.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dttTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The order matters: BindPgsj and InitDate walk the group boxes that InitControl creates.
        /// When the history is not empty, selecting its first entry already runs InitDate once
        /// through the combo event, so the values are loaded twice.
        /// </summary>
        private void CtrlInRiskEvaluaNursing_Load(object sender, EventArgs e)
        {
            try
            {
                InitControl();
                BindPgsj();
                InitDate();
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "危重患者入科风险评估及防范措施表");
            }
        }
        /**
         * 初始化表单控件
         */
        private void InitControl()
        {
            try
            {
                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO hlblpz = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                // Each configuration row yields one control. Xmlbmc must hold a '-' separated
                // group name and column name; a value without '-' makes Split(...)[1] throw, and
                // the catch stops the build partway.
                ArrayList hlblpzList = handler.GetHlblpzList("12");
                String xmlbmc1 = "";
                String xmlbmc2 = "";
                int rs = 0;
                // cw is the y position of the next group box in pnlControl, rs the x and top the y
                // of the next control inside the current box.
                int cw = 30;
                int top = 0;
                GroupBox grpTab = null;
                for (int i = 0; i < hlblpzList.Count; i++)
                {
                    hlblpz = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)hlblpzList[i];
                    String str1 = hlblpz.Xmlbmc;
                    // A new group name closes the previous box: its height becomes the larger of
                    // the stored height and the current column's bottom, it is placed at x 20, and
                    // cw moves down by that height plus 5. Example: a closed box 81 high placed at
                    // cw 30 moves cw to 116.
                    if (str1.Split('-')[0] != xmlbmc1)
                    {
                        if (grpTab != null)
                        {
                            grpTab.Size = new Size(900, Math.Max(grpTab.Size.Height, top));
                            this.pnlControl.Controls.Add(grpTab);
                            grpTab.Location = new Point(20, cw);
                            cw = cw + grpTab.Size.Height + 5;
                        }
                        grpTab = new GroupBox();
                        grpTab.Size = new Size(900, 0);
                        grpTab.Text = hlblpz.Xmlbmc.Split('-')[0];
                        xmlbmc1 = hlblpz.Xmlbmc.Split('-')[0];
                        xmlbmc2 = hlblpz.Xmlbmc.Split('-')[1];
                        rs = 15;
                        top = 15;
                    }
                    // A new column name within the same group restarts at y 15 and x 100, so any
                    // column after the first starts at x 100. Example: three items in the first
                    // column raise top from 15 to 81, which becomes the box height before the
                    // second column starts.
                    if (hlblpz.Xmlbmc.Split('-')[1] != xmlbmc2)
                    {
                        // The box height is set here to the first column and raised to the
                        // tallest column when the group is closed.
                        grpTab.Size = new Size(900, top);
                        rs = 100;
                        top = 15;
                        xmlbmc2 = hlblpz.Xmlbmc.Split('-')[1];
                    }

                    // Only "checkbox" and "textbox" produce controls; other Kjbm00 values are
                    // skipped but still affect group and column changes.
                    if (hlblpz.Kjbm00 == "checkbox")
                    {
                        CheckBox chk = new CheckBox();
                        chk.Text = hlblpz.Tzlbmc;
                        // The Tag layout "Tzlbid|Xmzyid|Value0" is what InitDate and btnSave_Click
                        // split on; part 0 links the control to stored records and part 1 is saved
                        // as Xmzyid.
                        chk.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                        chk.AutoSize = true;
                        grpTab.Controls.Add(chk);
                        chk.Location = new Point(rs, top);
                        top += 22;
                    }
                    else if (hlblpz.Kjbm00 == "textbox")
                    {
                        TextBox txt = new TextBox();
                        txt.Tag = hlblpz.Tzlbid + "|" + hlblpz.Xmzyid + "|" + hlblpz.Value0;
                        grpTab.Controls.Add(txt);
                        txt.Size = new Size(200, 21);
                        txt.Location = new Point(rs, top);
                        top += 22;
                    }
                }
                // The last group is closed here after the loop, placed at x 15 rather than the 20
                // used inside the loop.
                if (grpTab != null)
                {
                    grpTab.Size = new Size(900, Math.Max(grpTab.Size.Height, top));
                    this.pnlControl.Controls.Add(grpTab);
                    grpTab.Location = new Point(15, cw);
                }
            }
            catch (Exception e1)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e1.Message, e1.ToString(), "危重患者入科风险评估及防范措施表");
            }
        }
        /**
         * 初始化表单数据
         */
        private void InitDate()
        {
            try
            {
                // Controls are cleared first so items without a stored record show unchecked or
                // empty instead of the previous time's values.
                CleanDate();
                String jlrq = "";
                String jlsj = "";

                // Positions follow the combo item format: chars 0–7 are the date and 9–16 the
                // time, skipping the space at index 8. With no selection both stay empty and are
                // passed to the handler unchanged.
                if (cmbsj.Text != null && cmbsj.Text != "")
                {
                    jlrq = cmbsj.Text.Substring(0, 8);
                    jlsj = cmbsj.Text.Substring(9, 8);
                }
                ArrayList arrList = handler.GetBrtzxx("12", inpatientEntity.Zyid00, jlrq, jlsj);
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO info = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                Boolean IsBreak = false;
                if (arrList != null && arrList.Count > 0)
                {
                    for (int i = 0; i < arrList.Count; i++)
                    {
                        info = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)arrList[i];
                        IsBreak = false;
                        // Only the first returned record sets the date picker; its Jlrq00 and
                        // Jlsj00 must parse as "yyyyMMdd HH:mm:ss", otherwise the picker keeps its
                        // previous value.
                        if (i == 0)
                        {
                            DateTime stateTime;
                            if (DateTime.TryParseExact(info.Jlrq00 + " " + info.Jlsj00, "yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out stateTime))
                                dttTime.Value = stateTime;
                        }
                        // Each record fills at most one control: the first whose Tag prefix equals
                        // its Tzlbid. The inner break stops that box and IsBreak stops the
                        // remaining boxes. A check box is checked only for the text "1".
                        foreach (Control gb in this.pnlControl.Controls)
                        {
                            if (IsBreak)
                            {
                                break;
                            }
                            if (gb is GroupBox)
                            {
                                foreach (Control cr in gb.Controls)
                                {
                                    if (cr.Tag.ToString().Split(new char[] { '|' })[0] == Convert.ToString(info.Tzlbid))
                                    {
                                        if (cr is CheckBox)
                                            ((CheckBox)cr).Checked = info.Tznr00 == "1";
                                        else if (cr is TextBox)
                                            ((TextBox)cr).Text = info.Tznr00;
                                        IsBreak = !IsBreak;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With no stored records the picker falls back to the current time so a new
                    // entry can be made.
                    dttTime.Value = DateTime.Now;
                }
            }
            catch (Exception e1)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e1.Message, e1.ToString(), "数据绑定");
            }
        }
        /// <summary>
        /// The delete condition uses the picker's date and its time cut to hours and minutes. The
        /// history is rebound afterwards, which either selects the newest remaining time or clears
        /// the form when none remain.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO condition = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                condition.Zyid00 = inpatientEntity.Zyid00;
                condition.Hldlb0 = "12";
                condition.Jlrq00 = dttTime.Value.ToString("yyyyMMdd");
                condition.Jlsj00 = dttTime.Value.ToString("HH:mm");
                handler.DeleteBrtzxxByHldlb0(condition);
                MessageBox.Show("删除成功！");
                BindPgsj();
            }
            catch (Exception e1)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e1.Message, e1.ToString(), "删除按钮事件");
            }
        }

        /// <summary>
        /// Rows matching the patient, group and picker time are deleted first, then every control
        /// is inserted again, so a save writes the whole form rather than only changed items.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO condition = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                condition.Zyid00 = inpatientEntity.Zyid00;
                condition.Hldlb0 = "12";
                condition.Jlrq00 = dttTime.Value.ToString("yyyyMMdd");
                condition.Jlsj00 = dttTime.Value.ToString("HH:mm");
                handler.DeleteBrtzxxByHldlb0(condition);

                com.obvivio.his.model.dto.Bq_brtzxxDTO info = null;
                ArrayList arrList = new ArrayList();
                String jlrq = dttTime.Value.ToString("yyyyMMdd");
                // Records are stored with seconds, so the saved time matches the "HH:mm:ss" part
                // the history combo and InitDate use.
                String jlsj = dttTime.Value.ToString("HH:mm:ss");
                String xcrq = DateTime.Now.ToString("yyyyMMdd");
                String xcsj = DateTime.Now.ToString("HH:mm:ss");
                // The current user's number must convert to an int; if it does not, the exception
                // reaches the catch and nothing is inserted, although the delete above has already
                // run.
                int param = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                String tzlbid;
                foreach (Control gb in this.pnlControl.Controls)
                {
                    if (gb is GroupBox)
                    {
                        foreach (Control cr in gb.Controls)
                        {
                            if (cr is CheckBox || cr is TextBox)
                            {
                                tzlbid = Convert.ToString(cr.Tag).Split('|')[0];
                                info = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                info.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                                info.Tzlbid = Convert.ToInt32(tzlbid);
                                info.Jlrq00 = jlrq;
                                info.Jlsj00 = jlsj;
                                info.Lrr000 = param;
                                info.Lrrq00 = xcrq;
                                info.Lrsj00 = xcsj;
                                info.Xmzyid = Convert.ToString(Convert.ToString(cr.Tag).Split('|')[1]);

                            }
                            // Check boxes are stored as "1" or "0", matching how InitDate reads
                            // them back; text boxes store their raw text.
                            if (cr is CheckBox)
                                info.Tznr00 = ((CheckBox)cr).Checked ? "1" : "0";
                            else if (cr is TextBox)
                                info.Tznr00 = ((TextBox)cr).Text;
                            arrList.Add(info);
                        }
                    }
                }
                if (arrList != null && arrList.Count > 0)
                    handler.InsertBrtzxx(arrList);
                MessageBox.Show("保存成功！");
                // Printing runs right after a successful save, so the preview shows the values
                // just stored for the picker time.
                btnPrint_Click(null, null);
                BindPgsj();
            }
            catch (Exception e1)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e1.Message, e1.ToString(), "保存按钮事件");
            }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The looked-up age is written into the shared patient DTO only when it has none,
                // so later prints reuse it.
                String brnl = CommonHelper.GetBrRysNl(Convert.ToString(inpatientEntity.Zyid00));
                if (!String.IsNullOrEmpty(brnl) && String.IsNullOrEmpty(inpatientEntity.Brnl00))
                    inpatientEntity.Brnl00 = brnl;
                DataTable dt = new DataTable();

                dt.Columns.Add("XM0000", typeof(String));
                dt.Columns.Add("KS0000", typeof(String));
                dt.Columns.Add("CH0000", typeof(String));
                dt.Columns.Add("ZYH000", typeof(String));
                dt.Columns.Add("XB0000", typeof(String));
                dt.Columns.Add("NL0000", typeof(String));
                dt.Rows.Add(new object[] { inpatientEntity.Xm0000, inpatientEntity.Dqksmc, inpatientEntity.Rycwh0, inpatientEntity.Zyh000, inpatientEntity.Xb0000, inpatientEntity.Brnl00 });

                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO hlblpz = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                ArrayList hlblpzList = handler.GetHlblpzList("12");
                DataTable dtXY = new DataTable();
                // One report column per configuration row, named "CLM" plus Tzlbid; a repeated
                // Tzlbid makes Columns.Add throw and the catch ends the print.
                for (int i = 0; i < hlblpzList.Count; i++)
                {
                    hlblpz = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)hlblpzList[i];
                    dtXY.Columns.Add("CLM" + hlblpz.Tzlbid, typeof(String));
                }
                dtXY.Columns.Add("JLRQSJ", typeof(String));
                dtXY.Columns.Add("ZRHSXM", typeof(String));
                // Reads the records for the exact date and time in the picker, including seconds.
                ArrayList arrList = handler.GetBrtzxx("12", inpatientEntity.Zyid00, dttTime.Value.ToString("yyyyMMdd"), dttTime.Value.ToString("HH:mm:ss"));
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO info = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                DataRow dr = dtXY.NewRow();
                for (int i = 0; arrList != null && i < arrList.Count; i++)
                {
                    // Each stored row fills the column for its own Tzlbid; items without a
                    // stored row stay empty.
                    info = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)arrList[i];
                    dr["CLM" + info.Tzlbid] = info.Tznr00;
                }
                // The record time comes from the last record read, or stays empty when none were
                // found. Jlsj00 is read as "HH:mm", so chars 0–1 are the hour and 3–4 the minute,
                // each followed by its Chinese unit.
                if (!String.IsNullOrEmpty(info.Jlrq00) && !String.IsNullOrEmpty(info.Jlsj00))
                    dr["JLRQSJ"] = info.Jlrq00.Substring(0, 4) + "年" + info.Jlrq00.Substring(4, 2) + "月" + info.Jlrq00.Substring(6, 2) + "日" + info.Jlsj00.Substring(0, 2) + "时" + info.Jlsj00.Substring(3, 2) + "分";
                dr["ZRHSXM"] = info.Lrrxm0;
                dtXY.Rows.Add(dr);

                // The report receives two tables: dt with one patient header row and dtXY with one
                // row of item values.
                Com.Obvivio.NursingStation.Fr3printf.fr3printf f = new Com.Obvivio.NursingStation.Fr3printf.fr3printf("危重患者入科风险评估及防范措施表.frx", dt, dtXY);
                f.ShowDialog();

            }
            catch (Exception e1)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e1.Message, e1.ToString(), "打印按钮事件");
            }
        }
        /**
         * 清空页面控件
         */
        private void CleanDate()
        {
            try
            {
                // Resets only the generated group box controls; the picker and history combo keep
                // their values.
                foreach (Control gb in this.pnlControl.Controls)
                {
                    if (gb is GroupBox)
                    {
                        foreach (Control cr in gb.Controls)
                        {
                            if (cr is CheckBox)
                                ((CheckBox)cr).Checked = false;
                            if (cr is TextBox)
                                ((TextBox)cr).Text = "";
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e1.Message, e1.ToString(), "清空页面控件");
            }
        }

        /// <summary>
        /// Clears the entries but keeps the picker time, so a following save still targets the same
        /// record time.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            CleanDate();
        }

        /// <summary>
        /// Starts a new entry at the current time; the history selection is left unchanged.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            dttTime.Value = DateTime.Now;
            CleanDate();
        }
        private void BindPgsj()
        {
            try
            {
                // Clearing the items resets the selection to none, so setting index 0 below always
                // raises SelectedIndexChanged and loads the newest record.
                cmbsj.Items.Clear();
                // Returns the distinct concatenated date and time of this patient's records whose
                // Tzlbid belongs to group "12", newest first. The descending string order is
                // chronological because the date is "yyyyMMdd" and the time has a fixed width.
                var list = Common.Handler.CommonHandler.getComboxList("distinct jlrq00||jlsj00", "jlrq00||jlsj00",
                    "BQ_BRTZXX", " where tzlbid in (select tzlbid from bq_tzlb00 where hldlb0 = '12') and zyid00=" + inpatientEntity.Zyid00 + " order by jlrq00||jlsj00 desc", null, null, 0);
                String xcrq = "";
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Each name is 16 characters, date then time; a space is inserted after
                        // char 8 to give the "yyyyMMdd HH:mm:ss" form that InitDate splits.
                        xcrq = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)list[i]).Name.Substring(0, 8) + " " + ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)list[i]).Name.Substring(8, 8);
                        cmbsj.Items.Add(xcrq);
                    }
                    cmbsj.SelectedIndex = 0;
                }
                else
                {
                    // With no history the form is reset to a blank entry at the current time.
                    dttTime.Value = DateTime.Now;
                    CleanDate();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("绑定历史评估时间列表报错", "绑定列表");
            }
        }

        /// <summary>
        /// Loads the stored values for the newly selected history time.
        /// </summary>
        private void cmbsj_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitDate();
        }
    }
}
