/*
 * Adds, edits, deletes and pages through grid-based nursing records, importing intake items into
 * the rows being edited. GetPubList loads the full record list into pubList, and BindDate slices
 * one page of it into dgvList, which always holds rowlength rows that start read-only. Add and
 * Update set opFlag, unlock only the rows being edited and call ButtonState(true) to switch to
 * edit mode; Cancel rebinds the current page and calls ButtonState(false). Delete calls the
 * handler, then reloads pubList and rebinds. The handlers share opFlag, oldDateTime, userName,
 * afterInput, pageIndex and pageTotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using System.Reflection;
using System.Collections;
using DevComponents.AdvTree;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlNeonatalNursingRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 按钮单击事件

        /// <summary>
        /// 插入事件:每插入一行，自动带入当前时间，可修改。
        /// 自动插入到最后一行
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks the pending edit as a new record (btnUpdate sets "UPDATE"). Clearing
                // userName keeps a name taken from a previously updated row from carrying over.
                opFlag = "NEW";
                userName = "";
                //先把按钮都保存好然后调按钮的属性方法什么是否可编辑
                ButtonState(true);
                int index = 0;
                // Looks for the first row whose cells are all empty. BindDate pads every page to
                // rowlength blank rows, so a page that is not full normally has one to reuse
                // instead of appending.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    bool rowIsEmpty = true;
                    foreach (DataGridViewCell dgvc in dgvList.Rows[i].Cells)
                    {
                        // Convert.ToString turns a null cell value into "", so a null cell counts
                        // as empty.
                        if (!String.IsNullOrEmpty(Convert.ToString(dgvc.Value)))
                        {
                            rowIsEmpty = false;
                        }
                    }
                    if (rowIsEmpty)
                    {
                        index = dgvList.Rows[i].Index;
                        //选择新增空行所在行为读写行，其他为只读行
                        for (int j = 0; j < dgvList.Rows.Count; j++)
                        {
                            // Only the chosen row becomes editable. clmDateTime stays read-only in
                            // every row because its value is set only through the date-time
                            // dialog.
                            dgvList.Rows[j].ReadOnly = j == index ? false : true;
                            dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                        }

                        // The dialog is seeded with the patient's Ryrq00 and Rysj00.
                        FrmDateTimeInput frmDtInput = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                        // With the "1" setting, the patient counts as having no earlier record
                        // when BQ_BRTZXX has no rows for this Zyid00 whose TZLBID belongs to
                        // pubHldlb0. In that case the dialog is told it is the first record.
                        if (!string.IsNullOrEmpty(firstRecordDefaultAdmissionDateTime) && "1".Equals(firstRecordDefaultAdmissionDateTime))
                        {
                            ArrayList list_brtzxx = CommonHandler.getComboxList("1", "1", " BQ_BRTZXX", string.Format(" where ZYID00={0} and TZLBID in(select TZLBID from BQ_TZLB00 where HLDLB0={1})", patient.Zyid00, pubHldlb0), null, null, -1);
                            if (list_brtzxx == null || list_brtzxx.Count <= 0)
                                frmDtInput.isFirstRecord = true;
                        }
                        // Only DialogResult.Yes accepts the time. Any other result returns the
                        // buttons to browse mode.
                        if (frmDtInput.ShowDialog() == DialogResult.Yes)
                        {
                            // The dialog string is sliced by position: characters 0–9 go to JLRQ00
                            // and characters 10–15 go to JLSJ00. A string shorter than 16
                            // characters throws, and the catch below reports it.
                            dgvList.Rows[i].Cells["clmDateTime"].Value = frmDtInput.GetDateTime();
                            dgvList.Rows[i].Cells["JLRQ00"].Value = frmDtInput.GetDateTime().Substring(0, 10);
                            dgvList.Rows[i].Cells["JLSJ00"].Value = frmDtInput.GetDateTime().Substring(10, 6);
                            // afterInput is the same flag that btnUpdate rebuilds from the SFBL00
                            // column.
                            afterInput = frmDtInput.GetAfterInputFlag();
                        }
                        else
                            ButtonState(false);
                        // Returns after preparing one row, so each click opens at most one new
                        // row.
                        return;

                    }
                }
                // The page has no blank row, so one is appended and becomes the only editable row.
                dgvList.Rows.Add(1);
                index = dgvList.Rows.Count - 1;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].ReadOnly = i == index ? false : true;
                    dgvList.Rows[i].Cells[clmDateTime.Index].ReadOnly = true;
                }
                // On this path only clmDateTime is filled. JLRQ00 and JLSJ00 are left empty, and
                // the first-record check is not run.
                FrmDateTimeInput frmDt = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (frmDt.ShowDialog() == DialogResult.Yes)
                {
                    dgvList.Rows[index].Cells["clmDateTime"].Value = frmDt.GetDateTime();
                    afterInput = frmDt.GetAfterInputFlag();
                }
                else
                    ButtonState(false);

            }
            catch (Exception ex)
            {
                // The message box shows the message as text and the full exception text as its
                // caption.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
        }

        /// <summary>
        /// 出入量导入事件
        /// </summary>
        private void btnDrugImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Column names come from the ClmList section of configureFile and are used
                // directly as cell keys. They must match grid column names, or the indexers below
                // throw.
                string colDrug = ReadValue("ClmList", "DrugImport1", configureFile);
                //药剂量合并改造
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
                string colDosage = ReadValue("ClmList", "DrugImport3", configureFile);
                string drugType = ReadValue("ClmList", "DrugType", configureFile);
                // Commits any in-progress cell edit so it cannot overwrite the imported values
                // afterwards.
                dgvList.EndEdit();
                FrmIntake frmIntake = new FrmIntake(Convert.ToString(patient.Zyid00), drugType);
                if (frmIntake.ShowDialog() == DialogResult.Yes)
                {
                    // rownum will hold the first editable row, which is where the import starts.
                    // It stays -1 while no row is editable.
                    int rownum = -1;

                    ArrayList intakeList = frmIntake.GetIntakeList();
                    //把导入清掉以防有东西还在那个位置
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        // Clears the three import columns in every editable row, so values from an
                        // earlier import do not linger under fewer new items.
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            rownum = rownum == -1 ? i : rownum;
                            dgvList.Rows[i].Cells[colDrug].Value = "";
                            dgvList.Rows[i].Cells[DrugImport2].Value = "";
                            dgvList.Rows[i].Cells[colDosage].Value = "";
                        }
                    }
                    // 展示方式
                    if (intakeCount != "" && SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                    {
                        List<string> splitNames = new List<string>();
                        ArrayList intakeListNew = new ArrayList();
                        NameValueEntity nameValueEntityOld = new NameValueEntity();


                        for (int i = 0; i < intakeList.Count; i++)
                        {
                            int count = 0;
                            // CommonHelper.DisplayText splits one imported name into pieces, with
                            // intakeCount passed as a number. Each piece then becomes its own
                            // entry.
                            splitNames = CommonHelper.DisplayText(((NameValueEntity)intakeList[i]).Name.Trim(), Convert.ToInt64(intakeCount));
                            for (int j = 0; j < splitNames.Count; j++)
                            {
                                NameValueEntity newItem = (NameValueEntity)intakeList[i];
                                nameValueEntityOld = new NameValueEntity();
                                // Only the first piece keeps the original Value; later pieces keep
                                // a default Value. For example, a name split into 3 pieces gives 3
                                // entries, with the dose only on the first.
                                if (count == 0)
                                    nameValueEntityOld.Value = newItem.Value;
                                nameValueEntityOld.Name = splitNames[j].ToString();
                                intakeListNew.Add(nameValueEntityOld);
                                count++;
                            }
                        }
                        // Replaces the contents of the same list object, so the loop below sees
                        // the split entries.
                        intakeList.Clear();
                        intakeList.AddRange(intakeListNew);
                    }

                    // Writes one entry per row, moving down from rownum. When rownum reaches the
                    // grid end or a read-only row (another record), a blank row is inserted there,
                    // so the following records move down instead of being overwritten.
                    for (int i = 0; i < intakeList.Count; i++)
                    {
                        if (rownum == dgvList.Rows.Count)
                            dgvList.Rows.Insert(rownum, 1);
                        else if (dgvList.Rows[rownum].ReadOnly)
                            dgvList.Rows.Insert(rownum, 1);

                        else if (rownum == dgvList.Rows.Count - 1 && dgvList.Rows[rownum].ReadOnly)
                            dgvList.Rows.Insert(rownum, 1);

                        NameValueEntity nameValueEntity = (NameValueEntity)intakeList[i];
                        dgvList.Rows[rownum].Cells[colDrug].Value = nameValueEntity.Name;
                        // A Value of the form "x|y" puts x into the DrugImport2 column and y into
                        // the dosage column, and anything after a second '|' is ignored. A null or
                        // '|'-free Value gives one part, so both columns are set to "".
                        string[] afterSplit = Convert.ToString(nameValueEntity.Value).Split('|');
                        if (afterSplit.Length > 1)
                        {
                            dgvList.Rows[rownum].Cells[DrugImport2].Value = afterSplit[0];
                            dgvList.Rows[rownum].Cells[colDosage].Value = afterSplit[1];
                        }
                        else
                        {
                            dgvList.Rows[rownum].Cells[DrugImport2].Value = "";
                            dgvList.Rows[rownum].Cells[colDosage].Value = "";
                        }
                        rownum++;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the import, including a bad configured column name, ends here.
                // Rows already written keep their values.
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);                

            }
        }

        /// <summary>
        /// 公共列表事件
        /// </summary>
        private void GetPubList()
        {
            try
            {
                // Builds the query: Hldlb0 carries pubHldlb0, Dw0000 carries the patient's Zyid00
                // as text, and Tzlbmc carries yexm00.
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = pubHldlb0;
                dto.Dw0000 = Convert.ToString(patient.Zyid00);
                dto.Tzlbmc = yexm00;
                // pubList is the full, unpaged list that BindDate slices. If the call throws,
                // pubList keeps its previous contents.
                pubList = handler.GetBrtzxxNew(dto);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "获取病人护理数据列表", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        /// 调用函数数据绑定
        /// </summary>
        /// <param name="pageFlag">1首页 2上一页 3下一页 4尾页 5指定页码</param>
        private void BindDate(int pageFlag)
        {
            try
            {
                // sumRowIndex is reset on every bind.
                sumRowIndex = new Hashtable();
                // The grid is rebuilt with exactly rowlength read-only rows, so every page has the
                // same height. Unused rows stay blank for btnAdd to reuse.
                dgvList.Rows.Clear();
                for (int indexNum = 0; indexNum < rowlength; indexNum++)
                {
                    dgvList.Rows.Add(1);
                    dgvList.Rows[indexNum].ReadOnly = true;
                }
                if (pubList != null)
                {
                    if (pubList.Count > 0)
                    {
                        int minrow = 0;
                        //计算总页数
                        if (pubList.Count % rowlength == 0)
                            pageTotal = pubList.Count / rowlength;
                        else
                            pageTotal = pubList.Count / rowlength + 1;

                        //判断页码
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
                        // minrow is the 1-based index of the page's first record. On page 3 with
                        // rowlength 10, minrow is 21, so j runs from 20 to 29, capped at
                        // pubList.Count.
                        minrow = (pageIndex - 1) * rowlength + 1;

                        lblPage.Text = pageIndex.ToString() + "/" + pageTotal.ToString();
                        ArrayList arr = new ArrayList();
                        for (int j = minrow - 1; j < pubList.Count && j < minrow - 1 + rowlength; j++)
                        {
                            Bq_brtzxxExtDTO order = (Bq_brtzxxExtDTO)pubList[j];
                            arr.Add(order);
                        }

                        if (arr != null && arr.Count > 0)
                        {
                            // Converting the DTOs to a DataTable lets cells look up values by
                            // property name, including names built at run time.
                            DataTable dt = ToDataTable<Bq_brtzxxExtDTO>(arr);
                            string before = "";
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    DataRow row = dt.Rows[j];
                                    foreach (DataGridViewCell dgc in dgvList.Rows[j].Cells)
                                    {
                                        // The first 8 characters of JLRQSJ are laid out as
                                        // YYYYMMDD and shown as "YYYY-MM-DD". The 6 characters
                                        // from index 8 become the time.
                                        if (dgc.ColumnIndex == JLRQ00.Index) //记录日期
                                            dgc.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2);
                                        else if (dgc.ColumnIndex == JLSJ00.Index) //记录时间
                                            dgc.Value = Convert.ToString(row["JLRQSJ"]).Substring(8, 6);
                                        else if (dgc.ColumnIndex == clmUser.Index)
                                            dgc.Value = Convert.ToString(row["LRR000"]);
                                        else if (dgc.Visible && dgc.ColumnIndex != clmDateTime.Index)
                                        {
                                            // The column Tag is comma-separated, and its second
                                            // element appended to "clm" names the source field.
                                            // For example, Tag "a,05" reads row["clm05"]. An
                                            // unknown name makes DataRow throw, and the catch
                                            // reports it.
                                            string cellStr = Convert.ToString(row["clm" + Convert.ToString(dgvList.Columns[dgc.ColumnIndex].Tag).Split(',')[1]]);
                                            // With measureMode "1", a text longer than 30
                                            // characters is trimmed and left-padded to width 25.
                                            // btnUpdate later treats a clmMeasureName value with
                                            // more than 15 characters of surrounding whitespace as
                                            // a measurer name.
                                            if (measureMode == "1" && cellStr.Length > 30)
                                                dgc.Value = cellStr.Trim().PadLeft(25, ' ');
                                            else
                                                dgc.Value = cellStr;
                                        }
                                        else if (dgc.ColumnIndex == JLRQSJ.Index)
                                            dgc.Value = Convert.ToString(row["JLRQSJ"]);
                                        else if (dgc.ColumnIndex == clmDateTime.Index && before != Convert.ToString(row["JLRQSJ"]))
                                        {
                                            // before lives outside the row loop, so the date-time
                                            // is shown only on the first of consecutive rows that
                                            // share a JLRQSJ. A record spanning several rows
                                            // therefore shows its time once.
                                            before = Convert.ToString(row["JLRQSJ"]);
                                            dgc.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2) +
                                                "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row["JLRQSJ"]).Substring(8, 6); //时间
                                        }
                                        else if (dgc.ColumnIndex == SFBL00.Index)
                                        {
                                            dgc.Value = Convert.ToString(row["SFBL00"]);
                                        }
                                        else if (dgc.ColumnIndex == ZLJLSJ.Index)
                                        {
                                            // ZLJLSJ is filled from the DTO's JLSJ00 property, not
                                            // from JLRQSJ.
                                            dgc.Value = Convert.ToString(row["JLSJ00"]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs after every bind, including an empty or null pubList.
                InitUserDefindColumn(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
        }
        /// <summary>
        /// 把集合转换为DataTable
        /// </summary>
        /// <typeparam name="T">集合元素的类型</typeparam>
        /// <param name="entitys">集合</param>
        /// <returns></returns>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            //取出第一个实体的所有Propertie
            Type entityType = typeof(T);
            // The schema comes from the public properties of T, not from the list elements. The
            // table therefore has columns even when the list is empty.
            PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                //泛型Nullable类型取泛型类型
                System.Type columnType = entityProperties[i].PropertyType;
                // DataColumn cannot be typed Nullable<>, so for example an int? property becomes
                // an int column. Its nulls are stored as DBNull.
                if (columnType.IsGenericType && columnType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    columnType = columnType.GetGenericArguments()[0];
                }

                dt.Columns.Add(entityProperties[i].Name, columnType);
            }

            // A null list yields the empty table with its full schema.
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
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                DataRow entityRow = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    PropertyInfo pi = entityProperties[i];
                    object temp_aaa = entityProperties[i].GetValue(entity, null);
                    // DataRow does not accept null, so null property values become DBNull.Value.
                    entityRow[pi.Name] = (temp_aaa) != null ? (temp_aaa) : System.DBNull.Value;
                }

                dt.Rows.Add(entityRow);
            }
            return dt;
        }

        /// <summary>
        /// 修改事件
        /// 1.判断是否选择一行
        /// 2.修改该行？
        /// 3.该行涉及到24小时出入量行？第一行？最后一行？
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank padding rows have an empty JLRQSJ, so they are rejected as "no record
                // selected".
                if (dgvList.CurrentRow == null || String.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A row whose intake-name cell reads "24小时总入量" is a summary row that is edited
                // through the intake-volume button, not here.
                if (clmIntakeName != "" && dgvList.CurrentRow.Cells[clmIntakeName].Value != null && Convert.ToString(dgvList.CurrentRow.Cells[clmIntakeName].Value) == "24小时总入量")
                {
                    MessageBox.Show("24小时出入量修改请选择上面 出入量 按钮进行修改", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //没有操作他人记录权限，并且当前行的录入人与登陆的操作人不同
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //需要审核才能修改
                ArrayList crlist = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (crlist != null && crlist.Count > 0)
                {
                    //非审核人判断是否是本人修改数据
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                opFlag = "UPDATE";
                // A record can span several grid rows that share the same JLRQSJ. oldDateTime
                // keeps that key as the record's identity for the edit.
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                int minIndex = -1;
                int rowCount = 0;
                // Unlocks every row of the selected record and locks all others. minIndex is the
                // record's first row on this page, and rowCount is how many of its rows the page
                // shows.
                foreach (DataGridViewRow dgvr in dgvList.Rows)
                {
                    dgvr.ReadOnly = Convert.ToString(dgvr.Cells["JLRQSJ"].Value).Trim() == oldDateTime ? false : true;
                    dgvr.Cells[clmDateTime.Index].ReadOnly = true;
                    if (Convert.ToString(dgvr.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        if (minIndex == -1)
                            minIndex = dgvr.Index;
                        rowCount++;

                        // measureMode "1" keeps the measurer name as padded text in
                        // clmMeasureName, so the name is moved to userName and the cell cleared.
                        // Other modes read it from a name column. With several rows, the last row
                        // that matches wins.
                        if (measureMode.Equals("1"))
                        {
                            if (Convert.ToString(dgvr.Cells[clmMeasureName].Value).Length - Convert.ToString(dgvr.Cells[clmMeasureName].Value).Trim().Length > 15)
                            {
                                userName = Convert.ToString(dgvr.Cells[clmMeasureName].Value).Trim();
                                dgvr.Cells[clmMeasureName].Value = "";
                            }
                        }
                        else if (measureMode.Equals("0"))
                        {
                            userName = Convert.ToString(dgvr.Cells[clmUserNameColumn].Value);
                        }
                        else
                        {
                            userName = Convert.ToString(dgvr.Cells[clmUserName.Index].Value);
                        }
                    }
                }
                Bq_tzlb00DTO dto;
                ArrayList list;
                // A record touching the first or last grid row may continue on a neighbouring
                // page. All its rows are fetched by date, and if their count differs from rowCount
                // they are redrawn from minIndex.
                if (Convert.ToString(dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == oldDateTime ||
                    Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                {

                    dto = new Bq_tzlb00DTO();
                    dto.Hldlb0 = pubHldlb0;
                    dto.Dw0000 = Convert.ToString(patient.Zyid00);
                    dto.Tzlbmc = yexm00;
                    list = handler.GetBrtzxxNewByDateTime(dto, oldDateTime);
                    if (list.Count != rowCount)
                    {
                        DataTable dt = ToDataTable<Bq_brtzxxExtDTO>(list);

                        string before = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                // Inserts an editable row wherever the next slot is the grid end
                                // or another record's read-only row. For example, a 3-row record
                                // whose single visible row is last on the page gains two appended
                                // rows.
                                if (i + minIndex == dgvList.Rows.Count || dgvList.Rows[i + minIndex].ReadOnly)
                                {
                                    dgvList.Rows.Insert(i + minIndex, 1);
                                    dgvList.Rows[i + minIndex].ReadOnly = false;
                                    dgvList.Rows[i + minIndex].Cells[clmDateTime.Index].ReadOnly = true;
                                }
                                foreach (DataGridViewCell dgc in dgvList.Rows[i + minIndex].Cells)
                                {
                                    if (dgc.ColumnIndex == clmUser.Index)
                                        dgc.Value = Convert.ToString(row["LRR000"]);
                                    else if (dgc.Visible && dgc.ColumnIndex != clmDateTime.Index)
                                        dgc.Value = Convert.ToString(row["clm" + Convert.ToString(dgvList.Columns[dgc.ColumnIndex].Tag).Split(',')[1]]);
                                    else if (dgc.ColumnIndex == JLRQSJ.Index)
                                        dgc.Value = Convert.ToString(row["JLRQSJ"]);
                                    else if (dgc.ColumnIndex == clmDateTime.Index && before != Convert.ToString(row["JLRQSJ"]))
                                    {
                                        before = Convert.ToString(row["JLRQSJ"]);
                                        dgc.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2) +
                                            "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row["JLRQSJ"]).Substring(8, 6); //时间
                                    }
                                    // This is a separate if that runs on the value just written,
                                    // so padded measurer names are extracted here whatever
                                    // measureMode is.
                                    if (dgc.ColumnIndex == dgvList.Columns[clmMeasureName].Index && Convert.ToString(dgc.Value).Length - Convert.ToString(dgc.Value).Trim().Length > 15)
                                    {
                                        userName = Convert.ToString(dgc.Value).Trim();
                                        dgc.Value = "";
                                    }
                                }
                            }
                        }
                    }
                }
                // SFBL00 "1" restores afterInput as true; any other value, including empty, gives
                // false.
                string afterFlag = Convert.ToString(dgvList.CurrentRow.Cells[SFBL00.Index].Value).Trim();
                afterInput = afterFlag.Equals("1");
                ButtonState(true);

                // Forces a repaint of the current row.
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
        }

        /// <summary>
        /// 删除事件
        /// 1.判断是否选择一行
        /// 2.删除该行？
        /// 3.该行涉及到24小时出入量行？第一行？最后一行？
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, the click does nothing and shows no message.
                if (dgvList.CurrentRow == null) return;
                //没有操作他人记录权限，并且当前行的录入人与登陆的操作人不同
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //需要审核才能修改
                ArrayList crlist = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (crlist != null && crlist.Count > 0)
                {
                    //非审核人判断是否是本人修改数据
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // The blank-row check comes after the permission checks. A padding row's empty
                // clmUser can therefore trigger a permission message first.
                string dateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                if (String.IsNullOrEmpty(dateTime))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Zyid00 = patient.Zyid00;
                dto.Hldlb0 = pubHldlb0;
                // The JLRQSJ cell text is split at spaces into date (part 0) and time (part 1).
                // Without a space, part 1 does not exist; the exception is caught below and
                // nothing is deleted.
                dto.Jlrq00 = dateTime.Split(' ')[0];
                dto.Jlsj00 = dateTime.Split(' ')[1];
                dto.Yexm00 = yexm00;
                handler.DeleteBrtzxxByHldlb0(dto);
                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Refetches pubList so the deleted record disappears, then rebinds on the current
                // page.
                GetPubList(); BindDate(5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
        }

        /// <summary>
        /// 取消事件：
        /// 1.修改、新增、复制之后点击取消按钮
        /// 2.导入出入量按钮之后
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Discards unsaved grid edits by rebinding the current page from the cached pubList,
            // without refetching it, then returns to browse mode.
            BindDate(5);
            ButtonState(false);
        }

        /// <summary>
        /// Switches between two modes: true means editing, false means browsing. Each control gets
        /// the opposite setting in the two modes, so the controls usable while browsing are locked
        /// during an edit and the reverse.
        /// </summary>
        private void ButtonState(bool flag)
        {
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
            cmbList.Enabled = !flag;
            btnUpdateTime.Enabled = flag;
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
                // The age from CommonHelper.GetBrRysNl is written into the shared patient object
                // only when the patient's Brnl00 is empty and the lookup returned a value.
                string brnl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (!string.IsNullOrEmpty(brnl) && string.IsNullOrEmpty(patient.Brnl00))
                    patient.Brnl00 = brnl;//填入年龄

                string user = yexm00;
            
                frxprintHL printf = null;
                // Rows per printed page come from the UserDefind/rowCount setting, with "15" used
                // when it is blank. A non-numeric value makes Convert.ToInt32 throw, and the catch
                // reports it.
                string rowcount = ReadValue("UserDefind", "rowCount", configureFile).Trim();
                String dcrowlist = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();
                if (rowcount == null || rowcount == "")
                    rowcount = "15";
                // The print form receives the patient, yexm00 as the user argument, pubHldlb0, the
                // page row count and the Tzlbid setting from UserDefindClm.
                printf = new frxprintHL(patient, user, pubHldlb0, Convert.ToInt32( rowcount),dcrowlist,"","",1,"0");
                printf.ShowDialog();
               

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);                
            }
        }


        /// <summary>
        /// 首页事件
        /// </summary>
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                BindDate(1);
            }
            catch (Exception ex)
            {
                // The paging handlers show the full exception text rather than just the message.
                MessageBox.Show(ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
        }

        /// <summary>
        /// 上页事件
        /// </summary>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at page 1 so that BindDate(2) cannot step to page 0.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
        }

        /// <summary>
        /// 下页事件
        /// </summary>
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at pageTotal because BindDate(3) increments without a bound.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
        }

        /// <summary>
        /// 末页事件
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
            }
        }
        #endregion
    }
}
