/*
 * Adds to FallingBedNursing a pick list of reminded patients, a way to switch to one of them, and
 * a print button that builds two report tables. The remind button toggles pnlPatient and, when
 * opening it, fills dgvPatient with one row per DTO from the handler, keeping each DTO in the
 * XM0000 cell's Tag. Clicking a row and confirming copies that DTO into the shared inpatientEntity
 * field, fills the header text boxes and calls BindDgvList. Printing reads inpatientEntity for the
 * header table and the rows already in dgvList for the detail table, so a patient should be
 * selected and the list bound first.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Fr3printf;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common.Handler;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FallingBedNursing : ResidentControl
    {
        #region 跌倒坠床评估
        private void btnRemind_Click(object sender, EventArgs e)
        {
            try
            {
                // The click handler is detached here and reattached after the branch, so repeated
                // presses never stack duplicate subscriptions of dgvPatient_CellClick.
                this.dgvPatient.CellClick -= new DataGridViewCellEventHandler(this.dgvPatient_CellClick);
                // The button toggles the panel: a press while it is open only hides it, without
                // querying again.
                if (pnlPatient.Visible)
                {
                    pnlPatient.Visible = false;
                }
                else
                {

                    // Old rows are cleared before the panel is shown, so rows from an earlier
                    // opening never mix with the new result.
                    dgvPatient.Rows.Clear();
                    pnlPatient.Visible = true;
                    // The login department number must parse as an integer or Convert.ToInt32
                    // throws into the catch below. The type code "9" is the same one passed to
                    // GetBrtzxx when printing. The cut-off date is seven days before now in
                    // yyyyMMdd form, so a run on the 15th of a month passes the 8th of that month.
                    ArrayList list = handler.GetRemindPatient(Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00())
                        , "9", DateTime.Now.AddDays(-7).ToString("yyyyMMdd"));
                    if (list != null && list.Count > 0)
                    {
                        // Each element is cast to Vw_bq_zybrlb_ydhlDTO by the foreach, so an
                        // element of another type throws InvalidCastException, which the catch
                        // reports.
                        foreach (Vw_bq_zybrlb_ydhlDTO inpatientEntity in list)
                        {
                            // Rows.Add(1) appends a single row, and each following line addresses
                            // it as the last row by index Count - 1.
                            dgvPatient.Rows.Add(1);
                            dgvPatient.Rows[dgvPatient.Rows.Count - 1].Cells["CH0000"].Value =
                                inpatientEntity.Rycwh0;
                            dgvPatient.Rows[dgvPatient.Rows.Count - 1].Cells["XM0000"].Value =
                                inpatientEntity.Xm0000;
                            // Keeping the whole DTO in the Tag lets the click handler recover the
                            // patient without another query.
                            dgvPatient.Rows[dgvPatient.Rows.Count - 1].Cells["XM0000"].Tag =
                                inpatientEntity;
                        }
                    }

                }
                this.dgvPatient.CellClick += new DataGridViewCellEventHandler(this.dgvPatient_CellClick);
            }
            catch (Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "提醒按钮事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 选择改变事件
        /// </summary> 
        private void dgvPatient_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows, so there is nothing to switch to.
                if (dgvPatient.CurrentRow == null)
                    return;
                // The event args are not inspected, so the prompt names whatever row is current.
                // Answering No leaves inpatientEntity and the header fields unchanged.
                if (MessageBox.Show("是否切换至【" + Convert.ToString(dgvPatient.CurrentRow.Cells["CH0000"].Value) + "床 " + Convert.ToString(dgvPatient.CurrentRow.Cells["XM0000"].Value) + "】", "切换", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // This replaces the shared inpatientEntity field that the print handler reads.
                // Dqksmc, Xm0000 and Zyh000 are trimmed, so a null value in any of them throws
                // into the catch, while Rycwh0, Xb0000 and Ryrq00 are assigned as they are.
                inpatientEntity = (Vw_bq_zybrlb_ydhlDTO)dgvPatient.CurrentRow.Cells["XM0000"].Tag;
                txtBedNo.Text = inpatientEntity.Rycwh0;
                txtSex.Text = inpatientEntity.Xb0000;
                txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
                txtName.Text = inpatientEntity.Xm0000.Trim();
                txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
                txtInHospitalDay.Text = inpatientEntity.Ryrq00;
                // BindDgvList is called last, after inpatientEntity and the header fields have
                // been set.
                this.BindDgvList();
            }
            catch (Exception err)
            {
                MessageBoxX.Show(err.Message, err.ToString(), "选择改变事件", MessageBoxIconX.Error);
            }
        }


        #region 打印

        private void btnPrintf3_Click(object sender, EventArgs e)
        {
            try
            {
                    // The header table holds a single row describing the current patient.
                    DataTable head1Table = new DataTable();
                    head1Table.Columns.Add("XM0000", typeof(string));
                    head1Table.Columns.Add("KS0000", typeof(string));
                    head1Table.Columns.Add("CH0000", typeof(string));
                    head1Table.Columns.Add("ZYH000", typeof(string));
                    head1Table.Columns.Add("ZD0000", typeof(string));
                    head1Table.Columns.Add("NL0000", typeof(string));
                    head1Table.Columns.Add("XB0000", typeof(string));
                    string zdmc = "";
                    // The where clause is built by concatenating Zyid00 into the text. It keeps
                    // entries with ZDLB00 = '2', ordered by PLXH00 and then ID0000, so the first
                    // item is the lowest in that order.
                    ArrayList zdList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '2' and ZYID00 = " + inpatientEntity.Zyid00 + "  order by PLXH00,ID0000");
                    if (zdList != null && zdList.Count > 0)
                    {
                        // Only the first entry's Name is used. With no entries, zdmc stays empty
                        // and the ZD0000 column is blank.
                        NameValueEntity entity = (NameValueEntity)zdList[0];
                        zdmc = entity.Name;
                    }
                    DataRow dr1 = head1Table.NewRow();
                    dr1["XM0000"] = inpatientEntity.Xm0000;
                    dr1["KS0000"] = inpatientEntity.Dqksmc;
                    dr1["CH0000"] = inpatientEntity.Rycwh0;
                    dr1["ZYH000"] = inpatientEntity.Zyh000;
                    dr1["ZD0000"] = zdmc;
                    dr1["NL0000"] = inpatientEntity.Brnl00;
                    dr1["XB0000"] = inpatientEntity.Xb0000;
                    head1Table.Rows.Add(dr1);

                    // BRTZXX is used only as a gate: an empty or null result stops printing with a
                    // notice, but the detail rows are built from dgvList, not from this list.
                    ArrayList BRTZXX = this.handler.GetBrtzxx(inpatientEntity.Zyid00, "9", "", "", "");
                    if (BRTZXX == null || BRTZXX.Count == 0)
                    {
                        MessageBox.Show("没有需要打印的记录，请录入完再进行打印！", "打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The last two column names are CML90023 and CML90024 as written, and the fill
                    // loop uses the same spellings, so every column receives a value.
                    DataTable dataTable1 = new DataTable();
                    dataTable1.Columns.Add("JLRQ00", typeof(string));
                    dataTable1.Columns.Add("JLSJ00", typeof(string));
                    dataTable1.Columns.Add("CML9000", typeof(string));
                    dataTable1.Columns.Add("CML9001", typeof(string));
                    dataTable1.Columns.Add("CML9002", typeof(string));
                    dataTable1.Columns.Add("CML9003", typeof(string));
                    dataTable1.Columns.Add("CML9004", typeof(string));
                    dataTable1.Columns.Add("CML9005", typeof(string));
                    dataTable1.Columns.Add("CML9006", typeof(string));
                    dataTable1.Columns.Add("CML9007", typeof(string));
                    dataTable1.Columns.Add("CML9008", typeof(string));
                    dataTable1.Columns.Add("CML9009", typeof(string));
                    dataTable1.Columns.Add("CML9010", typeof(string));
                    dataTable1.Columns.Add("CML9011", typeof(string));
                    dataTable1.Columns.Add("CML9012", typeof(string));
                    dataTable1.Columns.Add("CML9013", typeof(string));
                    dataTable1.Columns.Add("CML9014", typeof(string));
                    dataTable1.Columns.Add("CML9015", typeof(string));
                    dataTable1.Columns.Add("CML9016", typeof(string));
                    dataTable1.Columns.Add("CML9017", typeof(string));
                    dataTable1.Columns.Add("CML9018", typeof(string));
                    dataTable1.Columns.Add("CML9019", typeof(string));
                    dataTable1.Columns.Add("CML9020", typeof(string));
                    dataTable1.Columns.Add("CML9021", typeof(string));
                    dataTable1.Columns.Add("CML9022", typeof(string));
                    dataTable1.Columns.Add("CML90023", typeof(string));
                    dataTable1.Columns.Add("CML90024", typeof(string));
                    dataTable1.Columns.Add("Score", typeof(string));




                    // Cell mapping per grid row: cell 0 is split into date and time, cells 1 to 3
                    // are skipped, and cells 4 to 23 go to CML9000 to CML9019. Cell 24 goes to
                    // Score, and cells 25 to 29 go to CML9020 to CML90024. A grid with fewer than
                    // 30 cells makes the indexer throw.
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        DataRow dr = dataTable1.NewRow();
                        // The text is split on spaces, so "d t" gives date "d" and time "t", and
                        // any further parts are ignored. A value with no space leaves one element,
                        // and reading jlrqsj[1] throws into the catch.
                        string[] jlrqsj = Convert.ToString(dgvList.Rows[i].Cells[0].Value).Split(' ');
                        string jlrq = jlrqsj[0], jlsj = jlrqsj[1];
                        dr["JLRQ00"] = jlrq;
                        dr["JLSJ00"] = jlsj;
                        dr["CML9000"] = Convert.ToString(dgvList.Rows[i].Cells[4].Value);
                        dr["CML9001"] = Convert.ToString(dgvList.Rows[i].Cells[5].Value);
                        dr["CML9002"] = Convert.ToString(dgvList.Rows[i].Cells[6].Value);
                        dr["CML9003"] = Convert.ToString(dgvList.Rows[i].Cells[7].Value);
                        dr["CML9004"] = Convert.ToString(dgvList.Rows[i].Cells[8].Value);
                        dr["CML9005"] = Convert.ToString(dgvList.Rows[i].Cells[9].Value);
                        dr["CML9006"] = Convert.ToString(dgvList.Rows[i].Cells[10].Value);
                        dr["CML9007"] = Convert.ToString(dgvList.Rows[i].Cells[11].Value);
                        dr["CML9008"] = Convert.ToString(dgvList.Rows[i].Cells[12].Value);
                        dr["CML9009"] = Convert.ToString(dgvList.Rows[i].Cells[13].Value);
                        dr["CML9010"] = Convert.ToString(dgvList.Rows[i].Cells[14].Value);
                        dr["CML9011"] = Convert.ToString(dgvList.Rows[i].Cells[15].Value);
                        dr["CML9012"] = Convert.ToString(dgvList.Rows[i].Cells[16].Value);
                        dr["CML9013"] = Convert.ToString(dgvList.Rows[i].Cells[17].Value);
                        dr["CML9014"] = Convert.ToString(dgvList.Rows[i].Cells[18].Value);
                        dr["CML9015"] = Convert.ToString(dgvList.Rows[i].Cells[19].Value);
                        dr["CML9016"] = Convert.ToString(dgvList.Rows[i].Cells[20].Value);
                        dr["CML9017"] = Convert.ToString(dgvList.Rows[i].Cells[21].Value);
                        dr["CML9018"] = Convert.ToString(dgvList.Rows[i].Cells[22].Value);
                        dr["CML9019"] = Convert.ToString(dgvList.Rows[i].Cells[23].Value);
                        dr["Score"] = Convert.ToString(dgvList.Rows[i].Cells[24].Value);
                        dr["CML9020"] = Convert.ToString(dgvList.Rows[i].Cells[25].Value);
                        dr["CML9021"] = Convert.ToString(dgvList.Rows[i].Cells[26].Value);
                        dr["CML9022"] = Convert.ToString(dgvList.Rows[i].Cells[27].Value);
                        dr["CML90023"] = Convert.ToString(dgvList.Rows[i].Cells[28].Value);
                        dr["CML90024"] = Convert.ToString(dgvList.Rows[i].Cells[29].Value);
                        dataTable1.Rows.Add(dr);
                    }

                    // Both tables are passed with the report template file name, and ShowDialog
                    // keeps the preview modal until it is closed.
                    fr3printf f = new fr3printf("住院患者跌倒坠床评估表.frx", head1Table, dataTable1);

                    f.ShowDialog();


            }
            catch (Exception err)
            {
                // Any failure in building the tables or opening the report ends here, and nothing
                // is printed.
                MessageBoxX.Show(err.Message, err.ToString(), "打印按钮事件", MessageBoxIconX.Error);
            }
        }
        #endregion


        #endregion
    }
}
