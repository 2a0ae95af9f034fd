/*
 * Pages a patient's loaded record list (pubList) into the fixed-height grid dgvList and drives the
 * editing toolbar around it. BindDate rebuilds the grid for a page chosen by a flag, and the
 * paging buttons and delete/cancel handlers call it; each call resets pageIndex, pageTotal and
 * sumRowIndex. Update unlocks only the grid rows sharing the selected record's JLRQSJ value,
 * refetching that group when it sits at a page edge, and switches the toolbar into edit mode
 * through ButtonState. Cell painting reads those ReadOnly flags and afterInput to highlight the
 * rows being edited. Cell editing in the measure column is routed through a segment-import dialog.
 */
namespace Com.Obvivio.NursingStation.NursingRecord
{
    #region 命名空间
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Com.Obvivio.NursingStation.Common.Handler;
    using Com.Obvivio.PubSystem.ResidentControl;
    using Com.Obvivio.PubSystem.Common.Util;
    using com.obvivio.his.model.dto;
    using com.obvivio.his.model.extdto;
    using Com.Obvivio.NursingStation.NursingRecord;

    using DevComponents.DotNetBar;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// 引用痛针护理单主控件类
    /// <para>创建日期：<b>2013/05/09</b></para>
    /// </summary>
    public partial class CtrlPainCareRecord : ResidentControl
    {
        #region 方法

