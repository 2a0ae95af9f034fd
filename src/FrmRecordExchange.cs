/*
 * Archives a nursing record sheet by closing its current period at a chosen time and opening a new
 * one from that time. BindPeriods lists the stored periods for the stay and sheet category and
 * keeps the one with no end date as openPeriod. btnGd_Click checks the chosen time against that
 * period's start, or against admission midnight when no period is stored, and asks for
 * confirmation. It then makes two BqBrhllzWh calls: one closes the current period and one inserts
 * the new open period with the page number from nudQsym00.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 病历归档：在归档时间结束当前记录单流转段，并从该时间开始新的一段
    /// </summary>
    public partial class FrmRecordExchange : Form
    {
        /// <summary>
        /// Admission date as yyyyMMdd; midnight of this day starts the period used when none is
        /// stored.
        /// </summary>
        private string ryrq00;
        private string hldlb0;
        private long zyid00;
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// 当前未结束的流转段（结束日期为空），没有时为 null
        /// </summary>
        private Bq_brhllzExtDTO openPeriod = null;

        /// <summary>
        /// 病历归档
        /// </summary>
        /// <param name="ryrq00">入院日期 yyyyMMdd</param>
        /// <param name="hldlb0">护理单类别</param>
        /// <param name="zyid00">住院ID</param>
        public FrmRecordExchange(string ryrq00, string hldlb0, long zyid00)
        {
            InitializeComponent();
            this.ryrq00 = ryrq00;
            this.hldlb0 = hldlb0;
            this.zyid00 = zyid00;
            handler = new ClininalNursingHandler();
        }

        private void FrmRecordExchange_Load(object sender, EventArgs e)
        {
            try
            {
                this.dttTime.Value = DateTime.Now;
                BindPeriods();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病历归档", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 显示本护理单的流转段，最后一段为当前段
        /// </summary>
        private void BindPeriods()
        {
            Bq_brhllzExtDTO search = new Bq_brhllzExtDTO();
            search.Zyid00 = zyid00;
            search.Hldlb0 = hldlb0;
            ArrayList list = handler.GetBqbrhllzList(search);
            this.dgvList.Rows.Clear();
            // Reset before each fill, so a null list leaves an empty grid and no open period.
            openPeriod = null;
            if (list == null) return;
            foreach (Bq_brhllzExtDTO period in list)
            {
                // A period is open when its end date is empty; if several are open, the last one
                // in list order is kept.
                bool open = string.IsNullOrEmpty(period.Jsrq00);
                this.dgvList.Rows.Add(period.Qsrq00 + " " + period.Qssj00, open ? "至今" : period.Jsrq00 + " " + period.Jssj00, Convert.ToString(period.Qsym00));
                if (open) openPeriod = period;
            }
        }

        /// <summary>
        /// 归档按钮：结束当前段并开始新段
        /// </summary>
        private void btnGd_Click(object sender, EventArgs e)
        {
            try
            {
                string gdrq = this.dttTime.Value.ToString("yyyyMMdd");
                // Seconds are kept here, so the new period starts at the exact second picked.
                string gdsj = this.dttTime.Value.ToString("HH:mm:ss");
                // Without a saved period the sheet runs from the admission date, as SetStartPageNo
                // records it.
                string qsrqsj = openPeriod == null ? ryrq00 + " 00:00:00" : openPeriod.Qsrq00 + " " + openPeriod.Qssj00;
                DateTime qssj;
                // The time must be strictly later than the start; an equal time is refused. If the
                // start string does not parse, the check is skipped and archiving continues.
                if (DateTime.TryParseExact(qsrqsj, "yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out qssj) && this.dttTime.Value <= qssj)
                {
                    MessageBox.Show("归档时间必须晚于当前记录单的起始时间", "归档", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("是否在【" + this.dttTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "】归档当前记录单？", "归档", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                int xgr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // With no stored period, the first one, running from admission midnight to the
                // archive time with page 1, is inserted already closed.
                if (openPeriod == null)
                {
                    // The implicit first period is stored already closed.
                    handler.BqBrhllzWh(NewPeriod("1", ryrq00, "00:00:00", gdrq, gdsj, 1, xgr000));
                }
                else
                {
                    // The open period is identified by its start date and time and keeps its page
                    // number; only its end is set.
                    handler.BqBrhllzWh(NewPeriod("2", openPeriod.Qsrq00, openPeriod.Qssj00, gdrq, gdsj, openPeriod.Qsym00, xgr000));
                }
                // The new period starts exactly where the old one ends and has an empty end; if
                // the first call throws, this one is not made.
                handler.BqBrhllzWh(NewPeriod("1", gdrq, gdsj, "", "", Convert.ToInt32(this.nudQsym00.Value), xgr000));

                MessageBox.Show("归档成功！", "归档", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "归档按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 流转段：Opflag "1" 新增；"2" 修改起始日期时间为 qsrq00/qssj00 的段的结束时间
        /// </summary>
        private Bq_brhllzExtDTO NewPeriod(string opflag, string qsrq00, string qssj00, string jsrq00, string jssj00, int? qsym00, int xgr000)
        {
            Bq_brhllzExtDTO dto = new Bq_brhllzExtDTO();
            dto.Opflag = opflag;
            dto.Zyid00 = zyid00;
            dto.Hldlb0 = hldlb0;
            dto.Qsrq00 = qsrq00;
            dto.Qssj00 = qssj00;
            dto.Jsrq00 = jsrq00;
            dto.Jssj00 = jssj00;
            dto.Qsym00 = qsym00;
            dto.Xgr000 = xgr000;
            return dto;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
