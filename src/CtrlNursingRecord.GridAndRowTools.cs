/*
 * Grid behaviour for the nursing record control: keyboard moves, painting of one row as a band
 * across the grid, and import dialogs whose results fill the grid's editable rows. Rows with
 * ReadOnly false form the working block and rows already read-only are left as they are. The
 * import handlers share one pattern: clear the target column in every editable row, start at the
 * first editable row, and insert a new row where the index reaches the end of the grid or lands on
 * a read-only row. The fields txt, DrugImport2, sumRowIndex, patient and configureFile are shared
 * across these handlers. Refreshing the record list always runs InitCmbLzxx, then GetPubList, then
 * BindDate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using Com.Obvivio.NursingStation.Entity;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem;
using Com.Obvivio.PubSystem.Common.Util;

using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

using Medical.Control.DictionarySelector;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlNursingRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 按键响应
        /// <summary>
        /// Only Return with a current cell is changed; all other keys pass straight to the base
        /// class. SendKeys queues its keystrokes, so they run after the base has handled Return. On
        /// the last row Return does not move down, so Tab alone moves one cell right. On other rows
        /// the queued Up cancels the grid's move down and Tab then moves right, so Return works
        /// like Tab within the same row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return && dgvList.CurrentCell != null)
            {
                if (dgvList.CurrentCell.RowIndex == dgvList.Rows.Count - 1)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    SendKeys.Send("{Up}");
                    SendKeys.Send("{Tab}");
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 单元格进入编辑状态事件 输入法处理
        /// <summary>
        /// Clicking into the measure column of an editable row opens a segment dialog instead of an
        /// editor; e.Cancel is set even when the dialog is dismissed. The current text is built by
        /// joining the trimmed cells of every editable row. The current user's getBm_ygbm00_zwxm00
        /// value is then removed everywhere it occurs before the text is passed to the dialog.
        /// </summary>
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex && !dgvList.CurrentRow.ReadOnly)
                {
                    string segment = "";
                    foreach (DataGridViewRow vr in dgvList.Rows)
                    {
                        if (!vr.ReadOnly)
                            segment += Convert.ToString(vr.Cells[clmMeasureName].Value).Trim();
                    }
                    segment = segment.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");

                    FrmSegmentImport frmSegmentImportNew = new FrmSegmentImport(0, segment);   //0表示从末尾开始
                    if (frmSegmentImportNew.ShowDialog() == DialogResult.Yes)
                    {
                        string segmentString = frmSegmentImportNew.GetSegment();
                        string segmentStringTemp = segmentString;
                        // The "$$$$" prefix goes only on text without "抢救补记". The prefixed string,
                        // not the raw dialog text, is what CommonHelper.DisplayText splits into
                        // one string per row using perSize.
                        if (!segmentStringTemp.Contains("抢救补记"))
                            segmentStringTemp = "$$$$" + segmentString;
                        List<string> segmentList = CommonHelper.DisplayText(segmentStringTemp, perSize);
                        // The guard on this column guarantees the current row is editable, so this
                        // loop always finds a first editable row and indexTemp never stays -1.
                        int indexTemp = -1;
                        foreach (DataGridViewRow vr in dgvList.Rows)
                        {
                            if (!vr.ReadOnly)
                            {
                                vr.Cells[clmMeasureName].Value = "";

                                if (indexTemp == -1)
                                    indexTemp = vr.Index;
                            }
                        }

                        // Example: editable rows 5 and 6, read-only row 7, three pieces. Pieces 0
                        // and 1 go to rows 5 and 6. At index 7 the row is read-only, so a blank
                        // row is inserted at 7, pushing the old row to 8, and piece 2 goes there.
                        // Editable rows beyond the last piece keep the empty value written above.
                        for (int i = 0; i < segmentList.Count; i++)
                        {
                            if(indexTemp==dgvList.Rows.Count)
                                dgvList.Rows.Insert(indexTemp, 1);
                            else
                                if (dgvList.Rows[indexTemp].ReadOnly)
                                    dgvList.Rows.Insert(indexTemp, 1);
                                else if (indexTemp == dgvList.Rows.Count - 1 && dgvList.Rows[indexTemp].ReadOnly)
                                    dgvList.Rows.Insert(indexTemp, 1);

                            dgvList.Rows[indexTemp].Cells[clmMeasureName].Value = segmentList[i];
                            // Inserted rows are made editable so later imports treat them as part
                            // of the working block, while their time cell stays locked.
                            dgvList.Rows[indexTemp].ReadOnly = false;
                            dgvList.Rows[indexTemp].Cells[clmDateTime.Index].ReadOnly = true;
                            indexTemp++;
                        }
                    }
                    e.Cancel = true;   //双击打开选择框的时候，不进入单元格编辑状态
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region 格式化小时数
        /// <summary>
        /// Returns the hours between two times, rounded up to the next quarter hour. Times are read
        /// as two hour digits and two minute digits at offsets 0 and 3. The dates are compared only
        /// for equality, so a different end date adds exactly 24 hours. Example: 23:00 to 01:20 on
        /// the next date gives 1.333 - 23 + 24 = 2.333; the fraction is 20 minutes, which is within
        /// 30, so the result is "2.5".
        /// </summary>
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            Decimal sumHour = 0;
            Decimal starTime = Convert.ToDecimal(qssj00.Substring(0, 2)) + Convert.ToDecimal(qssj00.Substring(3, 2)) / 60;
            Decimal endTime = Convert.ToDecimal(jzsj00.Substring(0, 2)) + Convert.ToDecimal(jzsj00.Substring(3, 2)) / 60;
            sumHour = qsrq00 == jzrq00 ? endTime - starTime : endTime - starTime + 24;

            //格式化小时数
            if (sumHour == Convert.ToInt32(sumHour))
                return sumHour.ToString();
            else if ((sumHour - Math.Floor(sumHour)) * 60 <= 15)       //不超过15分钟
                return Convert.ToString(Math.Floor(sumHour) + 0.25m);
            else if ((sumHour - Math.Floor(sumHour)) * 60 <= 30)       //不超过30分钟
                return Convert.ToString(Math.Floor(sumHour) + 0.5m);
            else if ((sumHour - Math.Floor(sumHour)) * 60 <= 45)       //不超过45分钟
                return Convert.ToString(Math.Floor(sumHour) + 0.75m);
            else
                return Convert.ToString(Math.Floor(sumHour) + 1);      //大于45分钟
        }
        #endregion

        #region 合并同一列中值相同的相邻单元格
        /// <summary>
        /// Custom paint for one row, called from a CellPainting handler. For each cell of rowIndex
        /// it fills the cell background and draws its bottom grid line. It then outlines a band
        /// that starts at the time cell's display rectangle and is as wide as all visible columns
        /// together. Optional red text is drawn inside this band. Cells of other rows are left to
        /// the default painting, because Handled is set only inside the row check.
        /// </summary>
        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {
            Rectangle rect = Rectangle.Empty, rect2 = Rectangle.Empty;
            try
            {
                if (e.RowIndex == rowIndex)
                {
                    //合并宽度
                    int clmWidth = 0;
                    foreach (DataGridViewColumn vc in dgvList.Columns)
                    {
                        if (vc.Visible)
                            clmWidth += vc.Width;
                    }
                    Brush gridBrush = new SolidBrush(dgv.GridColor);
                    Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen gridLinePen = new Pen(gridBrush);

                    //先用背景色画单元格的边框
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                    rect = dgvList.GetCellDisplayRectangle(clmDateTime.Index, rowIndex, true);
                    rect2 = dgvList.GetCellDisplayRectangle(dgvList.Columns[clmMeasureName].Index, rowIndex, true);
                    // The band is placed from the time column's on-screen rectangle, so its
                    // position follows horizontal scrolling. Its height is 5 pixels more than the
                    // cell, so it overlaps the next row's top edge.
                    Rectangle rect3 = new Rectangle(rect.Left - 1, rect.Top - 1, clmWidth, rect.Height + 5);
                    e.Graphics.DrawRectangle(new Pen(gridBrush, 0.0f), rect3);
                    Graphics gs = e.Graphics;
                    StringFormat sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;
                    sf.FormatFlags = StringFormatFlags.LineLimit;           //多余的文字不显示
                    sf.Trimming = StringTrimming.EllipsisWord;              //省略显示，并用 ...

                    // DrugImport2 is empty until btnDrugImport_Click has read the dose column name
                    // from the configuration file. Only after that is the dose text drawn across
                    // the band, with each other non-time cell's own value drawn in black.
                    if (!string.IsNullOrEmpty(DrugImport2))
                    {
                        sf.Alignment = StringAlignment.Near;
                        gs.DrawString(Convert.ToString(dgvList.Rows[rowIndex].Cells[DrugImport2].Value), Font, Brushes.Red, rect3, sf);

                        //画单元格的值
                        if (e.ColumnIndex != clmDateTime.Index && 
                            e.ColumnIndex != dgvList.Columns[DrugImport2].Index )
                            e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                    }

                    //特殊情况下显示转单标志
                    if (Convert.ToString(dgvList.Rows[rowIndex].Cells[LRRQSJ.Index].Value) == "转单标志")
                    {
                        sf.Alignment = StringAlignment.Center;
                        gs.DrawString(Convert.ToString(dgvList.Rows[rowIndex].Cells[clmDateTime.Index].Value), this.Font, Brushes.Red, rect3, sf);
                    }

                    // Marking the event handled stops the grid's default painting for this cell,
                    // which would otherwise draw over the band.
                    e.Handled = true;
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 列表滚动条滚动处理事件
        /// <summary>
        /// Every row whose index is a key of sumRowIndex is repainted in full. A row painted as a
        /// band depends on the time cell's display rectangle, which changes when the grid scrolls,
        /// so repainting only the newly exposed area would leave parts of the old drawing.
        /// </summary>
        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                foreach (int value in sumRowIndex.Keys)
                    dgvList.InvalidateRow(value);     //使一个区域失效(使其重新绘制)
            }
            catch(Exception dgvListScrollException)
            {
                MessageBox.Show(dgvListScrollException.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 新增一行按钮事件
        /// <summary>
        /// The loop keeps overwriting index, so it ends at the last editable row, and one blank row
        /// is inserted directly below it. Example: editable rows 3 to 6 insert a row at 7. With no
        /// editable row nothing is inserted.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                foreach (DataGridViewRow dr in dgvList.Rows)
                    if (!dr.ReadOnly)
                        index = dr.Index;
                if (index != -1)
                    dgvList.Rows.Insert(index + 1, 1);
            }
            catch(Exception btnAddRowClickException)
            {
                MessageBox.Show(btnAddRowClickException.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 病历归档按钮事件
        /// <summary>
        /// The record exchange dialog's result is ignored. After it closes, the record list, the
        /// pub list and the grid are always reloaded in that order, so the combo's selection is
        /// already set when GetPubList and BindDate(5) run.
        /// </summary>
        private void btnBlgd_Click(object sender, EventArgs e)
        {
            try
            {
                FrmRecordExchange frm = new FrmRecordExchange(patient.Ryrq00, pubHldlb0, patient.Zyid00);
                frm.ShowDialog();

                InitCmbLzxx();
                GetPubList();
                BindDate(5);
            }
            catch(Exception btnBlgdException)
            {
                MessageBox.Show(btnBlgdException.Message, "病历归档按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(btnBlgdException, "");
            }
        }
        #endregion

        #region 病历列表绑定事件
        /// <summary>
        /// Fills the record combo from handler.GetBqbrhllzList for this admission and nursing
        /// record type. An empty or null result only hides the combo and leaves its earlier data
        /// source in place. Dates are read as year, month and day at offsets 0, 4 and 6, and times
        /// by their first five characters.
        /// </summary>
        private void InitCmbLzxx()
        {
            try
            {
                Bq_brhllzExtDTO search = new Bq_brhllzExtDTO();
                search.Zyid00 = patient.Zyid00;
                search.Hldlb0 = pubHldlb0;
                ArrayList arrList = handler.GetBqbrhllzList(search);
                if (arrList == null || arrList.Count == 0)
                    cmbLzxx.Visible = false;
                else
                {
                    ArrayList arrLzxx = new ArrayList();
                    for (int i = 0; i < arrList.Count; i++)
                    {
                        search = (Bq_brhllzExtDTO)arrList[i];
                        NameValueEntity nvEntity = new NameValueEntity();
                        // An empty Jsrq00 marks an open period. Its label ends in "至今" and its
                        // value keeps an empty middle part ("start||Qsym00"). Code that splits the
                        // value on '|' therefore always gets three parts.
                        if (!string.IsNullOrEmpty(search.Jsrq00))
                        {
                            nvEntity.Name = search.Qsrq00.Substring(0, 4) + "-" + search.Qsrq00.Substring(4, 2) + "-" + search.Qsrq00.Substring(6, 2) + " " + search.Qssj00.Substring(0, 5) + "至" +
                                search.Jsrq00.Substring(0, 4) + "-" + search.Jsrq00.Substring(4, 2) + "-" + search.Jsrq00.Substring(6, 2) + " " + search.Jssj00.Substring(0, 5);
                            nvEntity.Value = search.Qsrq00 + " " + search.Qssj00 + "|" + search.Jsrq00 + " " + search.Jssj00 + "|" + search.Qsym00;
                        }
                        else
                        {
                            nvEntity.Name = search.Qsrq00.Substring(0, 4) + "-" + search.Qsrq00.Substring(4, 2) + "-" + search.Qsrq00.Substring(6, 2) +" "+search.Qssj00.Substring(0, 5)+"至今";
                            nvEntity.Value = search.Qsrq00 + " " + search.Qssj00 + "||" + search.Qsym00;
                        }
                        arrLzxx.Add(nvEntity);
                    }
                    if (arrLzxx != null && arrLzxx.Count > 0)
                    {
                        // The change handler is detached while the data source and selection are
                        // set, because both raise SelectedIndexChanged, which would reload the
                        // list. The caller reloads the list itself afterwards.
                        this.cmbLzxx.SelectedIndexChanged -= new System.EventHandler(this.cmbLzxx_SelectedIndexChanged);
                        cmbLzxx.DataSource = arrLzxx;
                        cmbLzxx.DisplayMember = "Name";
                        cmbLzxx.ValueMember = "Value";
                        cmbLzxx.Visible = true;
                        // The last entry returned is selected by default.
                        cmbLzxx.SelectedIndex = arrLzxx.Count - 1;
                        this.cmbLzxx.SelectedIndexChanged += new System.EventHandler(this.cmbLzxx_SelectedIndexChanged);
                    }
                }
            }
            catch (Exception iniLzxxException)
            {
                MessageBox.Show(iniLzxxException.Message, "病历列表绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(iniLzxxException, "");
            }
        }
        #endregion

        #region 流转信息下拉改变事件
        /// <summary>
        /// Reached only by selections made while the handler is attached, since InitCmbLzxx
        /// detaches it during binding. The reload passes 4 to BindDate, unlike the 5 used after the
        /// exchange dialog.
        /// </summary>
        private void cmbLzxx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GetPubList();
                BindDate(4);
            }
            catch (Exception cmbLzxxSelectedIndexChangedException)
            {
                MessageBox.Show(cmbLzxxSelectedIndexChangedException.Message, "流转信息下拉改变事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(cmbLzxxSelectedIndexChangedException, "");
            }
        }
        #endregion

        #region 辅助输入法相关事件
        /// <summary>
        /// The grid reuses its editing TextBox across cells, so the handler is removed before it is
        /// added. This keeps exactly one KeyUp handler even when both conditions match or the same
        /// control is shown again. An empty clmOutName turns off the first branch.
        /// </summary>
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }

                // A column takes part when the first comma-separated piece of its Tag is in
                // seleboxColumn; the same piece is used as the filter value in txt_KeyUp.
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
            catch (Exception dgvListEditingControlShowingException)
            {
                MessageBox.Show(dgvListEditingControlShowingException.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 输入法相关事件
        /// <summary>
        /// The KeyUp handler stays attached to the reused TextBox when the user moves to other
        /// columns, so the column is checked again here. Only Space acts. The selector is placed
        /// over the cell by adding the grid's location to the cell rectangle, which is relative to
        /// the grid. The typed text is copied into the selector and its double-click handler is
        /// called to open the list.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    Rectangle rect = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                    // The clmOutName column is checked before the Tag rule, so it wins when a
                    // column matches both.
                    if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                    {
                        Sel_OutName.Location = new Point(rect.Location.X + dgvList.Location.X, rect.Location.Y + dgvList.Location.Y);
                        Sel_OutName.Visible = true;
                        Sel_OutName.Size = rect.Size;
                        Sel_OutName.Text = txt.Text;
                        Sel_OutName.txtSelectBox_DoubleClick(null, null);
                    }
                    else
                        if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                        {
                            selXmzy.Location = new Point(rect.Location.X + dgvList.Location.X, rect.Location.Y + dgvList.Location.Y);

                            // The item list is limited to entries with both lookup codes present
                            // whose TZLBID equals the column Tag's first piece, sorted by PLXH00.
                            selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0];
                            selXmzy.Setting.OrderClause = " PLXH00";

                            selXmzy.Visible = true;
                            selXmzy.Size = rect.Size;
                            selXmzy.Text = txt.Text;
                            selXmzy.txtSelectBox_DoubleClick(null, null);
                        }
                }
            }
            catch (Exception txtKeyUpException)
            {
                MessageBox.Show(txtKeyUpException.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The chosen value is written to the editing TextBox as well as the cell. Otherwise, when
        /// the edit ends, the grid would copy the TextBox's typed text back over the cell.
        /// </summary>
        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Sel_OutName.Visible = false;
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as Sel_OutName_OnValueChanged, taking VALUE0 from the selected item.
        /// </summary>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                selXmzy.Visible = false;
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 药物导入导出按钮事件
        /// <summary>
        /// The drug name, dose and unit column names come from the ClmList section of
        /// configureFile. The dose name is kept in DrugImport2 because MergeCellInOneColumn also
        /// uses it. EndEdit commits any open cell edit first, so the edit cannot later overwrite
        /// values written here.
        /// </summary>
        private void btnDrugImport_Click(object sender, EventArgs e)
        {
            try
            {
                string DrugImport1 = ReadValue("ClmList", "DrugImport1", configureFile); //药名
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);         //剂量
                string DrugImport3 = ReadValue("ClmList", "DrugImport3", configureFile);  //单位
                string drugType = ReadValue("ClmList", "DrugType", configureFile);        //药物类型

                dgvList.EndEdit();

                FrmIntake frmIntake = new FrmIntake(Convert.ToString(patient.Zyid00), false, true, drugType);
                if (frmIntake.ShowDialog() == DialogResult.Yes)
                {
                    // Mode "0" writes one drug per row into the name, dose and unit columns. Any
                    // other mode joins all drugs into one text written to the measure column.
                    if (frmIntake.GetImportMode() == "0")    //导入模式为导入到列表
                    {
                        int index = -1;
                        ArrayList intakeList = frmIntake.GetIntakeList();

                        // The import starts at the first editable row. With no editable row, index
                        // stays -1 and the writes below fail into this method's catch.
                        for (int i = 0; i < dgvList.Rows.Count; i++)    //先将可编辑行里的数据清空
                        {
                            if (!dgvList.Rows[i].ReadOnly)
                            {
                                index = index == -1 ? i : index;        //取第一个可编辑行的索引为开始行
                                dgvList.Rows[i].Cells[DrugImport1].Value = "";
                                dgvList.Rows[i].Cells[DrugImport2].Value = "";
                                dgvList.Rows[i].Cells[DrugImport3].Value = "";
                            }
                        }

                        //特殊要求：按长度拆分药名（"BQ_HLDSSYYMC", "FJSRMYY"）
                        if (intakeCount != "" && SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                        {
                            List<string> list = new List<string>();
                            ArrayList drgoList = new ArrayList();
                            NameValueEntity nv, newNv=new NameValueEntity();

                            for (int i = 0; i < intakeList.Count; i++)
                            {
                                int indexTemp = 0;
                                list = CommonHelper.DisplayText(((NameValueEntity)intakeList[i]).Name.Trim(), Convert.ToInt64(intakeCount));
                                for(int j=0;j<list.Count;j++)
                                {
                                    nv = (NameValueEntity)intakeList[i];
                                    newNv = new NameValueEntity();

                                    //仅第一行保留剂量和单位
                                    if (indexTemp == 0)
                                        newNv.Value = nv.Value;
                                      
                                    newNv.Name = list[j];
                                    drgoList.Add(newNv);
                                    indexTemp++;
                                }  
                            }

                            intakeList.Clear();
                            intakeList.AddRange(drgoList);
                        }

                        for (int i = 0; i < intakeList.Count; i++)      //导入数据
                        {
                            // Same row rule as the segment import: a new row is inserted when the
                            // index passes the last row or reaches a read-only row, so locked rows
                            // are never overwritten.
                            if (index == dgvList.Rows.Count)
                                dgvList.Rows.Insert(index, 1);
                            else
                                if (dgvList.Rows[index].ReadOnly)
                                    dgvList.Rows.Insert(index, 1);
                                else if (index == dgvList.Rows.Count - 1 && dgvList.Rows[index].ReadOnly)
                                    dgvList.Rows.Insert(index, 1);

                            NameValueEntity nv = (NameValueEntity)intakeList[i];
                            dgvList.Rows[index].Cells[DrugImport1].Value = nv.Name;

                            // A value of the form "dose|unit" is split. "5|mg" sets dose 5 and
                            // unit mg; a value without '|' gives one part, so both cells are
                            // cleared.
                            string[] str = Convert.ToString(nv.Value).Split('|');
                            if (str.Length > 1)
                            {
                                dgvList.Rows[index].Cells[DrugImport2].Value = str[0];
                                dgvList.Rows[index].Cells[DrugImport3].Value = str[1];
                            }
                            else
                            {
                                dgvList.Rows[index].Cells[DrugImport2].Value = "";
                                dgvList.Rows[index].Cells[DrugImport3].Value = "";
                            }

                            index++;
                        }
                    }
                    else                              //导入模式为泵单
                    {
                        ArrayList intakeList = frmIntake.GetIntakeList();
                        string strDrug = "";           //药物+配置剂片
                        string strDrug2 = "";          //单位
                        // Names are joined with "+". The unit is the second '|' field of the first
                        // drug for which that field is not empty. Example: A "10|ml" and B "5|mg"
                        // give "A+B ml".
                        for (int i = 0; i < intakeList.Count; i++)          //拼接数据
                        {
                            NameValueEntity drugNV = (NameValueEntity)intakeList[i];
                            if (strDrug == "")
                                strDrug = Convert.ToString(drugNV.Name).Trim();
                            else
                                strDrug += "+" + Convert.ToString(drugNV.Name).Trim();
                            if (strDrug2 == "")
                                strDrug2 = Convert.ToString(drugNV.Value).Split('|')[1];
                        }
                        strDrug = strDrug + " " + strDrug2;

                        string segmentString = strDrug;
                        string segmentStringTemp = segmentString;
                        // From here the text goes through the same prefix, split and row-filling
                        // steps as the segment dialog in dgvList_CellBeginEdit. Unlike that flow,
                        // the time cell of each filled row is not set to read-only.
                        if (!segmentStringTemp.Contains("抢救补记"))
                            segmentStringTemp = "$$$$" + segmentString;
                        List<string> segmentList = CommonHelper.DisplayText(segmentStringTemp, perSize);
                        int indexTemp = -1;
                        foreach (DataGridViewRow vr in dgvList.Rows)    //先将可编辑行里的数据清空
                        {
                            if (!vr.ReadOnly)
                            {
                                vr.Cells[clmMeasureName].Value = "";

                                if (indexTemp == -1)
                                    indexTemp = vr.Index;               //取第一个可编辑行的索引为开始行
                            }
                        }

                        for (int i = 0; i < segmentList.Count; i++)     //导入数据
                        {
                            if (indexTemp == dgvList.Rows.Count)
                                dgvList.Rows.Insert(indexTemp, 1);
                            else
                                if (dgvList.Rows[indexTemp].ReadOnly)
                                    dgvList.Rows.Insert(indexTemp, 1);
                                else if (indexTemp == dgvList.Rows.Count - 1 && dgvList.Rows[indexTemp].ReadOnly)
                                    dgvList.Rows.Insert(indexTemp, 1);

                            dgvList.Rows[indexTemp].Cells[clmMeasureName].Value = segmentList[i];
                            dgvList.Rows[indexTemp].ReadOnly = false;
                            indexTemp++;
                        }
                    }
                }
            }
            catch (Exception btnDrugImportException)
            {
                MessageBox.Show(btnDrugImportException.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 体温导入按钮事件
        /// <summary>
        /// The dialog's result must be three comma-separated numbers: temperature, pulse and
        /// breathing, as in "36.5,80,20". Column names come from the ClmList section of
        /// configureFile.
        /// </summary>
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAnimalHeat frmAnimalHeat = new FrmAnimalHeat(patient.Xm0000, Convert.ToString(patient.Zyid00));
                if (frmAnimalHeat.ShowDialog() == DialogResult.Yes)
                {
                    string clmTemper = ReadValue("ClmList", "Temper", configureFile);
                    string clmPulse = ReadValue("ClmList", "Pulse", configureFile);
                    string clmBreathing = ReadValue("ClmList", "Breathing", configureFile);

                    string strResult = frmAnimalHeat.GetResult();
                    string[] str = strResult.Split(',');

                    int index = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            index = index == -1 ? i : index;

                            // Only the first editable row is filled, and the loop breaks right
                            // after writing it. When the result does not have exactly three parts,
                            // no row is changed.
                            if (str.Length == 3)
                            {
                                dgvList.Rows[i].Cells[clmTemper].Value = Convert.ToDecimal(str[0]);
                                dgvList.Rows[i].Cells[clmPulse].Value = Convert.ToDecimal(str[1]);
                                dgvList.Rows[i].Cells[clmBreathing].Value = Convert.ToDecimal(str[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception btnAnimalHeatImportException)
            {
                MessageBox.Show(btnAnimalHeatImportException.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(btnAnimalHeatImportException, "");
            }
        }
        #endregion
    }
}
