/*
 * Holds the row toolbar handlers and helpers of the neonatal nursing record grid `dgvList`, all
 * sharing the `patient`, `pageIndex`/`pageTotal`, `yexm00` and `sumRowIndex` fields. SumHour turns
 * a start and end date/time into an hour count rounded up to quarter hours. MergeCellInOneColumn
 * paints one row as a single red intake/output summary band, and the scroll handler repaints the
 * rows keyed in `sumRowIndex` so the band follows the grid. The other handlers insert rows, copy
 * cells, set times, jump pages or open dialogs; infant selection and page jumps both end in
 * BindDate. GetLrr000 maps a signer name to an employee number.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.mobilepc.dto;
using com.obvivio.his.model.mobilepc.ext;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlNeonatalNursingRecord : ResidentControl
    {
        /// <summary>
        /// Reads each time as "HH?mm", taking characters 0-1 as hours and 3-4 as minutes, so both
        /// time strings must be at least 5 characters long or Substring throws.
        /// </summary>
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            decimal num = new decimal(0);
            // The minutes become a fraction of an hour, so "08:10" gives 8 + 10/60.
            decimal num2 = Convert.ToDecimal(qssj00.Substring(0, 2)) + (Convert.ToDecimal(qssj00.Substring(3, 2)) / new decimal(60));
            decimal num3 = Convert.ToDecimal(jzsj00.Substring(0, 2)) + (Convert.ToDecimal(jzsj00.Substring(3, 2)) / new decimal(60));
            // Any difference in the date strings adds exactly 24 hours, however many days apart
            // they are. For 22:00 on one date to 02:30 on the next: 2.5 - 22 + 24 = 4.5 hours.
            num = qsrq00 == jzrq00 ? (num3 - num2) : ((num3 - num2) + new decimal(24));
            // Truncate keeps the integer part, and the leftover (num - whole) * 60 is the
            // remaining minutes that the quarter-hour steps below test.
            int whole = (int)decimal.Truncate(num);
            if (num == whole)
            {
                // A span with no leftover minutes is returned as the decimal's own text, not
                // through the double conversions used by the later branches.
                return num.ToString();
            }
            // Rounds any leftover minutes up to the next quarter hour; a leftover of exactly a
            // quarter stays. For 08:10 to 10:40 the span is 2.5 h and the result is "2.5".
            if ((num - whole) * 60 <= new decimal(15))
            {
                // With 10 leftover minutes on 2 whole hours this returns "2.25".
                return Convert.ToString((double)(whole + 0.25));
            }
            if ((num - whole) * 60 <= new decimal(30))
            {
                return Convert.ToString((double)(whole + 0.5));
            }
            if ((num - whole) * 60 <= new decimal(45))
            {
                return Convert.ToString((double)(whole + 0.75));
            }
            // Reached when the leftover is more than 45 minutes, which rounds up to the next whole
            // hour.
            return Convert.ToString(whole + 1);
        }
        /// <summary>
        /// 合并同一列中值相同的相邻单元格
        /// </summary>
        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {
            // Paints only the row passed in. For each of its cells the background and bottom
            // border are redrawn, and then one rectangle and the summary text are drawn across the
            // row. Setting e.Handled stops the default painting for every cell of that row, even
            // when DrugImport2 is empty and no text is drawn.
            try
            {
                //只处理有指定列合并 且指定行标记为合并的行
                if (e.RowIndex == rowIndex)
                {
                    // The band's width is the sum of the visible column widths of dgvList. Visible
                    // columns of 80, 100 and 120 give 300, whatever the horizontal scroll
                    // position.
                    int width = 0;
                    foreach (DataGridViewColumn column in dgvList.Columns)
                    {
                        if (column.Visible)
                        {
                            width += column.Width;
                        }
                    }

                    Brush gridBrush = new SolidBrush(dgv.GridColor);
                    Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen gridLinePen = new Pen(gridBrush);

                    //擦除原来的单元格背景绘图
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    //重绘单元格下边框
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                    //绘制合并列的上边框和左右边框
                    Rectangle cellRectancle = dgvList.GetCellDisplayRectangle(clmDateTime.Index, rowIndex, true);
                    Rectangle cellRectancleSum = dgvList.GetCellDisplayRectangle(dgvList.Columns[clmMeasureName].Index, rowIndex, true);
                    // The band starts one pixel left of and above the date-time cell and is 5
                    // pixels taller than that cell.
                    Rectangle DrugImportRect = new Rectangle(cellRectancle.Left - 1, cellRectancle.Top - 1, width, cellRectancle.Height + 5);
                    e.Graphics.DrawRectangle(new Pen(gridBrush, 0), DrugImportRect);
                    Graphics g = e.Graphics;
                    StringFormat stringFormat1 = new StringFormat();
                    stringFormat1.Alignment = StringAlignment.Near; //水平对齐，必须写
                    stringFormat1.LineAlignment = StringAlignment.Center; //垂直对齐，必须写
                    stringFormat1.FormatFlags = StringFormatFlags.LineLimit;
                    stringFormat1.Trimming = StringTrimming.EllipsisWord;
                    //绘制合并的文本信息
                    string strDrugImport;
                    if (!string.IsNullOrEmpty(DrugImport2))
                    {
                        // The summary reads intake name ":" value "ml," output name ":" value
                        // "ml", with the measure name appended with no separator, for example
                        // "A:20ml,B:5ml" plus that name. DrugImport2 names the column that holds
                        // the intake amount.
                        strDrugImport = Convert.ToString(this.dgvList.Rows[rowIndex].Cells[clmIntakeName].Value) + ":" + Convert.ToString(this.dgvList.Rows[rowIndex].Cells[DrugImport2].Value) + "ml," + Convert.ToString(this.dgvList.Rows[rowIndex].Cells[clmOutName].Value) + ":" + Convert.ToString(this.dgvList.Rows[rowIndex].Cells[clmOutValue].Value) + "ml" + Convert.ToString(this.dgvList.Rows[rowIndex].Cells[clmMeasureName].Value);
                        stringFormat1.Alignment = StringAlignment.Center;

                        g.DrawString(strDrugImport, this.Font, Brushes.Red, DrugImportRect, stringFormat1);
                        if (e.ColumnIndex != clmDateTime.Index && e.ColumnIndex != this.dgvList.Columns[DrugImport2].Index)
                        {
                            e.Graphics.DrawString((string)e.Value, e.CellStyle.Font, Brushes.Transparent, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                        }
                    }
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// The band is drawn across cell boundaries, so after a scroll the summary rows are
        /// invalidated to make them repaint at their new positions.
        /// </summary>
        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                foreach (int rowIndex in this.sumRowIndex.Keys)
                {
                    this.dgvList.InvalidateRow(rowIndex);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                // Finds the last row that is not ReadOnly and inserts one blank row right after
                // it. If every row is read-only, index stays -1 and nothing is inserted.
                int index = -1;
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (!row.ReadOnly)
                    {
                        index = row.Index;
                    }
                }
                if (index != -1)
                    dgvList.Rows.Insert(index + 1, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                // Joins the selected cells' values row by row, in column order, with no separator.
                // Convert.ToString turns null values into empty text.
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    foreach (DataGridViewCell cell in this.dgvList.Rows[i].Cells)
                    {
                        if (cell.Selected)
                        {
                            str = str + Convert.ToString(cell.Value);
                        }
                    }
                }
                // The clipboard is set before the emptiness check, so a copy with nothing selected
                // still replaces the clipboard content.
                Clipboard.SetDataObject(str);
                if (str.Trim() == "")
                    MessageBox.Show("没有内容可以复制");
                else
                    MessageBox.Show("复制成功！");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a current row. The chosen drain tube is written into that row's
                // output-name cell only when the dialog returns Yes.
                if (this.dgvList.CurrentRow == null)
                {
                    return;
                }
                FrmDrainTubeImport from = new FrmDrainTubeImport(this.patient.Zyid00.ToString());
                if (from.ShowDialog() == DialogResult.Yes)
                {
                    string drainTube = from.GetDrainTube();
                    this.dgvList.CurrentRow.Cells[this.clmOutName].Value = drainTube;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                int chlx;  //出入类型 1为转科 2为出院:
                // A sender named "btnZkxx" selects type 1, and any other sender name selects type
                // 2.
                if (((ToolStripButton)sender).Name == "btnZkxx")
                {
                    chlx = 1;
                }
                else
                {
                    chlx = 2;
                }
                ArrayList jlrqList = new ArrayList();
                // Builds one entry per page, with Name set to page numbers 1 to pageTotal and
                // Value left empty. For example, pageTotal 3 gives "1", "2" and "3".
                int date = 1;
                for (int i = 0; i < this.pageTotal; i++)
                {
                    NameValueEntity param = new NameValueEntity();
                    param.Name = (date + i).ToString();
                    param.Value = "";
                    jlrqList.Add(param);
                }
                FrmKsChUpdate fkc = new FrmKsChUpdate("新生儿护理记录单", "24", System.Convert.ToString(this.patient.Zyid00), jlrqList, chlx);
                fkc.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void InitCmbList()
        {
            try
            {
                // Each child becomes a combo item whose Name is the infant name and whose Value is
                // the birth date and birth time joined together.
                ArrayList childList = signsHander.GetPatientChildList(this.patient.Zyid00);
                ArrayList infantsName = new ArrayList();
                if (childList != null && childList.Count > 0)
                {
                    NameValueEntity nameValue;
                    foreach (Vw_bq_jsxx00ExtDTO dto in childList)
                    {
                        nameValue = new NameValueEntity();
                        nameValue.Name = dto.Yexm00;
                        nameValue.Value = dto.Yecsrq + dto.Yecssj;
                        infantsName.Add(nameValue);
                    }
                    // The handler is detached while the data source is replaced, because binding
                    // changes the selection and would otherwise trigger BindDate in the middle of
                    // setup. It is attached again once the members are set.
                    this.cmbList.SelectedIndexChanged -= new System.EventHandler(this.cmbList_SelectedIndexChanged);
                    this.cmbList.DataSource = infantsName;
                    this.cmbList.DisplayMember = "Name";
                    this.cmbList.ValueMember = "Value";
                    this.cmbList.Visible = true;
                    this.cmbList.SelectedIndexChanged += new System.EventHandler(this.cmbList_SelectedIndexChanged);
                    // yexm00 is taken from the first bound item without rebinding the grid.
                    this.yexm00 = this.cmbList.GetItemText(this.cmbList.SelectedItem);
                }
                else
                {
                    // With no children the combo is hidden and yexm00 keeps its previous value.
                    this.cmbList.Visible = false;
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
                // The combo text is the displayed infant name, which becomes the current yexm00
                // before the grid is rebound.
                this.yexm00 = this.cmbList.Text;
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

                // Save runs before Add. The Add button's Enabled state is checked only after the
                // save, so a save that changes that state decides whether Add runs.
                if (this.btnSave.Enabled)
                    btnSave_Click(null, null);
                if (this.btnAdd.Enabled)
                    btnAdd_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens with the patient's admission date and time.
                FrmDateTimeInput input = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);
                if (input.ShowDialog() == DialogResult.Yes)
                {
                    for (int i = 0; i < this.dgvList.Rows.Count; i++)
                    {
                        // Only the first editable row is changed, and then the loop breaks.
                        // Characters 0-9 of the chosen value go to JLRQ00 and characters 10-15 go
                        // to JLSJ00, so the value must be at least 16 characters long.
                        if (!this.dgvList.Rows[i].ReadOnly)
                        {
                            this.dgvList.Rows[i].Cells[this.clmDateTime.Index].Value = input.GetDateTime();
                            this.dgvList.Rows[i].Cells["JLRQ00"].Value = input.GetDateTime().Substring(0, 10);
                            this.dgvList.Rows[i].Cells["JLSJ00"].Value = input.GetDateTime().Substring(10, 6);
                            break;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "时间修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                // Because rn is 0, the offset has no effect and the accepted range is 1 to
                // pageTotal. Text that does not parse as a number is ignored without a message.
                int rn = 0;
                int curPageNo = 0;
                if (Int32.TryParse(this.txtPageNo.Text.Trim(), out curPageNo))
                {
                    curPageNo = curPageNo - rn;
                    if (curPageNo <= 0)
                    {
                        MessageBox.Show("页码不能小于等于" + (rn + 1) + "页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtPageNo.Focus();
                        return;
                    }

                    if (curPageNo > this.pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtPageNo.Focus();
                        return;
                    }
                    // pageIndex is set before BindDate so that the rebind uses the new page.
                    this.pageIndex = curPageNo;
                    BindDate(5);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面跳转事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 根据护士姓名获取Lrr000
        /// </summary>
        private int GetLrr000(string userName, int lrr000)
        {
            try
            {
                // When IsNoChangeUserSignForUpdate is false, the stored lrr000 is returned
                // unchanged and no lookup is made.
                if (!this.IsNoChangeUserSignForUpdate)  //判断是否需要修改签名
                    return lrr000;
                int resultLrr000 = lrr000;
                if (!string.IsNullOrEmpty(userName))
                {
                    // The loop keeps the last '/'-separated part, so "A/B" looks up "B".
                    string[] arrUserName = userName.Split(new char[] { '/' });
                    string realUserName = string.Empty;
                    foreach (string str in arrUserName)
                    {
                        realUserName = str;
                    }
                    // Single quotes are doubled before the name is placed in the where clause. The
                    // lookup matches ZWXM00 against the name and skips rows whose CZBZ00 is '2'.
                    ArrayList param = CommonHandler.getComboxList("YGBH00", "YGBH00", " BM_YGBM00", " where ZWXM00='" + realUserName.Replace("'", "''") + "' and CZBZ00<>'2'", null, null, -1);
                    // The Value of the first match is parsed as the result. With no match, the
                    // input lrr000 is kept.
                    if (param != null && param.Count > 0)
                        resultLrr000 = Convert.ToInt32(((NameValueEntity)param[0]).Value);

                }
                return resultLrr000;
            }
            catch (Exception)
            {
                // A bare throw passes the exception on to the caller with its original stack
                // trace.
                throw;
            }
        }

        /// <summary>
        /// Disposes the designer components container before calling the base control's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
