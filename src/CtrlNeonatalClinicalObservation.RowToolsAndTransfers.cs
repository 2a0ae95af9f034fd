/*
 * Event handlers and helpers for a neonatal observation grid control, whose editable
 * (non-read-only) rows of dgvList form the entry area that the handlers fill. Import dialogs for
 * text segments, temperature/pulse/respiration, drain tubes and date/time write their results into
 * those rows. DisplayList splits record DTOs into 07:00-to-07:00 periods and inserts intake/output
 * summary rows. MergeCellInOneColumn paints such a row as one red strip, and the scroll handler
 * repaints the rows listed in sumRowIndex. The infant combo box sets yexm00 before reloading, and
 * paging goes through pageIndex/pageTotal and BindDate.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Signs;
using com.obvivio.his.model.mobilepc.dto;
using com.obvivio.his.model.mobilepc.ext;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlNeonatalClinicalObservation : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region --1、DataGridView

        //点击检验标识跳转到输入框
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only an editable row's measure-name cell triggers this; the dialog replaces in-cell
            // editing, because e.Cancel is set to true whenever this branch runs.
            if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex && !dgvList.CurrentRow.ReadOnly)
            {
                string curContent = "";
                // Builds the current text as one string by joining the trimmed measure-name cells
                // of every editable row, with no separator.
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (!row.ReadOnly) curContent += Convert.ToString(row.Cells[clmMeasureName].Value).Trim();
                }
                // Removes every occurrence of the value returned by the current user context from
                // the joined text before it is handed to the dialog.
                curContent = curContent.Replace(Convert.ToString( Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");
                FrmSegmentImport frm = new FrmSegmentImport(0, curContent);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string strBuJi = frm.GetSegment();//抢救补记，生命体征补记
                    string strChange = strBuJi;
                    // Text without the "抢救补记" marker gets a "$$$$" prefix before it is split into
                    // display lines.
                    if (!strChange.Contains("抢救补记")) strChange = "$$$$" + strChange;
                    // DisplayText splits the text into pieces by perSize; each piece fills one
                    // row's measure-name cell.
                    List<string> result = CommonHelper.DisplayText(strChange, perSize);
                    int firstRow = -1;
                    // Clears the measure name of every editable row and records the first one. The
                    // current row is editable, so firstRow is never left at -1.
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        if (!row.ReadOnly)
                        {
                            row.Cells[clmMeasureName].Value = "";
                            if (firstRow == -1) firstRow = row.Index;
                        }
                    }
                    // Writes pieces downward from firstRow. Past the last row, or on a read-only
                    // row, a blank row is inserted at firstRow, which pushes the read-only row
                    // down. Editable rows that get no piece stay blank.
                    for (int i = 0; i < result.Count; i++)
                    {
                        if (firstRow == dgvList.Rows.Count) //如果循环到了最后一行,则下一行新增一行,并把当前值赋到新行上
                            dgvList.Rows.Insert(firstRow, 1);
                        else if (dgvList.Rows[firstRow].ReadOnly) //如果为只读,则插入行
                            dgvList.Rows.Insert(firstRow, 1);
                        else if (firstRow == dgvList.Rows.Count - 1 && dgvList.Rows[firstRow].ReadOnly)
                            dgvList.Rows.Insert(firstRow, 1);
                        dgvList.Rows[firstRow].Cells[clmMeasureName].Value = result[i];
                        // Each filled row is made editable, but its date/time cell is locked.
                        dgvList.Rows[firstRow].ReadOnly = false;
                        dgvList.Rows[firstRow].Cells[clmDateTime.Index].ReadOnly = true;
                        firstRow++;
                    }
                }
                e.Cancel = true;
            }
        }

        //体温、脉搏、呼吸录入
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the patient name, the admission id as a string and the selected
                // infant name yexm00.
                FrmAnimalHeat frm = new FrmAnimalHeat(patient.Xm0000, patient.Zyid00.ToString(),yexm00);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // The target column names come from the configuration file, section "ClmList";
                    // an empty or missing name skips that value.
                    string clmTem = ReadValue("ClmList", "Temper", configureFile);
                    string clmPul = ReadValue("ClmList", "Pulse", configureFile);
                    string clmRes = ReadValue("ClmList", "Breathing", configureFile);
                    string result = frm.GetResult();
                    // The result is expected as "temperature,pulse,respiration". When there are
                    // not exactly three parts, the loop writes nothing.
                    string[] arr = result.Split(',');
                    int firstRow = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            firstRow = firstRow == -1 ? i : firstRow;
                            if (arr.Length == 3)
                            {
                                // An empty part clears the cell. A non-numeric part makes
                                // Convert.ToDecimal throw, and the catch below shows the message.
                                if (clmTem != null && clmTem != "") dgvList.Rows[i].Cells[clmTem].Value = arr[0] == "" ? "" : Convert.ToDecimal(arr[0]).ToString();
                                if (clmPul != null && clmPul != "") dgvList.Rows[i].Cells[clmPul].Value = arr[1] == "" ? "" : Convert.ToDecimal(arr[1]).ToString();
                                if (clmRes != null && clmRes != "") dgvList.Rows[i].Cells[clmRes].Value = arr[2] == "" ? "" : Convert.ToDecimal(arr[2]).ToString();
                                // Only the first editable row receives the values.
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        //显示数据列表数据
        private ArrayList DisplayList(ArrayList list)
        {
            try
            {
                // A null list returns an empty list and leaves labelX7 unchanged.
                if (list == null) return new ArrayList();
                ArrayList resultList = new ArrayList();//返回信息
                decimal inSum = 0;//入量合计
                decimal outSum = 0;//出量合计
                string zdylAll = "";//自定义出量合计
                // _Jlrq/_Jlrqsj hold the start date and time of the current period, starting from
                // admission. _Jlrq2 is the day on which that period's 07:00 boundary opens.
                string _Jlrq = patient.Ryrq00;
                string _Jlrq2 = patient.Ryrq00;
                string _Jlrqsj = patient.Rysj00;
                string _nextJlrq = "";

                // Admission before 07:00 belongs to the previous day's period, so _Jlrq2 moves
                // back one day. Dates are expected as yyyyMMdd.
                if (patient.Rysj00.CompareTo("07:00:00") < 0)
                {
                    DateTime curDt = Convert.ToDateTime(_Jlrq2.Substring(0, 4) + "-" + _Jlrq2.Substring(4, 2) + "-" + _Jlrq2.Substring(6, 2));
                    curDt = curDt.AddDays(-1);
                    _Jlrq2 = curDt.ToString("yyyyMMdd");
                }
                Hashtable htCustomOut = new Hashtable();
                Bq_brtzxxExtDTO all = new Bq_brtzxxExtDTO();
                for (int i = 0; i < list.Count; i++)
                {
                    Bq_brtzxxExtDTO curDTO = (Bq_brtzxxExtDTO)list[i];
                    bool newDay;
                    // Record times are read at offset 9 of Jlrqsj, as in "yyyyMMdd HH:mm:ss". For
                    // period day D, a record stays in the period if it is on D after 07:00, or on
                    // D+1 at or before 07:00. Anything else, including a later day, starts a new
                    // period.
                    if (curDTO.Jlrq00 != _Jlrq2 || curDTO.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0)
                        newDay = Convert.ToDateTime(_Jlrq2.Substring(0, 4) + "-" + _Jlrq2.Substring(4, 2) + "-" + _Jlrq2.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd") != curDTO.Jlrq00 || curDTO.Jlrqsj.Substring(9, 5).CompareTo("07:00") > 0;
                    else
                        newDay = false;
                    if (newDay)
                    {
                        // No summary is emitted before the first record. If the first record opens
                        // a new period, the admission start time is replaced by 07:00 of that
                        // record's period.
                        if (i != 0)
                        {
                            zdylAll = "";
                            foreach (string key in htCustomOut.Keys)
                            {
                                // Custom output totals are joined as name+amount+"ml" in Hashtable
                                // enumeration order, which does not follow insertion order.
                                zdylAll += (zdylAll == "" ? "" : ",") + key + Convert.ToString(htCustomOut[key]) + "ml";
                            }
                            _nextJlrq = Convert.ToDateTime(_Jlrq2.Substring(0, 4) + "-" + _Jlrq2.Substring(4, 2) + "-" + _Jlrq2.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                            all = new Bq_brtzxxExtDTO();
                            // The summary is a separate DTO whose Jlrqsj is all zeros and whose
                            // text sits in Clm4007. It is added to the list after the records of
                            // the period it closes.
                            all.Jlrqsj = "00000000000000000";
                            all.Clm4007 = " 自" + _Jlrq.Substring(0, 4) + "-" + _Jlrq.Substring(4, 2) + "-" + _Jlrq.Substring(6, 2) + " " + _Jlrqsj.Substring(0, 5) + "至" + Convert.ToDateTime(_Jlrq2.Substring(0, 4) + "-" + _Jlrq2.Substring(4, 2) + "-" + _Jlrq2.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(_Jlrq, _Jlrqsj, _nextJlrq, "07:00:00") + "小时总入量：" + inSum + "ml 总出量：" + outSum + "ml" + (zdylAll == "" ? "" : " 其中" + zdylAll);
                            resultList.Add(all);
                        }
                        // A record at or before 07:00 belongs to the period that opened the day
                        // before, so the new period starts on the previous date at 07:00.
                        _Jlrq = curDTO.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0 ? Convert.ToDateTime(curDTO.Jlrq00.Substring(0, 4) + "-" + curDTO.Jlrq00.Substring(4, 2) + "-" + curDTO.Jlrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd") : curDTO.Jlrq00;
                        _Jlrq2 = _Jlrq;
                        _Jlrqsj = "07:00";
                        inSum = 0;
                        outSum = 0;
                        htCustomOut = new Hashtable();
                    }
                    decimal newInt = 0;
                    decimal newOut = 0;
                    // Clm4007 is summed as intake and Clm4010 as output. Values that do not parse
                    // are ignored.
                    if (decimal.TryParse(curDTO.Clm4007, out newInt))
                    {
                        if (newInt != 0) inSum += newInt;
                    }
                    if (decimal.TryParse(curDTO.Clm4010, out newOut))
                    {
                        if (newOut != 0)
                        {
                            outSum += newOut;
                            // Output with a Clm4009 name is also summed per name for the "其中"
                            // breakdown.
                            if (!string.IsNullOrEmpty(curDTO.Clm4009))
                            {
                                if (htCustomOut.ContainsKey(curDTO.Clm4009)) htCustomOut[curDTO.Clm4009] = Convert.ToDecimal(htCustomOut[curDTO.Clm4009]) + newOut;
                                else htCustomOut[curDTO.Clm4009] = newOut;
                            }
                        }
                    }
                    resultList.Add(curDTO);
                }
                // The last period never gets a summary row; its totals are shown in labelX7
                // instead.
                labelX7.Visible = true;
                zdylAll = "";
                foreach (string key in htCustomOut.Keys)
                {
                    zdylAll += (zdylAll == "" ? "" : ",") + key + Convert.ToString(htCustomOut[key]) + "ml";
                }
                _nextJlrq = Convert.ToDateTime(_Jlrq2.Substring(0, 4) + "-" + _Jlrq2.Substring(4, 2) + "-" + _Jlrq2.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                labelX7.Text =" 自" + _Jlrq.Substring(0, 4) + "-" + _Jlrq.Substring(4, 2) + "-" + _Jlrq.Substring(6, 2) + " " + _Jlrqsj + "至" + Convert.ToDateTime(_Jlrq2.Substring(0, 4) + "-" + _Jlrq2.Substring(4, 2) + "-" + _Jlrq2.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(_Jlrq, _Jlrqsj, _nextJlrq, "07:00:00") + "小时总入量：" + inSum + "ml 总出量：" + outSum + "ml" + (zdylAll == "" ? "" : " 其中" + zdylAll);

                return resultList;
            }
            catch (Exception ex)
            {
                // On any exception a message is shown and an empty list is returned.
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return new ArrayList();
        }

        //计算起始时点与截止时点的总小时
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            decimal e = 0;
            // Times are "HH:mm…" strings converted to fractional hours.
            decimal qshour = Convert.ToDecimal(qssj00.Substring(0, 2)) + Convert.ToDecimal(qssj00.Substring(3, 2)) / 60;
            decimal jzhour = Convert.ToDecimal(jzsj00.Substring(0, 2)) + Convert.ToDecimal(jzsj00.Substring(3, 2)) / 60;
            // Different dates are treated as consecutive days (+24). For example, a start of 14:30
            // and an end of 07:00 the next day give 7 − 14.5 + 24 = 16.5.
            e = (qsrq00 == jzrq00 ? jzhour - qshour : (jzhour - qshour) + 24);
            int whole = (int)Math.Floor(e);
            decimal minutes = (e - whole) * 60;
            // Leftover minutes are rounded up to the next quarter hour. A same-day span from 05:30
            // to 07:00 gives e = 1.5, minutes = 30, result 1.5. A span ending 10 minutes past the
            // hour gains 0.25.
            if (minutes == 0) return e.ToString();
            else if (minutes <= 15) return Convert.ToString(whole + 0.25);
            else if (minutes <= 30) return Convert.ToString(whole + 0.5);
            else if (minutes <= 45) return Convert.ToString(whole + 0.75);
            else return Convert.ToString(whole + 1);
        }

        //合并同一列中值相同的相邻单元格
        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only the cells of the given row are custom-painted; other rows keep default
                // painting.
                if (e.RowIndex == rowIndex)
                {
                    int width = 0;
                    // The strip width is the sum of all visible column widths, so it spans the
                    // whole visible row.
                    foreach (DataGridViewColumn column in dgvList.Columns)
                    {
                        if (column.Visible) width += column.Width;//计算签名userControl的总宽度
                    }
                    Brush gridBrush = new SolidBrush(dgv.GridColor);
                    Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen gridLinePen = new Pen(gridBrush);
                    //分别填充
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    //绘制底线
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                        e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                    Rectangle timeRectangle = dgvList.GetCellDisplayRectangle(clmDateTime.Index, rowIndex, true);
                    Rectangle preDgvlist4007Rectangle = dgvList.GetCellDisplayRectangle(dgvList.Columns[clmMeasureName].Index, rowIndex, true);

                    // The strip starts at the date/time cell. Its text comes from the DrugImport2
                    // cell, drawn in red and trimmed with an ellipsis if too long.
                    Rectangle customPrintRectangle = new Rectangle(timeRectangle.Left - 1, timeRectangle.Top - 1, width, timeRectangle.Height + 5);
                    e.Graphics.DrawRectangle(new Pen(gridBrush, 0f), customPrintRectangle);
                    e.Graphics.DrawString(Convert.ToString(dgvList.Rows[rowIndex].Cells[DrugImport2].Value),
                        this.Font, Brushes.Red, customPrintRectangle, new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center,
                            FormatFlags = StringFormatFlags.LineLimit,
                            Trimming = StringTrimming.EllipsisWord//会读省略号，且显示位置为边界内
                        });

                    // The other cells of the row draw their own value in black on top of the
                    // strip. e.Value is cast to String, so a non-string value throws and ends in
                    // the catch.
                    if (e.ColumnIndex != clmDateTime.Index && e.ColumnIndex != dgvList.Columns[DrugImport2].Index)
                        e.Graphics.DrawString((String)e.Value, e.CellStyle.Font,
                          Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                    // Handled stops the grid's default painting of this cell.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //列表滚动条滚动处理事件
        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Summary rows are painted as a strip wider than any single cell, so each one
                // listed in sumRowIndex is invalidated on scroll to redraw it whole.
                foreach (int rowIndex in sumRowIndex.Keys)
                    dgvList.InvalidateRow(rowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //新增一行按钮事件
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                // Finds the last editable row and inserts one blank row after it; with no editable
                // row, nothing is added.
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (!row.ReadOnly)
                        index = row.Index;
                }
                if (index == -1)
                    return;
                dgvList.Rows.Insert(index + 1, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //复制按钮事件
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string txt = "";
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Values of the selected cells are joined row by row, with no separator.
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (cell.Selected)
                            txt += Convert.ToString(cell.Value);
                    }
                }
                // The clipboard is set even when the text is empty; only the message differs.
                Clipboard.SetDataObject(txt);
                if (txt.Trim() == "")
                    MessageBox.Show("没有内容可以复制");
                else
                    MessageBox.Show("复制成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //引流管按钮事件
        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null)
                    return;
                FrmDrainTubeImport frm = new FrmDrainTubeImport(Convert.ToString(patient.Zyid00));
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string drainTubeInfo = frm.GetDrainTube();
                    // The chosen drain tube text overwrites the out-name cell of the current row.
                    dgvList.CurrentRow.Cells[clmOutName].Value = drainTubeInfo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //转科信息按钮事件
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler serves two buttons: "btnZkxx" passes 1, any other sender passes 2.
                int zxzk00 = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList dateList = new ArrayList();
                int i = 1;
                // Builds entries named "1" to pageTotal with empty values, one per page. A
                // pageTotal of 0 gives an empty list.
                for (int j = 0; j < pageTotal; j++)
                {
                    NameValueEntity curNv = new NameValueEntity();
                    curNv.Name = (i + j).ToString();
                    curNv.Value = "";
                    dateList.Add(curNv);
                }
                FrmKsChUpdate frm = new FrmKsChUpdate("新生儿临床观察记录", pubHldlb0, Convert.ToString(patient.Zyid00), dateList, zxzk00);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region --2、控件Combobox事件

        //Combobox初始化数据
        private void InitCmbList()
        {
            try
            {
                // Each infant becomes a name/value pair: the name is Yexm00, and the value is the
                // birth date and time strings joined.
                ArrayList alChild = signsHander.GetPatientChildList(patient.Zyid00);
                ArrayList result = new ArrayList();
                if (alChild != null && alChild.Count > 0)
                {
                    NameValueEntity nv = new NameValueEntity();
                    foreach (Vw_bq_jsxx00ExtDTO item in alChild)
                    {
                        nv = new NameValueEntity();
                        nv.Name = item.Yexm00;
                        nv.Value = item.Yecsrq + item.Yecssj;
                        result.Add(nv);
                    }
                    // The handler is detached while the data source is set, so binding does not
                    // trigger a reload. Removing it before adding keeps a single subscription when
                    // this runs again.
                    cmbList.SelectedIndexChanged-=new EventHandler(cmbList_SelectedIndexChanged);
                    cmbList.DataSource = result;
                    cmbList.DisplayMember = "Name";
                    cmbList.ValueMember = "Value";
                    cmbList.Visible = true;
                    cmbList.SelectedIndexChanged += new EventHandler(cmbList_SelectedIndexChanged);
                    // yexm00 takes the text of the item selected after binding, and the toolbar is
                    // enabled.
                    yexm00 = cmbList.Text;
                    tsMain.Enabled = true;
                }
                else
                {
                    cmbList.DataSource = null;
                    cmbList.Visible =false;
                    // The warning is shown only while the toolbar is still enabled, so repeated
                    // calls without infants do not repeat it.
                    if (tsMain.Enabled)
                    {
                        MessageBox.Show("该病人无婴儿信息，请确认！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tsMain.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //cmbList列表选中时，绑定选中婴儿护理单数据
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected infant name is stored before GetPubList and BindDate(4) run; the
                // temperature dialog also receives it.
                yexm00 = cmbList.Text;
                GetPubList();
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets other code enable or disable the whole toolbar.
        /// </summary>
        public void SetTsMainEnabled(bool flag)
        {
            this.tsMain.Enabled = flag;
        }
        #endregion

        #region --3、控件按钮事件

        //保存新增按钮事件
        private void btnSaveAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Each step runs only if its button is enabled at that moment, so the add check
                // sees the state left by the save.
                if (this.btnSave.Enabled)
                    this.btnSave_Click(null, null);
                if (this.btnAdd.Enabled)
                    this.btnAdd_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //时间修改按钮事件
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is seeded with the admission date and time. The chosen value goes
                // only into the first editable row's date/time cell.
                FrmDateTimeInput frm = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            dgvList.Rows[i].Cells[clmDateTime.Index].Value = frm.GetDateTime();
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

        //页面跳转事件
        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                int pageFirstIndex = 0;
                int newPageIndex = 0;
                // Input that is not an integer is ignored silently.
                if (int.TryParse(txtPageNo.Text.Trim(), out newPageIndex))
                {
                    // pageFirstIndex is 0, so the entered number is used as is. Valid pages are 1
                    // to pageTotal; for example, with pageTotal 3, both "0" and "4" are rejected
                    // and focus returns to the box.
                    newPageIndex = newPageIndex - pageFirstIndex;
                    if (newPageIndex <= 0)
                    {
                        MessageBox.Show("页码不能小于等于" + (pageFirstIndex + 1) + "页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    else if (newPageIndex > pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // pageIndex is set before BindDate(5) runs.
                    this.pageIndex = newPageIndex;
                    BindDate(5);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

    }
}
