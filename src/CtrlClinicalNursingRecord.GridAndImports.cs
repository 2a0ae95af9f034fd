/*
 * Handles the nursing record grid's paging buttons, in-cell lookup selectors, narrative passage
 * entry, vital-sign import, intake/output dialog and row painting, plus helpers that wrap text
 * into rows, convert full-width characters and build daily intake/output summaries. Narrative rows
 * are marked by the value "0000-00-00000000" in the clmDateTime column. DisplayText wraps a
 * passage into row-sized pieces, the insert and edit handlers write those pieces into editable
 * rows carrying that marker, and CellPainting merges the cells of marked rows. Lookup works in
 * steps: EditingControlShowing hooks txt_KeyUp onto the editing TextBox, Space opens a selector
 * over the cell, and the selector's value-changed handler writes back through the shared txt
 * field. Dialogs that change stored data are followed by a reload through GetPubList and BindDate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using Medical.Control.DictionarySelector;
using System.Data.SqlClient;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar.Rendering;
using System.Data.Common;
using DevComponents.DotNetBar.SuperGrid;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理记录单
    /// </summary>
    public partial class CtrlClinicalNursingRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {    
        #region 事件

        /// <summary>
        /// 上一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // pageIndex counts from 1 here: on page 1 a notice is shown and BindDate is not
                // called.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Mode 2 is the code this handler passes to BindDate; the next and last buttons
                // pass 3 and 4.
                BindDate(2);
            }
            catch (Exception exp)
            {
                // ToString is used, so the message shows the full exception text including its
                // stack trace.
                MessageBox.Show(exp.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 下一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops past the last page; when pageTotal is 0, any pageIndex of 0 or more counts
                // as past the end and the notice is shown.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(3);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 末页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike previous and next, no page check comes first; mode 4 goes straight to
                // BindDate.
                BindDate(4);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 辅助输入法相关事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The empty check runs first so the column is not looked up by name when no output
                // column is configured. The KeyUp hook is attached only for the output column and
                // for columns whose Tag is listed in seleboxColumn.
                if (DrugExport1 != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[DrugExport1].Index)
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        // The grid reuses one editing TextBox across cells, so the handler is
                        // removed before it is added; otherwise every edit would add another
                        // subscription and one Space would fire the lookup several times.
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);//加载空格触发事件
                    }
                }
                // Columns are matched by their Tag as a string, the same value that later filters
                // the lookup by TZLBID.
                if(seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag)))
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);//加载空格触发事件
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 输入法空格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Space opens a lookup; other keys are typed into the cell as usual.
                if (e.KeyCode == Keys.Space)
                {
                    // The cell rectangle is relative to the grid, so the grid's Location is added
                    // to place the selector over the cell in the grid's parent.
                    Rectangle rct = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);//当前单元格位置和大小
                    if (DrugExport1 != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[DrugExport1].Index)//出量
                    {
                        Sel_OutName.Location = new Point(rct.Location.X + dgvList.Location.X, rct.Location.Y + dgvList.Location.Y);
                        Sel_OutName.Visible = true;
                        Sel_OutName.Size = rct.Size;
                        // The typed text seeds the selector's search before its list is opened.
                        Sel_OutName.Text = txt.Text;
                        Sel_OutName.txtSelectBox_DoubleClick(null, null);//模拟输入框双击事件
                    }
                    else if (dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag != null && seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag)))
                    {
                        selXmzy.Location = new Point(rct.Location.X + dgvList.Location.X, rct.Location.Y + dgvList.Location.Y);
                        // Limits the lookup to entries of this column's item type that have both
                        // code columns filled; the Tag value is joined into the clause as it is.
                        selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag);
                        selXmzy.Visible = true;
                        selXmzy.Size = rct.Size;
                        selXmzy.Text = txt.Text;
                        selXmzy.txtSelectBox_DoubleClick(null, null);//模拟输入框双击事件
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 出量输入法选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the chosen entry's TZLBMC to both the editing TextBox and the cell so the
                // editor and the stored value agree.
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                // Hiding the selector returns the cell to plain editing.
                Sel_OutName.Visible = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 输血药品选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same write-back as the output selector, but from the entry's VALUE0 field.
                txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                selXmzy.Visible = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 将传入的字符串换行显示（按每行容量分行）
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        private List<string> DisplayText(string strText)
        {
            // Each character subtracts its width from Validate (0.5 or 1) from the room left in
            // the row, and a row is closed once the room is zero or less, checked before the next
            // character. With perSize 3, "ab中文字" goes a 2.5, b 2, 中 1, 文 0, so "ab中文" is closed
            // and "字" starts the next row.
            char[] chrarr = strText.ToCharArray();
            List<String> ls = new List<String>();
            double rowSize = perSize;
            string strRowText = "";
            for (int i = 0; i < chrarr.Length; i++)
            {
                if (rowSize <= 0)
                {
                    rowSize = perSize;
                    ls.Add(strRowText);
                    strRowText = "";
                }
                rowSize -= Validate(Convert.ToString(chrarr[i]));
                // A "$" is counted at its own width but shown as a space.
                if (Convert.ToString(chrarr[i]) != "$") strRowText += Convert.ToString(chrarr[i]); else strRowText += " ";
            }
            // The last, possibly partial row is always added, so empty input yields a list with
            // one empty string.
            ls.Add(strRowText);
            return ls;
        }
        /// <summary>
        /// 验证字符串占用的单位长度
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns></returns>
        private double Validate(string str)
        {
            // Uppercase letters and every character in the second string (lowercase letters,
            // digits and the listed punctuation) count as half a unit; anything else, such as a
            // Chinese character or a space, counts as one.
            string bigChr = "QWERTYUIOPASDFGHJKLZXCVBNM";
            string xChr = "^[]+$|-.^[!@#$%^&*()\\|{}<>_+;'\",\\[\\]]+$“qwertyuiopasdfghjklzxcvbnm0123456789";
            if (bigChr.Contains(str)) return 0.5;//大写字母占用
            if (xChr.Contains(str)) return 0.5;//小写字母占用
            return 1;
        }
        /// <summary>
        /// 全角转半角
        /// </summary>
        /// <param name="str">str</param>
        /// <returns></returns>
        private string QjToBj(string str)
        {
            string yy = str;
            char[] arr = yy.ToCharArray();
            for (int i = 0; i < arr.Length; i++)
            {
                // These three full-width marks are kept unchanged.
                if (arr[i] == '，' || arr[i] == '。' || arr[i] == '！')
                {
                    continue;
                }
                // Encoding.Unicode is UTF-16 little-endian, so array[0] is the low byte and
                // array[1] the high byte of the code unit.
                byte[] array = System.Text.Encoding.Unicode.GetBytes(arr, i, 1);
                // 全角数值  
                if (array.Length == 2)
                {
                    // A high byte of 255 marks the U+FFxx full-width block; adding 32 to the low
                    // byte and clearing the high byte maps '１' (U+FF11, bytes 0x11, 0xFF) to '1'
                    // (U+0031).
                    if (array[1] == 255)
                    {
                        array[0] = (byte)(array[0] + 32);
                        array[1] = (byte)(0);
                        arr[i] = System.Text.Encoding.Unicode.GetChars(array)[0];
                    }
                }
            }
            string s = new string(arr);
            return s;
        }

        /// <summary>
        /// 每日出入量按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // Each ClmList setting names a grid column; the column's Tag, not its name, is
                // what the dialog receives.
                string DrugImportp1 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport1", configureFile)].Tag);//入量
                string DrugImportp2 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport2", configureFile)].Tag);//入量
                string DrugExportp1 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugExport1", configureFile)].Tag);
                string DrugExportp2 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugExport2", configureFile)].Tag);
                string clmPeeValue = "";
                // The urine column is optional: without a setting clmPeeValue stays empty instead
                // of indexing Columns with an empty name.
                if(!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile))))
                     clmPeeValue = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmPeeValue", configureFile)].Tag);
                string clmObstool = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                // Only the first comma-separated entry of the setting is used.
                if (string.IsNullOrEmpty(clmObstool)) clmObstool = ""; else clmObstool = clmObstool.Split(',')[0];
                FrmDaysOutVolume frm = new FrmDaysOutVolume(pubHldlb0, patient.Zyid00, perSize, DrugImportp1, DrugImportp2, DrugExportp1, DrugExportp2, clmMeasureName, clmPeeValue, clmObstool);
                frm.ShowDialog();
                // After the dialog closes the lists are reloaded and the last page is shown again,
                // so data changed in the dialog appears in the grid.
                GetPubList();//获取各类对象
                BindDate(4);//最后一页
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp, "");//记录系统日志
            }
        }
        /// <summary>
        /// 文本片段按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 1 opens the segment dialog with an empty starting text for a new passage.
                FrmSegmentImport frm = new FrmSegmentImport(1, "");
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // The four leading spaces indent the first line, and since spaces are not in
                    // Validate's half-width list they take one unit each.
                    string texts = "    " + frm.GetSegment();
                    List<string> lst = DisplayText(texts);
                    // rowIndex ends as the index of the last editable row, or -1 when every row is
                    // read-only; new lines go right after it.
                    int rowIndex = -1;
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        if (!dr.ReadOnly)
                        {
                            rowIndex = dr.Index;
                        }
                    }
                    // Keeps spare rows near the end: with 20 rows and the last editable row at 17,
                    // 17 > 15, so five blank rows are inserted at 18, giving 25.
                    if (rowIndex > dgvList.Rows.Count - 5) dgvList.Rows.Insert(rowIndex + 1, 5);//如果是最后5行追加5行
                    for (int i = 0; i < lst.Count; i++)
                    {
                        // A row is inserted before each line when the target position is past the
                        // end or is a read-only row that already has a record time, so existing
                        // records are pushed down rather than overwritten.
                        if (rowIndex + 1 == dgvList.Rows.Count)
                            dgvList.Rows.Insert(rowIndex + 1, 1);
                        else if (dgvList.Rows[rowIndex + 1].ReadOnly && Convert.ToString(dgvList.Rows[rowIndex + 1].Cells[JLRQSJ.Index].Value) != "")
                            dgvList.Rows.Insert(rowIndex + 1, 1);
                        else if (rowIndex == dgvList.Rows.Count - 1 && dgvList.Rows[rowIndex].ReadOnly)
                            dgvList.Rows.Insert(rowIndex, 1);
                        // Each piece goes into the DrugImport1 column and the row gets the zero
                        // time marker that CellPainting uses to merge it.
                        dgvList.Rows[rowIndex + 1].Cells[DrugImport1].Value = lst[i];
                        dgvList.Rows[rowIndex + 1].Cells[clmDateTime.Index].Value = "0000-00-00000000";
                        dgvList.Columns[clmDateTime.Index].Frozen = true;
                        dgvList.Rows[rowIndex + 1].ReadOnly = false;                    
                        rowIndex++;
                    }
                    // After the loop rowIndex points at the last written row, so the current
                    // user's name goes only on the passage's final line.
                    dgvList.Rows[rowIndex].Cells[clmUserName].Value = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();//当前操作人
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp, "");
            }
        }
        /// <summary>
        /// 用户自定义护理记录按钮按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                System.Collections.ArrayList lol = new System.Collections.ArrayList();
                int nn = 1;
                // When cmbLzxx is visible, page numbers start from the third '|'-separated field
                // of its selected value; otherwise they start from 1.
                if (cmbLzxx.Visible) nn = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);//当前选中的留置针
                // At least one page is offered. With pageTotal 3 and a start of 1, the list is the
                // placeholder entry followed by "1", "2", "3".
                int page = pageTotal == 0 ? 1 :pageTotal;
                for (int i = 0; i < page; i++)
                {
                    if (i == 0)
                    {
                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity jj = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                        jj.Name = "请选择页码";
                        jj.Value = "请选择页码";
                        lol.Add(jj);
                    }
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity hh = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                    hh.Name = Convert.ToString(nn + i);
                    hh.Value = "";
                    lol.Add(hh);
                }
                string fl = ReadValue("UserDefindClm", "isValid", configureFile);
                // The page list is built first, but no dialog opens when the UserDefindClm isValid
                // setting is missing or "N".
                if (string.IsNullOrEmpty(fl) || fl == "N") return;
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                FrmNursingTitle frm = new FrmNursingTitle(patient.Zyid00, Tzlbid,lol);
                frm.ShowDialog();
                // Custom columns are regenerated after the dialog closes, whatever its result.
                InitUserDefindColumn(true);//生成自定义列
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp, "");
            }
        }
        /// <summary>
        /// Held in a field so painting reuses one Font instead of creating one on every cell paint.
        /// </summary>
        private readonly Font rowBoldFont = new Font("宋体", 9, FontStyle.Bold);
        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, with index -1, are skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Editable rows are drawn bold on a light blue background; the style is set on the
                // row itself during painting.
                if (!dgvList.Rows[e.RowIndex].ReadOnly)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
                // Narrative rows are merged. A row followed by another narrative row that is not
                // the intake/output total row merges from column 0; the last narrative row of a
                // block, or one just before that total row, merges from column 1.
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                {
                    if (e.RowIndex != dgvList.Rows.Count - 1 && Convert.ToString(dgvList.Rows[e.RowIndex + 1].Cells[clmDateTime.Index].Value) == "0000-00-00000000" && Convert.ToString(dgvList.Rows[e.RowIndex + 1].Cells[JLRQSJ.Index].Tag) != "出入量统计行")
                    {
                        MergeCellInOneRow(dgvList, e.RowIndex, 0, e);//护理记录单可以定义从起始合并列号
                    }
                    else MergeCellInOneRow(dgvList, e.RowIndex, 1, e);//护理记录单可以定义从起始合并列号
                    // Each merged row index is recorded only once, so repeated paints do not add
                    // the same key again.
                    if (!sumRowIndex.ContainsKey(e.RowIndex)) sumRowIndex.Add(e.RowIndex, e.RowIndex);//合并后行索引集合增加当前行索引
                }
            }
        }
        #endregion
        /// <summary>
        /// 处理Enter键换行跳到下一格事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into a move to the right. On the last row only Tab is queued; on
            // other rows Up is queued first to undo the grid's own move down, because Enter is
            // still passed to the base handler.
            if (keyData == Keys.Return && dgvList.CurrentCell != null)
            {
                if (dgvList.CurrentCell.RowIndex == dgvList.Rows.Count - 1)
                {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
                else
                {
                    System.Windows.Forms.SendKeys.Send("{Up}");
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// 护理记录单开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Only an editable narrative row with text in DrugImport1 opens the passage
                // editor; other cells edit in place as usual.
                if (Convert.ToString(dgvList.CurrentRow.Cells[clmDateTime.Index].Value) == "0000-00-00000000" && dgvList.CurrentRow.ReadOnly == false)//病情措施且非只读
                {
                    if (dgvList.CurrentRow.Cells[DrugImport1].Value != null)
                    {
                        string texts = "";
                        // The text of all editable narrative rows is joined in grid order. Only
                        // when the editor returns the edited passage are those rows removed and
                        // the passage laid out again as fresh rows.
                        foreach (DataGridViewRow dr in dgvList.Rows)
                        {
                            if (!dr.ReadOnly && Convert.ToString(dr.Cells[clmDateTime.Index].Value) == "0000-00-00000000")//病情措施且非只读
                            {
                                texts += Convert.ToString(dr.Cells[DrugImport1].Value);
                            }
                        }
                        // Mode 0 opens the dialog with the joined passage so it can be edited.
                        FrmSegmentImport frm = new FrmSegmentImport(0, texts);
                        if (frm.ShowDialog() == DialogResult.Yes)
                        {
                            // Stepping i back after RemoveAt keeps the loop from skipping the row
                            // that moves into the freed index.
                            for (int i = 0; i < dgvList.Rows.Count; i++)
                            {
                                if (!dgvList.Rows[i].ReadOnly && Convert.ToString(dgvList.Rows[i].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                                {
                                    dgvList.Rows.RemoveAt(i);
                                    i--;
                                }
                            }
                            // The edited passage is wrapped and written back the same way as by
                            // the insert button: after the last remaining editable row, with spare
                            // rows added near the end and the user's name on its final line.
                            texts = "    " + frm.GetSegment();
                            List<string> lst = DisplayText(texts);
                            int rowIndex = -1;
                            foreach (DataGridViewRow dr in dgvList.Rows)
                            {
                                if (!dr.ReadOnly)
                                {
                                    rowIndex = dr.Index;
                                }
                            }
                            if (rowIndex > dgvList.Rows.Count - 5) dgvList.Rows.Insert(rowIndex + 1, 5);//如果是最后5行追加5行
                            for (int i = 0; i < lst.Count; i++)
                            {
                                if (rowIndex + 1 == dgvList.Rows.Count)
                                    dgvList.Rows.Insert(rowIndex + 1, 1);
                                else if (dgvList.Rows[rowIndex + 1].ReadOnly && Convert.ToString(dgvList.Rows[rowIndex + 1].Cells[JLRQSJ.Index].Value) != "")
                                    dgvList.Rows.Insert(rowIndex + 1, 1);
                                else if (rowIndex == dgvList.Rows.Count - 1 && dgvList.Rows[rowIndex].ReadOnly)
                                    dgvList.Rows.Insert(rowIndex, 1);
                                dgvList.Rows[rowIndex + 1].Cells[DrugImport1].Value = lst[i];
                                dgvList.Rows[rowIndex + 1].Cells[clmDateTime.Index].Value = "0000-00-00000000";
                                dgvList.Columns[clmDateTime.Index].Frozen = true;
                                dgvList.Rows[rowIndex + 1].ReadOnly = false;
                                rowIndex++;
                            }
                            dgvList.Rows[rowIndex].Cells[clmUserName].Value = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();//当前操作人
                        }
                        // The in-cell edit is always cancelled, because the passage is edited only
                        // in the dialog.
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "病情措施编辑事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp, "");
            }
        }
        /// <summary>
        /// 体征数据导入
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
                    // The three settings name the temperature, pulse and breathing columns.
                    string temper = ReadValue("ClmList", "Temper", configureFile);//体温
                    string pulse = ReadValue("ClmList", "Pulse", configureFile);//脉搏
                    string breathing = ReadValue("ClmList", "Breathing", configureFile);//呼吸
                    string result = frm.GetResult();
                    // The dialog result is comma-separated, and only a result with exactly three
                    // parts is written.
                    string[] results = result.Split(',');
                    int rowIndex = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            rowIndex = rowIndex == -1 ? i : rowIndex;
                            // Values go into the first editable row and the method returns at
                            // once, leaving later rows untouched. For "36.8,,20", temperature
                            // becomes 36.8, pulse keeps its value and breathing becomes 20.
                            if (results.Length == 3)
                            {
                                if (results[0] != "") dgvList.Rows[i].Cells[temper].Value = Convert.ToDecimal(results[0]);
                                if (results[1] != "") dgvList.Rows[i].Cells[pulse].Value = Convert.ToDecimal(results[1]);
                                if (results[2] != "") dgvList.Rows[i].Cells[breathing].Value = Convert.ToDecimal(results[2]);
                                return;
                            }//结果为除死亡外的3参
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp, "");
            }
        }
        #region 代码片段

        /// <summary>
        /// 处理出入量统计
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private ArrayList DisplayList(ArrayList list)
        {
            try
            {
                // A null list gives back an empty list instead of failing.
                if (list == null) return new ArrayList();
                ArrayList lst = new ArrayList();
                decimal sunSpan = 0;
                decimal urineSpan = 0;
                string estimatez = "";
                string qsrq00 = patient.Ryrq00;
                string beginranage = patient.Ryrq00;
                string qssj00 = patient.Rysj00;
                string xx = "";
                // Totals run per window from 07:00 to 07:00 the next day. A patient admitted
                // before 07:00 belongs to the window that began the previous day, so beginranage
                // steps back a day, while the first summary still starts at the admission time.
                if (patient.Rysj00.CompareTo("07:00:00") < 0)
                {
                    beginranage = System.Convert.ToDateTime(beginranage.Substring(0, 4) + "-" + beginranage.Substring(4, 2) + "-" + beginranage.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd");
                }
                Hashtable ht = new Hashtable();
                Bq_brtzxxExtDTO dd = new Bq_brtzxxExtDTO();
                for (int m = 0; m < list.Count; m++)
                {
                    Bq_brtzxxExtDTO zz = (Bq_brtzxxExtDTO)list[m];
                    // A record is in the current window when it falls on beginranage after 07:00,
                    // or on the next day at or before 07:00; characters 9 to 13 of Jlrqsj are the
                    // HH:mm compared with "07:00".
                    bool inRange = (string.Compare(zz.Jlrq00, beginranage) == 0 && zz.Jlrqsj.Substring(9, 5).CompareTo("07:00") > 0) || (System.Convert.ToDateTime(beginranage.Substring(0, 4) + "-" + beginranage.Substring(4, 2) + "-" + beginranage.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd") == zz.Jlrq00 && zz.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0);
                    if (!inRange)
                    {
                        // Leaving the window closes it with a summary row, except at the first
                        // record, where nothing has been totalled yet.
                        if (m != 0)
                        {
                            estimatez = "";
                            foreach (string vv in ht.Keys)
                            {
                                // Builds the breakdown as each item name followed by its total and
                                // "ml", separated by commas.
                                estimatez += (estimatez == "" ? "" : ",") + vv + Convert.ToString(ht[vv]) + "ml";
                            }
                            xx = System.Convert.ToDateTime(beginranage.Substring(0, 4) + "-" + beginranage.Substring(4, 2) + "-" + beginranage.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                            dd = new Bq_brtzxxExtDTO();
                            // The all-zero Jlrqsj marks the row as a summary. Its text goes in
                            // Clm4007 and covers the window start to 07:00 the next day, with the
                            // hours from SumHour, total intake and output, and the per-item
                            // breakdown when there is one.
                            dd.Jlrqsj = "00000000000000000";
                            dd.Clm4007 = " 自" + qsrq00.Substring(0, 4) + "-" + qsrq00.Substring(4, 2) + "-" + qsrq00.Substring(6, 2) + " " + qssj00.Substring(0, 5) + "至" + System.Convert.ToDateTime(beginranage.Substring(0, 4) + "-" + beginranage.Substring(4, 2) + "-" + beginranage.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(qsrq00, qssj00, xx, "07:00:00") + "小时总入量：" + sunSpan + "ml 总出量：" + urineSpan + "ml" + (estimatez == "" ? "" : " 其中" + estimatez);
                            lst.Add(dd);
                        }
                        // A new window starts at the date of this record, or the day before for a
                        // record at or before 07:00. Totals and the per-item output table are reset
                        // for it.
                        beginranage = zz.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0 ? System.Convert.ToDateTime(zz.Jlrq00.Substring(0, 4) + "-" + zz.Jlrq00.Substring(4, 2) + "-" + zz.Jlrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd") : zz.Jlrq00;
                        qsrq00 = beginranage;
                        // Later windows always start at 07:00, because the admission time applies
                        // only to the first.
                        qssj00 = "07:00";
                        sunSpan = 0;
                        urineSpan = 0;
                        ht = new Hashtable();
                    }
                    decimal X, Y;
                    // Clm4007 is added to intake and Clm4010 to output; blank, non-numeric or zero
                    // values are skipped.
                    if (decimal.TryParse(zz.Clm4007, out X) && X != 0) sunSpan += X;
                    if (decimal.TryParse(zz.Clm4010, out Y) && Y != 0)
                    {
                        urineSpan += Y;
                        // Output that carries a Clm4009 item name is also totalled under that name
                        // for the breakdown.
                        if (!string.IsNullOrEmpty(zz.Clm4009))
                        {
                            if (ht.ContainsKey(zz.Clm4009)) ht[zz.Clm4009] = Convert.ToDecimal(ht[zz.Clm4009]) + Y;
                            else ht[zz.Clm4009] = Y;
                        }
                    }
                    // Each record is added after any summary that closed the previous window, so a
                    // summary sits just before the first record of the next window.
                    lst.Add(zz);
                }
                estimatez = "";
                foreach (string vv in ht.Keys)
                {
                    estimatez += (estimatez == "" ? "" : ",") + vv + Convert.ToString(ht[vv]) + "ml";
                }
                xx = System.Convert.ToDateTime(beginranage.Substring(0, 4) + "-" + beginranage.Substring(4, 2) + "-" + beginranage.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                return lst;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return new ArrayList();
        }
        /// <summary>
        /// 计算小时数（按刻钟向上取整）
        /// </summary>
        /// <param name="qsrq00">起始日期</param>
        /// <param name="qssj00">起始时间</param>
        /// <param name="jzrq00">结束日期</param>
        /// <param name="jzsj00">结束时间</param>
        /// <returns>小时数</returns>
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            decimal span = 0;
            // Hours are read from positions 0-1 and minutes from 3-4, so "07:30" and "07:30:00"
            // both give 7.5.
            decimal qshour = (Convert.ToDecimal(qssj00.Substring(0, 2)) + Convert.ToDecimal(qssj00.Substring(3, 2)) / 60);
            decimal jzhour = (Convert.ToDecimal(jzsj00.Substring(0, 2)) + Convert.ToDecimal(jzsj00.Substring(3, 2)) / 60);
            // Different dates are treated as consecutive days, adding 24 hours.
            span = qsrq00 == jzrq00 ? jzhour - qshour : jzhour - qshour + 24;
            // A whole number of hours is returned unchanged. Any other fraction rounds up to the
            // next quarter hour, and exactly 15, 30 or 45 minutes stays as it is. For example,
            // 07:30 to 07:00 the next day gives span 23.5, minutes 30, and the result "23.5".
            if (span == Convert.ToInt32(span)) return Convert.ToString(span);
            // For 10:10 to 07:00 the next day, span is about 20.83, hours 20 and minutes about 50,
            // which is over 45, so "21" is returned.
            int hours = (int)Math.Floor(span);
            decimal minutes = (span - hours) * 60;
            // The quarter-hour results are computed as double, so 20 + 0.25 is returned as
            // "20.25".
            if (minutes <= 15) return Convert.ToString(hours + 0.25);
            if (minutes <= 30) return Convert.ToString(hours + 0.5);
            if (minutes <= 45) return Convert.ToString(hours + 0.75);
            return Convert.ToString(hours + 1);
        }
        #endregion
    }
}
