/*
 * Row-level tools for the nursing record grid `dgvList`. Paint handling draws a merged row
 * spanning the visible columns, and scrolling repaints the rows listed in `sumRowIndex` so that
 * merged text stays whole. Button handlers insert editable rows, copy selected cells, fill cells
 * from dialogs and chain save and add. Page handlers turn the shared `pubList`, `pageTotal`,
 * `rowlength` and `pageIndex` values into a per-page date list or a page jump, and the child combo
 * sets `yexm00` before reloading through `BindDate`. Each method catches its own exceptions and
 * shows them in a message box titled with the action.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using Com.Obvivio.NursingStation.Entity.Common;

using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.mobilepc.ext;
using DevComponents.DotNetBar;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理记录基本类-家常护理(历史数据)
    /// </summary>
    public partial class CtrlJchlNursing : ResidentControl
    {
        #region Methods

        /// <summary>
        /// Meant to be called from cell painting for a row that is drawn as one merged line. For
        /// each cell of that row, it fills the cell background and bottom border, then draws a box
        /// and the `DrugImport2` value in red. The box starts one pixel left of the date-time cell
        /// and is as wide as all visible columns together. With visible widths of 80, 120 and 200,
        /// the box is 400 pixels wide.
        /// </summary>
        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Cells of any other row are left alone, so the grid paints them normally.
                if (e.RowIndex == rowIndex)
                {
                    int mywith = 0;    //所占宽度
                    // Widths of hidden columns are skipped, so the box matches what the user can
                    // see.
                    foreach (DataGridViewColumn dgvc in dgvList.Columns)
                    {
                        if (dgvc.Visible)
                            mywith += dgvc.Width;   //计算格的宽度
                    }
                    Brush gridBrush = new SolidBrush(dgv.GridColor);  //网格线颜色
                    Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor);    //当前背景色
                    Pen gridLinePen = new Pen(gridBrush);

                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds); //重绘当前背景色
                    //绘制单元格底部边线
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                    Rectangle area1 = dgvList.GetCellDisplayRectangle(clmDateTime.Index, rowIndex, true);
                    //测量 测量值单元格
                    Rectangle area2 = dgvList.GetCellDisplayRectangle(dgvList.Columns[clmMeasureName].Index, rowIndex, true);
                    //合并后的矩形区域
                    Rectangle rect = new Rectangle(area1.Left - 1, area1.Top - 1, mywith, area1.Height + 5);

                    e.Graphics.DrawRectangle(new Pen(gridBrush, 0), rect);
                    //将要显示的值rowIndex 可以时单元格的值
                    e.Graphics.DrawString(Convert.ToString(dgvList.Rows[rowIndex].Cells[DrugImport2].Value), Font, Brushes.Red, rect,
                        new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.LineLimit, Trimming = StringTrimming.EllipsisWord });
                    //绘制时间列和合并内容列以外各列的内容
                    if (e.ColumnIndex != clmDateTime.Index && e.ColumnIndex != dgvList.Columns[DrugImport2].Index)
                        e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, Brushes.Black, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                    // Stops the grid's default painting from drawing over the custom drawing.
                    e.Handled = true; //自己处理绘制
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Merged text spans more than one cell, so scrolling could leave parts of it stale. Every
        /// row key in `sumRowIndex` is invalidated so that it paints again.
        /// </summary>
        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                foreach (int rowIndex in sumRowIndex.Keys)
                    dgvList.InvalidateRow(rowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// The loop keeps overwriting `idx`, so the new blank row goes below the last editable row.
        /// If rows 3 and 4 are editable, the insert is at 5. When every row is read-only or the
        /// grid is empty, nothing is added.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                int idx = -1;
                foreach (DataGridViewRow dgvr in dgvList.Rows)
                {
                    if (!dgvr.ReadOnly)
                        idx = dgvr.Index;
                }

                if (idx != -1)
                    dgvList.Rows.Insert(idx + 1, 1);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Values of the selected cells are joined row by row, in cell order, with no separator, so
        /// "36.5" and "80" give "36.580". Null values become empty text.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string txt = "";
                for (int r = 0; r < dgvList.Rows.Count; r++)
                {
                    foreach (DataGridViewCell c in dgvList.Rows[r].Cells)
                    {
                        if (c.Selected)
                            txt += Convert.ToString(c.Value);
                    }
                }
                // The clipboard is set even when the text is blank, and only then is the user told
                // that nothing was copied.
                Clipboard.SetDataObject(txt);
                if (txt.Trim() == "")
                    MessageBox.Show("没有内容可以复制");
                else
                    MessageBox.Show("复制成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Needs a current row to receive the result. Only a Yes result from the dialog writes the
        /// drain-tube text into that row's output-name cell.
        /// </summary>
        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null)
                    return;
                FrmDrainTubeImport f = new FrmDrainTubeImport(patient.Zyid00.ToString());
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    string results = f.GetDrainTube();
                    dgvList.CurrentRow.Cells[clmOutName].Value = results;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Builds one entry per page for the transfer dialog. Name holds the 1-based page number,
        /// and Value holds "begin|end", taken from `Jlrq00` of the page's first and last record.
        /// With `rowlength` 20 and 45 records, page 3 uses records 40 and 44, and page 1 uses
        /// records 0 and 19. With no records, each value is "|".
        /// </summary>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons share this handler: the button named `btnZkxx` passes flag 1, and
                // any other passes 2. The sender must be a `ToolStripButton`.
                int flag = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;

                ArrayList list = new ArrayList();
                int d = 1;
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity p = new NameValueEntity();
                    p.Name = (d + i).ToString();

                    string BeginTime = "";
                    string EndTime = "";
                    if (pubList != null && pubList.Count > 0)
                    {
                        BeginTime = ((Bq_brtzxxDTO)pubList[i * rowlength]).Jlrq00;
                        // The last page may be short, so its end record is the final record of the
                        // list.
                        if (pubList.Count > (i + 1) * rowlength)
                            EndTime = ((Bq_brtzxxDTO)pubList[(i + 1) * rowlength - 1]).Jlrq00;
                        else
                            EndTime = ((Bq_brtzxxDTO)pubList[pubList.Count - 1]).Jlrq00;
                    }
                    p.Value = BeginTime + "|" + EndTime;

                    list.Add(p);
                }

                FrmKsChUpdate f = new FrmKsChUpdate("护理记录单", pubHldlb0, Convert.ToString(patient.Zyid00), list, flag);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Fills the child combo with one entry per child of the patient. Each entry shows the
        /// `Yexm00` name and carries birth date and birth time joined as one value. With no
        /// children, the combo is hidden and `yexm00` keeps its old value.
        /// </summary>
        private void InitCmbList()
        {
            try
            {
                ArrayList list = signsHander.GetPatientChildList(patient.Zyid00);

                ArrayList dataSource = new ArrayList();
                if (list != null && list.Count > 0)
                {
                    NameValueEntity item = new NameValueEntity();
                    foreach (Vw_bq_jsxx00ExtDTO o in list)
                    {
                        item = new NameValueEntity();
                        item.Name = o.Yexm00;
                        item.Value = o.Yecsrq + o.Yecssj;
                        dataSource.Add(item);
                    }
                    // The change handler is detached while the data source is set, since binding
                    // changes the selection and would otherwise reload the grid through `BindDate`
                    // before binding finishes.
                    cmbList.SelectedIndexChanged -= cmbList_SelectedIndexChanged;
                    cmbList.DataSource = dataSource;
                    cmbList.DisplayMember = "Name";
                    cmbList.ValueMember = "Value";
                    cmbList.Visible = true;
                    cmbList.SelectedIndexChanged += cmbList_SelectedIndexChanged;

                    // Takes the name of the first selected child as the current one, without
                    // reloading.
                    yexm00 = cmbList.GetItemText(cmbList.SelectedItem);

                }
                else
                {
                    cmbList.Visible = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The displayed name becomes the current child, and the grid is reloaded for that
                // child.
                yexm00 = cmbList.Text;

                BindDate(4);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "母婴列表数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnSaveAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Save runs first, and the enabled state of Add is read only afterward, so any
                // change that save makes to it is honored.
                if (btnSave.Enabled)
                    btnSave_Click(null, null);

                if (btnAdd.Enabled)
                    btnAdd_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The dialog starts from the admission date and time. On Yes, only the first editable row
        /// is changed. Its display cell gets the whole string, the date column gets the first 10
        /// characters and the time column gets the next 6.
        /// </summary>
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                FrmDateTimeInput f = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            dgvList.Rows[i].Cells[clmDateTime.Index].Value = f.GetDateTime();
                            dgvList.Rows[i].Cells[JLRQ00.Name].Value = f.GetDateTime().Substring(0, 10);
                            dgvList.Rows[i].Cells[JLSJ00.Name].Value = f.GetDateTime().Substring(10, 6);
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

        /// <summary>
        /// `tmpPageIdx` is 0, so the entered number is used as the page. Valid pages run from 1 to
        /// `pageTotal`: with 4 pages, "0" and "5" are both refused and focus returns to the box.
        /// Non-numeric text is ignored without a message.
        /// </summary>
        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                int tmpPageIdx = 0;

                int newIndex = 0;
                if (int.TryParse(txtPageNo.Text.Trim(), out newIndex))
                {
                    newIndex -= tmpPageIdx;
                    if (!(newIndex > 0))
                    {
                        MessageBox.Show("页码不能小于等于" + (tmpPageIdx + 1) + "页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtPageNo.Focus();
                        return;
                    }
                    if (newIndex > pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtPageNo.Focus();
                        return;
                    }
                    // The page index is set before `BindDate(5)`, which reloads the grid for the
                    // chosen page.
                    pageIndex = newIndex;

                    BindDate(5);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

    }

}
