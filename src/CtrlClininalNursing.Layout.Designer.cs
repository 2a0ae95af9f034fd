namespace Com.Obvivio.NursingStation.NursingRecord
{
    partial class CtrlClininalNursing
    {
        private void InitializeComponent()
        {
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity1 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlClininalNursing));
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity2 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity3 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            Medical.Control.DictionarySelector.SelectSettingEntity selectSettingEntity4 = new Medical.Control.DictionarySelector.SelectSettingEntity();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.Sel_OutColor = new Medical.Control.DictionarySelector.SelectBox();
            this.Sel_IntakePath = new Medical.Control.DictionarySelector.SelectBox();
            this.Sel_OutName = new Medical.Control.DictionarySelector.SelectBox();
            this.Sel_Bqzy = new Medical.Control.DictionarySelector.SelectBox();
            this.Udti_Time = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcDateTimeInput();
            this.Unud_Temperature = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Unud_Pulse = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Unud_HeartRate = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Unud_Breathing = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Unud_Pupil = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Unud_MaxBloodPressure = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Unud_MinBloodPressure = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Unud_BloodOxygenSaturation = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Utxt_BloodGlucose = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Ucmb_Mind = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_Oxygen = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Utxt_Oxygen = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Ucmb_PeeCatheter = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.UTcmb_ManagerNurseOther = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTitleComboBox();
            this.Utxt_PupilSizeLeft = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Utxt_PupilSizeRight = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Ucmb_PupilReflexLeft = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_PupilReflexRight = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Utxt_BreathingStyle = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Utxt_Fio2 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Utxt_PEEP = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Utxt_TracheaCannula = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Utxt_OutColorSize = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Ucmb_TurnOver = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_Position = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Utxt_StomachTube = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Ucmb_OpCut1 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_OpCut2 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_Diet = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_EcgMonitor = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_Position1 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_Position2 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_CuntBleed = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_Vein = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Utxt_Vein = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Unud_OxygenIntake = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcNumericUpDown();
            this.Ucmb_Skin = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Utxt_CVP = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Ucmb_ManagerNurse = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_NursMeasure = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_Vesica = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_AirOut = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_OpAirOut = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Ucmb_OpPee = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.Utxt_DrainName = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Utxt_DrainNature = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Utxt_DrainIntake = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Ucmb_DrainPath = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcComboBox();
            this.UTtxt_UserDefind1 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTitleTextBox();
            this.UTtxt_UserDefind2 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTitleTextBox();
            this.UTtxt_UserDefind3 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTitleTextBox();
            this.Utxt_PressureSore = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Dgv_Intake = new System.Windows.Forms.DataGridView();
            this.Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntakeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntakeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IntakePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_Out = new System.Windows.Forms.DataGridView();
            this.OutName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Utxt_Measure = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.Umtxt_Measure = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcMTextBox();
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
            this.btnDaysOutVolume = new System.Windows.Forms.ToolStripButton();
            this.btnDrugImport = new System.Windows.Forms.ToolStripButton();
            this.btnAnimalHeatImport = new System.Windows.Forms.ToolStripButton();
            this.btnSegmentImport = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbNote = new System.Windows.Forms.Label();
            this.dgvAnimalHeat = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnl_SSXX = new DevComponents.DotNetBar.PanelEx();
            this.btnSaveSsxx = new DevComponents.DotNetBar.ButtonX();
            this.txt_Ssmc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txt_Mzfs = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txt_Fhbfsj = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.winFormPager1 = new Kenny.Controls.WinForm.WinFormPager();
            this.clmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPulse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHeartRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBreathing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPupil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBlood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBloodOxygenSaturation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBloodGlucose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOxygen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOxygenIntake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIntakeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIntake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmIntakePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOutName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOutColorSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPressureSore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSkin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCVP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmManagerNurse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPeeCatheter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmManagerNurseOther = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPupilSizeLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPupilSizeRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPupilReflexLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPupilReflexRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBreathingStyle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFio2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPEEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTracheaCannula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTurnOver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStomachTube = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOpCut1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOpCut2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDiet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEcgMonitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPosition1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPosition2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCuntBleed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVein = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVesica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAirOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOpAirOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOpPee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDrainName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDrainNature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDrainIntake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDrainPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUserDefind1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUserDefind2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUserDefind3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmInputTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Intake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Out)).BeginInit();
            this.pnl_BRXX.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnimalHeat)).BeginInit();
            this.pnl_SSXX.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.AutoScroll = true;
            this.pnlControl.AutoSize = true;
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.Controls.Add(this.Sel_OutColor);
            this.pnlControl.Controls.Add(this.Sel_IntakePath);
            this.pnlControl.Controls.Add(this.Sel_OutName);
            this.pnlControl.Controls.Add(this.Sel_Bqzy);
            this.pnlControl.Controls.Add(this.Udti_Time);
            this.pnlControl.Controls.Add(this.Unud_Temperature);
            this.pnlControl.Controls.Add(this.Unud_Pulse);
            this.pnlControl.Controls.Add(this.Unud_HeartRate);
            this.pnlControl.Controls.Add(this.Unud_Breathing);
            this.pnlControl.Controls.Add(this.Unud_Pupil);
            this.pnlControl.Controls.Add(this.Unud_MaxBloodPressure);
            this.pnlControl.Controls.Add(this.Unud_MinBloodPressure);
            this.pnlControl.Controls.Add(this.Unud_BloodOxygenSaturation);
            this.pnlControl.Controls.Add(this.Utxt_BloodGlucose);
            this.pnlControl.Controls.Add(this.Ucmb_Mind);
            this.pnlControl.Controls.Add(this.Ucmb_Oxygen);
            this.pnlControl.Controls.Add(this.Utxt_Oxygen);
            this.pnlControl.Controls.Add(this.Ucmb_PeeCatheter);
            this.pnlControl.Controls.Add(this.UTcmb_ManagerNurseOther);
            this.pnlControl.Controls.Add(this.Utxt_PupilSizeLeft);
            this.pnlControl.Controls.Add(this.Utxt_PupilSizeRight);
            this.pnlControl.Controls.Add(this.Ucmb_PupilReflexLeft);
            this.pnlControl.Controls.Add(this.Ucmb_PupilReflexRight);
            this.pnlControl.Controls.Add(this.Utxt_BreathingStyle);
            this.pnlControl.Controls.Add(this.Utxt_Fio2);
            this.pnlControl.Controls.Add(this.Utxt_PEEP);
            this.pnlControl.Controls.Add(this.Utxt_TracheaCannula);
            this.pnlControl.Controls.Add(this.Utxt_OutColorSize);
            this.pnlControl.Controls.Add(this.Ucmb_TurnOver);
            this.pnlControl.Controls.Add(this.Ucmb_Position);
            this.pnlControl.Controls.Add(this.Utxt_StomachTube);
            this.pnlControl.Controls.Add(this.Ucmb_OpCut1);
            this.pnlControl.Controls.Add(this.Ucmb_OpCut2);
            this.pnlControl.Controls.Add(this.Ucmb_Diet);
            this.pnlControl.Controls.Add(this.Ucmb_EcgMonitor);
            this.pnlControl.Controls.Add(this.Ucmb_Position1);
            this.pnlControl.Controls.Add(this.Ucmb_Position2);
            this.pnlControl.Controls.Add(this.Ucmb_CuntBleed);
            this.pnlControl.Controls.Add(this.Ucmb_Vein);
            this.pnlControl.Controls.Add(this.Utxt_Vein);
            this.pnlControl.Controls.Add(this.Unud_OxygenIntake);
            this.pnlControl.Controls.Add(this.Ucmb_Skin);
            this.pnlControl.Controls.Add(this.Utxt_CVP);
            this.pnlControl.Controls.Add(this.Ucmb_ManagerNurse);
            this.pnlControl.Controls.Add(this.Ucmb_NursMeasure);
            this.pnlControl.Controls.Add(this.Ucmb_Vesica);
            this.pnlControl.Controls.Add(this.Ucmb_AirOut);
            this.pnlControl.Controls.Add(this.Ucmb_OpAirOut);
            this.pnlControl.Controls.Add(this.Ucmb_OpPee);
            this.pnlControl.Controls.Add(this.Utxt_DrainName);
            this.pnlControl.Controls.Add(this.Utxt_DrainNature);
            this.pnlControl.Controls.Add(this.Utxt_DrainIntake);
            this.pnlControl.Controls.Add(this.Ucmb_DrainPath);
            this.pnlControl.Controls.Add(this.UTtxt_UserDefind1);
            this.pnlControl.Controls.Add(this.UTtxt_UserDefind2);
            this.pnlControl.Controls.Add(this.UTtxt_UserDefind3);
            this.pnlControl.Controls.Add(this.Utxt_PressureSore);
            this.pnlControl.Controls.Add(this.Dgv_Intake);
            this.pnlControl.Controls.Add(this.Dgv_Out);
            this.pnlControl.Controls.Add(this.Utxt_Measure);
            this.pnlControl.Controls.Add(this.Umtxt_Measure);
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControl.Location = new System.Drawing.Point(0, 108);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(966, 394);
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
            this.pnlControl.TabIndex = 6;
            this.pnlControl.Visible = false;
            // 
            // Sel_OutColor
            // 
            this.Sel_OutColor.GlobalDataSet = null;
            this.Sel_OutColor.Location = new System.Drawing.Point(508, 356);
            this.Sel_OutColor.Name = "Sel_OutColor";
            this.Sel_OutColor.ReturnObject = null;
            selectSettingEntity1.BlnTree = false;
            selectSettingEntity1.BlobField = "";
            selectSettingEntity1.ColorField = "";
            selectSettingEntity1.CTableName = "";
            selectSettingEntity1.Displayname = "";
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList1"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList2"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList3"))));
            selectSettingEntity1.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity1.FieldList4"))));
            selectSettingEntity1.GlobalDataSet = null;
            selectSettingEntity1.Id = 0;
            selectSettingEntity1.IdField = "";
            selectSettingEntity1.KeepConn = false;
            selectSettingEntity1.Name = null;
            selectSettingEntity1.NameField = "MBMC00";
            selectSettingEntity1.OrderClause = "";
            selectSettingEntity1.PageCount = "";
            selectSettingEntity1.PageFlag = false;
            selectSettingEntity1.Remark = null;
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList1"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList2"))));
            selectSettingEntity1.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity1.SelectFieldList3"))));
            selectSettingEntity1.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.全字符匹配;
            selectSettingEntity1.SelectorSize = new System.Drawing.Size(620, 298);
            selectSettingEntity1.SmallForm = false;
            selectSettingEntity1.SortNumber = 0;
            selectSettingEntity1.TableName = "BQ_BQZYMB";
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
            selectSettingEntity1.WhereClause = "MBDLMC=\'颜色形状\'";
            this.Sel_OutColor.Setting = selectSettingEntity1;
            this.Sel_OutColor.Size = new System.Drawing.Size(72, 22);
            this.Sel_OutColor.TabIndex = 89;
            this.Sel_OutColor.Visible = false;
            this.Sel_OutColor.OnValueChanged += new System.EventHandler(this.Sel_OutColor_OnValueChanged);
            // 
            // Sel_IntakePath
            // 
            this.Sel_IntakePath.GlobalDataSet = null;
            this.Sel_IntakePath.Location = new System.Drawing.Point(270, 355);
            this.Sel_IntakePath.Name = "Sel_IntakePath";
            this.Sel_IntakePath.ReturnObject = null;
            selectSettingEntity2.BlnTree = false;
            selectSettingEntity2.BlobField = "";
            selectSettingEntity2.ColorField = "";
            selectSettingEntity2.CTableName = "";
            selectSettingEntity2.Displayname = "";
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList1"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList2"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList3"))));
            selectSettingEntity2.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity2.FieldList4"))));
            selectSettingEntity2.GlobalDataSet = null;
            selectSettingEntity2.Id = 0;
            selectSettingEntity2.IdField = "";
            selectSettingEntity2.KeepConn = false;
            selectSettingEntity2.Name = null;
            selectSettingEntity2.NameField = "MBMC00";
            selectSettingEntity2.OrderClause = "";
            selectSettingEntity2.PageCount = "";
            selectSettingEntity2.PageFlag = false;
            selectSettingEntity2.Remark = null;
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList1"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList2"))));
            selectSettingEntity2.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity2.SelectFieldList3"))));
            selectSettingEntity2.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.全字符匹配;
            selectSettingEntity2.SelectorSize = new System.Drawing.Size(620, 298);
            selectSettingEntity2.SmallForm = false;
            selectSettingEntity2.SortNumber = 0;
            selectSettingEntity2.TableName = "BQ_BQZYMB";
            selectSettingEntity2.Top = "";
            selectSettingEntity2.TreeCTableName = null;
            selectSettingEntity2.TreeLevelChildField = null;
            selectSettingEntity2.TreeLevelField = null;
            selectSettingEntity2.TreeLevelNumber = 0;
            selectSettingEntity2.TreeLevelParentField = null;
            selectSettingEntity2.TreeLevelType = null;
            selectSettingEntity2.TreeMatchField = null;
            selectSettingEntity2.TreeMatchFieldType = null;
            selectSettingEntity2.TreeMatchType = null;
            selectSettingEntity2.TreeNameField = null;
            selectSettingEntity2.TreeOrderClause = null;
            selectSettingEntity2.TreeTableName = null;
            selectSettingEntity2.TreeValueField = null;
            selectSettingEntity2.TreeWhereClause = null;
            selectSettingEntity2.WhereClause = "MBDLMC=\'入量途径\'";
            this.Sel_IntakePath.Setting = selectSettingEntity2;
            this.Sel_IntakePath.Size = new System.Drawing.Size(72, 21);
            this.Sel_IntakePath.TabIndex = 87;
            this.Sel_IntakePath.Visible = false;
            this.Sel_IntakePath.OnValueChanged += new System.EventHandler(this.Sel_IntakePath_OnValueChanged);
            // 
            // Sel_OutName
            // 
            this.Sel_OutName.GlobalDataSet = null;
            this.Sel_OutName.Location = new System.Drawing.Point(399, 356);
            this.Sel_OutName.Name = "Sel_OutName";
            this.Sel_OutName.ReturnObject = null;
            selectSettingEntity3.BlnTree = false;
            selectSettingEntity3.BlobField = "";
            selectSettingEntity3.ColorField = "";
            selectSettingEntity3.CTableName = "";
            selectSettingEntity3.Displayname = "";
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList1"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList2"))));
            selectSettingEntity3.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity3.FieldList3"))));
            selectSettingEntity3.GlobalDataSet = null;
            selectSettingEntity3.Id = 0;
            selectSettingEntity3.IdField = "";
            selectSettingEntity3.KeepConn = false;
            selectSettingEntity3.Name = null;
            selectSettingEntity3.NameField = "TZLBMC";
            selectSettingEntity3.OrderClause = "";
            selectSettingEntity3.PageCount = "";
            selectSettingEntity3.PageFlag = false;
            selectSettingEntity3.Remark = null;
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList1"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList2"))));
            selectSettingEntity3.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity3.SelectFieldList3"))));
            selectSettingEntity3.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.全字符匹配;
            selectSettingEntity3.SelectorSize = new System.Drawing.Size(412, 298);
            selectSettingEntity3.SmallForm = false;
            selectSettingEntity3.SortNumber = 0;
            selectSettingEntity3.TableName = "BQ_TZLB00";
            selectSettingEntity3.Top = "";
            selectSettingEntity3.TreeCTableName = null;
            selectSettingEntity3.TreeLevelChildField = null;
            selectSettingEntity3.TreeLevelField = null;
            selectSettingEntity3.TreeLevelNumber = 0;
            selectSettingEntity3.TreeLevelParentField = null;
            selectSettingEntity3.TreeLevelType = null;
            selectSettingEntity3.TreeMatchField = null;
            selectSettingEntity3.TreeMatchFieldType = null;
            selectSettingEntity3.TreeMatchType = null;
            selectSettingEntity3.TreeNameField = null;
            selectSettingEntity3.TreeOrderClause = null;
            selectSettingEntity3.TreeTableName = null;
            selectSettingEntity3.TreeValueField = null;
            selectSettingEntity3.TreeWhereClause = null;
            selectSettingEntity3.WhereClause = "HLDLB0=\'0\' AND SFMRTZ=\'0\'";
            this.Sel_OutName.Setting = selectSettingEntity3;
            this.Sel_OutName.Size = new System.Drawing.Size(100, 22);
            this.Sel_OutName.TabIndex = 86;
            this.Sel_OutName.Visible = false;
            this.Sel_OutName.OnValueChanged += new System.EventHandler(this.Sel_OutName_OnValueChanged);
            // 
            // Sel_Bqzy
            // 
            this.Sel_Bqzy.GlobalDataSet = null;
            this.Sel_Bqzy.Location = new System.Drawing.Point(552, 91);
            this.Sel_Bqzy.Name = "Sel_Bqzy";
            this.Sel_Bqzy.ReturnObject = null;
            selectSettingEntity4.BlnTree = false;
            selectSettingEntity4.BlobField = "";
            selectSettingEntity4.ColorField = "";
            selectSettingEntity4.CTableName = "";
            selectSettingEntity4.Displayname = "";
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList1"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList2"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList3"))));
            selectSettingEntity4.FieldList.Add(((Medical.Control.DictionarySelector.FieldEntity)(resources.GetObject("selectSettingEntity4.FieldList4"))));
            selectSettingEntity4.GlobalDataSet = null;
            selectSettingEntity4.Id = 0;
            selectSettingEntity4.IdField = "";
            selectSettingEntity4.KeepConn = false;
            selectSettingEntity4.Name = null;
            selectSettingEntity4.NameField = "MBMC00";
            selectSettingEntity4.OrderClause = "";
            selectSettingEntity4.PageCount = "";
            selectSettingEntity4.PageFlag = false;
            selectSettingEntity4.Remark = null;
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList1"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList2"))));
            selectSettingEntity4.SelectFieldList.Add(((Medical.Control.DictionarySelector.SelectFieldEntity)(resources.GetObject("selectSettingEntity4.SelectFieldList3"))));
            selectSettingEntity4.SelectMatch = Medical.Control.DictionarySelector.SelectMatch.全字符匹配;
            selectSettingEntity4.SelectorSize = new System.Drawing.Size(620, 298);
            selectSettingEntity4.SmallForm = false;
            selectSettingEntity4.SortNumber = 0;
            selectSettingEntity4.TableName = "BQ_BQZYMB";
            selectSettingEntity4.Top = "";
            selectSettingEntity4.TreeCTableName = null;
            selectSettingEntity4.TreeLevelChildField = null;
            selectSettingEntity4.TreeLevelField = null;
            selectSettingEntity4.TreeLevelNumber = 0;
            selectSettingEntity4.TreeLevelParentField = null;
            selectSettingEntity4.TreeLevelType = null;
            selectSettingEntity4.TreeMatchField = null;
            selectSettingEntity4.TreeMatchFieldType = null;
            selectSettingEntity4.TreeMatchType = null;
            selectSettingEntity4.TreeNameField = null;
            selectSettingEntity4.TreeOrderClause = null;
            selectSettingEntity4.TreeTableName = null;
            selectSettingEntity4.TreeValueField = null;
            selectSettingEntity4.TreeWhereClause = null;
            selectSettingEntity4.WhereClause = "MBDLMC=\'病情与措施\'";
            this.Sel_Bqzy.Setting = selectSettingEntity4;
            this.Sel_Bqzy.Size = new System.Drawing.Size(72, 21);
            this.Sel_Bqzy.TabIndex = 82;
            this.Sel_Bqzy.Visible = false;
            this.Sel_Bqzy.OnValueChanged += new System.EventHandler(this.Sel_Bqzy_OnValueChanged);
            // 
            // Udti_Time
            // 
            this.Udti_Time.LabelText = "时间";
            this.Udti_Time.Location = new System.Drawing.Point(18, 11);
            this.Udti_Time.Name = "Udti_Time";
            this.Udti_Time.Size = new System.Drawing.Size(212, 21);
            this.Udti_Time.TabIndex = 22;
            this.Udti_Time.Tag = "clmTime";
            // 
            // Unud_Temperature
            // 
            this.Unud_Temperature.DecimalPlaces = 1;
            this.Unud_Temperature.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Unud_Temperature.LabelText = "体温(℃)";
            this.Unud_Temperature.Location = new System.Drawing.Point(246, 11);
            this.Unud_Temperature.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Unud_Temperature.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_Temperature.Name = "Unud_Temperature";
            this.Unud_Temperature.Size = new System.Drawing.Size(110, 21);
            this.Unud_Temperature.TabIndex = 23;
            this.Unud_Temperature.Tag = "";
            this.Unud_Temperature.Value = new decimal(new int[] {
            367,
            0,
            0,
            65536});
            // 
            // Unud_Pulse
            // 
            this.Unud_Pulse.DecimalPlaces = 0;
            this.Unud_Pulse.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Unud_Pulse.LabelText = "脉搏(bpm)";
            this.Unud_Pulse.Location = new System.Drawing.Point(389, 13);
            this.Unud_Pulse.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Unud_Pulse.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_Pulse.Name = "Unud_Pulse";
            this.Unud_Pulse.Size = new System.Drawing.Size(105, 21);
            this.Unud_Pulse.TabIndex = 24;
            this.Unud_Pulse.Tag = "";
            this.Unud_Pulse.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Unud_HeartRate
            // 
            this.Unud_HeartRate.DecimalPlaces = 0;
            this.Unud_HeartRate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Unud_HeartRate.LabelText = "心率(bpm)";
            this.Unud_HeartRate.Location = new System.Drawing.Point(809, 11);
            this.Unud_HeartRate.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Unud_HeartRate.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_HeartRate.Name = "Unud_HeartRate";
            this.Unud_HeartRate.Size = new System.Drawing.Size(105, 21);
            this.Unud_HeartRate.TabIndex = 42;
            this.Unud_HeartRate.Tag = "";
            this.Unud_HeartRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Unud_Breathing
            // 
            this.Unud_Breathing.DecimalPlaces = 0;
            this.Unud_Breathing.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Unud_Breathing.LabelText = "呼吸(bpm)";
            this.Unud_Breathing.Location = new System.Drawing.Point(527, 11);
            this.Unud_Breathing.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Unud_Breathing.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_Breathing.Name = "Unud_Breathing";
            this.Unud_Breathing.Size = new System.Drawing.Size(105, 21);
            this.Unud_Breathing.TabIndex = 26;
            this.Unud_Breathing.Tag = "";
            this.Unud_Breathing.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Unud_Pupil
            // 
            this.Unud_Pupil.DecimalPlaces = 1;
            this.Unud_Pupil.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Unud_Pupil.LabelText = "瞳孔(mm)";
            this.Unud_Pupil.Location = new System.Drawing.Point(115, 91);
            this.Unud_Pupil.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.Unud_Pupil.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_Pupil.Name = "Unud_Pupil";
            this.Unud_Pupil.Size = new System.Drawing.Size(105, 21);
            this.Unud_Pupil.TabIndex = 41;
            this.Unud_Pupil.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Unud_MaxBloodPressure
            // 
            this.Unud_MaxBloodPressure.DecimalPlaces = 0;
            this.Unud_MaxBloodPressure.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Unud_MaxBloodPressure.LabelText = "血压(mmHg)";
            this.Unud_MaxBloodPressure.Location = new System.Drawing.Point(18, 38);
            this.Unud_MaxBloodPressure.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Unud_MaxBloodPressure.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_MaxBloodPressure.Name = "Unud_MaxBloodPressure";
            this.Unud_MaxBloodPressure.Size = new System.Drawing.Size(110, 21);
            this.Unud_MaxBloodPressure.TabIndex = 28;
            this.Unud_MaxBloodPressure.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Unud_MinBloodPressure
            // 
            this.Unud_MinBloodPressure.DecimalPlaces = 0;
            this.Unud_MinBloodPressure.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Unud_MinBloodPressure.LabelText = "/";
            this.Unud_MinBloodPressure.Location = new System.Drawing.Point(129, 38);
            this.Unud_MinBloodPressure.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Unud_MinBloodPressure.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_MinBloodPressure.Name = "Unud_MinBloodPressure";
            this.Unud_MinBloodPressure.Size = new System.Drawing.Size(53, 21);
            this.Unud_MinBloodPressure.TabIndex = 29;
            this.Unud_MinBloodPressure.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Unud_BloodOxygenSaturation
            // 
            this.Unud_BloodOxygenSaturation.DecimalPlaces = 0;
            this.Unud_BloodOxygenSaturation.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Unud_BloodOxygenSaturation.LabelText = "血氧饱和度(%)";
            this.Unud_BloodOxygenSaturation.Location = new System.Drawing.Point(672, 10);
            this.Unud_BloodOxygenSaturation.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.Unud_BloodOxygenSaturation.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_BloodOxygenSaturation.Name = "Unud_BloodOxygenSaturation";
            this.Unud_BloodOxygenSaturation.Size = new System.Drawing.Size(126, 21);
            this.Unud_BloodOxygenSaturation.TabIndex = 30;
            this.Unud_BloodOxygenSaturation.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Utxt_BloodGlucose
            // 
            this.Utxt_BloodGlucose.LabelText = "血糖(mmol/L)";
            this.Utxt_BloodGlucose.Location = new System.Drawing.Point(32, 278);
            this.Utxt_BloodGlucose.Multiline = false;
            this.Utxt_BloodGlucose.Name = "Utxt_BloodGlucose";
            this.Utxt_BloodGlucose.Size = new System.Drawing.Size(122, 21);
            this.Utxt_BloodGlucose.TabIndex = 72;
            this.Utxt_BloodGlucose.TextBoxText = "";
            // 
            // Ucmb_Mind
            // 
            this.Ucmb_Mind.ComboBoxText = "";
            this.Ucmb_Mind.LabelText = "意识";
            this.Ucmb_Mind.Location = new System.Drawing.Point(426, 40);
            this.Ucmb_Mind.Name = "Ucmb_Mind";
            this.Ucmb_Mind.Size = new System.Drawing.Size(86, 21);
            this.Ucmb_Mind.TabIndex = 31;
            // 
            // Ucmb_Oxygen
            // 
            this.Ucmb_Oxygen.ComboBoxText = "";
            this.Ucmb_Oxygen.LabelText = "吸氧方式";
            this.Ucmb_Oxygen.Location = new System.Drawing.Point(814, 64);
            this.Ucmb_Oxygen.Name = "Ucmb_Oxygen";
            this.Ucmb_Oxygen.Size = new System.Drawing.Size(131, 21);
            this.Ucmb_Oxygen.TabIndex = 32;
            // 
            // Utxt_Oxygen
            // 
            this.Utxt_Oxygen.LabelText = "吸氧方式";
            this.Utxt_Oxygen.Location = new System.Drawing.Point(814, 91);
            this.Utxt_Oxygen.Multiline = false;
            this.Utxt_Oxygen.Name = "Utxt_Oxygen";
            this.Utxt_Oxygen.Size = new System.Drawing.Size(120, 21);
            this.Utxt_Oxygen.TabIndex = 47;
            this.Utxt_Oxygen.TextBoxText = "";
            // 
            // Ucmb_PeeCatheter
            // 
            this.Ucmb_PeeCatheter.ComboBoxText = "";
            this.Ucmb_PeeCatheter.LabelText = "尿导管";
            this.Ucmb_PeeCatheter.Location = new System.Drawing.Point(823, 37);
            this.Ucmb_PeeCatheter.Name = "Ucmb_PeeCatheter";
            this.Ucmb_PeeCatheter.Size = new System.Drawing.Size(105, 21);
            this.Ucmb_PeeCatheter.TabIndex = 43;
            // 
            // UTcmb_ManagerNurseOther
            // 
            this.UTcmb_ManagerNurseOther.ComboBoxText = "";
            this.UTcmb_ManagerNurseOther.LabelText = "管路护理名称";
            this.UTcmb_ManagerNurseOther.Location = new System.Drawing.Point(718, 115);
            this.UTcmb_ManagerNurseOther.Name = "UTcmb_ManagerNurseOther";
            this.UTcmb_ManagerNurseOther.Size = new System.Drawing.Size(227, 24);
            this.UTcmb_ManagerNurseOther.TabIndex = 46;
            this.UTcmb_ManagerNurseOther.TitleText = "";
            // 
            // Utxt_PupilSizeLeft
            // 
            this.Utxt_PupilSizeLeft.LabelText = "瞳孔大小 左(mm)";
            this.Utxt_PupilSizeLeft.Location = new System.Drawing.Point(243, 118);
            this.Utxt_PupilSizeLeft.Multiline = false;
            this.Utxt_PupilSizeLeft.Name = "Utxt_PupilSizeLeft";
            this.Utxt_PupilSizeLeft.Size = new System.Drawing.Size(143, 21);
            this.Utxt_PupilSizeLeft.TabIndex = 48;
            this.Utxt_PupilSizeLeft.TextBoxText = "";
            // 
            // Utxt_PupilSizeRight
            // 
            this.Utxt_PupilSizeRight.LabelText = "右(mm)";
            this.Utxt_PupilSizeRight.Location = new System.Drawing.Point(402, 118);
            this.Utxt_PupilSizeRight.Multiline = false;
            this.Utxt_PupilSizeRight.Name = "Utxt_PupilSizeRight";
            this.Utxt_PupilSizeRight.Size = new System.Drawing.Size(90, 21);
            this.Utxt_PupilSizeRight.TabIndex = 81;
            this.Utxt_PupilSizeRight.TextBoxText = "";
            // 
            // Ucmb_PupilReflexLeft
            // 
            this.Ucmb_PupilReflexLeft.ComboBoxText = "";
            this.Ucmb_PupilReflexLeft.LabelText = "对光放射 左";
            this.Ucmb_PupilReflexLeft.Location = new System.Drawing.Point(515, 115);
            this.Ucmb_PupilReflexLeft.Name = "Ucmb_PupilReflexLeft";
            this.Ucmb_PupilReflexLeft.Size = new System.Drawing.Size(118, 21);
            this.Ucmb_PupilReflexLeft.TabIndex = 49;
            // 
            // Ucmb_PupilReflexRight
            // 
            this.Ucmb_PupilReflexRight.ComboBoxText = "";
            this.Ucmb_PupilReflexRight.LabelText = "右";
            this.Ucmb_PupilReflexRight.Location = new System.Drawing.Point(644, 115);
            this.Ucmb_PupilReflexRight.Name = "Ucmb_PupilReflexRight";
            this.Ucmb_PupilReflexRight.Size = new System.Drawing.Size(68, 21);
            this.Ucmb_PupilReflexRight.TabIndex = 50;
            // 
            // Utxt_BreathingStyle
            // 
            this.Utxt_BreathingStyle.LabelText = "呼吸模式";
            this.Utxt_BreathingStyle.Location = new System.Drawing.Point(308, 251);
            this.Utxt_BreathingStyle.Multiline = false;
            this.Utxt_BreathingStyle.Name = "Utxt_BreathingStyle";
            this.Utxt_BreathingStyle.Size = new System.Drawing.Size(120, 21);
            this.Utxt_BreathingStyle.TabIndex = 74;
            this.Utxt_BreathingStyle.TextBoxText = "";
            // 
            // Utxt_Fio2
            // 
            this.Utxt_Fio2.LabelText = "FiO₂(%)";
            this.Utxt_Fio2.Location = new System.Drawing.Point(440, 251);
            this.Utxt_Fio2.Multiline = false;
            this.Utxt_Fio2.Name = "Utxt_Fio2";
            this.Utxt_Fio2.Size = new System.Drawing.Size(95, 21);
            this.Utxt_Fio2.TabIndex = 75;
            this.Utxt_Fio2.TextBoxText = "";
            // 
            // Utxt_PEEP
            // 
            this.Utxt_PEEP.LabelText = "PEEP(cmH₂O)";
            this.Utxt_PEEP.Location = new System.Drawing.Point(541, 251);
            this.Utxt_PEEP.Multiline = false;
            this.Utxt_PEEP.Name = "Utxt_PEEP";
            this.Utxt_PEEP.Size = new System.Drawing.Size(125, 21);
            this.Utxt_PEEP.TabIndex = 76;
            this.Utxt_PEEP.TextBoxText = "";
            // 
            // Utxt_TracheaCannula
            // 
            this.Utxt_TracheaCannula.LabelText = "气管插管(cm)";
            this.Utxt_TracheaCannula.Location = new System.Drawing.Point(668, 248);
            this.Utxt_TracheaCannula.Multiline = false;
            this.Utxt_TracheaCannula.Name = "Utxt_TracheaCannula";
            this.Utxt_TracheaCannula.Size = new System.Drawing.Size(119, 21);
            this.Utxt_TracheaCannula.TabIndex = 77;
            this.Utxt_TracheaCannula.TextBoxText = "";
            // 
            // Utxt_OutColorSize
            // 
            this.Utxt_OutColorSize.LabelText = "颜色形状";
            this.Utxt_OutColorSize.Location = new System.Drawing.Point(216, 91);
            this.Utxt_OutColorSize.Multiline = false;
            this.Utxt_OutColorSize.Name = "Utxt_OutColorSize";
            this.Utxt_OutColorSize.Size = new System.Drawing.Size(136, 21);
            this.Utxt_OutColorSize.TabIndex = 39;
            this.Utxt_OutColorSize.TextBoxText = "";
            // 
            // Ucmb_TurnOver
            // 
            this.Ucmb_TurnOver.ComboBoxText = "";
            this.Ucmb_TurnOver.LabelText = "翻身拍背";
            this.Ucmb_TurnOver.Location = new System.Drawing.Point(13, 118);
            this.Ucmb_TurnOver.Name = "Ucmb_TurnOver";
            this.Ucmb_TurnOver.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_TurnOver.TabIndex = 51;
            // 
            // Ucmb_Position
            // 
            this.Ucmb_Position.ComboBoxText = "";
            this.Ucmb_Position.LabelText = "体位";
            this.Ucmb_Position.Location = new System.Drawing.Point(139, 118);
            this.Ucmb_Position.Name = "Ucmb_Position";
            this.Ucmb_Position.Size = new System.Drawing.Size(81, 21);
            this.Ucmb_Position.TabIndex = 52;
            // 
            // Utxt_StomachTube
            // 
            this.Utxt_StomachTube.LabelText = "胃管(cm)";
            this.Utxt_StomachTube.Location = new System.Drawing.Point(180, 251);
            this.Utxt_StomachTube.Multiline = false;
            this.Utxt_StomachTube.Name = "Utxt_StomachTube";
            this.Utxt_StomachTube.Size = new System.Drawing.Size(117, 21);
            this.Utxt_StomachTube.TabIndex = 73;
            this.Utxt_StomachTube.TextBoxText = "";
            // 
            // Ucmb_OpCut1
            // 
            this.Ucmb_OpCut1.ComboBoxText = "";
            this.Ucmb_OpCut1.LabelText = "敷料干燥";
            this.Ucmb_OpCut1.Location = new System.Drawing.Point(21, 187);
            this.Ucmb_OpCut1.Name = "Ucmb_OpCut1";
            this.Ucmb_OpCut1.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_OpCut1.TabIndex = 56;
            // 
            // Ucmb_OpCut2
            // 
            this.Ucmb_OpCut2.ComboBoxText = "";
            this.Ucmb_OpCut2.LabelText = "疼痛";
            this.Ucmb_OpCut2.Location = new System.Drawing.Point(141, 187);
            this.Ucmb_OpCut2.Name = "Ucmb_OpCut2";
            this.Ucmb_OpCut2.Size = new System.Drawing.Size(77, 21);
            this.Ucmb_OpCut2.TabIndex = 57;
            // 
            // Ucmb_Diet
            // 
            this.Ucmb_Diet.ComboBoxText = "";
            this.Ucmb_Diet.LabelText = "饮食护理";
            this.Ucmb_Diet.Location = new System.Drawing.Point(227, 187);
            this.Ucmb_Diet.Name = "Ucmb_Diet";
            this.Ucmb_Diet.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_Diet.TabIndex = 58;
            // 
            // Ucmb_EcgMonitor
            // 
            this.Ucmb_EcgMonitor.ComboBoxText = "";
            this.Ucmb_EcgMonitor.LabelText = "心电监护";
            this.Ucmb_EcgMonitor.Location = new System.Drawing.Point(338, 187);
            this.Ucmb_EcgMonitor.Name = "Ucmb_EcgMonitor";
            this.Ucmb_EcgMonitor.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_EcgMonitor.TabIndex = 59;
            // 
            // Ucmb_Position1
            // 
            this.Ucmb_Position1.ComboBoxText = "";
            this.Ucmb_Position1.LabelText = "去枕平卧";
            this.Ucmb_Position1.Location = new System.Drawing.Point(448, 187);
            this.Ucmb_Position1.Name = "Ucmb_Position1";
            this.Ucmb_Position1.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_Position1.TabIndex = 60;
            // 
            // Ucmb_Position2
            // 
            this.Ucmb_Position2.ComboBoxText = "";
            this.Ucmb_Position2.LabelText = "舒适卧位";
            this.Ucmb_Position2.Location = new System.Drawing.Point(569, 187);
            this.Ucmb_Position2.Name = "Ucmb_Position2";
            this.Ucmb_Position2.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_Position2.TabIndex = 61;
            // 
            // Ucmb_CuntBleed
            // 
            this.Ucmb_CuntBleed.ComboBoxText = "";
            this.Ucmb_CuntBleed.LabelText = "阴道出血";
            this.Ucmb_CuntBleed.Location = new System.Drawing.Point(681, 187);
            this.Ucmb_CuntBleed.Name = "Ucmb_CuntBleed";
            this.Ucmb_CuntBleed.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_CuntBleed.TabIndex = 62;
            // 
            // Ucmb_Vein
            // 
            this.Ucmb_Vein.ComboBoxText = "";
            this.Ucmb_Vein.LabelText = "深静脉";
            this.Ucmb_Vein.Location = new System.Drawing.Point(794, 187);
            this.Ucmb_Vein.Name = "Ucmb_Vein";
            this.Ucmb_Vein.Size = new System.Drawing.Size(96, 21);
            this.Ucmb_Vein.TabIndex = 63;
            // 
            // Utxt_Vein
            // 
            this.Utxt_Vein.LabelText = "深静脉(cm)";
            this.Utxt_Vein.Location = new System.Drawing.Point(803, 248);
            this.Utxt_Vein.Multiline = false;
            this.Utxt_Vein.Name = "Utxt_Vein";
            this.Utxt_Vein.Size = new System.Drawing.Size(112, 21);
            this.Utxt_Vein.TabIndex = 78;
            this.Utxt_Vein.TextBoxText = "";
            // 
            // Unud_OxygenIntake
            // 
            this.Unud_OxygenIntake.DecimalPlaces = 1;
            this.Unud_OxygenIntake.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Unud_OxygenIntake.LabelText = "吸氧量(L/min)";
            this.Unud_OxygenIntake.Location = new System.Drawing.Point(218, 37);
            this.Unud_OxygenIntake.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.Unud_OxygenIntake.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Unud_OxygenIntake.Name = "Unud_OxygenIntake";
            this.Unud_OxygenIntake.Size = new System.Drawing.Size(135, 21);
            this.Unud_OxygenIntake.TabIndex = 33;
            this.Unud_OxygenIntake.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Ucmb_Skin
            // 
            this.Ucmb_Skin.ComboBoxText = "";
            this.Ucmb_Skin.LabelText = "皮肤情况";
            this.Ucmb_Skin.Location = new System.Drawing.Point(541, 38);
            this.Ucmb_Skin.Name = "Ucmb_Skin";
            this.Ucmb_Skin.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_Skin.TabIndex = 32;
            // 
            // Utxt_CVP
            // 
            this.Utxt_CVP.LabelText = "CVP(cmH₂O)";
            this.Utxt_CVP.Location = new System.Drawing.Point(180, 278);
            this.Utxt_CVP.Multiline = false;
            this.Utxt_CVP.Name = "Utxt_CVP";
            this.Utxt_CVP.Size = new System.Drawing.Size(121, 21);
            this.Utxt_CVP.TabIndex = 80;
            this.Utxt_CVP.TextBoxText = "";
            // 
            // Ucmb_ManagerNurse
            // 
            this.Ucmb_ManagerNurse.ComboBoxText = "";
            this.Ucmb_ManagerNurse.LabelText = "管路管理";
            this.Ucmb_ManagerNurse.Location = new System.Drawing.Point(693, 37);
            this.Ucmb_ManagerNurse.Name = "Ucmb_ManagerNurse";
            this.Ucmb_ManagerNurse.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_ManagerNurse.TabIndex = 33;
            // 
            // Ucmb_NursMeasure
            // 
            this.Ucmb_NursMeasure.ComboBoxText = "";
            this.Ucmb_NursMeasure.LabelText = "护理措施";
            this.Ucmb_NursMeasure.Location = new System.Drawing.Point(327, 278);
            this.Ucmb_NursMeasure.Name = "Ucmb_NursMeasure";
            this.Ucmb_NursMeasure.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_NursMeasure.TabIndex = 88;
            // 
            // Ucmb_Vesica
            // 
            this.Ucmb_Vesica.ComboBoxText = "";
            this.Ucmb_Vesica.LabelText = "膀胱冲洗";
            this.Ucmb_Vesica.Location = new System.Drawing.Point(14, 210);
            this.Ucmb_Vesica.Name = "Ucmb_Vesica";
            this.Ucmb_Vesica.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_Vesica.TabIndex = 64;
            // 
            // Ucmb_AirOut
            // 
            this.Ucmb_AirOut.ComboBoxText = "";
            this.Ucmb_AirOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Ucmb_AirOut.LabelText = "服排气汤";
            this.Ucmb_AirOut.Location = new System.Drawing.Point(129, 210);
            this.Ucmb_AirOut.Name = "Ucmb_AirOut";
            this.Ucmb_AirOut.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_AirOut.TabIndex = 65;
            // 
            // Ucmb_OpAirOut
            // 
            this.Ucmb_OpAirOut.ComboBoxText = "";
            this.Ucmb_OpAirOut.LabelText = "术后排气";
            this.Ucmb_OpAirOut.Location = new System.Drawing.Point(253, 210);
            this.Ucmb_OpAirOut.Name = "Ucmb_OpAirOut";
            this.Ucmb_OpAirOut.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_OpAirOut.TabIndex = 66;
            // 
            // Ucmb_OpPee
            // 
            this.Ucmb_OpPee.ComboBoxText = "";
            this.Ucmb_OpPee.LabelText = "术后排尿";
            this.Ucmb_OpPee.Location = new System.Drawing.Point(362, 210);
            this.Ucmb_OpPee.Name = "Ucmb_OpPee";
            this.Ucmb_OpPee.Size = new System.Drawing.Size(107, 21);
            this.Ucmb_OpPee.TabIndex = 67;
            // 
            // Utxt_DrainName
            // 
            this.Utxt_DrainName.LabelText = "引流管名称";
            this.Utxt_DrainName.Location = new System.Drawing.Point(490, 210);
            this.Utxt_DrainName.Multiline = false;
            this.Utxt_DrainName.Name = "Utxt_DrainName";
            this.Utxt_DrainName.Size = new System.Drawing.Size(152, 21);
            this.Utxt_DrainName.TabIndex = 68;
            this.Utxt_DrainName.TextBoxText = "";
            // 
            // Utxt_DrainNature
            // 
            this.Utxt_DrainNature.LabelText = "性质";
            this.Utxt_DrainNature.Location = new System.Drawing.Point(648, 210);
            this.Utxt_DrainNature.Multiline = false;
            this.Utxt_DrainNature.Name = "Utxt_DrainNature";
            this.Utxt_DrainNature.Size = new System.Drawing.Size(90, 21);
            this.Utxt_DrainNature.TabIndex = 69;
            this.Utxt_DrainNature.TextBoxText = "";
            // 
            // Utxt_DrainIntake
            // 
            this.Utxt_DrainIntake.LabelText = "量(ml)";
            this.Utxt_DrainIntake.Location = new System.Drawing.Point(745, 210);
            this.Utxt_DrainIntake.Multiline = false;
            this.Utxt_DrainIntake.Name = "Utxt_DrainIntake";
            this.Utxt_DrainIntake.Size = new System.Drawing.Size(109, 21);
            this.Utxt_DrainIntake.TabIndex = 70;
            this.Utxt_DrainIntake.TextBoxText = "";
            // 
            // Ucmb_DrainPath
            // 
            this.Ucmb_DrainPath.ComboBoxText = "";
            this.Ucmb_DrainPath.LabelText = "通畅";
            this.Ucmb_DrainPath.Location = new System.Drawing.Point(860, 210);
            this.Ucmb_DrainPath.Name = "Ucmb_DrainPath";
            this.Ucmb_DrainPath.Size = new System.Drawing.Size(85, 21);
            this.Ucmb_DrainPath.TabIndex = 71;
            // 
            // UTtxt_UserDefind1
            // 
            this.UTtxt_UserDefind1.LabelText = "自定义名称";
            this.UTtxt_UserDefind1.Location = new System.Drawing.Point(6, 145);
            this.UTtxt_UserDefind1.Name = "UTtxt_UserDefind1";
            this.UTtxt_UserDefind1.Size = new System.Drawing.Size(224, 25);
            this.UTtxt_UserDefind1.TabIndex = 53;
            this.UTtxt_UserDefind1.TextBoxText = "";
            this.UTtxt_UserDefind1.TitleTextBoxText = "";
            // 
            // UTtxt_UserDefind2
            // 
            this.UTtxt_UserDefind2.LabelText = "自定义名称";
            this.UTtxt_UserDefind2.Location = new System.Drawing.Point(246, 145);
            this.UTtxt_UserDefind2.Name = "UTtxt_UserDefind2";
            this.UTtxt_UserDefind2.Size = new System.Drawing.Size(224, 25);
            this.UTtxt_UserDefind2.TabIndex = 54;
            this.UTtxt_UserDefind2.TextBoxText = "";
            this.UTtxt_UserDefind2.TitleTextBoxText = "";
            // 
            // UTtxt_UserDefind3
            // 
            this.UTtxt_UserDefind3.LabelText = "自定义名称";
            this.UTtxt_UserDefind3.Location = new System.Drawing.Point(472, 145);
            this.UTtxt_UserDefind3.Name = "UTtxt_UserDefind3";
            this.UTtxt_UserDefind3.Size = new System.Drawing.Size(224, 25);
            this.UTtxt_UserDefind3.TabIndex = 55;
            this.UTtxt_UserDefind3.TextBoxText = "";
            this.UTtxt_UserDefind3.TitleTextBoxText = "";
            // 
            // Utxt_PressureSore
            // 
            this.Utxt_PressureSore.LabelText = "压疮坠床评分";
            this.Utxt_PressureSore.Location = new System.Drawing.Point(27, 251);
            this.Utxt_PressureSore.Multiline = false;
            this.Utxt_PressureSore.Name = "Utxt_PressureSore";
            this.Utxt_PressureSore.Size = new System.Drawing.Size(147, 21);
            this.Utxt_PressureSore.TabIndex = 79;
            this.Utxt_PressureSore.TextBoxText = "";
            // 
            // Dgv_Intake
            // 
            this.Dgv_Intake.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Dgv_Intake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_Intake.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Path,
            this.IntakeName,
            this.IntakeValue,
            this.IntakePath});
            this.Dgv_Intake.Location = new System.Drawing.Point(17, 305);
            this.Dgv_Intake.Name = "Dgv_Intake";
            this.Dgv_Intake.RowHeadersWidth = 15;
            this.Dgv_Intake.RowTemplate.Height = 23;
            this.Dgv_Intake.Size = new System.Drawing.Size(329, 85);
            this.Dgv_Intake.TabIndex = 83;
            this.Dgv_Intake.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_Intake_EditingControlShowing);
            // 
            // Path
            // 
            this.Path.HeaderText = "路";
            this.Path.Name = "Path";
            this.Path.Width = 20;
            // 
            // IntakeName
            // 
            this.IntakeName.HeaderText = "入量名称";
            this.IntakeName.Name = "IntakeName";
            this.IntakeName.Width = 150;
            // 
            // IntakeValue
            // 
            this.IntakeValue.HeaderText = "入量";
            this.IntakeValue.Name = "IntakeValue";
            this.IntakeValue.Width = 60;
            // 
            // IntakePath
            // 
            this.IntakePath.HeaderText = "入量途径";
            this.IntakePath.Name = "IntakePath";
            this.IntakePath.Width = 80;
            // 
            // Dgv_Out
            // 
            this.Dgv_Out.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Dgv_Out.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_Out.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OutName,
            this.OutValue,
            this.OutColor});
            this.Dgv_Out.Location = new System.Drawing.Point(347, 305);
            this.Dgv_Out.Name = "Dgv_Out";
            this.Dgv_Out.RowHeadersWidth = 15;
            this.Dgv_Out.RowTemplate.Height = 23;
            this.Dgv_Out.Size = new System.Drawing.Size(228, 86);
            this.Dgv_Out.TabIndex = 84;
            this.Dgv_Out.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_Out_EditingControlShowing);
            // 
            // OutName
            // 
            this.OutName.HeaderText = "出量名称";
            this.OutName.Name = "OutName";
            this.OutName.Width = 150;
            // 
            // OutValue
            // 
            this.OutValue.HeaderText = "出量";
            this.OutValue.Name = "OutValue";
            this.OutValue.Width = 60;
            // 
            // OutColor
            // 
            this.OutColor.HeaderText = "颜色形状";
            this.OutColor.Name = "OutColor";
            this.OutColor.Visible = false;
            this.OutColor.Width = 80;
            // 
            // Utxt_Measure
            // 
            this.Utxt_Measure.LabelText = "病情与措施";
            this.Utxt_Measure.Location = new System.Drawing.Point(361, 91);
            this.Utxt_Measure.Multiline = false;
            this.Utxt_Measure.Name = "Utxt_Measure";
            this.Utxt_Measure.Size = new System.Drawing.Size(437, 21);
            this.Utxt_Measure.TabIndex = 86;
            this.Utxt_Measure.TextBoxText = "";
            this.Utxt_Measure.UcTxtKeyDown += new System.Windows.Forms.KeyEventHandler(this.Utxt_Measure_UcTxtKeyDown);
            // 
            // Umtxt_Measure
            // 
            this.Umtxt_Measure.LabelText = "病情与措施";
            this.Umtxt_Measure.Location = new System.Drawing.Point(578, 305);
            this.Umtxt_Measure.Name = "Umtxt_Measure";
            this.Umtxt_Measure.Size = new System.Drawing.Size(358, 85);
            this.Umtxt_Measure.TabIndex = 85;
            this.Umtxt_Measure.TextBoxText = "";
            this.Umtxt_Measure.UcTxtKeyDown += new System.Windows.Forms.KeyEventHandler(this.Utxt_Measure_UcTxtKeyDown);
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
            this.pnl_BRXX.Size = new System.Drawing.Size(966, 34);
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
            this.pnl_BRXX.TabIndex = 5;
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
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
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
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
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
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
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
            this.labelX4.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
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
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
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
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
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
            this.btnUpdate,
            this.btnDelete,
            this.btnSave,
            this.btnCancle,
            this.btnPrint,
            this.btnDaysOutVolume,
            this.btnDrugImport,
            this.btnAnimalHeatImport,
            this.btnSegmentImport});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(966, 40);
            this.tsMain.TabIndex = 4;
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
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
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
            this.btnCancle.Text = "取消(&C)";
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
            // btnDaysOutVolume
            // 
            this.btnDaysOutVolume.Image = ((System.Drawing.Image)(resources.GetObject("btnDaysOutVolume.Image")));
            this.btnDaysOutVolume.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDaysOutVolume.Name = "btnDaysOutVolume";
            this.btnDaysOutVolume.Size = new System.Drawing.Size(72, 37);
            this.btnDaysOutVolume.Text = "出入量统计";
            this.btnDaysOutVolume.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDaysOutVolume.Click += new System.EventHandler(this.btnDaysOutVolume_Click);
            // 
            // btnDrugImport
            // 
            this.btnDrugImport.Image = ((System.Drawing.Image)(resources.GetObject("btnDrugImport.Image")));
            this.btnDrugImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDrugImport.Name = "btnDrugImport";
            this.btnDrugImport.Size = new System.Drawing.Size(36, 37);
            this.btnDrugImport.Text = "药品";
            this.btnDrugImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDrugImport.Click += new System.EventHandler(this.btnDrugImport_Click);
            // 
            // btnAnimalHeatImport
            // 
            this.btnAnimalHeatImport.Image = ((System.Drawing.Image)(resources.GetObject("btnAnimalHeatImport.Image")));
            this.btnAnimalHeatImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAnimalHeatImport.Name = "btnAnimalHeatImport";
            this.btnAnimalHeatImport.Size = new System.Drawing.Size(48, 37);
            this.btnAnimalHeatImport.Text = "体温单";
            this.btnAnimalHeatImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAnimalHeatImport.Click += new System.EventHandler(this.btnAnimalHeatImport_Click);
            // 
            // btnSegmentImport
            // 
            this.btnSegmentImport.Image = ((System.Drawing.Image)(resources.GetObject("btnSegmentImport.Image")));
            this.btnSegmentImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSegmentImport.Name = "btnSegmentImport";
            this.btnSegmentImport.Size = new System.Drawing.Size(60, 37);
            this.btnSegmentImport.Text = "文本片段";
            this.btnSegmentImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSegmentImport.Click += new System.EventHandler(this.btnSegmentImport_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbNote);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 585);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(966, 20);
            this.panel1.TabIndex = 17;
            // 
            // lbNote
            // 
            this.lbNote.AutoSize = true;
            this.lbNote.ForeColor = System.Drawing.Color.Blue;
            this.lbNote.Location = new System.Drawing.Point(3, 3);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(167, 12);
            this.lbNote.TabIndex = 15;
            this.lbNote.Text = "备注：1.血压格式：高压/低压";
            // 
            // dgvAnimalHeat
            // 
            this.dgvAnimalHeat.AllowUserToAddRows = false;
            this.dgvAnimalHeat.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAnimalHeat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAnimalHeat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnimalHeat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmTime,
            this.clmMind,
            this.clmTemperature,
            this.clmPulse,
            this.clmHeartRate,
            this.clmBreathing,
            this.clmPupil,
            this.clmBlood,
            this.clmBloodOxygenSaturation,
            this.clmBloodGlucose,
            this.clmOxygen,
            this.clmOxygenIntake,
            this.clmIntakeName,
            this.clmIntake,
            this.clmIntakePath,
            this.clmOutName,
            this.clmOut,
            this.clmOutColorSize,
            this.clmPressureSore,
            this.clmSkin,
            this.clmCVP,
            this.clmManagerNurse,
            this.clmPeeCatheter,
            this.clmManagerNurseOther,
            this.clmPupilSizeLeft,
            this.clmPupilSizeRight,
            this.clmPupilReflexLeft,
            this.clmPupilReflexRight,
            this.clmBreathingStyle,
            this.clmFio2,
            this.clmPEEP,
            this.clmTracheaCannula,
            this.clmTurnOver,
            this.clmPosition,
            this.clmStomachTube,
            this.clmOpCut1,
            this.clmOpCut2,
            this.clmDiet,
            this.clmEcgMonitor,
            this.clmPosition1,
            this.clmPosition2,
            this.clmCuntBleed,
            this.clmVein,
            this.clmVesica,
            this.clmAirOut,
            this.clmOpAirOut,
            this.clmOpPee,
            this.clmDrainName,
            this.clmDrainNature,
            this.clmDrainIntake,
            this.clmDrainPath,
            this.clmUserDefind1,
            this.clmUserDefind2,
            this.clmUserDefind3,
            this.clmMeasure,
            this.clmUserName,
            this.clmUser,
            this.clmInputTime});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAnimalHeat.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAnimalHeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAnimalHeat.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvAnimalHeat.Location = new System.Drawing.Point(0, 502);
            this.dgvAnimalHeat.Name = "dgvAnimalHeat";
            this.dgvAnimalHeat.ReadOnly = true;
            this.dgvAnimalHeat.RowHeadersWidth = 10;
            this.dgvAnimalHeat.RowTemplate.Height = 23;
            this.dgvAnimalHeat.Size = new System.Drawing.Size(966, 56);
            this.dgvAnimalHeat.TabIndex = 19;
            // 
            // pnl_SSXX
            // 
            this.pnl_SSXX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_SSXX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_SSXX.Controls.Add(this.btnSaveSsxx);
            this.pnl_SSXX.Controls.Add(this.txt_Ssmc);
            this.pnl_SSXX.Controls.Add(this.labelX9);
            this.pnl_SSXX.Controls.Add(this.txt_Mzfs);
            this.pnl_SSXX.Controls.Add(this.labelX8);
            this.pnl_SSXX.Controls.Add(this.txt_Fhbfsj);
            this.pnl_SSXX.Controls.Add(this.labelX7);
            this.pnl_SSXX.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnl_SSXX.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_SSXX.Location = new System.Drawing.Point(0, 74);
            this.pnl_SSXX.Name = "pnl_SSXX";
            this.pnl_SSXX.Size = new System.Drawing.Size(966, 34);
            this.pnl_SSXX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_SSXX.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_SSXX.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_SSXX.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_SSXX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_SSXX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_SSXX.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_SSXX.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_SSXX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_SSXX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_SSXX.Style.GradientAngle = 90;
            this.pnl_SSXX.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_SSXX.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_SSXX.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_SSXX.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_SSXX.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_SSXX.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_SSXX.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_SSXX.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_SSXX.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_SSXX.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_SSXX.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_SSXX.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_SSXX.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_SSXX.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_SSXX.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.pnl_SSXX.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_SSXX.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_SSXX.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_SSXX.TabIndex = 20;
            this.pnl_SSXX.Visible = false;
            // 
            // btnSaveSsxx
            // 
            this.btnSaveSsxx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveSsxx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnSaveSsxx.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveSsxx.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSaveSsxx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnSaveSsxx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSaveSsxx.Location = new System.Drawing.Point(779, 5);
            this.btnSaveSsxx.Name = "btnSaveSsxx";
            this.btnSaveSsxx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSaveSsxx.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnSaveSsxx.Size = new System.Drawing.Size(75, 23);
            this.btnSaveSsxx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSaveSsxx.TabIndex = 6;
            this.btnSaveSsxx.Text = "保存";
            this.btnSaveSsxx.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnSaveSsxx.Click += new System.EventHandler(this.btnSaveSsxx_Click);
            // 
            // txt_Ssmc
            // 
            this.txt_Ssmc.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txt_Ssmc.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txt_Ssmc.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Ssmc.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Ssmc.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Ssmc.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Ssmc.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.Class = "TextBoxBorder";
            this.txt_Ssmc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Ssmc.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Ssmc.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Ssmc.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Ssmc.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Ssmc.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txt_Ssmc.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txt_Ssmc.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Ssmc.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txt_Ssmc.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_Ssmc.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_Ssmc.Location = new System.Drawing.Point(596, 7);
            this.txt_Ssmc.Name = "txt_Ssmc";
            this.txt_Ssmc.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txt_Ssmc.Size = new System.Drawing.Size(156, 21);
            this.txt_Ssmc.TabIndex = 5;
            this.txt_Ssmc.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX9.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX9.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX9.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX9.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Top)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX9.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX9.Location = new System.Drawing.Point(531, 7);
            this.labelX9.Name = "labelX9";
            this.labelX9.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX9.Size = new System.Drawing.Size(75, 23);
            this.labelX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX9.TabIndex = 4;
            this.labelX9.Text = "手术名称：";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX9.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txt_Mzfs
            // 
            this.txt_Mzfs.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txt_Mzfs.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txt_Mzfs.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Mzfs.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Mzfs.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Mzfs.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Mzfs.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.Class = "TextBoxBorder";
            this.txt_Mzfs.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Mzfs.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Mzfs.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Mzfs.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Mzfs.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Mzfs.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txt_Mzfs.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txt_Mzfs.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Mzfs.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txt_Mzfs.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_Mzfs.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_Mzfs.Location = new System.Drawing.Point(362, 7);
            this.txt_Mzfs.Name = "txt_Mzfs";
            this.txt_Mzfs.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txt_Mzfs.Size = new System.Drawing.Size(100, 21);
            this.txt_Mzfs.TabIndex = 3;
            this.txt_Mzfs.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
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
            this.labelX8.Location = new System.Drawing.Point(300, 7);
            this.labelX8.Name = "labelX8";
            this.labelX8.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "麻醉方式：";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX8.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txt_Fhbfsj
            // 
            this.txt_Fhbfsj.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txt_Fhbfsj.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txt_Fhbfsj.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Fhbfsj.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Fhbfsj.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Fhbfsj.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txt_Fhbfsj.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.Class = "TextBoxBorder";
            this.txt_Fhbfsj.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_Fhbfsj.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Fhbfsj.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Fhbfsj.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Fhbfsj.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txt_Fhbfsj.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txt_Fhbfsj.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txt_Fhbfsj.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txt_Fhbfsj.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txt_Fhbfsj.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_Fhbfsj.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txt_Fhbfsj.Location = new System.Drawing.Point(105, 7);
            this.txt_Fhbfsj.Name = "txt_Fhbfsj";
            this.txt_Fhbfsj.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.txt_Fhbfsj.Size = new System.Drawing.Size(151, 21);
            this.txt_Fhbfsj.TabIndex = 1;
            this.txt_Fhbfsj.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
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
            this.labelX7.Location = new System.Drawing.Point(21, 7);
            this.labelX7.Name = "labelX7";
            this.labelX7.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX7.Size = new System.Drawing.Size(107, 23);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "返回病房时间：";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX7.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX7.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // winFormPager1
            // 
            this.winFormPager1.AutoSize = true;
            this.winFormPager1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.winFormPager1.BackColor = System.Drawing.Color.Transparent;
            this.winFormPager1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("winFormPager1.BackgroundImage")));
            this.winFormPager1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.winFormPager1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.winFormPager1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.winFormPager1.Location = new System.Drawing.Point(0, 558);
            this.winFormPager1.Name = "winFormPager1";
            this.winFormPager1.RecordCount = 0;
            this.winFormPager1.Size = new System.Drawing.Size(966, 27);
            this.winFormPager1.TabIndex = 18;
            this.winFormPager1.PageIndexChanged += new Kenny.Controls.WinForm.WinFormPager.EventHandler(this.winFormPager1_PageIndexChanged);
            // 
            // clmTime
            // 
            this.clmTime.DataPropertyName = "JLRQSZ";
            this.clmTime.HeaderText = "日期时间";
            this.clmTime.Name = "clmTime";
            this.clmTime.ReadOnly = true;
            this.clmTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmTime.Width = 110;
            // 
            // clmMind
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmMind.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmMind.HeaderText = "神志";
            this.clmMind.Name = "clmMind";
            this.clmMind.ReadOnly = true;
            this.clmMind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmMind.Width = 60;
            // 
            // clmTemperature
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmTemperature.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmTemperature.HeaderText = "体温";
            this.clmTemperature.Name = "clmTemperature";
            this.clmTemperature.ReadOnly = true;
            this.clmTemperature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmTemperature.Width = 60;
            // 
            // clmPulse
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmPulse.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmPulse.HeaderText = "脉搏";
            this.clmPulse.Name = "clmPulse";
            this.clmPulse.ReadOnly = true;
            this.clmPulse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmPulse.Width = 60;
            // 
            // clmHeartRate
            // 
            this.clmHeartRate.HeaderText = "心率";
            this.clmHeartRate.Name = "clmHeartRate";
            this.clmHeartRate.ReadOnly = true;
            this.clmHeartRate.Width = 60;
            // 
            // clmBreathing
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmBreathing.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmBreathing.HeaderText = "呼吸";
            this.clmBreathing.Name = "clmBreathing";
            this.clmBreathing.ReadOnly = true;
            this.clmBreathing.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmBreathing.Width = 60;
            // 
            // clmPupil
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmPupil.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmPupil.HeaderText = "瞳孔";
            this.clmPupil.Name = "clmPupil";
            this.clmPupil.ReadOnly = true;
            this.clmPupil.Width = 60;
            // 
            // clmBlood
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmBlood.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmBlood.HeaderText = "血压";
            this.clmBlood.Name = "clmBlood";
            this.clmBlood.ReadOnly = true;
            this.clmBlood.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmBlood.Width = 80;
            // 
            // clmBloodOxygenSaturation
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmBloodOxygenSaturation.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmBloodOxygenSaturation.HeaderText = "血氧饱和度";
            this.clmBloodOxygenSaturation.Name = "clmBloodOxygenSaturation";
            this.clmBloodOxygenSaturation.ReadOnly = true;
            this.clmBloodOxygenSaturation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmBloodOxygenSaturation.Width = 80;
            // 
            // clmBloodGlucose
            // 
            this.clmBloodGlucose.HeaderText = "血糖";
            this.clmBloodGlucose.Name = "clmBloodGlucose";
            this.clmBloodGlucose.ReadOnly = true;
            this.clmBloodGlucose.Width = 60;
            // 
            // clmOxygen
            // 
            this.clmOxygen.HeaderText = "吸氧方式";
            this.clmOxygen.Name = "clmOxygen";
            this.clmOxygen.ReadOnly = true;
            this.clmOxygen.Width = 80;
            // 
            // clmOxygenIntake
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmOxygenIntake.DefaultCellStyle = dataGridViewCellStyle10;
            this.clmOxygenIntake.HeaderText = "吸氧量";
            this.clmOxygenIntake.Name = "clmOxygenIntake";
            this.clmOxygenIntake.ReadOnly = true;
            this.clmOxygenIntake.Width = 80;
            // 
            // clmIntakeName
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmIntakeName.DefaultCellStyle = dataGridViewCellStyle11;
            this.clmIntakeName.HeaderText = "入量名称";
            this.clmIntakeName.Name = "clmIntakeName";
            this.clmIntakeName.ReadOnly = true;
            this.clmIntakeName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmIntakeName.Width = 80;
            // 
            // clmIntake
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmIntake.DefaultCellStyle = dataGridViewCellStyle12;
            this.clmIntake.HeaderText = "入量";
            this.clmIntake.Name = "clmIntake";
            this.clmIntake.ReadOnly = true;
            this.clmIntake.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmIntake.Width = 80;
            // 
            // clmIntakePath
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmIntakePath.DefaultCellStyle = dataGridViewCellStyle13;
            this.clmIntakePath.HeaderText = "入量途径";
            this.clmIntakePath.Name = "clmIntakePath";
            this.clmIntakePath.ReadOnly = true;
            this.clmIntakePath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmIntakePath.Width = 80;
            // 
            // clmOutName
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmOutName.DefaultCellStyle = dataGridViewCellStyle14;
            this.clmOutName.HeaderText = "出量名称";
            this.clmOutName.Name = "clmOutName";
            this.clmOutName.ReadOnly = true;
            this.clmOutName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOutName.Width = 80;
            // 
            // clmOut
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmOut.DefaultCellStyle = dataGridViewCellStyle15;
            this.clmOut.HeaderText = "出量";
            this.clmOut.Name = "clmOut";
            this.clmOut.ReadOnly = true;
            this.clmOut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOut.Width = 80;
            // 
            // clmOutColorSize
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmOutColorSize.DefaultCellStyle = dataGridViewCellStyle16;
            this.clmOutColorSize.HeaderText = "颜色形状";
            this.clmOutColorSize.Name = "clmOutColorSize";
            this.clmOutColorSize.ReadOnly = true;
            this.clmOutColorSize.Width = 80;
            // 
            // clmPressureSore
            // 
            this.clmPressureSore.HeaderText = "压疮坠床评分";
            this.clmPressureSore.Name = "clmPressureSore";
            this.clmPressureSore.ReadOnly = true;
            this.clmPressureSore.Width = 80;
            // 
            // clmSkin
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmSkin.DefaultCellStyle = dataGridViewCellStyle17;
            this.clmSkin.HeaderText = "皮肤情况";
            this.clmSkin.Name = "clmSkin";
            this.clmSkin.ReadOnly = true;
            this.clmSkin.Width = 80;
            // 
            // clmCVP
            // 
            this.clmCVP.HeaderText = "CVP";
            this.clmCVP.Name = "clmCVP";
            this.clmCVP.ReadOnly = true;
            this.clmCVP.Width = 80;
            // 
            // clmManagerNurse
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmManagerNurse.DefaultCellStyle = dataGridViewCellStyle18;
            this.clmManagerNurse.HeaderText = "护理管理";
            this.clmManagerNurse.Name = "clmManagerNurse";
            this.clmManagerNurse.ReadOnly = true;
            this.clmManagerNurse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmManagerNurse.Width = 80;
            // 
            // clmPeeCatheter
            // 
            this.clmPeeCatheter.HeaderText = "尿导管";
            this.clmPeeCatheter.Name = "clmPeeCatheter";
            this.clmPeeCatheter.ReadOnly = true;
            this.clmPeeCatheter.Width = 80;
            // 
            // clmManagerNurseOther
            // 
            this.clmManagerNurseOther.HeaderText = "护理管理其它";
            this.clmManagerNurseOther.Name = "clmManagerNurseOther";
            this.clmManagerNurseOther.ReadOnly = true;
            // 
            // clmPupilSizeLeft
            // 
            this.clmPupilSizeLeft.HeaderText = "左瞳孔大小mm";
            this.clmPupilSizeLeft.Name = "clmPupilSizeLeft";
            this.clmPupilSizeLeft.ReadOnly = true;
            // 
            // clmPupilSizeRight
            // 
            this.clmPupilSizeRight.HeaderText = "右瞳孔大小mm";
            this.clmPupilSizeRight.Name = "clmPupilSizeRight";
            this.clmPupilSizeRight.ReadOnly = true;
            // 
            // clmPupilReflexLeft
            // 
            this.clmPupilReflexLeft.HeaderText = "对光放射左";
            this.clmPupilReflexLeft.Name = "clmPupilReflexLeft";
            this.clmPupilReflexLeft.ReadOnly = true;
            // 
            // clmPupilReflexRight
            // 
            this.clmPupilReflexRight.HeaderText = "对光放射右";
            this.clmPupilReflexRight.Name = "clmPupilReflexRight";
            this.clmPupilReflexRight.ReadOnly = true;
            // 
            // clmBreathingStyle
            // 
            this.clmBreathingStyle.HeaderText = "呼吸模式";
            this.clmBreathingStyle.Name = "clmBreathingStyle";
            this.clmBreathingStyle.ReadOnly = true;
            this.clmBreathingStyle.Width = 80;
            // 
            // clmFio2
            // 
            this.clmFio2.HeaderText = "Fio2";
            this.clmFio2.Name = "clmFio2";
            this.clmFio2.ReadOnly = true;
            this.clmFio2.Width = 80;
            // 
            // clmPEEP
            // 
            this.clmPEEP.HeaderText = "PEEP";
            this.clmPEEP.Name = "clmPEEP";
            this.clmPEEP.ReadOnly = true;
            // 
            // clmTracheaCannula
            // 
            this.clmTracheaCannula.HeaderText = "气管插管";
            this.clmTracheaCannula.Name = "clmTracheaCannula";
            this.clmTracheaCannula.ReadOnly = true;
            // 
            // clmTurnOver
            // 
            this.clmTurnOver.HeaderText = "翻身拍背";
            this.clmTurnOver.Name = "clmTurnOver";
            this.clmTurnOver.ReadOnly = true;
            // 
            // clmPosition
            // 
            this.clmPosition.HeaderText = "体位";
            this.clmPosition.Name = "clmPosition";
            this.clmPosition.ReadOnly = true;
            this.clmPosition.Width = 80;
            // 
            // clmStomachTube
            // 
            this.clmStomachTube.HeaderText = "胃管";
            this.clmStomachTube.Name = "clmStomachTube";
            this.clmStomachTube.ReadOnly = true;
            this.clmStomachTube.Width = 80;
            // 
            // clmOpCut1
            // 
            this.clmOpCut1.HeaderText = "敷料干燥";
            this.clmOpCut1.Name = "clmOpCut1";
            this.clmOpCut1.ReadOnly = true;
            // 
            // clmOpCut2
            // 
            this.clmOpCut2.HeaderText = "疼痛";
            this.clmOpCut2.Name = "clmOpCut2";
            this.clmOpCut2.ReadOnly = true;
            // 
            // clmDiet
            // 
            this.clmDiet.HeaderText = "饮食调护";
            this.clmDiet.Name = "clmDiet";
            this.clmDiet.ReadOnly = true;
            // 
            // clmEcgMonitor
            // 
            this.clmEcgMonitor.HeaderText = "心电监护";
            this.clmEcgMonitor.Name = "clmEcgMonitor";
            this.clmEcgMonitor.ReadOnly = true;
            // 
            // clmPosition1
            // 
            this.clmPosition1.HeaderText = "去枕平卧";
            this.clmPosition1.Name = "clmPosition1";
            this.clmPosition1.ReadOnly = true;
            // 
            // clmPosition2
            // 
            this.clmPosition2.HeaderText = "舒适卧位";
            this.clmPosition2.Name = "clmPosition2";
            this.clmPosition2.ReadOnly = true;
            // 
            // clmCuntBleed
            // 
            this.clmCuntBleed.HeaderText = "阴道出血";
            this.clmCuntBleed.Name = "clmCuntBleed";
            this.clmCuntBleed.ReadOnly = true;
            // 
            // clmVein
            // 
            this.clmVein.HeaderText = "深静脉";
            this.clmVein.Name = "clmVein";
            this.clmVein.ReadOnly = true;
            // 
            // clmVesica
            // 
            this.clmVesica.HeaderText = "膀胱冲洗";
            this.clmVesica.Name = "clmVesica";
            this.clmVesica.ReadOnly = true;
            // 
            // clmAirOut
            // 
            this.clmAirOut.HeaderText = "服排气汤";
            this.clmAirOut.Name = "clmAirOut";
            this.clmAirOut.ReadOnly = true;
            // 
            // clmOpAirOut
            // 
            this.clmOpAirOut.HeaderText = "术后排气";
            this.clmOpAirOut.Name = "clmOpAirOut";
            this.clmOpAirOut.ReadOnly = true;
            // 
            // clmOpPee
            // 
            this.clmOpPee.HeaderText = "术后排尿";
            this.clmOpPee.Name = "clmOpPee";
            this.clmOpPee.ReadOnly = true;
            // 
            // clmDrainName
            // 
            this.clmDrainName.HeaderText = "引流管名称";
            this.clmDrainName.Name = "clmDrainName";
            this.clmDrainName.ReadOnly = true;
            // 
            // clmDrainNature
            // 
            this.clmDrainNature.HeaderText = "性质";
            this.clmDrainNature.Name = "clmDrainNature";
            this.clmDrainNature.ReadOnly = true;
            // 
            // clmDrainIntake
            // 
            this.clmDrainIntake.HeaderText = "量 ml";
            this.clmDrainIntake.Name = "clmDrainIntake";
            this.clmDrainIntake.ReadOnly = true;
            // 
            // clmDrainPath
            // 
            this.clmDrainPath.HeaderText = "通畅";
            this.clmDrainPath.Name = "clmDrainPath";
            this.clmDrainPath.ReadOnly = true;
            // 
            // clmUserDefind1
            // 
            this.clmUserDefind1.HeaderText = "自定义1";
            this.clmUserDefind1.Name = "clmUserDefind1";
            this.clmUserDefind1.ReadOnly = true;
            // 
            // clmUserDefind2
            // 
            this.clmUserDefind2.HeaderText = "自定义2";
            this.clmUserDefind2.Name = "clmUserDefind2";
            this.clmUserDefind2.ReadOnly = true;
            // 
            // clmUserDefind3
            // 
            this.clmUserDefind3.HeaderText = "自定义3";
            this.clmUserDefind3.Name = "clmUserDefind3";
            this.clmUserDefind3.ReadOnly = true;
            // 
            // clmMeasure
            // 
            this.clmMeasure.HeaderText = "病情观察及措施";
            this.clmMeasure.Name = "clmMeasure";
            this.clmMeasure.ReadOnly = true;
            this.clmMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmMeasure.Width = 360;
            // 
            // clmUserName
            // 
            this.clmUserName.DataPropertyName = "LRRXM0";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmUserName.DefaultCellStyle = dataGridViewCellStyle19;
            this.clmUserName.HeaderText = "签名";
            this.clmUserName.Name = "clmUserName";
            this.clmUserName.ReadOnly = true;
            this.clmUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmUserName.Width = 80;
            // 
            // clmUser
            // 
            this.clmUser.DataPropertyName = "LRR000";
            this.clmUser.HeaderText = "LRR000";
            this.clmUser.Name = "clmUser";
            this.clmUser.ReadOnly = true;
            this.clmUser.Visible = false;
            // 
            // clmInputTime
            // 
            this.clmInputTime.DataPropertyName = "LRRQSJ";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmInputTime.DefaultCellStyle = dataGridViewCellStyle20;
            this.clmInputTime.HeaderText = "录入日期时间";
            this.clmInputTime.Name = "clmInputTime";
            this.clmInputTime.ReadOnly = true;
            this.clmInputTime.Width = 120;
            // 
            // CtrlClininalNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAnimalHeat);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pnl_SSXX);
            this.Controls.Add(this.pnl_BRXX);
            this.Controls.Add(this.winFormPager1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tsMain);
            this.Name = "CtrlClininalNursing";
            this.Size = new System.Drawing.Size(966, 605);
            this.pnlControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Intake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Out)).EndInit();
            this.pnl_BRXX.ResumeLayout(false);
            this.pnl_BRXX.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnimalHeat)).EndInit();
            this.pnl_SSXX.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.PanelEx pnlControl;
        private MyCtrl.UcDateTimeInput Udti_Time;
        private MyCtrl.UcNumericUpDown Unud_Temperature;
        private MyCtrl.UcNumericUpDown Unud_Pulse;
        private MyCtrl.UcNumericUpDown Unud_HeartRate;
        private MyCtrl.UcNumericUpDown Unud_Breathing;
        private MyCtrl.UcNumericUpDown Unud_Pupil;
        private MyCtrl.UcNumericUpDown Unud_MaxBloodPressure;
        private MyCtrl.UcNumericUpDown Unud_MinBloodPressure;
        private MyCtrl.UcNumericUpDown Unud_BloodOxygenSaturation;
        private MyCtrl.UcTextBox Utxt_BloodGlucose;
        private MyCtrl.UcComboBox Ucmb_Mind;
        private MyCtrl.UcComboBox Ucmb_Oxygen;
        private MyCtrl.UcTextBox Utxt_Oxygen;
        private MyCtrl.UcComboBox Ucmb_PeeCatheter;
        private MyCtrl.UcTitleComboBox UTcmb_ManagerNurseOther;
        private MyCtrl.UcTextBox Utxt_PupilSizeLeft;
        private MyCtrl.UcTextBox Utxt_PupilSizeRight;
        private MyCtrl.UcComboBox Ucmb_PupilReflexLeft;
        private MyCtrl.UcComboBox Ucmb_PupilReflexRight;
        private MyCtrl.UcTextBox Utxt_BreathingStyle;
        private MyCtrl.UcTextBox Utxt_Fio2;
        private MyCtrl.UcTextBox Utxt_PEEP;
        private MyCtrl.UcTextBox Utxt_TracheaCannula;
        private MyCtrl.UcTextBox Utxt_OutColorSize;
        private MyCtrl.UcComboBox Ucmb_TurnOver;
        private MyCtrl.UcComboBox Ucmb_Position;
        private MyCtrl.UcTextBox Utxt_StomachTube;
        private MyCtrl.UcComboBox Ucmb_OpCut1;
        private MyCtrl.UcComboBox Ucmb_OpCut2;
        private MyCtrl.UcComboBox Ucmb_Diet;
        private MyCtrl.UcComboBox Ucmb_EcgMonitor;
        private MyCtrl.UcComboBox Ucmb_Position1;
        private MyCtrl.UcComboBox Ucmb_Position2;
        private MyCtrl.UcComboBox Ucmb_CuntBleed;
        private MyCtrl.UcComboBox Ucmb_Vein;
        private MyCtrl.UcTextBox Utxt_Vein;
        private MyCtrl.UcNumericUpDown Unud_OxygenIntake;
        private MyCtrl.UcComboBox Ucmb_Skin;
        private MyCtrl.UcTextBox Utxt_CVP;
        private MyCtrl.UcComboBox Ucmb_ManagerNurse;
        private MyCtrl.UcComboBox Ucmb_NursMeasure;
        private MyCtrl.UcComboBox Ucmb_Vesica;
        private MyCtrl.UcComboBox Ucmb_AirOut;
        private MyCtrl.UcComboBox Ucmb_OpAirOut;
        private MyCtrl.UcComboBox Ucmb_OpPee;
        private MyCtrl.UcTextBox Utxt_DrainName;
        private MyCtrl.UcTextBox Utxt_DrainNature;
        private MyCtrl.UcTextBox Utxt_DrainIntake;
        private MyCtrl.UcComboBox Ucmb_DrainPath;
        private MyCtrl.UcTitleTextBox UTtxt_UserDefind1;
        private MyCtrl.UcTitleTextBox UTtxt_UserDefind2;
        private MyCtrl.UcTitleTextBox UTtxt_UserDefind3;
        private MyCtrl.UcTextBox Utxt_PressureSore;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Kenny.Controls.WinForm.WinFormPager winFormPager1;
        private System.Windows.Forms.TextBox txtInHospitalDay;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.TextBox txtBedNo;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvAnimalHeat;
        private System.Windows.Forms.ToolStripButton btnDaysOutVolume;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbNote;
        private System.Windows.Forms.ToolStripButton btnDrugImport;
        private System.Windows.Forms.ToolStripButton btnAnimalHeatImport;
        private System.Windows.Forms.ToolStripButton btnSegmentImport;
        private Medical.Control.DictionarySelector.SelectBox Sel_OutColor;
        private Medical.Control.DictionarySelector.SelectBox Sel_IntakePath;
        private Medical.Control.DictionarySelector.SelectBox Sel_OutName;
        private Medical.Control.DictionarySelector.SelectBox Sel_Bqzy;
        private DevComponents.DotNetBar.PanelEx pnl_SSXX;
        private DevComponents.DotNetBar.ButtonX btnSaveSsxx;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Ssmc;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Mzfs;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Fhbfsj;
        private DevComponents.DotNetBar.LabelX labelX7;
        protected System.Windows.Forms.DataGridView Dgv_Intake;
        protected System.Windows.Forms.DataGridView Dgv_Out;
        private System.Windows.Forms.DataGridViewTextBoxColumn Path;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntakeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntakeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn IntakePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutColor;
        private MyCtrl.UcTextBox Utxt_Measure;
        private MyCtrl.UcMTextBox Umtxt_Measure;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMind;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTemperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPulse;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHeartRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBreathing;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPupil;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBlood;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBloodOxygenSaturation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBloodGlucose;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOxygen;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOxygenIntake;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIntakeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIntake;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIntakePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOutName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOutColorSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPressureSore;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSkin;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCVP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmManagerNurse;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPeeCatheter;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmManagerNurseOther;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPupilSizeLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPupilSizeRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPupilReflexLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPupilReflexRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBreathingStyle;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFio2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPEEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTracheaCannula;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTurnOver;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmStomachTube;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOpCut1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOpCut2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDiet;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEcgMonitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPosition1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPosition2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCuntBleed;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVein;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVesica;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAirOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOpAirOut;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOpPee;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDrainName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDrainNature;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDrainIntake;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDrainPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUserDefind1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUserDefind2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUserDefind3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMeasure;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmInputTime;
    }
}
