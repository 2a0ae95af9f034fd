using System.Windows.Forms;
using UCAnimalHeat;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class UcPainEvaluationNursing : UserControl
    {
        /// <summary>
        /// Lays out a 797x1124 page of seven day columns, each 84 px wide, starting at x=126.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbSubTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCYRQSJ = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblRYRQSJ = new System.Windows.Forms.Label();
            this.lblBQ = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblKB = new System.Windows.Forms.Label();
            this.lblNL = new System.Windows.Forms.Label();
            this.lblXB = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblZYZD = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblZYH = new System.Windows.Forms.Label();
            this.lblXM = new System.Windows.Forms.Label();
            this.lblCH = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBZ = new System.Windows.Forms.Label();
            this.pnlTTPG = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlTTPG_bwxz = new System.Windows.Forms.Panel();
            this.lbl_TTPG_BWXZ_TITLE = new System.Windows.Forms.Label();
            this.lbl_TTPG_BWXZ_VALUE6 = new System.Windows.Forms.Label();
            this.lbl_TTPG_BWXZ_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_TTPG_BWXZ_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_TTPG_BWXZ_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_TTPG_BWXZ_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_TTPG_BWXZ_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_TTPG_BWXZ_VALUE7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlTTPG_RQBT = new System.Windows.Forms.Panel();
            this.pnInspect = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ctrlTimeSpan7 = new UCAnimalHeat.CtrlTimeSpan();
            this.ctrlTimeSpan6 = new UCAnimalHeat.CtrlTimeSpan();
            this.ctrlTimeSpan5 = new UCAnimalHeat.CtrlTimeSpan();
            this.ctrlTimeSpan4 = new UCAnimalHeat.CtrlTimeSpan();
            this.ctrlTimeSpan3 = new UCAnimalHeat.CtrlTimeSpan();
            this.ctrlTimeSpan2 = new UCAnimalHeat.CtrlTimeSpan();
            this.ctrlTimeSpan1 = new UCAnimalHeat.CtrlTimeSpan();
            this.lbRQ7 = new System.Windows.Forms.Label();
            this.lbZYRS7 = new System.Windows.Forms.Label();
            this.lbRQ6 = new System.Windows.Forms.Label();
            this.lbZYRS6 = new System.Windows.Forms.Label();
            this.lbRQ5 = new System.Windows.Forms.Label();
            this.lbZYRS5 = new System.Windows.Forms.Label();
            this.lbRQ4 = new System.Windows.Forms.Label();
            this.lbZYRS4 = new System.Windows.Forms.Label();
            this.lbRQ3 = new System.Windows.Forms.Label();
            this.lbZYRS3 = new System.Windows.Forms.Label();
            this.lbRQ2 = new System.Windows.Forms.Label();
            this.lbZYRS2 = new System.Windows.Forms.Label();
            this.lbZYRS1 = new System.Windows.Forms.Label();
            this.lbRQ1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.ctrlAnimalHeat2 = new UCAnimalHeat.CtrlAnimalHeat();
            this.pnlTTPG_JBX = new System.Windows.Forms.Panel();
            this.pnlZLSD = new System.Windows.Forms.Panel();
            this.label148 = new System.Windows.Forms.Label();
            this.pnlZLSD_content = new System.Windows.Forms.Panel();
            this.lbl_ZLSD_HL_VALUE6 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_HL_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_HL_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_HL_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_HL_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_HL_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_FL_VALUE6 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_FL_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_FL_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_FL_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_FL_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_FL_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_FL_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_ZLSD_HL_VALUE7 = new System.Windows.Forms.Label();
            this.pnlQM = new System.Windows.Forms.Panel();
            this.lbl_QM_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_QM_VALUE6 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.lbl_QM_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_QM_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_QM_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_QM_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_QM_VALUE1 = new System.Windows.Forms.Label();
            this.pnlZTYYF = new System.Windows.Forms.Panel();
            this.label139 = new System.Windows.Forms.Label();
            this.pnlZTYYF_content = new System.Windows.Forms.Panel();
            this.lbl_ZTYYF_FZY_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_FZY_VALUE6 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_FZY_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_FZY_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_FZY_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_FZY_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_FZY_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_LS_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_LS_VALUE6 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_LS_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_LS_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_LS_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_LS_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_LS_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_CQ_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_CQ_VALUE6 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_CQ_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_CQ_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_CQ_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_CQ_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_ZTYYF_CQ_VALUE1 = new System.Windows.Forms.Label();
            this.pnlHLCS = new System.Windows.Forms.Panel();
            this.label74 = new System.Windows.Forms.Label();
            this.pnlHLCS_content = new System.Windows.Forms.Panel();
            this.lbl_HLCS_ZYLF_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_HLCS_ZYLF_VALUE6 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.lbl_HLCS_ZYLF_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_HLCS_ZYLF_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_HLCS_ZYLF_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_HLCS_ZYLF_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_HLCS_ZYLF_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_HLCS_YYLF_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_HLCS_YYLF_VALUE6 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.lbl_HLCS_YYLF_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_HLCS_YYLF_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_HLCS_YYLF_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_HLCS_YYLF_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_HLCS_YYLF_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_HLCS_WLFZ_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_HLCS_WLFZ_VALUE6 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.lbl_HLCS_WLFZ_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_HLCS_WLFZ_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_HLCS_WLFZ_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_HLCS_WLFZ_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_HLCS_WLFZ_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_HLCS_FSZYL_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_HLCS_FSZYL_VALUE6 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lbl_HLCS_FSZYL_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_HLCS_FSZYL_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_HLCS_FSZYL_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_HLCS_FSZYL_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_HLCS_FSZYL_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_HLCS_XLHL_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_HLCS_XLHL_VALUE6 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lbl_HLCS_XLHL_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_HLCS_XLHL_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_HLCS_XLHL_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_HLCS_XLHL_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_HLCS_XLHL_VALUE1 = new System.Windows.Forms.Label();
            this.pnlHLGC = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlHLGC_content = new System.Windows.Forms.Panel();
            this.lbl_HLGC_YS_VALUE6 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lbl_HLGC_YS_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_HLGC_YS_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_HLGC_YS_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_HLGC_YS_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_HLGC_YS_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_HLGC_SM_VALUE6 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lbl_HLGC_SM_VALUE5 = new System.Windows.Forms.Label();
            this.lbl_HLGC_SM_VALUE4 = new System.Windows.Forms.Label();
            this.lbl_HLGC_SM_VALUE3 = new System.Windows.Forms.Label();
            this.lbl_HLGC_SM_VALUE2 = new System.Windows.Forms.Label();
            this.lbl_HLGC_SM_VALUE1 = new System.Windows.Forms.Label();
            this.lbl_HLGC_SM_VALUE7 = new System.Windows.Forms.Label();
            this.lbl_HLGC_YS_VALUE7 = new System.Windows.Forms.Label();
            this.lbPage = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlTTPG.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlTTPG_bwxz.SuspendLayout();
            this.pnlTTPG_RQBT.SuspendLayout();
            this.pnInspect.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlZLSD.SuspendLayout();
            this.pnlZLSD_content.SuspendLayout();
            this.pnlQM.SuspendLayout();
            this.pnlZTYYF.SuspendLayout();
            this.pnlZTYYF_content.SuspendLayout();
            this.pnlHLCS.SuspendLayout();
            this.pnlHLCS_content.SuspendLayout();
            this.pnlHLGC.SuspendLayout();
            this.pnlHLGC_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("宋体", 18.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.Black;
            this.lbTitle.Location = new System.Drawing.Point(55, -2);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(660, 33);
            this.lbTitle.TabIndex = 6;
            this.lbTitle.Text = "示范康复中心";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSubTitle
            // 
            this.lbSubTitle.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSubTitle.ForeColor = System.Drawing.Color.Black;
            this.lbSubTitle.Location = new System.Drawing.Point(55, 29);
            this.lbSubTitle.Name = "lbSubTitle";
            this.lbSubTitle.Size = new System.Drawing.Size(660, 33);
            this.lbSubTitle.TabIndex = 7;
            this.lbSubTitle.Text = "住院患者疼痛评估及护理单";
            this.lbSubTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCYRQSJ);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.lblRYRQSJ);
            this.panel1.Controls.Add(this.lblBQ);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblKB);
            this.panel1.Controls.Add(this.lblNL);
            this.panel1.Controls.Add(this.lblXB);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblZYZD);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblZYH);
            this.panel1.Controls.Add(this.lblXM);
            this.panel1.Controls.Add(this.lblCH);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 87);
            this.panel1.TabIndex = 40;
            // 
            // lblCYRQSJ
            // 
            this.lblCYRQSJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCYRQSJ.ForeColor = System.Drawing.Color.Black;
            this.lblCYRQSJ.Location = new System.Drawing.Point(573, 59);
            this.lblCYRQSJ.Name = "lblCYRQSJ";
            this.lblCYRQSJ.Size = new System.Drawing.Size(144, 17);
            this.lblCYRQSJ.TabIndex = 59;
            this.lblCYRQSJ.Text = "2019-07-08 19:10:30";
            this.lblCYRQSJ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(558, 62);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 14);
            this.label24.TabIndex = 58;
            this.label24.Text = "/";
            this.label24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblRYRQSJ
            // 
            this.lblRYRQSJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRYRQSJ.ForeColor = System.Drawing.Color.Black;
            this.lblRYRQSJ.Location = new System.Drawing.Point(417, 59);
            this.lblRYRQSJ.Name = "lblRYRQSJ";
            this.lblRYRQSJ.Size = new System.Drawing.Size(144, 17);
            this.lblRYRQSJ.TabIndex = 57;
            this.lblRYRQSJ.Text = "2019-07-08 19:10:30";
            this.lblRYRQSJ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblBQ
            // 
            this.lblBQ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBQ.ForeColor = System.Drawing.Color.Black;
            this.lblBQ.Location = new System.Drawing.Point(463, 1);
            this.lblBQ.Name = "lblBQ";
            this.lblBQ.Size = new System.Drawing.Size(64, 48);
            this.lblBQ.TabIndex = 56;
            this.lblBQ.Text = "重症医学病区";
            this.lblBQ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(294, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 14);
            this.label6.TabIndex = 40;
            this.label6.Text = "科别:";
            // 
            // lblKB
            // 
            this.lblKB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblKB.ForeColor = System.Drawing.Color.Black;
            this.lblKB.Location = new System.Drawing.Point(339, 1);
            this.lblKB.Name = "lblKB";
            this.lblKB.Size = new System.Drawing.Size(78, 48);
            this.lblKB.TabIndex = 55;
            this.lblKB.Text = "重症医学科";
            this.lblKB.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNL
            // 
            this.lblNL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNL.ForeColor = System.Drawing.Color.Black;
            this.lblNL.Location = new System.Drawing.Point(244, 32);
            this.lblNL.Name = "lblNL";
            this.lblNL.Size = new System.Drawing.Size(49, 17);
            this.lblNL.TabIndex = 54;
            this.lblNL.Text = "101岁";
            this.lblNL.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblXB
            // 
            this.lblXB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXB.ForeColor = System.Drawing.Color.Black;
            this.lblXB.Location = new System.Drawing.Point(170, 32);
            this.lblXB.Name = "lblXB";
            this.lblXB.Size = new System.Drawing.Size(30, 17);
            this.lblXB.TabIndex = 53;
            this.lblXB.Text = "男";
            this.lblXB.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(420, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 14);
            this.label7.TabIndex = 52;
            this.label7.Text = "病区:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(197, 35);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 14);
            this.label5.TabIndex = 51;
            this.label5.Text = "年龄:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(125, 35);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 14);
            this.label4.TabIndex = 50;
            this.label4.Text = "性别:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZYZD
            // 
            this.lblZYZD.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZYZD.ForeColor = System.Drawing.Color.Black;
            this.lblZYZD.Location = new System.Drawing.Point(82, 55);
            this.lblZYZD.Name = "lblZYZD";
            this.lblZYZD.Size = new System.Drawing.Size(227, 21);
            this.lblZYZD.TabIndex = 49;
            this.lblZYZD.Text = "xxx";
            this.lblZYZD.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(312, 62);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 14);
            this.label2.TabIndex = 48;
            this.label2.Text = "入院/出院时间:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 62);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "住院诊断:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZYH
            // 
            this.lblZYH.AutoSize = true;
            this.lblZYH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZYH.ForeColor = System.Drawing.Color.Black;
            this.lblZYH.Location = new System.Drawing.Point(679, 35);
            this.lblZYH.Name = "lblZYH";
            this.lblZYH.Size = new System.Drawing.Size(77, 14);
            this.lblZYH.TabIndex = 46;
            this.lblZYH.Text = "2019010120";
            // 
            // lblXM
            // 
            this.lblXM.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblXM.ForeColor = System.Drawing.Color.Black;
            this.lblXM.Location = new System.Drawing.Point(51, 15);
            this.lblXM.Name = "lblXM";
            this.lblXM.Size = new System.Drawing.Size(72, 34);
            this.lblXM.TabIndex = 45;
            this.lblXM.Text = "示例患者";
            this.lblXM.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCH
            // 
            this.lblCH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCH.ForeColor = System.Drawing.Color.Black;
            this.lblCH.Location = new System.Drawing.Point(572, 14);
            this.lblCH.Name = "lblCH";
            this.lblCH.Size = new System.Drawing.Size(51, 35);
            this.lblCH.TabIndex = 44;
            this.lblCH.Text = "35->36";
            this.lblCH.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(623, 35);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 14);
            this.label9.TabIndex = 42;
            this.label9.Text = "住院号:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(529, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 14);
            this.label8.TabIndex = 41;
            this.label8.Text = "床号:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(5, 35);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 14);
            this.label3.TabIndex = 43;
            this.label3.Text = "姓名:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblBZ);
            this.panel2.Controls.Add(this.pnlTTPG);
            this.panel2.Controls.Add(this.pnlZLSD);
            this.panel2.Controls.Add(this.pnlQM);
            this.panel2.Controls.Add(this.pnlZTYYF);
            this.panel2.Controls.Add(this.pnlHLCS);
            this.panel2.Controls.Add(this.pnlHLGC);
            this.panel2.Location = new System.Drawing.Point(0, 148);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(760, 935);
            this.panel2.TabIndex = 41;
            // 
            // lblBZ
            // 
            this.lblBZ.AutoSize = true;
            this.lblBZ.Location = new System.Drawing.Point(5, 911);
            this.lblBZ.Name = "lblBZ";
            this.lblBZ.Size = new System.Drawing.Size(659, 12);
            this.lblBZ.TabIndex = 6;
            this.lblBZ.Text = "注：1.饮食：A食量正常 B食量略少 C食量为正常的1/2 D几乎不进食 E禁食  2.睡眠：A正常 B睡眠较差 C睡眠差 D难以入睡";
            // 
            // pnlTTPG
            // 
            this.pnlTTPG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTTPG.Controls.Add(this.panel3);
            this.pnlTTPG.Controls.Add(this.label10);
            this.pnlTTPG.Controls.Add(this.pnlTTPG_bwxz);
            this.pnlTTPG.Controls.Add(this.label11);
            this.pnlTTPG.Controls.Add(this.pnlTTPG_RQBT);
            this.pnlTTPG.Controls.Add(this.label12);
            this.pnlTTPG.Controls.Add(this.label13);
            this.pnlTTPG.Controls.Add(this.label14);
            this.pnlTTPG.Controls.Add(this.label15);
            this.pnlTTPG.Controls.Add(this.label16);
            this.pnlTTPG.Controls.Add(this.ctrlAnimalHeat2);
            this.pnlTTPG.Controls.Add(this.pnlTTPG_JBX);
            this.pnlTTPG.Location = new System.Drawing.Point(0, 0);
            this.pnlTTPG.Name = "pnlTTPG";
            this.pnlTTPG.Size = new System.Drawing.Size(758, 330);
            this.pnlTTPG.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label19);
            this.panel3.Location = new System.Drawing.Point(45, 199);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(102, 84);
            this.panel3.TabIndex = 346;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(32, 29);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.MaximumSize = new System.Drawing.Size(38, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 24);
            this.label19.TabIndex = 325;
            this.label19.Text = "疼痛强度";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(0, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 328);
            this.label10.TabIndex = 0;
            this.label10.Text = "疼痛评估";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTTPG_bwxz
            // 
            this.pnlTTPG_bwxz.Controls.Add(this.lbl_TTPG_BWXZ_TITLE);
            this.pnlTTPG_bwxz.Controls.Add(this.lbl_TTPG_BWXZ_VALUE6);
            this.pnlTTPG_bwxz.Controls.Add(this.lbl_TTPG_BWXZ_VALUE1);
            this.pnlTTPG_bwxz.Controls.Add(this.lbl_TTPG_BWXZ_VALUE2);
            this.pnlTTPG_bwxz.Controls.Add(this.lbl_TTPG_BWXZ_VALUE5);
            this.pnlTTPG_bwxz.Controls.Add(this.lbl_TTPG_BWXZ_VALUE3);
            this.pnlTTPG_bwxz.Controls.Add(this.lbl_TTPG_BWXZ_VALUE4);
            this.pnlTTPG_bwxz.Controls.Add(this.lbl_TTPG_BWXZ_VALUE7);
            this.pnlTTPG_bwxz.Location = new System.Drawing.Point(44, 282);
            this.pnlTTPG_bwxz.Name = "pnlTTPG_bwxz";
            this.pnlTTPG_bwxz.Size = new System.Drawing.Size(716, 46);
            this.pnlTTPG_bwxz.TabIndex = 345;
            // 
            // lbl_TTPG_BWXZ_TITLE
            // 
            this.lbl_TTPG_BWXZ_TITLE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TTPG_BWXZ_TITLE.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TTPG_BWXZ_TITLE.ForeColor = System.Drawing.Color.Black;
            this.lbl_TTPG_BWXZ_TITLE.Location = new System.Drawing.Point(1, 0);
            this.lbl_TTPG_BWXZ_TITLE.Name = "lbl_TTPG_BWXZ_TITLE";
            this.lbl_TTPG_BWXZ_TITLE.Size = new System.Drawing.Size(125, 46);
            this.lbl_TTPG_BWXZ_TITLE.TabIndex = 345;
            this.lbl_TTPG_BWXZ_TITLE.Text = "部位/性质";
            this.lbl_TTPG_BWXZ_TITLE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE6
            // 
            this.lbl_TTPG_BWXZ_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TTPG_BWXZ_VALUE6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TTPG_BWXZ_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_TTPG_BWXZ_VALUE6.Location = new System.Drawing.Point(545, 0);
            this.lbl_TTPG_BWXZ_VALUE6.Name = "lbl_TTPG_BWXZ_VALUE6";
            this.lbl_TTPG_BWXZ_VALUE6.Size = new System.Drawing.Size(84, 46);
            this.lbl_TTPG_BWXZ_VALUE6.TabIndex = 351;
            this.lbl_TTPG_BWXZ_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE1
            // 
            this.lbl_TTPG_BWXZ_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TTPG_BWXZ_VALUE1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TTPG_BWXZ_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_TTPG_BWXZ_VALUE1.Location = new System.Drawing.Point(125, 0);
            this.lbl_TTPG_BWXZ_VALUE1.Name = "lbl_TTPG_BWXZ_VALUE1";
            this.lbl_TTPG_BWXZ_VALUE1.Size = new System.Drawing.Size(84, 46);
            this.lbl_TTPG_BWXZ_VALUE1.TabIndex = 346;
            this.lbl_TTPG_BWXZ_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE2
            // 
            this.lbl_TTPG_BWXZ_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TTPG_BWXZ_VALUE2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TTPG_BWXZ_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_TTPG_BWXZ_VALUE2.Location = new System.Drawing.Point(209, 0);
            this.lbl_TTPG_BWXZ_VALUE2.Name = "lbl_TTPG_BWXZ_VALUE2";
            this.lbl_TTPG_BWXZ_VALUE2.Size = new System.Drawing.Size(84, 46);
            this.lbl_TTPG_BWXZ_VALUE2.TabIndex = 347;
            this.lbl_TTPG_BWXZ_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE5
            // 
            this.lbl_TTPG_BWXZ_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TTPG_BWXZ_VALUE5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TTPG_BWXZ_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_TTPG_BWXZ_VALUE5.Location = new System.Drawing.Point(461, 0);
            this.lbl_TTPG_BWXZ_VALUE5.Name = "lbl_TTPG_BWXZ_VALUE5";
            this.lbl_TTPG_BWXZ_VALUE5.Size = new System.Drawing.Size(84, 46);
            this.lbl_TTPG_BWXZ_VALUE5.TabIndex = 350;
            this.lbl_TTPG_BWXZ_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE3
            // 
            this.lbl_TTPG_BWXZ_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TTPG_BWXZ_VALUE3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TTPG_BWXZ_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_TTPG_BWXZ_VALUE3.Location = new System.Drawing.Point(293, 0);
            this.lbl_TTPG_BWXZ_VALUE3.Name = "lbl_TTPG_BWXZ_VALUE3";
            this.lbl_TTPG_BWXZ_VALUE3.Size = new System.Drawing.Size(84, 46);
            this.lbl_TTPG_BWXZ_VALUE3.TabIndex = 348;
            this.lbl_TTPG_BWXZ_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE4
            // 
            this.lbl_TTPG_BWXZ_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TTPG_BWXZ_VALUE4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TTPG_BWXZ_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_TTPG_BWXZ_VALUE4.Location = new System.Drawing.Point(377, 0);
            this.lbl_TTPG_BWXZ_VALUE4.Name = "lbl_TTPG_BWXZ_VALUE4";
            this.lbl_TTPG_BWXZ_VALUE4.Size = new System.Drawing.Size(84, 46);
            this.lbl_TTPG_BWXZ_VALUE4.TabIndex = 349;
            this.lbl_TTPG_BWXZ_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE7
            // 
            this.lbl_TTPG_BWXZ_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TTPG_BWXZ_VALUE7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_TTPG_BWXZ_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_TTPG_BWXZ_VALUE7.Location = new System.Drawing.Point(629, 0);
            this.lbl_TTPG_BWXZ_VALUE7.Name = "lbl_TTPG_BWXZ_VALUE7";
            this.lbl_TTPG_BWXZ_VALUE7.Size = new System.Drawing.Size(84, 46);
            this.lbl_TTPG_BWXZ_VALUE7.TabIndex = 352;
            this.lbl_TTPG_BWXZ_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(155, 216);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 336;
            this.label11.Text = "8";
            // 
            // pnlTTPG_RQBT
            // 
            this.pnlTTPG_RQBT.Controls.Add(this.pnInspect);
            this.pnlTTPG_RQBT.Controls.Add(this.panel4);
            this.pnlTTPG_RQBT.Location = new System.Drawing.Point(44, 133);
            this.pnlTTPG_RQBT.Name = "pnlTTPG_RQBT";
            this.pnlTTPG_RQBT.Size = new System.Drawing.Size(715, 67);
            this.pnlTTPG_RQBT.TabIndex = 2;
            // 
            // pnInspect
            // 
            this.pnInspect.Controls.Add(this.panel5);
            this.pnInspect.Controls.Add(this.lbRQ7);
            this.pnInspect.Controls.Add(this.lbZYRS7);
            this.pnInspect.Controls.Add(this.lbRQ6);
            this.pnInspect.Controls.Add(this.lbZYRS6);
            this.pnInspect.Controls.Add(this.lbRQ5);
            this.pnInspect.Controls.Add(this.lbZYRS5);
            this.pnInspect.Controls.Add(this.lbRQ4);
            this.pnInspect.Controls.Add(this.lbZYRS4);
            this.pnInspect.Controls.Add(this.lbRQ3);
            this.pnInspect.Controls.Add(this.lbZYRS3);
            this.pnInspect.Controls.Add(this.lbRQ2);
            this.pnInspect.Controls.Add(this.lbZYRS2);
            this.pnInspect.Controls.Add(this.lbZYRS1);
            this.pnInspect.Controls.Add(this.lbRQ1);
            this.pnInspect.Location = new System.Drawing.Point(126, 0);
            this.pnInspect.Name = "pnInspect";
            this.pnInspect.Size = new System.Drawing.Size(589, 67);
            this.pnInspect.TabIndex = 309;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ctrlTimeSpan7);
            this.panel5.Controls.Add(this.ctrlTimeSpan6);
            this.panel5.Controls.Add(this.ctrlTimeSpan5);
            this.panel5.Controls.Add(this.ctrlTimeSpan4);
            this.panel5.Controls.Add(this.ctrlTimeSpan3);
            this.panel5.Controls.Add(this.ctrlTimeSpan2);
            this.panel5.Controls.Add(this.ctrlTimeSpan1);
            this.panel5.Location = new System.Drawing.Point(0, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(589, 23);
            this.panel5.TabIndex = 310;
            // 
            // ctrlTimeSpan7
            // 
            this.ctrlTimeSpan7.BackColor = System.Drawing.Color.Transparent;
            this.ctrlTimeSpan7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTimeSpan7.Location = new System.Drawing.Point(502, 0);
            this.ctrlTimeSpan7.Name = "ctrlTimeSpan7";
            this.ctrlTimeSpan7.Size = new System.Drawing.Size(85, 23);
            this.ctrlTimeSpan7.TabIndex = 0;
            // 
            // ctrlTimeSpan6
            // 
            this.ctrlTimeSpan6.BackColor = System.Drawing.Color.Transparent;
            this.ctrlTimeSpan6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTimeSpan6.Location = new System.Drawing.Point(418, 0);
            this.ctrlTimeSpan6.Name = "ctrlTimeSpan6";
            this.ctrlTimeSpan6.Size = new System.Drawing.Size(85, 23);
            this.ctrlTimeSpan6.TabIndex = 1;
            // 
            // ctrlTimeSpan5
            // 
            this.ctrlTimeSpan5.BackColor = System.Drawing.Color.Transparent;
            this.ctrlTimeSpan5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTimeSpan5.Location = new System.Drawing.Point(334, 0);
            this.ctrlTimeSpan5.Name = "ctrlTimeSpan5";
            this.ctrlTimeSpan5.Size = new System.Drawing.Size(85, 23);
            this.ctrlTimeSpan5.TabIndex = 2;
            // 
            // ctrlTimeSpan4
            // 
            this.ctrlTimeSpan4.BackColor = System.Drawing.Color.Transparent;
            this.ctrlTimeSpan4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTimeSpan4.Location = new System.Drawing.Point(250, 0);
            this.ctrlTimeSpan4.Name = "ctrlTimeSpan4";
            this.ctrlTimeSpan4.Size = new System.Drawing.Size(85, 23);
            this.ctrlTimeSpan4.TabIndex = 3;
            // 
            // ctrlTimeSpan3
            // 
            this.ctrlTimeSpan3.BackColor = System.Drawing.Color.Transparent;
            this.ctrlTimeSpan3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTimeSpan3.Location = new System.Drawing.Point(166, 0);
            this.ctrlTimeSpan3.Name = "ctrlTimeSpan3";
            this.ctrlTimeSpan3.Size = new System.Drawing.Size(85, 23);
            this.ctrlTimeSpan3.TabIndex = 4;
            // 
            // ctrlTimeSpan2
            // 
            this.ctrlTimeSpan2.BackColor = System.Drawing.Color.Transparent;
            this.ctrlTimeSpan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTimeSpan2.Location = new System.Drawing.Point(82, 0);
            this.ctrlTimeSpan2.Name = "ctrlTimeSpan2";
            this.ctrlTimeSpan2.Size = new System.Drawing.Size(85, 23);
            this.ctrlTimeSpan2.TabIndex = 5;
            // 
            // ctrlTimeSpan1
            // 
            this.ctrlTimeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.ctrlTimeSpan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctrlTimeSpan1.Location = new System.Drawing.Point(-2, 0);
            this.ctrlTimeSpan1.Name = "ctrlTimeSpan1";
            this.ctrlTimeSpan1.Size = new System.Drawing.Size(85, 23);
            this.ctrlTimeSpan1.TabIndex = 6;
            // 
            // lbRQ7
            // 
            this.lbRQ7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRQ7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ7.ForeColor = System.Drawing.Color.Black;
            this.lbRQ7.Location = new System.Drawing.Point(503, 0);
            this.lbRQ7.Name = "lbRQ7";
            this.lbRQ7.Size = new System.Drawing.Size(84, 23);
            this.lbRQ7.TabIndex = 124;
            this.lbRQ7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS7
            // 
            this.lbZYRS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbZYRS7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS7.ForeColor = System.Drawing.Color.Black;
            this.lbZYRS7.Location = new System.Drawing.Point(503, 22);
            this.lbZYRS7.Name = "lbZYRS7";
            this.lbZYRS7.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS7.TabIndex = 126;
            this.lbZYRS7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ6
            // 
            this.lbRQ6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRQ6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ6.ForeColor = System.Drawing.Color.Black;
            this.lbRQ6.Location = new System.Drawing.Point(419, 0);
            this.lbRQ6.Name = "lbRQ6";
            this.lbRQ6.Size = new System.Drawing.Size(84, 23);
            this.lbRQ6.TabIndex = 122;
            this.lbRQ6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS6
            // 
            this.lbZYRS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbZYRS6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS6.ForeColor = System.Drawing.Color.Black;
            this.lbZYRS6.Location = new System.Drawing.Point(419, 22);
            this.lbZYRS6.Name = "lbZYRS6";
            this.lbZYRS6.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS6.TabIndex = 121;
            this.lbZYRS6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ5
            // 
            this.lbRQ5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRQ5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ5.ForeColor = System.Drawing.Color.Black;
            this.lbRQ5.Location = new System.Drawing.Point(335, 0);
            this.lbRQ5.Name = "lbRQ5";
            this.lbRQ5.Size = new System.Drawing.Size(84, 23);
            this.lbRQ5.TabIndex = 120;
            this.lbRQ5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS5
            // 
            this.lbZYRS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbZYRS5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS5.ForeColor = System.Drawing.Color.Black;
            this.lbZYRS5.Location = new System.Drawing.Point(335, 22);
            this.lbZYRS5.Name = "lbZYRS5";
            this.lbZYRS5.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS5.TabIndex = 118;
            this.lbZYRS5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ4
            // 
            this.lbRQ4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRQ4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ4.ForeColor = System.Drawing.Color.Black;
            this.lbRQ4.Location = new System.Drawing.Point(251, 0);
            this.lbRQ4.Name = "lbRQ4";
            this.lbRQ4.Size = new System.Drawing.Size(84, 23);
            this.lbRQ4.TabIndex = 116;
            this.lbRQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS4
            // 
            this.lbZYRS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbZYRS4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS4.ForeColor = System.Drawing.Color.Black;
            this.lbZYRS4.Location = new System.Drawing.Point(251, 22);
            this.lbZYRS4.Name = "lbZYRS4";
            this.lbZYRS4.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS4.TabIndex = 115;
            this.lbZYRS4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ3
            // 
            this.lbRQ3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRQ3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ3.ForeColor = System.Drawing.Color.Black;
            this.lbRQ3.Location = new System.Drawing.Point(167, 0);
            this.lbRQ3.Name = "lbRQ3";
            this.lbRQ3.Size = new System.Drawing.Size(84, 23);
            this.lbRQ3.TabIndex = 113;
            this.lbRQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS3
            // 
            this.lbZYRS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbZYRS3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS3.ForeColor = System.Drawing.Color.Black;
            this.lbZYRS3.Location = new System.Drawing.Point(167, 22);
            this.lbZYRS3.Name = "lbZYRS3";
            this.lbZYRS3.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS3.TabIndex = 112;
            this.lbZYRS3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ2
            // 
            this.lbRQ2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRQ2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ2.ForeColor = System.Drawing.Color.Black;
            this.lbRQ2.Location = new System.Drawing.Point(83, 0);
            this.lbRQ2.Name = "lbRQ2";
            this.lbRQ2.Size = new System.Drawing.Size(84, 23);
            this.lbRQ2.TabIndex = 110;
            this.lbRQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS2
            // 
            this.lbZYRS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbZYRS2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS2.ForeColor = System.Drawing.Color.Black;
            this.lbZYRS2.Location = new System.Drawing.Point(83, 22);
            this.lbZYRS2.Name = "lbZYRS2";
            this.lbZYRS2.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS2.TabIndex = 109;
            this.lbZYRS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS1
            // 
            this.lbZYRS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbZYRS1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbZYRS1.ForeColor = System.Drawing.Color.Black;
            this.lbZYRS1.Location = new System.Drawing.Point(-1, 22);
            this.lbZYRS1.Name = "lbZYRS1";
            this.lbZYRS1.Size = new System.Drawing.Size(84, 23);
            this.lbZYRS1.TabIndex = 107;
            this.lbZYRS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ1
            // 
            this.lbRQ1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbRQ1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRQ1.ForeColor = System.Drawing.Color.Black;
            this.lbRQ1.Location = new System.Drawing.Point(-1, 0);
            this.lbRQ1.Name = "lbRQ1";
            this.lbRQ1.Size = new System.Drawing.Size(84, 23);
            this.lbRQ1.TabIndex = 108;
            this.lbRQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label48);
            this.panel4.Controls.Add(this.label46);
            this.panel4.Controls.Add(this.label45);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(127, 67);
            this.panel4.TabIndex = 308;
            // 
            // label48
            // 
            this.label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label48.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(1, 44);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(124, 23);
            this.label48.TabIndex = 12;
            this.label48.Text = "时 间";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label46.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(1, 22);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(124, 23);
            this.label46.TabIndex = 10;
            this.label46.Text = "住  院  日 数";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label45.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(1, 0);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(124, 23);
            this.label45.TabIndex = 11;
            this.label45.Text = "日         期";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(154, 257);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 335;
            this.label12.Text = "2";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(154, 229);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 334;
            this.label13.Text = "6";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(154, 243);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 333;
            this.label14.Text = "4";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(154, 269);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 332;
            this.label15.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(149, 203);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 331;
            this.label16.Text = "10";
            // 
            // ctrlAnimalHeat2
            // 
            this.ctrlAnimalHeat2.BackColor = System.Drawing.Color.White;
            this.ctrlAnimalHeat2.ColumnCount = 0;
            this.ctrlAnimalHeat2.DataSource = null;
            this.ctrlAnimalHeat2.Location = new System.Drawing.Point(168, 199);
            this.ctrlAnimalHeat2.Name = "ctrlAnimalHeat2";
            this.ctrlAnimalHeat2.RowCount = 0;
            this.ctrlAnimalHeat2.Size = new System.Drawing.Size(588, 83);
            this.ctrlAnimalHeat2.TabIndex = 311;
            // 
            // pnlTTPG_JBX
            // 
            this.pnlTTPG_JBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTTPG_JBX.Location = new System.Drawing.Point(45, -1);
            this.pnlTTPG_JBX.Name = "pnlTTPG_JBX";
            this.pnlTTPG_JBX.Size = new System.Drawing.Size(713, 134);
            this.pnlTTPG_JBX.TabIndex = 3;
            // 
            // pnlZLSD
            // 
            this.pnlZLSD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZLSD.Controls.Add(this.label148);
            this.pnlZLSD.Controls.Add(this.pnlZLSD_content);
            this.pnlZLSD.Location = new System.Drawing.Point(0, 805);
            this.pnlZLSD.Name = "pnlZLSD";
            this.pnlZLSD.Size = new System.Drawing.Size(759, 46);
            this.pnlZLSD.TabIndex = 5;
            // 
            // label148
            // 
            this.label148.Dock = System.Windows.Forms.DockStyle.Left;
            this.label148.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label148.Location = new System.Drawing.Point(0, 0);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(39, 44);
            this.label148.TabIndex = 0;
            this.label148.Text = "治疗手段";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZLSD_content
            // 
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_HL_VALUE6);
            this.pnlZLSD_content.Controls.Add(this.label109);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_HL_VALUE5);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_HL_VALUE4);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_HL_VALUE3);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_HL_VALUE2);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_HL_VALUE1);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_FL_VALUE6);
            this.pnlZLSD_content.Controls.Add(this.label142);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_FL_VALUE5);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_FL_VALUE4);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_FL_VALUE3);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_FL_VALUE2);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_FL_VALUE1);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_FL_VALUE7);
            this.pnlZLSD_content.Controls.Add(this.lbl_ZLSD_HL_VALUE7);
            this.pnlZLSD_content.Location = new System.Drawing.Point(43, 0);
            this.pnlZLSD_content.Name = "pnlZLSD_content";
            this.pnlZLSD_content.Size = new System.Drawing.Size(714, 46);
            this.pnlZLSD_content.TabIndex = 1;
            // 
            // lbl_ZLSD_HL_VALUE6
            // 
            this.lbl_ZLSD_HL_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_HL_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_HL_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_HL_VALUE6.Location = new System.Drawing.Point(546, 21);
            this.lbl_ZLSD_HL_VALUE6.Name = "lbl_ZLSD_HL_VALUE6";
            this.lbl_ZLSD_HL_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_HL_VALUE6.TabIndex = 359;
            this.lbl_ZLSD_HL_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label109
            // 
            this.label109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label109.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label109.ForeColor = System.Drawing.Color.Black;
            this.label109.Location = new System.Drawing.Point(2, -1);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(125, 23);
            this.label109.TabIndex = 353;
            this.label109.Text = "放疗";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE5
            // 
            this.lbl_ZLSD_HL_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_HL_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_HL_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_HL_VALUE5.Location = new System.Drawing.Point(462, 21);
            this.lbl_ZLSD_HL_VALUE5.Name = "lbl_ZLSD_HL_VALUE5";
            this.lbl_ZLSD_HL_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_HL_VALUE5.TabIndex = 358;
            this.lbl_ZLSD_HL_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE4
            // 
            this.lbl_ZLSD_HL_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_HL_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_HL_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_HL_VALUE4.Location = new System.Drawing.Point(378, 21);
            this.lbl_ZLSD_HL_VALUE4.Name = "lbl_ZLSD_HL_VALUE4";
            this.lbl_ZLSD_HL_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_HL_VALUE4.TabIndex = 357;
            this.lbl_ZLSD_HL_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE3
            // 
            this.lbl_ZLSD_HL_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_HL_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_HL_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_HL_VALUE3.Location = new System.Drawing.Point(294, 21);
            this.lbl_ZLSD_HL_VALUE3.Name = "lbl_ZLSD_HL_VALUE3";
            this.lbl_ZLSD_HL_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_HL_VALUE3.TabIndex = 356;
            this.lbl_ZLSD_HL_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE2
            // 
            this.lbl_ZLSD_HL_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_HL_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_HL_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_HL_VALUE2.Location = new System.Drawing.Point(210, 21);
            this.lbl_ZLSD_HL_VALUE2.Name = "lbl_ZLSD_HL_VALUE2";
            this.lbl_ZLSD_HL_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_HL_VALUE2.TabIndex = 355;
            this.lbl_ZLSD_HL_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE1
            // 
            this.lbl_ZLSD_HL_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_HL_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_HL_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_HL_VALUE1.Location = new System.Drawing.Point(126, 21);
            this.lbl_ZLSD_HL_VALUE1.Name = "lbl_ZLSD_HL_VALUE1";
            this.lbl_ZLSD_HL_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_HL_VALUE1.TabIndex = 354;
            this.lbl_ZLSD_HL_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE6
            // 
            this.lbl_ZLSD_FL_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_FL_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_FL_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_FL_VALUE6.Location = new System.Drawing.Point(546, -1);
            this.lbl_ZLSD_FL_VALUE6.Name = "lbl_ZLSD_FL_VALUE6";
            this.lbl_ZLSD_FL_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_FL_VALUE6.TabIndex = 351;
            this.lbl_ZLSD_FL_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label142
            // 
            this.label142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label142.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label142.ForeColor = System.Drawing.Color.Black;
            this.label142.Location = new System.Drawing.Point(2, 21);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(125, 23);
            this.label142.TabIndex = 345;
            this.label142.Text = "化疗";
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE5
            // 
            this.lbl_ZLSD_FL_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_FL_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_FL_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_FL_VALUE5.Location = new System.Drawing.Point(462, -1);
            this.lbl_ZLSD_FL_VALUE5.Name = "lbl_ZLSD_FL_VALUE5";
            this.lbl_ZLSD_FL_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_FL_VALUE5.TabIndex = 350;
            this.lbl_ZLSD_FL_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE4
            // 
            this.lbl_ZLSD_FL_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_FL_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_FL_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_FL_VALUE4.Location = new System.Drawing.Point(378, -1);
            this.lbl_ZLSD_FL_VALUE4.Name = "lbl_ZLSD_FL_VALUE4";
            this.lbl_ZLSD_FL_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_FL_VALUE4.TabIndex = 349;
            this.lbl_ZLSD_FL_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE3
            // 
            this.lbl_ZLSD_FL_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_FL_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_FL_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_FL_VALUE3.Location = new System.Drawing.Point(294, -1);
            this.lbl_ZLSD_FL_VALUE3.Name = "lbl_ZLSD_FL_VALUE3";
            this.lbl_ZLSD_FL_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_FL_VALUE3.TabIndex = 348;
            this.lbl_ZLSD_FL_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE2
            // 
            this.lbl_ZLSD_FL_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_FL_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_FL_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_FL_VALUE2.Location = new System.Drawing.Point(210, -1);
            this.lbl_ZLSD_FL_VALUE2.Name = "lbl_ZLSD_FL_VALUE2";
            this.lbl_ZLSD_FL_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_FL_VALUE2.TabIndex = 347;
            this.lbl_ZLSD_FL_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE1
            // 
            this.lbl_ZLSD_FL_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_FL_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_FL_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_FL_VALUE1.Location = new System.Drawing.Point(126, -1);
            this.lbl_ZLSD_FL_VALUE1.Name = "lbl_ZLSD_FL_VALUE1";
            this.lbl_ZLSD_FL_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_FL_VALUE1.TabIndex = 346;
            this.lbl_ZLSD_FL_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE7
            // 
            this.lbl_ZLSD_FL_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_FL_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_FL_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_FL_VALUE7.Location = new System.Drawing.Point(630, -1);
            this.lbl_ZLSD_FL_VALUE7.Name = "lbl_ZLSD_FL_VALUE7";
            this.lbl_ZLSD_FL_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_FL_VALUE7.TabIndex = 352;
            this.lbl_ZLSD_FL_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE7
            // 
            this.lbl_ZLSD_HL_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZLSD_HL_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZLSD_HL_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZLSD_HL_VALUE7.Location = new System.Drawing.Point(630, 21);
            this.lbl_ZLSD_HL_VALUE7.Name = "lbl_ZLSD_HL_VALUE7";
            this.lbl_ZLSD_HL_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_ZLSD_HL_VALUE7.TabIndex = 360;
            this.lbl_ZLSD_HL_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlQM
            // 
            this.pnlQM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQM.Controls.Add(this.lbl_QM_VALUE7);
            this.pnlQM.Controls.Add(this.lbl_QM_VALUE6);
            this.pnlQM.Controls.Add(this.label101);
            this.pnlQM.Controls.Add(this.lbl_QM_VALUE5);
            this.pnlQM.Controls.Add(this.lbl_QM_VALUE4);
            this.pnlQM.Controls.Add(this.lbl_QM_VALUE3);
            this.pnlQM.Controls.Add(this.lbl_QM_VALUE2);
            this.pnlQM.Controls.Add(this.lbl_QM_VALUE1);
            this.pnlQM.Location = new System.Drawing.Point(-1, 849);
            this.pnlQM.Name = "pnlQM";
            this.pnlQM.Size = new System.Drawing.Size(760, 58);
            this.pnlQM.TabIndex = 1;
            // 
            // lbl_QM_VALUE7
            // 
            this.lbl_QM_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_QM_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_QM_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_QM_VALUE7.Location = new System.Drawing.Point(674, 0);
            this.lbl_QM_VALUE7.Name = "lbl_QM_VALUE7";
            this.lbl_QM_VALUE7.Size = new System.Drawing.Size(84, 56);
            this.lbl_QM_VALUE7.TabIndex = 368;
            this.lbl_QM_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE6
            // 
            this.lbl_QM_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_QM_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_QM_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_QM_VALUE6.Location = new System.Drawing.Point(590, 0);
            this.lbl_QM_VALUE6.Name = "lbl_QM_VALUE6";
            this.lbl_QM_VALUE6.Size = new System.Drawing.Size(84, 56);
            this.lbl_QM_VALUE6.TabIndex = 367;
            this.lbl_QM_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label101
            // 
            this.label101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label101.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label101.ForeColor = System.Drawing.Color.Black;
            this.label101.Location = new System.Drawing.Point(-1, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(171, 56);
            this.label101.TabIndex = 361;
            this.label101.Text = "签名";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE5
            // 
            this.lbl_QM_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_QM_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_QM_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_QM_VALUE5.Location = new System.Drawing.Point(506, 0);
            this.lbl_QM_VALUE5.Name = "lbl_QM_VALUE5";
            this.lbl_QM_VALUE5.Size = new System.Drawing.Size(84, 56);
            this.lbl_QM_VALUE5.TabIndex = 366;
            this.lbl_QM_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE4
            // 
            this.lbl_QM_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_QM_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_QM_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_QM_VALUE4.Location = new System.Drawing.Point(422, 0);
            this.lbl_QM_VALUE4.Name = "lbl_QM_VALUE4";
            this.lbl_QM_VALUE4.Size = new System.Drawing.Size(84, 56);
            this.lbl_QM_VALUE4.TabIndex = 365;
            this.lbl_QM_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE3
            // 
            this.lbl_QM_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_QM_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_QM_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_QM_VALUE3.Location = new System.Drawing.Point(338, 0);
            this.lbl_QM_VALUE3.Name = "lbl_QM_VALUE3";
            this.lbl_QM_VALUE3.Size = new System.Drawing.Size(84, 56);
            this.lbl_QM_VALUE3.TabIndex = 364;
            this.lbl_QM_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE2
            // 
            this.lbl_QM_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_QM_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_QM_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_QM_VALUE2.Location = new System.Drawing.Point(254, 0);
            this.lbl_QM_VALUE2.Name = "lbl_QM_VALUE2";
            this.lbl_QM_VALUE2.Size = new System.Drawing.Size(84, 56);
            this.lbl_QM_VALUE2.TabIndex = 363;
            this.lbl_QM_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE1
            // 
            this.lbl_QM_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_QM_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_QM_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_QM_VALUE1.Location = new System.Drawing.Point(170, 0);
            this.lbl_QM_VALUE1.Name = "lbl_QM_VALUE1";
            this.lbl_QM_VALUE1.Size = new System.Drawing.Size(84, 56);
            this.lbl_QM_VALUE1.TabIndex = 362;
            this.lbl_QM_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZTYYF
            // 
            this.pnlZTYYF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlZTYYF.Controls.Add(this.label139);
            this.pnlZTYYF.Controls.Add(this.pnlZTYYF_content);
            this.pnlZTYYF.Location = new System.Drawing.Point(0, 484);
            this.pnlZTYYF.Name = "pnlZTYYF";
            this.pnlZTYYF.Size = new System.Drawing.Size(760, 321);
            this.pnlZTYYF.TabIndex = 4;
            // 
            // label139
            // 
            this.label139.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label139.Location = new System.Drawing.Point(3, 15);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(34, 274);
            this.label139.TabIndex = 0;
            this.label139.Text = "镇痛药用法";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZTYYF_content
            // 
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_FZY_VALUE7);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_FZY_VALUE6);
            this.pnlZTYYF_content.Controls.Add(this.label117);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_FZY_VALUE5);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_FZY_VALUE4);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_FZY_VALUE3);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_FZY_VALUE2);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_FZY_VALUE1);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_LS_VALUE7);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_LS_VALUE6);
            this.pnlZTYYF_content.Controls.Add(this.label125);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_LS_VALUE5);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_LS_VALUE4);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_LS_VALUE3);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_LS_VALUE2);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_LS_VALUE1);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_CQ_VALUE7);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_CQ_VALUE6);
            this.pnlZTYYF_content.Controls.Add(this.label133);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_CQ_VALUE5);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_CQ_VALUE4);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_CQ_VALUE3);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_CQ_VALUE2);
            this.pnlZTYYF_content.Controls.Add(this.lbl_ZTYYF_CQ_VALUE1);
            this.pnlZTYYF_content.Location = new System.Drawing.Point(43, -1);
            this.pnlZTYYF_content.Name = "pnlZTYYF_content";
            this.pnlZTYYF_content.Size = new System.Drawing.Size(717, 320);
            this.pnlZTYYF_content.TabIndex = 1;
            // 
            // lbl_ZTYYF_FZY_VALUE7
            // 
            this.lbl_ZTYYF_FZY_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_FZY_VALUE7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_FZY_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_FZY_VALUE7.Location = new System.Drawing.Point(630, 289);
            this.lbl_ZTYYF_FZY_VALUE7.Name = "lbl_ZTYYF_FZY_VALUE7";
            this.lbl_ZTYYF_FZY_VALUE7.Size = new System.Drawing.Size(84, 35);
            this.lbl_ZTYYF_FZY_VALUE7.TabIndex = 368;
            this.lbl_ZTYYF_FZY_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE6
            // 
            this.lbl_ZTYYF_FZY_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_FZY_VALUE6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_FZY_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_FZY_VALUE6.Location = new System.Drawing.Point(546, 289);
            this.lbl_ZTYYF_FZY_VALUE6.Name = "lbl_ZTYYF_FZY_VALUE6";
            this.lbl_ZTYYF_FZY_VALUE6.Size = new System.Drawing.Size(84, 35);
            this.lbl_ZTYYF_FZY_VALUE6.TabIndex = 367;
            this.lbl_ZTYYF_FZY_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label117
            // 
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label117.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label117.ForeColor = System.Drawing.Color.Black;
            this.label117.Location = new System.Drawing.Point(2, 289);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(125, 35);
            this.label117.TabIndex = 361;
            this.label117.Text = "副作用";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZTYYF_FZY_VALUE5
            // 
            this.lbl_ZTYYF_FZY_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_FZY_VALUE5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_FZY_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_FZY_VALUE5.Location = new System.Drawing.Point(462, 289);
            this.lbl_ZTYYF_FZY_VALUE5.Name = "lbl_ZTYYF_FZY_VALUE5";
            this.lbl_ZTYYF_FZY_VALUE5.Size = new System.Drawing.Size(84, 35);
            this.lbl_ZTYYF_FZY_VALUE5.TabIndex = 366;
            this.lbl_ZTYYF_FZY_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE4
            // 
            this.lbl_ZTYYF_FZY_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_FZY_VALUE4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_FZY_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_FZY_VALUE4.Location = new System.Drawing.Point(378, 289);
            this.lbl_ZTYYF_FZY_VALUE4.Name = "lbl_ZTYYF_FZY_VALUE4";
            this.lbl_ZTYYF_FZY_VALUE4.Size = new System.Drawing.Size(84, 35);
            this.lbl_ZTYYF_FZY_VALUE4.TabIndex = 365;
            this.lbl_ZTYYF_FZY_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE3
            // 
            this.lbl_ZTYYF_FZY_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_FZY_VALUE3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_FZY_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_FZY_VALUE3.Location = new System.Drawing.Point(294, 289);
            this.lbl_ZTYYF_FZY_VALUE3.Name = "lbl_ZTYYF_FZY_VALUE3";
            this.lbl_ZTYYF_FZY_VALUE3.Size = new System.Drawing.Size(84, 35);
            this.lbl_ZTYYF_FZY_VALUE3.TabIndex = 364;
            this.lbl_ZTYYF_FZY_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE2
            // 
            this.lbl_ZTYYF_FZY_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_FZY_VALUE2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_FZY_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_FZY_VALUE2.Location = new System.Drawing.Point(210, 289);
            this.lbl_ZTYYF_FZY_VALUE2.Name = "lbl_ZTYYF_FZY_VALUE2";
            this.lbl_ZTYYF_FZY_VALUE2.Size = new System.Drawing.Size(84, 35);
            this.lbl_ZTYYF_FZY_VALUE2.TabIndex = 363;
            this.lbl_ZTYYF_FZY_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE1
            // 
            this.lbl_ZTYYF_FZY_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_FZY_VALUE1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_FZY_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_FZY_VALUE1.Location = new System.Drawing.Point(126, 289);
            this.lbl_ZTYYF_FZY_VALUE1.Name = "lbl_ZTYYF_FZY_VALUE1";
            this.lbl_ZTYYF_FZY_VALUE1.Size = new System.Drawing.Size(84, 35);
            this.lbl_ZTYYF_FZY_VALUE1.TabIndex = 362;
            this.lbl_ZTYYF_FZY_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE7
            // 
            this.lbl_ZTYYF_LS_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_LS_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_LS_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_LS_VALUE7.Location = new System.Drawing.Point(630, 145);
            this.lbl_ZTYYF_LS_VALUE7.Name = "lbl_ZTYYF_LS_VALUE7";
            this.lbl_ZTYYF_LS_VALUE7.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_LS_VALUE7.TabIndex = 360;
            this.lbl_ZTYYF_LS_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE6
            // 
            this.lbl_ZTYYF_LS_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_LS_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_LS_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_LS_VALUE6.Location = new System.Drawing.Point(546, 145);
            this.lbl_ZTYYF_LS_VALUE6.Name = "lbl_ZTYYF_LS_VALUE6";
            this.lbl_ZTYYF_LS_VALUE6.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_LS_VALUE6.TabIndex = 359;
            this.lbl_ZTYYF_LS_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label125
            // 
            this.label125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label125.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label125.ForeColor = System.Drawing.Color.Black;
            this.label125.Location = new System.Drawing.Point(2, 145);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(125, 145);
            this.label125.TabIndex = 353;
            this.label125.Text = "临时";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZTYYF_LS_VALUE5
            // 
            this.lbl_ZTYYF_LS_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_LS_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_LS_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_LS_VALUE5.Location = new System.Drawing.Point(462, 145);
            this.lbl_ZTYYF_LS_VALUE5.Name = "lbl_ZTYYF_LS_VALUE5";
            this.lbl_ZTYYF_LS_VALUE5.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_LS_VALUE5.TabIndex = 358;
            this.lbl_ZTYYF_LS_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE4
            // 
            this.lbl_ZTYYF_LS_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_LS_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_LS_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_LS_VALUE4.Location = new System.Drawing.Point(378, 145);
            this.lbl_ZTYYF_LS_VALUE4.Name = "lbl_ZTYYF_LS_VALUE4";
            this.lbl_ZTYYF_LS_VALUE4.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_LS_VALUE4.TabIndex = 357;
            this.lbl_ZTYYF_LS_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE3
            // 
            this.lbl_ZTYYF_LS_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_LS_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_LS_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_LS_VALUE3.Location = new System.Drawing.Point(294, 145);
            this.lbl_ZTYYF_LS_VALUE3.Name = "lbl_ZTYYF_LS_VALUE3";
            this.lbl_ZTYYF_LS_VALUE3.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_LS_VALUE3.TabIndex = 356;
            this.lbl_ZTYYF_LS_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE2
            // 
            this.lbl_ZTYYF_LS_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_LS_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_LS_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_LS_VALUE2.Location = new System.Drawing.Point(210, 145);
            this.lbl_ZTYYF_LS_VALUE2.Name = "lbl_ZTYYF_LS_VALUE2";
            this.lbl_ZTYYF_LS_VALUE2.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_LS_VALUE2.TabIndex = 355;
            this.lbl_ZTYYF_LS_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE1
            // 
            this.lbl_ZTYYF_LS_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_LS_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_LS_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_LS_VALUE1.Location = new System.Drawing.Point(126, 145);
            this.lbl_ZTYYF_LS_VALUE1.Name = "lbl_ZTYYF_LS_VALUE1";
            this.lbl_ZTYYF_LS_VALUE1.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_LS_VALUE1.TabIndex = 354;
            this.lbl_ZTYYF_LS_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE7
            // 
            this.lbl_ZTYYF_CQ_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_CQ_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_CQ_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_CQ_VALUE7.Location = new System.Drawing.Point(630, 1);
            this.lbl_ZTYYF_CQ_VALUE7.Name = "lbl_ZTYYF_CQ_VALUE7";
            this.lbl_ZTYYF_CQ_VALUE7.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_CQ_VALUE7.TabIndex = 352;
            this.lbl_ZTYYF_CQ_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE6
            // 
            this.lbl_ZTYYF_CQ_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_CQ_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_CQ_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_CQ_VALUE6.Location = new System.Drawing.Point(546, 1);
            this.lbl_ZTYYF_CQ_VALUE6.Name = "lbl_ZTYYF_CQ_VALUE6";
            this.lbl_ZTYYF_CQ_VALUE6.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_CQ_VALUE6.TabIndex = 351;
            this.lbl_ZTYYF_CQ_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label133
            // 
            this.label133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label133.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label133.ForeColor = System.Drawing.Color.Black;
            this.label133.Location = new System.Drawing.Point(2, 1);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(125, 145);
            this.label133.TabIndex = 345;
            this.label133.Text = "长期";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZTYYF_CQ_VALUE5
            // 
            this.lbl_ZTYYF_CQ_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_CQ_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_CQ_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_CQ_VALUE5.Location = new System.Drawing.Point(462, 1);
            this.lbl_ZTYYF_CQ_VALUE5.Name = "lbl_ZTYYF_CQ_VALUE5";
            this.lbl_ZTYYF_CQ_VALUE5.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_CQ_VALUE5.TabIndex = 350;
            this.lbl_ZTYYF_CQ_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE4
            // 
            this.lbl_ZTYYF_CQ_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_CQ_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_CQ_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_CQ_VALUE4.Location = new System.Drawing.Point(378, 1);
            this.lbl_ZTYYF_CQ_VALUE4.Name = "lbl_ZTYYF_CQ_VALUE4";
            this.lbl_ZTYYF_CQ_VALUE4.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_CQ_VALUE4.TabIndex = 349;
            this.lbl_ZTYYF_CQ_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE3
            // 
            this.lbl_ZTYYF_CQ_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_CQ_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_CQ_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_CQ_VALUE3.Location = new System.Drawing.Point(294, 1);
            this.lbl_ZTYYF_CQ_VALUE3.Name = "lbl_ZTYYF_CQ_VALUE3";
            this.lbl_ZTYYF_CQ_VALUE3.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_CQ_VALUE3.TabIndex = 348;
            this.lbl_ZTYYF_CQ_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE2
            // 
            this.lbl_ZTYYF_CQ_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_CQ_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_CQ_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_CQ_VALUE2.Location = new System.Drawing.Point(210, 1);
            this.lbl_ZTYYF_CQ_VALUE2.Name = "lbl_ZTYYF_CQ_VALUE2";
            this.lbl_ZTYYF_CQ_VALUE2.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_CQ_VALUE2.TabIndex = 347;
            this.lbl_ZTYYF_CQ_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE1
            // 
            this.lbl_ZTYYF_CQ_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ZTYYF_CQ_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ZTYYF_CQ_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_ZTYYF_CQ_VALUE1.Location = new System.Drawing.Point(126, 1);
            this.lbl_ZTYYF_CQ_VALUE1.Name = "lbl_ZTYYF_CQ_VALUE1";
            this.lbl_ZTYYF_CQ_VALUE1.Size = new System.Drawing.Size(84, 145);
            this.lbl_ZTYYF_CQ_VALUE1.TabIndex = 346;
            this.lbl_ZTYYF_CQ_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHLCS
            // 
            this.pnlHLCS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHLCS.Controls.Add(this.label74);
            this.pnlHLCS.Controls.Add(this.pnlHLCS_content);
            this.pnlHLCS.Location = new System.Drawing.Point(0, 374);
            this.pnlHLCS.Name = "pnlHLCS";
            this.pnlHLCS.Size = new System.Drawing.Size(760, 111);
            this.pnlHLCS.TabIndex = 3;
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.Location = new System.Drawing.Point(11, 10);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(23, 89);
            this.label74.TabIndex = 0;
            this.label74.Text = "护理措施";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHLCS_content
            // 
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_ZYLF_VALUE7);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_ZYLF_VALUE6);
            this.pnlHLCS_content.Controls.Add(this.label93);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_ZYLF_VALUE5);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_ZYLF_VALUE4);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_ZYLF_VALUE3);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_ZYLF_VALUE2);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_ZYLF_VALUE1);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_YYLF_VALUE7);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_YYLF_VALUE6);
            this.pnlHLCS_content.Controls.Add(this.label85);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_YYLF_VALUE5);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_YYLF_VALUE4);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_YYLF_VALUE3);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_YYLF_VALUE2);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_YYLF_VALUE1);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_WLFZ_VALUE7);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_WLFZ_VALUE6);
            this.pnlHLCS_content.Controls.Add(this.label77);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_WLFZ_VALUE5);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_WLFZ_VALUE4);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_WLFZ_VALUE3);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_WLFZ_VALUE2);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_WLFZ_VALUE1);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_FSZYL_VALUE7);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_FSZYL_VALUE6);
            this.pnlHLCS_content.Controls.Add(this.label60);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_FSZYL_VALUE5);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_FSZYL_VALUE4);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_FSZYL_VALUE3);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_FSZYL_VALUE2);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_FSZYL_VALUE1);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_XLHL_VALUE7);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_XLHL_VALUE6);
            this.pnlHLCS_content.Controls.Add(this.label68);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_XLHL_VALUE5);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_XLHL_VALUE4);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_XLHL_VALUE3);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_XLHL_VALUE2);
            this.pnlHLCS_content.Controls.Add(this.lbl_HLCS_XLHL_VALUE1);
            this.pnlHLCS_content.Location = new System.Drawing.Point(45, -3);
            this.pnlHLCS_content.Name = "pnlHLCS_content";
            this.pnlHLCS_content.Size = new System.Drawing.Size(715, 115);
            this.pnlHLCS_content.TabIndex = 1;
            // 
            // lbl_HLCS_ZYLF_VALUE7
            // 
            this.lbl_HLCS_ZYLF_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_ZYLF_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_ZYLF_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_ZYLF_VALUE7.Location = new System.Drawing.Point(628, 90);
            this.lbl_HLCS_ZYLF_VALUE7.Name = "lbl_HLCS_ZYLF_VALUE7";
            this.lbl_HLCS_ZYLF_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_ZYLF_VALUE7.TabIndex = 384;
            this.lbl_HLCS_ZYLF_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE6
            // 
            this.lbl_HLCS_ZYLF_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_ZYLF_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_ZYLF_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_ZYLF_VALUE6.Location = new System.Drawing.Point(544, 90);
            this.lbl_HLCS_ZYLF_VALUE6.Name = "lbl_HLCS_ZYLF_VALUE6";
            this.lbl_HLCS_ZYLF_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_ZYLF_VALUE6.TabIndex = 383;
            this.lbl_HLCS_ZYLF_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label93
            // 
            this.label93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label93.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label93.ForeColor = System.Drawing.Color.Black;
            this.label93.Location = new System.Drawing.Point(0, 90);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(125, 23);
            this.label93.TabIndex = 377;
            this.label93.Text = "中医疗法";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE5
            // 
            this.lbl_HLCS_ZYLF_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_ZYLF_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_ZYLF_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_ZYLF_VALUE5.Location = new System.Drawing.Point(460, 90);
            this.lbl_HLCS_ZYLF_VALUE5.Name = "lbl_HLCS_ZYLF_VALUE5";
            this.lbl_HLCS_ZYLF_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_ZYLF_VALUE5.TabIndex = 382;
            this.lbl_HLCS_ZYLF_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE4
            // 
            this.lbl_HLCS_ZYLF_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_ZYLF_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_ZYLF_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_ZYLF_VALUE4.Location = new System.Drawing.Point(376, 90);
            this.lbl_HLCS_ZYLF_VALUE4.Name = "lbl_HLCS_ZYLF_VALUE4";
            this.lbl_HLCS_ZYLF_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_ZYLF_VALUE4.TabIndex = 381;
            this.lbl_HLCS_ZYLF_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE3
            // 
            this.lbl_HLCS_ZYLF_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_ZYLF_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_ZYLF_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_ZYLF_VALUE3.Location = new System.Drawing.Point(292, 90);
            this.lbl_HLCS_ZYLF_VALUE3.Name = "lbl_HLCS_ZYLF_VALUE3";
            this.lbl_HLCS_ZYLF_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_ZYLF_VALUE3.TabIndex = 380;
            this.lbl_HLCS_ZYLF_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE2
            // 
            this.lbl_HLCS_ZYLF_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_ZYLF_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_ZYLF_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_ZYLF_VALUE2.Location = new System.Drawing.Point(208, 90);
            this.lbl_HLCS_ZYLF_VALUE2.Name = "lbl_HLCS_ZYLF_VALUE2";
            this.lbl_HLCS_ZYLF_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_ZYLF_VALUE2.TabIndex = 379;
            this.lbl_HLCS_ZYLF_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE1
            // 
            this.lbl_HLCS_ZYLF_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_ZYLF_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_ZYLF_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_ZYLF_VALUE1.Location = new System.Drawing.Point(124, 90);
            this.lbl_HLCS_ZYLF_VALUE1.Name = "lbl_HLCS_ZYLF_VALUE1";
            this.lbl_HLCS_ZYLF_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_ZYLF_VALUE1.TabIndex = 378;
            this.lbl_HLCS_ZYLF_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE7
            // 
            this.lbl_HLCS_YYLF_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_YYLF_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_YYLF_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_YYLF_VALUE7.Location = new System.Drawing.Point(628, 68);
            this.lbl_HLCS_YYLF_VALUE7.Name = "lbl_HLCS_YYLF_VALUE7";
            this.lbl_HLCS_YYLF_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_YYLF_VALUE7.TabIndex = 376;
            this.lbl_HLCS_YYLF_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE6
            // 
            this.lbl_HLCS_YYLF_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_YYLF_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_YYLF_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_YYLF_VALUE6.Location = new System.Drawing.Point(544, 68);
            this.lbl_HLCS_YYLF_VALUE6.Name = "lbl_HLCS_YYLF_VALUE6";
            this.lbl_HLCS_YYLF_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_YYLF_VALUE6.TabIndex = 375;
            this.lbl_HLCS_YYLF_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label85
            // 
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label85.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label85.ForeColor = System.Drawing.Color.Black;
            this.label85.Location = new System.Drawing.Point(0, 68);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(125, 23);
            this.label85.TabIndex = 369;
            this.label85.Text = "音乐疗法";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE5
            // 
            this.lbl_HLCS_YYLF_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_YYLF_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_YYLF_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_YYLF_VALUE5.Location = new System.Drawing.Point(460, 68);
            this.lbl_HLCS_YYLF_VALUE5.Name = "lbl_HLCS_YYLF_VALUE5";
            this.lbl_HLCS_YYLF_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_YYLF_VALUE5.TabIndex = 374;
            this.lbl_HLCS_YYLF_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE4
            // 
            this.lbl_HLCS_YYLF_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_YYLF_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_YYLF_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_YYLF_VALUE4.Location = new System.Drawing.Point(376, 68);
            this.lbl_HLCS_YYLF_VALUE4.Name = "lbl_HLCS_YYLF_VALUE4";
            this.lbl_HLCS_YYLF_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_YYLF_VALUE4.TabIndex = 373;
            this.lbl_HLCS_YYLF_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE3
            // 
            this.lbl_HLCS_YYLF_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_YYLF_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_YYLF_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_YYLF_VALUE3.Location = new System.Drawing.Point(292, 68);
            this.lbl_HLCS_YYLF_VALUE3.Name = "lbl_HLCS_YYLF_VALUE3";
            this.lbl_HLCS_YYLF_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_YYLF_VALUE3.TabIndex = 372;
            this.lbl_HLCS_YYLF_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE2
            // 
            this.lbl_HLCS_YYLF_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_YYLF_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_YYLF_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_YYLF_VALUE2.Location = new System.Drawing.Point(208, 68);
            this.lbl_HLCS_YYLF_VALUE2.Name = "lbl_HLCS_YYLF_VALUE2";
            this.lbl_HLCS_YYLF_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_YYLF_VALUE2.TabIndex = 371;
            this.lbl_HLCS_YYLF_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE1
            // 
            this.lbl_HLCS_YYLF_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_YYLF_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_YYLF_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_YYLF_VALUE1.Location = new System.Drawing.Point(124, 68);
            this.lbl_HLCS_YYLF_VALUE1.Name = "lbl_HLCS_YYLF_VALUE1";
            this.lbl_HLCS_YYLF_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_YYLF_VALUE1.TabIndex = 370;
            this.lbl_HLCS_YYLF_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE7
            // 
            this.lbl_HLCS_WLFZ_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_WLFZ_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_WLFZ_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_WLFZ_VALUE7.Location = new System.Drawing.Point(628, 46);
            this.lbl_HLCS_WLFZ_VALUE7.Name = "lbl_HLCS_WLFZ_VALUE7";
            this.lbl_HLCS_WLFZ_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_WLFZ_VALUE7.TabIndex = 368;
            this.lbl_HLCS_WLFZ_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE6
            // 
            this.lbl_HLCS_WLFZ_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_WLFZ_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_WLFZ_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_WLFZ_VALUE6.Location = new System.Drawing.Point(544, 46);
            this.lbl_HLCS_WLFZ_VALUE6.Name = "lbl_HLCS_WLFZ_VALUE6";
            this.lbl_HLCS_WLFZ_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_WLFZ_VALUE6.TabIndex = 367;
            this.lbl_HLCS_WLFZ_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label77
            // 
            this.label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label77.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label77.ForeColor = System.Drawing.Color.Black;
            this.label77.Location = new System.Drawing.Point(0, 46);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(125, 23);
            this.label77.TabIndex = 361;
            this.label77.Text = "物理辅助";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE5
            // 
            this.lbl_HLCS_WLFZ_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_WLFZ_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_WLFZ_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_WLFZ_VALUE5.Location = new System.Drawing.Point(460, 46);
            this.lbl_HLCS_WLFZ_VALUE5.Name = "lbl_HLCS_WLFZ_VALUE5";
            this.lbl_HLCS_WLFZ_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_WLFZ_VALUE5.TabIndex = 366;
            this.lbl_HLCS_WLFZ_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE4
            // 
            this.lbl_HLCS_WLFZ_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_WLFZ_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_WLFZ_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_WLFZ_VALUE4.Location = new System.Drawing.Point(376, 46);
            this.lbl_HLCS_WLFZ_VALUE4.Name = "lbl_HLCS_WLFZ_VALUE4";
            this.lbl_HLCS_WLFZ_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_WLFZ_VALUE4.TabIndex = 365;
            this.lbl_HLCS_WLFZ_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE3
            // 
            this.lbl_HLCS_WLFZ_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_WLFZ_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_WLFZ_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_WLFZ_VALUE3.Location = new System.Drawing.Point(292, 46);
            this.lbl_HLCS_WLFZ_VALUE3.Name = "lbl_HLCS_WLFZ_VALUE3";
            this.lbl_HLCS_WLFZ_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_WLFZ_VALUE3.TabIndex = 364;
            this.lbl_HLCS_WLFZ_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE2
            // 
            this.lbl_HLCS_WLFZ_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_WLFZ_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_WLFZ_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_WLFZ_VALUE2.Location = new System.Drawing.Point(208, 46);
            this.lbl_HLCS_WLFZ_VALUE2.Name = "lbl_HLCS_WLFZ_VALUE2";
            this.lbl_HLCS_WLFZ_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_WLFZ_VALUE2.TabIndex = 363;
            this.lbl_HLCS_WLFZ_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE1
            // 
            this.lbl_HLCS_WLFZ_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_WLFZ_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_WLFZ_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_WLFZ_VALUE1.Location = new System.Drawing.Point(124, 46);
            this.lbl_HLCS_WLFZ_VALUE1.Name = "lbl_HLCS_WLFZ_VALUE1";
            this.lbl_HLCS_WLFZ_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_WLFZ_VALUE1.TabIndex = 362;
            this.lbl_HLCS_WLFZ_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE7
            // 
            this.lbl_HLCS_FSZYL_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_FSZYL_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_FSZYL_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_FSZYL_VALUE7.Location = new System.Drawing.Point(628, 24);
            this.lbl_HLCS_FSZYL_VALUE7.Name = "lbl_HLCS_FSZYL_VALUE7";
            this.lbl_HLCS_FSZYL_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_FSZYL_VALUE7.TabIndex = 360;
            this.lbl_HLCS_FSZYL_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE6
            // 
            this.lbl_HLCS_FSZYL_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_FSZYL_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_FSZYL_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_FSZYL_VALUE6.Location = new System.Drawing.Point(544, 24);
            this.lbl_HLCS_FSZYL_VALUE6.Name = "lbl_HLCS_FSZYL_VALUE6";
            this.lbl_HLCS_FSZYL_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_FSZYL_VALUE6.TabIndex = 359;
            this.lbl_HLCS_FSZYL_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label60.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(0, 24);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(125, 23);
            this.label60.TabIndex = 353;
            this.label60.Text = "分散注意力";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE5
            // 
            this.lbl_HLCS_FSZYL_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_FSZYL_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_FSZYL_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_FSZYL_VALUE5.Location = new System.Drawing.Point(460, 24);
            this.lbl_HLCS_FSZYL_VALUE5.Name = "lbl_HLCS_FSZYL_VALUE5";
            this.lbl_HLCS_FSZYL_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_FSZYL_VALUE5.TabIndex = 358;
            this.lbl_HLCS_FSZYL_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE4
            // 
            this.lbl_HLCS_FSZYL_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_FSZYL_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_FSZYL_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_FSZYL_VALUE4.Location = new System.Drawing.Point(376, 24);
            this.lbl_HLCS_FSZYL_VALUE4.Name = "lbl_HLCS_FSZYL_VALUE4";
            this.lbl_HLCS_FSZYL_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_FSZYL_VALUE4.TabIndex = 357;
            this.lbl_HLCS_FSZYL_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE3
            // 
            this.lbl_HLCS_FSZYL_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_FSZYL_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_FSZYL_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_FSZYL_VALUE3.Location = new System.Drawing.Point(292, 24);
            this.lbl_HLCS_FSZYL_VALUE3.Name = "lbl_HLCS_FSZYL_VALUE3";
            this.lbl_HLCS_FSZYL_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_FSZYL_VALUE3.TabIndex = 356;
            this.lbl_HLCS_FSZYL_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE2
            // 
            this.lbl_HLCS_FSZYL_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_FSZYL_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_FSZYL_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_FSZYL_VALUE2.Location = new System.Drawing.Point(208, 24);
            this.lbl_HLCS_FSZYL_VALUE2.Name = "lbl_HLCS_FSZYL_VALUE2";
            this.lbl_HLCS_FSZYL_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_FSZYL_VALUE2.TabIndex = 355;
            this.lbl_HLCS_FSZYL_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE1
            // 
            this.lbl_HLCS_FSZYL_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_FSZYL_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_FSZYL_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_FSZYL_VALUE1.Location = new System.Drawing.Point(124, 24);
            this.lbl_HLCS_FSZYL_VALUE1.Name = "lbl_HLCS_FSZYL_VALUE1";
            this.lbl_HLCS_FSZYL_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_FSZYL_VALUE1.TabIndex = 354;
            this.lbl_HLCS_FSZYL_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE7
            // 
            this.lbl_HLCS_XLHL_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_XLHL_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_XLHL_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_XLHL_VALUE7.Location = new System.Drawing.Point(628, 2);
            this.lbl_HLCS_XLHL_VALUE7.Name = "lbl_HLCS_XLHL_VALUE7";
            this.lbl_HLCS_XLHL_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_XLHL_VALUE7.TabIndex = 352;
            this.lbl_HLCS_XLHL_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE6
            // 
            this.lbl_HLCS_XLHL_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_XLHL_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_XLHL_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_XLHL_VALUE6.Location = new System.Drawing.Point(544, 2);
            this.lbl_HLCS_XLHL_VALUE6.Name = "lbl_HLCS_XLHL_VALUE6";
            this.lbl_HLCS_XLHL_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_XLHL_VALUE6.TabIndex = 351;
            this.lbl_HLCS_XLHL_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label68.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(0, 2);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(125, 23);
            this.label68.TabIndex = 345;
            this.label68.Text = "心理护理";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE5
            // 
            this.lbl_HLCS_XLHL_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_XLHL_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_XLHL_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_XLHL_VALUE5.Location = new System.Drawing.Point(460, 2);
            this.lbl_HLCS_XLHL_VALUE5.Name = "lbl_HLCS_XLHL_VALUE5";
            this.lbl_HLCS_XLHL_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_XLHL_VALUE5.TabIndex = 350;
            this.lbl_HLCS_XLHL_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE4
            // 
            this.lbl_HLCS_XLHL_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_XLHL_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_XLHL_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_XLHL_VALUE4.Location = new System.Drawing.Point(376, 2);
            this.lbl_HLCS_XLHL_VALUE4.Name = "lbl_HLCS_XLHL_VALUE4";
            this.lbl_HLCS_XLHL_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_XLHL_VALUE4.TabIndex = 349;
            this.lbl_HLCS_XLHL_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE3
            // 
            this.lbl_HLCS_XLHL_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_XLHL_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_XLHL_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_XLHL_VALUE3.Location = new System.Drawing.Point(292, 2);
            this.lbl_HLCS_XLHL_VALUE3.Name = "lbl_HLCS_XLHL_VALUE3";
            this.lbl_HLCS_XLHL_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_XLHL_VALUE3.TabIndex = 348;
            this.lbl_HLCS_XLHL_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE2
            // 
            this.lbl_HLCS_XLHL_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_XLHL_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_XLHL_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_XLHL_VALUE2.Location = new System.Drawing.Point(208, 2);
            this.lbl_HLCS_XLHL_VALUE2.Name = "lbl_HLCS_XLHL_VALUE2";
            this.lbl_HLCS_XLHL_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_XLHL_VALUE2.TabIndex = 347;
            this.lbl_HLCS_XLHL_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE1
            // 
            this.lbl_HLCS_XLHL_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLCS_XLHL_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLCS_XLHL_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLCS_XLHL_VALUE1.Location = new System.Drawing.Point(124, 2);
            this.lbl_HLCS_XLHL_VALUE1.Name = "lbl_HLCS_XLHL_VALUE1";
            this.lbl_HLCS_XLHL_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLCS_XLHL_VALUE1.TabIndex = 346;
            this.lbl_HLCS_XLHL_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHLGC
            // 
            this.pnlHLGC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHLGC.Controls.Add(this.label17);
            this.pnlHLGC.Controls.Add(this.pnlHLGC_content);
            this.pnlHLGC.Location = new System.Drawing.Point(0, 328);
            this.pnlHLGC.Name = "pnlHLGC";
            this.pnlHLGC.Size = new System.Drawing.Size(759, 46);
            this.pnlHLGC.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Left;
            this.label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 44);
            this.label17.TabIndex = 0;
            this.label17.Text = "护理观察";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHLGC_content
            // 
            this.pnlHLGC_content.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_YS_VALUE6);
            this.pnlHLGC_content.Controls.Add(this.label52);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_YS_VALUE5);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_YS_VALUE4);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_YS_VALUE3);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_YS_VALUE2);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_YS_VALUE1);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_SM_VALUE6);
            this.pnlHLGC_content.Controls.Add(this.label41);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_SM_VALUE5);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_SM_VALUE4);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_SM_VALUE3);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_SM_VALUE2);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_SM_VALUE1);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_SM_VALUE7);
            this.pnlHLGC_content.Controls.Add(this.lbl_HLGC_YS_VALUE7);
            this.pnlHLGC_content.Location = new System.Drawing.Point(45, 0);
            this.pnlHLGC_content.Name = "pnlHLGC_content";
            this.pnlHLGC_content.Size = new System.Drawing.Size(714, 45);
            this.pnlHLGC_content.TabIndex = 1;
            // 
            // lbl_HLGC_YS_VALUE6
            // 
            this.lbl_HLGC_YS_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_YS_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_YS_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_YS_VALUE6.Location = new System.Drawing.Point(543, 21);
            this.lbl_HLGC_YS_VALUE6.Name = "lbl_HLGC_YS_VALUE6";
            this.lbl_HLGC_YS_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_YS_VALUE6.TabIndex = 359;
            this.lbl_HLGC_YS_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label52.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(-1, 21);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(125, 23);
            this.label52.TabIndex = 353;
            this.label52.Text = "饮食";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE5
            // 
            this.lbl_HLGC_YS_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_YS_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_YS_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_YS_VALUE5.Location = new System.Drawing.Point(459, 21);
            this.lbl_HLGC_YS_VALUE5.Name = "lbl_HLGC_YS_VALUE5";
            this.lbl_HLGC_YS_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_YS_VALUE5.TabIndex = 358;
            this.lbl_HLGC_YS_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE4
            // 
            this.lbl_HLGC_YS_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_YS_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_YS_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_YS_VALUE4.Location = new System.Drawing.Point(375, 21);
            this.lbl_HLGC_YS_VALUE4.Name = "lbl_HLGC_YS_VALUE4";
            this.lbl_HLGC_YS_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_YS_VALUE4.TabIndex = 357;
            this.lbl_HLGC_YS_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE3
            // 
            this.lbl_HLGC_YS_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_YS_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_YS_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_YS_VALUE3.Location = new System.Drawing.Point(291, 21);
            this.lbl_HLGC_YS_VALUE3.Name = "lbl_HLGC_YS_VALUE3";
            this.lbl_HLGC_YS_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_YS_VALUE3.TabIndex = 356;
            this.lbl_HLGC_YS_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE2
            // 
            this.lbl_HLGC_YS_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_YS_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_YS_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_YS_VALUE2.Location = new System.Drawing.Point(207, 21);
            this.lbl_HLGC_YS_VALUE2.Name = "lbl_HLGC_YS_VALUE2";
            this.lbl_HLGC_YS_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_YS_VALUE2.TabIndex = 355;
            this.lbl_HLGC_YS_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE1
            // 
            this.lbl_HLGC_YS_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_YS_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_YS_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_YS_VALUE1.Location = new System.Drawing.Point(123, 21);
            this.lbl_HLGC_YS_VALUE1.Name = "lbl_HLGC_YS_VALUE1";
            this.lbl_HLGC_YS_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_YS_VALUE1.TabIndex = 354;
            this.lbl_HLGC_YS_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE6
            // 
            this.lbl_HLGC_SM_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_SM_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_SM_VALUE6.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_SM_VALUE6.Location = new System.Drawing.Point(543, -1);
            this.lbl_HLGC_SM_VALUE6.Name = "lbl_HLGC_SM_VALUE6";
            this.lbl_HLGC_SM_VALUE6.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_SM_VALUE6.TabIndex = 351;
            this.lbl_HLGC_SM_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(-1, -1);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(125, 23);
            this.label41.TabIndex = 345;
            this.label41.Text = "睡眠";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE5
            // 
            this.lbl_HLGC_SM_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_SM_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_SM_VALUE5.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_SM_VALUE5.Location = new System.Drawing.Point(459, -1);
            this.lbl_HLGC_SM_VALUE5.Name = "lbl_HLGC_SM_VALUE5";
            this.lbl_HLGC_SM_VALUE5.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_SM_VALUE5.TabIndex = 350;
            this.lbl_HLGC_SM_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE4
            // 
            this.lbl_HLGC_SM_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_SM_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_SM_VALUE4.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_SM_VALUE4.Location = new System.Drawing.Point(375, -1);
            this.lbl_HLGC_SM_VALUE4.Name = "lbl_HLGC_SM_VALUE4";
            this.lbl_HLGC_SM_VALUE4.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_SM_VALUE4.TabIndex = 349;
            this.lbl_HLGC_SM_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE3
            // 
            this.lbl_HLGC_SM_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_SM_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_SM_VALUE3.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_SM_VALUE3.Location = new System.Drawing.Point(291, -1);
            this.lbl_HLGC_SM_VALUE3.Name = "lbl_HLGC_SM_VALUE3";
            this.lbl_HLGC_SM_VALUE3.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_SM_VALUE3.TabIndex = 348;
            this.lbl_HLGC_SM_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE2
            // 
            this.lbl_HLGC_SM_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_SM_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_SM_VALUE2.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_SM_VALUE2.Location = new System.Drawing.Point(207, -1);
            this.lbl_HLGC_SM_VALUE2.Name = "lbl_HLGC_SM_VALUE2";
            this.lbl_HLGC_SM_VALUE2.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_SM_VALUE2.TabIndex = 347;
            this.lbl_HLGC_SM_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE1
            // 
            this.lbl_HLGC_SM_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_SM_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_SM_VALUE1.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_SM_VALUE1.Location = new System.Drawing.Point(123, -1);
            this.lbl_HLGC_SM_VALUE1.Name = "lbl_HLGC_SM_VALUE1";
            this.lbl_HLGC_SM_VALUE1.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_SM_VALUE1.TabIndex = 346;
            this.lbl_HLGC_SM_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE7
            // 
            this.lbl_HLGC_SM_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_SM_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_SM_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_SM_VALUE7.Location = new System.Drawing.Point(627, -1);
            this.lbl_HLGC_SM_VALUE7.Name = "lbl_HLGC_SM_VALUE7";
            this.lbl_HLGC_SM_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_SM_VALUE7.TabIndex = 352;
            this.lbl_HLGC_SM_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE7
            // 
            this.lbl_HLGC_YS_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_HLGC_YS_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_HLGC_YS_VALUE7.ForeColor = System.Drawing.Color.Black;
            this.lbl_HLGC_YS_VALUE7.Location = new System.Drawing.Point(627, 21);
            this.lbl_HLGC_YS_VALUE7.Name = "lbl_HLGC_YS_VALUE7";
            this.lbl_HLGC_YS_VALUE7.Size = new System.Drawing.Size(84, 23);
            this.lbl_HLGC_YS_VALUE7.TabIndex = 360;
            this.lbl_HLGC_YS_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPage
            // 
            this.lbPage.AutoSize = true;
            this.lbPage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPage.ForeColor = System.Drawing.Color.Black;
            this.lbPage.Location = new System.Drawing.Point(358, 1092);
            this.lbPage.Name = "lbPage";
            this.lbPage.Size = new System.Drawing.Size(16, 16);
            this.lbPage.TabIndex = 24;
            this.lbPage.Text = "1";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label153.ForeColor = System.Drawing.Color.Black;
            this.label153.Location = new System.Drawing.Point(386, 1092);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(24, 16);
            this.label153.TabIndex = 23;
            this.label153.Text = "页";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label151.ForeColor = System.Drawing.Color.Black;
            this.label151.Location = new System.Drawing.Point(331, 1092);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(24, 16);
            this.label151.TabIndex = 22;
            this.label151.Text = "第";
            // 
            // UcPainEvaluationNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbPage);
            this.Controls.Add(this.label153);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label151);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbSubTitle);
            this.Controls.Add(this.lbTitle);
            this.Name = "UcPainEvaluationNursing";
            this.Size = new System.Drawing.Size(797, 1124);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlTTPG.ResumeLayout(false);
            this.pnlTTPG.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlTTPG_bwxz.ResumeLayout(false);
            this.pnlTTPG_RQBT.ResumeLayout(false);
            this.pnInspect.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlZLSD.ResumeLayout(false);
            this.pnlZLSD_content.ResumeLayout(false);
            this.pnlQM.ResumeLayout(false);
            this.pnlZTYYF.ResumeLayout(false);
            this.pnlZTYYF_content.ResumeLayout(false);
            this.pnlHLCS.ResumeLayout(false);
            this.pnlHLCS_content.ResumeLayout(false);
            this.pnlHLGC.ResumeLayout(false);
            this.pnlHLGC_content.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
