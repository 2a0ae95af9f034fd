/*
 * Handles the navigation and bulk-edit controls of the clinical nursing record grid. A transfer
 * selector is built from the patient's transfer records; each entry carries a start, an optional
 * end and a starting page number. The page-jump and transfer-dialog handlers read that starting
 * page to turn absolute page numbers into positions within the current transfer. A mother/infant
 * selector sets `yexm00` and the sex box. Other handlers change every editable grid row at once:
 * entry time, nurse name, or care-plan text split across rows. The handlers share `patient`,
 * `pubHldlb0`, `pubList`, `pageTotal`, `pageIndex` and `rowlength`, and a change in either
 * selector runs `GetPubList` and then `BindDate(4)`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Signs;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 临床护理记录单
    /// </summary>
    public partial class CtrlClinicalNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 初始化病历流转下拉框
        /// </summary>
        private void InitCmbLzxx()
        {
            try
            {
                // The query is keyed by admission id and record category, so the list holds only
                // this patient's transfers for the current record type.
                com.obvivio.his.model.extdto.Bq_brhllzExtDTO brhllzDTO = new com.obvivio.his.model.extdto.Bq_brhllzExtDTO();
                brhllzDTO.Zyid00 = patient.Zyid00;
                brhllzDTO.Hldlb0 = pubHldlb0;
                ArrayList lzList = handler.GetBqbrhllzList(brhllzDTO);
                // If there are no transfers the selector stays hidden. The page-jump and
                // transfer-dialog handlers check `Visible`, so they then use a starting page of 1.
                if (lzList == null || lzList.Count == 0)
                    cmbLzxx.Visible = false;
                else
                {
                    ArrayList nvList = new ArrayList();
                    for (int i = 0; i < lzList.Count; i++)
                    {
                        brhllzDTO = (com.obvivio.his.model.extdto.Bq_brhllzExtDTO)lzList[i];
                        NameValueEntity nvDto = new NameValueEntity();
                        if (!string.IsNullOrEmpty(brhllzDTO.Jsrq00))
                        {
                            // `Qsrq00` is read as an 8-character yyyyMMdd date and `Qssj00` as a
                            // time of at least 5 characters. The label becomes "yyyy-MM-dd
                            // HH:mm至yyyy-MM-dd HH:mm", and shorter strings make `Substring` throw
                            // into the catch below.
                            nvDto.Name = brhllzDTO.Qsrq00.Substring(0, 4) + "-" + brhllzDTO.Qsrq00.Substring(4, 2) + "-" + brhllzDTO.Qsrq00.Substring(6, 2) + " " + brhllzDTO.Qssj00.Substring(0, 5) + "至" + brhllzDTO.Jsrq00.Substring(0, 4) + "-" + brhllzDTO.Jsrq00.Substring(4, 2) + "-" + brhllzDTO.Jsrq00.Substring(6, 2) + " " + brhllzDTO.Jssj00.Substring(0, 5);
                            // Value packs three fields separated by "|": start date-time, end
                            // date-time, and starting page. Field index 2 is parsed as the
                            // starting page number by the jump and transfer handlers.
                            nvDto.Value = brhllzDTO.Qsrq00 + " " + brhllzDTO.Qssj00 + "|" + brhllzDTO.Jsrq00 + " " + brhllzDTO.Jssj00 + "|" + brhllzDTO.Qsym00;
                        }
                        else
                        {
                            nvDto.Name = brhllzDTO.Qsrq00.Substring(0, 4) + "-" + brhllzDTO.Qsrq00.Substring(4, 2) + "-" + brhllzDTO.Qsrq00.Substring(6, 2) + " " + brhllzDTO.Qssj00.Substring(0, 5) + "至今";
                            // For an open-ended transfer the end field is left empty. The doubled
                            // "|" keeps `Qsym00` at field index 2, so `Split('|')[2]` still finds
                            // it.
                            nvDto.Value = brhllzDTO.Qsrq00 + " " + brhllzDTO.Qssj00 + "||" + brhllzDTO.Qsym00;
                        }
                        nvList.Add(nvDto);
                    }
                    if (nvList != null && nvList.Count > 0)
                    {
                        // The handler is detached while `DataSource` and `SelectedIndex` are set.
                        // Otherwise each of those assignments could fire `GetPubList` and
                        // `BindDate` during binding; the handler is reattached afterwards.
                        cmbLzxx.SelectedIndexChanged -= new EventHandler(cmbLzxx_SelectedIndexChanged);
                        cmbLzxx.DataSource = nvList;
                        cmbLzxx.DisplayMember = "Name";
                        cmbLzxx.ValueMember = "Value";
                        cmbLzxx.Visible = true;
                        // The last entry in the order the handler returned is selected by default.
                        cmbLzxx.SelectedIndex = nvList.Count - 1;
                        cmbLzxx.SelectedIndexChanged += new EventHandler(cmbLzxx_SelectedIndexChanged);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are both shown and logged; the selector keeps whatever state it reached
                // before the exception.
                MessageBox.Show(ex.Message, "病历列表绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 流转信息下拉改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbLzxx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The shared list is reloaded for the newly chosen transfer before rebinding with
                // mode 4, the same pair the mother/infant selector runs.
                GetPubList();
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "流转信息下拉改变事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 页面跳转事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                // `startPageNo` is the offset of the selected transfer, its starting page minus 1.
                // With a starting page of 5 the offset is 4, and typing 7 gives relative page 3.
                int startPageNo = 0;
                if (cmbLzxx.Visible)
                    startPageNo = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;
                int pageNo = 0;
                // Text that does not parse as an integer does nothing: no message is shown and no
                // rebinding happens.
                if (Int32.TryParse(txtPageNo.Text.Trim(), out pageNo))
                {
                    pageNo = pageNo - startPageNo;
                    // The message gives the lowest allowed absolute page, `startPageNo + 1`. With
                    // offset 4, any input of 4 or less is rejected and 5 is shown.
                    if (pageNo <= 0)
                    {
                        MessageBox.Show("页码不能小于等于" + (startPageNo + 1) + "页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // `pageTotal` is counted within the current transfer, so the upper bound is
                    // checked against the relative page, not the typed number.
                    if (pageNo > pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // `pageIndex` holds the relative page, and `BindDate(5)` redraws that page.
                    pageIndex = pageNo;
                    BindDate(5);
                }
            }
            catch (Exception ex)
            {
                // Failures here, such as a non-numeric starting-page field, are shown but not
                // logged, unlike the selector handlers.
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 转科信息_也许信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves two toolbar buttons. The button named `btnZkxx` sends record
                // type 1, and any other sender sends 2.
                int recordType = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList list = new ArrayList();
                int pageNo = 1;
                if (cmbLzxx.Visible)
                    pageNo = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                // One entry is built per page. With starting page 5 and `pageTotal` 3, the names
                // are "5", "6" and "7".
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity nvDto = new NameValueEntity();
                    nvDto.Name = (pageNo + i).ToString();
                    string JLRQ00 = "";
                    string JLRQ01 = "";
                    // If `pubList` is empty, every entry gets the value "|", with both dates
                    // blank.
                    if (pubList != null && pubList.Count > 0)
                    {
                        // The start date is read from the first row of page i, index i*rowlength,
                        // while the end date is read from
                        // the last row of page i, index (i+1)*rowlength-1. With rowlength 20, page
                        // 2 (i=1) has its end row at index 39.
                        JLRQ00 = ((com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)pubList[i * rowlength]).Jlrq00;
                        // A short final page takes its end date from the last item in the list.
                        // For example, 45 rows with `rowlength` 20 make page i=2 run from index 40
                        // to index 44.
                        if (pubList.Count > (i + 1) * rowlength)
                            JLRQ01 = ((com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)pubList[(i + 1) * rowlength - 1]).Jlrq00;
                        else
                            JLRQ01 = ((com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)pubList[pubList.Count - 1]).Jlrq00;
                    }
                    // The dialog receives each page as "startDate|endDate".
                    nvDto.Value = JLRQ00 + "|" + JLRQ01;
                    list.Add(nvDto);
                }
                // The dialog gets the record title, the literal code "4", the admission id as a
                // string, the page list and the record type chosen above.
                FrmKsChUpdate ctrlChXx = new FrmKsChUpdate("临床护理记录单", "4", Convert.ToString(patient.Zyid00), list, recordType);
                ctrlChXx.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// This public toggle lets outside code enable or disable the whole toolbar; `InitCmbList`
        /// also sets it to enabled after binding.
        /// </summary>
        public void SetTsMainEnabled(bool flag)
        {
            tsMain.Enabled = flag;
        }
        /// <summary>
        /// 病情措施查询_改变遍历表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBqcsCx_Click(object sender, EventArgs e)
        {
            try
            {
                com.obvivio.his.model.dto.Bq_tzlb00DTO tzlb00DTO = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
                // The measure column's `Tag` holds the category id, which `Convert.ToInt32` turns
                // into `Tzlbid`; a non-numeric tag throws into the catch.
                tzlb00DTO.Tzlbid = Convert.ToInt32(dgvList.Columns[clmMeasureName].Tag);
                tzlb00DTO.Hldlb0 = pubHldlb0;
                // `Dw0000` carries the admission id as a string in this search request.
                tzlb00DTO.Dw0000 = Convert.ToString(patient.Zyid00);
                FrmSegmentSearch ctrlInfo = new FrmSegmentSearch(tzlb00DTO);
                ctrlInfo.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病情措施查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 保存并新增按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Each step runs only if its button is enabled when checked. `btnAdd.Enabled` is
                // read after the save has run, so a save that disables Add also skips the add.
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
        /// 时间修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The time dialog is seeded with the patient's admission date and time, and only a
                // `DialogResult.Yes` result applies the value.
                FrmDateTimeInput fdti = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (fdti.ShowDialog() == DialogResult.Yes)
                {
                    // Only the first non-read-only row is updated, because the method returns
                    // after handling that row.
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            dgvList.Rows[i].Cells[clmDateTime.Index].Value = fdti.GetDateTime();
                            // A time earlier than the ward entry time `Rkrqsj` is written first,
                            // then undone by `BindDate(5)`, and `ButtonState(false)` resets the
                            // buttons.
                            if (Convert.ToDateTime(dgvList.Rows[i].Cells[clmDateTime.Index].Value) < Convert.ToDateTime(patient.Rkrqsj))
                            {
                                MessageBox.Show("录入时间不能早于入科时间，请重新选择增加按钮修改！", "增加");
                                BindDate(5);
                                ButtonState(false);
                            }
                            return;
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
        /// 更换护士名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string strContent = "";
                // This runs only when the edited cell is in the nurse-name column and
                // `measureMode` is "3". The trimmed name is then copied to every editable row; a
                // null cell value throws into the catch.
                if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmUserName.Index].ColumnIndex && measureMode == "3")
                {
                    strContent = dgvList.CurrentCell.Value.ToString().Trim();
                    foreach (DataGridViewRow dgvRow in dgvList.Rows)
                    {
                        if (!dgvRow.ReadOnly)
                            dgvRow.Cells[clmUserName.Index].Value = strContent;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 设置首页页码
        /// </summary>
        /// <param name="pageNo"></param>
        private void SetStartPageNo(int? pageNo)
        {
            try
            {
                // The lookup reads `QSYM00` from `BQ_BRHLLZ` for this admission and record
                // category. A new record is written only when no row exists, so repeated calls do
                // not duplicate it.
                ArrayList temp = CommonHandler.getComboxList("QSYM00", "QSYM00", "BQ_BRHLLZ", " WHERE ZYID00=" + patient.Zyid00 + " AND HLDLB0='" + pubHldlb0 + "'", null, null, -1);
                if (temp == null || temp.Count == 0)
                {
                    com.obvivio.his.model.extdto.Bq_brhllzExtDTO brhllzDTO = new com.obvivio.his.model.extdto.Bq_brhllzExtDTO();
                    // The inserted record starts at the admission date at 00:00:00 with empty end
                    // fields. `InitCmbLzxx` therefore shows it as an open-ended "至今" entry whose
                    // starting page is `pageNo`.
                    brhllzDTO.Opflag = "1";
                    brhllzDTO.Zyid00 = patient.Zyid00;
                    brhllzDTO.Hldlb0 = pubHldlb0;
                    brhllzDTO.Qsrq00 = patient.Ryrq00;
                    brhllzDTO.Qssj00 = "00:00:00";
                    brhllzDTO.Jsrq00 = "";
                    brhllzDTO.Jssj00 = "";
                    // `pageNo` is nullable and is stored as given, so a null starting page is
                    // passed to the handler unchanged.
                    brhllzDTO.Qsym00 = pageNo;
                    brhllzDTO.Xgr000 = 0;
                    handler.BqBrhllzWh(brhllzDTO);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "设置初始页码", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 初始化母婴列表
        /// </summary>
        private void InitCmbList()
        {
            try
            {
                // This local `handler` hides the class field of the same name for the rest of the
                // method.
                SignsHander handler = new SignsHander();
                ArrayList list = handler.GetPatientChildList(patient.Zyid00);
                ArrayList templist = new ArrayList();
                // Entry 0 is the patient, with the name used as both display and value. The other
                // handlers treat index 0 as the patient's own record.
                NameValueEntity entity = new NameValueEntity();
                entity.Name = patient.Xm0000;
                entity.Value = patient.Xm0000;
                templist.Add(entity);
                if (list != null && list.Count > 0)
                {
                    foreach (com.obvivio.his.model.mobilepc.ext.Vw_bq_jsxx00ExtDTO model in list)
                    {
                        entity = new NameValueEntity();
                        entity.Name = model.Yexm00;
                        // Infant entries use the infant's sex as their value, which the change
                        // handler copies into `txtSex`.
                        entity.Value = model.Yexb00;
                        templist.Add(entity);
                    }
                }
                // The change handler is detached during binding, so setting `DataSource` does not
                // reload or rebind the grid.
                cmbList.SelectedIndexChanged -= new EventHandler(cmbList_SelectedIndexChanged);
                cmbList.DataSource = templist;
                cmbList.DisplayMember = "Name";
                cmbList.ValueMember = "Value";
                cmbList.Visible = true;
                cmbList.SelectedIndexChanged += new EventHandler(cmbList_SelectedIndexChanged);
                tsMain.Enabled = true;
                // An empty `yexm00` stands for the patient's own record; any other index stores
                // the infant's display name.
                if (cmbList.SelectedIndex != 0)
                    yexm00 = cmbList.GetItemText(cmbList.SelectedItem);
                else
                    yexm00 = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 母婴列表改变的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // For an infant, the sex comes from the entry's value. For index 0 it falls back
                // to `patient.Xb0000`, and then the data is reloaded and rebound with mode 4.
                if (cmbList.SelectedIndex != 0)
                {
                    yexm00 = cmbList.Text;
                    txtSex.Text = cmbList.SelectedValue.ToString();
                }
                else
                {
                    yexm00 = "";
                    txtSex.Text = patient.Xb0000;
                }
                GetPubList();
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 护理计划引用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHljhyy_Click(object sender, EventArgs e)
        {
            try
            {
                // The measure text of every editable row is joined, with no separator, before
                // being trimmed according to `measureMode`.
                string bqmsold = string.Empty;
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (!row.ReadOnly)
                        bqmsold += Convert.ToString(row.Cells[clmMeasureName].Value);
                }
                // In mode 1, every occurrence of the current user's display name is removed and
                // trailing spaces are trimmed.
                if (measureMode == "1")//替换配置中操作添加姓名
                {
                    bqmsold = bqmsold.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "").TrimEnd();

                }
                else if (measureMode == "2")//截取时间与描述
                {
                    // In mode 2, the text after the first space-separated token goes to `oldName`
                    // and the token stays in `bqmsold`. For example, "08:30 pain eased" yields
                    // "08:30" and "pain eased".
                    oldName = bqmsold.TrimStart().Substring(bqmsold.TrimStart().Split(' ')[0].Length).TrimStart();
                    bqmsold = bqmsold.TrimStart().Split(' ')[0];
                }
                using (FrmHljhyy ctrlInfo = new FrmHljhyy(patient.Zyid00))
                {
                    string hlcs = null;
                    if (ctrlInfo.ShowDialog() == DialogResult.OK)
                    {
                        hlcs = ctrlInfo.GetHlcs00();
                        string text = hlcs;
                        // Text that does not contain "抢救补记" is prefixed with "$$$$" before
                        // splitting. Text that contains it is split as returned.
                        if (!text.Contains("抢救补记"))
                            text = "$$$$" + hlcs;
                        long? hljhid = ctrlInfo.Hljhid;
                        // `CommonHelper.DisplayText` splits the text by `perSize` into a list with
                        // one item per grid row.
                        List<string> hlcsList = CommonHelper.DisplayText(text, perSize);
                        // All editable rows are blanked first, and `beginIndex` records the first
                        // editable row, where the new text begins.
                        int beginIndex = -1;
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            if (!row.ReadOnly)
                            {
                                row.Cells[clmMeasureName].Value = "";
                                if (beginIndex == -1)
                                    beginIndex = row.Index;
                            }
                        }
                        for (int i = 0; i < hlcsList.Count; i++)
                        {
                            // When the write position reaches the end of the grid or a read-only
                            // row, a blank row is inserted there. The text stays contiguous, and
                            // locked rows below are pushed down rather than overwritten.
                            if (beginIndex == dgvList.Rows.Count)
                                dgvList.Rows.Insert(beginIndex, 1);
                            else
                            {
                                if (dgvList.Rows[beginIndex].ReadOnly)
                                    dgvList.Rows.Insert(beginIndex, 1);
                                else if (beginIndex == (dgvList.Rows.Count - 1) && dgvList.Rows[beginIndex].ReadOnly)
                                    dgvList.Rows.Insert(beginIndex, 1);
                            }
                            dgvList.Rows[beginIndex].Cells[clmMeasureName].Value = hlcsList[i];
                            // Each filled row is made editable except its time cell, and it gets
                            // the chosen care-plan id so the rows stay linked to that plan.
                            dgvList.Rows[beginIndex].ReadOnly = false;
                            dgvList.Rows[beginIndex].Cells[clmDateTime.Index].ReadOnly = true;
                            dgvList.Rows[beginIndex].Cells[clmHLJHID.Index].Value = Convert.ToString(hljhid);
                            beginIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理计划引用", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
