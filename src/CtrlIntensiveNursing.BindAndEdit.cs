/*
 * Loads, pages and edits the intensive nursing record grid `dgvList`. `BindDate` rebuilds the grid
 * as `rowlength` blank read-only rows and refreshes the total through `GetPubListCount`, from
 * which it derives `pageTotal`. It then moves `pageIndex` according to its flag and fills cells
 * from the page that `GetPubList` fetches, after `ToDataTable` turns the DTO list into a
 * `DataTable`. `btnUpdate_Click` unlocks every row sharing the selected record time (`JLRQSJ`) and
 * calls `ButtonState` to switch the buttons into edit mode. `btnDrugImport_Click` writes
 * `FrmIntake` selections into the editable rows, and delete and cancel both rebind the current
 * page through `BindDate(5)`. These methods share the fields `pageIndex`, `pageTotal`,
 * `pageBegin`, `pubList`, `zjlCount`, `userName`, `opFlag` and `oldDateTime`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;

using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar2;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.NursingRecord;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlIntensiveNursing : ResidentControl
    {
        /// <summary>
        /// Shows `FrmIntake` for the current patient and, on Yes, fills the editable rows in one of
        /// two ways. Import mode "0" writes one drug per row into the name, amount and remark
        /// columns read from the "ClmList" config section. Any other mode joins all drug names into
        /// one text and spreads its pieces down the measure column.
        /// </summary>
        private void btnDrugImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Column names come from the config file; `DrugImport2` is kept in a field while
                // the other two stay local.
                string clmName = ReadValue("ClmList", "DrugImport1", configureFile); //药物名称
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);//药物量
                string clmDrugImport3 = ReadValue("ClmList", "DrugImport3", configureFile);//备注
                string drugTypeName = ReadValue("ClmList", "DrugType", configureFile);//是否加载静脉点滴输液/注射泵/输液泵;
                // Commits any cell still being edited, so its pending value is not applied after
                // the cells below are cleared and refilled.
                dgvList.EndEdit();
                FrmIntake frmIntake = new FrmIntake(Convert.ToString(patient.Zyid00.ToString()), false, true, drugTypeName);
                if (frmIntake.ShowDialog() == DialogResult.Yes)
                {
                    if (frmIntake.GetImportMode() == "0")
                    {
                        // Ends up as the first editable row of the grid, where writing starts; it
                        // stays -1 when no row is editable.
                        int rowIndex = -1;
                        ArrayList arrDrug = frmIntake.GetIntakeList();
                        for (int i = 0; i < dgvList.Rows.Count; i++)
                        {
                            if (!dgvList.Rows[i].ReadOnly)
                            {
                                // Only the first editable row is remembered, but every editable
                                // row has its three drug cells cleared.
                                rowIndex = rowIndex == -1 ? i : rowIndex;
                                dgvList.Rows[i].Cells[clmName].Value = "";
                                dgvList.Rows[i].Cells[DrugImport2].Value = "";
                                dgvList.Rows[i].Cells[clmDrugImport3].Value = "";
                            }
                        }
                        // Under this intake count and system parameter, each drug name is replaced
                        // by the pieces `CommonHelper.DisplayText` returns for it.
                        if (intakeCount != "" && SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                        {
                            List<string> intakeRecord = new List<string>();
                            ArrayList listDrug = new ArrayList();
                            NameValueEntity entity = new NameValueEntity();
                            for (int j = 0; j < arrDrug.Count; j++)
                            {
                                // Counts the pieces of the current drug, so only its first piece
                                // inherits the amount/remark Value.
                                int drugIndex = 0;
                                intakeRecord = CommonHelper.DisplayText(((NameValueEntity)arrDrug[j]).Name.Trim(), System.Convert.ToInt64(intakeCount));
                                for (int k = 0; k < intakeRecord.Count; k++)
                                {
                                    NameValueEntity item = (NameValueEntity)arrDrug[j];
                                    entity = new NameValueEntity();
                                    // Later pieces keep a null Value. In the write loop,
                                    // `Convert.ToString` makes that an empty string whose split
                                    // has one element, so those rows get blank amount and remark.
                                    // For example, a drug split into 3 pieces fills 3 rows, with
                                    // the amount only on the first.
                                    if (drugIndex == 0)
                                        entity.Value = item.Value;
                                    entity.Name = intakeRecord[k];
                                    listDrug.Add(entity);
                                    drugIndex++;
                                }
                            }
                            // Replaces the list contents in place, so the write loop below sees
                            // the expanded pieces.
                            arrDrug.Clear();
                            arrDrug.AddRange(listDrug);
                        }
                        // Writes one entry per row from `rowIndex` down. A blank row is inserted
                        // when the cursor is past the last row or sits on a read-only row, so
                        // existing locked rows are pushed down rather than overwritten.
                        for (int i = 0; i < arrDrug.Count; i++)
                        {
                            if (rowIndex == dgvList.Rows.Count)
                                dgvList.Rows.Insert(rowIndex, 1);
                            else if (dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);
                            else if (rowIndex == dgvList.Rows.Count-1 && dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);

                            NameValueEntity item = (NameValueEntity)arrDrug[i];
                            dgvList.Rows[rowIndex].Cells[clmName].Value = item.Name;
                            // `Value` is expected as "amount|remark"; for "a|b" the amount cell
                            // gets "a" and the remark cell "b". A value without '|' leaves both
                            // blank.
                            string[] arrtext = Convert.ToString(item.Value).Split('|');
                            if (arrtext.Length > 1)
                            {
                                dgvList.Rows[rowIndex].Cells[DrugImport2].Value = arrtext[0];
                                dgvList.Rows[rowIndex].Cells[clmDrugImport3].Value = arrtext[1];
                            }
                            else
                            {
                                dgvList.Rows[rowIndex].Cells[DrugImport2].Value = "";
                                dgvList.Rows[rowIndex].Cells[clmDrugImport3].Value = "";
                            }
                            rowIndex++;
                        }
                    }
                    else
                    {
                        // Every selected drug is merged into a single text in the measure column
                        // instead of one row per drug.
                        ArrayList arrDrug = frmIntake.GetIntakeList();
                        string name = "";
                        string jlsj = "";
                        for (int i = 0; i < arrDrug.Count; i++)
                        {
                            NameValueEntity item = (NameValueEntity)arrDrug[i];
                            // Names are trimmed and joined with "+", then a space and the second
                            // '|' field of the first item's `Value` are appended. For example,
                            // drugs A and B whose first value is "x|y" give "A+B y".
                            if (name == "")
                                name = Convert.ToString(item.Name).Trim();
                            else
                                name = name + "+" + Convert.ToString(item.Name).Trim();

                            if (jlsj == "")
                                jlsj = Convert.ToString(item.Value).Split('|')[1];
                        }
                        name = name + " " + jlsj;

                        string str = name;
                        string oldstr = str;
                        // The "$$$$" prefix is added unless the text already contains "抢救补记".
                        if (!oldstr.Contains("抢救补记"))
                            oldstr = "$$$$" + str;
                        // The text is broken into the pieces `CommonHelper.DisplayText` returns
                        // for `perSize`, and each piece takes one grid row.
                        List<string> reCords = CommonHelper.DisplayText(oldstr, this.perSize);
                        int rowIndex = -1;
                        // Clears the measure cell on every editable row and records the first
                        // editable row as the starting point.
                        foreach (DataGridViewRow item in dgvList.Rows)
                        {
                            if (!item.ReadOnly)
                            {
                                item.Cells[this.clmMeasureName].Value = "";
                                if (rowIndex == -1)
                                    rowIndex = item.Index;
                            }
                        }
                        for (int j = 0; j < reCords.Count; j++)
                        {
                            if (rowIndex == dgvList.Rows.Count)
                                dgvList.Rows.Insert(rowIndex, 1);
                            else if (dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);
                            else if ((rowIndex == dgvList.Rows.Count-1) && dgvList.Rows[rowIndex].ReadOnly)
                                dgvList.Rows.Insert(rowIndex, 1);

                            dgvList.Rows[rowIndex].Cells[this.clmMeasureName].Value = reCords[j];
                            // Rows inserted here start out with default settings, so each written
                            // row is explicitly made editable.
                            dgvList.Rows[rowIndex].ReadOnly = false;
                            rowIndex++;
                        }
                    }
                   
                }
            }
            catch (Exception ex)
            {
                // Any failure during import ends in this message box; rows already written stay in
                // the grid.
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fetches the current page of records into `pubList` for the record type `pubHldlb0` and
        /// the current patient. When `cmbLzxx` is visible, its selected value is read as
        /// '|'-separated fields: start time, date and page number. On the last page it may also
        /// append a marker entry and bump both numbers of the page label.
        /// </summary>
        private void GetPubList()
        {
            try
            {
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = pubHldlb0;
                dto.Dw0000 = Convert.ToString(patient.Zyid00);//病人id
                string qsrqsj = "";
                string hlrq00 = "";
                if (this.cmbLzxx.Visible)
                {
                    qsrqsj = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    hlrq00 = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                }
                int pageIndesx = 0;
                if (this.cmbLzxx.Visible)
                    pageIndesx = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;

                // Passes the page number and page size as strings; the handler returns at most one
                // page of records.
                pubList = handler.GetBrtzxx1(dto, qsrqsj, hlrq00, pageIndex.ToString(), rowlength.ToString());
                // Only on the last page (`pageIndex == pageTotal`) is the `BQ_BRHLLZ` table
                // queried for a note matching this record type, patient and start time.
                if (pubList != null && pubList.Count > 0 && pageIndex == pageTotal)
                {
                    // Single quotes in the start time are doubled so the value stays inside its
                    // SQL string literal.
                    ArrayList countList = CommonHandler.getComboxList("BZ0000", "BZ0000", "BQ_BRHLLZ", " WHERE HLDLB0='" + pubHldlb0 + "' AND ZYID00=" + patient.Zyid00 + " AND QSRQ00||' '||QSSJ00='" + qsrqsj.Replace("'", "''") + "'", null, null, -1);
                    if (countList != null && countList.Count > 0)
                    {
                        NameValueEntity item = (NameValueEntity)countList[0];
                        if (!string.IsNullOrEmpty(item.Name))
                        {
                            Bq_brtzxxExtDTO entity = new Bq_brtzxxExtDTO();
                            entity.Jlrqsj = item.Name;
                            // `BindDate` recognises this `LRRQSJ` text and shows the note in the
                            // date column as it is.
                            entity.Lrrqsj = "转单标志";
                            // ReSharper disable RedundantTypeArgumentsOfMethod
                            this.pubList.Add(entity);
                            // ReSharper restore RedundantTypeArgumentsOfMethod
                            string[] pageText = this.lblPage.Text.Split('/');
                            // The label is expected to read "current/total"; both parts grow by
                            // one, for example "3/3" becomes "4/4".
                            lblPage.Text = (Convert.ToInt32(pageText[0]) + 1) + "/" + (Convert.ToInt32(pageText[pageText.Length - 1]) + 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取数据列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asks the handler for the record total under the same filter as `GetPubList`. The first
        /// element of `zjlCount` carries the total in `Xh0000`, as `BindDate` reads it. When
        /// `cmbLzxx` is visible, `pageBegin` is set from the third '|' field of its value;
        /// otherwise `pageBegin` keeps its previous value.
        /// </summary>
        private void GetPubListCount()
        {
            try
            {
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = pubHldlb0;
                dto.Dw0000 = Convert.ToString(patient.Zyid00);//病人id
                string qsrqsj = "";
                string hlrq00 = "";
                if (this.cmbLzxx.Visible)
                {
                    qsrqsj = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    hlrq00 = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                }
                if (this.cmbLzxx.Visible)
                    pageBegin = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                zjlCount = handler.GetBrtzxx1Count(dto, qsrqsj, hlrq00);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取数据列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Rebuilds the grid for the page chosen by `pageFlag`: 1 first, 2 previous, 3 next, 4
        /// last, and 5 keeps the current page, moving to 1 only when `pageIndex` is 0.
        /// </summary>
        private void BindDate(int pageFlag)
        {
            try
            {
                // Clears `sumRowIndex` together with the grid rows it refers to.
                sumRowIndex = new Hashtable();
                // The grid always holds exactly `rowlength` rows, all read-only, so a short page
                // still shows blank lines that only edit mode unlocks.
                dgvList.Rows.Clear();
                int i = 0;
                for (; i < rowlength; i++)
                {
                    dgvList.Rows.Add(1);
                    dgvList.Rows[i].ReadOnly = true;
                }
                // The total must be refreshed before `pageTotal` is derived from it, and before
                // `pageBegin` is used in the label.
                GetPubListCount();
                int start = 0;
                int count = zjlCount.Count > 0 ? Convert.ToInt32(((Bq_brtzxxExtDTO)zjlCount[0]).Xh0000) : 0;
                // This is ceiling division: 25 records with `rowlength` 10 give 3 pages, 20 give
                // 2, and 0 records give 0 pages.
                if (count % rowlength == 0)
                    pageTotal = count / rowlength;
                else
                    pageTotal = (count / rowlength) + 1;

                if (pageFlag == 1)
                    pageIndex = 1;
                else if (pageFlag == 2)
                    pageIndex--;
                else if (pageFlag == 3)
                    pageIndex++;
                else if (pageFlag == 4)
                    pageIndex = pageTotal;
                else if (pageFlag == 5 && pageIndex == 0)
                    pageIndex = 1;

                start = 1;
                // The label adds the offset `pageBegin` to both numbers; page 2 of 3 with
                // `pageBegin` 1 reads "3/4". It is set before `GetPubList`, which may increase
                // both numbers again.
                this.lblPage.Text = (this.pageIndex + this.pageBegin) + "/" + (this.pageTotal + this.pageBegin);
                GetPubList();

                if (pubList != null && pubList.Count > 0)
                {
                    ArrayList alresultData = new ArrayList();
                    // With `start` at 1, this takes the first `rowlength` entries of `pubList`, so
                    // the page never has more rows than the grid.
                    for (i = start - 1; (i < pubList.Count) && (i < (start - 1) + rowlength); i++)
                    {
                        Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)pubList[i];
                        alresultData.Add(dto);
                    }

                    if (alresultData != null && alresultData.Count > 0)
                    {
                        DataTable dt = ToDataTable<Bq_brtzxxExtDTO>(alresultData); //切分而言 将集合转为DataTable
                        string tempDate = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                // Each cell is filled according to its column. Any visible column
                                // other than the date column takes the `DataTable` column named
                                // "clm" plus its `Tag`. The later branches for `JLRQSJ`, `LRRQSJ`,
                                // `SFBL00` and `JLSJ00` are therefore reached only when those
                                // columns are hidden.
                                foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                                {
                                    if (cell.ColumnIndex == clmUser.Index)
                                        cell.Value = Convert.ToString(row["LRR000"]);
                                    else if (cell.Visible == true && cell.ColumnIndex != clmDateTime.Index)
                                    {
                                        // The `DataTable` columns are the DTO property names, so
                                        // every visible column's `Tag` must match an existing
                                        // "clm" property, or the row indexer throws.
                                        string tempValue = Convert.ToString(row["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag)]);
                                        // In measure mode "1", values longer than 30 characters
                                        // are trimmed and left-padded with spaces to at least 25
                                        // characters.
                                        if (measureMode == "1" && tempValue.Length > 30)
                                            cell.Value = tempValue.Trim().PadLeft(25, ' ');
                                        else
                                            cell.Value = tempValue;
                                    }
                                    else if (cell.ColumnIndex == JLRQSJ.Index)
                                    {
                                        cell.Value = Convert.ToString(row["JLRQSJ"]);
                                        // The row text turns red when the hidden record time
                                        // contains either of these two fragments.
                                        if (Convert.ToString(row["JLSJ00"]).Contains("07:00:6") || Convert.ToString(row["JLSJ00"]).Contains("07:00:7"))
                                            dgvList.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                                    }
                                    else if (cell.ColumnIndex == clmDateTime.Index)
                                    {
                                        // The date is shown only on the first row of each record
                                        // time; `tempDate` holds the previous time, so later rows
                                        // of the same record leave the cell blank.
                                        if (tempDate != Convert.ToString(row["JLRQSJ"]))
                                        {
                                            // The marker row shows its note as stored and does not
                                            // update `tempDate`.
                                            if (Convert.ToString(row["LRRQSJ"]) == "转单标志")
                                            {
                                                cell.Value = Convert.ToString(row["JLRQSJ"]);
                                            }
                                            else
                                            {
                                                // `JLRQSJ` is expected to hold at least 14
                                                // characters: 8 digits followed by the time part.
                                                // "YYYYMMDD hh:mm" is shown as "YYYY-MM-DD hh:mm".
                                                tempDate = Convert.ToString(row["JLRQSJ"]);
                                                // ReSharper disable PossibleNullReferenceException
                                                cell.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row["JLRQSJ"]).Substring(8, 6);
                                                // ReSharper restore PossibleNullReferenceException
                                            }
                                        }
                                        else if (dateType == "1")
                                        {
                                            // With `dateType` "1", repeated times still show the
                                            // time part, indented by ten spaces.
                                            cell.Value = "          " + Convert.ToString(row["JLRQSJ"]).Substring(8, 6);
                                        }
                                    }
                                    else if (cell.ColumnIndex == LRRQSJ.Index)
                                    {
                                        cell.Value = Convert.ToString(row["LRRQSJ"]);
                                    }
                                    else if (cell.ColumnIndex == SFBL00.Index)
                                    {
                                        cell.Value = Convert.ToString(row["SFBL00"]);
                                    }
                                    else if (cell.ColumnIndex == JLSJ00.Index)
                                    {
                                        cell.Value = Convert.ToString(row["JLSJ00"]);
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs after all cells are filled and also runs when the page is empty.
                InitUserDefindColumn(false);
            }
            catch (Exception ex)
            {
                // Any failure during binding is reported here and leaves the grid as far as it was
                // filled.
                MessageBox.Show(ex.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Builds a `DataTable` with one column per public property of `T` and one row per element.
        /// A null list returns the empty schema, and null property values are stored as `DBNull`.
        /// </summary>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            Type modeltype = typeof(T);
            PropertyInfo[] propertyType = modeltype.GetProperties();
            DataTable table = new DataTable();
            int length = 0;
            for (; length < propertyType.Length; ++length)
            {
                Type temType = propertyType[length].PropertyType;
                // `DataTable` columns cannot have a `Nullable<>` type, so `int?` becomes an `int`
                // column.
                if (temType.IsGenericType && temType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    temType = temType.GetGenericArguments()[0];
                }

                table.Columns.Add(propertyType[length].Name, temType);
            }
            if (entitys == null)
            {
                return table;
            }

            foreach (Object model in entitys)
            {
                // Elements must be exactly of type `T`; an element of a derived type is rejected
                // as well.
                if (model.GetType() != modeltype)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }

                Object[] rows = new Object[propertyType.Length];
                DataRow dr = table.NewRow();
                for (length = 0; length < propertyType.Length; ++length)
                {
                    PropertyInfo info = propertyType[length];
                    var val = propertyType[length].GetValue(model, null);
                    dr[info.Name] = val == null ? DBNull.Value : val;
                }
                table.Rows.Add(dr);
            }

            return table;
        }

        /// <summary>
        /// Checks that the selected record may be edited, then enters edit mode for it. Every grid
        /// row with the same `JLRQSJ` becomes editable and all others are locked. When the record
        /// touches either end of the page, its full row set is reloaded so rows from another page
        /// can be edited too.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {

                // `JLRQSJ` is blank on the grid's filler rows, so this also rejects selecting an
                // empty line.
                if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show(@"请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //============二次生产 （出入量）24小时出入量行记录不能修改和删除
                if (dgvList.CurrentRow.Cells[this.clmIntakeName].Value != null)
                    if (Convert.ToString(dgvList.CurrentRow.Cells[this.clmIntakeName].Value) == "24小时总入量")
                    {
                        MessageBox.Show(@"24小时出入量修改请选择上面 出入量 按钮进行修改", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                //===============================================================

                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show(@"您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    ArrayList xgpz = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                    if (xgpz != null && xgpz.Count > 0)
                    {
                        if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                        {
                            MessageBox.Show(@"您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                // `oldDateTime` identifies the record being edited; grid rows are matched to it by
                // their trimmed `JLRQSJ`.
                opFlag = "UPDATE";
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                int index = -1;
                //以前方式记录有修改记录人的名字上面 和有修改了 测量时间 后 里面名字没变 修改前存在，后面不存在时的本身名字还是原先记录人的名字
                //如果dataGrid 中都是自己的名字或 数据记录开始前有个换试名字，取第一个记录的名字==============================
                int rowCount = 0;
                foreach (DataGridViewRow item in dgvList.Rows)
                {
                    // Rows are editable only when they share the record time; the displayed date
                    // cell is always locked.
                    item.ReadOnly = Convert.ToString(item.Cells["JLRQSJ"].Value).Trim() != oldDateTime;
                    item.Cells[clmDateTime.Index].ReadOnly = true;
                    //============二次生产 （出入量）24小时出入量行记录不能修改和删除
                  if (this.clmIntakeName!="" && Convert.ToString(item.Cells[this.clmIntakeName].Value).Contains("入量") || this.clmOutName!="" && Convert.ToString(item.Cells[this.clmOutName].Value).Contains("出量"))
                        item.ReadOnly = true;
                    //===============================================================
                    if (Convert.ToString(item.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        // `index` is the first grid row of the record and `rowCount` counts how
                        // many of its rows appear on this page.
                        if (index == -1)
                            index = item.Index;
                        rowCount++;
                        if (measureMode.Equals("1"))
                        {
                            // In measure mode "1", a measure cell whose text carries more than 15
                            // characters of leading or trailing spaces is taken as a user name and
                            // cleared. In other modes, the name comes from the user-name column.
                            // Each matching row overwrites `userName`, so the last one wins.
                            if (Convert.ToString(item.Cells[this.clmMeasureName].Value).Length - Convert.ToString(item.Cells[this.clmMeasureName].Value).Trim().Length > 15)
                            {
                                this.userName = Convert.ToString(item.Cells[clmMeasureName].Value).Trim();
                                item.Cells[clmMeasureName].Value = "";
                            }
                        }
                        else
                        {
                            this.userName = Convert.ToString(item.Cells[clmUserName.Index].Value);
                        }
                    }
                }

                // A record that starts on the first row or ends on the last row may continue on
                // another page. All its rows are fetched by time, and when their count differs
                // from `rowCount` they are re-laid from `index`.
                if (Convert.ToString(dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == oldDateTime || Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                {
                    Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                    dto.Hldlb0 = pubHldlb0;
                    dto.Dw0000 = Convert.ToString(patient.Zyid00);
                    ArrayList list = handler.GetBrtzxxByDateTime(dto, oldDateTime);
                    if (!(list.Count == rowCount))
                    {
                        DataTable dt = ToDataTable<Bq_brtzxxExtDTO>(list); //切分而言 将集合转为DataTable
                        string tempDate = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                // A blank editable row is inserted where the next slot is past the
                                // end or locked. For example, a 3-row record with only 2 rows at
                                // the page bottom gets its third row inserted after them.
                                if ((i + index) == dgvList.Rows.Count || dgvList.Rows[i + index].ReadOnly)
                                {
                                    dgvList.Rows.Insert(i + index, 1);
                                    dgvList.Rows[i + index].ReadOnly = false;
                                    dgvList.Rows[i + index].Cells[clmDateTime.Index].ReadOnly = true;
                                }
                                foreach (DataGridViewCell cell in dgvList.Rows[i + index].Cells)
                                {
                                    if (cell.ColumnIndex == clmUser.Index)
                                        cell.Value = Convert.ToString(row["LRR000"]);
                                    else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                        cell.Value = Convert.ToString(row["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag)]);
                                    else if (cell.ColumnIndex == JLRQSJ.Index)
                                        cell.Value = Convert.ToString(row["JLRQSJ"]);
                                    else if (cell.ColumnIndex == clmDateTime.Index)
                                    {
                                        if (tempDate != Convert.ToString(row["JLRQSJ"]))
                                        {
                                            tempDate = Convert.ToString(row["JLRQSJ"]);
                                            // ReSharper disable PossibleNullReferenceException
                                            cell.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row["JLRQSJ"]).Substring(8, 6);
                                            // ReSharper restore PossibleNullReferenceException
                                        }

                                    }
                                    // The same space rule for the user name is applied to reloaded
                                    // measure cells, here in every measure mode.
                                    if (cell.ColumnIndex == dgvList.Columns[clmMeasureName].Index)
                                        if (Convert.ToString(cell.Value).Length - Convert.ToString(cell.Value).Trim().Length > 15)
                                        {
                                            this.userName = Convert.ToString(cell.Value).Trim();
                                            cell.Value = "";
                                        }
                                    if (measureMode != "1")
                                    {
                                        if (cell.ColumnIndex == dgvList.Columns[clmUserName.Index].Index)
                                        {
                                            this.userName = Convert.ToString(cell.Value).Trim();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //检查单是否确认 确认后不能保存和编辑
                string tempSfbl = Convert.ToString(dgvList.CurrentRow.Cells[SFBL00.Index].Value).Trim();
                this.afterInput = tempSfbl.Equals("1");
                // Switches the buttons into edit mode, and `InvalidateRow` repaints the selected
                // row.
                ButtonState(true);
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                // Any failure here is shown as a message; whatever rows and fields were already
                // changed are left as they are.
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        /// <summary>
        /// Checks the same permissions as `btnUpdate_Click`, asks for confirmation and deletes
        /// every row of the record with the selected time. The grid then stays on the current page.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null) return;
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show(@"您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // Even for users allowed to change others' records, this configuration limits
                    // deletion to the user who entered the record.
                    ArrayList xgpz = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                    if (xgpz != null && xgpz.Count > 0)
                    {
                        if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                        {
                            MessageBox.Show(@"您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                // `JLRQSJ` is expected as "date time" separated by a single space. Its two parts
                // become `Jlrq00` and `Jlsj00` of the delete key.
                string SrcDatetime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                if (string.IsNullOrEmpty(SrcDatetime))
                {
                    MessageBox.Show(@"请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show(@"是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Zyid00 = patient.Zyid00;
                dto.Hldlb0 = pubHldlb0;
                dto.Jlrq00 = SrcDatetime.Split(' ')[0];
                dto.Jlsj00 = SrcDatetime.Split(' ')[1];
                handler.DeleteBrtzxxByHldlb0(dto);
                string message = "删除成功！";
                // Deleting the "07:00" record adds a reminder that the 24-hour intake/output
                // figures must be regenerated.
                if (SrcDatetime.Split(' ')[1] == "07:00")
                    message += "(备注，您删除的是7点时刻的记录，请重新生成24小时出入量信息)";
                MessageBox.Show(message, "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //重新加载

                this.GetPubList();
                // Flag 5 keeps the current page while the count, page total and rows are reloaded.
                this.BindDate(5);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// After confirmation, the current page is rebound from stored data, which discards unsaved
        /// grid edits, and the buttons return to browse mode.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(@"是否【取消】，退出编辑？", "取消", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            this.BindDate(5);
            ButtonState(false);
        }

        /// <summary>
        /// `true` enters edit mode: browse actions such as add, update, delete, print, copy and
        /// `panelEx3` are disabled, while save, cancel, the import buttons, add row and update time
        /// are enabled. `false` reverses every setting.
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
    }
}
