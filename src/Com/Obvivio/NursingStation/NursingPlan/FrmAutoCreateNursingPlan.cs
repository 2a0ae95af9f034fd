/*
 * Dialog that shows the patient, the triggering record's time, the plan template id, the plan to
 * end and the assessment basis, and on confirmation calls NursingPlanHandler.CreateNursingPlan
 * with those values. It closes with DialogResult.OK only after the call returns; on an error it
 * shows the message and stays open, so the user can retry or cancel.
 */
using System;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.NursingStation.NursingPlan
{
    /// <summary>
    /// 评估得分进入新的分值段时，按对应的护理计划模板生成护理计划
    /// </summary>
    public partial class FrmAutoCreateNursingPlan : Form
    {
        /// <summary>
        /// These four values are kept from the constructor and passed unchanged to
        /// CreateNursingPlan.
        /// </summary>
        private Bq_jhwsglDTO wsgl;
        private string jhmbid;
        private string pgyj00;
        private long? zdjsjhid;
        private NursingPlanHandler handler = new NursingPlanHandler();

        /// <param name="patient">病人</param>
        /// <param name="wsgl">触发的护理文书记录（Zyid00、Hldlb0、Hljlrq、Hljlsj、Czy000）</param>
        /// <param name="jhmbid">护理计划模板id</param>
        /// <param name="pgyj00">评估依据（得分项目，逗号分隔）</param>
        /// <param name="zdjsjhid">要结束的上一个护理计划id，没有为 null</param>
        public FrmAutoCreateNursingPlan(Vw_bq_zybrlb_ydhlDTO patient, Bq_jhwsglDTO wsgl, string jhmbid, string pgyj00, long? zdjsjhid)
        {
            InitializeComponent();
            this.wsgl = wsgl;
            this.jhmbid = jhmbid;
            this.pgyj00 = pgyj00;
            this.zdjsjhid = zdjsjhid;

            lblPatient.Text = "病人：" + patient.Rycwh0 + "床 " + patient.Xm0000 + "  住院号：" + patient.Zyh000;
            lblRecord.Text = "记录时间：" + wsgl.Hljlrq + " " + wsgl.Hljlsj;
            lblTemplate.Text = "护理计划模板：" + jhmbid;
            // With no plan to end, the label is blanked rather than hidden.
            lblEndPlan.Text = zdjsjhid.HasValue ? "结束护理计划：" + zdjsjhid.Value : "";
            txtPgyj.Text = pgyj00;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                handler.CreateNursingPlan(wsgl, jhmbid, pgyj00, zdjsjhid);
                // Setting DialogResult before Close lets a ShowDialog caller see OK; a failed call
                // skips both lines.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "生成护理计划", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "生成护理计划", MessageBoxIconX.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
