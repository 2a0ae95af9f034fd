/*
 * Shows one page of nursing-record DTOs from pubList in dgvList and handles the grid's import,
 * edit, delete, cancel, print and first-page buttons. BindDate is the hub: delete, cancel and
 * paging call it to rebuild the grid, using the shared fields pageIndex, pageTotal and rowlength.
 * For most record types it also splits multi-line drug text and measurement text into extra
 * read-only rows. All rows of one record share the same JLRQSJ value, which update and delete use
 * to find them. The date cell also carries markers: Tag "1111-11-11111111" on drug rows and Value
 * "0000-00-00000000" on measurement rows. ButtonState switches between a browse mode and an edit
 * mode, and the import buttons are enabled only in edit mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlClinicalNursingRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 导入药品输入量1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrugImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Read on every click from the ClmList section of configureFile; DrugImport1 and
                // DrugImport2 are shared fields holding column names, used to index cells here and
                // in BindDate.
                DrugImport1 = ReadValue("ClmList", "DrugImport1", configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
                String DrugType = ReadValue("ClmList", "DrugType", configureFile);
                // Commits any cell still being edited, so its value is in the grid before the rows
                // below are scanned and overwritten.
                this.dgvList.EndEdit();

                // The dialog gets the admission id as a string and the configured drug type; only
                // DialogResult.Yes applies the selection, and any other result leaves the grid
                // untouched.
                Com.Obvivio.NursingStation.NursingRecord.FrmIntake frm = new Com.Obvivio.NursingStation.NursingRecord.FrmIntake(Convert.ToString(patient.Zyid00) ,DrugType);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // rowIndex becomes the first editable row, and the selected drugs are written
                    // from there downward, one per row.
                    int rowIndex = -1;
                    ArrayList list = frm.GetIntakeList();

                    // The first editable row fixes the start, and DrugImport2 is blanked in every
                    // editable row; DrugImport1 keeps its text until a drug lands on it. If no row
                    // is editable, rowIndex stays -1, the indexing below throws, and the catch
                    // shows the message.
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (dgvList.Rows[i].ReadOnly == false)
                        {
                            rowIndex = rowIndex == -1 ? i : rowIndex;
                            dgvList.Rows[i].Cells[DrugImport2].Value = "";
                        }
                    }

                    for (int i = 0; i < list.Count; i++)
                    {
                        // A row is inserted at rowIndex, pushing the existing one down, when the
                        // position is past the last row, when the row there is read-only (such as
                        // a row of another record), or when it is a measurement line marked by the
                        // 0000-00-00000000 date value. Otherwise the editable row at rowIndex is
                        // reused.
                        if (rowIndex == dgvList.Rows.Count)
                        {
                            dgvList.Rows.Insert(rowIndex, 1);
                        }
                        else if (dgvList.Rows[rowIndex].ReadOnly == true)
                        {
                            dgvList.Rows.Insert(rowIndex, 1);
                        }
                        else if (Convert.ToString(dgvList.Rows[rowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                        {
                            dgvList.Rows.Insert(rowIndex, 1);
                        }
                        else if (rowIndex == dgvList.Rows.Count - 1 && dgvList.Rows[rowIndex].ReadOnly == true)
                        {
                            dgvList.Rows.Insert(rowIndex, 1);
                        }
                        // Each list item is cast to NameValueEntity; any other type throws, and
                        // the catch reports it, with rows written so far keeping their values.
                        NameValueEntity entity = (NameValueEntity)list[i];
                        dgvList.Rows[rowIndex].Cells[DrugImport1].Value = entity.Name;

                        // Value is split on '|': with "250|ml", DrugImport2 gets "250". A value
                        // with no '|' gives a single piece and leaves DrugImport2 empty.
                        string[] signs = Convert.ToString(entity.Value).Split(new char[] { '|' });

                        if (signs.Length > 1)
                        {
                            dgvList.Rows[rowIndex].Cells[DrugImport2].Value = signs[0];
                        }
                        else
                        {
                            dgvList.Rows[rowIndex].Cells[DrugImport2].Value = "";
                        }
                        // Tags the date cell as a drug row; the measurement pass in BindDate looks
                        // for this tag to place measurement lines after a record's drug lines.
                        dgvList.Rows[rowIndex].Cells[clmDateTime.Index].Tag = "1111-11-11111111";
                        rowIndex += 1;
                    }
                  
                }

            }
            catch (System.Exception ex)
            {
                // Any failure during the import ends it here with a message box; nothing already
                // written to the grid is undone.
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region 数据显示绑定
 
        /// <summary>
        /// Rebuilds dgvList from pubList for one page, then, except for types 26 and 85, expands
        /// drug and measurement text into extra rows, and finally calls RowsRedirect.
        /// </summary>
        private void BindDate(int pageFlag)
        {
            try
            {
                // sumRowIndex starts as a new, empty Hashtable on every bind.
                sumRowIndex = new Hashtable();

                // The grid is refilled with exactly rowlength blank read-only rows. Each record on
                // a page (at most rowlength) therefore has a row to land in, and a short page
                // still shows rowlength lines. Rows inserted later for extra lines can make the
                // grid longer than rowlength.
                this.dgvList.Rows.Clear();
                for (int i = 0; i < rowlength; i++)
                {
                    this.dgvList.Rows.Add(1);
                    this.dgvList.Rows[i].ReadOnly = true;
                }

                // With a null or empty pubList, pageIndex, pageTotal and lblPage keep their old
                // values and only the blank rows remain.
                if (pubList != null && pubList.Count > 0)
                {
                    #region 数据显示
                    int iBegin = 0;//起始行
                    // pageTotal is the ceiling of Count / rowlength: 23 records with rowlength 10
                    // give 3 pages.
                    if (pubList.Count % rowlength == 0)
                        pageTotal = pubList.Count / rowlength;
                    else
                        pageTotal = pubList.Count / rowlength + 1;
                    // pageFlag 1 goes to the first page, 2 to the previous one, 3 to the next and
                    // 4 to the last. 5 stays on the current page, or page 1 if none was set yet;
                    // any other value keeps pageIndex.
                    if (pageFlag == 1)
                        pageIndex = 1;
                    else if (pageFlag == 2)
                        pageIndex -= 1;
                    else if (pageFlag == 3)
                        pageIndex += 1;
                    else if (pageFlag == 4)
                        pageIndex = pageTotal;
                    else if (pageFlag == 5 && pageIndex == 0)
                        pageIndex = 1;

                    // iBegin is 1-based: page 3 with rowlength 10 gives iBegin 21, and the loop
                    // below copies list indexes 20 to 29, stopping early at the end of pubList.
                    iBegin = (pageIndex - 1) * rowlength + 1;
                    lblPage.Text = pageIndex.ToString() + "/" + pageTotal.ToString();

                    ArrayList pageList = new ArrayList();
                    for (int i = iBegin - 1; i < pubList.Count && i < iBegin - 1 + rowlength; i++)
                    {
                        // Every element must be a Bq_brtzxxExtDTO; otherwise the cast throws and
                        // the catch below shows the message.
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO dto = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)pubList[i];
                        pageList.Add(dto);
                    }

                    // Types 26 and 85 map each visible column to a field by subtracting hldlb0 ×
                    // 100 from the column Tag and do no line splitting. Every other type uses the
                    // raw Tag and goes through the drug and measurement passes.
                    if (pubHldlb0 == "26" || pubHldlb0 == "85")
                    {
                        if (pageList != null && pageList.Count > 0)
                        {
                            // The DataTable lets each DTO property be read by its name, such as
                            // "LRRXM0" or "clm5".
                            DataTable dt = ToDataTable<com.obvivio.his.model.extdto.Bq_brtzxxExtDTO>(pageList);

                            // strDate holds the last JLRQSJ shown, so the date appears only on the
                            // first of consecutive rows that share it.
                            string strDate = "";

                            if (dt != null && dt.Rows.Count > 0)
                            {
                                #region 将数据绑定到表格控件上
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    DataRow dataRow = dt.Rows[i];
                                    // Data row i fills grid row i, which always exists because the
                                    // page holds at most rowlength records. The if/else order
                                    // decides which branch handles a column: user name, then user,
                                    // then JLRQSJ, then any other visible column except the date.
                                    foreach (DataGridViewCell cell in this.dgvList.Rows[i].Cells)
                                    {
                                        if (cell.ColumnIndex == this.dgvList.Columns[clmUserName].Index)
                                            cell.Value = Convert.ToString(dataRow["LRRXM0"]);
                                        else if (cell.ColumnIndex == clmUser.Index)
                                            cell.Value = Convert.ToString(dataRow["LRR000"]);
                                        else if (cell.ColumnIndex == JLRQSJ.Index)
                                        {
                                            cell.Value = Convert.ToString(dataRow["JLRQSJ"]);
                                        }
                                        else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                        {
                                            // A column Tag of 2605 with hldlb0 26 gives 2605 −
                                            // 2600 = 5 and reads field "clm5"; the Tag must
                                            // convert to an integer.
                                            cell.Value = Convert.ToString(dataRow["clm" + Convert.ToString(Convert.ToInt32(dgvList.Columns[cell.ColumnIndex].Tag) - int.Parse(pubHldlb0) * 100)]);
                                        }
                                        else if (cell.ColumnIndex == clmDateTime.Index)
                                        {
                                            if (strDate != Convert.ToString(dataRow["JLRQSJ"]))
                                            {
                                                strDate = Convert.ToString(dataRow["JLRQSJ"]);
                                                // JLRQSJ needs at least 14 characters: the first
                                                // eight, taken as YYYYMMDD, are joined with dashes
                                                // and the next six are appended unchanged. A shorter
                                                // value throws in Substring.
                                                cell.Value = Convert.ToString(dataRow["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(dataRow["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(dataRow["JLRQSJ"]).Substring(6, 2) + Convert.ToString(dataRow["JLRQSJ"]).Substring(8, 6);
                                            }
                                        }
                                    }

                                }
                                #endregion
                            }
                        }
                    }
                    else
                    {
                        if (pageList != null && pageList.Count > 0)
                        {
                            DataTable dt = ToDataTable<com.obvivio.his.model.extdto.Bq_brtzxxExtDTO>(pageList);

                            string strDate = "";

                            if (dt != null && dt.Rows.Count > 0)
                            {
                                #region 将数据绑定到表格控件上
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    DataRow dataRow = dt.Rows[i];
                                    foreach (DataGridViewCell cell in this.dgvList.Rows[i].Cells)
                                    {
                                        // A record whose JLSJ00 has "61" at positions 6 and 7 is
                                        // an intake/output statistics row. Its user name, other
                                        // visible cells and date stay empty; only the user, JLRQSJ
                                        // with its Tag, and the measurement cell are filled.
                                        // JLSJ00 needs at least eight characters, or Substring
                                        // throws.
                                        if (cell.ColumnIndex == this.dgvList.Columns[clmUserName].Index && dataRow["JLSJ00"].ToString().Substring(6, 2)!="61")
                                            cell.Value = Convert.ToString(dataRow["Clm" + userNameTzlb]);
                                        else if (cell.ColumnIndex == clmUser.Index)
                                            cell.Value = Convert.ToString(dataRow["LRR000"]);
                                        else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index && dataRow["JLSJ00"].ToString().Substring(6, 2)!="61")
                                        {
                                            cell.Value = Convert.ToString(dataRow["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag)]);
                                        }
                                        else if (cell.ColumnIndex == JLRQSJ.Index)
                                        {
                                            // The JLRQSJ cell Tag labels the row as a statistics
                                            // row or a normal row; the measurement pass below
                                            // reads it to choose how to lay out the lines.
                                            if(dataRow["JLSJ00"].ToString().Substring(6, 2)=="61")
                                                cell.Tag="出入量统计行";
                                            else
                                                cell.Tag="正常数据行";
                                            cell.Value = Convert.ToString(dataRow["JLRQSJ"]);
                                        }
                                        else if (cell.ColumnIndex == clmDateTime.Index)
                                        {
                                            if (strDate != Convert.ToString(dataRow["JLRQSJ"]) && dataRow["JLSJ00"].ToString().Substring(6, 2) != "61")
                                            {
                                                strDate = Convert.ToString(dataRow["JLRQSJ"]);
                                                cell.Value = Convert.ToString(dataRow["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(dataRow["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(dataRow["JLRQSJ"]).Substring(6, 2) + Convert.ToString(dataRow["JLRQSJ"]).Substring(8, 6);
                                            }
                                        }
                                        else if (cell.ColumnIndex == clmMeasure.Index)
                                        {
                                            // The measurement text comes from field "clm" +
                                            // clmMeasureName; the measurement pass turns it into
                                            // separate rows.
                                            cell.Value = Convert.ToString(dataRow["clm" + clmMeasureName]);
                                        }

                                    }
                                }
                                #endregion
                            }
                        }

                        #region 处理药物名称信息
                        // Drug pass: each DrugImport1 cell holding CRLF-separated lines keeps its
                        // first line. The remaining lines go into new read-only rows inserted
                        // directly below it, each with the matching line of DrugImport2 and the
                        // three export columns.
                        int repeatNum = 0;
                        string importText1 = "";
                        string importText2 = "";
                        string exportText1 = "";
                        string exportText2 = "";
                        string exportText3 = "";
                        for (int k = 0; k < dgvList.Rows.Count; k++)
                        {
                            if (Convert.ToString(dgvList.Rows[k].Cells[DrugImport1].Value) != "" &&
                                Convert.ToString(dgvList.Rows[k].Cells[DrugImport1].Value).Contains("\r\n"))
                            {
                                importText1 = Convert.ToString(dgvList.Rows[k].Cells[DrugImport1].Value).Replace("\r\n", "&");
                                // Splitting on "&" after replacing CRLF gives one more piece than
                                // there are line breaks, so repeatNum equals the number of line
                                // breaks. The save ends every line with a line break, so the last
                                // piece is empty: with "A\r\nB\r\nC\r\n", repeatNum is 3 and the
                                // loop below inserts pieces 1 and 2 ("B" and "C").
                                repeatNum = importText1.Split('&').Length - 1;
                                // The other four columns are split the same way and indexed with
                                // the same i, so each must hold at least as many lines as
                                // DrugImport1, or Split(...)[i] throws and the catch reports it.
                                dgvList.Rows[k].Cells[DrugImport1].Value = importText1.Split('&')[0];
                                importText2 = Convert.ToString(dgvList.Rows[k].Cells[DrugImport2].Value).Replace("\r\n", "&");
                                dgvList.Rows[k].Cells[DrugImport2].Value = importText2.Split('&')[0];
                                exportText1 = Convert.ToString(dgvList.Rows[k].Cells[DrugExport1].Value).Replace("\r\n", "&");
                                dgvList.Rows[k].Cells[DrugExport1].Value = exportText1.Split('&')[0];
                                exportText2 = Convert.ToString(dgvList.Rows[k].Cells[DrugExport2].Value).Replace("\r\n", "&");
                                dgvList.Rows[k].Cells[DrugExport2].Value = exportText2.Split('&')[0];
                                exportText3 = Convert.ToString(dgvList.Rows[k].Cells[DrugExport3].Value).Replace("\r\n", "&");
                                dgvList.Rows[k].Cells[DrugExport3].Value = exportText3.Split('&')[0];
                                // Row k is tagged too, so the measurement pass counts it as the
                                // first of the record's drug rows.
                                dgvList.Rows[k].Cells[clmDateTime.Index].Tag = "1111-11-11111111";
                                // Counting down while always inserting at k+1 restores the order.
                                // With pieces A, B, C and a trailing empty one, C is inserted
                                // first and B goes above it, giving A, B, C from row k down. The
                                // new rows hold no CRLF, so they are not split again when k
                                // reaches them.
                                for (int i = repeatNum - 1; i > 0; i--) 
                                {
                                    dgvList.Rows.Insert(k+1, 1);
                                    dgvList.Rows[k + 1].Cells[DrugImport1].Value = importText1.Split('&')[i];
                                    dgvList.Rows[k + 1].Cells[DrugImport2].Value = importText2.Split('&')[i];
                                    dgvList.Rows[k + 1].Cells[DrugExport1].Value = exportText1.Split('&')[i];
                                    dgvList.Rows[k + 1].Cells[DrugExport2].Value = exportText2.Split('&')[i];
                                    dgvList.Rows[k + 1].Cells[DrugExport3].Value = exportText3.Split('&')[i];
                                    //隐藏列
                                    dgvList.Rows[k + 1].Cells[JLRQSJ.Index].Value = dgvList.Rows[k].Cells[JLRQSJ.Index].Value;
                                    // Copying JLRQSJ and the user ties the new row to its record,
                                    // so update and delete select it and the measurement pass
                                    // counts it among the record's drug rows.
                                    dgvList.Rows[k + 1].Cells[clmUser.Index].Value = dgvList.Rows[k].Cells[clmUser.Index].Value;
                                    dgvList.Rows[k + 1].Cells[clmDateTime.Index].Tag = "1111-11-11111111";
                                    dgvList.Rows[k + 1].ReadOnly = true;
                                }
                            }
                        }
                        #endregion

                        #region 记录测量项目转换

                        // Measurement pass: DisplayText turns the clmMeasure text into a list of
                        // lines. Each line goes into DrugImport1 of a read-only row whose date
                        // cell holds 0000-00-00000000. Rows inserted here have an empty
                        // clmMeasure, so the loop passes over them without expanding them again.
                        for (int k = 0; k < dgvList.Rows.Count; k++)
                        {
                            if (Convert.ToString(dgvList.Rows[k].Cells[JLRQSJ.Index].Tag) != "出入量统计行")
                            {
                                if (Convert.ToString(dgvList.Rows[k].Cells[clmMeasure.Index].Value) != "")
                                {
                                    int moveDown = 0;
                                    List<string> measureStr = DisplayText(Convert.ToString(dgvList.Rows[k].Cells[clmMeasure.Index].Value));
                                    // moveDown counts the drug-tagged rows from row k onward that
                                    // share row k's JLRQSJ, so measurement lines land after the
                                    // record's drug lines. A record with three drug lines gets
                                    // moveDown 3 and its first measurement line at k+3.
                                    while ((moveDown + k) < dgvList.Rows.Count &&
                                            Convert.ToString(dgvList.Rows[k + moveDown].Cells[clmDateTime.Index].Tag) == "1111-11-11111111"
                                            && Convert.ToString(dgvList.Rows[k].Cells[JLRQSJ.Index].Value) == Convert.ToString(dgvList.Rows[k + moveDown].Cells[JLRQSJ.Index].Value))
                                    {
                                        moveDown++;
                                    }
                                    // When the record has no multi-line drug text, the measurement
                                    // lines start one row lower, so the record's own row keeps its
                                    // data. (Testing for no drug text at all left a single-line drug
                                    // row with moveDown 0: the lines went above it and the row was
                                    // met again, endlessly.)
                                    if (moveDown == 0)//不存在药物名称列时需增加一行，存储测量项目
                                        moveDown++;
                                    for (int j = 0; j < measureStr.Count; j++)
                                    {
                                        if (j == 0)
                                        {
                                            dgvList.Rows.Insert(moveDown + k, 1);
                                        }
                                        // The previous iteration has just set that marker on row
                                        // moveDown+k-1, so the test holds each time and every line
                                        // after the first also gets a new row.
                                        if (j > 0 && Convert.ToString(dgvList.Rows[moveDown + k - 1].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                                            dgvList.Rows.Insert(moveDown + k, 1);
                                        dgvList.Rows[k + moveDown].Cells[DrugImport1].Value = measureStr[j];
                                        dgvList.Rows[k + moveDown].ReadOnly = true;
                                        dgvList.Rows[k + moveDown].Cells[clmDateTime.Index].Value = "0000-00-00000000";
                                        dgvList.Rows[k + moveDown].Cells[JLRQSJ.Index].Value = dgvList.Rows[k].Cells[JLRQSJ.Index].Value;
                                        dgvList.Rows[k + moveDown].Cells[clmUser.Index].Value = dgvList.Rows[k].Cells[clmUser.Index].Value;
                                        // Only the last measurement line gets the record's user
                                        // name. btnUpdate_Click keeps the name from the last row
                                        // with the same JLRQSJ, so it reads the name from this
                                        // row.
                                        if (j == measureStr.Count - 1)//测量项目可能添加了多行
                                            dgvList.Rows[k + moveDown].Cells[clmUserName].Value = dgvList.Rows[k].Cells[clmUserName].Value;
                                        // Freezes the date column so it stays in view during
                                        // horizontal scrolling; this happens only when some record
                                        // has measurement text.
                                        dgvList.Columns[clmDateTime.Index].Frozen = true;
                                        moveDown += 1;
                                    }
                                }
                            }
                            else
                            {
                                // For a statistics row, the first line is written into the row
                                // itself, which then becomes a marker row. Each further line
                                // inserts a row only when the row at the target position already
                                // carries the marker; otherwise it reuses that row.
                                if (Convert.ToString(dgvList.Rows[k].Cells[clmMeasure.Index].Value) != "")
                                {
                                    int moveDown = 0;
                                    List<string> measureStr = DisplayText(Convert.ToString(dgvList.Rows[k].Cells[clmMeasure.Index].Value));
                                    for (int j = 0; j < measureStr.Count; j++)
                                    {
                                        if (Convert.ToString(dgvList.Rows[moveDown + k].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                                            dgvList.Rows.Insert(moveDown + k, 1);
                                        dgvList.Rows[k + moveDown].Cells[DrugImport1].Value = measureStr[j];
                                        dgvList.Rows[k + moveDown].ReadOnly = true;
                                        dgvList.Rows[k + moveDown].Cells[clmDateTime.Index].Value = "0000-00-00000000";
                                        dgvList.Rows[k + moveDown].Cells[JLRQSJ.Index].Value = dgvList.Rows[k].Cells[JLRQSJ.Index].Value;
                                        dgvList.Rows[k + moveDown].Cells[clmUser.Index].Value = dgvList.Rows[k].Cells[clmUser.Index].Value;
                                        dgvList.Columns[clmDateTime.Index].Frozen = true;
                                        moveDown += 1;
                                    }
                                }
                            }

                        }
                        #endregion

                    }
                    #endregion
                }
                // Runs after every successful bind, including when pubList is empty and only blank
                // rows exist.
                RowsRedirect();
            }
            catch (Exception ex)
            {
                // Any error during binding shows its message and leaves the grid as far as it was
                // filled.
                MessageBox.Show(ex.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 将 ArrayList 转换为 DataTable
        /// </summary>
        /// <typeparam name="T">集合中的实体类型</typeparam>
        /// <param name="entitys">转换的集合</param>
        /// <returns>转换后的DataTable</returns>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            // Columns come from the public properties of T, in reflection order. Nullable<X> is
            // stored as X because DataColumn does not accept Nullable types. A null list returns
            // the table with its columns and no rows.
            Type entityType = typeof(T);
            PropertyInfo[] entityProperties = entityType.GetProperties();

            DataTable dt = new DataTable();

            for (int i = 0; i < entityProperties.Length; i++)
            {
                Type colType = entityProperties[i].PropertyType;

                if (colType.IsGenericType && colType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    colType = colType.GetGenericArguments()[0];
                }
                dt.Columns.Add(entityProperties[i].Name, colType);
            }
            if (entitys == null)
            {
                return dt;
            }


            // Each element must be exactly T: a derived type fails the equality test and throws,
            // and a null element throws on GetType.
            foreach (object entity in entitys)
            {
                // 检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }

                DataRow row = dt.NewRow();

                for (int i = 0; i < entityProperties.Length; i++)
                {
                    PropertyInfo entityProperty = entityProperties[i];
                    object vlaue = entityProperties[i].GetValue(entity, null);
                    // Null property values are stored as DBNull.Value, the form DataRow uses for a
                    // missing value.
                    row[entityProperty.Name] = vlaue == null ? DBNull.Value : vlaue;
                }

                dt.Rows.Add(row);
            }

            return dt;
        }
        #endregion

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
           
                // The selected row must carry a record key in JLRQSJ; the blank padding rows from
                // BindDate fail this test.
                if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Rows whose clmUser value is null are refused before any permission check.
                if (dgvList.CurrentRow.Cells[clmUser.Index].Value == null)
                {
                    MessageBox.Show("该行不允许修改!", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //判断操作权限
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    // Reached when the user lacks the function HS_FRONT_RCGL00_0024 and the row
                    // was entered under a different employee number.
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //如果启用【允许修改其他人录入的单据】将按钮设置为灰色，检查其他人是否能操作；
                System.Collections.ArrayList aListX = Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                // If bq_hlxgpz returns any row for this hldlb0 with sfyxxg null or '0', only the
                // entry user may change the record, even with the function checked above.
                if (aListX != null && aListX.Count > 0)
                {
                    //只能自己修改自己录入的数据
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                // For types 26 and 85, the clmDefind19 column stays locked during editing.
                if (pubHldlb0 == "26" || pubHldlb0 == "85")
                {
                    dgvList.Columns[clmDefind19.Index].ReadOnly = true;
                }
                opFlag = "UPDATE";

                // oldDateTime keeps the JLRQSJ value as it was when editing began; opFlag marks
                // the edit as an update.
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim(); ;//记录修改前的时间

                //修改选中记录的操作
                int iRow = -1;
                int RowID = 0;
                // Every row with the same JLRQSJ, including the drug and measurement lines
                // BindDate split out, becomes editable, and all others become read-only. In
                // measure mode "0", userName ends up with the name from the last matching row,
                // which is where BindDate puts it when measurement lines exist.
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    row.ReadOnly = !(Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == oldDateTime);
                    if (Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        if (iRow == -1)
                            iRow = row.Index;
                        RowID++;
                        if (measureMode.Equals("0"))
                        {
                            userName = Convert.ToString(row.Cells[clmUserName].Value);
                        }
                    }
                }
                // Switches the buttons into edit mode, then repaints the current row.
                ButtonState(true);
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row the click does nothing.
                if (dgvList.CurrentRow == null) return;


                //判断操作权限
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells[clmUser.Index].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    // Same rule as in btnUpdate_Click, with the row's user read by column index
                    // instead of name.
                    MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //如果启用【允许修改其他人录入的单据】将按钮设置为灰色，检查其他人是否能操作；
                System.Collections.ArrayList aListX = Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (aListX != null && aListX.Count > 0)
                {
                    //只能自己修改自己录入的数据
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                string strDate = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();

                // The permission checks run before this blank-key check, so the messages about
                // other users can appear for a blank row as well.
                if (string.IsNullOrEmpty(strDate))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // JLRQSJ is split at spaces into date and time: a value without a space throws on
                // [1], and the catch shows it.
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO entity = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO
                {
                    Zyid00 = patient.Zyid00,
                    Hldlb0 = pubHldlb0,
                    Jlrq00 = strDate.Split(' ')[0],
                    Jlsj00 = strDate.Split(' ')[1]
                };

                handler.DeleteBrtzxxByHldlb0(entity);

                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // After deleting, the list is loaded again and the current page is redrawn with
                // flag 5; every rebuilt row is read-only again.
                GetPubList();
                BindDate(5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Answering No keeps editing. Otherwise the grid is rebuilt from pubList for the
            // current page, dropping unsaved cell changes, and the buttons return to browse mode.
            if (MessageBox.Show("是否【取消】，退出编辑？", "取消", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            BindDate(5);
            ButtonState(false);
        }

        private void ButtonState(bool flag)
        {
            // flag true means edit mode: save, cancel, the import buttons, add row and time update
            // are enabled, while add, update, delete, print, copy, the days-volume button and
            // panelEx3 are disabled. false swaps every one of them, so the two sets are never
            // enabled together.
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
            this.panelEx3.Enabled =!flag;
            btnAddRow.Enabled = flag;
            btnCopy.Enabled = !flag;
            btnUpdateTime.Enabled = flag;
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The age from CommonHelper fills patient.Brnl00 only when the patient has none.
                string nl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (string.IsNullOrEmpty(patient.Brnl00) && !string.IsNullOrEmpty(nl))
                    patient.Brnl00 = nl;
                // rowCount comes from the UserDefind section and defaults to "15" when blank; a
                // non-numeric value makes Convert.ToInt32 throw, and the catch shows it.
                string rowCount = ReadValue("UserDefind", "rowCount", configureFile).Trim();//打印数
                string tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();
                if (rowCount == null || rowCount == "") rowCount = "15";

                // cmbLzxx values are "start|end|first page" (InitCmbLzxx); without it the whole
                // record prints from page 1.
                string beginDate = "";
                string endDate = "";
                int startPage = 1;
                if (cmbLzxx.Visible)
                {
                    beginDate = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    endDate = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                    startPage = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }
                // The print dialog is modal, so the control waits until it closes.
                frxprintHL printHL = new frxprintHL(patient, "", pubHldlb0, Convert.ToInt32(rowCount), tzlbid, beginDate, endDate, startPage, "0");
                printHL.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region 分页按钮
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // BindDate(1) goes to page 1; this catch shows the full ToString() text of an
                // error rather than just its message.
                BindDate(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
