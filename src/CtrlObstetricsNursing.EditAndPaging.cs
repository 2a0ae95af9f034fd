/*
 * Handles the edit, delete, cancel, print, paging and helper-input buttons of a nursing record
 * grid (dgvList), where grid rows that share one JLRQSJ timestamp form a single record. Editing
 * starts in btnUpdate_Click, which makes only that record's rows editable, stores opFlag,
 * oldDateTime, userName and afterInput in shared fields, and calls ButtonState(true); cancelling
 * rebinds the grid and calls ButtonState(false). Paging and reloads all go through BindDate with a
 * numeric mode code. While a cell is edited, dgvList_EditingControlShowing keeps the editor
 * TextBox in txt so that txt_KeyUp can open a selector popup, whose value-changed handler writes
 * the chosen value back into txt and the current cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Medical.Control.DictionarySelector;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using Kenny.Controls.WinForm;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理记录项
    /// </summary>
    public partial class CtrlObstetricsNursing : ResidentControl
    {
        /// <summary>
        /// 将集合类转换成DataTable
        /// </summary>
        /// <param name="entitys">集合</param>
        /// <returns></returns>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            // Builds one column per public property of T, then one row per list element. A
            // Nullable<X> property becomes a column of type X because a DataColumn cannot hold a
            // Nullable type, so an int? property named Age becomes an int column Age. A null list
            // returns the empty table that already has its columns.
            Type entityType = typeof(T);
            //取出实体类型的所有Propertie
            PropertyInfo[] entityProperties = entityType.GetProperties();
            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; ++i)
            {
                Type colType = entityProperties[i].PropertyType;
                if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    colType = colType.GetGenericArguments()[0];
                }

                dt.Columns.Add(entityProperties[i].Name, colType);
            }
            //将所有entity添加到DataTable中。
            if (entitys == null) return dt;
            // The check compares exact runtime types, so a subclass instance of T also counts as a
            // mismatch and throws.
            foreach (var entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                DataRow dr = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; ++i)
                {
                    PropertyInfo p = entityProperties[i];
                    object value = entityProperties[i].GetValue(entity, null);
                    // Null property values are stored as DBNull.Value so they become empty cells
                    // rather than being passed to the row as null.
                    dr[p.Name] = value == null ? DBNull.Value : value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 编辑按钮事件
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // A record can only be edited when the current row carries a nonblank JLRQSJ
                // timestamp, which is the key used for everything below.
                if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // clmIntakeName is the empty string when no intake column is set up, and then this
                // check is skipped. Rows holding the 24-hour intake total are edited through the
                // intake/output dialog instead.
                if (clmIntakeName != "" && dgvList.CurrentRow.Cells[clmIntakeName].Value != null && Convert.ToString(dgvList.CurrentRow.Cells[clmIntakeName].Value) == "24小时总入量")
                {
                    MessageBox.Show("24小时出入量修改请选择上面 出入量 按钮进行修改", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A user without the HS_FRONT_RCGL00_0024 function may only edit rows whose
                // clmUser value equals their own staff number.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024")
                    && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //护理项目防控，判断跳转在不在时间范围内
                ArrayList alResult_fktrtzpz11 = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                // Any row returned from bq_hlxgpz for this pubHldlb0 with sfyxxg of 0 or null
                // tightens the rule. Even users who have the function may then edit only their own
                // rows.
                if (alResult_fktrtzpz11 != null && alResult_fktrtzpz11.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                }

                // Marks update mode and keeps the selected record's timestamp in fields shared
                // with the rest of the class.
                opFlag = "UPDATE";
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                int rowIndex = -1;
                int rowCount = 0;

                // Every row with the same timestamp becomes editable and every other row
                // read-only; the date cell stays read-only on all rows. rowIndex ends at the first
                // matching row and rowCount holds the number of matching rows.
                foreach (DataGridViewRow rows in dgvList.Rows)
                {
                    rows.ReadOnly = !(Convert.ToString(rows.Cells["JLRQSJ"].Value).Trim() == oldDateTime);
                    rows.Cells[clmDateTime.Index].ReadOnly = true;
                    if (Convert.ToString(rows.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        if(rowIndex==-1) rowIndex = rows.Index;
                        rowCount += 1;
                        // A measure cell whose text differs from its trimmed form by more than 15
                        // characters has its trimmed text moved into userName and is blanked. For
                        // example, a value padded with 20 spaces gives a difference of 20.
                        if (Convert.ToString(rows.Cells[clmMeasureName].Value).Length - Convert.ToString(rows.Cells[clmMeasureName].Value).Trim().Length > 15)
                        {
                            userName = Convert.ToString(rows.Cells[clmMeasureName].Value).Trim();
                            rows.Cells[clmMeasureName].Value = "";
                        }

                    }
                }
                
                // The record is reloaded from the handler only when it touches the first or last
                // grid row, where part of it can lie outside the rows shown.
                if (Convert.ToString(dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == oldDateTime || Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                {
                    Bq_tzlb00DTO t = new Bq_tzlb00DTO();
                    t.Hldlb0 = pubHldlb0;
                    t.Dw0000 = Convert.ToString(patient.Zyid00);
                    ArrayList list = handler.GetBrtzxxNewByDateTime(t, oldDateTime);
                    // When the stored row count differs from the count shown, the full record is
                    // loaded. For example, if 2 rows are shown and 5 are stored, the grid is
                    // filled out to 5 rows.
                    if (list.Count != rowCount)
                    {
                        DataTable dt = ToDataTable<Bq_brtzxxExtDTO>(list);
                        string oldRQ = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {//已录护理数据
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                System.Data.DataRow dr = dt.Rows[i];
                                // Record rows must stay together. A new editable row is inserted
                                // at the grid's end, or in front of a row that belongs to another
                                // record (read-only), before it is filled.
                                if (i + rowIndex == dgvList.Rows.Count || dgvList.Rows[i + rowIndex].ReadOnly)
                                {
                                    dgvList.Rows.Insert(i + rowIndex, 1);
                                    dgvList.Rows[i + rowIndex].ReadOnly = false;
                                    dgvList.Rows[i + rowIndex].Cells[clmDateTime.Index].ReadOnly = true;
                                }
                                foreach (DataGridViewCell cells in dgvList.Rows[i + rowIndex].Cells)
                                {
                                    // clmUser gets LRR000. Visible non-date cells read the table
                                    // column named "clm" plus the second comma-separated part of
                                    // the grid column's Tag. JLRQSJ is copied as is, and the date
                                    // cell is filled only on the first row of each distinct
                                    // timestamp.
                                    if (cells.ColumnIndex == clmUser.Index) cells.Value = Convert.ToString(dr["LRR000"]);
                                    else if(cells.Visible && cells.ColumnIndex != clmDateTime.Index) cells.Value = Convert.ToString(dr["clm" + Convert.ToString(dgvList.Columns[cells.ColumnIndex].Tag).Split(',')[1]]);
                                    else if(cells.ColumnIndex == JLRQSJ.Index) cells.Value = Convert.ToString(dr["JLRQSJ"]);
                                    else if (cells.ColumnIndex == clmDateTime.Index && oldRQ != Convert.ToString(dr["JLRQSJ"]))
                                    {
                                            oldRQ = Convert.ToString(dr["JLRQSJ"]);
                                            // The timestamp is reformatted as its first 4
                                            // characters, a dash, the next 2, a dash, the next 2,
                                            // then characters 8 to 13. A value shorter than 14
                                            // characters makes Substring throw, and the outer
                                            // catch reports it.
                                            cells.Value = Convert.ToString(dr["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(dr["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(dr["JLRQSJ"]).Substring(6, 2) + Convert.ToString(dr["JLRQSJ"]).Substring(8, 6);
                                    }
                                    // Loaded rows get the same padded measure-name handling as the
                                    // rows already shown.
                                    if (cells.ColumnIndex == dgvList.Columns[clmMeasureName].Index && Convert.ToString(cells.Value).Length - Convert.ToString(cells.Value).Trim().Length > 15)
                                    {
                                        userName = Convert.ToString(cells.Value).Trim();
                                        cells.Value = "";
                                    }

                                }
                            }
                        }
                    }

                }

                // afterInput is true only when the current row's SFBL00 cell is exactly "1".
                string sfyrz = Convert.ToString(dgvList.CurrentRow.Cells[SFBL00.Index].Value).Trim();
                //是否为已完成的入转记录单
                afterInput = sfyrz.Equals("1");
                // Enables the save, cancel and import buttons and locks navigation while editing.
                ButtonState(true);
                //让行停止闪动
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 删除按钮事件
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row the click does nothing and shows no message.
                if (dgvList.CurrentRow == null) return;
                // Same ownership and permission rules as editing, applied to deletion.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") 
                    && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //护理项目防控，判断跳转在不在时间范围内
                ArrayList alResult_fktrtzpz11 = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (alResult_fktrtzpz11 != null && alResult_fktrtzpz11.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                }

                string oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                if (string.IsNullOrEmpty(oldDateTime))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Choosing No leaves the data untouched.
                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                // oldDateTime is split on its first space into date and time. A timestamp with no
                // space makes index [1] throw, and the catch below reports it.
                Bq_brtzxxExtDTO brtzxx = new Bq_brtzxxExtDTO()
                {
                    Zyid00 = patient.Zyid00,
                    Hldlb0 = pubHldlb0,
                    Jlrq00 = oldDateTime.Split(' ')[0],
                    Jlsj00 = oldDateTime.Split(' ')[1]
                };

                // Deletes the stored record by patient, pubHldlb0, date and time, then reloads the
                // shared list and rebinds with mode 5, the mode this class also uses after
                // cancelling.
                handler.DeleteBrtzxxByHldlb0(brtzxx);
                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                GetPubList();
                BindDate(5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Rebinding throws away unsaved grid edits before the buttons go back to browse mode.
            BindDate(5);
            ButtonState(false);
        }

        /// <summary>
        /// 修改状态按钮
        /// </summary>
        /// <param name="flag">True:修改；false：取消或增加</param>
        private void ButtonState(bool flag)
        {
            // The flag splits the controls into two complementary groups. true enables save,
            // cancel, the import buttons, btnAddRow and btnUpdateTime, and disables add, update,
            // delete, print, copy, the intake/output button and panelEx3. false does the reverse.
            btnAdd.Enabled = !flag;
            btnUpdate.Enabled = !flag;
            btnDelete.Enabled = !flag;
            btnSave.Enabled = flag;
            btnCancle.Enabled = flag;
            btnPrint.Enabled = !flag;
            btnDaysOutVolume.Enabled = !flag;
            btnDrugImport.Enabled = flag;
            btnDrainTube.Enabled = flag;
            btnAnimalHeatImport.Enabled = flag;
            btnSegmentImport.Enabled = flag;
            panelEx3.Enabled = !flag;
            btnAddRow.Enabled = flag;
            btnCopy.Enabled = !flag;
            btnUpdateTime.Enabled = flag;

        }



        /// <summary>
        /// 打印按钮事件
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The age is stored on the patient only when it was found and the patient has no
                // age yet.
                string brnl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (!string.IsNullOrEmpty(brnl) && string.IsNullOrEmpty(patient.Brnl00)) patient.Brnl00 = brnl;
               string taitou = "";//护理记录单打印没有台头
               frxprintHL frmPrintList = null;
                // The number of rows per printed page comes from the configuration file, with 15
                // as the default. A non-numeric value makes Convert.ToInt32 throw, and the catch
                // reports it.
                string rowCount = ReadValue("UserDefind", "rowCount", configureFile).Trim();//配置打印输出行数
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();//分隔符类别代码
                if (rowCount == null || rowCount == "") rowCount = "15";//默认打印记录15行
                string Rq00 = "";
                string Jlsj00 = "";
                int ipage = 1;
                // When cmbLzxx is shown, its selected value is split on '|' into date, time and
                // start page. For example "A|B|3" gives Rq00 "A", Jlsj00 "B" and ipage 3.
                // Otherwise both are empty and printing starts at page 1.
                if (cmbLzxx.Visible)
                {
                    Rq00 = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    Jlsj00 = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                    ipage = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }
                //调用护理记录单
                frmPrintList = new frxprintHL(patient, taitou, pubHldlb0, Convert.ToInt32(rowCount), Tzlbid,Rq00,Jlsj00, ipage,"0");
                // The print dialog is modal, so this handler waits until it closes.
                frmPrintList.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 1 shows the first page. This handler has no guard because the first page
                // always exists.
                BindDate(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 上页
        /// </summary>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 2 moves back one page. It is refused on page 1, where pageIndex - 1 is 0.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                BindDate(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 下页
        /// </summary>
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 3 moves forward one page. It is refused on the last page; for example,
                // pageIndex 3 with pageTotal 3 shows the message.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                BindDate(3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 末页
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {

            try
            {
                // Mode 4 shows the last page. It is also the mode used after the intake/output
                // dialog.
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 输入法相关预处理事件
        /// </summary>
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only TextBox editors get the KeyUp hook, and only in the output-name column or
                // in columns whose Tag id is listed in seleboxColumn.
                if (dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        // The DataGridView reuses its editing control, so the handler is removed
                        // before it is added to keep a single subscription.
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
                // Column Tags are comma-separated, and their first part is the item id tested
                // here.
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
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 输入法相关事件
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Space, not Enter, opens the selector popup.
                if (e.KeyCode == Keys.Space)//回车键失效。改为空格键
                {
                    // The cell's on-screen rectangle, shifted by the grid's own location, places
                    // the popup exactly over the cell in the grid's container.
                    Rectangle r = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                    if (dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                    {
                        Sel_OutName.Location = new Point(r.Location.X + dgvList.Location.X, r.Location.Y + dgvList.Location.Y);
                        Sel_OutName.Visible = true;
                        Sel_OutName.Size = r.Size;
                        Sel_OutName.Text = txt.Text;
                        // Seeds the popup with the typed text and opens its list by calling its
                        // double-click handler directly.
                        Sel_OutName.txtSelectBox_DoubleClick(null, null);
                    }
                    else
                    {
                        if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                        {
                            selXmzy.Location = new Point(r.Location.X + dgvList.Location.X, r.Location.Y + dgvList.Location.Y);
                            //护理项目相关事件
                            selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0];
                            selXmzy.Visible = true;
                            selXmzy.Size = r.Size;
                            selXmzy.Text = txt.Text;
                            selXmzy.txtSelectBox_DoubleClick(null, null);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //护理记录项单
        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Both the open editor and the cell get the chosen TZLBMC so that they hold the
                // same value.
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Sel_OutName.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //护理项目事件
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same write-back as the output-name selector, using the VALUE0 field of the
                // chosen entry.
                txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                selXmzy.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 出入量按钮事件
        /// </summary>
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // Config keys name grid columns, and each name is turned into that column's Tag
                // id. An unknown name makes the column lookup fail, and the catch reports it.
                string DrugImport1 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport1", configureFile)].Tag).Split(',')[0];
                string DrugImport2 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport2", configureFile)].Tag).Split(',')[0];
                // These locals shadow the fields of the same names, which is why the fields are
                // read through this.
                string clmOutName = Convert.ToString(dgvList.Columns[this.clmOutName].Tag).Split(',')[0];
                string clmOutValue = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmOutValue", configureFile)].Tag).Split(',')[0];
                string clmMeasureName = Convert.ToString(dgvList.Columns[this.clmMeasureName].Tag).Split(',')[0];
                string clmPeeValue="";
                // clmPeeValue keeps the whole Tag, not just its id, and stays empty when the key
                // is not configured.
                if(!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile)))) clmPeeValue =Convert.ToString( dgvList.Columns[ReadValue("ClmList", "clmPeeValue", configureFile)].Tag);
                string clmUserName = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                if (string.IsNullOrEmpty(clmUserName)) clmUserName = "";
                else clmUserName = clmUserName.Split(',')[0];


                // After the modal intake/output dialog closes, the shared list is reloaded and the
                // grid jumps to the last page.
                FrmDaysOutVolume frmDaysOutVolume = new FrmDaysOutVolume(this.pubHldlb0, this.patient.Zyid00, this.perSize, DrugImport1, DrugImport2, clmOutName, clmOutValue, clmMeasureName, clmPeeValue, clmUserName);
                frmDaysOutVolume.ShowDialog();
                GetPubList();
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        /// <summary>
        /// 文本片段按钮事件
        /// </summary>
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSegmentImport frmSegment = new FrmSegmentImport(1, "");
                // Only a dialog result of Yes imports the text.
                if (frmSegment.ShowDialog() == DialogResult.Yes)
                {
                    string segmentContent = frmSegment.GetSegment();
                    string segmentContent2 = segmentContent;
                    // Text without the marker string gets a "$$$$" prefix before being split into
                    // display lines of perSize width.
                    if(segmentContent2.Contains("抢救补记") == false) segmentContent2 = "$$$$" + segmentContent;
                    List<string> lsSegment = CommonHelper.DisplayText(segmentContent2, perSize);
                    int rowIndex = -1;
                    // First blanks the measure cell of every editable row and finds the first
                    // editable row, so the imported text replaces what the record held.
                    foreach (DataGridViewRow rowItem in dgvList.Rows)
                    {
                        if (!rowItem.ReadOnly)
                        {
                            rowItem.Cells[clmMeasureName].Value = "";
                            if (rowIndex == -1) rowIndex = rowItem.Index;
                        }
                    }
                    
                    // Writes one line per row from that first row on. A new row is inserted when
                    // the end of the grid or another record's read-only row is reached. For
                    // example, with 3 lines, editable rows 4 and 5 and a read-only row 6, the
                    // lines land on rows 4 and 5 and on a new row inserted at 6.
                    for (int j = 0; j < lsSegment.Count; j++)
                    {
                        if (rowIndex == dgvList.Rows.Count) dgvList.Rows.Insert(rowIndex, 1);
                        else if (dgvList.Rows[rowIndex].ReadOnly) dgvList.Rows.Insert(rowIndex, 1);
                        else if (rowIndex == (dgvList.Rows.Count - 1) && dgvList.Rows[rowIndex].ReadOnly) dgvList.Rows.Insert(rowIndex, 1);
                        dgvList.Rows[rowIndex].Cells[clmMeasureName].Value = lsSegment[j];
                        dgvList.Rows[rowIndex].ReadOnly = false;
                        dgvList.Rows[rowIndex].Cells[clmDateTime.Index].ReadOnly = true;
                        rowIndex += 1;
                        
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exc, "");
            }
        }

        //用户自定义表头
        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                //选择插入的生命体征表
                ArrayList alPageSelect = new ArrayList();
                // Page numbering starts at the page selected in cmbLzxx when it is shown, and at 1
                // otherwise.
                int pIndex = 1;
                if(cmbLzxx.Visible) pIndex = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                // A pageTotal of 0 is treated as one page. With pIndex 2 and pageTotal 3, the list
                // is a placeholder entry followed by pages 2, 3 and 4.
                int pCount = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < pCount; i++)
                {
                    if (i == 0)
                    {
                        NameValueEntity xh0 = new NameValueEntity();
                        xh0.Name = "请选择页码";
                        xh0.Value = "请选择页码";
                        alPageSelect.Add(xh0);
                    }

                    NameValueEntity xh = new NameValueEntity();
                    xh.Name = Convert.ToString(pIndex + i);
                    xh.Value = (object)"";
                    alPageSelect.Add(xh);
                }
                string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                // When the feature is not configured, or is set to "N", the handler returns
                // without opening the dialog.
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                FrmNursingTitle frm = new FrmNursingTitle(patient.Zyid00, Tzlbid, alPageSelect);
                frm.ShowDialog();
                // Rebuilds the user-defined columns after the header dialog closes.
                InitUserDefindColumn(true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exc, "");
            }
        }

    }
}
