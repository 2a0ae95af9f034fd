/*
 * Lets the user pick a drain tube or urinary catheter order for one inpatient on a chosen date and
 * hands back a tube name. The grid is filled only through the date's ValueChanged handler. Each
 * row selection writes a derived name into the text box, which the user may edit. The import
 * button stores the trimmed text and sets DialogResult.Yes, after which the caller reads it with
 * GetDrainTube.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common.Handler;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmDrainTubeImport : Form
    {
        public FrmDrainTubeImport(string zyid00)
        {
            InitializeComponent();
            // The id is put into the query text only after IsNumericId accepts it.
            this.zyid00 = zyid00;

            this.dgvList.ReadOnly = true;
            // Keeps the designer's YZMC00 and BZ0000 columns, which later code looks up by name;
            // no blank new-row line is shown.
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.AllowUserToAddRows = false;
        }

        /// <summary>
        /// 修改中的导管名称
        /// </summary>
        private string drainTube = "";

        /// <summary>
        /// 住院号
        /// </summary>
        private string zyid00 = "";

        private void FrmDrainTubeImport_Load(object sender, EventArgs e)
        {
            this.dttTime.Value = DateTime.Now;
        }

        /// <summary>
        /// 住院号是否只由数字组成
        /// </summary>
        private static bool IsNumericId(string id)
        {
            // Null or empty gives false, as does any non-digit, so "12a" yields false and the grid
            // stays empty.
            if (string.IsNullOrEmpty(id)) return false;
            foreach (char c in id)
            {
                if (c < '0' || c > '9') return false;
            }
            return true;
        }

        /// <summary>
        /// 绑定在用医嘱
        /// </summary>
        private void BindDgvList()
        {
            try
            {
                // Detached while rows are cleared and added, so the text box is not rewritten for
                // every row; it is reattached and run once afterwards.
                this.dgvList.SelectionChanged -= dgvList_SelectionChanged;

                this.dgvList.Rows.Clear();
                // Keeps orders naming 引流管 with a remark, or naming 导尿, that started on or before
                // the date and are not stopped before it; dates compare as yyyyMMdd text.
                ArrayList arr = IsNumericId(zyid00) ? CommonHandler.getComboxList("ZLXMJC", "BZ0000", "BQ_YJYZ00", " where zyid00=" + zyid00 + " and ((ZLXMJC like '%引流管%' and BZ0000 is not null)or ZLXMJC like '%导尿%') and QYRQ00<='" + dttTime.Value.ToString("yyyyMMdd") + "' and (TZRQ00 is null or TZRQ00>='" + dttTime.Value.ToString("yyyyMMdd") + "')", null, null, -1) : null;
                if (arr != null && arr.Count > 0)
                {
                    foreach (NameValueEntity item in arr)
                    {
                        this.dgvList.Rows.Add(1);
                        this.dgvList.Rows[this.dgvList.Rows.Count - 1].Cells["YZMC00"].Value = item.Name;
                        this.dgvList.Rows[this.dgvList.Rows.Count - 1].Cells["BZ0000"].Value = item.Value;
                    }
                }

                this.dgvList.SelectionChanged += dgvList_SelectionChanged;
                // With no rows CurrentRow is null, so the text box keeps its earlier text.
                dgvList_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null) return;

                string tempBZ = Convert.ToString(this.dgvList.CurrentRow.Cells["BZ0000"].Value);
                // Example: an order name containing 导尿 gives 尿管; remark 胸腔 gives 胸腔引流管; remark 胃管
                // is kept.
                if (Convert.ToString(this.dgvList.CurrentRow.Cells["YZMC00"].Value).Contains("导尿")) tempBZ = "尿管";
                else if (!tempBZ.Contains("管")) tempBZ += "引流管";

                this.txtName.Text = tempBZ;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void dttTime_ValueChanged(object sender, EventArgs e)
        {
            BindDgvList();
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                this.drainTube = this.txtName.Text.Trim();

                // With ShowDialog this closes the form and returns Yes to the caller.
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 得到修改中的导管名称
        /// </summary>
        /// <returns></returns>
        public string GetDrainTube()
        {
            // Empty until the import button is clicked.
            return drainTube;
        }
    }
}
