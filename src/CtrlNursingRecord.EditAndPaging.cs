/*
 * Handles adding, modifying, deleting and cancelling nursing record rows, changing an entry's
 * time, printing, and paging through the records in dgvList. BindDate is the hub for display: it
 * rebuilds the grid as rowlength read-only rows, works out pageIndex and pageTotal from pubList,
 * turns the current page's slice into a DataTable through ToDataTable, and copies fields into
 * cells by each column's Tag. Add and modify switch the control into edit mode with
 * ButtonState(true), leave only the target rows writable, and set opFlag and afterInput;
 * dgvList_CellPainting reads afterInput and the rows' ReadOnly state to highlight the writable
 * rows. Delete and cancel call BindDate(5) to redraw the current page, and the paging buttons
 * check pageIndex against its bounds before passing a page flag to BindDate.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlNursingRecord : ResidentControl
    {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Reuses the first grid row whose cells are all empty as the new entry and appends a
            // row only when none exists. In both cases the chosen row becomes the only writable
            // row, and its date-time cell is filled from FrmDateTimeInput.
            try
            {
                // Clears any userName kept by an earlier btnUpdate_Click, and opFlag marks this
                // edit as a new entry.
                userName = "";
                opFlag = "NEW";
                // Edit mode is switched on before the dialog opens. If the dialog is not
                // confirmed, ButtonState(false) switches it back.
                ButtonState(true);
                int currentRow = 0;

                // Works because BindDate always pads the page to rowlength rows. For example, with
                // rowlength 18 and 5 records, rows 5 to 17 are blank and row 5 is the one picked.
                for (int j = 0; j < dgvList.Rows.Count; j++)
                {
                    // b stays true only when every cell in the row, hidden cells included,
                    // converts to an empty string. A single non-empty cell clears it.
                    bool b = true;
                    foreach (DataGridViewCell cell in dgvList.Rows[j].Cells)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        {
                            b = false;
                        }
                        else
                            continue;
                    }
                    if (b)
                    {
                        currentRow = dgvList.Rows[j].Index;
                        for (int i = 0; i < dgvList.Rows.Count; i++)
                        {
                            // Every other row is locked, which is what dgvList_CellPainting uses
                            // to pick the row to highlight. The date-time cell is locked on all
                            // rows, the new one included, so the time can only be set through the
                            // dialog or btnUpdateTime_Click.
                            dgvList.Rows[i].ReadOnly = !(i == currentRow);
                            dgvList.Rows[i].Cells[clmDateTime.Index].ReadOnly = true;
                        }
                        // When pubHldlb0 is "57", whether column 2 can be edited follows the
                        // isValid key in section UserDefindClm of configureFile. An empty value or
                        // "N" makes the column writable, and any other value makes it read-only.
                        if(pubHldlb0 == "57")
                        {
                            string strOut = ReadValue("UserDefindClm", "isValid", configureFile);
                            if(string.IsNullOrEmpty(strOut)||strOut=="N")
                                dgvList.Columns[2].ReadOnly = false;
                            else
                                dgvList.Columns[2].ReadOnly = true;
                        }
                        // The dialog is seeded with the patient's Ryrq00 and Rysj00. Only
                        // DialogResult.Yes writes the chosen time into the row and takes
                        // afterInput from the dialog.
                        FrmDateTimeInput f = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                        if (f.ShowDialog() == DialogResult.Yes)
                        {
                            dgvList.Rows[j].Cells["clmDateTime"].Value = f.GetDateTime();
                            afterInput = f.GetAfterInputFlag();
                        }
                        else
                            ButtonState(false);
                        // Leaves after handling the first blank row found, so only one row is ever
                        // opened.
                        return;
                    }
                }

                // Reached only when the page has no blank row, for example a full page. The
                // appended row makes the grid one row longer than rowlength.
                dgvList.Rows.Add(1);
                currentRow = dgvList.Rows.Count - 1;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].ReadOnly = !(i == currentRow);
                    dgvList.Rows[i].Cells[clmDateTime.Index].ReadOnly = true;
                }
                FrmDateTimeInput f2 = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (f2.ShowDialog() == DialogResult.Yes)
                {
                    dgvList.Rows[currentRow].Cells["clmDateTime"].Value = f2.GetDateTime();
                    afterInput = f2.GetAfterInputFlag();
                }
                else
                    ButtonState(false);
            }
            catch (System.Exception ex)
            {
                // The message becomes the dialog text and the full exception text becomes its
                // caption. Any button state already switched stays as it is.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Rebuilds the visible page from pubList. pageFlag 1 goes to the first page, 2 to the
        /// previous page, 3 to the next page and 4 to the last page. Flag 5 keeps the current page
        /// and only sets it to 1 when it is still 0. Any other value leaves pageIndex unchanged.
        /// </summary>
        private void BindDate(int pageFlag)
        {
            try
            {
                // Reset so that dgvList_CellPainting collects the marker rows of the new page from
                // scratch.
                sumRowIndex = new Hashtable();
                dgvList.Rows.Clear();
                // The grid always gets exactly rowlength locked rows, even when there is no data.
                // Blank rows at the end of a page are what btnAdd_Click later reuses.
                for (int i = 0; i < rowlength; i++)
                {
                    dgvList.Rows.Add(1);
                    dgvList.Rows[i].ReadOnly = true;
                }

                int row = 0;
                // When cmbLzxx is shown, the third '|' field of its selected value, minus one, is
                // added to the page numbers that are displayed. For example, a value ending in
                // "|3" gives row 2, so page 1 of 4 shows as "3/6".
                if (cmbLzxx.Visible)
                    row = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;

                if (pubList != null && pubList.Count > 0)
                {
                    int sum = 0;
                    // This is ceiling division. With rowlength 18, 37 records give 37/18 = 2 with
                    // remainder 1, so 3 pages, while 36 records give exactly 2 pages.
                    if (pubList.Count % rowlength == 0) pageTotal = pubList.Count / rowlength;
                    else pageTotal = (int)pubList.Count / rowlength + 1;
                    // No bounds are checked here. btnUpDage_Click and btnDownPage_Click do that
                    // check before calling with 2 or 3.
                    if (pageFlag == 1) pageIndex = 1;
                    else if (pageFlag == 2) pageIndex--;
                    else if (pageFlag == 3) pageIndex++;
                    else if (pageFlag == 4) pageIndex = pageTotal;
                    else if (pageFlag == 5 && pageIndex == 0) pageIndex = 1;

                    // sum is the 1-based position of the page's first record. For example, page 3
                    // with rowlength 18 gives 37, so the loop below reads indexes 36 to 53 and
                    // stops earlier if pubList.Count is reached.
                    sum = (pageIndex - 1) * rowlength + 1; ;

                    lblPage.Text = (pageIndex + row).ToString() + "/" + (pageTotal + row).ToString();

                    // Each element is cast to Bq_brtzxxExtDTO, so an element of another type
                    // throws and ends the binding in the catch below.
                    ArrayList list = new ArrayList();
                    for (int i = sum - 1; i < pubList.Count && i < sum - 1 + rowlength; i++)
                    {
                        Bq_brtzxxExtDTO vo = (Bq_brtzxxExtDTO)pubList[i];
                        list.Add(vo);
                    }
                    if (list != null && list.Count > 0)
                    {
                        // DataTable row i maps to grid row i. The slice never exceeds rowlength
                        // items and the grid has exactly rowlength rows.
                        DataTable dt = ToDataTable<Bq_brtzxxExtDTO>(list);
                        string dateTime = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row2 = dt.Rows[i];
                                // clmUser takes LRR000. Any other visible column except
                                // clmDateTime takes the Tag branch, so the later JLRQSJ, LRRQSJ
                                // and SFBL00 branches are reached only when those columns are
                                // hidden.
                                foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                                {
                                    if (cell.ColumnIndex == clmUser.Index) cell.Value = Convert.ToString(row2["LRR000"]);
                                    else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                    {
                                        // A data column's Tag holds comma-separated values whose
                                        // second item is a number n, and the value is read from
                                        // the property "clm" + n. For example, Tag "a,12" reads
                                        // clm12. A number above 30 leaves the cell blank. A Tag
                                        // without a second item throws, and the catch reports it.
                                        if (Convert.ToInt16(Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]) > 30)
                                        {
                                            continue;
                                        }
                                        string result = Convert.ToString(row2["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]]);

                                        // In measureMode "1", a value longer than 30 characters is
                                        // trimmed and left-padded to 25 characters. A short value
                                        // therefore gains more than 15 leading spaces, which is
                                        // the form btnUpdate_Click recognises in clmMeasureName.
                                        if (measureMode == "1" && result.Length > 30) cell.Value = result.Trim().PadLeft(25, ' ');
                                        else cell.Value = result;
                                    }
                                    else if (cell.ColumnIndex == JLRQSJ.Index)
                                    {
                                        // JLRQSJ keeps the raw record key that modify and delete
                                        // read. The row's text turns red when JLSJ00 contains
                                        // "07:00:6" or "07:00:7".
                                        cell.Value = Convert.ToString(row2["JLRQSJ"]);
                                        if (Convert.ToString(row2["JLSJ00"]).Contains("07:00:6") || Convert.ToString(row2["JLSJ00"]).Contains("07:00:7"))
                                            dgvList.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                                    }
                                    else if (cell.ColumnIndex == clmDateTime.Index)
                                    {
                                        // dateTime remembers the last key shown, so only the first
                                        // of several consecutive rows with the same key gets the
                                        // full date. With dateType "1", the repeat rows show ten
                                        // spaces followed by characters 8 to 13 of the key.
                                        if (dateTime != Convert.ToString(row2["JLRQSJ"]))
                                        {
                                            // Rows whose LRRQSJ is 转单标志 show JLRQSJ unformatted
                                            // and do not update dateTime. Such rows are also
                                            // merged by dgvList_CellPainting.
                                            if (Convert.ToString(row2["LRRQSJ"]) == "转单标志")
                                            {
                                                cell.Value = Convert.ToString(row2["JLRQSJ"]);
                                            }
                                            else
                                            {
                                                dateTime = Convert.ToString(row2["JLRQSJ"]);
                                                // Expects a key of at least 14 characters shaped
                                                // like "yyyyMMdd HH:mm". This line turns it into
                                                // "yyyy-MM-dd HH:mm". A shorter key throws.
                                                cell.Value = Convert.ToString(row2["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row2["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(row2["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row2["JLRQSJ"]).Substring(8, 6);
                                            }
                                        }
                                        else if (dateType == "1")
                                        {
                                            cell.Value = "          " + Convert.ToString(row2["JLRQSJ"]).Substring(8, 6);
                                        }
                                    }
                                    else if (cell.ColumnIndex == LRRQSJ.Index)
                                    {
                                        cell.Value = Convert.ToString(row2["LRRQSJ"]);
                                    }
                                    else if (cell.ColumnIndex == SFBL00.Index)
                                    {
                                        // SFBL00 holds the flag that btnUpdate_Click turns into
                                        // afterInput.
                                        cell.Value = Convert.ToString(row2["SFBL00"]);
                                    }
                                }

                            }
                        }
                    }
                }
                // Runs after every rebuild, including when pubList is empty.
                InitUserDefindColumn(false);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Builds one column per public property of T, unwraps Nullable&lt;X&gt; to X because a
        /// DataColumn cannot take a nullable type, and adds one row per element with null values
        /// stored as DBNull. A null list returns a table with the columns but no rows.
        /// </summary>
        private DataTable ToDataTable<T>(System.Collections.ArrayList entitys)
        {
            System.Type tType = typeof(T);
            System.Reflection.PropertyInfo[] pis = tType.GetProperties();
            System.Data.DataTable table = new DataTable();
            for (int i = 0; i < pis.Length; i++)
            {
                System.Type colType = pis[i].PropertyType;
                if (colType.IsGenericType && colType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    colType = colType.GetGenericArguments()[0];
                }
                table.Columns.Add(pis[i].Name, colType);
            }
            if (entitys == null)
            {
                return table;
            }

            foreach (var item in entitys)
            {
                // The check is for the exact type, so a subclass of T is rejected as well as an
                // unrelated type.
                if (item.GetType() != tType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] arr = new object[pis.Length];
                DataRow row= table.NewRow();
                for (int i = 0; i < pis.Length; i++)
                {
                    PropertyInfo pi = pis[i];
                    object val= pis[i].GetValue(item, null);
                    row[pi.Name]=val== null ? DBNull.Value:val;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Before anything is unlocked, the selected row must have a record key and the user
            // must pass both permission checks. Every row that shares the key then becomes
            // writable, because one record can span several grid rows.
            try
            {

                if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A user without function HS_FRONT_RCGL00_0024 may modify only rows whose clmUser
                // equals their own employee code.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //当定义的sfyxxg在参数设置中设置为0时，只有录入人才有权限修改
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                // This check also applies to holders of that function, so a matching setting
                // limits every user to their own rows.
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                opFlag = "UPDATE";
                // oldDateTime is the key of the record being modified, and rows whose JLRQSJ
                // equals it form the edit set.
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                int min = -1;//入量日期修改的最小行 
                int j = 0;//该日期的行数

                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    // Rows with any other key are locked, including rows that are blank.
                    row.ReadOnly = !(Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == oldDateTime);
                    row.Cells[clmDateTime.Index].ReadOnly = true;
                    if (pubHldlb0 == "57")
                    {
                        string strOut = ReadValue("UserDefindClm", "isValid", configureFile);
                        if (string.IsNullOrEmpty(strOut) || strOut == "N")
                            dgvList.Columns[2].ReadOnly = false;
                        else
                            dgvList.Columns[2].ReadOnly = true;
                    }
                    // Column 1 stays read-only for the whole modification.
                    dgvList.Columns[1].ReadOnly = true;
                    if (Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        // min ends up as the first grid row of the record and j as the number of
                        // its rows on this page. Both are used below to fill in rows that fall on
                        // other pages.
                        if (min == -1) min = row.Index;
                        j++;
                        // In measureMode "1", a clmMeasureName cell padded by BindDate with more
                        // than 15 spaces is cleared, and its trimmed text is kept in userName.
                        // Mode "0" reads the column named by clmUserNameColumn, and any other mode
                        // reads clmUserName. When several rows match, the last one wins.
                        if (measureMode.Equals("1"))
                        {
                            if (clmMeasureName != "" && Convert.ToString(row.Cells[clmMeasureName].Value).Length - Convert.ToString(row.Cells[clmMeasureName].Value).Trim().Length > 15)
                            {
                                userName = Convert.ToString(row.Cells[clmMeasureName].Value).Trim();//在修改时候保存 姓名编号
                                row.Cells[clmMeasureName].Value = "";
                            }
                        }
                        else if (measureMode.Equals("0"))
                        {
                            userName = Convert.ToString(row.Cells[clmUserNameColumn].Value);//在修改时候保存 姓名编号
                        }
                        else
                        {
                            userName = Convert.ToString(row.Cells[clmUserName.Index].Value);
                        }
                    }
                }

                // If the first or last grid row holds this key, the record may continue on a
                // neighbouring page. All of its rows are then fetched and their count is compared
                // with j.
                if (Convert.ToString(dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == oldDateTime || Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == oldDateTime)//如果第一行里入量时间跟父级所选时间一样然后记录数不一样时
                {
                    Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                    dto.Hldlb0 = pubHldlb0;
                    dto.Dw0000 = Convert.ToString(patient.Zyid00);
                    ArrayList arrayList = handler.GetBrtzxxNewByDateTime(dto, oldDateTime);
                    if (arrayList.Count != j)
                    {
                        DataTable dtAdd = this.ToDataTable<Bq_brtzxxExtDTO>(arrayList);
                        string dateTime = "";
                        if (dtAdd != null && dtAdd.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtAdd.Rows.Count; i++)
                            {
                                DataRow row = dtAdd.Rows[i];
                                // Fetched rows are written from row min onward. When the target
                                // index is past the end, or belongs to a locked row of another
                                // record, a writable row is inserted there so neighbouring records
                                // are not overwritten. For example, with min 16, 18 grid rows and
                                // 4 fetched rows, rows 16 and 17 are reused and two rows are
                                // appended.
                                if ((i + min == dgvList.Rows.Count) || dgvList.Rows[i + min].ReadOnly)
                                {
                                    dgvList.Rows.Insert(i + min, 1);
                                    dgvList.Rows[i + min].ReadOnly = false;
                                    dgvList.Rows[i + min].Cells[clmDateTime.Index].ReadOnly = true;
                                }
                                foreach (DataGridViewCell cell in dgvList.Rows[i + min].Cells)
                                {
                                    if (cell.ColumnIndex == clmUser.Index) cell.Value = Convert.ToString(row["LRR000"]);
                                    else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                    {
                                        // Uses the same Tag rule as BindDate but without the
                                        // measureMode padding, and the repeated dates are left
                                        // blank whatever dateType is.
                                        if (Convert.ToInt16(Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]) > 30) continue;
                                        cell.Value = Convert.ToString(row["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]]);
                                    }
                                    else if (cell.ColumnIndex == JLRQSJ.Index) cell.Value = Convert.ToString(row["JLRQSJ"]);
                                    else if (cell.ColumnIndex == clmDateTime.Index)
                                    {
                                        if (dateTime != Convert.ToString(row["JLRQSJ"]))
                                        {
                                            dateTime = Convert.ToString(row["JLRQSJ"]);
                                            cell.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row["JLRQSJ"]).Substring(8, 6);
                                        }
                                    }
                                    // A padded measure-name value among the fetched rows is also
                                    // moved into userName, and the cell is cleared.
                                    if (dgvList.Columns[clmMeasureName] != null && cell.ColumnIndex == dgvList.Columns[clmMeasureName].Index && Convert.ToString(cell.Value).Length - Convert.ToString(cell.Value).Trim().Length > 15)
                                    {
                                        userName = Convert.ToString(cell.Value).Trim();//在修改时候保存 姓名编号
                                        cell.Value = "";
                                    }
                                }
                            }
                        }
                    }
                }
                string sfbl = Convert.ToString(dgvList.CurrentRow.Cells[SFBL00.Index].Value).Trim();
                // afterInput follows SFBL00 of the selected row, and it decides the highlight
                // colour in dgvList_CellPainting.
                afterInput = sfbl.Equals("1");
                ButtonState(true);
                // Repaints the selected row so that its new bold font and colour show at once.
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }



        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Goes through the same permission checks as modify. It then deletes the record by
            // Zyid00, pubHldlb0, date and time, reloads pubList and redraws the current page.
            try
            {
                if (dgvList.CurrentRow == null)
                    return;
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //当定义的sfyxxg在参数设置中设置为0时，只有录入人才有权限删除
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                string jlrqsj = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                if (string.IsNullOrEmpty(jlrqsj))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                Bq_brtzxxExtDTO voKey = new Bq_brtzxxExtDTO();
                voKey.Zyid00 = patient.Zyid00;
                voKey.Hldlb0 = pubHldlb0;
                // The key is split on its space into the date and the time. A key without a space
                // throws here, after the user has confirmed, and the catch reports it.
                voKey.Jlrq00 = jlrqsj.Split(' ')[0];
                voKey.Jlsj00 = jlrqsj.Split(' ')[1];
                handler.DeleteBrtzxxByHldlb0(voKey);
                string strDel = "删除成功！";
                // Deleting the entry at time "07:00" adds an extra note to the success message.
                if (jlrqsj.Split(' ')[1] == "07:00") strDel += "(备注，您删除的是7点时刻的记录，请重新生成24小时出入量信息)";
                MessageBox.Show(strDel, "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                GetPubList();
                // pageIndex is kept, so the same page is shown again with the reloaded data.
                BindDate(5);
            }
            catch (System.Exception ex)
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
            // After confirmation, the current page is rebuilt from pubList, which replaces
            // whatever was typed into the grid, and browse mode is restored.
            if (MessageBox.Show("是否【取消】，退出编辑？", "取消", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            BindDate(5);
            ButtonState(false);
        }

        /// <summary>
        /// 按钮状态
        /// </summary>
        /// <param name="flag"></param>
        private void ButtonState(bool flag)
        {
            // Each control gets either flag or !flag, so the controls enabled in edit mode and in
            // browse mode are exact complements. Save, cancel, the import buttons, btnAddRow and
            // btnUpdateTime work only while editing.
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
        /// 修改时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            // Writes the chosen time only into the first writable row's date-time cell. When
            // modifying a record that spans several rows, the rows after the first keep their old
            // time. Unlike btnAdd_Click, afterInput is not changed here.
            try
            {
                FrmDateTimeInput f = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    for (int j = 0; j < dgvList.Rows.Count; j++)
                    {
                        if (!dgvList.Rows[j].ReadOnly)
                        {
                            dgvList.Rows[j].Cells[clmDateTime.Index].Value = f.GetDateTime();
                            return;
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "时间修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // The age from CommonHelper is used only when the patient's own Brnl00 is empty.
                string brRysNl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));//通过智能模块获取年龄
                if (!string.IsNullOrEmpty(brRysNl) && string.IsNullOrEmpty(patient.Brnl00)) patient.Brnl00 = brRysNl;

                string printUser = "";
                frxprintHL printHL = null;

                // An empty rowCount defaults to "18". A value that is not numeric throws at
                // Convert.ToInt32 below, and the catch reports it.
                string size = ReadValue("UserDefind", "rowCount", configureFile).Trim();
                string strTzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();

                // fixedmess is appended to the Tzlbid list, joined by a comma when the list
                // already has items.
                if (fixedmess != "") strTzlbid = strTzlbid == "" ? fixedmess : strTzlbid + "," + fixedmess;//格式化信息接受的护理项目传递于打印获取项目

                if (size == null || size == "") size = "18";
                string stringPrice = "";
                string mrfbid = "";
                int currentRow = 1;
                // The first two '|' fields of the cmbLzxx value go to the print form as
                // stringPrice and mrfbid, and the third goes as currentRow. currentRow stays 1
                // when cmbLzxx is hidden, and BindDate uses that same third field, minus one, as
                // its page offset.
                if (cmbLzxx.Visible)
                {
                    stringPrice = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    mrfbid = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                    currentRow = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }
                printHL = new frxprintHL(patient, printUser, pubHldlb0, Convert.ToInt32(size), strTzlbid, stringPrice, mrfbid, currentRow, dateType);

                printHL.ShowDialog();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                BindDate(1);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 上页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // On page 1 this gives a message instead of a call, so BindDate never moves
                // pageIndex to 0.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                BindDate(2);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 下页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // On the last page this gives a message instead of a call, so pageIndex never
                // exceeds pageTotal.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                BindDate(3);
            }
            catch (System.Exception ex)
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
                BindDate(4);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 页面跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The user types the page number as displayed, which includes the cmbLzxx offset,
                // so the offset is subtracted. For example, with offset 2, typing 5 sets pageIndex
                // to 3, and typing 2 or less is rejected. Input that is not a number is ignored
                // without any message.
                int row = 0;
                if (cmbLzxx.Visible) row = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;
                int page = 0;
                if (int.TryParse(txtPageNo.Text.Trim(), out page))
                {
                    page = page - row;
                    if (page <= 0)
                    {
                        MessageBox.Show("页码不能小于等于" + (row + 1) + "页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtPageNo.Focus();
                        return;
                    }
                    if (page > pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtPageNo.Focus();
                        return;
                    }
                    pageIndex = page;
                    // Flag 5 makes BindDate show the pageIndex just set.
                    BindDate(5);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// One shared Font serves every editable row, so painting does not create a new font for
        /// each cell.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9.0f, FontStyle.Bold);
        /// <summary>
        /// 设置背景颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, which have index -1, are skipped. Each paint of a writable row sets it
            // bold and colours its background, pink when afterInput is true and blue otherwise.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (!dgvList.Rows[e.RowIndex].ReadOnly)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    if (afterInput)
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(249, 204, 226);
                    else
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);

                }
                // Rows whose date-time cell shows "0000-00-00000000", or whose LRRQSJ is 转单标志, are
                // merged by MergeCellInOneColumn. The ContainsKey test is needed because painting
                // fires once per cell and again on every repaint, and Hashtable.Add throws on a
                // duplicate key.
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000" || Convert.ToString(dgvList.Rows[e.RowIndex].Cells[LRRQSJ.Index].Value) == "转单标志")
                {
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);
                    if (!sumRowIndex.ContainsKey(e.RowIndex)) sumRowIndex.Add(e.RowIndex, e.RowIndex);
                }
            }
        }
    }
}
