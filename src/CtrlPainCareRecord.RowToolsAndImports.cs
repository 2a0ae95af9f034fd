/*
 * Fills and paints the rows of a nursing record grid (`dgvList`) and wires its lookup and import
 * tools. Rows that are not ReadOnly count as editable. The import buttons clear the relevant
 * columns in those rows and then write new text from the first editable row onward, inserting a
 * fresh row whenever they reach the end of the grid or a ReadOnly row.
 * `dgvList_EditingControlShowing` keeps the active cell's TextBox in the shared field `txt`;
 * `txt_KeyUp` opens a selector over the cell on Space, and the selectors' value-changed handlers
 * write back through `txt`. `MergeCellInOneColumn` paints a chosen row as one band across all
 * visible columns, and scrolling repaints the rows listed in `sumRowIndex`.
 */
using System;
using System.Collections.Generic;

using Com.Obvivio.PubSystem.ResidentControl;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Entity.Common;
using Medical.Control.DictionarySelector;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 疼痛护理记录单
    /// </summary>
    public partial class CtrlPainCareRecord : ResidentControl
    {
        /// <summary>
        /// Returns the elapsed hours between a start and an end, rounded up to the next quarter
        /// hour. Times are read as "HH:mm" (hours from characters 0-1, minutes from 3-4). Dates are
        /// only compared for equality: if they differ, 24 hours are added once, so a span over more
        /// than one midnight is not counted. Example: 08:10 to 10:40 on the same date gives 10.666…
        /// − 8.166… = 2.5, which returns "2.5". 08:00 to 09:50 gives 1.833…, whose 50 leftover
        /// minutes round up to "2".
        /// </summary>
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            // Total hours as a decimal, so minutes divided by 60 stay fractional.
            decimal decHour = 0;
            decimal hour1 = Convert.ToDecimal(qssj00.Substring(0, 2)) + Convert.ToDecimal(qssj00.Substring(3, 2)) / 60;
            decimal hour2 = Convert.ToDecimal(jzsj00.Substring(0, 2)) + Convert.ToDecimal(jzsj00.Substring(3, 2)) / 60;
            decHour = (qsrq00 == jzrq00) ? (hour2 - hour1) : (hour2 - hour1 + 24);
            // A whole number of hours is returned unchanged; otherwise the leftover minutes choose
            // the quarter. Anything from just above 0 up to 15 minutes becomes .25, up to 30
            // becomes .5, up to 45 becomes .75, and more becomes the next whole hour.
            if (decHour == Convert.ToInt32(decHour))
            {
                return decHour.ToString();
            }
            else if ((decHour - (int)decHour) * 60 <= 15)
            {
                return Convert.ToString((int)decHour + 0.25);
            }
            else if ((decHour - (int)decHour) * 60 <= 30)
            {
                return Convert.ToString((int)decHour + 0.5);
            }
            else if ((decHour - (int)decHour) * 60 <= 45)
            {
                return Convert.ToString((int)decHour + 0.75);

            }
            else
            {
                return Convert.ToString((int)decHour + 1);
            }
        }

        /// <summary>
        /// 合并同一列中值相同的相邻单元格
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="rowIndex"></param>
        /// <param name="e"></param>
        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only cells of the target row are custom painted; every other cell keeps the
                // grid's default painting.
                if (e.RowIndex == rowIndex)
                {
                    // Sum of all visible column widths. It sets the width of the band drawn across
                    // the row, so the row reads as one merged cell.
                    int width = 0;
                    foreach (DataGridViewColumn c in dgvList.Columns)
                    {
                        if (c.Visible)
                        {
                            width = width + c.Width;
                        }
                    }

                    Brush brBorderBrush = new SolidBrush(dgv.GridColor);
                    Brush brBackBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen borderPen = new Pen(brBorderBrush);

                    // Each cell first gets its own background and bottom border, because default
                    // painting is suppressed at the end of this branch.
                    e.Graphics.FillRectangle(brBackBrush, e.CellBounds);
                    e.Graphics.DrawLine(borderPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    Rectangle cellRectangle = dgvList.GetCellDisplayRectangle(clmDateTime.Index, rowIndex, true);
                    Rectangle contentRectangle = dgvList.GetCellDisplayRectangle(dgvList.Columns[clmMeasureName].Index, rowIndex, true);
                    // The band starts one pixel left of and above the `clmDateTime` cell and spans
                    // the summed visible width.
                    Rectangle rectangle = new Rectangle(cellRectangle.Left - 1, cellRectangle.Top - 1, width, cellRectangle.Height + 5);
                    e.Graphics.DrawRectangle(new Pen(brBorderBrush, 0), rectangle);
                    Graphics g = e.Graphics;
                    System.Drawing.StringFormat drawformat = new System.Drawing.StringFormat();
                    drawformat.LineAlignment = StringAlignment.Center;
                    drawformat.FormatFlags = StringFormatFlags.LineLimit;
                    drawformat.Trimming = StringTrimming.EllipsisWord;     //去除多余的文字，用省略号（...）表示。
                    // `DrugImport2` holds a column name read from the configuration in
                    // `btnDrugImport_Click`. When it is set, that column's text is drawn in red,
                    // left-aligned, across the whole band.
                    if (!string.IsNullOrEmpty(DrugImport2))
                    {
                        drawformat.Alignment = System.Drawing.StringAlignment.Near;
                        g.DrawString(Convert.ToString(dgvList.Rows[rowIndex].Cells[DrugImport2].Value), this.Font, new System.Drawing.SolidBrush(System.Drawing.Color.Red), rectangle, drawformat);
                        // Cells other than the date-time and `DrugImport2` columns still get their
                        // own value drawn in black at a small offset, because the default text
                        // drawing is suppressed.
                        if (e.ColumnIndex != clmDateTime.Index && e.ColumnIndex != dgvList.Columns[DrugImport2].Index)
                            e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, System.Drawing.Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                    }
                    // Rows whose `LRRQSJ` cell holds the marker text "转单标志" also get the date-time
                    // cell's value drawn in red, centred in the band.
                    if (Convert.ToString(dgvList.Rows[rowIndex].Cells[LRRQSJ.Index].Value) == "转单标志")
                    {
                        drawformat.Alignment = System.Drawing.StringAlignment.Center;
                        g.DrawString(Convert.ToString(dgvList.Rows[rowIndex].Cells[clmDateTime.Index].Value), this.Font, new System.Drawing.SolidBrush(System.Drawing.Color.Red), rectangle, drawformat);
                    }
                    // Marks the cell as painted so the grid does not draw over the custom output.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Each key of `sumRowIndex` is used as a row index. Invalidating those rows on
                // scroll makes the merged band, whose rectangle is computed from the current
                // display position, repaint at its new place.
                foreach (int key in sumRowIndex.Keys)
                {
                    dgvList.InvalidateRow(key);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 新增一行按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                // The loop keeps overwriting `rowIndex`, so it ends on the last editable row.
                int rowIndex = -1;
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (!row.ReadOnly)
                    {
                        rowIndex = row.Index;
                    }
                }
                // One empty row is inserted directly after the last editable row. If no row is
                // editable, nothing is added.
                if (rowIndex != -1)
                {
                    dgvList.Rows.Insert(rowIndex + 1, 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 补录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBlgd_Click(object sender, EventArgs e)
        {
        }
        private void InitCmbLzxx()
        {
            try
            {
                // Queries the records for the current patient's `Zyid00` and the `pubHldlb0`
                // category. When there are none, the combo box is hidden and left unbound.
                Bq_brhllzExtDTO bqbrhllz = new Bq_brhllzExtDTO();
                bqbrhllz.Zyid00 = patient.Zyid00;
                bqbrhllz.Hldlb0 = pubHldlb0;
                ArrayList list = handler.GetBqbrhllzList(bqbrhllz);
                if (list == null || list.Count == 0)
                {
                    cmbLzxx.Visible = false;
                    return;
                }
                ArrayList lzxx = new ArrayList();
                for (int i = 0; i < list.Count; i++)
                {
                    bqbrhllz = (Bq_brhllzExtDTO)list[i];
                    NameValueEntity nvEntity = new NameValueEntity();
                    // A record with an end date shows "start至end"; one without shows "start至今".
                    // Dates are read as yyyyMMdd and rendered yyyy-MM-dd, and times are cut to
                    // their first five characters.
                    if (!string.IsNullOrEmpty(bqbrhllz.Jsrq00))//结束
                    {
                        nvEntity.Name = bqbrhllz.Qsrq00.Substring(0, 4) + "-" + bqbrhllz.Qsrq00.Substring(4, 2) + "-" + bqbrhllz.Qsrq00.Substring(6, 2) + " " + bqbrhllz.Qssj00.Substring(0, 5) + "至" + bqbrhllz.Jsrq00.Substring(0, 4) + "-" + bqbrhllz.Jsrq00.Substring(4, 2) + "-" + bqbrhllz.Jsrq00.Substring(6, 2) + " " + bqbrhllz.Jssj00.Substring(0, 5);
                        // The Value always has three '|'-separated parts: start, end (empty for an
                        // open record), and `Qsym00`. Code that splits it can rely on that
                        // position count.
                        nvEntity.Value = bqbrhllz.Qsrq00 + " " + bqbrhllz.Qssj00 + "|" + bqbrhllz.Jsrq00 + " " + bqbrhllz.Jssj00 + "|" + bqbrhllz.Qsym00;
                    }
                    else
                    {
                        nvEntity.Name = bqbrhllz.Qsrq00.Substring(0, 4) + "-" + bqbrhllz.Qsrq00.Substring(4, 2) + "-" + bqbrhllz.Qsrq00.Substring(6, 2) + " " + bqbrhllz.Qssj00.Substring(0, 5) + "至今";
                        nvEntity.Value = bqbrhllz.Qsrq00 + " " + bqbrhllz.Qssj00 + "||" + bqbrhllz.Qsym00;
                    }
                    lzxx.Add(nvEntity);
                }
                if (lzxx != null && lzxx.Count > 0)
                {
                    // The handler is detached while the data source and selection are set, so
                    // binding does not fire it. The latest entry (the last in the list) is
                    // selected before it is reattached.
                    cmbLzxx.SelectedIndexChanged -= cmbLzxx_SelectedIndexChanged;
                    cmbLzxx.DataSource = lzxx;
                    cmbLzxx.DisplayMember = "Name";
                    cmbLzxx.ValueMember = "Value";
                    cmbLzxx.Visible = true;
                    cmbLzxx.SelectedIndex = lzxx.Count - 1;
                    cmbLzxx.SelectedIndexChanged += cmbLzxx_SelectedIndexChanged;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病历列表绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Besides the message box, the exception is written to the system log.
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }
        private void cmbLzxx_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 辅助管理控件
        /// </summary>
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // When editing starts in the `clmOutName` column (if one is configured), the
                // grid's TextBox editing control is kept in `txt` and gets the Space-key handler.
                if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        // The grid reuses its editing control across cells, so the handler is
                        // removed before being added to keep it from being attached more than
                        // once.
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
                // Columns whose `Tag` begins with an id listed in `seleboxColumn` (the part before
                // the first comma) also get the key handler.
                if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Space key opens a selector. The selector is placed over the current
                // cell by offsetting the cell rectangle with the grid's location, sized to the
                // cell, and seeded with the text typed so far.
                if (e.KeyCode == Keys.Space)
                {
                    Rectangle rect = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                    if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                    {
                        Sel_OutName.Location = new Point(rect.Location.X + dgvList.Location.X, rect.Location.Y + dgvList.Location.Y);
                        Sel_OutName.Visible = true;
                        Sel_OutName.Size = rect.Size;
                        Sel_OutName.Text = txt.Text;
                        // Calls the selector's double-click handler directly to open its lookup
                        // list.
                        Sel_OutName.txtSelectBox_DoubleClick(null, null);
                    }
                    else
                    {
                        if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                        {
                            selXmzy.Location = new Point(rect.Location.X + dgvList.Location.X, rect.Location.Y + dgvList.Location.Y);
                            // The lookup is filtered by the column's `Tag` id as `TZLBID`. For
                            // example, a `Tag` of "12,…" filters on `TZLBID=12`. Rows must also
                            // have both `PYSM00` and `WBSM00` set, and results are ordered by
                            // `PLXH00`.
                            selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0];
                            selXmzy.Setting.OrderClause = " PLXH00";
                            selXmzy.Visible = true;
                            selXmzy.Size = rect.Size;
                            selXmzy.Text = txt.Text;
                            selXmzy.txtSelectBox_DoubleClick(null, null);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The chosen `TZLBMC` is written both into the edit box and the current cell so
                // they agree, then the selector is hidden.
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Sel_OutName.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A selected `VALUE0` is appended to text already in the edit box, or replaces it
                // when the box is blank, so several phrases can be added one after another.
                if (txt.Text != null && txt.Text.Trim() != "")
                    txt.Text = txt.Text + Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                else
                    txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                selXmzy.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDrugImport_Click(object sender, EventArgs e)
        {
            try
            {

                // Target column names come from the `ClmList` section of `configureFile`.
                // `DrugImport2` is stored in a field because `MergeCellInOneColumn` also reads it.
                string DrugImport1 = ReadValue("ClmList", "DrugImport1", configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
                string DrugImport3 = ReadValue("ClmList", "DrugImport3", configureFile);
                string DrugType = ReadValue("ClmList", "DrugType", configureFile);
                // Any pending cell edit is committed before the dialog and the cells are
                // rewritten.
                dgvList.EndEdit();
                FrmIntake frm = new FrmIntake(Convert.ToString(patient.Zyid00), false, true, DrugType);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    int rowIndex = -1;
                    // Import mode "0" writes one order per row. Every editable row first has its
                    // three import columns cleared, and `rowIndex` keeps the first editable row as
                    // the place to start writing.
                    if (frm.GetImportMode() == "0")//按文本，一行显示一条医嘱
                    {
                        ArrayList intakeList = frm.GetIntakeList();
                        for (int i = 0; i < dgvList.Rows.Count; i++)
                        {
                            if (!dgvList.Rows[i].ReadOnly)
                            {
                                rowIndex = rowIndex == -1 ? i : rowIndex;
                                dgvList.Rows[i].Cells[DrugImport1].Value = "";
                                dgvList.Rows[i].Cells[DrugImport2].Value = "";
                                dgvList.Rows[i].Cells[DrugImport3].Value = "";
                            }
                        }
                        // Only when `intakeCount` is set and the system parameter `BQ_HLDSSYYMC`
                        // (default "FJSRMYY") equals "SERMYY": each order name is split by
                        // `CommonHelper.DisplayText` into lines of at most `intakeCount`, and each
                        // line becomes its own entry.
                        if (intakeCount != "")
                        {
                            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                            {
                                List<string> newIntakeContent = new List<string>();
                                ArrayList newIntakelist = new ArrayList();
                                NameValueEntity nvEntity2 = new NameValueEntity();
                                for (int j = 0; j < intakeList.Count; j++)
                                {
                                    int flag = 0;
                                    newIntakeContent = CommonHelper.DisplayText(((NameValueEntity)intakeList[j]).Name.Trim(), Convert.ToInt64(intakeCount));
                                    for (int k = 0; k < newIntakeContent.Count; k++)
                                    {
                                        NameValueEntity nvEntity1 = (NameValueEntity)intakeList[j];
                                        nvEntity2 = new NameValueEntity();
                                        // Only the first line of a split order keeps the original
                                        // `Value`. Continuation lines carry none, so their
                                        // `DrugImport2`/`DrugImport3` cells end up blank.
                                        if (flag == 0) nvEntity2.Value = nvEntity1.Value;
                                        nvEntity2.Name = newIntakeContent[k];
                                        newIntakelist.Add(nvEntity2);
                                        flag++;
                                    }
                                }
                                intakeList.Clear();
                                intakeList.AddRange(newIntakelist);
                            }
                        }
                        for (int i = 0; i < intakeList.Count; i++)
                        {
                            // When writing reaches the end of the grid or a ReadOnly row, a new
                            // row is inserted at that position. Existing locked rows are pushed
                            // down rather than overwritten.
                            if (rowIndex == this.dgvList.Rows.Count)
                                dgvList.Rows.Insert(rowIndex, 1);
                            else if (dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);
                            else if (rowIndex == this.dgvList.Rows.Count - 1 && dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);
                            NameValueEntity nvEntity = (NameValueEntity)intakeList[i];
                            dgvList.Rows[rowIndex].Cells[DrugImport1].Value = nvEntity.Name;
                            // The entry `Value` is split on '|'. With at least two parts, the
                            // first goes to `DrugImport2` and the second to `DrugImport3`;
                            // otherwise both are cleared.
                            string[] printData = Convert.ToString(nvEntity.Value).Split('|');
                            if (printData.Length > 1)
                            {
                                dgvList.Rows[rowIndex].Cells[DrugImport2].Value = printData[0];
                                dgvList.Rows[rowIndex].Cells[DrugImport3].Value = printData[1];
                            }
                            else
                            {
                                dgvList.Rows[rowIndex].Cells[DrugImport2].Value = "";
                                dgvList.Rows[rowIndex].Cells[DrugImport3].Value = "";
                            }
                            rowIndex++;
                        }
                    }
                    else//按剂量，一行显示一次注射的医嘱
                    {
                        // Dosage mode joins all order names into one line. Each `Value` must
                        // contain '|', since the second part of the first entry's `Value` is
                        // appended. Example: names "A" and "B" with first value "x|y" give "A+B
                        // y".
                        ArrayList intakeList = frm.GetIntakeList();
                        string oneText = "";
                        string printText = "";
                        for (int i = 0; i < intakeList.Count; i++)
                        {
                            NameValueEntity nvEntity = (NameValueEntity)intakeList[i];

                            if (oneText == "") oneText = Convert.ToString(nvEntity.Name).Trim();
                            else oneText = oneText + "+" + Convert.ToString(nvEntity.Name).Trim();
                            if (printText == "")
                                printText = Convert.ToString(nvEntity.Value).Split('|')[1];
                        }
                        oneText = oneText + " " + printText;
                        string printContent = oneText;
                        string tempText = printContent;//存储原始语句
                        // "$$$$" is prepended unless the text contains "抢救补记". The result is then
                        // split by `CommonHelper.DisplayText` into lines of at most `perSize`.
                        if (!tempText.Contains("抢救补记")) tempText = "$$$$" + printContent;
                        List<string> textContent = CommonHelper.DisplayText(tempText, perSize);
                        rowIndex = -1;//开始行
                        // Clears `clmMeasureName` in every editable row and notes the first such
                        // row as the start position.
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            if (!row.ReadOnly)
                            {
                                row.Cells[clmMeasureName].Value = "";
                                if (rowIndex == -1)
                                    rowIndex = row.Index;
                            }
                        }
                        for (int i = 0; i < textContent.Count; i++)
                        {
                            if (rowIndex == this.dgvList.Rows.Count)
                                dgvList.Rows.Insert(rowIndex, 1);
                            else if (dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);
                            else if (rowIndex == this.dgvList.Rows.Count - 1 && dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);
                            dgvList.Rows[rowIndex].Cells[clmMeasureName].Value = textContent[i];
                            // Each row that receives a line is made editable, including rows
                            // inserted ahead of locked ones.
                            dgvList.Rows[rowIndex].ReadOnly = false;
                            rowIndex++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 体温导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAnimalHeat frm = new FrmAnimalHeat(patient.Xm0000, patient.Zyid00.ToString());
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string temper = ReadValue("ClmList", "Temper", configureFile);
                    string pulse = ReadValue("ClmList", "Pulse", configureFile);
                    string breathing = ReadValue("ClmList", "Breathing", configureFile);
                    string result = frm.GetResult();
                    // The dialog result is expected as "temperature,pulse,breathing", for example
                    // "36.5,80,20". Only exactly three parts are written, into the first editable
                    // row, and the method then returns. Other counts write nothing. A non-numeric
                    // part throws in `Convert.ToDecimal` and is reported and logged.
                    string[] results = result.Split(',');
                    int rowIndex = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            rowIndex = rowIndex == -1 ? i : rowIndex;
                            if (results.Length == 3)
                            {
                                dgvList.Rows[i].Cells[temper].Value = Convert.ToDecimal(results[0]);
                                dgvList.Rows[i].Cells[pulse].Value = Convert.ToDecimal(results[1]);
                                dgvList.Rows[i].Cells[breathing].Value = Convert.ToDecimal(results[2]);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 文本片段按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSegmentImport frm = new FrmSegmentImport(1, "");
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string printContent = frm.GetSegment();
                    string temp = printContent;
                    // Same line splitting as the dosage import. "$$$$" is prepended unless the
                    // text contains "抢救补记", then the text is split into lines of at most
                    // `perSize`.
                    if (!temp.Contains("抢救补记")) temp = "$$$$" + printContent;
                    List<string> textContent = CommonHelper.DisplayText(temp, perSize);
                    int rowIndex = -1;//开始行
                    // Clears `clmMeasureName` in all editable rows and remembers the first one as
                    // the start position.
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        if (!row.ReadOnly)
                        {
                            row.Cells[clmMeasureName].Value = "";
                            if (rowIndex == -1)
                                rowIndex = row.Index;
                        }
                    }
                    for (int i = 0; i < textContent.Count; i++)
                    {
                        if (rowIndex == this.dgvList.Rows.Count)
                            dgvList.Rows.Insert(rowIndex, 1);
                        else if (dgvList.Rows[rowIndex].ReadOnly)
                            dgvList.Rows.Insert(rowIndex, 1);
                        else if (rowIndex == this.dgvList.Rows.Count - 1 && dgvList.Rows[rowIndex].ReadOnly)
                            dgvList.Rows.Insert(rowIndex, 1);
                        dgvList.Rows[rowIndex].Cells[clmMeasureName].Value = textContent[i];
                        dgvList.Rows[rowIndex].ReadOnly = false;
                        // Written rows become editable, but their date-time cell is locked.
                        dgvList.Rows[rowIndex].Cells[clmDateTime.Index].ReadOnly = true;
                        rowIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 选择引流管
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a current row, since the chosen drain tube is written into that row's
                // `clmOutName` cell.
                if (dgvList.CurrentRow == null) return;
                FrmDrainTubeImport frm = new FrmDrainTubeImport(patient.Zyid00.ToString());
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string result = frm.GetDrainTube();
                    dgvList.CurrentRow.Cells[clmOutName].Value = result;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
