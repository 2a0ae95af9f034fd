using System.Drawing;
using System.Windows.Forms;
using UCAnimalHeat;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class UcSsPainEvaluationNursing : UserControl
    {
        /// <summary>
        /// Lays out seven 84-pixel day columns; layout stays suspended until all controls are
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            lbTitle = new System.Windows.Forms.Label();
            lbSubTitle = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            lblCYRQSJ = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            lblRYRQSJ = new System.Windows.Forms.Label();
            lblBQ = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lblKB = new System.Windows.Forms.Label();
            lblNL = new System.Windows.Forms.Label();
            lblXB = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            lblZYZD = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblZYH = new System.Windows.Forms.Label();
            lblXM = new System.Windows.Forms.Label();
            lblCH = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            lblBZ = new System.Windows.Forms.Label();
            pnlTTPG = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            label19 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            pnlTTPG_bwxz = new System.Windows.Forms.Panel();
            lbl_TTPG_BWXZ_TITLE = new System.Windows.Forms.Label();
            lbl_TTPG_BWXZ_VALUE6 = new System.Windows.Forms.Label();
            lbl_TTPG_BWXZ_VALUE1 = new System.Windows.Forms.Label();
            lbl_TTPG_BWXZ_VALUE2 = new System.Windows.Forms.Label();
            lbl_TTPG_BWXZ_VALUE5 = new System.Windows.Forms.Label();
            lbl_TTPG_BWXZ_VALUE3 = new System.Windows.Forms.Label();
            lbl_TTPG_BWXZ_VALUE4 = new System.Windows.Forms.Label();
            lbl_TTPG_BWXZ_VALUE7 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            pnlTTPG_RQBT = new System.Windows.Forms.Panel();
            pnInspect = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            ctrlTimeSpan7 = new UCAnimalHeat.CtrlTimeSpan();
            ctrlTimeSpan6 = new UCAnimalHeat.CtrlTimeSpan();
            ctrlTimeSpan5 = new UCAnimalHeat.CtrlTimeSpan();
            ctrlTimeSpan4 = new UCAnimalHeat.CtrlTimeSpan();
            ctrlTimeSpan3 = new UCAnimalHeat.CtrlTimeSpan();
            ctrlTimeSpan2 = new UCAnimalHeat.CtrlTimeSpan();
            ctrlTimeSpan1 = new UCAnimalHeat.CtrlTimeSpan();
            lbRQ7 = new System.Windows.Forms.Label();
            lbZYRS7 = new System.Windows.Forms.Label();
            lbRQ6 = new System.Windows.Forms.Label();
            lbZYRS6 = new System.Windows.Forms.Label();
            lbRQ5 = new System.Windows.Forms.Label();
            lbZYRS5 = new System.Windows.Forms.Label();
            lbRQ4 = new System.Windows.Forms.Label();
            lbZYRS4 = new System.Windows.Forms.Label();
            lbRQ3 = new System.Windows.Forms.Label();
            lbZYRS3 = new System.Windows.Forms.Label();
            lbRQ2 = new System.Windows.Forms.Label();
            lbZYRS2 = new System.Windows.Forms.Label();
            lbZYRS1 = new System.Windows.Forms.Label();
            lbRQ1 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            label48 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            ctrlAnimalHeat2 = new UCAnimalHeat.CtrlAnimalHeat();
            pnlTTPG_JBX = new System.Windows.Forms.Panel();
            pnlZLSD = new System.Windows.Forms.Panel();
            label148 = new System.Windows.Forms.Label();
            pnlZLSD_content = new System.Windows.Forms.Panel();
            lbl_ZLSD_HL_VALUE6 = new System.Windows.Forms.Label();
            label109 = new System.Windows.Forms.Label();
            lbl_ZLSD_HL_VALUE5 = new System.Windows.Forms.Label();
            lbl_ZLSD_HL_VALUE4 = new System.Windows.Forms.Label();
            lbl_ZLSD_HL_VALUE3 = new System.Windows.Forms.Label();
            lbl_ZLSD_HL_VALUE2 = new System.Windows.Forms.Label();
            lbl_ZLSD_HL_VALUE1 = new System.Windows.Forms.Label();
            lbl_ZLSD_FL_VALUE6 = new System.Windows.Forms.Label();
            label142 = new System.Windows.Forms.Label();
            lbl_ZLSD_FL_VALUE5 = new System.Windows.Forms.Label();
            lbl_ZLSD_FL_VALUE4 = new System.Windows.Forms.Label();
            lbl_ZLSD_FL_VALUE3 = new System.Windows.Forms.Label();
            lbl_ZLSD_FL_VALUE2 = new System.Windows.Forms.Label();
            lbl_ZLSD_FL_VALUE1 = new System.Windows.Forms.Label();
            lbl_ZLSD_FL_VALUE7 = new System.Windows.Forms.Label();
            lbl_ZLSD_HL_VALUE7 = new System.Windows.Forms.Label();
            pnlQM = new System.Windows.Forms.Panel();
            lbl_QM_VALUE7 = new System.Windows.Forms.Label();
            lbl_QM_VALUE6 = new System.Windows.Forms.Label();
            label101 = new System.Windows.Forms.Label();
            lbl_QM_VALUE5 = new System.Windows.Forms.Label();
            lbl_QM_VALUE4 = new System.Windows.Forms.Label();
            lbl_QM_VALUE3 = new System.Windows.Forms.Label();
            lbl_QM_VALUE2 = new System.Windows.Forms.Label();
            lbl_QM_VALUE1 = new System.Windows.Forms.Label();
            pnlZTYYF = new System.Windows.Forms.Panel();
            label139 = new System.Windows.Forms.Label();
            pnlZTYYF_content = new System.Windows.Forms.Panel();
            lbl_ZTYYF_FZY_VALUE7 = new System.Windows.Forms.Label();
            lbl_ZTYYF_FZY_VALUE6 = new System.Windows.Forms.Label();
            label117 = new System.Windows.Forms.Label();
            lbl_ZTYYF_FZY_VALUE5 = new System.Windows.Forms.Label();
            lbl_ZTYYF_FZY_VALUE4 = new System.Windows.Forms.Label();
            lbl_ZTYYF_FZY_VALUE3 = new System.Windows.Forms.Label();
            lbl_ZTYYF_FZY_VALUE2 = new System.Windows.Forms.Label();
            lbl_ZTYYF_FZY_VALUE1 = new System.Windows.Forms.Label();
            lbl_ZTYYF_LS_VALUE7 = new System.Windows.Forms.Label();
            lbl_ZTYYF_LS_VALUE6 = new System.Windows.Forms.Label();
            label125 = new System.Windows.Forms.Label();
            lbl_ZTYYF_LS_VALUE5 = new System.Windows.Forms.Label();
            lbl_ZTYYF_LS_VALUE4 = new System.Windows.Forms.Label();
            lbl_ZTYYF_LS_VALUE3 = new System.Windows.Forms.Label();
            lbl_ZTYYF_LS_VALUE2 = new System.Windows.Forms.Label();
            lbl_ZTYYF_LS_VALUE1 = new System.Windows.Forms.Label();
            lbl_ZTYYF_CQ_VALUE7 = new System.Windows.Forms.Label();
            lbl_ZTYYF_CQ_VALUE6 = new System.Windows.Forms.Label();
            label133 = new System.Windows.Forms.Label();
            lbl_ZTYYF_CQ_VALUE5 = new System.Windows.Forms.Label();
            lbl_ZTYYF_CQ_VALUE4 = new System.Windows.Forms.Label();
            lbl_ZTYYF_CQ_VALUE3 = new System.Windows.Forms.Label();
            lbl_ZTYYF_CQ_VALUE2 = new System.Windows.Forms.Label();
            lbl_ZTYYF_CQ_VALUE1 = new System.Windows.Forms.Label();
            pnlHLCS = new System.Windows.Forms.Panel();
            label74 = new System.Windows.Forms.Label();
            pnlHLCS_content = new System.Windows.Forms.Panel();
            lbl_HLCS_QT_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLCS_FZY_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLCS_JKJY_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLCS_QT_VALUE6 = new System.Windows.Forms.Label();
            lbl_HLCS_FZY_VALUE6 = new System.Windows.Forms.Label();
            lbl_HLCS_JKJY_VALUE6 = new System.Windows.Forms.Label();
            lbl_HLCS_QT_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLCS_FZY_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLCS_JKJY_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLCS_QT_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLCS_FZY_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLCS_JKJY_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLCS_QT_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLCS_FZY_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLCS_JKJY_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLCS_QT_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLCS_FZY_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLCS_JKJY_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLCS_QT_VALUE1 = new System.Windows.Forms.Label();
            lbl_HLCS_FZY_VALUE1 = new System.Windows.Forms.Label();
            lbl_HLCS_JKJY_VALUE1 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            lbl_HLCS_ZYLF_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLCS_ZYLF_VALUE6 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            lbl_HLCS_ZYLF_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLCS_ZYLF_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLCS_ZYLF_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLCS_ZYLF_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLCS_ZYLF_VALUE1 = new System.Windows.Forms.Label();
            lbl_HLCS_YYLF_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLCS_YYLF_VALUE6 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            lbl_HLCS_YYLF_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLCS_YYLF_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLCS_YYLF_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLCS_YYLF_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLCS_YYLF_VALUE1 = new System.Windows.Forms.Label();
            lbl_HLCS_WLFZ_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLCS_WLFZ_VALUE6 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            lbl_HLCS_WLFZ_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLCS_WLFZ_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLCS_WLFZ_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLCS_WLFZ_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLCS_WLFZ_VALUE1 = new System.Windows.Forms.Label();
            lbl_HLCS_FSZYL_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLCS_FSZYL_VALUE6 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            lbl_HLCS_FSZYL_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLCS_FSZYL_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLCS_FSZYL_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLCS_FSZYL_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLCS_FSZYL_VALUE1 = new System.Windows.Forms.Label();
            lbl_HLCS_XLHL_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLCS_XLHL_VALUE6 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            lbl_HLCS_XLHL_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLCS_XLHL_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLCS_XLHL_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLCS_XLHL_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLCS_XLHL_VALUE1 = new System.Windows.Forms.Label();
            pnlHLGC = new System.Windows.Forms.Panel();
            label17 = new System.Windows.Forms.Label();
            pnlHLGC_content = new System.Windows.Forms.Panel();
            lbl_HLGC_TTYS_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLGC_TTYS_VALUE6 = new System.Windows.Forms.Label();
            lbl_HLGC_TTYS_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLGC_TTYS_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLGC_TTYS_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLGC_TTYS_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLGC_TTYS_VALUE1 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            lbl_HLGC_YS_VALUE6 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            lbl_HLGC_YS_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLGC_YS_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLGC_YS_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLGC_YS_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLGC_YS_VALUE1 = new System.Windows.Forms.Label();
            lbl_HLGC_SM_VALUE6 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            lbl_HLGC_SM_VALUE5 = new System.Windows.Forms.Label();
            lbl_HLGC_SM_VALUE4 = new System.Windows.Forms.Label();
            lbl_HLGC_SM_VALUE3 = new System.Windows.Forms.Label();
            lbl_HLGC_SM_VALUE2 = new System.Windows.Forms.Label();
            lbl_HLGC_SM_VALUE1 = new System.Windows.Forms.Label();
            lbl_HLGC_SM_VALUE7 = new System.Windows.Forms.Label();
            lbl_HLGC_YS_VALUE7 = new System.Windows.Forms.Label();
            lbPage = new System.Windows.Forms.Label();
            label153 = new System.Windows.Forms.Label();
            label151 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            pnlTTPG.SuspendLayout();
            panel3.SuspendLayout();
            pnlTTPG_bwxz.SuspendLayout();
            pnlTTPG_RQBT.SuspendLayout();
            pnInspect.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            pnlZLSD.SuspendLayout();
            pnlZLSD_content.SuspendLayout();
            pnlQM.SuspendLayout();
            pnlZTYYF.SuspendLayout();
            pnlZTYYF_content.SuspendLayout();
            pnlHLCS.SuspendLayout();
            pnlHLCS_content.SuspendLayout();
            pnlHLGC.SuspendLayout();
            pnlHLGC_content.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            lbTitle.Font = new System.Drawing.Font("宋体", 18, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbTitle.ForeColor = System.Drawing.Color.Black;
            lbTitle.Location = new System.Drawing.Point(55, -2);
            lbTitle.Name = "lbTitle";
            lbTitle.Size = new System.Drawing.Size(660, 33);
            lbTitle.TabIndex = 6;
            lbTitle.Text = "示范康复中心";
            lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSubTitle
            // 
            lbSubTitle.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbSubTitle.ForeColor = System.Drawing.Color.Black;
            lbSubTitle.Location = new System.Drawing.Point(55, 29);
            lbSubTitle.Name = "lbSubTitle";
            lbSubTitle.Size = new System.Drawing.Size(660, 33);
            lbSubTitle.TabIndex = 7;
            lbSubTitle.Text = "日常疼痛护理评估单";
            lbSubTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.Controls.Add(lblCYRQSJ);
            panel1.Controls.Add(label24);
            panel1.Controls.Add(lblRYRQSJ);
            panel1.Controls.Add(lblBQ);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(lblKB);
            panel1.Controls.Add(lblNL);
            panel1.Controls.Add(lblXB);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(lblZYZD);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(lblZYH);
            panel1.Controls.Add(lblXM);
            panel1.Controls.Add(lblCH);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(label3);
            panel1.Location = new System.Drawing.Point(0, 61);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(760, 87);
            panel1.TabIndex = 40;
            // 
            // lblCYRQSJ
            // 
            lblCYRQSJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblCYRQSJ.ForeColor = System.Drawing.Color.Black;
            lblCYRQSJ.Location = new System.Drawing.Point(573, 59);
            lblCYRQSJ.Name = "lblCYRQSJ";
            lblCYRQSJ.Size = new System.Drawing.Size(144, 17);
            lblCYRQSJ.TabIndex = 59;
            lblCYRQSJ.Text = "2019-07-08 19:10:30";
            lblCYRQSJ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label24.ForeColor = System.Drawing.Color.Black;
            label24.Location = new System.Drawing.Point(558, 62);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(14, 14);
            label24.TabIndex = 58;
            label24.Text = "/";
            label24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblRYRQSJ
            // 
            lblRYRQSJ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblRYRQSJ.ForeColor = System.Drawing.Color.Black;
            lblRYRQSJ.Location = new System.Drawing.Point(417, 59);
            lblRYRQSJ.Name = "lblRYRQSJ";
            lblRYRQSJ.Size = new System.Drawing.Size(144, 17);
            lblRYRQSJ.TabIndex = 57;
            lblRYRQSJ.Text = "2019-07-08 19:10:30";
            lblRYRQSJ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblBQ
            // 
            lblBQ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblBQ.ForeColor = System.Drawing.Color.Black;
            lblBQ.Location = new System.Drawing.Point(463, 1);
            lblBQ.Name = "lblBQ";
            lblBQ.Size = new System.Drawing.Size(64, 48);
            lblBQ.TabIndex = 56;
            lblBQ.Text = "重症医学病区";
            lblBQ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(294, 35);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(42, 14);
            label6.TabIndex = 40;
            label6.Text = "科别:";
            // 
            // lblKB
            // 
            lblKB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblKB.ForeColor = System.Drawing.Color.Black;
            lblKB.Location = new System.Drawing.Point(339, 1);
            lblKB.Name = "lblKB";
            lblKB.Size = new System.Drawing.Size(78, 48);
            lblKB.TabIndex = 55;
            lblKB.Text = "重症医学科";
            lblKB.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNL
            // 
            lblNL.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblNL.ForeColor = System.Drawing.Color.Black;
            lblNL.Location = new System.Drawing.Point(244, 32);
            lblNL.Name = "lblNL";
            lblNL.Size = new System.Drawing.Size(49, 17);
            lblNL.TabIndex = 54;
            lblNL.Text = "101岁";
            lblNL.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblXB
            // 
            lblXB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblXB.ForeColor = System.Drawing.Color.Black;
            lblXB.Location = new System.Drawing.Point(170, 32);
            lblXB.Name = "lblXB";
            lblXB.Size = new System.Drawing.Size(30, 17);
            lblXB.TabIndex = 53;
            lblXB.Text = "男";
            lblXB.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label7.ForeColor = System.Drawing.Color.Black;
            label7.Location = new System.Drawing.Point(420, 35);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(42, 14);
            label7.TabIndex = 52;
            label7.Text = "病区:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(197, 35);
            label5.Margin = new System.Windows.Forms.Padding(0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(42, 14);
            label5.TabIndex = 51;
            label5.Text = "年龄:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(125, 35);
            label4.Margin = new System.Windows.Forms.Padding(0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(42, 14);
            label4.TabIndex = 50;
            label4.Text = "性别:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZYZD
            // 
            lblZYZD.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblZYZD.ForeColor = System.Drawing.Color.Black;
            lblZYZD.Location = new System.Drawing.Point(82, 55);
            lblZYZD.Name = "lblZYZD";
            lblZYZD.Size = new System.Drawing.Size(227, 21);
            lblZYZD.TabIndex = 49;
            lblZYZD.Text = "xxx";
            lblZYZD.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(312, 62);
            label2.Margin = new System.Windows.Forms.Padding(0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(105, 14);
            label2.TabIndex = 48;
            label2.Text = "入院/出院时间:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(5, 62);
            label1.Margin = new System.Windows.Forms.Padding(0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 14);
            label1.TabIndex = 47;
            label1.Text = "住院诊断:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblZYH
            // 
            lblZYH.AutoSize = true;
            lblZYH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblZYH.ForeColor = System.Drawing.Color.Black;
            lblZYH.Location = new System.Drawing.Point(679, 35);
            lblZYH.Name = "lblZYH";
            lblZYH.Size = new System.Drawing.Size(77, 14);
            lblZYH.TabIndex = 46;
            lblZYH.Text = "2019010120";
            // 
            // lblXM
            // 
            lblXM.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblXM.ForeColor = System.Drawing.Color.Black;
            lblXM.Location = new System.Drawing.Point(51, 15);
            lblXM.Name = "lblXM";
            lblXM.Size = new System.Drawing.Size(72, 34);
            lblXM.TabIndex = 45;
            lblXM.Text = "测试患者";
            lblXM.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCH
            // 
            lblCH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lblCH.ForeColor = System.Drawing.Color.Black;
            lblCH.Location = new System.Drawing.Point(572, 14);
            lblCH.Name = "lblCH";
            lblCH.Size = new System.Drawing.Size(51, 35);
            lblCH.TabIndex = 44;
            lblCH.Text = "35->36";
            lblCH.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(623, 35);
            label9.Margin = new System.Windows.Forms.Padding(0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(56, 14);
            label9.TabIndex = 42;
            label9.Text = "住院号:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label8.ForeColor = System.Drawing.Color.Black;
            label8.Location = new System.Drawing.Point(529, 35);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(42, 14);
            label8.TabIndex = 41;
            label8.Text = "床号:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(5, 35);
            label3.Margin = new System.Windows.Forms.Padding(0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(42, 14);
            label3.TabIndex = 43;
            label3.Text = "姓名:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(lblBZ);
            panel2.Controls.Add(pnlTTPG);
            panel2.Controls.Add(pnlZLSD);
            panel2.Controls.Add(pnlQM);
            panel2.Controls.Add(pnlZTYYF);
            panel2.Controls.Add(pnlHLCS);
            panel2.Controls.Add(pnlHLGC);
            panel2.Location = new System.Drawing.Point(0, 148);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(760, 951);
            panel2.TabIndex = 41;
            // 
            // lblBZ
            // 
            lblBZ.AutoSize = true;
            lblBZ.Location = new System.Drawing.Point(5, 910);
            lblBZ.Name = "lblBZ";
            lblBZ.Size = new System.Drawing.Size(659, 36);
            lblBZ.TabIndex = 6;
            lblBZ.Text = "注：1.饮食：A食量正常 B食量略少 C食量为正常的1/2 D几乎不进食 E禁食  2.睡眠：A正常 B睡眠较差 C睡眠差 D难以入睡\r\n\r\n    3.使疼痛加重因素：A活动 B体位变动 C进食 D咳嗽 E情绪波动 F排便 G无 H 其他";
            // 
            // pnlTTPG
            // 
            pnlTTPG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTTPG.Controls.Add(panel3);
            pnlTTPG.Controls.Add(label10);
            pnlTTPG.Controls.Add(pnlTTPG_bwxz);
            pnlTTPG.Controls.Add(label11);
            pnlTTPG.Controls.Add(pnlTTPG_RQBT);
            pnlTTPG.Controls.Add(label12);
            pnlTTPG.Controls.Add(label13);
            pnlTTPG.Controls.Add(label14);
            pnlTTPG.Controls.Add(label15);
            pnlTTPG.Controls.Add(label16);
            pnlTTPG.Controls.Add(ctrlAnimalHeat2);
            pnlTTPG.Controls.Add(pnlTTPG_JBX);
            pnlTTPG.Location = new System.Drawing.Point(0, 0);
            pnlTTPG.Name = "pnlTTPG";
            pnlTTPG.Size = new System.Drawing.Size(758, 330);
            pnlTTPG.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(label19);
            panel3.Location = new System.Drawing.Point(45, 199);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(102, 84);
            panel3.TabIndex = 346;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(32, 29);
            label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label19.MaximumSize = new System.Drawing.Size(38, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(29, 24);
            label19.TabIndex = 325;
            label19.Text = "疼痛强度";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            label10.Dock = System.Windows.Forms.DockStyle.Left;
            label10.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label10.Location = new System.Drawing.Point(0, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(45, 328);
            label10.TabIndex = 0;
            label10.Text = "疼痛评估";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTTPG_bwxz
            // 
            pnlTTPG_bwxz.Controls.Add(lbl_TTPG_BWXZ_TITLE);
            pnlTTPG_bwxz.Controls.Add(lbl_TTPG_BWXZ_VALUE6);
            pnlTTPG_bwxz.Controls.Add(lbl_TTPG_BWXZ_VALUE1);
            pnlTTPG_bwxz.Controls.Add(lbl_TTPG_BWXZ_VALUE2);
            pnlTTPG_bwxz.Controls.Add(lbl_TTPG_BWXZ_VALUE5);
            pnlTTPG_bwxz.Controls.Add(lbl_TTPG_BWXZ_VALUE3);
            pnlTTPG_bwxz.Controls.Add(lbl_TTPG_BWXZ_VALUE4);
            pnlTTPG_bwxz.Controls.Add(lbl_TTPG_BWXZ_VALUE7);
            pnlTTPG_bwxz.Location = new System.Drawing.Point(44, 282);
            pnlTTPG_bwxz.Name = "pnlTTPG_bwxz";
            pnlTTPG_bwxz.Size = new System.Drawing.Size(716, 46);
            pnlTTPG_bwxz.TabIndex = 345;
            // 
            // lbl_TTPG_BWXZ_TITLE
            // 
            lbl_TTPG_BWXZ_TITLE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_TTPG_BWXZ_TITLE.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_TTPG_BWXZ_TITLE.ForeColor = System.Drawing.Color.Black;
            lbl_TTPG_BWXZ_TITLE.Location = new System.Drawing.Point(1, 0);
            lbl_TTPG_BWXZ_TITLE.Name = "lbl_TTPG_BWXZ_TITLE";
            lbl_TTPG_BWXZ_TITLE.Size = new System.Drawing.Size(125, 46);
            lbl_TTPG_BWXZ_TITLE.TabIndex = 345;
            lbl_TTPG_BWXZ_TITLE.Text = "部位/性质";
            lbl_TTPG_BWXZ_TITLE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE6
            // 
            lbl_TTPG_BWXZ_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_TTPG_BWXZ_VALUE6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_TTPG_BWXZ_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_TTPG_BWXZ_VALUE6.Location = new System.Drawing.Point(545, 0);
            lbl_TTPG_BWXZ_VALUE6.Name = "lbl_TTPG_BWXZ_VALUE6";
            lbl_TTPG_BWXZ_VALUE6.Size = new System.Drawing.Size(84, 46);
            lbl_TTPG_BWXZ_VALUE6.TabIndex = 351;
            lbl_TTPG_BWXZ_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE1
            // 
            lbl_TTPG_BWXZ_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_TTPG_BWXZ_VALUE1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_TTPG_BWXZ_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_TTPG_BWXZ_VALUE1.Location = new System.Drawing.Point(125, 0);
            lbl_TTPG_BWXZ_VALUE1.Name = "lbl_TTPG_BWXZ_VALUE1";
            lbl_TTPG_BWXZ_VALUE1.Size = new System.Drawing.Size(84, 46);
            lbl_TTPG_BWXZ_VALUE1.TabIndex = 346;
            lbl_TTPG_BWXZ_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE2
            // 
            lbl_TTPG_BWXZ_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_TTPG_BWXZ_VALUE2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_TTPG_BWXZ_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_TTPG_BWXZ_VALUE2.Location = new System.Drawing.Point(209, 0);
            lbl_TTPG_BWXZ_VALUE2.Name = "lbl_TTPG_BWXZ_VALUE2";
            lbl_TTPG_BWXZ_VALUE2.Size = new System.Drawing.Size(84, 46);
            lbl_TTPG_BWXZ_VALUE2.TabIndex = 347;
            lbl_TTPG_BWXZ_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE5
            // 
            lbl_TTPG_BWXZ_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_TTPG_BWXZ_VALUE5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_TTPG_BWXZ_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_TTPG_BWXZ_VALUE5.Location = new System.Drawing.Point(461, 0);
            lbl_TTPG_BWXZ_VALUE5.Name = "lbl_TTPG_BWXZ_VALUE5";
            lbl_TTPG_BWXZ_VALUE5.Size = new System.Drawing.Size(84, 46);
            lbl_TTPG_BWXZ_VALUE5.TabIndex = 350;
            lbl_TTPG_BWXZ_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE3
            // 
            lbl_TTPG_BWXZ_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_TTPG_BWXZ_VALUE3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_TTPG_BWXZ_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_TTPG_BWXZ_VALUE3.Location = new System.Drawing.Point(293, 0);
            lbl_TTPG_BWXZ_VALUE3.Name = "lbl_TTPG_BWXZ_VALUE3";
            lbl_TTPG_BWXZ_VALUE3.Size = new System.Drawing.Size(84, 46);
            lbl_TTPG_BWXZ_VALUE3.TabIndex = 348;
            lbl_TTPG_BWXZ_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE4
            // 
            lbl_TTPG_BWXZ_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_TTPG_BWXZ_VALUE4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_TTPG_BWXZ_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_TTPG_BWXZ_VALUE4.Location = new System.Drawing.Point(377, 0);
            lbl_TTPG_BWXZ_VALUE4.Name = "lbl_TTPG_BWXZ_VALUE4";
            lbl_TTPG_BWXZ_VALUE4.Size = new System.Drawing.Size(84, 46);
            lbl_TTPG_BWXZ_VALUE4.TabIndex = 349;
            lbl_TTPG_BWXZ_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TTPG_BWXZ_VALUE7
            // 
            lbl_TTPG_BWXZ_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_TTPG_BWXZ_VALUE7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_TTPG_BWXZ_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_TTPG_BWXZ_VALUE7.Location = new System.Drawing.Point(629, 0);
            lbl_TTPG_BWXZ_VALUE7.Name = "lbl_TTPG_BWXZ_VALUE7";
            lbl_TTPG_BWXZ_VALUE7.Size = new System.Drawing.Size(84, 46);
            lbl_TTPG_BWXZ_VALUE7.TabIndex = 352;
            lbl_TTPG_BWXZ_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(155, 216);
            label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(11, 12);
            label11.TabIndex = 336;
            label11.Text = "8";
            // 
            // pnlTTPG_RQBT
            // 
            pnlTTPG_RQBT.Controls.Add(pnInspect);
            pnlTTPG_RQBT.Controls.Add(panel4);
            pnlTTPG_RQBT.Location = new System.Drawing.Point(44, 133);
            pnlTTPG_RQBT.Name = "pnlTTPG_RQBT";
            pnlTTPG_RQBT.Size = new System.Drawing.Size(715, 67);
            pnlTTPG_RQBT.TabIndex = 2;
            // 
            // pnInspect
            // 
            pnInspect.Controls.Add(panel5);
            pnInspect.Controls.Add(lbRQ7);
            pnInspect.Controls.Add(lbZYRS7);
            pnInspect.Controls.Add(lbRQ6);
            pnInspect.Controls.Add(lbZYRS6);
            pnInspect.Controls.Add(lbRQ5);
            pnInspect.Controls.Add(lbZYRS5);
            pnInspect.Controls.Add(lbRQ4);
            pnInspect.Controls.Add(lbZYRS4);
            pnInspect.Controls.Add(lbRQ3);
            pnInspect.Controls.Add(lbZYRS3);
            pnInspect.Controls.Add(lbRQ2);
            pnInspect.Controls.Add(lbZYRS2);
            pnInspect.Controls.Add(lbZYRS1);
            pnInspect.Controls.Add(lbRQ1);
            pnInspect.Location = new System.Drawing.Point(126, 0);
            pnInspect.Name = "pnInspect";
            pnInspect.Size = new System.Drawing.Size(589, 67);
            pnInspect.TabIndex = 309;
            // 
            // panel5
            // 
            panel5.Controls.Add(ctrlTimeSpan7);
            panel5.Controls.Add(ctrlTimeSpan6);
            panel5.Controls.Add(ctrlTimeSpan5);
            panel5.Controls.Add(ctrlTimeSpan4);
            panel5.Controls.Add(ctrlTimeSpan3);
            panel5.Controls.Add(ctrlTimeSpan2);
            panel5.Controls.Add(ctrlTimeSpan1);
            panel5.Location = new System.Drawing.Point(0, 44);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(589, 23);
            panel5.TabIndex = 310;
            // 
            // ctrlTimeSpan7
            // 
            ctrlTimeSpan7.BackColor = System.Drawing.Color.Transparent;
            ctrlTimeSpan7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ctrlTimeSpan7.Location = new System.Drawing.Point(502, 0);
            ctrlTimeSpan7.Name = "ctrlTimeSpan7";
            ctrlTimeSpan7.Size = new System.Drawing.Size(85, 23);
            ctrlTimeSpan7.TabIndex = 0;
            // 
            // ctrlTimeSpan6
            // 
            ctrlTimeSpan6.BackColor = System.Drawing.Color.Transparent;
            ctrlTimeSpan6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ctrlTimeSpan6.Location = new System.Drawing.Point(418, 0);
            ctrlTimeSpan6.Name = "ctrlTimeSpan6";
            ctrlTimeSpan6.Size = new System.Drawing.Size(85, 23);
            ctrlTimeSpan6.TabIndex = 1;
            // 
            // ctrlTimeSpan5
            // 
            ctrlTimeSpan5.BackColor = System.Drawing.Color.Transparent;
            ctrlTimeSpan5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ctrlTimeSpan5.Location = new System.Drawing.Point(334, 0);
            ctrlTimeSpan5.Name = "ctrlTimeSpan5";
            ctrlTimeSpan5.Size = new System.Drawing.Size(85, 23);
            ctrlTimeSpan5.TabIndex = 2;
            // 
            // ctrlTimeSpan4
            // 
            ctrlTimeSpan4.BackColor = System.Drawing.Color.Transparent;
            ctrlTimeSpan4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ctrlTimeSpan4.Location = new System.Drawing.Point(250, 0);
            ctrlTimeSpan4.Name = "ctrlTimeSpan4";
            ctrlTimeSpan4.Size = new System.Drawing.Size(85, 23);
            ctrlTimeSpan4.TabIndex = 3;
            // 
            // ctrlTimeSpan3
            // 
            ctrlTimeSpan3.BackColor = System.Drawing.Color.Transparent;
            ctrlTimeSpan3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ctrlTimeSpan3.Location = new System.Drawing.Point(166, 0);
            ctrlTimeSpan3.Name = "ctrlTimeSpan3";
            ctrlTimeSpan3.Size = new System.Drawing.Size(85, 23);
            ctrlTimeSpan3.TabIndex = 4;
            // 
            // ctrlTimeSpan2
            // 
            ctrlTimeSpan2.BackColor = System.Drawing.Color.Transparent;
            ctrlTimeSpan2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ctrlTimeSpan2.Location = new System.Drawing.Point(82, 0);
            ctrlTimeSpan2.Name = "ctrlTimeSpan2";
            ctrlTimeSpan2.Size = new System.Drawing.Size(85, 23);
            ctrlTimeSpan2.TabIndex = 5;
            // 
            // ctrlTimeSpan1
            // 
            ctrlTimeSpan1.BackColor = System.Drawing.Color.Transparent;
            ctrlTimeSpan1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ctrlTimeSpan1.Location = new System.Drawing.Point(-2, 0);
            ctrlTimeSpan1.Name = "ctrlTimeSpan1";
            ctrlTimeSpan1.Size = new System.Drawing.Size(85, 23);
            ctrlTimeSpan1.TabIndex = 6;
            // 
            // lbRQ7
            // 
            lbRQ7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbRQ7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbRQ7.ForeColor = System.Drawing.Color.Black;
            lbRQ7.Location = new System.Drawing.Point(503, 0);
            lbRQ7.Name = "lbRQ7";
            lbRQ7.Size = new System.Drawing.Size(84, 23);
            lbRQ7.TabIndex = 124;
            lbRQ7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS7
            // 
            lbZYRS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbZYRS7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbZYRS7.ForeColor = System.Drawing.Color.Black;
            lbZYRS7.Location = new System.Drawing.Point(503, 22);
            lbZYRS7.Name = "lbZYRS7";
            lbZYRS7.Size = new System.Drawing.Size(84, 23);
            lbZYRS7.TabIndex = 126;
            lbZYRS7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ6
            // 
            lbRQ6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbRQ6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbRQ6.ForeColor = System.Drawing.Color.Black;
            lbRQ6.Location = new System.Drawing.Point(419, 0);
            lbRQ6.Name = "lbRQ6";
            lbRQ6.Size = new System.Drawing.Size(84, 23);
            lbRQ6.TabIndex = 122;
            lbRQ6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS6
            // 
            lbZYRS6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbZYRS6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbZYRS6.ForeColor = System.Drawing.Color.Black;
            lbZYRS6.Location = new System.Drawing.Point(419, 22);
            lbZYRS6.Name = "lbZYRS6";
            lbZYRS6.Size = new System.Drawing.Size(84, 23);
            lbZYRS6.TabIndex = 121;
            lbZYRS6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ5
            // 
            lbRQ5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbRQ5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbRQ5.ForeColor = System.Drawing.Color.Black;
            lbRQ5.Location = new System.Drawing.Point(335, 0);
            lbRQ5.Name = "lbRQ5";
            lbRQ5.Size = new System.Drawing.Size(84, 23);
            lbRQ5.TabIndex = 120;
            lbRQ5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS5
            // 
            lbZYRS5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbZYRS5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbZYRS5.ForeColor = System.Drawing.Color.Black;
            lbZYRS5.Location = new System.Drawing.Point(335, 22);
            lbZYRS5.Name = "lbZYRS5";
            lbZYRS5.Size = new System.Drawing.Size(84, 23);
            lbZYRS5.TabIndex = 118;
            lbZYRS5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ4
            // 
            lbRQ4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbRQ4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbRQ4.ForeColor = System.Drawing.Color.Black;
            lbRQ4.Location = new System.Drawing.Point(251, 0);
            lbRQ4.Name = "lbRQ4";
            lbRQ4.Size = new System.Drawing.Size(84, 23);
            lbRQ4.TabIndex = 116;
            lbRQ4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS4
            // 
            lbZYRS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbZYRS4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbZYRS4.ForeColor = System.Drawing.Color.Black;
            lbZYRS4.Location = new System.Drawing.Point(251, 22);
            lbZYRS4.Name = "lbZYRS4";
            lbZYRS4.Size = new System.Drawing.Size(84, 23);
            lbZYRS4.TabIndex = 115;
            lbZYRS4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ3
            // 
            lbRQ3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbRQ3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbRQ3.ForeColor = System.Drawing.Color.Black;
            lbRQ3.Location = new System.Drawing.Point(167, 0);
            lbRQ3.Name = "lbRQ3";
            lbRQ3.Size = new System.Drawing.Size(84, 23);
            lbRQ3.TabIndex = 113;
            lbRQ3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS3
            // 
            lbZYRS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbZYRS3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbZYRS3.ForeColor = System.Drawing.Color.Black;
            lbZYRS3.Location = new System.Drawing.Point(167, 22);
            lbZYRS3.Name = "lbZYRS3";
            lbZYRS3.Size = new System.Drawing.Size(84, 23);
            lbZYRS3.TabIndex = 112;
            lbZYRS3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ2
            // 
            lbRQ2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbRQ2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbRQ2.ForeColor = System.Drawing.Color.Black;
            lbRQ2.Location = new System.Drawing.Point(83, 0);
            lbRQ2.Name = "lbRQ2";
            lbRQ2.Size = new System.Drawing.Size(84, 23);
            lbRQ2.TabIndex = 110;
            lbRQ2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS2
            // 
            lbZYRS2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbZYRS2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbZYRS2.ForeColor = System.Drawing.Color.Black;
            lbZYRS2.Location = new System.Drawing.Point(83, 22);
            lbZYRS2.Name = "lbZYRS2";
            lbZYRS2.Size = new System.Drawing.Size(84, 23);
            lbZYRS2.TabIndex = 109;
            lbZYRS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbZYRS1
            // 
            lbZYRS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbZYRS1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbZYRS1.ForeColor = System.Drawing.Color.Black;
            lbZYRS1.Location = new System.Drawing.Point(-1, 22);
            lbZYRS1.Name = "lbZYRS1";
            lbZYRS1.Size = new System.Drawing.Size(84, 23);
            lbZYRS1.TabIndex = 107;
            lbZYRS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbRQ1
            // 
            lbRQ1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbRQ1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbRQ1.ForeColor = System.Drawing.Color.Black;
            lbRQ1.Location = new System.Drawing.Point(-1, 0);
            lbRQ1.Name = "lbRQ1";
            lbRQ1.Size = new System.Drawing.Size(84, 23);
            lbRQ1.TabIndex = 108;
            lbRQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            panel4.Controls.Add(label48);
            panel4.Controls.Add(label46);
            panel4.Controls.Add(label45);
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(127, 67);
            panel4.TabIndex = 308;
            // 
            // label48
            // 
            label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label48.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label48.ForeColor = System.Drawing.Color.Black;
            label48.Location = new System.Drawing.Point(1, 44);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(124, 23);
            label48.TabIndex = 12;
            label48.Text = "时 间";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label46.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label46.ForeColor = System.Drawing.Color.Black;
            label46.Location = new System.Drawing.Point(1, 22);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(124, 23);
            label46.TabIndex = 10;
            label46.Text = "住  院  日 数";
            label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label45.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label45.ForeColor = System.Drawing.Color.Black;
            label45.Location = new System.Drawing.Point(1, 0);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(124, 23);
            label45.TabIndex = 11;
            label45.Text = "日         期";
            label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(154, 257);
            label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(11, 12);
            label12.TabIndex = 335;
            label12.Text = "2";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(154, 229);
            label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(11, 12);
            label13.TabIndex = 334;
            label13.Text = "6";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(154, 243);
            label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(11, 12);
            label14.TabIndex = 333;
            label14.Text = "4";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(154, 269);
            label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(11, 12);
            label15.TabIndex = 332;
            label15.Text = "0";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(149, 203);
            label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(17, 12);
            label16.TabIndex = 331;
            label16.Text = "10";
            // 
            // ctrlAnimalHeat2
            // 
            ctrlAnimalHeat2.BackColor = System.Drawing.Color.White;
            ctrlAnimalHeat2.ColumnCount = 0;
            ctrlAnimalHeat2.DataSource = null;
            ctrlAnimalHeat2.Location = new System.Drawing.Point(168, 199);
            ctrlAnimalHeat2.Name = "ctrlAnimalHeat2";
            ctrlAnimalHeat2.RowCount = 0;
            ctrlAnimalHeat2.Size = new System.Drawing.Size(588, 83);
            ctrlAnimalHeat2.TabIndex = 311;
            // 
            // pnlTTPG_JBX
            // 
            pnlTTPG_JBX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTTPG_JBX.Location = new System.Drawing.Point(45, -1);
            pnlTTPG_JBX.Name = "pnlTTPG_JBX";
            pnlTTPG_JBX.Size = new System.Drawing.Size(713, 134);
            pnlTTPG_JBX.TabIndex = 3;
            // 
            // pnlZLSD
            // 
            pnlZLSD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlZLSD.Controls.Add(label148);
            pnlZLSD.Controls.Add(pnlZLSD_content);
            pnlZLSD.Location = new System.Drawing.Point(0, 803);
            pnlZLSD.Name = "pnlZLSD";
            pnlZLSD.Size = new System.Drawing.Size(759, 46);
            pnlZLSD.TabIndex = 5;
            // 
            // label148
            // 
            label148.Dock = System.Windows.Forms.DockStyle.Left;
            label148.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label148.Location = new System.Drawing.Point(0, 0);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(39, 44);
            label148.TabIndex = 0;
            label148.Text = "治疗手段";
            label148.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZLSD_content
            // 
            pnlZLSD_content.Controls.Add(lbl_ZLSD_HL_VALUE6);
            pnlZLSD_content.Controls.Add(label109);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_HL_VALUE5);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_HL_VALUE4);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_HL_VALUE3);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_HL_VALUE2);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_HL_VALUE1);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_FL_VALUE6);
            pnlZLSD_content.Controls.Add(label142);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_FL_VALUE5);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_FL_VALUE4);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_FL_VALUE3);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_FL_VALUE2);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_FL_VALUE1);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_FL_VALUE7);
            pnlZLSD_content.Controls.Add(lbl_ZLSD_HL_VALUE7);
            pnlZLSD_content.Location = new System.Drawing.Point(43, 0);
            pnlZLSD_content.Name = "pnlZLSD_content";
            pnlZLSD_content.Size = new System.Drawing.Size(714, 46);
            pnlZLSD_content.TabIndex = 1;
            // 
            // lbl_ZLSD_HL_VALUE6
            // 
            lbl_ZLSD_HL_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_HL_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_HL_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_HL_VALUE6.Location = new System.Drawing.Point(546, 21);
            lbl_ZLSD_HL_VALUE6.Name = "lbl_ZLSD_HL_VALUE6";
            lbl_ZLSD_HL_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_HL_VALUE6.TabIndex = 359;
            lbl_ZLSD_HL_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label109
            // 
            label109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label109.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label109.ForeColor = System.Drawing.Color.Black;
            label109.Location = new System.Drawing.Point(2, -1);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(125, 23);
            label109.TabIndex = 353;
            label109.Text = "放疗";
            label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE5
            // 
            lbl_ZLSD_HL_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_HL_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_HL_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_HL_VALUE5.Location = new System.Drawing.Point(462, 21);
            lbl_ZLSD_HL_VALUE5.Name = "lbl_ZLSD_HL_VALUE5";
            lbl_ZLSD_HL_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_HL_VALUE5.TabIndex = 358;
            lbl_ZLSD_HL_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE4
            // 
            lbl_ZLSD_HL_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_HL_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_HL_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_HL_VALUE4.Location = new System.Drawing.Point(378, 21);
            lbl_ZLSD_HL_VALUE4.Name = "lbl_ZLSD_HL_VALUE4";
            lbl_ZLSD_HL_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_HL_VALUE4.TabIndex = 357;
            lbl_ZLSD_HL_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE3
            // 
            lbl_ZLSD_HL_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_HL_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_HL_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_HL_VALUE3.Location = new System.Drawing.Point(294, 21);
            lbl_ZLSD_HL_VALUE3.Name = "lbl_ZLSD_HL_VALUE3";
            lbl_ZLSD_HL_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_HL_VALUE3.TabIndex = 356;
            lbl_ZLSD_HL_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE2
            // 
            lbl_ZLSD_HL_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_HL_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_HL_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_HL_VALUE2.Location = new System.Drawing.Point(210, 21);
            lbl_ZLSD_HL_VALUE2.Name = "lbl_ZLSD_HL_VALUE2";
            lbl_ZLSD_HL_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_HL_VALUE2.TabIndex = 355;
            lbl_ZLSD_HL_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE1
            // 
            lbl_ZLSD_HL_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_HL_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_HL_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_HL_VALUE1.Location = new System.Drawing.Point(126, 21);
            lbl_ZLSD_HL_VALUE1.Name = "lbl_ZLSD_HL_VALUE1";
            lbl_ZLSD_HL_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_HL_VALUE1.TabIndex = 354;
            lbl_ZLSD_HL_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE6
            // 
            lbl_ZLSD_FL_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_FL_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_FL_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_FL_VALUE6.Location = new System.Drawing.Point(546, -1);
            lbl_ZLSD_FL_VALUE6.Name = "lbl_ZLSD_FL_VALUE6";
            lbl_ZLSD_FL_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_FL_VALUE6.TabIndex = 351;
            lbl_ZLSD_FL_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label142
            // 
            label142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label142.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label142.ForeColor = System.Drawing.Color.Black;
            label142.Location = new System.Drawing.Point(2, 21);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(125, 23);
            label142.TabIndex = 345;
            label142.Text = "化疗";
            label142.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE5
            // 
            lbl_ZLSD_FL_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_FL_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_FL_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_FL_VALUE5.Location = new System.Drawing.Point(462, -1);
            lbl_ZLSD_FL_VALUE5.Name = "lbl_ZLSD_FL_VALUE5";
            lbl_ZLSD_FL_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_FL_VALUE5.TabIndex = 350;
            lbl_ZLSD_FL_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE4
            // 
            lbl_ZLSD_FL_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_FL_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_FL_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_FL_VALUE4.Location = new System.Drawing.Point(378, -1);
            lbl_ZLSD_FL_VALUE4.Name = "lbl_ZLSD_FL_VALUE4";
            lbl_ZLSD_FL_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_FL_VALUE4.TabIndex = 349;
            lbl_ZLSD_FL_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE3
            // 
            lbl_ZLSD_FL_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_FL_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_FL_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_FL_VALUE3.Location = new System.Drawing.Point(294, -1);
            lbl_ZLSD_FL_VALUE3.Name = "lbl_ZLSD_FL_VALUE3";
            lbl_ZLSD_FL_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_FL_VALUE3.TabIndex = 348;
            lbl_ZLSD_FL_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE2
            // 
            lbl_ZLSD_FL_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_FL_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_FL_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_FL_VALUE2.Location = new System.Drawing.Point(210, -1);
            lbl_ZLSD_FL_VALUE2.Name = "lbl_ZLSD_FL_VALUE2";
            lbl_ZLSD_FL_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_FL_VALUE2.TabIndex = 347;
            lbl_ZLSD_FL_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE1
            // 
            lbl_ZLSD_FL_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_FL_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_FL_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_FL_VALUE1.Location = new System.Drawing.Point(126, -1);
            lbl_ZLSD_FL_VALUE1.Name = "lbl_ZLSD_FL_VALUE1";
            lbl_ZLSD_FL_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_FL_VALUE1.TabIndex = 346;
            lbl_ZLSD_FL_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_FL_VALUE7
            // 
            lbl_ZLSD_FL_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_FL_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_FL_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_FL_VALUE7.Location = new System.Drawing.Point(630, -1);
            lbl_ZLSD_FL_VALUE7.Name = "lbl_ZLSD_FL_VALUE7";
            lbl_ZLSD_FL_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_FL_VALUE7.TabIndex = 352;
            lbl_ZLSD_FL_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZLSD_HL_VALUE7
            // 
            lbl_ZLSD_HL_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZLSD_HL_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZLSD_HL_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_ZLSD_HL_VALUE7.Location = new System.Drawing.Point(630, 21);
            lbl_ZLSD_HL_VALUE7.Name = "lbl_ZLSD_HL_VALUE7";
            lbl_ZLSD_HL_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_ZLSD_HL_VALUE7.TabIndex = 360;
            lbl_ZLSD_HL_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlQM
            // 
            pnlQM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlQM.Controls.Add(lbl_QM_VALUE7);
            pnlQM.Controls.Add(lbl_QM_VALUE6);
            pnlQM.Controls.Add(label101);
            pnlQM.Controls.Add(lbl_QM_VALUE5);
            pnlQM.Controls.Add(lbl_QM_VALUE4);
            pnlQM.Controls.Add(lbl_QM_VALUE3);
            pnlQM.Controls.Add(lbl_QM_VALUE2);
            pnlQM.Controls.Add(lbl_QM_VALUE1);
            pnlQM.Location = new System.Drawing.Point(-1, 847);
            pnlQM.Name = "pnlQM";
            pnlQM.Size = new System.Drawing.Size(760, 58);
            pnlQM.TabIndex = 1;
            // 
            // lbl_QM_VALUE7
            // 
            lbl_QM_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_QM_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_QM_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_QM_VALUE7.Location = new System.Drawing.Point(674, 0);
            lbl_QM_VALUE7.Name = "lbl_QM_VALUE7";
            lbl_QM_VALUE7.Size = new System.Drawing.Size(84, 56);
            lbl_QM_VALUE7.TabIndex = 368;
            lbl_QM_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE6
            // 
            lbl_QM_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_QM_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_QM_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_QM_VALUE6.Location = new System.Drawing.Point(590, 0);
            lbl_QM_VALUE6.Name = "lbl_QM_VALUE6";
            lbl_QM_VALUE6.Size = new System.Drawing.Size(84, 56);
            lbl_QM_VALUE6.TabIndex = 367;
            lbl_QM_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label101
            // 
            label101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label101.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label101.ForeColor = System.Drawing.Color.Black;
            label101.Location = new System.Drawing.Point(-1, 0);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(171, 56);
            label101.TabIndex = 361;
            label101.Text = "签名";
            label101.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE5
            // 
            lbl_QM_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_QM_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_QM_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_QM_VALUE5.Location = new System.Drawing.Point(506, 0);
            lbl_QM_VALUE5.Name = "lbl_QM_VALUE5";
            lbl_QM_VALUE5.Size = new System.Drawing.Size(84, 56);
            lbl_QM_VALUE5.TabIndex = 366;
            lbl_QM_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE4
            // 
            lbl_QM_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_QM_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_QM_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_QM_VALUE4.Location = new System.Drawing.Point(422, 0);
            lbl_QM_VALUE4.Name = "lbl_QM_VALUE4";
            lbl_QM_VALUE4.Size = new System.Drawing.Size(84, 56);
            lbl_QM_VALUE4.TabIndex = 365;
            lbl_QM_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE3
            // 
            lbl_QM_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_QM_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_QM_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_QM_VALUE3.Location = new System.Drawing.Point(338, 0);
            lbl_QM_VALUE3.Name = "lbl_QM_VALUE3";
            lbl_QM_VALUE3.Size = new System.Drawing.Size(84, 56);
            lbl_QM_VALUE3.TabIndex = 364;
            lbl_QM_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE2
            // 
            lbl_QM_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_QM_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_QM_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_QM_VALUE2.Location = new System.Drawing.Point(254, 0);
            lbl_QM_VALUE2.Name = "lbl_QM_VALUE2";
            lbl_QM_VALUE2.Size = new System.Drawing.Size(84, 56);
            lbl_QM_VALUE2.TabIndex = 363;
            lbl_QM_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_QM_VALUE1
            // 
            lbl_QM_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_QM_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_QM_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_QM_VALUE1.Location = new System.Drawing.Point(170, 0);
            lbl_QM_VALUE1.Name = "lbl_QM_VALUE1";
            lbl_QM_VALUE1.Size = new System.Drawing.Size(84, 56);
            lbl_QM_VALUE1.TabIndex = 362;
            lbl_QM_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZTYYF
            // 
            pnlZTYYF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlZTYYF.Controls.Add(label139);
            pnlZTYYF.Controls.Add(pnlZTYYF_content);
            pnlZTYYF.Location = new System.Drawing.Point(0, 567);
            pnlZTYYF.Name = "pnlZTYYF";
            pnlZTYYF.Size = new System.Drawing.Size(760, 237);
            pnlZTYYF.TabIndex = 4;
            // 
            // label139
            // 
            label139.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label139.Location = new System.Drawing.Point(5, 0);
            label139.Name = "label139";
            label139.Size = new System.Drawing.Size(34, 231);
            label139.TabIndex = 0;
            label139.Text = "镇痛药用法";
            label139.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZTYYF_content
            // 
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_FZY_VALUE7);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_FZY_VALUE6);
            pnlZTYYF_content.Controls.Add(label117);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_FZY_VALUE5);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_FZY_VALUE4);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_FZY_VALUE3);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_FZY_VALUE2);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_FZY_VALUE1);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_LS_VALUE7);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_LS_VALUE6);
            pnlZTYYF_content.Controls.Add(label125);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_LS_VALUE5);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_LS_VALUE4);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_LS_VALUE3);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_LS_VALUE2);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_LS_VALUE1);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_CQ_VALUE7);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_CQ_VALUE6);
            pnlZTYYF_content.Controls.Add(label133);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_CQ_VALUE5);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_CQ_VALUE4);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_CQ_VALUE3);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_CQ_VALUE2);
            pnlZTYYF_content.Controls.Add(lbl_ZTYYF_CQ_VALUE1);
            pnlZTYYF_content.Location = new System.Drawing.Point(43, -1);
            pnlZTYYF_content.Name = "pnlZTYYF_content";
            pnlZTYYF_content.Size = new System.Drawing.Size(717, 237);
            pnlZTYYF_content.TabIndex = 1;
            // 
            // lbl_ZTYYF_FZY_VALUE7
            // 
            lbl_ZTYYF_FZY_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_FZY_VALUE7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_FZY_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_FZY_VALUE7.Location = new System.Drawing.Point(630, 201);
            lbl_ZTYYF_FZY_VALUE7.Name = "lbl_ZTYYF_FZY_VALUE7";
            lbl_ZTYYF_FZY_VALUE7.Size = new System.Drawing.Size(84, 35);
            lbl_ZTYYF_FZY_VALUE7.TabIndex = 368;
            lbl_ZTYYF_FZY_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE6
            // 
            lbl_ZTYYF_FZY_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_FZY_VALUE6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_FZY_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_FZY_VALUE6.Location = new System.Drawing.Point(546, 201);
            lbl_ZTYYF_FZY_VALUE6.Name = "lbl_ZTYYF_FZY_VALUE6";
            lbl_ZTYYF_FZY_VALUE6.Size = new System.Drawing.Size(84, 35);
            lbl_ZTYYF_FZY_VALUE6.TabIndex = 367;
            lbl_ZTYYF_FZY_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label117
            // 
            label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label117.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label117.ForeColor = System.Drawing.Color.Black;
            label117.Location = new System.Drawing.Point(2, 201);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(125, 35);
            label117.TabIndex = 361;
            label117.Text = "副作用";
            label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZTYYF_FZY_VALUE5
            // 
            lbl_ZTYYF_FZY_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_FZY_VALUE5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_FZY_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_FZY_VALUE5.Location = new System.Drawing.Point(462, 201);
            lbl_ZTYYF_FZY_VALUE5.Name = "lbl_ZTYYF_FZY_VALUE5";
            lbl_ZTYYF_FZY_VALUE5.Size = new System.Drawing.Size(84, 35);
            lbl_ZTYYF_FZY_VALUE5.TabIndex = 366;
            lbl_ZTYYF_FZY_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE4
            // 
            lbl_ZTYYF_FZY_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_FZY_VALUE4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_FZY_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_FZY_VALUE4.Location = new System.Drawing.Point(378, 201);
            lbl_ZTYYF_FZY_VALUE4.Name = "lbl_ZTYYF_FZY_VALUE4";
            lbl_ZTYYF_FZY_VALUE4.Size = new System.Drawing.Size(84, 35);
            lbl_ZTYYF_FZY_VALUE4.TabIndex = 365;
            lbl_ZTYYF_FZY_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE3
            // 
            lbl_ZTYYF_FZY_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_FZY_VALUE3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_FZY_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_FZY_VALUE3.Location = new System.Drawing.Point(294, 201);
            lbl_ZTYYF_FZY_VALUE3.Name = "lbl_ZTYYF_FZY_VALUE3";
            lbl_ZTYYF_FZY_VALUE3.Size = new System.Drawing.Size(84, 35);
            lbl_ZTYYF_FZY_VALUE3.TabIndex = 364;
            lbl_ZTYYF_FZY_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE2
            // 
            lbl_ZTYYF_FZY_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_FZY_VALUE2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_FZY_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_FZY_VALUE2.Location = new System.Drawing.Point(210, 201);
            lbl_ZTYYF_FZY_VALUE2.Name = "lbl_ZTYYF_FZY_VALUE2";
            lbl_ZTYYF_FZY_VALUE2.Size = new System.Drawing.Size(84, 35);
            lbl_ZTYYF_FZY_VALUE2.TabIndex = 363;
            lbl_ZTYYF_FZY_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_FZY_VALUE1
            // 
            lbl_ZTYYF_FZY_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_FZY_VALUE1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_FZY_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_FZY_VALUE1.Location = new System.Drawing.Point(126, 201);
            lbl_ZTYYF_FZY_VALUE1.Name = "lbl_ZTYYF_FZY_VALUE1";
            lbl_ZTYYF_FZY_VALUE1.Size = new System.Drawing.Size(84, 35);
            lbl_ZTYYF_FZY_VALUE1.TabIndex = 362;
            lbl_ZTYYF_FZY_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE7
            // 
            lbl_ZTYYF_LS_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_LS_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_LS_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_LS_VALUE7.Location = new System.Drawing.Point(630, 101);
            lbl_ZTYYF_LS_VALUE7.Name = "lbl_ZTYYF_LS_VALUE7";
            lbl_ZTYYF_LS_VALUE7.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_LS_VALUE7.TabIndex = 360;
            lbl_ZTYYF_LS_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE6
            // 
            lbl_ZTYYF_LS_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_LS_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_LS_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_LS_VALUE6.Location = new System.Drawing.Point(546, 101);
            lbl_ZTYYF_LS_VALUE6.Name = "lbl_ZTYYF_LS_VALUE6";
            lbl_ZTYYF_LS_VALUE6.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_LS_VALUE6.TabIndex = 359;
            lbl_ZTYYF_LS_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label125
            // 
            label125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label125.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label125.ForeColor = System.Drawing.Color.Black;
            label125.Location = new System.Drawing.Point(2, 101);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(125, 100);
            label125.TabIndex = 353;
            label125.Text = "临时";
            label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZTYYF_LS_VALUE5
            // 
            lbl_ZTYYF_LS_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_LS_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_LS_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_LS_VALUE5.Location = new System.Drawing.Point(462, 101);
            lbl_ZTYYF_LS_VALUE5.Name = "lbl_ZTYYF_LS_VALUE5";
            lbl_ZTYYF_LS_VALUE5.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_LS_VALUE5.TabIndex = 358;
            lbl_ZTYYF_LS_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE4
            // 
            lbl_ZTYYF_LS_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_LS_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_LS_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_LS_VALUE4.Location = new System.Drawing.Point(378, 101);
            lbl_ZTYYF_LS_VALUE4.Name = "lbl_ZTYYF_LS_VALUE4";
            lbl_ZTYYF_LS_VALUE4.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_LS_VALUE4.TabIndex = 357;
            lbl_ZTYYF_LS_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE3
            // 
            lbl_ZTYYF_LS_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_LS_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_LS_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_LS_VALUE3.Location = new System.Drawing.Point(294, 101);
            lbl_ZTYYF_LS_VALUE3.Name = "lbl_ZTYYF_LS_VALUE3";
            lbl_ZTYYF_LS_VALUE3.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_LS_VALUE3.TabIndex = 356;
            lbl_ZTYYF_LS_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE2
            // 
            lbl_ZTYYF_LS_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_LS_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_LS_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_LS_VALUE2.Location = new System.Drawing.Point(210, 101);
            lbl_ZTYYF_LS_VALUE2.Name = "lbl_ZTYYF_LS_VALUE2";
            lbl_ZTYYF_LS_VALUE2.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_LS_VALUE2.TabIndex = 355;
            lbl_ZTYYF_LS_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_LS_VALUE1
            // 
            lbl_ZTYYF_LS_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_LS_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_LS_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_LS_VALUE1.Location = new System.Drawing.Point(126, 101);
            lbl_ZTYYF_LS_VALUE1.Name = "lbl_ZTYYF_LS_VALUE1";
            lbl_ZTYYF_LS_VALUE1.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_LS_VALUE1.TabIndex = 354;
            lbl_ZTYYF_LS_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE7
            // 
            lbl_ZTYYF_CQ_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_CQ_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_CQ_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_CQ_VALUE7.Location = new System.Drawing.Point(630, 1);
            lbl_ZTYYF_CQ_VALUE7.Name = "lbl_ZTYYF_CQ_VALUE7";
            lbl_ZTYYF_CQ_VALUE7.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_CQ_VALUE7.TabIndex = 352;
            lbl_ZTYYF_CQ_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE6
            // 
            lbl_ZTYYF_CQ_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_CQ_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_CQ_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_CQ_VALUE6.Location = new System.Drawing.Point(546, 1);
            lbl_ZTYYF_CQ_VALUE6.Name = "lbl_ZTYYF_CQ_VALUE6";
            lbl_ZTYYF_CQ_VALUE6.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_CQ_VALUE6.TabIndex = 351;
            lbl_ZTYYF_CQ_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label133
            // 
            label133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label133.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label133.ForeColor = System.Drawing.Color.Black;
            label133.Location = new System.Drawing.Point(2, 1);
            label133.Name = "label133";
            label133.Size = new System.Drawing.Size(125, 100);
            label133.TabIndex = 345;
            label133.Text = "长期";
            label133.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ZTYYF_CQ_VALUE5
            // 
            lbl_ZTYYF_CQ_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_CQ_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_CQ_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_CQ_VALUE5.Location = new System.Drawing.Point(462, 1);
            lbl_ZTYYF_CQ_VALUE5.Name = "lbl_ZTYYF_CQ_VALUE5";
            lbl_ZTYYF_CQ_VALUE5.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_CQ_VALUE5.TabIndex = 350;
            lbl_ZTYYF_CQ_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE4
            // 
            lbl_ZTYYF_CQ_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_CQ_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_CQ_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_CQ_VALUE4.Location = new System.Drawing.Point(378, 1);
            lbl_ZTYYF_CQ_VALUE4.Name = "lbl_ZTYYF_CQ_VALUE4";
            lbl_ZTYYF_CQ_VALUE4.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_CQ_VALUE4.TabIndex = 349;
            lbl_ZTYYF_CQ_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE3
            // 
            lbl_ZTYYF_CQ_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_CQ_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_CQ_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_CQ_VALUE3.Location = new System.Drawing.Point(294, 1);
            lbl_ZTYYF_CQ_VALUE3.Name = "lbl_ZTYYF_CQ_VALUE3";
            lbl_ZTYYF_CQ_VALUE3.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_CQ_VALUE3.TabIndex = 348;
            lbl_ZTYYF_CQ_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE2
            // 
            lbl_ZTYYF_CQ_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_CQ_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_CQ_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_CQ_VALUE2.Location = new System.Drawing.Point(210, 1);
            lbl_ZTYYF_CQ_VALUE2.Name = "lbl_ZTYYF_CQ_VALUE2";
            lbl_ZTYYF_CQ_VALUE2.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_CQ_VALUE2.TabIndex = 347;
            lbl_ZTYYF_CQ_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_ZTYYF_CQ_VALUE1
            // 
            lbl_ZTYYF_CQ_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_ZTYYF_CQ_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_ZTYYF_CQ_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_ZTYYF_CQ_VALUE1.Location = new System.Drawing.Point(126, 1);
            lbl_ZTYYF_CQ_VALUE1.Name = "lbl_ZTYYF_CQ_VALUE1";
            lbl_ZTYYF_CQ_VALUE1.Size = new System.Drawing.Size(84, 100);
            lbl_ZTYYF_CQ_VALUE1.TabIndex = 346;
            lbl_ZTYYF_CQ_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHLCS
            // 
            pnlHLCS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlHLCS.Controls.Add(label74);
            pnlHLCS.Controls.Add(pnlHLCS_content);
            pnlHLCS.Location = new System.Drawing.Point(0, 391);
            pnlHLCS.Name = "pnlHLCS";
            pnlHLCS.Size = new System.Drawing.Size(760, 177);
            pnlHLCS.TabIndex = 3;
            // 
            // label74
            // 
            label74.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label74.Location = new System.Drawing.Point(11, 3);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(23, 168);
            label74.TabIndex = 0;
            label74.Text = "护理措施";
            label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHLCS_content
            // 
            pnlHLCS_content.Controls.Add(lbl_HLCS_QT_VALUE7);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FZY_VALUE7);
            pnlHLCS_content.Controls.Add(lbl_HLCS_JKJY_VALUE7);
            pnlHLCS_content.Controls.Add(lbl_HLCS_QT_VALUE6);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FZY_VALUE6);
            pnlHLCS_content.Controls.Add(lbl_HLCS_JKJY_VALUE6);
            pnlHLCS_content.Controls.Add(lbl_HLCS_QT_VALUE5);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FZY_VALUE5);
            pnlHLCS_content.Controls.Add(lbl_HLCS_JKJY_VALUE5);
            pnlHLCS_content.Controls.Add(lbl_HLCS_QT_VALUE4);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FZY_VALUE4);
            pnlHLCS_content.Controls.Add(lbl_HLCS_JKJY_VALUE4);
            pnlHLCS_content.Controls.Add(lbl_HLCS_QT_VALUE3);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FZY_VALUE3);
            pnlHLCS_content.Controls.Add(lbl_HLCS_JKJY_VALUE3);
            pnlHLCS_content.Controls.Add(lbl_HLCS_QT_VALUE2);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FZY_VALUE2);
            pnlHLCS_content.Controls.Add(lbl_HLCS_JKJY_VALUE2);
            pnlHLCS_content.Controls.Add(lbl_HLCS_QT_VALUE1);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FZY_VALUE1);
            pnlHLCS_content.Controls.Add(lbl_HLCS_JKJY_VALUE1);
            pnlHLCS_content.Controls.Add(label21);
            pnlHLCS_content.Controls.Add(label20);
            pnlHLCS_content.Controls.Add(label18);
            pnlHLCS_content.Controls.Add(lbl_HLCS_ZYLF_VALUE7);
            pnlHLCS_content.Controls.Add(lbl_HLCS_ZYLF_VALUE6);
            pnlHLCS_content.Controls.Add(label93);
            pnlHLCS_content.Controls.Add(lbl_HLCS_ZYLF_VALUE5);
            pnlHLCS_content.Controls.Add(lbl_HLCS_ZYLF_VALUE4);
            pnlHLCS_content.Controls.Add(lbl_HLCS_ZYLF_VALUE3);
            pnlHLCS_content.Controls.Add(lbl_HLCS_ZYLF_VALUE2);
            pnlHLCS_content.Controls.Add(lbl_HLCS_ZYLF_VALUE1);
            pnlHLCS_content.Controls.Add(lbl_HLCS_YYLF_VALUE7);
            pnlHLCS_content.Controls.Add(lbl_HLCS_YYLF_VALUE6);
            pnlHLCS_content.Controls.Add(label85);
            pnlHLCS_content.Controls.Add(lbl_HLCS_YYLF_VALUE5);
            pnlHLCS_content.Controls.Add(lbl_HLCS_YYLF_VALUE4);
            pnlHLCS_content.Controls.Add(lbl_HLCS_YYLF_VALUE3);
            pnlHLCS_content.Controls.Add(lbl_HLCS_YYLF_VALUE2);
            pnlHLCS_content.Controls.Add(lbl_HLCS_YYLF_VALUE1);
            pnlHLCS_content.Controls.Add(lbl_HLCS_WLFZ_VALUE7);
            pnlHLCS_content.Controls.Add(lbl_HLCS_WLFZ_VALUE6);
            pnlHLCS_content.Controls.Add(label77);
            pnlHLCS_content.Controls.Add(lbl_HLCS_WLFZ_VALUE5);
            pnlHLCS_content.Controls.Add(lbl_HLCS_WLFZ_VALUE4);
            pnlHLCS_content.Controls.Add(lbl_HLCS_WLFZ_VALUE3);
            pnlHLCS_content.Controls.Add(lbl_HLCS_WLFZ_VALUE2);
            pnlHLCS_content.Controls.Add(lbl_HLCS_WLFZ_VALUE1);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FSZYL_VALUE7);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FSZYL_VALUE6);
            pnlHLCS_content.Controls.Add(label60);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FSZYL_VALUE5);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FSZYL_VALUE4);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FSZYL_VALUE3);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FSZYL_VALUE2);
            pnlHLCS_content.Controls.Add(lbl_HLCS_FSZYL_VALUE1);
            pnlHLCS_content.Controls.Add(lbl_HLCS_XLHL_VALUE7);
            pnlHLCS_content.Controls.Add(lbl_HLCS_XLHL_VALUE6);
            pnlHLCS_content.Controls.Add(label68);
            pnlHLCS_content.Controls.Add(lbl_HLCS_XLHL_VALUE5);
            pnlHLCS_content.Controls.Add(lbl_HLCS_XLHL_VALUE4);
            pnlHLCS_content.Controls.Add(lbl_HLCS_XLHL_VALUE3);
            pnlHLCS_content.Controls.Add(lbl_HLCS_XLHL_VALUE2);
            pnlHLCS_content.Controls.Add(lbl_HLCS_XLHL_VALUE1);
            pnlHLCS_content.Location = new System.Drawing.Point(45, -3);
            pnlHLCS_content.Name = "pnlHLCS_content";
            pnlHLCS_content.Size = new System.Drawing.Size(715, 179);
            pnlHLCS_content.TabIndex = 1;
            // 
            // lbl_HLCS_QT_VALUE7
            // 
            lbl_HLCS_QT_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_QT_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_QT_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_QT_VALUE7.Location = new System.Drawing.Point(628, 156);
            lbl_HLCS_QT_VALUE7.Name = "lbl_HLCS_QT_VALUE7";
            lbl_HLCS_QT_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_QT_VALUE7.TabIndex = 408;
            lbl_HLCS_QT_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FZY_VALUE7
            // 
            lbl_HLCS_FZY_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FZY_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FZY_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FZY_VALUE7.Location = new System.Drawing.Point(628, 134);
            lbl_HLCS_FZY_VALUE7.Name = "lbl_HLCS_FZY_VALUE7";
            lbl_HLCS_FZY_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FZY_VALUE7.TabIndex = 407;
            lbl_HLCS_FZY_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_JKJY_VALUE7
            // 
            lbl_HLCS_JKJY_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_JKJY_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_JKJY_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_JKJY_VALUE7.Location = new System.Drawing.Point(628, 112);
            lbl_HLCS_JKJY_VALUE7.Name = "lbl_HLCS_JKJY_VALUE7";
            lbl_HLCS_JKJY_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_JKJY_VALUE7.TabIndex = 406;
            lbl_HLCS_JKJY_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_QT_VALUE6
            // 
            lbl_HLCS_QT_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_QT_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_QT_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_QT_VALUE6.Location = new System.Drawing.Point(544, 156);
            lbl_HLCS_QT_VALUE6.Name = "lbl_HLCS_QT_VALUE6";
            lbl_HLCS_QT_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_QT_VALUE6.TabIndex = 405;
            lbl_HLCS_QT_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FZY_VALUE6
            // 
            lbl_HLCS_FZY_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FZY_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FZY_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FZY_VALUE6.Location = new System.Drawing.Point(544, 134);
            lbl_HLCS_FZY_VALUE6.Name = "lbl_HLCS_FZY_VALUE6";
            lbl_HLCS_FZY_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FZY_VALUE6.TabIndex = 404;
            lbl_HLCS_FZY_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_JKJY_VALUE6
            // 
            lbl_HLCS_JKJY_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_JKJY_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_JKJY_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_JKJY_VALUE6.Location = new System.Drawing.Point(544, 112);
            lbl_HLCS_JKJY_VALUE6.Name = "lbl_HLCS_JKJY_VALUE6";
            lbl_HLCS_JKJY_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_JKJY_VALUE6.TabIndex = 403;
            lbl_HLCS_JKJY_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_QT_VALUE5
            // 
            lbl_HLCS_QT_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_QT_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_QT_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_QT_VALUE5.Location = new System.Drawing.Point(460, 156);
            lbl_HLCS_QT_VALUE5.Name = "lbl_HLCS_QT_VALUE5";
            lbl_HLCS_QT_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_QT_VALUE5.TabIndex = 402;
            lbl_HLCS_QT_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FZY_VALUE5
            // 
            lbl_HLCS_FZY_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FZY_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FZY_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FZY_VALUE5.Location = new System.Drawing.Point(460, 134);
            lbl_HLCS_FZY_VALUE5.Name = "lbl_HLCS_FZY_VALUE5";
            lbl_HLCS_FZY_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FZY_VALUE5.TabIndex = 401;
            lbl_HLCS_FZY_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_JKJY_VALUE5
            // 
            lbl_HLCS_JKJY_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_JKJY_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_JKJY_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_JKJY_VALUE5.Location = new System.Drawing.Point(460, 112);
            lbl_HLCS_JKJY_VALUE5.Name = "lbl_HLCS_JKJY_VALUE5";
            lbl_HLCS_JKJY_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_JKJY_VALUE5.TabIndex = 400;
            lbl_HLCS_JKJY_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_QT_VALUE4
            // 
            lbl_HLCS_QT_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_QT_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_QT_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_QT_VALUE4.Location = new System.Drawing.Point(376, 156);
            lbl_HLCS_QT_VALUE4.Name = "lbl_HLCS_QT_VALUE4";
            lbl_HLCS_QT_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_QT_VALUE4.TabIndex = 399;
            lbl_HLCS_QT_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FZY_VALUE4
            // 
            lbl_HLCS_FZY_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FZY_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FZY_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FZY_VALUE4.Location = new System.Drawing.Point(376, 134);
            lbl_HLCS_FZY_VALUE4.Name = "lbl_HLCS_FZY_VALUE4";
            lbl_HLCS_FZY_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FZY_VALUE4.TabIndex = 398;
            lbl_HLCS_FZY_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_JKJY_VALUE4
            // 
            lbl_HLCS_JKJY_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_JKJY_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_JKJY_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_JKJY_VALUE4.Location = new System.Drawing.Point(376, 112);
            lbl_HLCS_JKJY_VALUE4.Name = "lbl_HLCS_JKJY_VALUE4";
            lbl_HLCS_JKJY_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_JKJY_VALUE4.TabIndex = 397;
            lbl_HLCS_JKJY_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_QT_VALUE3
            // 
            lbl_HLCS_QT_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_QT_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_QT_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_QT_VALUE3.Location = new System.Drawing.Point(292, 156);
            lbl_HLCS_QT_VALUE3.Name = "lbl_HLCS_QT_VALUE3";
            lbl_HLCS_QT_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_QT_VALUE3.TabIndex = 396;
            lbl_HLCS_QT_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FZY_VALUE3
            // 
            lbl_HLCS_FZY_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FZY_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FZY_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FZY_VALUE3.Location = new System.Drawing.Point(292, 134);
            lbl_HLCS_FZY_VALUE3.Name = "lbl_HLCS_FZY_VALUE3";
            lbl_HLCS_FZY_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FZY_VALUE3.TabIndex = 395;
            lbl_HLCS_FZY_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_JKJY_VALUE3
            // 
            lbl_HLCS_JKJY_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_JKJY_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_JKJY_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_JKJY_VALUE3.Location = new System.Drawing.Point(292, 112);
            lbl_HLCS_JKJY_VALUE3.Name = "lbl_HLCS_JKJY_VALUE3";
            lbl_HLCS_JKJY_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_JKJY_VALUE3.TabIndex = 394;
            lbl_HLCS_JKJY_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_QT_VALUE2
            // 
            lbl_HLCS_QT_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_QT_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_QT_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_QT_VALUE2.Location = new System.Drawing.Point(208, 156);
            lbl_HLCS_QT_VALUE2.Name = "lbl_HLCS_QT_VALUE2";
            lbl_HLCS_QT_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_QT_VALUE2.TabIndex = 393;
            lbl_HLCS_QT_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FZY_VALUE2
            // 
            lbl_HLCS_FZY_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FZY_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FZY_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FZY_VALUE2.Location = new System.Drawing.Point(208, 134);
            lbl_HLCS_FZY_VALUE2.Name = "lbl_HLCS_FZY_VALUE2";
            lbl_HLCS_FZY_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FZY_VALUE2.TabIndex = 392;
            lbl_HLCS_FZY_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_JKJY_VALUE2
            // 
            lbl_HLCS_JKJY_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_JKJY_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_JKJY_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_JKJY_VALUE2.Location = new System.Drawing.Point(208, 112);
            lbl_HLCS_JKJY_VALUE2.Name = "lbl_HLCS_JKJY_VALUE2";
            lbl_HLCS_JKJY_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_JKJY_VALUE2.TabIndex = 391;
            lbl_HLCS_JKJY_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_QT_VALUE1
            // 
            lbl_HLCS_QT_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_QT_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_QT_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_QT_VALUE1.Location = new System.Drawing.Point(124, 156);
            lbl_HLCS_QT_VALUE1.Name = "lbl_HLCS_QT_VALUE1";
            lbl_HLCS_QT_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_QT_VALUE1.TabIndex = 390;
            lbl_HLCS_QT_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FZY_VALUE1
            // 
            lbl_HLCS_FZY_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FZY_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FZY_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FZY_VALUE1.Location = new System.Drawing.Point(124, 134);
            lbl_HLCS_FZY_VALUE1.Name = "lbl_HLCS_FZY_VALUE1";
            lbl_HLCS_FZY_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FZY_VALUE1.TabIndex = 389;
            lbl_HLCS_FZY_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_JKJY_VALUE1
            // 
            lbl_HLCS_JKJY_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_JKJY_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_JKJY_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_JKJY_VALUE1.Location = new System.Drawing.Point(124, 112);
            lbl_HLCS_JKJY_VALUE1.Name = "lbl_HLCS_JKJY_VALUE1";
            lbl_HLCS_JKJY_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_JKJY_VALUE1.TabIndex = 388;
            lbl_HLCS_JKJY_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label21.ForeColor = System.Drawing.Color.Black;
            label21.Location = new System.Drawing.Point(0, 156);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(125, 23);
            label21.TabIndex = 387;
            label21.Text = "其他";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label20.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label20.ForeColor = System.Drawing.Color.Black;
            label20.Location = new System.Drawing.Point(0, 134);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(125, 23);
            label20.TabIndex = 386;
            label20.Text = "副作用观察";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label18.ForeColor = System.Drawing.Color.Black;
            label18.Location = new System.Drawing.Point(0, 112);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(125, 23);
            label18.TabIndex = 385;
            label18.Text = "健康教育";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE7
            // 
            lbl_HLCS_ZYLF_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_ZYLF_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_ZYLF_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_ZYLF_VALUE7.Location = new System.Drawing.Point(628, 90);
            lbl_HLCS_ZYLF_VALUE7.Name = "lbl_HLCS_ZYLF_VALUE7";
            lbl_HLCS_ZYLF_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_ZYLF_VALUE7.TabIndex = 384;
            lbl_HLCS_ZYLF_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE6
            // 
            lbl_HLCS_ZYLF_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_ZYLF_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_ZYLF_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_ZYLF_VALUE6.Location = new System.Drawing.Point(544, 90);
            lbl_HLCS_ZYLF_VALUE6.Name = "lbl_HLCS_ZYLF_VALUE6";
            lbl_HLCS_ZYLF_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_ZYLF_VALUE6.TabIndex = 383;
            lbl_HLCS_ZYLF_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label93
            // 
            label93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label93.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label93.ForeColor = System.Drawing.Color.Black;
            label93.Location = new System.Drawing.Point(0, 90);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(125, 23);
            label93.TabIndex = 377;
            label93.Text = "中医疗法";
            label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE5
            // 
            lbl_HLCS_ZYLF_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_ZYLF_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_ZYLF_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_ZYLF_VALUE5.Location = new System.Drawing.Point(460, 90);
            lbl_HLCS_ZYLF_VALUE5.Name = "lbl_HLCS_ZYLF_VALUE5";
            lbl_HLCS_ZYLF_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_ZYLF_VALUE5.TabIndex = 382;
            lbl_HLCS_ZYLF_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE4
            // 
            lbl_HLCS_ZYLF_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_ZYLF_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_ZYLF_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_ZYLF_VALUE4.Location = new System.Drawing.Point(376, 90);
            lbl_HLCS_ZYLF_VALUE4.Name = "lbl_HLCS_ZYLF_VALUE4";
            lbl_HLCS_ZYLF_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_ZYLF_VALUE4.TabIndex = 381;
            lbl_HLCS_ZYLF_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE3
            // 
            lbl_HLCS_ZYLF_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_ZYLF_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_ZYLF_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_ZYLF_VALUE3.Location = new System.Drawing.Point(292, 90);
            lbl_HLCS_ZYLF_VALUE3.Name = "lbl_HLCS_ZYLF_VALUE3";
            lbl_HLCS_ZYLF_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_ZYLF_VALUE3.TabIndex = 380;
            lbl_HLCS_ZYLF_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE2
            // 
            lbl_HLCS_ZYLF_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_ZYLF_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_ZYLF_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_ZYLF_VALUE2.Location = new System.Drawing.Point(208, 90);
            lbl_HLCS_ZYLF_VALUE2.Name = "lbl_HLCS_ZYLF_VALUE2";
            lbl_HLCS_ZYLF_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_ZYLF_VALUE2.TabIndex = 379;
            lbl_HLCS_ZYLF_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_ZYLF_VALUE1
            // 
            lbl_HLCS_ZYLF_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_ZYLF_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_ZYLF_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_ZYLF_VALUE1.Location = new System.Drawing.Point(124, 90);
            lbl_HLCS_ZYLF_VALUE1.Name = "lbl_HLCS_ZYLF_VALUE1";
            lbl_HLCS_ZYLF_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_ZYLF_VALUE1.TabIndex = 378;
            lbl_HLCS_ZYLF_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE7
            // 
            lbl_HLCS_YYLF_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_YYLF_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_YYLF_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_YYLF_VALUE7.Location = new System.Drawing.Point(628, 68);
            lbl_HLCS_YYLF_VALUE7.Name = "lbl_HLCS_YYLF_VALUE7";
            lbl_HLCS_YYLF_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_YYLF_VALUE7.TabIndex = 376;
            lbl_HLCS_YYLF_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE6
            // 
            lbl_HLCS_YYLF_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_YYLF_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_YYLF_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_YYLF_VALUE6.Location = new System.Drawing.Point(544, 68);
            lbl_HLCS_YYLF_VALUE6.Name = "lbl_HLCS_YYLF_VALUE6";
            lbl_HLCS_YYLF_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_YYLF_VALUE6.TabIndex = 375;
            lbl_HLCS_YYLF_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label85
            // 
            label85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label85.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label85.ForeColor = System.Drawing.Color.Black;
            label85.Location = new System.Drawing.Point(0, 68);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(125, 23);
            label85.TabIndex = 369;
            label85.Text = "音乐疗法";
            label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE5
            // 
            lbl_HLCS_YYLF_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_YYLF_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_YYLF_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_YYLF_VALUE5.Location = new System.Drawing.Point(460, 68);
            lbl_HLCS_YYLF_VALUE5.Name = "lbl_HLCS_YYLF_VALUE5";
            lbl_HLCS_YYLF_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_YYLF_VALUE5.TabIndex = 374;
            lbl_HLCS_YYLF_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE4
            // 
            lbl_HLCS_YYLF_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_YYLF_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_YYLF_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_YYLF_VALUE4.Location = new System.Drawing.Point(376, 68);
            lbl_HLCS_YYLF_VALUE4.Name = "lbl_HLCS_YYLF_VALUE4";
            lbl_HLCS_YYLF_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_YYLF_VALUE4.TabIndex = 373;
            lbl_HLCS_YYLF_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE3
            // 
            lbl_HLCS_YYLF_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_YYLF_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_YYLF_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_YYLF_VALUE3.Location = new System.Drawing.Point(292, 68);
            lbl_HLCS_YYLF_VALUE3.Name = "lbl_HLCS_YYLF_VALUE3";
            lbl_HLCS_YYLF_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_YYLF_VALUE3.TabIndex = 372;
            lbl_HLCS_YYLF_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE2
            // 
            lbl_HLCS_YYLF_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_YYLF_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_YYLF_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_YYLF_VALUE2.Location = new System.Drawing.Point(208, 68);
            lbl_HLCS_YYLF_VALUE2.Name = "lbl_HLCS_YYLF_VALUE2";
            lbl_HLCS_YYLF_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_YYLF_VALUE2.TabIndex = 371;
            lbl_HLCS_YYLF_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_YYLF_VALUE1
            // 
            lbl_HLCS_YYLF_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_YYLF_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_YYLF_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_YYLF_VALUE1.Location = new System.Drawing.Point(124, 68);
            lbl_HLCS_YYLF_VALUE1.Name = "lbl_HLCS_YYLF_VALUE1";
            lbl_HLCS_YYLF_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_YYLF_VALUE1.TabIndex = 370;
            lbl_HLCS_YYLF_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE7
            // 
            lbl_HLCS_WLFZ_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_WLFZ_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_WLFZ_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_WLFZ_VALUE7.Location = new System.Drawing.Point(628, 46);
            lbl_HLCS_WLFZ_VALUE7.Name = "lbl_HLCS_WLFZ_VALUE7";
            lbl_HLCS_WLFZ_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_WLFZ_VALUE7.TabIndex = 368;
            lbl_HLCS_WLFZ_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE6
            // 
            lbl_HLCS_WLFZ_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_WLFZ_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_WLFZ_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_WLFZ_VALUE6.Location = new System.Drawing.Point(544, 46);
            lbl_HLCS_WLFZ_VALUE6.Name = "lbl_HLCS_WLFZ_VALUE6";
            lbl_HLCS_WLFZ_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_WLFZ_VALUE6.TabIndex = 367;
            lbl_HLCS_WLFZ_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label77
            // 
            label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label77.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label77.ForeColor = System.Drawing.Color.Black;
            label77.Location = new System.Drawing.Point(0, 46);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(125, 23);
            label77.TabIndex = 361;
            label77.Text = "物理辅助";
            label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE5
            // 
            lbl_HLCS_WLFZ_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_WLFZ_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_WLFZ_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_WLFZ_VALUE5.Location = new System.Drawing.Point(460, 46);
            lbl_HLCS_WLFZ_VALUE5.Name = "lbl_HLCS_WLFZ_VALUE5";
            lbl_HLCS_WLFZ_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_WLFZ_VALUE5.TabIndex = 366;
            lbl_HLCS_WLFZ_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE4
            // 
            lbl_HLCS_WLFZ_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_WLFZ_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_WLFZ_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_WLFZ_VALUE4.Location = new System.Drawing.Point(376, 46);
            lbl_HLCS_WLFZ_VALUE4.Name = "lbl_HLCS_WLFZ_VALUE4";
            lbl_HLCS_WLFZ_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_WLFZ_VALUE4.TabIndex = 365;
            lbl_HLCS_WLFZ_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE3
            // 
            lbl_HLCS_WLFZ_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_WLFZ_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_WLFZ_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_WLFZ_VALUE3.Location = new System.Drawing.Point(292, 46);
            lbl_HLCS_WLFZ_VALUE3.Name = "lbl_HLCS_WLFZ_VALUE3";
            lbl_HLCS_WLFZ_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_WLFZ_VALUE3.TabIndex = 364;
            lbl_HLCS_WLFZ_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE2
            // 
            lbl_HLCS_WLFZ_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_WLFZ_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_WLFZ_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_WLFZ_VALUE2.Location = new System.Drawing.Point(208, 46);
            lbl_HLCS_WLFZ_VALUE2.Name = "lbl_HLCS_WLFZ_VALUE2";
            lbl_HLCS_WLFZ_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_WLFZ_VALUE2.TabIndex = 363;
            lbl_HLCS_WLFZ_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_WLFZ_VALUE1
            // 
            lbl_HLCS_WLFZ_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_WLFZ_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_WLFZ_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_WLFZ_VALUE1.Location = new System.Drawing.Point(124, 46);
            lbl_HLCS_WLFZ_VALUE1.Name = "lbl_HLCS_WLFZ_VALUE1";
            lbl_HLCS_WLFZ_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_WLFZ_VALUE1.TabIndex = 362;
            lbl_HLCS_WLFZ_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE7
            // 
            lbl_HLCS_FSZYL_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FSZYL_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FSZYL_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FSZYL_VALUE7.Location = new System.Drawing.Point(628, 24);
            lbl_HLCS_FSZYL_VALUE7.Name = "lbl_HLCS_FSZYL_VALUE7";
            lbl_HLCS_FSZYL_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FSZYL_VALUE7.TabIndex = 360;
            lbl_HLCS_FSZYL_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE6
            // 
            lbl_HLCS_FSZYL_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FSZYL_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FSZYL_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FSZYL_VALUE6.Location = new System.Drawing.Point(544, 24);
            lbl_HLCS_FSZYL_VALUE6.Name = "lbl_HLCS_FSZYL_VALUE6";
            lbl_HLCS_FSZYL_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FSZYL_VALUE6.TabIndex = 359;
            lbl_HLCS_FSZYL_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label60.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label60.ForeColor = System.Drawing.Color.Black;
            label60.Location = new System.Drawing.Point(0, 24);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(125, 23);
            label60.TabIndex = 353;
            label60.Text = "分散注意力";
            label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE5
            // 
            lbl_HLCS_FSZYL_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FSZYL_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FSZYL_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FSZYL_VALUE5.Location = new System.Drawing.Point(460, 24);
            lbl_HLCS_FSZYL_VALUE5.Name = "lbl_HLCS_FSZYL_VALUE5";
            lbl_HLCS_FSZYL_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FSZYL_VALUE5.TabIndex = 358;
            lbl_HLCS_FSZYL_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE4
            // 
            lbl_HLCS_FSZYL_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FSZYL_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FSZYL_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FSZYL_VALUE4.Location = new System.Drawing.Point(376, 24);
            lbl_HLCS_FSZYL_VALUE4.Name = "lbl_HLCS_FSZYL_VALUE4";
            lbl_HLCS_FSZYL_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FSZYL_VALUE4.TabIndex = 357;
            lbl_HLCS_FSZYL_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE3
            // 
            lbl_HLCS_FSZYL_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FSZYL_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FSZYL_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FSZYL_VALUE3.Location = new System.Drawing.Point(292, 24);
            lbl_HLCS_FSZYL_VALUE3.Name = "lbl_HLCS_FSZYL_VALUE3";
            lbl_HLCS_FSZYL_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FSZYL_VALUE3.TabIndex = 356;
            lbl_HLCS_FSZYL_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE2
            // 
            lbl_HLCS_FSZYL_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FSZYL_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FSZYL_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FSZYL_VALUE2.Location = new System.Drawing.Point(208, 24);
            lbl_HLCS_FSZYL_VALUE2.Name = "lbl_HLCS_FSZYL_VALUE2";
            lbl_HLCS_FSZYL_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FSZYL_VALUE2.TabIndex = 355;
            lbl_HLCS_FSZYL_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_FSZYL_VALUE1
            // 
            lbl_HLCS_FSZYL_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_FSZYL_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_FSZYL_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_FSZYL_VALUE1.Location = new System.Drawing.Point(124, 24);
            lbl_HLCS_FSZYL_VALUE1.Name = "lbl_HLCS_FSZYL_VALUE1";
            lbl_HLCS_FSZYL_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_FSZYL_VALUE1.TabIndex = 354;
            lbl_HLCS_FSZYL_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE7
            // 
            lbl_HLCS_XLHL_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_XLHL_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_XLHL_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_XLHL_VALUE7.Location = new System.Drawing.Point(628, 2);
            lbl_HLCS_XLHL_VALUE7.Name = "lbl_HLCS_XLHL_VALUE7";
            lbl_HLCS_XLHL_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_XLHL_VALUE7.TabIndex = 352;
            lbl_HLCS_XLHL_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE6
            // 
            lbl_HLCS_XLHL_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_XLHL_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_XLHL_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_XLHL_VALUE6.Location = new System.Drawing.Point(544, 2);
            lbl_HLCS_XLHL_VALUE6.Name = "lbl_HLCS_XLHL_VALUE6";
            lbl_HLCS_XLHL_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_XLHL_VALUE6.TabIndex = 351;
            lbl_HLCS_XLHL_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label68.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label68.ForeColor = System.Drawing.Color.Black;
            label68.Location = new System.Drawing.Point(0, 2);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(125, 23);
            label68.TabIndex = 345;
            label68.Text = "心理护理";
            label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE5
            // 
            lbl_HLCS_XLHL_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_XLHL_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_XLHL_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_XLHL_VALUE5.Location = new System.Drawing.Point(460, 2);
            lbl_HLCS_XLHL_VALUE5.Name = "lbl_HLCS_XLHL_VALUE5";
            lbl_HLCS_XLHL_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_XLHL_VALUE5.TabIndex = 350;
            lbl_HLCS_XLHL_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE4
            // 
            lbl_HLCS_XLHL_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_XLHL_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_XLHL_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_XLHL_VALUE4.Location = new System.Drawing.Point(376, 2);
            lbl_HLCS_XLHL_VALUE4.Name = "lbl_HLCS_XLHL_VALUE4";
            lbl_HLCS_XLHL_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_XLHL_VALUE4.TabIndex = 349;
            lbl_HLCS_XLHL_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE3
            // 
            lbl_HLCS_XLHL_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_XLHL_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_XLHL_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_XLHL_VALUE3.Location = new System.Drawing.Point(292, 2);
            lbl_HLCS_XLHL_VALUE3.Name = "lbl_HLCS_XLHL_VALUE3";
            lbl_HLCS_XLHL_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_XLHL_VALUE3.TabIndex = 348;
            lbl_HLCS_XLHL_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE2
            // 
            lbl_HLCS_XLHL_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_XLHL_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_XLHL_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_XLHL_VALUE2.Location = new System.Drawing.Point(208, 2);
            lbl_HLCS_XLHL_VALUE2.Name = "lbl_HLCS_XLHL_VALUE2";
            lbl_HLCS_XLHL_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_XLHL_VALUE2.TabIndex = 347;
            lbl_HLCS_XLHL_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLCS_XLHL_VALUE1
            // 
            lbl_HLCS_XLHL_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLCS_XLHL_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLCS_XLHL_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLCS_XLHL_VALUE1.Location = new System.Drawing.Point(124, 2);
            lbl_HLCS_XLHL_VALUE1.Name = "lbl_HLCS_XLHL_VALUE1";
            lbl_HLCS_XLHL_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLCS_XLHL_VALUE1.TabIndex = 346;
            lbl_HLCS_XLHL_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHLGC
            // 
            pnlHLGC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlHLGC.Controls.Add(label17);
            pnlHLGC.Controls.Add(pnlHLGC_content);
            pnlHLGC.Location = new System.Drawing.Point(0, 328);
            pnlHLGC.Name = "pnlHLGC";
            pnlHLGC.Size = new System.Drawing.Size(759, 63);
            pnlHLGC.TabIndex = 2;
            // 
            // label17
            // 
            label17.Dock = System.Windows.Forms.DockStyle.Left;
            label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label17.Location = new System.Drawing.Point(0, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(45, 61);
            label17.TabIndex = 0;
            label17.Text = "护理观察";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlHLGC_content
            // 
            pnlHLGC_content.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlHLGC_content.Controls.Add(lbl_HLGC_TTYS_VALUE7);
            pnlHLGC_content.Controls.Add(lbl_HLGC_TTYS_VALUE6);
            pnlHLGC_content.Controls.Add(lbl_HLGC_TTYS_VALUE5);
            pnlHLGC_content.Controls.Add(lbl_HLGC_TTYS_VALUE4);
            pnlHLGC_content.Controls.Add(lbl_HLGC_TTYS_VALUE3);
            pnlHLGC_content.Controls.Add(lbl_HLGC_TTYS_VALUE2);
            pnlHLGC_content.Controls.Add(lbl_HLGC_TTYS_VALUE1);
            pnlHLGC_content.Controls.Add(label22);
            pnlHLGC_content.Controls.Add(lbl_HLGC_YS_VALUE6);
            pnlHLGC_content.Controls.Add(label52);
            pnlHLGC_content.Controls.Add(lbl_HLGC_YS_VALUE5);
            pnlHLGC_content.Controls.Add(lbl_HLGC_YS_VALUE4);
            pnlHLGC_content.Controls.Add(lbl_HLGC_YS_VALUE3);
            pnlHLGC_content.Controls.Add(lbl_HLGC_YS_VALUE2);
            pnlHLGC_content.Controls.Add(lbl_HLGC_YS_VALUE1);
            pnlHLGC_content.Controls.Add(lbl_HLGC_SM_VALUE6);
            pnlHLGC_content.Controls.Add(label41);
            pnlHLGC_content.Controls.Add(lbl_HLGC_SM_VALUE5);
            pnlHLGC_content.Controls.Add(lbl_HLGC_SM_VALUE4);
            pnlHLGC_content.Controls.Add(lbl_HLGC_SM_VALUE3);
            pnlHLGC_content.Controls.Add(lbl_HLGC_SM_VALUE2);
            pnlHLGC_content.Controls.Add(lbl_HLGC_SM_VALUE1);
            pnlHLGC_content.Controls.Add(lbl_HLGC_SM_VALUE7);
            pnlHLGC_content.Controls.Add(lbl_HLGC_YS_VALUE7);
            pnlHLGC_content.Location = new System.Drawing.Point(45, 0);
            pnlHLGC_content.Name = "pnlHLGC_content";
            pnlHLGC_content.Size = new System.Drawing.Size(714, 69);
            pnlHLGC_content.TabIndex = 1;
            // 
            // lbl_HLGC_TTYS_VALUE7
            // 
            lbl_HLGC_TTYS_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_TTYS_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_TTYS_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_TTYS_VALUE7.Location = new System.Drawing.Point(627, -3);
            lbl_HLGC_TTYS_VALUE7.Name = "lbl_HLGC_TTYS_VALUE7";
            lbl_HLGC_TTYS_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_TTYS_VALUE7.TabIndex = 368;
            lbl_HLGC_TTYS_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_TTYS_VALUE6
            // 
            lbl_HLGC_TTYS_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_TTYS_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_TTYS_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_TTYS_VALUE6.Location = new System.Drawing.Point(543, -3);
            lbl_HLGC_TTYS_VALUE6.Name = "lbl_HLGC_TTYS_VALUE6";
            lbl_HLGC_TTYS_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_TTYS_VALUE6.TabIndex = 367;
            lbl_HLGC_TTYS_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_TTYS_VALUE5
            // 
            lbl_HLGC_TTYS_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_TTYS_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_TTYS_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_TTYS_VALUE5.Location = new System.Drawing.Point(459, -3);
            lbl_HLGC_TTYS_VALUE5.Name = "lbl_HLGC_TTYS_VALUE5";
            lbl_HLGC_TTYS_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_TTYS_VALUE5.TabIndex = 366;
            lbl_HLGC_TTYS_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_TTYS_VALUE4
            // 
            lbl_HLGC_TTYS_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_TTYS_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_TTYS_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_TTYS_VALUE4.Location = new System.Drawing.Point(375, -3);
            lbl_HLGC_TTYS_VALUE4.Name = "lbl_HLGC_TTYS_VALUE4";
            lbl_HLGC_TTYS_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_TTYS_VALUE4.TabIndex = 365;
            lbl_HLGC_TTYS_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_TTYS_VALUE3
            // 
            lbl_HLGC_TTYS_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_TTYS_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_TTYS_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_TTYS_VALUE3.Location = new System.Drawing.Point(291, -3);
            lbl_HLGC_TTYS_VALUE3.Name = "lbl_HLGC_TTYS_VALUE3";
            lbl_HLGC_TTYS_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_TTYS_VALUE3.TabIndex = 364;
            lbl_HLGC_TTYS_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_TTYS_VALUE2
            // 
            lbl_HLGC_TTYS_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_TTYS_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_TTYS_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_TTYS_VALUE2.Location = new System.Drawing.Point(207, -3);
            lbl_HLGC_TTYS_VALUE2.Name = "lbl_HLGC_TTYS_VALUE2";
            lbl_HLGC_TTYS_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_TTYS_VALUE2.TabIndex = 363;
            lbl_HLGC_TTYS_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_TTYS_VALUE1
            // 
            lbl_HLGC_TTYS_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_TTYS_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_TTYS_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_TTYS_VALUE1.Location = new System.Drawing.Point(123, -3);
            lbl_HLGC_TTYS_VALUE1.Name = "lbl_HLGC_TTYS_VALUE1";
            lbl_HLGC_TTYS_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_TTYS_VALUE1.TabIndex = 362;
            lbl_HLGC_TTYS_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label22.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label22.ForeColor = System.Drawing.Color.Black;
            label22.Location = new System.Drawing.Point(-1, -3);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(125, 23);
            label22.TabIndex = 361;
            label22.Text = "使疼痛加重因素";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE6
            // 
            lbl_HLGC_YS_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_YS_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_YS_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_YS_VALUE6.Location = new System.Drawing.Point(543, 41);
            lbl_HLGC_YS_VALUE6.Name = "lbl_HLGC_YS_VALUE6";
            lbl_HLGC_YS_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_YS_VALUE6.TabIndex = 359;
            lbl_HLGC_YS_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            label52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label52.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label52.ForeColor = System.Drawing.Color.Black;
            label52.Location = new System.Drawing.Point(-1, 41);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(125, 23);
            label52.TabIndex = 353;
            label52.Text = "饮食";
            label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE5
            // 
            lbl_HLGC_YS_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_YS_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_YS_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_YS_VALUE5.Location = new System.Drawing.Point(459, 41);
            lbl_HLGC_YS_VALUE5.Name = "lbl_HLGC_YS_VALUE5";
            lbl_HLGC_YS_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_YS_VALUE5.TabIndex = 358;
            lbl_HLGC_YS_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE4
            // 
            lbl_HLGC_YS_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_YS_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_YS_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_YS_VALUE4.Location = new System.Drawing.Point(375, 41);
            lbl_HLGC_YS_VALUE4.Name = "lbl_HLGC_YS_VALUE4";
            lbl_HLGC_YS_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_YS_VALUE4.TabIndex = 357;
            lbl_HLGC_YS_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE3
            // 
            lbl_HLGC_YS_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_YS_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_YS_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_YS_VALUE3.Location = new System.Drawing.Point(291, 41);
            lbl_HLGC_YS_VALUE3.Name = "lbl_HLGC_YS_VALUE3";
            lbl_HLGC_YS_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_YS_VALUE3.TabIndex = 356;
            lbl_HLGC_YS_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE2
            // 
            lbl_HLGC_YS_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_YS_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_YS_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_YS_VALUE2.Location = new System.Drawing.Point(207, 41);
            lbl_HLGC_YS_VALUE2.Name = "lbl_HLGC_YS_VALUE2";
            lbl_HLGC_YS_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_YS_VALUE2.TabIndex = 355;
            lbl_HLGC_YS_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE1
            // 
            lbl_HLGC_YS_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_YS_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_YS_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_YS_VALUE1.Location = new System.Drawing.Point(123, 41);
            lbl_HLGC_YS_VALUE1.Name = "lbl_HLGC_YS_VALUE1";
            lbl_HLGC_YS_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_YS_VALUE1.TabIndex = 354;
            lbl_HLGC_YS_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE6
            // 
            lbl_HLGC_SM_VALUE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_SM_VALUE6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_SM_VALUE6.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_SM_VALUE6.Location = new System.Drawing.Point(543, 19);
            lbl_HLGC_SM_VALUE6.Name = "lbl_HLGC_SM_VALUE6";
            lbl_HLGC_SM_VALUE6.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_SM_VALUE6.TabIndex = 351;
            lbl_HLGC_SM_VALUE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label41.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label41.ForeColor = System.Drawing.Color.Black;
            label41.Location = new System.Drawing.Point(-1, 19);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(125, 23);
            label41.TabIndex = 345;
            label41.Text = "睡眠";
            label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE5
            // 
            lbl_HLGC_SM_VALUE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_SM_VALUE5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_SM_VALUE5.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_SM_VALUE5.Location = new System.Drawing.Point(459, 19);
            lbl_HLGC_SM_VALUE5.Name = "lbl_HLGC_SM_VALUE5";
            lbl_HLGC_SM_VALUE5.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_SM_VALUE5.TabIndex = 350;
            lbl_HLGC_SM_VALUE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE4
            // 
            lbl_HLGC_SM_VALUE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_SM_VALUE4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_SM_VALUE4.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_SM_VALUE4.Location = new System.Drawing.Point(375, 19);
            lbl_HLGC_SM_VALUE4.Name = "lbl_HLGC_SM_VALUE4";
            lbl_HLGC_SM_VALUE4.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_SM_VALUE4.TabIndex = 349;
            lbl_HLGC_SM_VALUE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE3
            // 
            lbl_HLGC_SM_VALUE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_SM_VALUE3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_SM_VALUE3.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_SM_VALUE3.Location = new System.Drawing.Point(291, 19);
            lbl_HLGC_SM_VALUE3.Name = "lbl_HLGC_SM_VALUE3";
            lbl_HLGC_SM_VALUE3.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_SM_VALUE3.TabIndex = 348;
            lbl_HLGC_SM_VALUE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE2
            // 
            lbl_HLGC_SM_VALUE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_SM_VALUE2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_SM_VALUE2.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_SM_VALUE2.Location = new System.Drawing.Point(207, 19);
            lbl_HLGC_SM_VALUE2.Name = "lbl_HLGC_SM_VALUE2";
            lbl_HLGC_SM_VALUE2.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_SM_VALUE2.TabIndex = 347;
            lbl_HLGC_SM_VALUE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE1
            // 
            lbl_HLGC_SM_VALUE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_SM_VALUE1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_SM_VALUE1.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_SM_VALUE1.Location = new System.Drawing.Point(123, 19);
            lbl_HLGC_SM_VALUE1.Name = "lbl_HLGC_SM_VALUE1";
            lbl_HLGC_SM_VALUE1.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_SM_VALUE1.TabIndex = 346;
            lbl_HLGC_SM_VALUE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_SM_VALUE7
            // 
            lbl_HLGC_SM_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_SM_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_SM_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_SM_VALUE7.Location = new System.Drawing.Point(627, 19);
            lbl_HLGC_SM_VALUE7.Name = "lbl_HLGC_SM_VALUE7";
            lbl_HLGC_SM_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_SM_VALUE7.TabIndex = 352;
            lbl_HLGC_SM_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_HLGC_YS_VALUE7
            // 
            lbl_HLGC_YS_VALUE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lbl_HLGC_YS_VALUE7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbl_HLGC_YS_VALUE7.ForeColor = System.Drawing.Color.Black;
            lbl_HLGC_YS_VALUE7.Location = new System.Drawing.Point(627, 41);
            lbl_HLGC_YS_VALUE7.Name = "lbl_HLGC_YS_VALUE7";
            lbl_HLGC_YS_VALUE7.Size = new System.Drawing.Size(84, 23);
            lbl_HLGC_YS_VALUE7.TabIndex = 360;
            lbl_HLGC_YS_VALUE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPage
            // 
            lbPage.AutoSize = true;
            lbPage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbPage.ForeColor = System.Drawing.Color.Black;
            lbPage.Location = new System.Drawing.Point(358, 1100);
            lbPage.Name = "lbPage";
            lbPage.Size = new System.Drawing.Size(16, 16);
            lbPage.TabIndex = 24;
            lbPage.Text = "1";
            // 
            // label153
            // 
            label153.AutoSize = true;
            label153.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label153.ForeColor = System.Drawing.Color.Black;
            label153.Location = new System.Drawing.Point(386, 1100);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(24, 16);
            label153.TabIndex = 23;
            label153.Text = "页";
            // 
            // label151
            // 
            label151.AutoSize = true;
            label151.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label151.ForeColor = System.Drawing.Color.Black;
            label151.Location = new System.Drawing.Point(331, 1100);
            label151.Name = "label151";
            label151.Size = new System.Drawing.Size(24, 16);
            label151.TabIndex = 22;
            label151.Text = "第";
            // 
            // UcSsPainEvaluationNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(lbPage);
            this.Controls.Add(label153);
            this.Controls.Add(panel2);
            this.Controls.Add(label151);
            this.Controls.Add(panel1);
            this.Controls.Add(lbSubTitle);
            this.Controls.Add(lbTitle);
            this.Name = "UcSsPainEvaluationNursing";
            this.Size = new System.Drawing.Size(797, 1124);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            pnlTTPG.ResumeLayout(false);
            pnlTTPG.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            pnlTTPG_bwxz.ResumeLayout(false);
            pnlTTPG_RQBT.ResumeLayout(false);
            pnInspect.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel4.ResumeLayout(false);
            pnlZLSD.ResumeLayout(false);
            pnlZLSD_content.ResumeLayout(false);
            pnlQM.ResumeLayout(false);
            pnlZTYYF.ResumeLayout(false);
            pnlZTYYF_content.ResumeLayout(false);
            pnlHLCS.ResumeLayout(false);
            pnlHLCS_content.ResumeLayout(false);
            pnlHLGC.ResumeLayout(false);
            pnlHLGC_content.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
