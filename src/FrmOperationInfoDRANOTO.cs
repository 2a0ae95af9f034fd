/*
 * Shows a patient's surgery records in a grid and lets the user tick rows, copying the ticked
 * values into public string fields that the caller reads after the dialog closes. The constructor
 * stores the admission id and the selection mode, then GetInfo loads the rows once. Checkbox
 * clicks fill the fields: mode 0 keeps a single row ticked and copies its values, while mode 1
 * rebuilds comma-joined lists from every ticked row. The "引用" button only returns OK, so the
 * fields hold whatever the last click left.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmOperationInfoDRANOTO : Form
    {
        /// <summary>
        /// Values other than 0 or 1 make checkbox clicks leave every public field unchanged.
        /// </summary>
        private int type = 0;//0是单选，1是多选
        private string zyid00 = "";
        /// <summary>
        /// These stay empty until a click fills them: mode 0 sets all but ssssmc and mzmc00, and
        /// mode 1 sets only those two.
        /// </summary>
        public string sqzd00 = "";
        public string sqrq00 = "";
        public string sssj00 = "";
        public string ssssmc = "";
        public string nssmc0 = "";
        public string mzmc00 = ""; 
        public string ssxh00 = "";
        public string bwmc00 = "";

        public FrmOperationInfoDRANOTO(string zyid00 , int type)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            this.type = type;
            // Without the blank placeholder row, every row the click handler loops over is a
            // loaded record.
            this.dgvList.AllowUserToAddRows = false;
            GetInfo();
        }

        private void GetInfo()
        {
            try
            {
                // Name joins seven columns with '|' and Value joins start date and time the same
                // way; single quotes in zyid00 are doubled before it is embedded in the condition.
                ArrayList arrList = CommonHandler.getComboxList("a.SQZD00 ||'|'|| a.SSDH00 ||'|'|| a.SSSSMC || '|' || b.SSXMJC || '|' || a.mzmc00||'|'||b.BWMC00||'|'||a.SSXH00", "a.SSQSRQ ||'|'|| a.SSQSSJ", "SS_YW0000 a,SS_YWMX00 b", " where a.SSDH00 = b.SSDH00 and a.ZYGHID = '" + (zyid00 ?? "").Replace("'", "''") + "' order by a.SSDH00 asc", null, null, -1);
                if (arrList != null && arrList.Count > 0)
                {
                    // Rows are appended in list order, so grid row index equals list index.
                    for (int row = 0; row < arrList.Count; row++)
                    {
                        dgvList.Rows.Add();
                        dgvList.Rows[row].Cells[clmDate.Index].Value = ((NameValueEntity)arrList[row]).Value.ToString().Split('|')[0];
                        dgvList.Rows[row].Cells[clmTime.Index].Value = ((NameValueEntity)arrList[row]).Value.ToString().Split('|')[1];
                        // Name parts map by position: 0 diagnosis, 1 order number, 2 hidden name,
                        // 3 planned name, 4 anesthesia, 5 body part, 6 sequence.
                        dgvList.Rows[row].Cells[clmSSDH00.Index].Value = ((NameValueEntity)arrList[row]).Name.Split('|')[1];
                        dgvList.Rows[row].Cells[clmSQZD00.Index].Value = ((NameValueEntity)arrList[row]).Name.Split('|')[0];
                        dgvList.Rows[row].Cells[clmSSSSMC.Index].Value = ((NameValueEntity)arrList[row]).Name.Split('|')[2];
                        dgvList.Rows[row].Cells[clmNSSMC0.Index].Value = ((NameValueEntity)arrList[row]).Name.Split('|')[3];
                        dgvList.Rows[row].Cells[clmMZMC00.Index].Value = ((NameValueEntity)arrList[row]).Name.Split('|')[4];
                        dgvList.Rows[row].Cells[clmBWMC00.Index].Value = ((NameValueEntity)arrList[row]).Name.Split('|')[5];
                        dgvList.Rows[row].Cells[clmSSXH00.Index].Value = ((NameValueEntity)arrList[row]).Name.Split('|')[6];
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a record with fewer parts, shows the full exception; rows
                // already added stay.
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller see OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvList.Columns[e.ColumnIndex].Name == "clmCbx")
            {
                if (type == 0)
                {
                    // EditedFormattedValue holds the state after this click; unticking a row keeps
                    // the values copied earlier.
                    if (dgvList.Rows[e.RowIndex].Cells[clmCbx.Index].EditedFormattedValue.ToString() == "True")
                    {
                        // Clearing every other row keeps at most one row ticked in single mode.
                        for (int n = 0; n < dgvList.Rows.Count; n++)
                        {
                            if (n != e.RowIndex)
                                dgvList.Rows[n].Cells[clmCbx.Index].Value = false;
                        }
                        sqzd00 = dgvList.Rows[e.RowIndex].Cells[clmSQZD00.Index].Value.ToString();
                        sqrq00 = dgvList.Rows[e.RowIndex].Cells[clmDate.Index].Value.ToString();
                        sssj00 = dgvList.Rows[e.RowIndex].Cells[clmTime.Index].Value.ToString();
                        nssmc0 = dgvList.Rows[e.RowIndex].Cells[clmNSSMC0.Index].Value.ToString();
                        ssxh00 = dgvList.Rows[e.RowIndex].Cells[clmSSXH00.Index].Value.ToString();
                        bwmc00 = dgvList.Rows[e.RowIndex].Cells[clmBWMC00.Index].Value.ToString();
                    }
                }
                else if (type == 1)
                {
                    // Every click rebuilds both lists from the rows that are checked once the
                    // click is committed, in grid order.
                    ssssmc = "";
                    mzmc00 = "";
                    for (int n = 0; n < dgvList.Rows.Count; n++)
                    {
                        if (dgvList.Rows[n].Cells[clmCbx.Index].EditedFormattedValue.ToString() != "True")
                            continue;
                        // The first ticked row starts each list and later rows append with commas:
                        // rows 0 and 2 ticked with names "A" and "C" give "A,C".
                        if (ssssmc == "")
                            ssssmc = dgvList.Rows[n].Cells[clmSSSSMC.Index].Value.ToString();
                        else
                            ssssmc = ssssmc + "," + dgvList.Rows[n].Cells[clmSSSSMC.Index].Value.ToString();

                        if (mzmc00 == "")
                            mzmc00 = dgvList.Rows[n].Cells[clmMZMC00.Index].Value.ToString();
                        else
                            mzmc00 = mzmc00 + "," + dgvList.Rows[n].Cells[clmMZMC00.Index].Value.ToString();
                    }
                }
            }
        }
    }
}
