/*
 * Event handlers for the nursing record grid dgvList: importing vital signs, inserting and copying
 * rows, painting summary rows, moving between record segments and pages, and editing operation
 * details. Editing handlers act on rows whose ReadOnly is false, and find them by scanning dgvList
 * from the top. The combo cmbLzxx holds values of the form "start|end|offset". The third field of
 * that value sets the page offset used by btnTurnTo_Click and btnZkChxx_Click. The operation block
 * moves btnSs1 and btnSs2 between add/save and edit/cancel states, and its save path writes three
 * records through handler.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using Medical.Control.DictionarySelector;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlOperationNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region button event
        /// <summary>
        /// 体温单数据采集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the patient name and the admission id as a string. Only a
                // DialogResult.Yes result writes anything to the grid.
                FrmAnimalHeat form = new FrmAnimalHeat(patient.Xm0000, patient.Zyid00.ToString());
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    // The column names for temperature, pulse and breathing are read from section
                    // ClmList of configureFile, so the grid column names must match that file.
                    string clmName1 = ReadValue("ClmList", "Temper", configureFile);
                    string clmName2 = ReadValue("ClmList", "Pulse", configureFile);
                    string clmName3 = ReadValue("ClmList", "Breathing", configureFile);
                    string result = form.GetResult();
                    // The dialog result is expected to be three comma-separated numbers in the
                    // order temperature, pulse, breathing, for example "36.5,80,20".
                    string[] str = result.Split(',');
                    int index = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        // Read-only rows are skipped, so the values go into the first editable row
                        // from the top.
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            index = index == -1 ? i : index;
                            // If the result does not split into exactly three parts, nothing is
                            // written, and the loop runs over every row without a match.
                            if (str.Length == 3)
                            {
                                // Convert.ToDecimal throws on a non-numeric part; the catch below
                                // shows the message and logs it.
                                dgvList.Rows[i].Cells[clmName1].Value = Convert.ToDecimal(str[0]);
                                dgvList.Rows[i].Cells[clmName2].Value = Convert.ToDecimal(str[1]);
                                dgvList.Rows[i].Cells[clmName3].Value = Convert.ToDecimal(str[2]);
                                // Stops after the first editable row, so later editable rows keep
                                // their values.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(exp, "");
            }
        }

        /// <summary>
        /// 重写前显示
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private ArrayList DisplayList(ArrayList list)
        {
            // Returns the same list instance it was given, with no change.
            return list;
        }
        //获取时间差小时数
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            decimal sumHour = 0;
            // Times must start with "HH:mm": characters 0-1 are hours and 3-4 are minutes, and the
            // minutes become a fraction of an hour. For "08:10" this gives 8 + 10/60 ≈ 8.1667.
            decimal Hour1 = Convert.ToDecimal(qssj00.Substring(0, 2)) + Convert.ToDecimal(qssj00.Substring(3, 2)) / 60;
            decimal Hour2 = Convert.ToDecimal(jzsj00.Substring(0, 2)) + Convert.ToDecimal(jzsj00.Substring(3, 2)) / 60;
            // The dates are compared only for equality, so any two different dates are counted as
            // exactly one day apart (24 hours added). For 23:00 to 01:30 on the next day: 1.5 − 23
            // + 24 = 2.5.
            if (qsrq00 == jzrq00) sumHour = Hour2 - Hour1; else sumHour = Hour2 - Hour1 + 24;
            // Whole hours are returned as they are. Otherwise the fraction is rounded up to the
            // next quarter hour. Example: 08:10 to 10:20 on the same day is 2.1667 hours; the
            // fraction 0.1667 ≤ 0.25, so the result is "2.25". A fraction of 0.8 would give floor
            // + 1.
            if (sumHour == Convert.ToInt32(sumHour)) return sumHour.ToString();
            else if (sumHour - Math.Floor(sumHour) <= 0.25m) return Convert.ToString(Convert.ToInt32(Math.Floor(sumHour)) + 0.25);
            else if (sumHour - Math.Floor(sumHour) <= 0.5m) return Convert.ToString(Convert.ToInt32(Math.Floor(sumHour)) + 0.5);
            else if (sumHour - Math.Floor(sumHour) <= 0.75m) return Convert.ToString(Convert.ToInt32(Math.Floor(sumHour)) + 0.75);
            else return Convert.ToString(Convert.ToInt32(Math.Floor(sumHour)) + 1);
        }

        /// <summary>
        /// 控制 合并总时间列
        /// </summary>
        /// <param name="dgv">要控制的datagridview</param>
        /// <param name="rowIndex">总计行行号</param>
        /// <param name="e"></param>
        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {
            try
            {

                // Only the summary row passed in as rowIndex is custom-painted; every other cell
                // keeps default painting because e.Handled stays false.
                if (e.RowIndex == rowIndex)
                {
                    //相邻的总计合并
                    int width = 0;
                    // The band drawn over the summary row is as wide as all visible columns
                    // together, so it stretches across the whole visible row.
                    foreach (DataGridViewColumn column in dgvList.Columns)
                    {
                        if (column.Visible) width += column.Width;
                    }

                    Brush backBrush = new SolidBrush(dgv.GridColor);
                    Brush foreBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen backPen = new Pen(backBrush);

                    // Each cell of the summary row is filled with its own back colour, and a
                    // grid-coloured line is drawn along its bottom edge. This removes the vertical
                    // cell borders, so the row looks like one merged strip.
                    e.Graphics.FillRectangle(foreBrush, e.CellBounds);
                    e.Graphics.DrawLine(backPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                    #region 总计数值分多列时，并突显（new）
                    // The band starts at the date/time cell of the summary row, moved 1 pixel up
                    // and left to cover the border, and is 5 pixels taller than the cell. With
                    // cutOverflow true, the rectangle is clipped to the visible part of the cell.
                    Rectangle cellRect = dgvList.GetCellDisplayRectangle(clmDateTime.Index, rowIndex, true);
                    Rectangle numCellRect = dgvList.GetCellDisplayRectangle(dgvList.Columns[clmMeasureName].Index, rowIndex, true);
                    Rectangle rect = new Rectangle(cellRect.Left - 1, cellRect.Top - 1, width, cellRect.Height + 5);
                    e.Graphics.DrawRectangle(new Pen(backBrush, 0), rect);
                    // The value of the DrugImport2 cell is drawn in red across the whole band. It
                    // is left-aligned, vertically centred, and trimmed at a word with an ellipsis
                    // if it does not fit.
                    e.Graphics.DrawString(
                        Convert.ToString(dgvList.Rows[rowIndex].Cells[DrugImport2].Value),
                        this.Font,
                        Brushes.Red,
                        rect,
                        new StringFormat()
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center,
                                FormatFlags = StringFormatFlags.LineLimit,
                                Trimming = StringTrimming.EllipsisWord
                            });
                    #endregion
                    
                    // The date/time and DrugImport2 cells are left out here because the band
                    // already shows their content. All other cells draw their own value in black,
                    // offset 2 pixels right and 5 pixels down.
                    if (e.ColumnIndex != clmDateTime.Index && e.ColumnIndex != dgvList.Columns[DrugImport2].Index)
                        e.Graphics.DrawString((String)e.Value,
                            e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                    // Setting Handled stops the grid's default painting, which would otherwise
                    // draw over the merged band.
                    e.Handled = true;

                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// 列表滚动条滚动处理
        /// 
        /// 创建时间：2011-06-03
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The summary band is placed using display rectangles, so after scrolling each
                // summary row in sumRowIndex is invalidated to repaint it at its new position.
                if (sumRowIndex.Count != 0)
                {
                    foreach (int rowIndex in sumRowIndex.Keys)
                    {
                        dgvList.InvalidateRow(rowIndex);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region event handler
        /// <summary>
        /// 新增一行按钮事件
        /// 
        /// 创建时间：2011-06-03
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    // Keeps the index of the last editable row, so the new row goes after the last
                    // editable row.
                    if (!row.ReadOnly) index = row.Index;
                }
                // If no row is editable, index stays at -1 and no row is inserted.
                if (index != -1) dgvList.Rows.Insert(index + 1, 1);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 复制按钮事件
        /// 
        /// 创建时间：2011-05-27
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Selected cell values are joined row by row, in cell order within each row,
                    // with no separator. Null values add nothing.
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (cell.Selected) str += Convert.ToString(cell.Value);
                    }
                }
                // The clipboard is set even when the text is empty. Only the message shown depends
                // on whether the trimmed text has content.
                Clipboard.SetDataObject(str);
                if (str.Trim() == "") MessageBox.Show("没有内容可以复制"); else MessageBox.Show("复制成功！");
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 引流管按钮事件
        /// 
        /// 创建时间：2011-05-27
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                // The drain tube text goes into the current row, so the button does nothing when
                // no row is current.
                if (dgvList.CurrentRow == null) return;
                FrmDrainTubeImport dti = new FrmDrainTubeImport(patient.Zyid00.ToString());
                if (dti.ShowDialog() == DialogResult.Yes)
                {
                    string strBlood = dti.GetDrainTube();
                    // The text returned by the dialog replaces the clmOutName cell of the current
                    // row. It is not appended to it.
                    dgvList.CurrentRow.Cells[clmOutName].Value = strBlood;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 病历归档按钮事件
        /// 
        /// 创建时间：2011-05-27
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBlgd_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the admission date, the nursing form category pubHldlb0 and the
                // admission id.
                FrmRecordExchange frm = new FrmRecordExchange(patient.Ryrq00, pubHldlb0, patient.Zyid00);
                frm.ShowDialog();
                // The segment combo is rebuilt after the dialog closes, whatever result the dialog
                // returned.
                InitCmbLzxx();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "病历归档按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(exp, "");
            }
        }
        
        /// <summary>
        /// 病历列表绑定事件
        /// 
        /// 创建时间：2011-05-27
        /// </summary>
        private void InitCmbLzxx()
        {
            try
            {
                com.obvivio.his.model.extdto.Bq_brhllzExtDTO dto = new com.obvivio.his.model.extdto.Bq_brhllzExtDTO();
                dto.Zyid00 = (long?)patient.Zyid00;
                dto.Hldlb0 = pubHldlb0;
                // Segments are queried by admission id and nursing form category. An empty or null
                // result hides the combo, which makes btnTurnTo_Click and btnZkChxx_Click use
                // their default page offset.
                ArrayList list = handler.GetBqbrhllzList(dto);
                if (list == null || list.Count == 0) cmbLzxx.Visible = false;
                else
                {
                    ArrayList dataSource = new ArrayList();
                    for (int i = 0; i < list.Count; i++)
                    {
                        dto = (com.obvivio.his.model.extdto.Bq_brhllzExtDTO)list[i];
                        NameValueEntity entity = new NameValueEntity();
                        // A segment with an end date is closed and is shown as a start-to-end
                        // range. Dates are stored as yyyyMMdd and reformatted to yyyy-MM-dd, and
                        // times are cut to HH:mm.
                        if (!string.IsNullOrEmpty(dto.Jsrq00))
                        {
                            entity.Name = dto.Qsrq00.Substring(0, 4) + "-" + dto.Qsrq00.Substring(4, 2) + "-" + dto.Qsrq00.Substring(6, 2) + " " + dto.Qssj00.Substring(0, 5) + "至" + 
                                dto.Jsrq00.Substring(0, 4) + "-" + dto.Jsrq00.Substring(4, 2) + "-" + dto.Jsrq00.Substring(6, 2) + " " + dto.Jssj00.Substring(0, 5);
                            // Value layout is "start date time|end date time|Qsym00". The third
                            // field is parsed as an integer page offset by btnTurnTo_Click and
                            // btnZkChxx_Click, so it must stay numeric.
                            entity.Value = dto.Qsrq00 + " " + dto.Qssj00 + "|" + dto.Jsrq00 + " " + dto.Jssj00 + "|" + dto.Qsym00;
                        }
                        else
                        {
                            // A segment with no end date is shown as running until now. Its Value
                            // has an empty middle field ("||"), so the third field stays in
                            // position 2 after Split('|').
                            entity.Name = dto.Qsrq00.Substring(0, 4) + "-" + dto.Qsrq00.Substring(4, 2) + "-" + dto.Qsrq00.Substring(6, 2) + " " + dto.Qssj00.Substring(0, 5) + "至今";
                            entity.Value = dto.Qsrq00 + " " + dto.Qssj00 + "||" + dto.Qsym00;
                        }
                        dataSource.Add(entity);
                    }
                    if (dataSource != null && dataSource.Count > 0)
                    {
                        // The change handler is detached while the data source is replaced and the
                        // last item is selected, so the rebinding does not reload the grid. It is
                        // attached again afterwards.
                        cmbLzxx.SelectedIndexChanged -= new EventHandler(cmbLzxx_SelectedIndexChanged);
                        cmbLzxx.DataSource = dataSource;
                        cmbLzxx.DisplayMember = "Name";
                        cmbLzxx.ValueMember = "Value";
                        cmbLzxx.Visible = true;
                        // The last segment returned by the query is selected by default.
                        cmbLzxx.SelectedIndex = dataSource.Count - 1;
                        cmbLzxx.SelectedIndexChanged += new EventHandler(cmbLzxx_SelectedIndexChanged);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "病历列表绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(exp, "");
            }
        }

        /// <summary>
        /// 流转信息下拉改变事件
        /// 
        /// 创建时间：2011-05-27
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbLzxx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selecting a segment runs GetPubList first and then BindDate(4), so the grid is
                // refilled for the newly chosen segment.
                GetPubList();
                BindDate(4);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "流转信息下拉改变事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(exp, "");
            }
        }

        /// <summary>
        /// 页面跳转事件
        /// 
        /// 创建时间：2011-05-27
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                int lzpageIndex = 0;
                // The segment's third value field is its first page number. Subtracting 1 gives
                // the offset between the page numbers shown and the page numbers inside the
                // segment. Without a visible combo the offset is 0.
                if (cmbLzxx.Visible) lzpageIndex = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;
                int intPageIndex = 0;
                // Text that is not an integer is ignored, with no message.
                if (int.TryParse(txtPageNo.Text.Trim(), out intPageIndex))
                {
                    // The typed page number is made relative to the segment. Example: with a
                    // segment offset of 2, typing 5 gives local page 3, and typing 2 gives 0,
                    // which is rejected.
                    intPageIndex = intPageIndex - lzpageIndex;
                    if (intPageIndex <= 0)
                    {
                        MessageBox.Show("页码不能小于等于" + (lzpageIndex + 1) + "页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // pageTotal is compared with the page number inside the segment, not with the
                    // number that was typed.
                    if (intPageIndex > pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // The checked page becomes the current pageIndex before BindDate(5) redraws
                    // the grid.
                    pageIndex = intPageIndex;
                    BindDate(5);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 手术按钮1
        /// 
        /// 创建时间：2010-12-22
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSs1_Click(object sender, EventArgs e)
        {
            try
            {
                // btnSs1 works as a two-state button: its text chooses between entering edit mode
                // ("增加", add) and saving ("保存", save).
                if (btnSs1.Text.Trim() == "增加")
                {
                    btnSs1.Text = "保存";
                    btnSs2.Text = "取消";
                    // Entering add mode sets the time to now, clears the anesthesia field and
                    // fills in the operation name for this admission. Tag "ADD" later makes the
                    // save path insert new records.
                    dttSsTime.Value = DateTime.Now;
                    txtMzfs.Text = "";
                    txtSsmc.Text = CommonHelper.GetOperName(patient.Zyid00.ToString());
                    dttSsTime.Enabled = true;
                    txtMzfs.Enabled = true;
                    txtSsmc.Enabled = true;
                    btnSs1.Tag = "ADD";
                }
                else if (btnSs1.Text.Trim() == "保存")
                {
                    string strTime = dttSsTime.Value.ToString("yyyy-MM-dd HH:mm");
                    com.obvivio.his.model.extdto.Bq_brhlbtExtDTO dto = new com.obvivio.his.model.extdto.Bq_brhlbtExtDTO();
                    // Save writes three records, one per field: operation time (category 5029),
                    // anesthesia method (5030) and operation name (5031). The same DTO object is
                    // reused, and each pass overwrites the fields that change.
                    for (int i = 1; i <= 3; i++)
                    {
                        // Opflag "1" means insert. For an update ("2"), the record id of each
                        // field comes from the Tag of its control (dttSsTime, txtMzfs, txtSsmc),
                        // so those Tags must hold the stored ids.
                        if (btnSs1.Tag.ToString() == "ADD") dto.Opflag = "1";
                        else
                        {
                            dto.Opflag = "2";
                            dto.Id0000 = Convert.ToInt64(i == 1 ? dttSsTime.Tag : i == 2 ? txtMzfs.Tag : txtSsmc.Tag);
                        }
                        dto.Tzlbid = i == 1 ? 5029 : i == 2 ? 5030 : 5031;
                        dto.Zyid00 = (long?)patient.Zyid00;
                        dto.Btnr00 = i == 1 ? dttSsTime.Value.ToString("yyyy-MM-dd HH:mm") : i == 2 ? txtMzfs.Text.Trim() : txtSsmc.Text.Trim();
                        // All three records share the picker's date (yyyyMMdd) and time (HH:mm
                        // plus ":00" seconds), and are saved under the current user's employee
                        // number.
                        dto.Jlrq00 = dttSsTime.Value.ToString("yyyyMMdd");
                        dto.Jlsj00 = dttSsTime.Value.ToString("HH:mm") + ":00";
                        dto.Lrr000 = Convert.ToInt32(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        handler.BqBrhlbtWh(dto);
                    }
                    MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnSs1.Text = "增加";
                    btnSs2.Text = "修改";
                    dttSsTime.Enabled = false;
                    txtMzfs.Enabled = false;
                    txtSsmc.Enabled = false;
                    // After saving, the controls are locked and InitUserDefindColumn(true) is
                    // called.
                    InitUserDefindColumn(true);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "手术按钮1", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 手术按钮2
        /// 
        /// 创建时间：2010-12-22
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSs2_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnSs2.Text.Trim() == "修改")
                {
                    // With no stored id in dttSsTime.Tag there is no existing record to edit, so
                    // the request is passed to btnSs1_Click. That call runs the add path only
                    // while btnSs1 still shows "增加".
                    if (dttSsTime.Tag == null) { btnSs1_Click(null, null); return; }
                    btnSs1.Text = "保存";
                    btnSs2.Text = "取消";
                    dttSsTime.Enabled = true;
                    txtMzfs.Enabled = true;
                    txtSsmc.Enabled = true;
                    // Tag "UPDATE" makes the next save use Opflag "2" with the ids held in the
                    // controls' Tags.
                    btnSs1.Tag = "UPDATE";
                }
                else if (btnSs2.Text.Trim() == "取消")
                {
                    // Cancel restores the add/modify button texts, locks the fields and calls
                    // InitUserDefindColumn(true) without saving anything.
                    btnSs1.Text = "增加";
                    btnSs2.Text = "修改";
                    dttSsTime.Enabled = false;
                    txtMzfs.Enabled = false;
                    txtSsmc.Enabled = false;
                    InitUserDefindColumn(true);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "手术按钮2", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 输入手术信息（麻醉方式和手术名称）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSsxx_KeyDown(object sender, KeyEventArgs e)
        {
            // The space key opens the dictionary selector for the text box. The selector is chosen
            // by comparing the control's Name, so renaming either text box breaks the lookup.
            if (e.KeyCode == Keys.Space)
            {
                if (((TextBox)sender).Name == "txtMzfs")
                {
                    selMzfs.Visible = true;
                    // The selector's filter text is cleared first, and its double-click handler is
                    // called directly to open the list.
                    selMzfs.txtSelectBox.Text = "";
                    selMzfs.txtSelectBox_DoubleClick(null, null);
                }
                else if (((TextBox)sender).Name == "txtSsmc")
                {
                    selSsmc.Visible = true;
                    selSsmc.txtSelectBox.Text = "";
                    selSsmc.txtSelectBox_DoubleClick(null, null);
                }
            }
        }

        /// <summary>
        /// 改变麻醉方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selMzfs_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The chosen MZMC00 value is appended with "+" when the box already has text.
                // Example: "A" plus a choice of "B" gives "A+B". The caret is then moved to the
                // end.
                if (txtMzfs.Text.Trim() != "") txtMzfs.Text = txtMzfs.Text.Trim() + "+" + Convert.ToString(selMzfs.ReturnObject["MZMC00"]);
                else txtMzfs.Text = Convert.ToString(selMzfs.ReturnObject["MZMC00"]);
                txtMzfs.Select(txtMzfs.Text.Length, 0);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 改变手术名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selSsmc_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Works like the anesthesia selector, but appends the ZLXMJC value of the chosen
                // item to the operation name.
                if (txtSsmc.Text.Trim() != "") txtSsmc.Text = txtSsmc.Text.Trim() + "+" + Convert.ToString(selSsmc.ReturnObject["ZLXMJC"]);
                else txtSsmc.Text = Convert.ToString(selSsmc.ReturnObject["ZLXMJC"]);
                txtSsmc.Select(txtSsmc.Text.Length, 0);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, exp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 转科信息按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves two toolbar buttons: btnZkxx passes flag 1, and any other
                // button passes 2.
                int flag = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList pageList = new ArrayList();
                int index = 1;
                // Page names start at the segment's first page (the third field of the combo
                // value), or at 1 when the combo is hidden.
                if (cmbLzxx.Visible) index = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity entity = new NameValueEntity();
                    entity.Name = (index + i).ToString();
                    string fullDate1 = "";
                    string fullDate2 = "";
                    if (pubList != null && pubList.Count > 0)
                    {
                        // Each page covers rowlength entries of pubList, and its Value is the
                        // record date of its first and last entry. Math.Min keeps the first index
                        // inside the list. Example: rowlength 20, 45 entries, 3 pages gives pages
                        // 0-19, 20-39 and 40-44.
                        fullDate1 = ((com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)pubList[Math.Min(i * rowlength, pubList.Count - 1)]).Jlrq00;
                        // A full page ends at entry (i+1)*rowlength − 1. A partial last page ends
                        // at the last entry of the list.
                        if (pubList.Count > (i + 1) * rowlength) fullDate2 = ((com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)pubList[((i + 1) * rowlength) - 1]).Jlrq00;
                        else fullDate2 = ((com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)pubList[pubList.Count - 1]).Jlrq00;
                    }
                    // When pubList is empty, each page gets the Value "|" with both dates blank.
                    entity.Value = fullDate1 + "|" + fullDate2;
                    pageList.Add(entity);
                }
                // The page list is passed to the transfer dialog with the form title, the type
                // "5", the admission id and the button flag.
                FrmKsChUpdate frm = new FrmKsChUpdate("围手术期护理记录单", "5", Convert.ToString(patient.Zyid00), pageList, flag);
                frm.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 设置tsMain的可用属性
        /// </summary>
        /// <param name="flag"></param>
        public void SetTsMainEnabled(bool flag)
        {
            // Enables or disables the whole tsMain toolbar at once.
            tsMain.Enabled = flag;
        }
        /// <summary>
        /// 病情措施查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBqcsCx_Click(object sender, EventArgs e)
        {
            try
            {
                com.obvivio.his.model.dto.Bq_tzlb00DTO tzlb00DTO = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
                // The category id of the query is taken from the Tag of the clmMeasureName column.
                // The admission id is passed in the Dw0000 field.
                tzlb00DTO.Tzlbid = Convert.ToInt32(dgvList.Columns[clmMeasureName].Tag);
                tzlb00DTO.Hldlb0 = pubHldlb0;
                tzlb00DTO.Dw0000 = Convert.ToString(patient.Zyid00);
                FrmSegmentSearch frmSegmentSearch = new FrmSegmentSearch(tzlb00DTO);
                frmSegmentSearch.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "病情措施查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 保存新增按钮事件
        /// 
        /// 创建时间：2011-05-31
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Save runs first. btnAdd.Enabled is read only after btnSave_Click returns, so a
                // save that disables btnAdd also stops the add step.
                if (btnSave.Enabled) btnSave_Click(null, null);
                if (btnAdd.Enabled) btnAdd_Click(null, null);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "保存新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                // The patient's admission date is passed to the date/time input dialog.
                FrmDateTimeInput frm = new FrmDateTimeInput(patient.Ryrq00);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        // The chosen date/time goes into the date/time column of the first
                        // editable row only. Nothing is written unless the dialog returns
                        // DialogResult.Yes.
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            dgvList.Rows[i].Cells[clmDateTime.Index].Value = frm.GetDateTime();
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "时间修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
