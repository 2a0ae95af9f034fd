/*
 * Event handlers and helpers for the paged intensive nursing record grid. They handle page jumps
 * and the transfer/bed dialogs, reflow intake text across the editable rows, and set the record
 * time. They also build, for each time interval, a department and bed change text from the
 * patient's transfer records. Much of the state is shared: pubList is cut into pages of rowlength
 * records, and pageTotal and pageIndex track the paging. When cmbLzxx is visible, the third
 * '|'-separated field of its selected value is a page offset, which both the page jump and the
 * transfer dialog read.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using System.Collections;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model;

#endregion

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlIntensiveNursing : ResidentControl
    {
        /// <summary>
        /// 页面跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                // Offset subtracted from the typed page number. It stays 0 unless the cmbLzxx
                // selector is shown, in which case it is the third '|' field of the selected
                // value.
                int minPage = 0;
                if (cmbLzxx.Visible)
                    minPage = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                int pageNo = 0;
                if (int.TryParse(txtPageNo.Text.Trim(), out pageNo))
                {
                    // Turns the displayed page number into a page index relative to the offset.
                    // For example, with an offset of 3, typing 5 gives page 2, and typing 3 or
                    // less is rejected with the message naming 4 as the lowest page.
                    pageNo = pageNo - minPage;
                    if (pageNo <= 0)
                    {
                        MessageBox.Show("页码不能小于等于" + (minPage + 1) + "页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // The relative page must lie in 1..pageTotal. Input that is not a number fails
                    // TryParse and is ignored without any message.
                    if (pageNo > pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // pageIndex is set before BindDate runs, so the rebind shows the chosen page.
                    pageIndex = pageNo;
                    this.BindDate(5);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// (转科转床)点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // The same handler serves two buttons. The one named btnZkxx passes 1 to the
                // dialog, and any other sender passes 2.
                int keorch = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList comboldDataList = new ArrayList();
                // First page label. It defaults to 1, but when cmbLzxx is visible it takes the
                // same third '|' field that the page jump uses as an offset.
                int pageindex = 1;
                if (cmbLzxx.Visible)
                    pageindex = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                // Builds one entry per page: Name is the page label, and Value is "start|end" from
                // the Jlrq00 of the first and last records of that page's slice of pubList.
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity entity = new NameValueEntity();
                    entity.Name = (pageindex + i).ToString();
                    string kssj = "";
                    string jssj = "";
                    if (pubList != null && pubList.Count > 0)
                    {
                        kssj = ((Bq_brtzxxExtDTO)pubList[i * rowlength]).Jlrq00;
                        // A page takes the record at (i+1)*rowlength-1 only when more records
                        // follow it, otherwise the list's last record. For example, with rowlength
                        // 20 and 45 records, page 2 spans indexes 40 to 44.
                        if (pubList.Count > ((i + 1) * rowlength))
                            jssj = ((Bq_brtzxxExtDTO)pubList[(i + 1) * rowlength - 1]).Jlrq00;
                        else
                            jssj = ((Bq_brtzxxExtDTO)pubList[pubList.Count - 1]).Jlrq00;
                    }
                    entity.Value = kssj + "|" + jssj;
                    comboldDataList.Add(entity);
                }
                // (转科转床)护理记录单
                if (pubHldlb0 == "49")
                {
                    // Sheet type "49" opens the dialog for the intake/output sheet. Every other
                    // type opens it as type "2", the critical patient sheet.
                    FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("出入量记录单", "49"
                    , Convert.ToString(patient.Zyid00), comboldDataList, keorch);
                    frmKsChUpdate.ShowDialog();
                }
                else
                {
                    FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("危重患者护理记录单", "2"
                        , Convert.ToString(patient.Zyid00), comboldDataList, keorch);
                    frmKsChUpdate.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 设置controlbar可用
        /// </summary>
        /// <param name="flag"></param>
        public void SetTsMainEnabled(bool flag)
        {
            this.tsMain.Enabled = flag;
        }
        /// <summary>
        /// 病情措施查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBqcsCx_Click(object sender,EventArgs e)
        {
            try
            {
                Bq_tzlb00DTO entity = new Bq_tzlb00DTO();
                // The measure column's Tag holds the category id. Dw0000 is filled with the
                // patient's Zyid00 as the code shows.
                entity.Tzlbid = Convert.ToInt32(dgvList.Columns[clmMeasureName].Tag);
                entity.Hldlb0=pubHldlb0;
                entity.Dw0000 = Convert.ToString(patient.Zyid00);
                FrmSegmentSearch frm = new FrmSegmentSearch(entity);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病情措施查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 入量编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Taken together with the inner test, the reflow runs only when intakeCount is
                // non-empty, the BQ_HLDSSYYMC parameter is not "SERMYY", the edited cell is in the
                // intake column, and its row is editable.
                if (intakeCount == "" || SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") != "SERMYY")
                {
                    if (intakeCount != "" && dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmIntakeName].ColumnIndex
                    && !dgvList.CurrentRow.ReadOnly)
                    {
                        //计算入量的位置
                        string str = "";
                        // Joins the trimmed intake text of every editable row, top to bottom, into
                        // one string that is then split again by CommonHelper.DisplayText, with
                        // intakeCount converted to a number.
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            if (!row.ReadOnly)
                                str += Convert.ToString(row.Cells[clmIntakeName].Value).Trim();
                        }
                        List<string> textList = CommonHelper.DisplayText(str, Convert.ToInt64(intakeCount));
                        // The edited row is editable, so this loop always finds at least one
                        // editable row and rowIndex never stays -1 when the pieces are written.
                        int rowIndex = -1;
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            if (!row.ReadOnly)
                            {
                                // The intake column is cleared on every editable row. rowIndex
                                // records the first editable row, which is where the reflowed text
                                // starts.
                                row.Cells[clmIntakeName].Value = "";
                                if (rowIndex == -1)
                                    rowIndex = row.Index;
                            }
                        }
                        for (int i = 0; i < textList.Count; i++)
                        {
                            // Pieces are written downward from the first editable row. When the
                            // next row is past the end or read-only, a blank row is inserted there
                            // so read-only rows are never overwritten. Editable rows left over
                            // after the last piece stay cleared.
                            if (rowIndex == dgvList.Rows.Count || dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);
                            dgvList.Rows[rowIndex].Cells[clmIntakeName].Value = textList[i];
                            // Marks each row that receives a piece as editable, including newly
                            // inserted rows, so the next edit joins them again.
                            dgvList.Rows[rowIndex].ReadOnly = false;
                            rowIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "入量编辑事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 保存，新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAdd_Click(object sender,EventArgs e)
        {
            try
            {
                // Save runs first. btnAdd.Enabled is read only after btnSave_Click returns, so the
                // state that the save leaves decides whether the add runs.
                if (btnSave.Enabled)
                    btnSave_Click(null, null);
                if (btnAdd.Enabled)
                    btnAdd_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 时间修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The date/time dialog is given the patient's admission date and time. The value
                // is applied only when it returns DialogResult.Yes.
                FrmDateTimeInput frmInput = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (frmInput.ShowDialog() == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        // Only the first editable row receives the new time, and the loop stops
                        // there.
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            dgvList.Rows[i].Cells[clmDateTime.Index].Value = frmInput.GetDateTime();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "时间修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 获取时间区间科室、床位变化情况
        /// </summary>
        /// <param name="ht">时间区间</param>
        /// <param name="pageNo">页码</param>
        /// <returns></returns>
        private DataTable GetTimeIntervalChange(Dictionary<string, string> ht,int pageNo)
        {
            try
            {
                ClininalNursingHandler handler = new ClininalNursingHandler();
                // The result has one row per interval in ht, with the department text in KSMC00
                // and the bed text in CH0000. If anything throws, an empty table without these
                // columns is returned.
                DataTable dtChange = new DataTable();
                dtChange.Columns.Add("KSMC00", typeof(string));
                dtChange.Columns.Add("CH0000", typeof(string));
                ArrayList ryList = handler.GetBrldxxList(patient.Zyid00);
                int pageNO = pageNo;
                string jl00 = null, bz0000 = null;
                int YM0000 = 0;
                foreach (string key in ht.Keys)
                {
                    DataRow dr = dtChange.NewRow();
                    string kssj = key;                    //开始时间
                    string jssj = Convert.ToString(ht[key]); //结束时间
                    // YM0000 numbers the intervals 1, 2, 3… in enumeration order. It is what the
                    // stored titles are matched on, not the pageNo argument.
                    YM0000++;                 //页码
                    jl00 = "";
                    bz0000 = "";
                    // With a positive pageNo, texts already stored in BQ_BRHLBT for this sheet
                    // type, patient and page (remarks 科室流转 and 床位流转) take priority. Derivation
                    // from transfer records runs only for a text still empty.
                    if (pageNo > 0)
                    {
                        ArrayList bq_brhlbt = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT"
                            , " where HLDLB0='" + (pubHldlb0 ?? "").Replace("'", "''") + "' and ZYID00=" + Convert.ToString(patient.Zyid00)
                            + " and BZ0000='科室流转' and  YM0000=" + YM0000, null, null);
                        if (bq_brhlbt != null && bq_brhlbt.Count > 0)
                            jl00 = ((NameValueEntity)bq_brhlbt[0]).Name;

                        ArrayList bq_brhlbt2 = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT"
                             , " where HLDLB0='" + (pubHldlb0 ?? "").Replace("'", "''") + "' and ZYID00=" + Convert.ToString(patient.Zyid00)
                            + " and BZ0000='床位流转' and  YM0000=" + YM0000, null, null);
                        if (bq_brhlbt2 != null && bq_brhlbt2.Count > 0)
                            bz0000 = ((NameValueEntity)bq_brhlbt2[0]).Name;
                    }
                    if (string.IsNullOrEmpty(jl00))
                    {
                        string ksmc00 = "";
                        string ksmc002 = "";
                        String first = "";
                        Boolean managed = false;
                        //科室变化情况
                        foreach (Bq_brldxxDTO entity in ryList)
                        {
                            // Times are compared as concatenated date+time strings, so ordering
                            // holds only when all values share one fixed format. This line builds
                            // the record start as date plus "HH:mm" plus ":00" and keeps the
                            // department of the last record starting at or before the interval
                            // start.
                            if (((entity.Qsrq00 + entity.Qssj00.Substring(0, 5) + ":00").CompareTo(kssj) <= 0))
                            {
                                ksmc00 = entity.Bz0000;
                            }
                            // A record belongs to the interval when its transfer-out end or
                            // transfer-in start falls within [kssj, jssj], inclusive.
                            if ((entity.Jszt00 == "转出" && (entity.Jsrq00 + entity.Jssj00).CompareTo(kssj) >= 0 && jssj.CompareTo(entity.Jsrq00 + entity.Jssj00) >= 0)
                                    || (entity.Qszt00 == "转入" && (entity.Qsrq00 + entity.Qssj00).CompareTo(kssj) >= 0 && jssj.CompareTo(entity.Qsrq00 + entity.Qssj00) >= 0))
                            {
                                // Once the chain has begun, a record that is a transfer-out but
                                // not also a transfer-in is skipped, so a department leaving is
                                // not added again.
                                if (entity.Jszt00 == "转出" && managed == true && entity.Qszt00 != "转入")
                                {
                                    continue;
                                }
                                // Chains departments with "->" and skips a repeat of the last
                                // added one. For example, records for A, A, B give "A->B".
                                if (first == "")
                                    first = entity.Bz0000;
                                else if (ksmc002 != entity.Bz0000)
                                    first = first + "->" + entity.Bz0000;
                                managed = true;
                                ksmc002 = entity.Bz0000;
                            }
                        }
                        // With no transfer inside the interval, the department in effect at its
                        // start is used.
                        if (first == "")
                        {
                            jl00 = ksmc00;
                        }
                        else
                        {
                            jl00 = first;
                        }
                    }
                    if (string.IsNullOrEmpty(bz0000))
                    {
                        string ch0000 = "";
                        string ch0002 = "";
                        String first = "";
                        Boolean managed = false;
                        // 床位变化情况
                        foreach (Bq_brldxxDTO entity in ryList)
                        {
                            // 包床不考虑  如果出现在kssj之前,取该值
                            if (!managed && entity.Qszt00 != "包床" && (entity.Qsrq00 + entity.Qssj00.Substring(0, 5) + ":00").CompareTo(kssj) < 0)
                                ch0000 = entity.Ch0000;
                            // Bed records with status 包床 are ignored. Until the first in-interval
                            // record, ch0000 keeps tracking the bed of the latest record that
                            // started before the interval.
                            if (entity.Qszt00 != "包床" && ((entity.Qsrq00 + entity.Qssj00).CompareTo(kssj) >= 0 && jssj.CompareTo(entity.Qsrq00 + entity.Qssj00) >= 0))
                            {
                                // The chain opens with the bed held before the interval. For
                                // example, prior bed "5-12" and in-interval beds "5-12" then
                                // "5-15" give "12->15", because an unchanged bed is not appended.
                                if (!managed)
                                {
                                    first = DisplayRycwh0(ch0000);
                                    ch0002 = ch0000;
                                }
                                if (ch0002 != entity.Ch0000)
                                {
                                    ch0002 = entity.Ch0000;
                                    if (first == "")
                                        first = DisplayRycwh0(ch0002);
                                    else
                                        first = first + "->" + DisplayRycwh0(ch0002);
                                }
                                managed = true;
                            }
                        }
                        // Without any in-interval bed record, the text is just the bed held before
                        // the interval, or empty if there was none.
                        if (first == "")
                            first = DisplayRycwh0(ch0000);
                        bz0000 = first;
                    }
                    dr["KSMC00"] = jl00;
                    dr["CH0000"] = bz0000;
                    dtChange.Rows.Add(dr);
                    pageNO++;
                }
                return dtChange;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取时间区间科室、床位变化情况", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return new DataTable();
            }
        }

        /// <summary>
        /// 床号处理
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        private string DisplayRycwh0(string ch)
        {
            try
            {
                // Null or blank input gives "". Under the "SERMYY" parameter the value is returned
                // unchanged.
                if (ch != null && ch.Trim() != "")
                {
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY")
                        == "SERMYY")
                        return ch;
                    // Keeps the text after the first '-'. For example, "5-12" becomes "12", and a
                    // value without '-' gives IndexOf -1, so the whole string is returned.
                    int pos = ch.IndexOf("-");
                    int len = ch.Length;
                    string str = ch.Substring(pos + 1, len - (pos + 1));
                    return str;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "床号处理", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return "";
            }
        }
    }
}
