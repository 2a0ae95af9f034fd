/*
 * A Windows Forms user control that declares its labels, panels and custom child controls as
 * fields, along with a page counter and a component container. Most value labels come in series
 * numbered one through seven, each grouped under a panel for its section, so a single series can
 * be handled by index across all seven slots. The only behaviour here is disposal, which releases
 * the component container before passing control to the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class UcSsPainEvaluationNursing : UserControl
    {
        /// <summary>
        /// Two heading labels sit above the rest of the layout and are not part of any numbered
        /// series.
        /// </summary>
        private Label lbTitle;
        private Label lbSubTitle;
        /// <summary>
        /// This panel and the labels that follow form a header block: the fields with an lbl prefix
        /// and letter names hold per-record values, and the numbered label fields beside them
        /// appear to be fixed captions.
        /// </summary>
        private Panel panel1;
        private Label lblRYRQSJ;
        private Label lblBQ;
        private Label label6;
        private Label lblKB;
        private Label lblNL;
        private Label lblXB;
        private Label label7;
        private Label label5;
        private Label label4;
        private Label lblZYZD;
        private Label label2;
        private Label label1;
        private Label lblZYH;
        private Label lblXM;
        private Label lblCH;
        private Label label9;
        private Label label8;
        private Label label3;
        private Panel panel2;
        private Panel pnlTTPG;
        private Label label10;
        private Panel panel4;
        private Label label48;
        private Label label46;
        private Label label45;
        private Panel pnlTTPG_RQBT;
        private Panel pnInspect;
        /// <summary>
        /// The date labels lbRQ1 to lbRQ7 are paired with lbZYRS1 to lbZYRS7, so slot n of one
        /// series lines up with slot n of the other.
        /// </summary>
        private Label lbRQ7;
        private Label lbZYRS7;
        private Label lbRQ6;
        private Label lbZYRS6;
        private Label lbRQ5;
        private Label lbZYRS5;
        private Label lbRQ4;
        private Label lbZYRS4;
        private Label lbRQ3;
        private Label lbZYRS3;
        private Label lbRQ2;
        private Label lbZYRS2;
        private Label lbZYRS1;
        private Label lbRQ1;
        private Panel panel5;
        /// <summary>
        /// There are seven CtrlTimeSpan controls, one per slot, matching the seven-entry label
        /// series. Any change to the slot count must be made in every such series together.
        /// </summary>
        private UCAnimalHeat.CtrlTimeSpan ctrlTimeSpan7;
        private UCAnimalHeat.CtrlTimeSpan ctrlTimeSpan6;
        private UCAnimalHeat.CtrlTimeSpan ctrlTimeSpan5;
        private UCAnimalHeat.CtrlTimeSpan ctrlTimeSpan4;
        private UCAnimalHeat.CtrlTimeSpan ctrlTimeSpan3;
        private UCAnimalHeat.CtrlTimeSpan ctrlTimeSpan2;
        private UCAnimalHeat.CtrlTimeSpan ctrlTimeSpan1;
        private Panel pnlTTPG_JBX;
        /// <summary>
        /// This is a single CtrlAnimalHeat instance held under pnlTTPG_JBX, not a seven-slot series
        /// like the controls around it.
        /// </summary>
        private UCAnimalHeat.CtrlAnimalHeat ctrlAnimalHeat2;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label19;
        private Panel pnlHLGC;
        private Label label17;
        private Panel pnlHLGC_content;
        /// <summary>
        /// Each section below follows the same pattern: a section panel, a content panel, and for
        /// each row a caption label (such as label52 or label41) declared among seven value labels
        /// suffixed VALUE1 to VALUE7.
        /// </summary>
        private Label lbl_HLGC_YS_VALUE7;
        private Label lbl_HLGC_YS_VALUE6;
        private Label label52;
        private Label lbl_HLGC_YS_VALUE5;
        private Label lbl_HLGC_YS_VALUE4;
        private Label lbl_HLGC_YS_VALUE3;
        private Label lbl_HLGC_YS_VALUE2;
        private Label lbl_HLGC_YS_VALUE1;
        private Label lbl_HLGC_SM_VALUE7;
        private Label lbl_HLGC_SM_VALUE6;
        private Label label41;
        private Label lbl_HLGC_SM_VALUE5;
        private Label lbl_HLGC_SM_VALUE4;
        private Label lbl_HLGC_SM_VALUE3;
        private Label lbl_HLGC_SM_VALUE2;
        private Label lbl_HLGC_SM_VALUE1;
        /// <summary>
        /// This section has more rows than the others. The FSZYL, XLHL, ZYLF, YYLF and WLFZ rows
        /// are declared here, and the FZY, JKJY and QT rows appear further down, each still with
        /// exactly seven value labels.
        /// </summary>
        private Panel pnlHLCS;
        private Panel pnlHLCS_content;
        private Label lbl_HLCS_FSZYL_VALUE7;
        private Label lbl_HLCS_FSZYL_VALUE6;
        private Label label60;
        private Label lbl_HLCS_FSZYL_VALUE5;
        private Label lbl_HLCS_FSZYL_VALUE4;
        private Label lbl_HLCS_FSZYL_VALUE3;
        private Label lbl_HLCS_FSZYL_VALUE2;
        private Label lbl_HLCS_FSZYL_VALUE1;
        private Label lbl_HLCS_XLHL_VALUE7;
        private Label lbl_HLCS_XLHL_VALUE6;
        private Label label68;
        private Label lbl_HLCS_XLHL_VALUE5;
        private Label lbl_HLCS_XLHL_VALUE4;
        private Label lbl_HLCS_XLHL_VALUE3;
        private Label lbl_HLCS_XLHL_VALUE2;
        private Label lbl_HLCS_XLHL_VALUE1;
        private Label label74;
        private Label lbl_HLCS_ZYLF_VALUE7;
        private Label lbl_HLCS_ZYLF_VALUE6;
        private Label label93;
        private Label lbl_HLCS_ZYLF_VALUE5;
        private Label lbl_HLCS_ZYLF_VALUE4;
        private Label lbl_HLCS_ZYLF_VALUE3;
        private Label lbl_HLCS_ZYLF_VALUE2;
        private Label lbl_HLCS_ZYLF_VALUE1;
        private Label lbl_HLCS_YYLF_VALUE7;
        private Label lbl_HLCS_YYLF_VALUE6;
        private Label label85;
        private Label lbl_HLCS_YYLF_VALUE5;
        private Label lbl_HLCS_YYLF_VALUE4;
        private Label lbl_HLCS_YYLF_VALUE3;
        private Label lbl_HLCS_YYLF_VALUE2;
        private Label lbl_HLCS_YYLF_VALUE1;
        private Label lbl_HLCS_WLFZ_VALUE7;
        private Label lbl_HLCS_WLFZ_VALUE6;
        private Label label77;
        private Label lbl_HLCS_WLFZ_VALUE5;
        private Label lbl_HLCS_WLFZ_VALUE4;
        private Label lbl_HLCS_WLFZ_VALUE3;
        private Label lbl_HLCS_WLFZ_VALUE2;
        private Label lbl_HLCS_WLFZ_VALUE1;
        /// <summary>
        /// Three rows, FZY, LS and CQ, each have seven value labels; label139 is declared after
        /// them and belongs to no row.
        /// </summary>
        private Panel pnlZTYYF;
        private Panel pnlZTYYF_content;
        private Label lbl_ZTYYF_FZY_VALUE7;
        private Label lbl_ZTYYF_FZY_VALUE6;
        private Label label117;
        private Label lbl_ZTYYF_FZY_VALUE5;
        private Label lbl_ZTYYF_FZY_VALUE4;
        private Label lbl_ZTYYF_FZY_VALUE3;
        private Label lbl_ZTYYF_FZY_VALUE2;
        private Label lbl_ZTYYF_FZY_VALUE1;
        private Label lbl_ZTYYF_LS_VALUE7;
        private Label lbl_ZTYYF_LS_VALUE6;
        private Label label125;
        private Label lbl_ZTYYF_LS_VALUE5;
        private Label lbl_ZTYYF_LS_VALUE4;
        private Label lbl_ZTYYF_LS_VALUE3;
        private Label lbl_ZTYYF_LS_VALUE2;
        private Label lbl_ZTYYF_LS_VALUE1;
        private Label lbl_ZTYYF_CQ_VALUE7;
        private Label lbl_ZTYYF_CQ_VALUE6;
        private Label label133;
        private Label lbl_ZTYYF_CQ_VALUE5;
        private Label lbl_ZTYYF_CQ_VALUE4;
        private Label lbl_ZTYYF_CQ_VALUE3;
        private Label lbl_ZTYYF_CQ_VALUE2;
        private Label lbl_ZTYYF_CQ_VALUE1;
        private Label label139;
        /// <summary>
        /// pnlQM holds a single row of seven value labels with label101 as its caption and has no
        /// separate content panel.
        /// </summary>
        private Panel pnlQM;
        private Label lbl_QM_VALUE7;
        private Label lbl_QM_VALUE6;
        private Label label101;
        private Label lbl_QM_VALUE5;
        private Label lbl_QM_VALUE4;
        private Label lbl_QM_VALUE3;
        private Label lbl_QM_VALUE2;
        private Label lbl_QM_VALUE1;
        /// <summary>
        /// Two rows, HL and FL, each have seven value labels inside pnlZLSD_content.
        /// </summary>
        private Panel pnlZLSD;
        private Panel pnlZLSD_content;
        private Label lbl_ZLSD_HL_VALUE7;
        private Label lbl_ZLSD_HL_VALUE6;
        private Label label109;
        private Label lbl_ZLSD_HL_VALUE5;
        private Label lbl_ZLSD_HL_VALUE4;
        private Label lbl_ZLSD_HL_VALUE3;
        private Label lbl_ZLSD_HL_VALUE2;
        private Label lbl_ZLSD_HL_VALUE1;
        private Label lbl_ZLSD_FL_VALUE7;
        private Label lbl_ZLSD_FL_VALUE6;
        private Label label142;
        private Label lbl_ZLSD_FL_VALUE5;
        private Label lbl_ZLSD_FL_VALUE4;
        private Label lbl_ZLSD_FL_VALUE3;
        private Label lbl_ZLSD_FL_VALUE2;
        private Label lbl_ZLSD_FL_VALUE1;
        private Label label148;
        /// <summary>
        /// lblBZ stands alone, with no numbered slots.
        /// </summary>
        private Label lblBZ;
        /// <summary>
        /// lbPage is a single label that sits alongside the PageCount field.
        /// </summary>
        private Label lbPage;
        private Label label153;
        private Label label151;
        /// <summary>
        /// The BWXZ row has its own title label in addition to seven value labels, and the fields
        /// are declared out of slot order. Code that fills the row by index must map each number to
        /// its matching field rather than relying on declaration order.
        /// </summary>
        private Panel pnlTTPG_bwxz;
        private Label lbl_TTPG_BWXZ_VALUE7;
        private Label lbl_TTPG_BWXZ_TITLE;
        private Label lbl_TTPG_BWXZ_VALUE6;
        private Label lbl_TTPG_BWXZ_VALUE1;
        private Label lbl_TTPG_BWXZ_VALUE2;
        private Label lbl_TTPG_BWXZ_VALUE5;
        private Label lbl_TTPG_BWXZ_VALUE3;
        private Label lbl_TTPG_BWXZ_VALUE4;
        private Label lblCYRQSJ;
        private Label label24;
        private Panel panel3;
        private Label label21;
        private Label label20;
        private Label label18;
        private Label label22;
        /// <summary>
        /// The TTYS series adds a third row of seven slots to the section that already holds the YS
        /// and SM rows.
        /// </summary>
        private Label lbl_HLGC_TTYS_VALUE7;
        private Label lbl_HLGC_TTYS_VALUE6;
        private Label lbl_HLGC_TTYS_VALUE5;
        private Label lbl_HLGC_TTYS_VALUE4;
        private Label lbl_HLGC_TTYS_VALUE3;
        private Label lbl_HLGC_TTYS_VALUE2;
        private Label lbl_HLGC_TTYS_VALUE1;
        /// <summary>
        /// These three series, FZY, JKJY and QT, each cover slots one through seven but are
        /// interleaved and out of order in the declarations. A missing slot would show up only as
        /// an unset field, so check all three when adding or removing slots.
        /// </summary>
        private Label lbl_HLCS_FZY_VALUE1;
        private Label lbl_HLCS_JKJY_VALUE1;
        private Label lbl_HLCS_JKJY_VALUE3;
        private Label lbl_HLCS_QT_VALUE2;
        private Label lbl_HLCS_FZY_VALUE2;
        private Label lbl_HLCS_JKJY_VALUE2;
        private Label lbl_HLCS_QT_VALUE1;
        private Label lbl_HLCS_QT_VALUE7;
        private Label lbl_HLCS_FZY_VALUE7;
        private Label lbl_HLCS_JKJY_VALUE7;
        private Label lbl_HLCS_QT_VALUE6;
        private Label lbl_HLCS_FZY_VALUE6;
        private Label lbl_HLCS_JKJY_VALUE6;
        private Label lbl_HLCS_QT_VALUE5;
        private Label lbl_HLCS_FZY_VALUE5;
        private Label lbl_HLCS_JKJY_VALUE5;
        private Label lbl_HLCS_QT_VALUE4;
        private Label lbl_HLCS_FZY_VALUE4;
        private Label lbl_HLCS_JKJY_VALUE4;
        private Label lbl_HLCS_QT_VALUE3;
        private Label lbl_HLCS_FZY_VALUE3;
        /// <summary>
        /// PageCount holds an integer and starts at zero until something assigns it.
        /// </summary>
        private int PageCount;
        /// <summary>
        /// This container owns the non-visual components attached to the control and is disposed
        /// together with it. It may be null, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// This override follows the standard Control pattern: a true disposing flag means an
        /// explicit Dispose call, and false means the finalizer path, where managed objects must
        /// not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are required here. Skipping the flag check would touch managed
            // objects during finalization, and skipping the null check would throw when no
            // container was created.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component it holds, so none of them needs
                // to be released individually.
                components.Dispose();
            }
            // The base call runs on both the explicit and the finalizer paths, so the control's
            // own resources are released even when the container is absent.
            base.Dispose(disposing);
        }
    }
}
