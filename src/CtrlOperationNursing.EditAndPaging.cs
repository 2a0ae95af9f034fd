/*
 * Handles the edit, delete, print, paging, text-import and grid-drawing events of the nursing
 * record grid dgvList. Each record is one or more grid rows sharing the same JLRQSJ value. Editing
 * a record makes those rows writable, marks every other row read-only and calls ButtonState(true);
 * Cancel and Delete reload the page through BindDate and leave edit mode. Row ReadOnly state is
 * the shared marker that the text import, cell painting and cell-edit handlers use to find the
 * rows being edited. The fields opFlag, oldDateTime and userName are set while edit mode starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Keyboard;
using System.Collections;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.NursingRecord.Properties;
using Com.Obvivio.NursingStation.Common.Handler;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 重症监护手术
    /// </summary>
    public partial class CtrlOperationNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Builds a DataTable with one column per public property of T, then one row per element of
        /// entitys. The shape is built first, so a null list still returns a table with all columns
        /// and no rows.
        /// </summary>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            //取出第一个实体的所有Propertie
            Type entityType = typeof(T);
            // Column order and names follow the property array, and the same array indexes each
            // row's values below.
            PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                // A DataTable column cannot have a Nullable<X> type, so for example an int?
                // property becomes an int column, and null values are stored as DBNull further
                // down.
                Type newType = entityProperties[i].PropertyType;
                if (newType.IsGenericType && newType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    newType = newType.GetGenericArguments()[0];
                }
                dt.Columns.Add(entityProperties[i].Name, newType);
            }
            // Returning here gives callers an empty but fully shaped table instead of null.
            if (entitys == null) return dt;
            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    // The check compares exact runtime types, so a subclass of T is rejected as
                    // well.
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                DataRow newRow = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    PropertyInfo property = entityProperties[i];
                    // Each value is read by reflection and goes into the column with the same
                    // property name.
                    object value = entityProperties[i].GetValue(entity, null);

                    newRow[property.Name] = value == null ? DBNull.Value : value;
                }
                dt.Rows.Add(newRow);
            }
            return dt;

        }
        //修改
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Starts edit mode for the record under the current row, after permission checks, and
            // pulls in any of its rows that fall outside the current page.
            try
            {
                // A row with an empty JLRQSJ does not belong to a saved record, so it cannot be
                // edited.
                if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Without the function right HS_FRONT_RCGL00_0024, a user may only edit rows whose
                // clmUser cell equals their own employee number.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024")) //医院规定--只能修改本人记录,不能修改他人记录
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                //判断是否可修改 读取护理参数配置
                ArrayList PzList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                // If any bq_hlxgpz row for this hldlb0 has sfyxxg null or '0', the same
                // own-records rule applies even to users who hold the right above.
                if (PzList != null && PzList.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }


                // opFlag and oldDateTime tell the save code that this is an update and which
                // stored time it replaces.
                opFlag = "UPDATE";
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                // startRow becomes the grid index of the first row of the record and content
                // counts how many of its rows are on this page.
                int startRow = -1;
                int content = 0;
                foreach (DataGridViewRow dgr in dgvList.Rows)
                {
                    // Only rows of the chosen record become writable. The date cell stays
                    // read-only on every row, so the record time cannot be typed over.
                    dgr.ReadOnly = !(Convert.ToString(dgr.Cells["JLRQSJ"].Value).Trim() == oldDateTime);
                    dgr.Cells[clmDateTime.Index].ReadOnly = true;
                    if (Convert.ToString(dgr.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        if (startRow == -1) startRow = dgr.Index;
                        content++;
                        // A measure cell with more than 15 leading or trailing spaces holds a
                        // padded name. Its trimmed text is kept in userName and the cell is
                        // cleared, so that text is not edited as part of the entry.
                        if (Convert.ToString(dgr.Cells[clmMeasureName].Value).Length - Convert.ToString(dgr.Cells[clmMeasureName].Value).Trim().Length > 15)
                        {
                            userName = Convert.ToString(dgr.Cells[clmMeasureName].Value).Trim();
                            dgr.Cells[clmMeasureName].Value = "";
                        }
                    }
                }
                //如果选择的行是当前列表中第一行或最后一行 则联机检索满足翻页条件要求的记录进行展现
                if (Convert.ToString(dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == oldDateTime || Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                {
                    Bq_tzlb00DTO bqBrtzxx = new Bq_tzlb00DTO();
                    bqBrtzxx.Hldlb0 = pubHldlb0;
                    bqBrtzxx.Dw0000 = Convert.ToString(patient.Zyid00);
                    ArrayList tzList = handler.GetBrtzxxByDateTime(bqBrtzxx, oldDateTime);
                    // When the stored row count differs from the count seen on this page, the grid
                    // is rebuilt from the fetched rows starting at startRow.
                    if (tzList.Count != content)//如果当前选中行是翻页列表中最后一行，则对分页列表中的首行进行联机检索
                    {
                        DataTable dt = this.ToDataTable<Bq_brtzxxExtDTO>(tzList);
                        string oldJlrq = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            #region 检索语句
                            //扩充行
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow dr = dt.Rows[i];
                                // A new row is inserted when writing would run past the end of the
                                // grid or onto a read-only row of another record, so neighbouring
                                // records are never overwritten.
                                if ((i + startRow) == dgvList.Rows.Count || dgvList.Rows[i + startRow].ReadOnly == true)
                                {
                                    dgvList.Rows.Insert(i + startRow, 1);
                                    dgvList.Rows[i + startRow].ReadOnly = false;
                                    dgvList.Rows[i + startRow].Cells[clmDateTime.Index].ReadOnly = true;
                                }
                                //填充行
                                foreach (DataGridViewCell dgvCell in dgvList.Rows[i + startRow].Cells)
                                {
                                    // Cells are filled by column: clmUser from LRR000, each
                                    // visible non-date column from the dt column named "clm" plus
                                    // that grid column's Tag, and JLRQSJ only when its cell is
                                    // hidden, since visible cells are caught by the branch above.
                                    if (dgvCell.ColumnIndex == clmUser.Index)
                                        dgvCell.Value = Convert.ToString(dr["LRR000"]);
                                    else if (dgvCell.Visible == true && dgvCell.ColumnIndex != clmDateTime.Index)//由于clmDateTime绑定的值为日期类型，无法与clm+Tzlbid对应
                                        dgvCell.Value = Convert.ToString(dr["clm" + Convert.ToString(dgvList.Columns[dgvCell.ColumnIndex].Tag)]);
                                    else if (dgvCell.ColumnIndex == JLRQSJ.Index)
                                        dgvCell.Value = Convert.ToString(dr["JLRQSJ"]);
                                    else if (dgvCell.ColumnIndex == clmDateTime.Index && oldJlrq != Convert.ToString(dr["JLRQSJ"]))
                                    {
                                        // The date cell is written only on the first row of each
                                        // distinct JLRQSJ. A 14-character value "12345678901234"
                                        // becomes "1234-56-78901234": four characters, dash, two,
                                        // dash, two, then the six characters from index 8.
                                        oldJlrq = Convert.ToString(dr["JLRQSJ"]);
                                        dgvCell.Value = Convert.ToString(dr["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(dr["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(dr["JLRQSJ"]).Substring(6, 2) + Convert.ToString(dr["JLRQSJ"]).Substring(8, 6);
                                    }
                                    // Fetched measure cells get the same padded-name check as the
                                    // rows already on the page.
                                    if (dgvCell.ColumnIndex == dgvList.Columns[clmMeasureName].Index && Convert.ToString(dgvCell.Value).Length - Convert.ToString(dgvCell.Value).Trim().Length > 15)
                                    {
                                        userName = Convert.ToString(dgvCell.Value).Trim();
                                        dgvCell.Value = "";
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
                // Enters edit mode and repaints the current row so the bold editable styling shows
                // at once.
                ButtonState(true);
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //删除
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes every stored row of the selected record after the same two permission checks
            // used for editing.
            try
            {
                if (dgvList.CurrentRow == null) return;
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024")) //医院规定--只能修改本人记录,不能修改他人记录
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                //判断是否可修改 读取护理参数配置
                ArrayList PzList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (PzList != null && PzList.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // The delete is keyed by patient, hldlb0 and the record time taken from JLRQSJ.
                string dateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                if (string.IsNullOrEmpty(dateTime))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                Bq_brtzxxExtDTO Brtzxxch = new Bq_brtzxxExtDTO();
                Brtzxxch.Zyid00 = patient.Zyid00;
                Brtzxxch.Hldlb0 = pubHldlb0;
                // JLRQSJ is split at spaces: the first part goes to Jlrq00 and the second to
                // Jlsj00. A value without a space throws here, and the catch below shows the
                // message.
                Brtzxxch.Jlrq00 = dateTime.Split(' ')[0];
                Brtzxxch.Jlsj00 = dateTime.Split(' ')[1];
                handler.DeleteBrtzxxByHldlb0(Brtzxxch);


                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Reloads the shared list and the page after the delete so the grid matches what
                // is stored.
                GetPubList();
                BindDate(5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //取消
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Leaves edit mode only after the user confirms; the page is reloaded, which throws
            // away unsaved grid changes.
            if (MessageBox.Show("是否【取消】，退出编辑？", "取消", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            BindDate(5);
            ButtonState(false);
        }
        //按钮状态控制
        private void ButtonState(bool flag)
        {
            // Switches the toolbar between view mode (false) and edit mode (true). Each button is
            // enabled in exactly one of the two modes; paging is locked while editing so the grid
            // cannot be reloaded during an edit.
            btnAdd.Enabled = !flag;
            btnBlgd.Enabled = !flag;
            btnUpdate.Enabled = !flag;
            btnDelete.Enabled = !flag;
            btnSave.Enabled = flag; //保存
            btnCancle.Enabled = flag; //取消
            btnPrint.Enabled = !flag; //打印
            btnDaysOutVolume.Enabled = !flag; //出入量
            btnDrainTube.Enabled = flag;//管路
            btnDrugImport.Enabled = flag;//截药
            btnAnimalHeatImport.Enabled = flag;//温度
            btnSegmentImport.Enabled = flag; //文本片段按钮
            panelEx3.Enabled = !flag;//翻页
            btnAddRow.Enabled = flag; //扩充行
            btnCopy.Enabled = !flag;
            btnUpdateTime.Enabled = flag;
        }
        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the print dialog, starting at the page chosen in cmbLzxx when that combo is
            // visible.
            try
            {
                string curbrnl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                // The age read from CommonHelper fills patient.Brnl00 only when Brnl00 is empty,
                // so an age that is already set is kept.
                if (!string.IsNullOrEmpty(curbrnl) && string.IsNullOrEmpty(patient.Brnl00)) patient.Brnl00 = curbrnl;
                string title = "";
                frxprintHL frxprint = null;
                string percount = ReadValue("UserDefind", "rowCount", configureFile).Trim();
                string TzlbId = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();
                // With no configured rowCount, 15 rows per printed page are used.
                if (percount == null || percount == "") percount = "15";
                #region 存在翻页 读取中上角翻页页码进行联机检索获取
                string stDate = "";
                string stKssj = "";
                int stPageIndex = 1;
                if (cmbLzxx.Visible == true)
                {
                    // The selected combo value is "date|start time|page index", split on '|'. When
                    // the combo is hidden, empty strings and page 1 are passed instead.
                    stDate = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    stKssj = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                    stPageIndex = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }
                #endregion
                frxprint = new frxprintHL(patient, title, pubHldlb0, Convert.ToInt32(percount), TzlbId, stDate, stKssj, stPageIndex, "0");
                frxprint.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        //首页按钮事件
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            // BindDate takes a paging code: 1 first page, 2 previous, 3 next, 4 last. Delete and
            // Cancel reload with code 5.
            try
            {
                BindDate(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        //上页按钮事件
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // pageIndex starts at 1, so page 1 has no previous page.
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
        //下页按钮事件
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // pageTotal is the last page number, so the next page is refused once pageIndex
                // reaches it.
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
        //末页按钮事件
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// TextBox编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // DataGridView reuses one editing TextBox for many cells. The handler is removed
            // before it is added so KeyUp never fires twice for one key press.
            try
            {
                // Only columns whose Tag is listed in seleboxColumn get the space-key picker.
                if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag)))
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new System.Windows.Forms.KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new System.Windows.Forms.KeyEventHandler(txt_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// KeyUp事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Pressing Space in a picker column places selXmzy over the cell and opens its
                // list with the typed text as the starting filter.
                if (e.KeyCode == Keys.Space)
                {
                    Rectangle rect = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                    if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag)))
                    {
                        // The cell rectangle is relative to the grid, so adding the grid's
                        // location gives coordinates in the grid's parent, where selXmzy is
                        // placed.
                        this.selXmzy.Location = new System.Drawing.Point((rect.Location.X + dgvList.Location.X), (rect.Location.Y + dgvList.Location.Y));
                        // The list is limited to entries with both PYSM00 and WBSM00 set whose
                        // TZLBID equals the column Tag.
                        this.selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag);
                        this.selXmzy.Visible = true;
                        this.selXmzy.Size = rect.Size;
                        this.selXmzy.Text = txt.Text;
                        selXmzy.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 选择项目后的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The chosen TZLBMC goes to both the editing TextBox in txt and the cell, so the
                // edit control and the cell hold the same value when editing ends.
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Sel_OutName.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 选择词语所有的数据set-------文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the handler above, using VALUE0 from the selXmzy result and then
                // hiding the picker.
                txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                selXmzy.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //出入量按钮事件
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // beginClm, endClm and startTag are passed to FrmDaysOutVolume as the fixed value
                // "-1".
                string beginClm = "-1";
                string endClm = "-1";
                string outNameClmTag = Convert.ToString(dgvList.Columns[clmOutName].Tag);
                string outValueClmTag = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmOutValue", configureFile)].Tag);

                string startTag = "-1";
                string peeTag = "";
                // The urine column tag is looked up only when clmPeeValue is configured, otherwise
                // an empty tag is passed.
                if (!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile))))
                    peeTag = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmPeeValue", configureFile)].Tag);
                string configTzbid = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                // Only the first comma-separated entry of clmUserName is passed on.
                if (string.IsNullOrEmpty(configTzbid)) configTzbid = ""; else configTzbid = configTzbid.Split(',')[0];
                FrmDaysOutVolume frm = new FrmDaysOutVolume(pubHldlb0, patient.Zyid00, perSize, beginClm, endClm, outNameClmTag, outValueClmTag, startTag, peeTag, configTzbid);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            // Imports a text fragment into the measure column of the rows being edited, wrapping
            // it over as many rows as DisplayText returns.
            try
            {
                FrmSegmentImport frmSegment = new FrmSegmentImport(1, "");
                if ((frmSegment.ShowDialog() == DialogResult.Yes))
                {
                    string seg = frmSegment.GetSegment();
                    string segTmp = seg;
                    // Text that does not contain "抢救补记" gets "$$$$" in front before it is wrapped.
                    if (!segTmp.Contains("抢救补记")) segTmp = "$$$$" + seg;
                    // DisplayText splits the text into lines sized by perSize, one line per grid
                    // row.
                    System.Collections.Generic.List<string> displayResult = CommonHelper.DisplayText(segTmp, perSize);
                    #region 先清空后比行和文本引入
                    // Every editable measure cell is cleared first, so old text left in the lower
                    // rows cannot mix with the new lines. startRow is the first editable row; if
                    // no row is editable it stays -1 and the indexing below throws, which the
                    // catch reports.
                    int startRow = -1;
                    foreach (DataGridViewRow dgr in dgvList.Rows)
                    {
                        if (dgr.ReadOnly == false)
                        {
                            dgr.Cells[clmMeasureName].Value = "";
                            if (startRow == -1) startRow = dgr.Index;
                        }
                    }
                    #endregion
                    for (int i = 0; i < displayResult.Count; i++)
                    {
                        // A row is inserted at the end of the grid or in front of a read-only row,
                        // so extra lines push other records down instead of overwriting them.
                        if (startRow == dgvList.Rows.Count) dgvList.Rows.Insert(startRow, 1);
                        else if (dgvList.Rows[startRow].ReadOnly) dgvList.Rows.Insert(startRow, 1);
                        else if (startRow == dgvList.Rows.Count - 1 && dgvList.Rows[startRow].ReadOnly)
                            dgvList.Rows.Insert(startRow, 1);
                        dgvList.Rows[startRow].Cells[clmMeasureName].Value = displayResult[i];
                        // Inserted rows become part of the edited record and keep their date cell
                        // read-only.
                        dgvList.Rows[startRow].ReadOnly = false;
                        dgvList.Rows[startRow].Cells[clmDateTime.Index].ReadOnly = true;
                        startRow++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
        //用户自定义名称
        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            // Builds a page list and opens the title dialog for user-defined column names, then
            // rebuilds those columns.
            try
            {
                System.Collections.ArrayList ViewList = new System.Collections.ArrayList();
                #region 读取本页显示记录条数 选择护理记录表中显示的开始记录的时间
                int stPageIndex = 1;
                if (cmbLzxx.Visible == true)
                {
                    stPageIndex = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }
                #endregion
                // With pageTotal 0 one page is still listed. For example, starting page 3 with
                // pageTotal 2 gives the list "请选择页码", "3", "4".
                int content = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < content; i++)
                {
                    if (i == 0)
                    {
                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValMain = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                        nameValMain.Name = "请选择页码";
                        nameValMain.Value = "请选择页码";
                        ViewList.Add(nameValMain);
                    }
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameVal = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                    nameVal.Name = (stPageIndex + i).ToString();
                    nameVal.Value = "";
                    ViewList.Add(nameVal);
                }
                string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                // When isValid is empty or "N" the method returns before the dialog, even though
                // the page list has been built.
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                //将页码一起传递过来 进行护理标题添加和页码添加
                FrmNursingTitle frm = new FrmNursingTitle(patient.Zyid00, Tzlbid, ViewList);
                frm.ShowDialog();
                // Rebuilds the user-defined columns after the dialog closes, so new names show
                // without a reload.
                InitUserDefindColumn(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }

        }
        /// <summary>
        /// Made static and shared so painting does not create a new Font for each cell.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9, FontStyle.Bold);
        /// <summary>
        /// 设计DataGridView界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have negative indexes and are left to default painting.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                //编辑行
                if (dgvList.Rows[e.RowIndex].ReadOnly == false)
                {
                    // Editable rows, which are the record being edited, are drawn bold on a light
                    // blue background.
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
                // Rows whose date cell holds "0000-00-00000000" are merged within their column,
                // and their index is stored once in sumRowIndex; the key check stops a duplicate
                // Add, which would throw on repaint.
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                {
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);
                    if (!sumRowIndex.ContainsKey(e.RowIndex))
                        sumRowIndex.Add(e.RowIndex, e.RowIndex);
                }
            }
        }
        //回车事件
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            #region 点击回车变成Table事件
            // Makes Enter act like Tab. The Enter itself still reaches base processing, which
            // moves the grid down a row, so on rows other than the last an Up is queued first to
            // return to the same row before the Tab.
            if (keyData == Keys.Return && dgvList.CurrentCell != null)
            {
                if ((dgvList.CurrentCell.RowIndex == dgvList.Rows.Count - 1))
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    SendKeys.Send("{Up}");
                    SendKeys.Send("{Tab}");
                }
            }
            #endregion
            // Returning the base result keeps every other command key working as usual.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Editing the measure column of a row being edited goes through a dialog instead of typing
        /// in the cell.
        /// </summary>
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex && dgvList.CurrentRow.ReadOnly == false)
            {
                string ctnValue = "";
                // The dialog starts with the joined, trimmed measure text of all editable rows,
                // with the current user's name removed.
                foreach (DataGridViewRow r in dgvList.Rows)
                {
                    if (r.ReadOnly == false)
                        ctnValue += Convert.ToString(r.Cells[clmMeasureName].Value).Trim();
                }
                ctnValue = ctnValue.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");
                FrmSegmentImport frmSegment = new FrmSegmentImport(0, ctnValue);
                if ((frmSegment.ShowDialog() == DialogResult.Yes))
                {
                    string seg = frmSegment.GetSegment();
                    string segTmp = seg;
                    // Same prefixing, clearing and row-inserting steps as btnSegmentImport_Click,
                    // so both paths spread text over the rows the same way.
                    if (!segTmp.Contains("抢救补记")) segTmp = "$$$$" + seg;
                    System.Collections.Generic.List<string> displayResult = CommonHelper.DisplayText(segTmp, perSize);
                    int startRow = -1;
                    foreach (DataGridViewRow dgr in dgvList.Rows)
                    {
                        if (dgr.ReadOnly == false)
                        {
                            if (startRow == -1) startRow = dgr.Index;
                            dgr.Cells[clmMeasureName].Value = "";
                        }
                    }
                    for (int i = 0; i < displayResult.Count; i++)
                    {
                        if (startRow == dgvList.Rows.Count) dgvList.Rows.Insert(startRow, 1);
                        else if (dgvList.Rows[startRow].ReadOnly) dgvList.Rows.Insert(startRow, 1);
                        else if (startRow == dgvList.Rows.Count - 1 && dgvList.Rows[startRow].ReadOnly)
                            dgvList.Rows.Insert(startRow, 1);
                        dgvList.Rows[startRow].Cells[clmMeasureName].Value = displayResult[i];
                        dgvList.Rows[startRow].ReadOnly = false;
                        dgvList.Rows[startRow].Cells[clmDateTime.Index].ReadOnly = true;
                        startRow++;
                    }
                }
                // The in-cell edit is always cancelled for this column, even when the dialog is
                // closed without Yes, so text only enters through the dialog.
                e.Cancel = true;
            }
        }
    }
}
