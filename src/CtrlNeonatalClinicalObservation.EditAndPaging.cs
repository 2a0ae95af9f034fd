/*
 * Handles editing, deleting, paging, printing and assisted input for the dgvList grid of neonatal
 * observation records, where every grid row that belongs to one saved record carries that record's
 * key in the JLRQSJ column. btnUpdate_Click puts the control into edit mode: only the rows of the
 * chosen record become writable, any of its stored rows missing from the grid are added back, and
 * ButtonState(true) switches the toolbar; Cancel, Delete and the paging buttons rebind through
 * BindDate with a mode number. Instance state is shared between handlers: opFlag, oldDateTime,
 * userName and afterInput are set during update, txt is captured by EditingControlShowing before
 * the key and selector handlers use it, and sumRowIndex is filled while painting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using Medical.Control.DictionarySelector;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 新生儿临床观察记录单
    /// </summary>
    public partial class CtrlNeonatalClinicalObservation : ResidentControl
    {
        #region 定义的集合转成ADO.NET DataTable

        /// <summary>
        /// 定义的集合转成ADO.NET DataTable(未指定转换列的条件)
        /// </summary>
        /// <param name="entitys"></param>
        /// <returns></returns>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            //取出实体类型的所有Property
            Type entityType = typeof(T);
            // Each public property of T becomes one column, named after the property and in the
            // order reflection returns them.
            PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                Type propType = entityProperties[i].PropertyType;
                //判断是否可为空类型  
                if (propType.IsGenericType && propType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    // A Nullable<X> property gets a column of type X, because a DataColumn cannot
                    // be typed as Nullable; null values are stored as DBNull below.
                    propType = propType.GetGenericArguments()[0];
                }
                dt.Columns.Add(entityProperties[i].Name, propType);
            }

            // A null list gives a table with the columns but no rows, not an exception.
            if (entitys == null)
            {
                return dt;
            }
            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    // The check compares exact runtime types, so an instance of a subclass of T is
                    // rejected as well.
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                DataRow row = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    var pi = entityProperties[i];
                    object val = entityProperties[i].GetValue(entity, null);
                    // A null property value is written as DBNull.Value, the DataTable marker for a
                    // missing value.
                    row[pi.Name] = val == null ? DBNull.Value : val;
                }

                dt.Rows.Add(row);
            }
            return dt;
        }
        #endregion
        #region 按钮事件

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The JLRQSJ key decides which grid rows belong to the record, so a current row
                // with a blank key cannot be edited.
                if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Unless the user holds the function right checked by SystemUtil, only the
                // recorder may edit: clmUser must equal the current user's employee number.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A second rule: if the bq_hlxgpz query for this pubHldlb0 returns any row with
                // sfyxxg null or '0', only the recorder may edit, even a user who holds the right
                // above.
                ArrayList list1 = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + this.pubHldlb0 + " and nvl(sfyxxg,'0')='0'");
                if (list1 != null && list1.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // Both values stay on the instance after this handler returns; oldDateTime is the
                // key that marks which rows are under edit.
                this.opFlag = "UPDATE";
                this.oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                // tmpIndex becomes the first grid row with the key, and readOnlyRowCount counts
                // the rows with the key, which are the ones made writable.
                int tmpIndex = -1;
                int readOnlyRowCount = 0;
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    // Only rows whose key equals oldDateTime become writable, and the displayed
                    // date-time cell is locked on every row.
                    row.ReadOnly = !(Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == this.oldDateTime);
                    row.Cells[this.clmDateTime.Index].ReadOnly = true;
                    if (Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == this.oldDateTime)
                    {
                        if (tmpIndex==-1) tmpIndex = row.Index;
                        readOnlyRowCount++;
                        // A measure cell whose whitespace padding is over 15 characters has its
                        // trimmed text moved to userName and the cell cleared; e.g. "abc" plus 20
                        // spaces gives 23 - 3 = 20 > 15.
                        if (Convert.ToString(row.Cells[this.clmMeasureName].Value).Length - Convert.ToString(row.Cells[this.clmMeasureName].Value).Trim().Length > 15)
                        {
                            this.userName = Convert.ToString(row.Cells[this.clmMeasureName].Value).Trim();
                            row.Cells[this.clmMeasureName].Value = "";
                        }
                    }
                }
                // The stored record is reloaded only when its key is on the first or the last grid
                // row.
                if (Convert.ToString(this.dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == this.oldDateTime || Convert.ToString(this.dgvList.Rows[this.dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == this.oldDateTime)
                {
                    Bq_tzlb00DTO dto1 = new Bq_tzlb00DTO();
                    dto1.Hldlb0 = this.pubHldlb0;
                    dto1.Dw0000 = Convert.ToString(this.patient.Zyid00);
                    dto1.Tzlbmc = this.yexm00;
                    // Reloads the record's stored rows by patient, pubHldlb0, yexm00 and key; if
                    // their count equals the grid rows found above, the grid is left as it is.
                    ArrayList arr1 = this.handler.GetBrtzxxNewByDateTime(dto1, this.oldDateTime);
                    if (arr1.Count == readOnlyRowCount)
                    {
                    }
                    else
                    {//少了新增对应行
                        // Converted to a DataTable so the fields can be read by column name in the
                        // loop below.
                        DataTable dt = ToDataTable<com.obvivio.his.model.extdto.Bq_brtzxxExtDTO>(arr1);
                        string dateTime = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                // Stored row i belongs at grid index tmpIndex + i; if that index
                                // is past the end or holds a read-only row of another record, a
                                // blank writable row is inserted there. E.g. tmpIndex 5 with 3
                                // stored rows, when row 6 is read-only: a row is inserted at 6 and
                                // the old row moves to 7.
                                if (i + tmpIndex == this.dgvList.Rows.Count || this.dgvList.Rows[i + tmpIndex].ReadOnly)
                                {//不存在这样行
                                    this.dgvList.Rows.Insert(i + tmpIndex, 1);
                                    this.dgvList.Rows[i + tmpIndex].ReadOnly = false;
                                    this.dgvList.Rows[i + tmpIndex].Cells[this.clmDateTime.Index].ReadOnly = true;
                                }
                                // clmUser gets LRR000; each other visible column except the
                                // date-time gets the field "clm" + the second comma field of its
                                // Tag; JLRQSJ is copied; the date-time cell is filled only when
                                // the key differs from the previous row's.
                                foreach (DataGridViewCell cell1 in dgvList.Rows[i + tmpIndex].Cells)
                                {
                                    if (cell1.ColumnIndex == this.clmUser.Index)
                                        cell1.Value = Convert.ToString(row["LRR000"]);
                                    else if (cell1.Visible && cell1.ColumnIndex != this.clmDateTime.Index)
                                        cell1.Value = Convert.ToString(row["clm" + Convert.ToString(this.dgvList.Columns[cell1.ColumnIndex].Tag).Split(',')[1]]);
                                    else if (cell1.ColumnIndex == this.JLRQSJ.Index)
                                        cell1.Value = Convert.ToString(row["JLRQSJ"]);
                                    else if (cell1.ColumnIndex == this.clmDateTime.Index && dateTime != Convert.ToString(row["JLRQSJ"]))
                                    {
                                        dateTime = Convert.ToString(row["JLRQSJ"]);
                                        // Characters 0-3, 4-5 and 6-7 of the key are joined with
                                        // '-', and characters 8-13 are appended with no separator,
                                        // so the key needs at least 14 characters; e.g.
                                        // "12345678901234" gives "1234-56-78901234".
                                        cell1.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row["JLRQSJ"]).Substring(8, 6);
                                    }
                                    // The same padding rule as above applies to the refilled rows,
                                    // so userName ends up holding the last padded name found.
                                    if (cell1.ColumnIndex == this.dgvList.Columns[this.clmMeasureName].Index && Convert.ToString(cell1.Value).Length - Convert.ToString(cell1.Value).Trim().Length > 15)
                                    {
                                        this.userName = Convert.ToString(cell1.Value).Trim();
                                        cell1.Value = "";
                                    }
                                }
                            }
                        }
                    }
                }
                // A value of "1" in the SFBL00 cell sets afterInput, which makes
                // dgvList_CellPainting colour the writable rows pink instead of blue.
                string JLBH00 = Convert.ToString(this.dgvList.CurrentRow.Cells[this.SFBL00.Index].Value).Trim();
                this.afterInput = JLBH00.Equals("1");
                ButtonState(true);
                // Repaints the row so the new writable styling shows at once.
                this.dgvList.InvalidateRow(this.dgvList.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null) return;
                // The same two permission rules as in btnUpdate_Click, checked against the current
                // row's clmUser.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + this.pubHldlb0 + " and nvl(sfyxxg,'0')='0'");
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // The key is expected to be "date time" separated by a space; a key without a
                // space makes Split(' ')[1] throw, which the catch reports.
                string LastDateTime = Convert.ToString(this.dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                if (string.IsNullOrEmpty(LastDateTime))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                // The stored record is identified by patient, pubHldlb0, the date and time parts
                // of the key, and yexm00.
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO brtzxx = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO { Zyid00 = this.patient.Zyid00, Hldlb0 = this.pubHldlb0, Jlrq00 = LastDateTime.Split(' ')[0], Jlsj00 = LastDateTime.Split(' ')[1], Yexm00 = this.yexm00 };
                this.handler.DeleteBrtzxxByHldlb0(brtzxx);
                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Data is reloaded first and then rebound, so the grid is rebuilt after the
                // delete.
                GetPubList();
                BindDate(5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Rebinding with mode 5 replaces the grid contents, and ButtonState(false) returns the
            // toolbar to browse mode.
            BindDate(5);
            ButtonState(false);
        }

        /// <summary>
        /// 按钮状态
        /// </summary>
        private void ButtonState(bool flag)
        {
            // true means edit mode: save, cancel, the import buttons, add-row and update-time are
            // enabled; add, update, delete, print, copy, day totals, panelEx3 and cmbList are
            // disabled. false reverses every setting.
            this.btnAdd.Enabled = !flag;
            this.btnUpdate.Enabled = !flag;
            this.btnDelete.Enabled = !flag;
            this.btnSave.Enabled = flag;
            this.btnCancle.Enabled = flag;
            this.btnPrint.Enabled = !flag;
            this.btnDaysOutVolume.Enabled = !flag;
            this.btnDrugImport.Enabled = flag;
            this.btnDrainTube.Enabled = flag;
            this.btnAnimalHeatImport.Enabled = flag;
            this.btnSegmentImport.Enabled = flag;
            this.panelEx3.Enabled = !flag;
            this.btnAddRow.Enabled = flag;
            this.btnCopy.Enabled = !flag;
            this.cmbList.Enabled = !flag;
            this.btnUpdateTime.Enabled = flag;
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The age text is filled in only when the patient has none yet, so an existing
                // Brnl00 is kept.
                string birthInterval = CommonHelper.GetBrRysNl(Convert.ToString(this.patient.Zyid00));
                if (!string.IsNullOrEmpty(birthInterval) && string.IsNullOrEmpty(this.patient.Brnl00))
                    this.patient.Brnl00 = birthInterval;
                string sumType = "";
                frxprintHL printFrom = null;
                // Rows per printed page come from the UserDefind section of the configuration
                // file; a blank value defaults to 15, and a non-numeric value makes
                // Convert.ToInt32 throw, which the catch reports.
                string rowCount = ReadValue("UserDefind", "rowCount", this.configureFile).Trim();
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", this.configureFile).Trim();
                if (rowCount == null || rowCount == "") rowCount = "15";
                printFrom = new frxprintHL(this.patient, this.yexm00, this.pubHldlb0, Convert.ToInt32(rowCount), Tzlbid, "", "", 1, "0");
                printFrom.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region 上下首末页
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 1 binds the first page; modes 2, 3 and 4 below are previous, next and last.
                this.BindDate(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 上一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // pageIndex starts at 1, so on the first page pageIndex - 1 is 0 and the move is
                // refused.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                this.BindDate(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // Refused when the next page would be past pageTotal.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                this.BindDate(3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                this.BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 辅助输入法
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // A column's Tag holds comma-separated fields; only columns whose first field is
                // in seleboxColumn get the selector on Space.
                if (seleboxColumn.Contains(Convert.ToString(this.dgvList.Columns[this.dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        // The grid reuses the editing control, so any earlier subscription is
                        // removed first and KeyUp fires once per key.
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    // GetCellDisplayRectangle is relative to the grid, so the grid's Location is
                    // added below to place the selector over the cell in the parent's coordinates.
                    Rectangle rec = this.dgvList.GetCellDisplayRectangle(this.dgvList.CurrentCell.ColumnIndex, this.dgvList.CurrentCell.RowIndex, true);
                    if (seleboxColumn.Contains(Convert.ToString(this.dgvList.Columns[this.dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                    {
                        this.selXmzy.Location = new Point(rec.Location.X + this.dgvList.Location.X, rec.Location.Y + this.dgvList.Location.Y);
                        // The selector lists only entries whose TZLBID equals the column Tag's
                        // first field and that have both PYSM00 and WBSM00, sorted by PLXH00.
                        this.selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(this.dgvList.Columns[this.dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0];
                        this.selXmzy.Setting.OrderClause = " PLXH00";
                        this.selXmzy.Visible = true;
                        this.selXmzy.Size = rec.Size;
                        this.selXmzy.Text = txt.Text;
                        // The current editor text is passed as the search text, and the
                        // double-click handler is called to open the list.
                        selXmzy.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Relies on txt having been captured by dgvList_EditingControlShowing; the chosen
                // TZLBMC is written to both the editor and the cell.
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                this.dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                this.Sel_OutName.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the chosen VALUE0 to both the editing text box and the current cell, then
                // hides the selector.
                txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                this.dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                this.selXmzy.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
        #region 出入量
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // Column names come from the ClmList section of the configuration; a name that
                // matches no grid column returns null and the Tag access throws, which the catch
                // reports.
                string DrugImport1 = Convert.ToString(this.dgvList.Columns[ReadValue("ClmList", "DrugImport1", this.configureFile)].Tag).Split(',')[0];
                string DrugImport2 = Convert.ToString(this.dgvList.Columns[ReadValue("ClmList", "DrugImport2", this.configureFile)].Tag).Split(',')[0];
                string clmOutName = Convert.ToString(this.dgvList.Columns[this.clmOutName].Tag).Split(',')[0];
                string clmOutValue = Convert.ToString(this.dgvList.Columns[ReadValue("ClmList", "clmOutValue", this.configureFile)].Tag).Split(',')[0];
                string clmMeasureName = Convert.ToString(this.dgvList.Columns[this.clmMeasureName].Tag).Split(',')[0];
                string clmPeeValue = "";
                // clmPeeValue passes the whole Tag, not just its first field, and stays empty when
                // the key is not configured.
                if (!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", this.configureFile))))
                    clmPeeValue = Convert.ToString(this.dgvList.Columns[ReadValue("ClmList", "clmPeeValue", this.configureFile)].Tag);

                // clmUserName is the first comma field of the CLMTZLBID setting, or empty when
                // unset.
                string clmUserName = ReadValue("CLMTZLBID", "clmUserName", this.configureFile);
                if (string.IsNullOrEmpty(clmUserName))
                    clmUserName = "";
                else
                    clmUserName = clmUserName.Split(',')[0];

                FrmDaysOutVolume ddf = new FrmDaysOutVolume(pubHldlb0, this.patient.Zyid00, this.perSize, DrugImport1, DrugImport2, clmOutName, clmOutValue, clmMeasureName, clmPeeValue, clmUserName);
                ddf.ShowDialog();
                // Once the dialog closes, data is reloaded and the last page (mode 4) is shown.
                this.GetPubList();
                this.BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
        #region 文本片段
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSegmentImport sii = new FrmSegmentImport(1, "");
                if (sii.ShowDialog() == DialogResult.Yes)
                {
                    string strReturn = sii.GetSegment();

                    string str = strReturn;
                    // Text without that marker is given a "$$$$" prefix before being split.
                    if (!str.Contains("抢救补记"))
                        str = "$$$$" + strReturn;

                    // The segment is split by CommonHelper.DisplayText with perSize into a list of
                    // strings, one per grid row.
                    List<string> li = CommonHelper.DisplayText(str, perSize);

                    //先清空
                    int tmpIndex = -1;
                    // Clears the measure column of every writable row, and tmpIndex becomes the
                    // first writable row, where filling starts.
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        if (!row.ReadOnly)
                        {
                            row.Cells[this.clmMeasureName].Value = "";
                            if (tmpIndex == -1) tmpIndex = row.Index;
                        }
                    }

                    for (int i = 0; i < li.Count; i++)
                    {
                        // A new row is inserted when tmpIndex is past the end or on a read-only
                        // row. E.g. 3 pieces with rows 4 and 5 writable and row 6 read-only:
                        // pieces 1 and 2 go to rows 4 and 5, then a row is inserted at 6 for piece
                        // 3.
                        if (tmpIndex == this.dgvList.Rows.Count)//新增
                            this.dgvList.Rows.Insert(tmpIndex, 1);
                        else if (dgvList.Rows[tmpIndex].ReadOnly)
                            this.dgvList.Rows.Insert(tmpIndex, 1);
                        else if (tmpIndex == dgvList.Rows.Count - 1 && dgvList.Rows[tmpIndex].ReadOnly)
                            this.dgvList.Rows.Insert(tmpIndex, 1);
                        // Each inserted row is made writable below, with its date-time cell
                        // locked, so later pieces continue the same record.
                        this.dgvList.Rows[tmpIndex].Cells[this.clmMeasureName].Value = li[i];

                        //设置后面录入行可以编辑
                        this.dgvList.Rows[tmpIndex].ReadOnly = false;
                        this.dgvList.Rows[tmpIndex].Cells[this.clmDateTime.Index].ReadOnly = true;

                        tmpIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
        #region 用户自定义
        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList arlTemp = new ArrayList();
                int pageNum = 1;
                // Page choices are a prompt entry followed by "1" to pageTotal, with at least one
                // page; e.g. pageTotal 3 gives the prompt, "1", "2", "3".
                int examSum = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < examSum; i++)
                {
                    if (i == 0)
                    {
                        NameValueEntity pitch = new NameValueEntity();
                        pitch.Name = "请选择页码";
                        pitch.Value = "请选择页码";
                        arlTemp.Add(pitch);
                    }
                    NameValueEntity nve = new NameValueEntity();
                    nve.Name = (pageNum + i).ToString();
                    nve.Value = "";
                    arlTemp.Add(nve);
                }
                string isValid = ReadValue("UserDefindClm", "isValid", this.configureFile);
                // When isValid is blank or "N" the dialog is not shown and the column layout is
                // not rebuilt.
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", this.configureFile);
                FrmNursingTitle fnt = new FrmNursingTitle(this.patient.Zyid00, Tzlbid, arlTemp);
                fnt.ShowDialog();
                //重写用户自定义位置
                this.InitUserDefindColumn(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion
        #region 合并行背景颜色绘制等
        /// <summary>
        /// One static bold font is shared by all rows, so painting does not create a new Font for
        /// every cell.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9, FontStyle.Bold);
        /// <summary>
        /// Runs for every cell paint: writable rows get bold text and a pink (afterInput) or blue
        /// background, and a row whose date-time is "0000-00-00000000" is merged and recorded in
        /// sumRowIndex.
        /// </summary>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (!this.dgvList.Rows[e.RowIndex].ReadOnly)
                {
                    this.dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    if (afterInput)
                        this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(249, 204, 226);
                    else
                        this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
                // The exact string "0000-00-00000000" marks the row; merging is done by
                // MergeCellInOneColumn on this row's cells.
                if (Convert.ToString(this.dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                {//小结
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);
                    // Painting repeats for every cell, so ContainsKey stops a duplicate key from
                    // making Add throw; the key and value are both the row index.
                    if (!this.sumRowIndex.ContainsKey(e.RowIndex))
                        this.sumRowIndex.Add(e.RowIndex, e.RowIndex);
                }
            }
        }
        #endregion

        /// <summary>
        /// 捕捉回车事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter in the grid acts like Tab. SendKeys queues the keys, so they run after
            // base.ProcessCmdKey lets the grid handle Enter; on rows other than the last, the
            // queued Up undoes the grid's move down before Tab moves right.
            if (keyData == Keys.Return && this.dgvList.CurrentCell != null)
            {
                if (this.dgvList.CurrentCell.RowIndex == this.dgvList.Rows.Count - 1)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    SendKeys.Send("{Up}");
                    SendKeys.Send("{Tab}");
                }
            }
            // Enter still goes on to normal processing, because true is never returned here.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
