/*
 * Dialog that lists a patient's nursing plans in the upper grid and shows the measures of the
 * current plan in the lower one. On 引用 it stores the selected measures and that plan's id for the
 * caller. The caller reads GetHlcs00 and Hljhid after ShowDialog returns OK; on cancel they keep
 * their earlier values, "" and null on a new form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理计划引用：选择病人有效护理计划的护理措施
    /// </summary>
    public partial class FrmHljhyy : Form
    {
        private long zyid00;
        private ClininalNursingHandler handler = null;
        private string hlcs00 = "";

        /// <summary>
        /// 选中的护理计划ID（BQ_BQHLJH.HLJHID）
        /// </summary>
        public long? Hljhid { get; private set; }

        /// <summary>
        /// 护理计划引用
        /// </summary>
        /// <param name="zyid00">住院ID</param>
        public FrmHljhyy(long zyid00)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            handler = new ClininalNursingHandler();
            // Columns follow whatever the handler returns; the code later reads HLJHID and HLCS00
            // by name, so those columns must exist.
            this.dgvPlan.AutoGenerateColumns = true;
            this.dgvMeasure.AutoGenerateColumns = true;
        }

        private void FrmHljhyy_Load(object sender, EventArgs e)
        {
            try
            {
                this.dgvPlan.DataSource = handler.GetBryxhljh(zyid00);
            }
            catch (Exception ex)
            {
                // A load error is only shown; the form stays open with an empty plan grid.
                MessageBox.Show(ex.Message, "护理计划引用", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 护理计划改变时显示其护理措施
        /// </summary>
        private void dgvPlan_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so a missing row or a failed query leaves no measures of the
                // previous plan on screen.
                this.dgvMeasure.DataSource = null;
                if (this.dgvPlan.CurrentRow == null) return;
                // The bound item must be a DataRowView, as it is when the handler returns a
                // DataTable or DataView.
                long hljhid = Convert.ToInt64(((DataRowView)this.dgvPlan.CurrentRow.DataBoundItem)["HLJHID"]);
                this.dgvMeasure.DataSource = handler.GetHlcsByHljhid(hljhid);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理计划引用", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 返回选中的护理措施，多条以“；”连接
        /// </summary>
        public string GetHlcs00()
        {
            return hlcs00;
        }

        /// <summary>
        /// 引用按钮
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Without a current plan and at least one selected measure nothing is stored and the
            // dialog stays open.
            if (this.dgvPlan.CurrentRow == null || this.dgvMeasure.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择您要引用的护理措施，再进行引用操作", "引用", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reset so a second click does not append to the first result.
            hlcs00 = "";
            // SelectedRows lists rows in the order they were selected, so the grid order is used.
            foreach (DataGridViewRow row in this.dgvMeasure.Rows)
            {
                if (!row.Selected) continue;
                string hlcs = Convert.ToString(((DataRowView)row.DataBoundItem)["HLCS00"]);
                // Selecting measures A and C gives "A；C"; the separator never precedes the first
                // item.
                hlcs00 = hlcs00 == "" ? hlcs : hlcs00 + "；" + hlcs;
            }
            // The current plan row is the plan whose measures the lower grid shows.
            Hljhid = Convert.ToInt64(((DataRowView)this.dgvPlan.CurrentRow.DataBoundItem)["HLJHID"]);
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
