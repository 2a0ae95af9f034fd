namespace Com.Obvivio.NursingStation.Signs
{
    partial class FrmPainEvaluationNursingEntry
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPainEvaluationNursingEntry));
            this.btnClose = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.dtStart = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lbl0 = new System.Windows.Forms.Label();
            this.pnlMulity = new System.Windows.Forms.Panel();
            this.txtBenNum = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtSex = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtInHospitalId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDrugRef = new System.Windows.Forms.Button();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTick = new System.Windows.Forms.Button();
            this.btnSideEffect = new System.Windows.Forms.Button();
            this.btnBWXZ = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.selXmzy = new Medical.Control.DictionarySelector.SelectBox();
            this.pnlOnce = new System.Windows.Forms.Panel();
            this.lblWeek = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(772, 258);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(66, 23);
            this.btnClose.TabIndex = 55;
            this.btnClose.Text = "退 出";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(83, 676);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(659, 12);
            this.label17.TabIndex = 50;
            this.label17.Text = "注：1.饮食：A食量正常 B食量略少 C食量为正常的1/2 D几乎不进食 E禁食  2.睡眠：A正常 B睡眠较差 C睡眠差 D难以入睡";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(36, 676);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 49;
            this.label16.Text = "提示：";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(772, 229);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(66, 23);
            this.btnNext.TabIndex = 48;
            this.btnNext.Text = "下一日";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(772, 200);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(66, 23);
            this.btnPrev.TabIndex = 47;
            this.btnPrev.Text = "上一日";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // dtStart
            // 
            this.dtStart.Location = new System.Drawing.Point(632, 20);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(108, 21);
            this.dtStart.TabIndex = 46;
            this.dtStart.ValueChanged += new System.EventHandler(this.dtStart_ValueChanged);
            this.dtStart.CloseUp += new System.EventHandler(this.dtStart_CloseUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(593, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 45;
            this.label15.Text = "日期：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(434, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 44;
            this.label14.Text = "住院号：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(298, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 43;
            this.label13.Text = "性别：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(158, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "姓名：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(12, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 41;
            this.label11.Text = "床号：";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(772, 174);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.BackColor = System.Drawing.Color.Transparent;
            this.lbl5.Location = new System.Drawing.Point(691, 220);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(17, 12);
            this.lbl5.TabIndex = 37;
            this.lbl5.Text = "22";
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.BackColor = System.Drawing.Color.Transparent;
            this.lbl4.Location = new System.Drawing.Point(589, 220);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(17, 12);
            this.lbl4.TabIndex = 33;
            this.lbl4.Text = "18";
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.BackColor = System.Drawing.Color.Transparent;
            this.lbl3.ForeColor = System.Drawing.Color.Red;
            this.lbl3.Location = new System.Drawing.Point(491, 220);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(17, 12);
            this.lbl3.TabIndex = 34;
            this.lbl3.Text = "14";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            this.lbl2.Location = new System.Drawing.Point(403, 220);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(17, 12);
            this.lbl2.TabIndex = 36;
            this.lbl2.Text = "10";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.BackColor = System.Drawing.Color.Transparent;
            this.lbl1.Location = new System.Drawing.Point(303, 220);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(11, 12);
            this.lbl1.TabIndex = 35;
            this.lbl1.Text = "6";
            // 
            // lbl0
            // 
            this.lbl0.AutoSize = true;
            this.lbl0.BackColor = System.Drawing.Color.Transparent;
            this.lbl0.ForeColor = System.Drawing.Color.Red;
            this.lbl0.Location = new System.Drawing.Point(204, 220);
            this.lbl0.Name = "lbl0";
            this.lbl0.Size = new System.Drawing.Size(11, 12);
            this.lbl0.TabIndex = 32;
            this.lbl0.Text = "2";
            // 
            // pnlMulity
            // 
            this.pnlMulity.AutoSize = true;
            this.pnlMulity.BackColor = System.Drawing.Color.Transparent;
            this.pnlMulity.Location = new System.Drawing.Point(14, 231);
            this.pnlMulity.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMulity.Name = "pnlMulity";
            this.pnlMulity.Size = new System.Drawing.Size(740, 398);
            this.pnlMulity.TabIndex = 56;
            // 
            // txtBenNum
            // 
            this.txtBenNum.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtBenNum.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtBenNum.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBenNum.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBenNum.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBenNum.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBenNum.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.Class = "TextBoxBorder";
            this.txtBenNum.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBenNum.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBenNum.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBenNum.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBenNum.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBenNum.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtBenNum.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtBenNum.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBenNum.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtBenNum.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBenNum.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBenNum.Location = new System.Drawing.Point(49, 20);
            this.txtBenNum.Name = "txtBenNum";
            this.txtBenNum.ReadOnly = true;
            this.txtBenNum.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtBenNum.Size = new System.Drawing.Size(88, 21);
            this.txtBenNum.TabIndex = 69;
            this.txtBenNum.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtName
            // 
            this.txtName.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtName.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtName.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtName.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtName.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtName.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtName.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtName.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtName.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtName.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtName.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtName.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtName.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtName.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtName.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtName.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtName.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtName.Location = new System.Drawing.Point(194, 21);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtName.Size = new System.Drawing.Size(88, 21);
            this.txtName.TabIndex = 70;
            this.txtName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtSex
            // 
            this.txtSex.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtSex.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtSex.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSex.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSex.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSex.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtSex.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.Class = "TextBoxBorder";
            this.txtSex.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSex.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSex.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSex.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSex.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtSex.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtSex.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtSex.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtSex.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtSex.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtSex.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtSex.Location = new System.Drawing.Point(335, 21);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtSex.Size = new System.Drawing.Size(72, 21);
            this.txtSex.TabIndex = 71;
            this.txtSex.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtInHospitalId
            // 
            this.txtInHospitalId.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtInHospitalId.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtInHospitalId.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtInHospitalId.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtInHospitalId.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtInHospitalId.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtInHospitalId.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.Class = "TextBoxBorder";
            this.txtInHospitalId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInHospitalId.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtInHospitalId.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtInHospitalId.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtInHospitalId.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtInHospitalId.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtInHospitalId.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtInHospitalId.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtInHospitalId.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtInHospitalId.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtInHospitalId.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtInHospitalId.Location = new System.Drawing.Point(483, 21);
            this.txtInHospitalId.Name = "txtInHospitalId";
            this.txtInHospitalId.ReadOnly = true;
            this.txtInHospitalId.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtInHospitalId.Size = new System.Drawing.Size(100, 21);
            this.txtInHospitalId.TabIndex = 72;
            this.txtInHospitalId.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // btnDrugRef
            // 
            this.btnDrugRef.Enabled = false;
            this.btnDrugRef.Location = new System.Drawing.Point(772, 316);
            this.btnDrugRef.Name = "btnDrugRef";
            this.btnDrugRef.Size = new System.Drawing.Size(66, 23);
            this.btnDrugRef.TabIndex = 12;
            this.btnDrugRef.Text = "药物";
            this.btnDrugRef.UseVisualStyleBackColor = true;
            this.btnDrugRef.Click += new System.EventHandler(this.btnDrugRef_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.AutoScroll = true;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.btnTick);
            this.panelEx1.Controls.Add(this.btnSideEffect);
            this.panelEx1.Controls.Add(this.btnBWXZ);
            this.panelEx1.Controls.Add(this.btnRefresh);
            this.panelEx1.Controls.Add(this.selXmzy);
            this.panelEx1.Controls.Add(this.btnDrugRef);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnNext);
            this.panelEx1.Controls.Add(this.btnPrev);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.pnlOnce);
            this.panelEx1.Controls.Add(this.lblWeek);
            this.panelEx1.Controls.Add(this.label9);
            this.panelEx1.Controls.Add(this.label10);
            this.panelEx1.Controls.Add(this.label11);
            this.panelEx1.Controls.Add(this.label12);
            this.panelEx1.Controls.Add(this.label13);
            this.panelEx1.Controls.Add(this.label14);
            this.panelEx1.Controls.Add(this.label15);
            this.panelEx1.Controls.Add(this.label17);
            this.panelEx1.Controls.Add(this.label16);
            this.panelEx1.Controls.Add(this.pnlMulity);
            this.panelEx1.Controls.Add(this.lbl0);
            this.panelEx1.Controls.Add(this.lbl1);
            this.panelEx1.Controls.Add(this.lbl2);
            this.panelEx1.Controls.Add(this.lbl3);
            this.panelEx1.Controls.Add(this.lbl4);
            this.panelEx1.Controls.Add(this.lbl5);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(867, 701);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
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
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(107, 694);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 12);
            this.label1.TabIndex = 363;
            this.label1.Text = "3.使疼痛加重因素：A活动 B体位变动 C进食 D咳嗽 E情绪波动 F排便 G无 H 其他";
            this.label1.Visible = false;
            // 
            // btnTick
            // 
            this.btnTick.Enabled = false;
            this.btnTick.Location = new System.Drawing.Point(772, 376);
            this.btnTick.Name = "btnTick";
            this.btnTick.Size = new System.Drawing.Size(66, 23);
            this.btnTick.TabIndex = 362;
            this.btnTick.Text = "打钩";
            this.btnTick.UseVisualStyleBackColor = true;
            this.btnTick.Click += new System.EventHandler(this.btnTick_Click);
            // 
            // btnSideEffect
            // 
            this.btnSideEffect.Enabled = false;
            this.btnSideEffect.Location = new System.Drawing.Point(772, 347);
            this.btnSideEffect.Name = "btnSideEffect";
            this.btnSideEffect.Size = new System.Drawing.Size(66, 23);
            this.btnSideEffect.TabIndex = 361;
            this.btnSideEffect.Text = "副作用";
            this.btnSideEffect.UseVisualStyleBackColor = true;
            this.btnSideEffect.Click += new System.EventHandler(this.btnSideEffect_Click);
            // 
            // btnBWXZ
            // 
            this.btnBWXZ.Enabled = false;
            this.btnBWXZ.Location = new System.Drawing.Point(772, 287);
            this.btnBWXZ.Name = "btnBWXZ";
            this.btnBWXZ.Size = new System.Drawing.Size(66, 23);
            this.btnBWXZ.TabIndex = 360;
            this.btnBWXZ.Text = "部位性质";
            this.btnBWXZ.UseVisualStyleBackColor = true;
            this.btnBWXZ.Click += new System.EventHandler(this.btnBWXZ_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(772, 437);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(66, 23);
            this.btnRefresh.TabIndex = 359;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // selXmzy
            // 
            this.selXmzy.GlobalDataSet = null;
            this.selXmzy.Location = new System.Drawing.Point(772, 410);
            this.selXmzy.Name = "selXmzy";
            this.selXmzy.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = "";
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList"));
            selectSettingEntity1.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList1"));
            selectSettingEntity1.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList2"));
            selectSettingEntity1.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList3"));
            selectSettingEntity1.FieldList.Add((Medical.Control.DictionarySelector.FieldEntity)resources.GetObject("selectSettingEntity1.FieldList4"));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "NAME00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.PageCount = "";
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity1.SelectFieldList"));
            selectSettingEntity1.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity1.SelectFieldList1"));
            selectSettingEntity1.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity1.SelectFieldList2"));
            selectSettingEntity1.SelectFieldList.Add((Medical.Control.DictionarySelector.SelectFieldEntity)resources.GetObject("selectSettingEntity1.SelectFieldList3"));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.Like;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "BQ_XMZYB0";
            selectSettingEntity1.Top = "";
            selectSettingEntity1.TreeCTableName = null;
            selectSettingEntity1.TreeLevelChildField = null;
            selectSettingEntity1.TreeLevelField = null;
            selectSettingEntity1.TreeLevelNumber = 0;
            selectSettingEntity1.TreeLevelParentField = null;
            selectSettingEntity1.TreeLevelType = null;
            selectSettingEntity1.TreeMatchField = null;
            selectSettingEntity1.TreeMatchFieldType = null;
            selectSettingEntity1.TreeMatchType = null;
            selectSettingEntity1.TreeNameField = null;
            selectSettingEntity1.TreeOrderClause = null;
            selectSettingEntity1.TreeTableName = null;
            selectSettingEntity1.TreeValueField = null;
            selectSettingEntity1.TreeWhereClause = null;
            selectSettingEntity1.WhereClause = "MBDLMC='入量途径'";
            this.selXmzy.Setting = selectSettingEntity1;
            this.selXmzy.Size = new System.Drawing.Size(72, 21);
            this.selXmzy.TabIndex = 358;
            this.selXmzy.Visible = false;
            this.selXmzy.OnValueChanged += new System.EventHandler(this.selXmzy_OnValueChanged);
            // 
            // pnlOnce
            // 
            this.pnlOnce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOnce.Location = new System.Drawing.Point(14, 48);
            this.pnlOnce.Name = "pnlOnce";
            this.pnlOnce.Size = new System.Drawing.Size(746, 139);
            this.pnlOnce.TabIndex = 4;
            // 
            // lblWeek
            // 
            this.lblWeek.AutoSize = true;
            this.lblWeek.BackColor = System.Drawing.Color.Transparent;
            this.lblWeek.ForeColor = System.Drawing.Color.Red;
            this.lblWeek.Location = new System.Drawing.Point(59, 206);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(29, 12);
            this.lblWeek.TabIndex = 65;
            this.lblWeek.Text = "周时";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(294, 206);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 63;
            this.label9.Text = "上午";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(579, 206);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 64;
            this.label10.Text = "下午";
            // 
            // FrmPainEvaluationNursingEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 701);
            this.Controls.Add(this.txtSex);
            this.Controls.Add(this.txtInHospitalId);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtBenNum);
            this.Controls.Add(this.dtStart);
            this.Controls.Add(this.panelEx1);
            this.Name = "FrmPainEvaluationNursingEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "疼痛评估护理录入";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.DateTimePicker dtStart;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lbl0;
        private System.Windows.Forms.Panel pnlMulity;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBenNum;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSex;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInHospitalId;
        private System.Windows.Forms.Button btnDrugRef;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pnlOnce;
        private Medical.Control.DictionarySelector.SelectBox selXmzy;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnBWXZ;
        private System.Windows.Forms.Button btnSideEffect;
        private System.Windows.Forms.Button btnTick;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTemp;
    }
}