        /// <summary>
        /// 绑定数据到网格
        /// </summary>
        /// <param name="pageFlag">
        /// 页查询标识 :1:首页 2:上一页 3下一页 4末页 5.指定页面
        /// </param>
        private void BindDate(int pageFlag)
        {
            try
            {
                // Each call starts from a blank grid of exactly rowlength read-only rows, so a
                // short last page still shows rowlength rows. sumRowIndex is cleared because cell
                // painting refills it for the new rows.
                sumRowIndex = new Hashtable();
                dgvList.Rows.Clear();
                for (int i = 0; i < rowlength; i++)
                {
                    dgvList.Rows.Add(1);
                    dgvList.Rows[i].ReadOnly = true;
                }
                int num = 0;
                // The third '|' segment of the selected combo value, minus one, offsets the
                // displayed page numbers; e.g. a value "a|b|3" gives num 2, so page 1 of 4 is
                // shown as "3/6".
                if (cmbLzxx.Visible)
                {
                    num = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;
                }
                // With an empty or null pubList the grid keeps its blank rows and the page label
                // is left unchanged.
                if (pubList != null && pubList.Count > 0)
                {
                    int startRow = 0;
                    #region 1.获取总页数
                    // Ceiling division, e.g. 37 records with rowlength 18: 37 % 18 = 1, so
                    // pageTotal = 2 + 1 = 3.
                    if (this.pubList.Count % rowlength == 0)
                        this.pageTotal = this.pubList.Count / rowlength;
                    else
                        this.pageTotal = this.pubList.Count / rowlength + 1;
                    #endregion

                    #region 2.获取当前页

                    // Flags 2 and 3 step pageIndex without clamping, so the Up/Down page handlers
                    // check the bounds before calling. Flag 5 keeps the pageIndex already set
                    // (jump, delete, cancel), falling back to 1 only when it is still 0.
                    if (pageFlag == 1)
                        this.pageIndex = 1;
                    else if (pageFlag == 2)
                        this.pageIndex--;
                    else if (pageFlag == 3)
                        this.pageIndex++;
                    else if (pageFlag == 4)
                        this.pageIndex = this.pageTotal;
                    else if (pageFlag == 5 && this.pageIndex == 0)
                        this.pageIndex = 1;

                    // startRow is 1-based, e.g. pageIndex 2 with rowlength 18 gives startRow 19,
                    // so the loop below reads list indices 18 through 35.
                    startRow = (this.pageIndex - 1) * rowlength + 1;
                    lblPage.Text = (this.pageIndex + num).ToString() + "/" + (this.pageTotal + num).ToString();

                    #endregion

                    #region 3.获取指定行数据
                    ArrayList list = new ArrayList();
                    // The loop also stops at the end of pubList, so the last page may hold fewer
                    // records than grid rows.
                    for (int i = startRow - 1; i < pubList.Count && i < startRow - 1 + rowlength; i++)
                    {
                        // Every element must be a Bq_brtzxxExtDTO; any other element raises a cast
                        // exception that ends in the message box below.
                        Bq_brtzxxExtDTO brtzob = (Bq_brtzxxExtDTO)pubList[i];
                        list.Add(brtzob);
                    }
                    #endregion

                    #region 4.绑定数据

                    if (list != null && list.Count > 0)
                    {
                        // Converting to a DataTable lets the column loop read values by property
                        // name strings built at run time.
                        DataTable brtzDt = ToDataTable<Bq_brtzxxExtDTO>(list);
                        // datetime remembers the last JLRQSJ printed in full, so only the first
                        // row of a group of rows with the same JLRQSJ shows the full date.
                        string datetime = "";
                        if (brtzDt != null && brtzDt.Rows.Count > 0)
                        {
                            for (int i = 0; i < brtzDt.Rows.Count; i++)
                            {
                                DataRow brtz = brtzDt.Rows[i];
                                // Branch order decides each cell: any visible column other than
                                // clmDateTime reaches the measure branch, so the JLRQSJ, LRRQSJ
                                // and SFBL00 branches apply only while those columns are hidden.
                                // clmUserName gets LRRXM0 only when system parameter YS_SFXMKQYY
                                // is "Y".
                                foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                                {
                                    if (cell.ColumnIndex == clmUser.Index)
                                        cell.Value = Convert.ToString(brtz["LRR000"]);
                                    else if (cell.ColumnIndex == clmUserName.Index && SystemUtil.GetSystemParameter("YS_SFXMKQYY","N")=="Y")
                                        cell.Value = Convert.ToString(brtz["LRRXM0"]);
                                    else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                    {
                                        // The column Tag is comma-separated and its second part
                                        // names the DTO property, e.g. Tag "x,Abc" reads property
                                        // "clmAbc".
                                        string measure = Convert.ToString(brtz["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]]);
                                        // In measureMode "1", values longer than 30 chars are
                                        // trimmed and left-padded to at least 25 chars; a trimmed
                                        // value already 25 or longer stays as it is.
                                        if (measureMode == "1" && measure.Length > 30)
                                            cell.Value = measure.Trim().PadLeft(25, ' ');
                                        else
                                            cell.Value = measure;
                                    }
                                    else if (cell.ColumnIndex == JLRQSJ.Index)
                                    {
                                        // The hidden JLRQSJ column keeps the raw value that Update
                                        // and Delete later match and split on.
                                        cell.Value = Convert.ToString(brtz["JLRQSJ"]);
                                        // When JLSJ00 contains either of these two substrings, the
                                        // whole row's text is drawn in red.
                                        if (Convert.ToString(brtz["JLSJ00"]).Contains("07:00:6") || Convert.ToString(brtz["JLSJ00"]).Contains("07:00:7"))
                                            dgvList.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                                    }
                                    else if (cell.ColumnIndex == clmDateTime.Index)
                                    {
                                        // A row repeating the previous JLRQSJ gets no full date;
                                        // with dateType "1" it shows only the time part, otherwise
                                        // the cell stays empty.
                                        if (datetime != Convert.ToString(brtz["JLRQSJ"]))
                                        {
                                            // For a row whose LRRQSJ holds this literal marker the
                                            // raw JLRQSJ is shown and datetime is not updated, so
                                            // the next row prints its full date again.
                                            if (Convert.ToString(brtz["LRRQSJ"]) == "转单标志")
                                            {
                                                cell.Value = Convert.ToString(brtz["JLRQSJ"]);
                                            }
                                            else
                                            {
                                                datetime = Convert.ToString(brtz["JLRQSJ"]);
                                                // Needs JLRQSJ of at least 14 chars, e.g. "20130509
                                                // 08:00" becomes "2013-05-09 08:00" (Substring(8, 6)
                                                // is " 08:00"); a shorter value throws and ends in
                                                // the message box.
                                                cell.Value = Convert.ToString(brtz["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(brtz["JLRQSJ"]).Substring(4, 2)
                                           + "-" + Convert.ToString(brtz["JLRQSJ"]).Substring(6, 2) + Convert.ToString(brtz["JLRQSJ"]).Substring(8, 6);
                                            }
                                        }
                                        else if (this.dateType == "1")
                                        {
                                            // Ten spaces stand in for the date so the time lines
                                            // up under the full date of the first row.
                                            cell.Value = "          " + Convert.ToString(brtz["JLRQSJ"]).Substring(8, 6);
                                        }
                                    }
                                    else if (cell.ColumnIndex == this.LRRQSJ.Index)
                                    {
                                        cell.Value = Convert.ToString(brtz["LRRQSJ"]);
                                    }
                                    else if (cell.ColumnIndex == SFBL00.Index)
                                    {
                                        cell.Value = Convert.ToString(brtz["SFBL00"]);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                // Runs after the grid is filled, and also when pubList is empty.
                InitUserDefindColumn(false);
            }
            catch (Exception exp)
            {
                // The grid keeps whatever rows were filled before the exception.
                MessageBox.Show(exp.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 集合转换datatable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entitys"></param>
        /// <returns></returns>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            //取出实体类型的所有属性
            Type entityType = typeof(T);
            // One DataTable column per public property of T, named after the property, which is
            // what BindDate's brtz["LRR000"] style lookups rely on.
            System.Reflection.PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                Type colType = entityProperties[i].PropertyType;
                // DataTable columns cannot be typed as Nullable<T>, so e.g. int? becomes an int
                // column; null values are stored as DBNull below.
                if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    colType = colType.GetGenericArguments()[0];
                }
                dt.Columns.Add(entityProperties[i].Name, colType);
            }
            // A null list still returns the empty schema rather than null.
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
                    // The check is exact, so an element of a subclass of T is rejected as well as
                    // unrelated types.
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                DataRow row = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    var p = entityProperties[i];
                    var v = entityProperties[i].GetValue(entity, null);
                    // DataRow does not accept a CLR null, hence DBNull.Value.
                    row[p.Name] = v == null ? DBNull.Value : v;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        #endregion
   

        #region 事件
     
        #region 工具栏按钮事件

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The hidden JLRQSJ cell identifies the record; blank filler rows have none and
                // are rejected here.
                if (dgvList.CurrentRow == null ||
                    string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Without function right HS_FRONT_RCGL00_0024 a user may only edit rows whose
                // clmUser (LRR000) equals the current user's employee number.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // If bq_hlxgpz has a row for this hldlb0 with sfyxxg '0' or null, the same
                // own-records rule applies even to users holding the right above.
                ArrayList pubHldlb0213 = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'");
                if (pubHldlb0213 != null && pubHldlb0213.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // opFlag and oldDateTime are kept in fields so the rest of the class can tell an
                // update from an add and know which record group is being edited.
                opFlag = "UPDATE";
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                ////同一组的允许修改，其他均不能修改
                int index = -1;
                int rows = 0;
                // All rows sharing oldDateTime become editable and every other row read-only; the
                // date cell and column 1 stay locked. index ends as the first matching row, rows
                // as their count.
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    row.ReadOnly = Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == oldDateTime ? false : true;
                    row.Cells[clmDateTime.Index].ReadOnly = true;
                    dgvList.Columns[1].ReadOnly = true;
                    if (Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        if (index == -1)
                            index = row.Index;
                        rows++;
                        // A measure cell carrying more than 15 chars of surrounding whitespace has
                        // its trimmed text moved into userName and is then blanked.
                        if (Convert.ToString(row.Cells[clmMeasureName].Value).Length - Convert.ToString(row.Cells[clmMeasureName].Value).Trim().Length > 15)
                        {
                            userName = Convert.ToString(row.Cells[clmMeasureName].Value).Trim();
                            row.Cells[clmMeasureName].Value = "";
                        }
                    }
                }
                // A group touching the first or last grid row may continue on another page, so the
                // complete group is fetched by oldDateTime and compared with the count seen on
                // this page.
                if (Convert.ToString(dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == oldDateTime ||
                    Convert.ToString(dgvList.Rows[this.dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                {
                    Bq_tzlb00DTO tzlb = new Bq_tzlb00DTO();
                    tzlb.Hldlb0 = pubHldlb0;
                    tzlb.Dw0000 = Convert.ToString(patient.Zyid00);
                    ArrayList pubList2 = handler.GetBrtzxxNewByDateTime(tzlb, oldDateTime);
                    // When counts differ the group is rewritten from index onward, e.g. 2 visible
                    // rows at grid rows 16-17 but 4 stored: rows 16 and 17 are overwritten and two
                    // editable rows are inserted at 18 and 19.
                    if (pubList2.Count != rows)
                    {
                        DataTable brtzDt = ToDataTable<Bq_brtzxxExtDTO>(pubList2);
                        string datetime = "";
                        if (brtzDt != null && brtzDt.Rows.Count > 0)
                        {
                            for (int i = 0; i < brtzDt.Rows.Count; i++)
                            {
                                DataRow brtz = brtzDt.Rows[i];
                                // A new editable row is inserted when writing would run past the
                                // grid's end or onto a read-only row of another record, so other
                                // records are never overwritten.
                                if (i + index == this.dgvList.Rows.Count || this.dgvList.Rows[i + index].ReadOnly)
                                {
                                    dgvList.Rows.Insert(i + index, 1);
                                    this.dgvList.Rows[i + index].ReadOnly = false;
                                    this.dgvList.Rows[i + index].Cells[clmDateTime.Index].ReadOnly = true;
                                }
                                foreach (DataGridViewCell cell in dgvList.Rows[i + index].Cells)
                                {
                                    if (cell.ColumnIndex == clmUser.Index)
                                        cell.Value = Convert.ToString(brtz["LRR000"]);
                                    else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                        cell.Value = Convert.ToString(brtz["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]]);
                                    else if (cell.ColumnIndex == JLRQSJ.Index)
                                        cell.Value = Convert.ToString(brtz["JLRQSJ"]);
                                    else if (cell.ColumnIndex == clmDateTime.Index)
                                    {
                                        // As in BindDate, only the first row of the fetched group
                                        // gets the formatted full date.
                                        if (datetime != Convert.ToString(brtz["JLRQSJ"]))
                                        {
                                            datetime = Convert.ToString(brtz["JLRQSJ"]);
                                            cell.Value = Convert.ToString(brtz["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(brtz["JLRQSJ"]).Substring(4, 2)
                                           + "-" + Convert.ToString(brtz["JLRQSJ"]).Substring(6, 2) + Convert.ToString(brtz["JLRQSJ"]).Substring(8, 6);
                                        }
                                    }
                                    // Cells filled here get the same whitespace check as the rows
                                    // scanned above.
                                    if (cell.ColumnIndex == dgvList.Columns[clmMeasureName].Index && Convert.ToString(cell.Value).Length - Convert.ToString(cell.Value).Trim().Length > 15)
                                    {
                                        userName = Convert.ToString(cell.Value).Trim();
                                        cell.Value = "";
                                    }
                                }
                            }
                        }
                    }
                }


                // SFBL00 "1" sets afterInput, which makes cell painting use the pink edit colour
                // instead of the blue one.
                string sfbl00 = Convert.ToString(dgvList.CurrentRow.Cells[this.SFBL00.Index].Value).Trim();
                this.afterInput = sfbl00.Equals("1");
                // Enter edit mode; the edit ends through Save or through Cancel, which rebinds the
                // page.
                ButtonState(true);
                // Forces a repaint so the edit highlight from dgvList_CellPainting shows at once.
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // No selection returns silently, before any permission check.
                if (dgvList.CurrentRow == null) return;

                // Same two-level ownership rules as btnUpdate_Click, applied to deletion.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                ArrayList pubHldlb0213 = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'");
                if (pubHldlb0213 != null && pubHldlb0213.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // JLRQSJ is split on a space into date and time, e.g. "20130509 07:00" gives
                // Jlrq00 "20130509" and Jlsj00 "07:00"; a value without a space throws and ends in
                // the message box.
                string dateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                if (string.IsNullOrEmpty(dateTime))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                Bq_brtzxxExtDTO parma = new Bq_brtzxxExtDTO { Zyid00 = patient.Zyid00, Hldlb0 = pubHldlb0, Jlrq00 = dateTime.Split(' ')[0], Jlsj00 = dateTime.Split(' ')[1] };
                handler.DeleteBrtzxxByHldlb0(parma);
                string content = "删除成功！";
                // Only an exact time of "07:00" adds the extra note to the success message.
                if (dateTime.Split(' ')[1] == "07:00")
                    content = content + "(备注，您删除的是7点时刻的记录，请重新生成24小时出入量信息)";

                MessageBox.Show(content, "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The list is reloaded before rebinding; flag 5 keeps the current pageIndex.
                GetPubList();
                BindDate(5);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Answering No leaves edit mode and the grid untouched.
            if (MessageBox.Show("是否【取消】，退出编辑？", "取消", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
              DialogResult.No)
                return;
            // Rebinding rebuilds every row from pubList, discarding all unsaved grid edits and
            // restoring read-only rows.
            BindDate(5);
            ButtonState(false);
        }

        /// <summary>
        /// true switches to edit mode (save, cancel, row, time and import buttons on; add, update,
        /// delete, print, copy and panelEx3 off); false restores browsing mode.
        /// </summary>
        private void ButtonState(bool flag)
        {
            btnAdd.Enabled = !flag;
            btnBlgd.Enabled = !flag;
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
        /// 更新时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is given the patient's Ryrq00 and Rysj00; its result is used only
                // when it returns DialogResult.Yes.
                FrmDateTimeInput frm = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // The chosen value goes into the date cell of the first editable row only,
                    // then the loop stops.
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (dgvList.Rows[i].ReadOnly == false)
                        {
                            dgvList.Rows[i].Cells[clmDateTime.Index].Value = frm.GetDateTime();
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "时间修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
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
                // Brnl00 is filled from the lookup only when the patient has none and the lookup
                // returned a value.
                string temp = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (!string.IsNullOrEmpty(temp) && string.IsNullOrEmpty(patient.Brnl00)) patient.Brnl00 = temp;
                string sheetGuid = "";
                frxprintHL print = null;
                // Print row count comes from the configuration file with a default of 18; a
                // non-numeric setting makes Convert.ToInt32 throw and ends in the message box.
                string rowCount = ReadValue("UserDefind", "rowCount", configureFile).Trim();
                string tzlbids = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();
                if (rowCount == null || rowCount == "")
                    rowCount = "18";
                string lzks = "";
                string lzrbq = "";
                int szh = 1;
                // The three '|' segments of the combo value feed the print form; when the combo is
                // hidden they stay empty and szh stays 1.
                if (this.cmbLzxx.Visible)
                {
                    lzks = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    lzrbq = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                    szh = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }
                // sheetGuid is passed as the empty string set above.
                print = new frxprintHL(patient, sheetGuid, pubHldlb0, Convert.ToInt32(rowCount), tzlbids, lzks, lzrbq, szh, this.dateType);
                print.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 翻页
        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 1 always lands on page 1, even if it is already shown.
                BindDate(1);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // On page 1 a message is shown and the grid is not rebound.
                if (this.pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(2);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at pageTotal; BindDate(3) itself does not clamp.
                if (this.pageIndex + 1 > this.pageTotal)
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
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 4 sets pageIndex to pageTotal computed inside BindDate.
                BindDate(4);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same display offset as BindDate, so the typed number is converted back, e.g.
                // with num 2 typing 3 jumps to internal page 1.
                int num = 0;
                if (cmbLzxx.Visible)
                    num = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2])-1;
                int pageNo = 0;
                // Non-numeric input is ignored without a message.
                if (int.TryParse(txtPageNo.Text.Trim(), out pageNo))
                {
                    pageNo = pageNo - num;
                    // Typed numbers not above num map to internal page 0 or less and are rejected.
                    if (pageNo <= 0)
                    {
                        MessageBox.Show("页码不能小于等于"+(num+1)+"页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    if (pageNo > this.pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // pageIndex is set before BindDate(5), which keeps it as given.
                    this.pageIndex = pageNo;
                    BindDate(5);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Static so one Font object is created once and reused on every paint rather than
        /// allocated per cell.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9, FontStyle.Bold);
        /// <summary>
        /// 描述相同的单元格合并
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells report -1 for row or column index and are skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Editable rows (those unlocked by update or segment import) are drawn bold; the
                // back colour depends on afterInput set in btnUpdate_Click.
                if (dgvList.Rows[e.RowIndex].ReadOnly == false)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    if (this.afterInput)
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(249, 204, 226);
                    else
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
                // Rows whose date cell holds this literal string or whose LRRQSJ holds the marker
                // are passed to MergeCellInOneColumn, and their index is recorded once in
                // sumRowIndex, which BindDate clears on each rebind.
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000"
                    || Convert.ToString(dgvList.Rows[e.RowIndex].Cells[this.LRRQSJ.Index].Value) == "转单标志")
                {
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);
                    if (!sumRowIndex.ContainsKey(e.RowIndex)) sumRowIndex.Add(e.RowIndex, e.RowIndex);
                }
            }
        }

        /// <summary>
        /// 处理弹出窗口的回车问题
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Enter normally moves the grid down a row; queuing Up then Tab lets Enter move right
            // within the same row instead, while on the last row, where Enter cannot move down,
            // only Tab is queued.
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
            // The Enter key is still passed on to the base handler after the extra keys are
            // queued.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Any exception in this handler is discarded without a message.
            try
            {
                // Only the measure cell of an editable row opens the dialog; other cells edit
                // normally.
                if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex && !dgvList.CurrentRow.ReadOnly)
                {
                    // The current text of all editable measure cells is joined, with the current
                    // user's name text removed, and handed to the dialog as its starting content.
                    string beforeInputStr = "";
                    foreach (DataGridViewRow r in dgvList.Rows)
                    {
                        if (!r.ReadOnly)
                            beforeInputStr += Convert.ToString(r.Cells[clmMeasureName].Value).Trim();
                    }
                    beforeInputStr = beforeInputStr.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");
                    FrmSegmentImport frmSegment = new FrmSegmentImport(0, beforeInputStr);
                    if (frmSegment.ShowDialog() == DialogResult.Yes)
                    {

                        string content = frmSegment.GetSegment();
                        string hul = content;
                        // Content not containing this literal gets four dollar signs prefixed
                        // before being split into display lines.
                        if(!hul.Contains("抢救补记"))
                            hul="$$$$"+content;
                        // Each returned piece is written to one grid row, sized by perSize.
                        List<string> displayText = CommonHelper.DisplayText(hul, perSize);
                        int startIndex = -1;
                        // All editable measure cells are cleared first, and startIndex becomes the
                        // first editable row; with no editable row it stays -1 and the writing
                        // below throws.
                        foreach (DataGridViewRow r in dgvList.Rows)
                        {
                            if (!r.ReadOnly)
                            {
                                r.Cells[clmMeasureName].Value = "";
                                if (startIndex == -1)
                                    startIndex = r.Index;
                            }
                        }
                        for (int i = 0; i < displayText.Count; i++)
                        {
                            // Like in btnUpdate_Click, a row is inserted when the text runs past
                            // the grid's end or onto a read-only row, so longer text grows the
                            // group instead of overwriting other records.
                            if (startIndex == this.dgvList.Rows.Count)
                                this.dgvList.Rows.Insert(startIndex, 1);
                            else if (this.dgvList.Rows[startIndex].ReadOnly)
                                this.dgvList.Rows.Insert(startIndex, 1);
                            else if (startIndex == dgvList.Rows.Count - 1 && dgvList.Rows[startIndex].ReadOnly)
                                this.dgvList.Rows.Insert(startIndex, 1);
                            this.dgvList.Rows[startIndex].Cells[clmMeasureName].Value = displayText[i];
                            // Inserted rows are unlocked, with the date cell kept read-only, so
                            // they join the group being edited.
                            this.dgvList.Rows[startIndex].ReadOnly = false;
                            this.dgvList.Rows[startIndex].Cells[clmDateTime.Index].ReadOnly = true;
                            startIndex++;
                        }

                    }
                    // Cancelling the in-place edit means the measure column is only ever changed
                    // through the dialog.
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
            }
        }

       
        #endregion
        #endregion
    }
}
