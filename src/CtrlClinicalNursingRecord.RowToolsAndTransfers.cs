/*
 * Lays out and edits the rows of the nursing-record grid dgvList. One row can be painted as a
 * single block: its DrugImport1 text is drawn once across the row, and the rows listed in
 * sumRowIndex are repainted after every scroll. The toolbar handlers insert editable rows, copy
 * selected cells, fill a drain-tube cell or a time cell from a dialog, jump to a page and show or
 * hide buttons from the configuration file. After the archive dialog closes, the period selector
 * is rebuilt. Its change handler is detached during that rebuild, so binding it does not reload
 * the grid; only a user's later choice does. The handlers share patient, pubHldlb0, pageIndex and
 * pageTotal.
 */
using System;
using System.Collections;
using Com.Obvivio.PubSystem.ResidentControl;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.extdto;
using com.obvivio.enum1;
using System.Drawing;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlClinicalNursingRecord : ResidentControl
    {
        #region 自定义方法
        /// <summary>
        /// 合并要求同一行中值相同的相邻单元格
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        /// <param name="rowIndex">第几行</param>
        /// <param name="flag">0:隐藏边框，1：边框变白</param>
        private void MergeCellInOneRow(DataGridView dgv, int rowIndex, int flag, DataGridViewCellPaintingEventArgs e)
        {
            // Takes the arguments of a CellPainting event. For each cell of the target row it
            // paints the background itself, draws the DrugImport1 text across the row from the
            // time column onward, and marks the cell handled so the grid does not draw it.
            try
            {
                // Cells of any other row are left alone: e.Handled stays false and the grid paints
                // them normally.
                if (e.RowIndex == rowIndex)
                {
                    //隐藏要合并的一行的所有边框，为了方便起见，你也可以为要合并的一行设置不同的颜色      
                    //下面的代码模拟合并                
                    int length = 0;
                    // Adds up the widths of the visible columns, except the one whose name equals
                    // clmUserName, to get the width of the text rectangle, so the text can run
                    // across those columns. Visible widths of 120, 80 and 200, with the user
                    // column at 80, give 320.
                    foreach (DataGridViewColumn dc in dgvList.Columns)
                    {
                        if (dc.Visible && dc.Name != this.clmUserName)
                        {
                            length = length + dc.Width;
                        }
                    }
                    Brush gridBrush = new SolidBrush(dgv.GridColor);
                    Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen gridLinePen = new Pen(gridBrush);

                    // Filling the whole cell with its own back color covers the gridlines the grid
                    // would draw, which is what makes neighbouring cells look merged.
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                    // flag 0 draws the bottom gridline on the cell's bottom edge and flag 1 draws
                    // it one pixel higher. Any other value leaves the row with no bottom line.
                    if (flag == 0)
                    {
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom,
                        e.CellBounds.Right, e.CellBounds.Bottom);
                    }
                    else if (flag == 1)
                    {
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                        e.CellBounds.Right, e.CellBounds.Bottom - 1);
                    }
                    // The text area is tied to the time column's visible rectangle in this row,
                    // whichever cell is being painted, so every cell of the row draws the same
                    // text in the same place.
                    Rectangle r1 = dgvList.GetCellDisplayRectangle(this.clmDateTime.Index, rowIndex, true);
                    // The rectangle is shifted one pixel up and left and made 5 pixels taller. A
                    // time cell at (100, 40) sized 80×22, with length 320, gives a text box at
                    // (99, 39) sized 320×27.
                    Rectangle r2 = new Rectangle(r1.Left - 1, r1.Top - 1, length, r1.Height + 5);
                    Graphics graph = e.Graphics;
                    StringFormat _strFormat = new StringFormat();
                    _strFormat.Alignment = StringAlignment.Near;                 
                    _strFormat.LineAlignment = StringAlignment.Center;
                    // LineLimit leaves out lines that would only partly fit, and EllipsisWord cuts
                    // overflowing text at a word boundary and adds an ellipsis.
                    _strFormat.FormatFlags = StringFormatFlags.LineLimit;
                    _strFormat.Trimming = StringTrimming.EllipsisWord;
                    // Convert.ToString turns a null cell value into an empty string, so a row with
                    // no value shows only the background.
                    graph.DrawString(Convert.ToString(this.dgvList.Rows[rowIndex].Cells[this.DrugImport1].Value), this.Font,
                        Brushes.Black, r2, _strFormat);
                    // Cells outside the time and DrugImport1 columns still show their own value, 2
                    // pixels right and 5 down from the cell corner. The cast needs a string value;
                    // any other type throws and ends in the message box below.
                    if (e.ColumnIndex != this.clmDateTime.Index && e.ColumnIndex != this.dgvList.Columns[this.DrugImport1].Index)
                    {
                        e.Graphics.DrawString((String)e.Value, e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                    }
                    // Without this the grid would paint the cell again over the custom drawing.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一行中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 页面事件
        /// <summary>
        /// 列表滚动条滚动处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The merged text is placed relative to the time column's current position. After
                // a scroll, the rows stored as keys of sumRowIndex are invalidated so they are
                // painted again at the new offsets.
                foreach (int i in sumRowIndex.Keys)
                {
                    dgvList.InvalidateRow(i);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 新增一行按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                // The loop keeps overwriting index, so it ends on the last row that is not
                // read-only. If every row is read-only, index stays -1 and no row is added.
                int index = -1;
                foreach (DataGridViewRow dr in this.dgvList.Rows)
                {
                    if (!dr.ReadOnly)
                    {
                        index = dr.Index;
                    }
                }
                if (index != -1)
                {
                    // If the last editable row's time cell holds this marker value, the new row
                    // goes above it; otherwise it goes below. Rows 0–4 read-only and row 5
                    // editable with an ordinary time give an insert at 6.
                    if (Convert.ToString(this.dgvList.Rows[index].Cells[this.clmDateTime.Index].Value) == "0000-00-00000000")
                    {
                        this.dgvList.Rows.Insert(index, 1);
                        // The marker is stored only in the Tag of the new row's time cell; the
                        // cell's Value stays empty.
                        this.dgvList.Rows[index].Cells[this.clmDateTime.Index].Tag = "1111-11-11111111";
                    }
                    else
                    {
                        this.dgvList.Rows.Insert(index + 1, 1);
                        this.dgvList.Rows[index + 1].Cells[this.clmDateTime.Index].Tag = "1111-11-11111111";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 复制按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                //拼接选中单元格的内容并复制到剪贴板
                String sels = "";
                // Values are joined row by row, and column by column within a row, with no
                // separator. Selected cells holding 36.5 and 80 in the same row give "36.580".
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    foreach(DataGridViewCell cl in this.dgvList.Rows[i].Cells)
                    {
                        if (cl.Selected)
                        {
                            sels += Convert.ToString(cl.Value);
                        }
                    }
                }
                // The clipboard is set before the check, so the message only reports on what was
                // set. A selection of blank cells counts as nothing to copy.
                Clipboard.SetDataObject(sels);
                if (sels.Trim() == "")
                {
                    MessageBox.Show("没有内容可以复制");
                }
                else
                {
                    MessageBox.Show("复制成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 引流管按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is no cell to put the result in.
                if (this.dgvList.CurrentRow == null)
                {
                    return;
                }

                FrmDrainTubeImport fdt = new FrmDrainTubeImport(this.patient.Zyid00.ToString());
                String drainTube;
                // Only a Yes result writes back; the returned text replaces whatever the current
                // row's DrugExport1 cell held.
                if (fdt.ShowDialog() == DialogResult.Yes)
                {
                    drainTube = fdt.GetDrainTube();
                    this.dgvList.CurrentRow.Cells[this.DrugExport1].Value = drainTube;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 病历归档按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBlgd_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a modal dialog built from the admission date, the record category and the
                // admission id. The period list is rebuilt after the dialog closes, whatever its
                // result.
                FrmRecordExchange fre = new FrmRecordExchange(this.patient.Ryrq00, this.pubHldlb0, patient.Zyid00);
                fre.ShowDialog();
                this.InitCmbLzxx();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病历归档按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 病历列表绑定事件
        /// </summary>
        private void InitCmbLzxx()
        {
            try
            {
                Bq_brhllzExtDTO brhllz = new Bq_brhllzExtDTO();
                brhllz.Zyid00 = this.patient.Zyid00;
                brhllz.Hldlb0 = pubHldlb0;
                ArrayList lzList = handler.GetBqbrhllzList(brhllz);
                // A null list or exactly one period hides the selector. An empty list goes to the
                // else branch, builds nothing and leaves the selector's visibility as it was.
                if (lzList == null || lzList.Count == 1)
                {
                    this.cmbLzxx.Visible = false;
                }
                else
                {
                    ArrayList al = new ArrayList();
                    for (int i = 0; i < lzList.Count; i++)
                    {
                        brhllz = (Bq_brhllzExtDTO)lzList[i];
                        NameValueEntity nv = new NameValueEntity();
                        // A set end date means a closed period. Otherwise the display text ends
                        // open-ended and the value has an empty end part.
                        if (!string.IsNullOrEmpty(brhllz.Jsrq00))
                        {
                            // The start and end dates are cut as 8-character year, month and day
                            // strings, and the times are cut to their first five characters. A
                            // shorter string makes Substring throw, which ends in the catch below.
                            nv.Name = brhllz.Qsrq00.Substring(0, 4) + "-" + brhllz.Qsrq00.Substring(4, 2) + "-" +
                                brhllz.Qsrq00.Substring(6, 2) + " " + brhllz.Qssj00.Substring(0, 5) + "至" +
                                brhllz.Jsrq00.Substring(0, 4) + "-" + brhllz.Jsrq00.Substring(4, 2) + "-" +
                                brhllz.Jsrq00.Substring(6, 2) + " " + brhllz.Jssj00.Substring(0, 5);
                            // The value joins date and time with a space and separates start, end
                            // and Qsym00 with '|'. The open-ended form has nothing between the two
                            // bars.
                            nv.Value = brhllz.Qsrq00 + " " + brhllz.Qssj00 + "|" + brhllz.Jsrq00 + " " + brhllz.Jssj00 + "|" + brhllz.Qsym00;
                        }
                        else
                        {
                            nv.Name = brhllz.Qsrq00.Substring(0, 4) + "-" + brhllz.Qsrq00.Substring(4, 2) + "-" +
                                brhllz.Qsrq00.Substring(6, 2) + " " + brhllz.Qssj00.Substring(0, 5) + "至今";
                            nv.Value = brhllz.Qsrq00 + " " + brhllz.Qssj00 + "||" + brhllz.Qsym00;
                        }
                        al.Add(nv);
                    }
                    if (al != null && al.Count > 0)
                    {
                        // Detaching the handler here stops the DataSource and SelectedIndex
                        // assignments from reloading the grid. It is reattached afterwards so
                        // later user choices do reload it.
                        this.cmbLzxx.SelectedIndexChanged -= new System.EventHandler(this.cmbLzxx_SelectedIndexChanged);
                        this.cmbLzxx.DataSource = al;
                        this.cmbLzxx.DisplayMember = "Name";
                        this.cmbLzxx.ValueMember = "Value";
                        this.cmbLzxx.Visible = true;
                        // The last period in the list is selected.
                        this.cmbLzxx.SelectedIndex = al.Count - 1;
                        this.cmbLzxx.SelectedIndexChanged += new System.EventHandler(this.cmbLzxx_SelectedIndexChanged);
                    }
                }
            }
            catch (Exception ex)
            {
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
                // The shared list is refreshed first, then the grid is rebound for the chosen
                // period.
                this.GetPubList();
                this.BindDate(ExecuteConditionType.GetByLzxx);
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
                int i = 0;
                // Text that is not a whole number is ignored without a message.
                if (int.TryParse(this.txtPageNo.Text.Trim(), out i))
                {
                    // Valid pages are 1 to pageTotal. With pageTotal 5, entering 0 or 6 is
                    // rejected and focus goes back to the box; entering 3 sets pageIndex to 3 and
                    // rebinds.
                    if (i <= 0)
                    {
                        MessageBox.Show("页码不能小于等于0页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtPageNo.Focus();
                        return;
                    }
                    if (i > this.pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtPageNo.Focus();
                        return;
                    }
                    this.pageIndex = i;
                    this.BindDate(ExecuteConditionType.GetByPageIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 页面方法
        /// <summary>
        /// 初始化界面dgvList或详情界面按钮显示
        /// </summary>
        private void InitButtonState()
        {
            try
            {
                // Each button stays visible unless its configuration entry reads exactly "false";
                // a missing entry or any other value shows it. The key strings are passed exactly
                // as written, trailing spaces included.
                if (this.ReadValue("ButtonState", "btnDrugImport ", this.configureFile) == "false")//静推药物
                {
                    this.btnDrugImport.Visible = false;
                }
                else
                {
                    this.btnDrugImport.Visible = true;
                }
                if (this.ReadValue("ButtonState", "btnAnimalHeatImport  ", this.configureFile) == "false")//体温
                {
                    this.btnAnimalHeatImport.Visible = false;
                }
                else
                {
                    this.btnAnimalHeatImport.Visible = true;
                }
                if (this.ReadValue("ButtonState", "btnSegmentImport  ", this.configureFile) == "false")//病程+检验
                {
                    this.btnSegmentImport.Visible = false;
                }
                else
                {
                    this.btnSegmentImport.Visible = true;
                }
                if (this.ReadValue("ButtonState", "btnDrainTube  ", this.configureFile) == "false")//引流管护理
                {
                    this.btnDrainTube.Visible = false;
                }
                else
                {
                    this.btnDrainTube.Visible = true;
                }
                if (this.ReadValue("ButtonState", "btnDaysOutVolume  ", this.configureFile) == "false")//24小时出入量小计
                {
                    this.btnDaysOutVolume.Visible = false;
                }
                else
                {
                    this.btnDaysOutVolume.Visible = true;
                }
                if (this.ReadValue("ButtonState", "btnUserDefind  ", this.configureFile) == "false")//自定义
                {
                    this.btnUserDefind.Visible = false;
                }
                else
                {
                    this.btnUserDefind.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 把当前单元格定位到最后一个时间列有内容的行
        /// </summary>
        private void RowsRedirect()
        {
            // Every row with a non-empty time becomes the current cell in turn, so the last such
            // row wins. If no row has a time, the current cell stays where it was.
            foreach (DataGridViewRow dr in this.dgvList.Rows)
            {
                if (Convert.ToString(dr.Cells[this.clmDateTime.Index].Value) != "" && Convert.ToString(dr.Cells[this.clmDateTime.Index].Value) != null)
                    this.dgvList.CurrentCell = dr.Cells[this.clmDateTime.Index];
            }
        }

        public void SetTsMainEnabled(bool flag)
        {
            this.tsMain.Enabled = flag;
        }

        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is given the admission date and time.
                FrmDateTimeInput frmd = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);//进入护理界面时把入院的时间传过去
                if (frmd.ShowDialog() == DialogResult.Yes)
                {
                    // The add-row button works from the last editable row; this writes only to the
                    // first editable row and stops there. If every row is read-only, nothing
                    // changes.
                    for (int i = 0; i < this.dgvList.Rows.Count; i++)
                    {//把输入的时间设置到第一个可编辑行的时间列
                        if (!this.dgvList.Rows[i].ReadOnly)
                        {
                            this.dgvList.Rows[i].Cells[this.clmDateTime.Index].Value = frmd.GetDateTime();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "时间修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
