    /*
     * Handles the toolbar of a nursing record grid: adding, changing and deleting entries,
     * importing drug intake rows, printing and paging. Records are kept in the shared list
     * pubList, which GetPubList fetches. BindDate cuts one page from that list, turns it into a
     * DataTable through ToDataTable and copies it into dgvList. It always creates rowlength rows,
     * so a short page keeps blank read-only rows. Add and update enter edit mode by making only
     * the target rows writable and calling ButtonState(true); cancel or a declined time dialog
     * rebinds the page with flag 5 and calls ButtonState(false). Update and delete find a record
     * by its JLRQSJ value, and every row sharing that value is treated as one entry.
     */
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Com.Obvivio.PubSystem.Common.Util ;
    using Com.Obvivio.NursingStation.Common.Handler;
    using Com.Obvivio.PubSystem.ResidentControl;
    using Entity=Com.Obvivio.NursingStation.Entity;
    using System.Collections.Generic;
    using DevComponents.DotNetBar.Controls;

    namespace Com.Obvivio.NursingStation.NursingRecord
    {
        public partial class CtrlJchlNursing : ResidentControl
        {
            //新增
            private void btnAdd_Click(object sender, System.EventArgs e)
            {
                try
                {
                    // opFlag and userName are form-level state that the save logic elsewhere reads
                    // to tell a new record from an update; userName is reset so no signature from
                    // an earlier edit carries over.
                    opFlag = "NEW";
                    userName = "";
                    // ButtonState(true) disables add, update, delete, print and paging until save
                    // or cancel, so only one entry can be edited at a time.
                    ButtonState(true);

                    // rowIndex stays 0 until a blank row is found or a row is appended; it is only
                    // meaningful after one of those two paths sets it.
                    int rowIndex = 0;//记录需要操作datagrid的行索引
                    //如果之前有新加一行但未数据录入的行，处理此行信息
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        // A row counts as blank only when every cell converts to an empty string;
                        // Convert.ToString turns a null cell value into "", so never-filled rows
                        // qualify.
                        bool nullFlag = true;
                        foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                        {
                            if (System.Convert.ToString(cell.Value) != "")
                            {
                                nullFlag = false;
                            }
                        }
                        // Only the first blank row is used. Because BindDate pads a short page
                        // with blank rows, a new entry usually reuses one of them, and a row is
                        // appended only when the page is full.
                        if (nullFlag)
                        {
                            rowIndex = dgvList.Rows[i].Index;
                            for (int j = 0; j < dgvList.Rows.Count; j++)
                            {
                                // Every row except the chosen one becomes read-only, so the user
                                // can type into only the new entry.
                                dgvList.Rows[j].ReadOnly = j != rowIndex;
                                // The time column is locked on all rows because its value must
                                // come from the time dialog, not from typing.
                                dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true; //将datetime初始化不可编辑
                            }
                            // The dialog is seeded with the patient's Ryrq00 and Rysj00 values; a
                            // result other than Yes cancels the whole add.
                            FrmDateTimeInput frm = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);
                            if (frm.ShowDialog() == DialogResult.Yes)
                            {
                                dgvList.Rows[i].Cells["clmDateTime"].Value = frm.GetDateTime();
                                // The dialog's text is split by position: its first ten characters
                                // go to JLRQ00 and the six after them go to JLSJ00.
                                dgvList.Rows[i].Cells["JLRQ00"].Value = frm.GetDateTime().Substring(0, 10);
                                dgvList.Rows[i].Cells["JLSJ00"].Value = frm.GetDateTime().Substring(10, 6);
                                // afterInput records the dialog's after-input flag; btnUpdate sets
                                // the same field from the SFBL00 column, so the save logic reads
                                // it in both modes.
                                afterInput = frm.GetAfterInputFlag();
                                // For these two pubHldlb0 values, the eleven user-defined columns
                                // start at "0" instead of blank.
                                if (pubHldlb0 == "74" || pubHldlb0 == "75")
                                {
                                    dgvList.Rows[i].Cells["clmDefind01"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind02"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind03"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind04"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind05"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind06"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind07"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind08"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind09"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind10"].Value = "0";
                                    dgvList.Rows[i].Cells["clmDefind11"].Value = "0";
                                }
                            }
                            else
                            {
                                // When the time dialog is declined, the page is rebuilt from
                                // pubList with flag 5, which keeps the current page, and the
                                // buttons leave edit mode, so the half-made row disappears.
                                BindDate(5);
                                ButtonState(false);
                            }
                            // The method returns here so a second blank row or an appended row is
                            // never created in the same click.
                            return;
                        }
                    }
                    // Reached only when the grid has no blank row, meaning the page is full; the
                    // new row goes at the end and becomes the only editable one.
                    dgvList.Rows.Add(1);
                    rowIndex = dgvList.Rows.Count - 1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        dgvList.Rows[i].ReadOnly = i != rowIndex;
                        dgvList.Rows[i].Cells[clmDateTime.Index].ReadOnly = true;//将datetime初始化不可编辑
                    }
                    // Same time dialog as above; on Yes only clmDateTime is filled on this path,
                    // and on any other result the grid is rebuilt.
                    FrmDateTimeInput frm1 = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);
                    if (frm1.ShowDialog() == DialogResult.Yes)
                    {
                        dgvList.Rows[rowIndex].Cells["clmDateTime"].Value = frm1.GetDateTime();
                        afterInput = frm1.GetAfterInputFlag();
                        if (pubHldlb0 == "74" || pubHldlb0 == "75")
                        {
                            dgvList.Rows[rowIndex].Cells["clmDefind01"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind02"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind03"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind04"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind05"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind06"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind07"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind08"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind09"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind10"].Value = "0";
                            dgvList.Rows[rowIndex].Cells["clmDefind11"].Value = "0";
                        }
                    }
                    else
                    {
                        BindDate(5);
                        ButtonState(false);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }
            }

            //药物引入
            private void btnDrugImport_Click(object sender, System.EventArgs e)
            {
                try
                {
                    // The three target column names and the drug type come from the ClmList
                    // section of configureFile, so the import can write into different columns per
                    // record type. DrugImport2 is kept in a field, while the other two are local.
                    string clmList = this.ReadValue("ClmList", "DrugImport1", configureFile);
                    DrugImport2 = this.ReadValue("ClmList", "DrugImport2", configureFile);
                    string drugImport3 = this.ReadValue("ClmList", "DrugImport3", configureFile);

                    string drugFlag = this.ReadValue("ClmList", "DrugType", configureFile);
                    // EndEdit commits any cell still being typed, so its value is not applied
                    // after the import clears the cells.
                    this.dgvList.EndEdit();
                    FrmIntake frm = new FrmIntake(System.Convert.ToString(this.patient.Zyid00), drugFlag);
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        // nullCnt becomes the index of the first editable row, which is the start
                        // of the entry being added or updated. It stays -1 if no row is editable.
                        int nullCnt = -1;
                        ArrayList intakeList = frm.GetIntakeList(); //药物用途列表
                        //将原来可添加的行置为空
                        for (int i = 0; i < dgvList.Rows.Count; i++)
                        {                       
                            // Only editable rows, which are the rows of the entry in progress,
                            // lose their old drug name, dose and unit before the new list is
                            // written.
                            if (this.dgvList.Rows[i].ReadOnly == false)
                            {
                                nullCnt = (nullCnt == -1 ? i : nullCnt);
                                dgvList.Rows[i].Cells[clmList].Value = "";
                                dgvList.Rows[i].Cells[DrugImport2].Value = "";
                                dgvList.Rows[i].Cells[drugImport3].Value = "";
                            }
                        }
                        // When intakeCount is set and the system parameter returns the compared
                        // value, each drug name is replaced by the list of pieces
                        // CommonHelper.DisplayText returns for intakeCount, so one drug may take
                        // several rows.
                        if (intakeCount != "" && SystemUtil.GetSystemParameter("BQ_HLDSSYYMC","FJSRMYY") == "SERMYY")
                        {
                            List<string> disTextInit = new List<string>();
                            ArrayList disTextList1 = new ArrayList();
                            Entity.Common.NameValueEntity nameValueEntity1 = new Entity.Common.NameValueEntity();
                            for (int i = 0; i < intakeList.Count; i++)
                            {
                                int nameValueCount = 0;
                                disTextInit = CommonHelper.DisplayText(((Entity.Common.NameValueEntity)intakeList[i]).Name.Trim(), Convert.ToInt64(intakeCount));
                                for (int j = 0; j < disTextInit.Count; j++) //当有需要显示的字符内容区
                                {                                   
                                    Entity.Common.NameValueEntity nameValueEntity = (Entity.Common.NameValueEntity)intakeList[i];
                                    nameValueEntity1 = new Entity.Common.NameValueEntity();
                                    // Only the first piece of a name keeps the original Value
                                    // holding dose and unit. Later pieces get no Value from this
                                    // code, so their rows carry only name text.
                                    if (nameValueCount == 0) nameValueEntity1.Value = nameValueEntity.Value;
                                    
                                    nameValueEntity1.Name = disTextInit[j].ToString();
                                    disTextList1.Add(nameValueEntity1);
                                    nameValueCount++;
                                }
                            }
                            // The split list replaces the dialog's list in place so the writing
                            // loop below handles both cases alike.
                            intakeList.Clear();
                            intakeList.AddRange(disTextList1);
                        }
                        for (int i = 0; i < intakeList.Count; i++)
                        {
                            // A row is inserted before writing whenever the cursor has run past
                            // the grid's last row or reached a read-only row. This way the import
                            // grows the entry and never overwrites a neighbouring record. For
                            // example, with two editable rows at 4 and 5 and three drugs, the
                            // third drug inserts a new row at 6.
                            if (nullCnt == this.dgvList.Rows.Count)
                                dgvList.Rows.Insert(nullCnt, 1);
                            else if (dgvList.Rows[nullCnt].ReadOnly)
                                dgvList.Rows.Insert(nullCnt, 1);
                            else if (nullCnt == dgvList.Rows.Count - 1 && dgvList.Rows[nullCnt].ReadOnly)
                                dgvList.Rows.Insert(nullCnt, 1);

                            Entity.Common.NameValueEntity nameValueEntity = (Entity.Common.NameValueEntity)intakeList[i];
                            dgvList.Rows[nullCnt].Cells[clmList].Value = nameValueEntity.Name; //药物名称
                            #region  分解计量
                            // Value is expected as "dose|unit"; with two or more parts, part 0 is
                            // the dose and part 1 the unit, and any other shape leaves both cells
                            // empty.
                            string[] getValue = System.Convert.ToString(nameValueEntity.Value).Split('|');
                            if (getValue.Length > 1)
                            {
                                dgvList.Rows[nullCnt].Cells[DrugImport2].Value = getValue[0]; //药物剂量
                                dgvList.Rows[nullCnt].Cells[drugImport3].Value = getValue[1]; //药物计量单位
                            }
                            else
                            {
                                dgvList.Rows[nullCnt].Cells[DrugImport2].Value = "";
                                dgvList.Rows[nullCnt].Cells[drugImport3].Value = "";
                            }
                            #endregion
                            // The cursor moves one row per drug entry, so the entries fill
                            // consecutive rows starting at the entry's first editable row.
                            nullCnt++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            //在无新增行的情况下获取医护工作站数据
            private void GetPubList()
            {
                try
                {
                  // The query is keyed by pubHldlb0, the patient's Zyid00 passed as Dw0000, and
                  // yexm00 as Tzlbmc. The result replaces pubList, which BindDate pages through.
                  com.obvivio.his.model.dto.Bq_tzlb00DTO dto = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
                   dto.Hldlb0 = this.pubHldlb0;
                   dto.Dw0000 = Convert.ToString(this.patient.Zyid00);
                   dto.Tzlbmc = this.yexm00;
                  this.pubList = handler.GetBrtzxxNew(dto);
                }
                catch (Exception ex)
                {
                    // If the handler call throws, pubList keeps its previous contents, so a later
                    // BindDate shows stale data rather than an empty grid.
                    MessageBox.Show(ex.Message, "获取病人护理数据列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// pageFlag selects the page: 1 moves to the first page, 2 to the previous, 3 to the
            /// next and 4 to the last. 5 keeps the current page, or sets page 1 if none has been
            /// shown yet. Any other value also keeps pageIndex.
            /// </summary>
            private void BindDate(int pageFlag)
            {
                try
                {
                    // sumRowIndex is replaced with an empty table on every bind, so row indexes
                    // stored for the previous page are dropped.
                    sumRowIndex = new System.Collections.Hashtable();
                    dgvList.Rows.Clear();
                    // The grid always gets rowlength read-only rows, even when fewer records
                    // exist; btnAdd relies on these blank rows.
                    for (int i = 0; i < this.rowlength; i++)
                    {
                        dgvList.Rows.Add(1);
                        dgvList.Rows[i].ReadOnly = true;
                    }
                    if (pubList != null && pubList.Count > 0)
                    {
                        int start = 0;
                        // pageTotal is a ceiling division. For example, 23 records with rowlength
                        // 10 give 23 % 10 = 3, so pageTotal = 2 + 1 = 3, while 20 records give
                        // exactly 2.
                        if (pubList.Count % this.rowlength == 0)
                        {
                            pageTotal = (pubList.Count / rowlength);
                        }
                        else
                        {
                            pageTotal = (pubList.Count / rowlength) + 1;
                        }
                        if (pageFlag == 1)
                        {
                            pageIndex = 1;
                        }
                        else if (pageFlag == 2)
                        {
                            pageIndex--;
                        }
                        else if (pageFlag == 3)
                        {
                            pageIndex++;
                        }
                        else if (pageFlag == 4)
                        {
                            pageIndex = pageTotal;
                        }
                        else if (pageFlag == 5 && pageIndex == 0)//刷新
                        {
                            pageIndex = 1;
                        }
                        // start is 1-based. On page 3 with rowlength 10, start is 21, and the loop
                        // below copies list indexes 20 up to 29, stopping early at the list end,
                        // so 23 records show 3 rows.
                        start = (pageIndex - 1) * this.rowlength + 1;
                        // The page label is updated only when pubList has records; an empty list
                        // leaves the previous label text.
                        this.lblPage.Text = pageIndex.ToString() + "/" + pageTotal.ToString();

                        ArrayList arrAll = new ArrayList();                        
                        for (int i = start - 1; i < pubList.Count && i < start - 1 + this.rowlength; i++)
                        {
                            com.obvivio.his.model.extdto.Bq_brtzxxExtDTO dto = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)pubList[i];
                            arrAll.Add(dto);
                        }

                        if (arrAll!=null && arrAll.Count>0)
                        {
                            // Converting to a DataTable lets the fill loop read each property by
                            // name through the column strings built from the grid's Tag values.
                            DataTable dt = this.ToDataTable<com.obvivio.his.model.extdto.Bq_brtzxxExtDTO>(arrAll);
                            // previousDateTime tracks the last time stamp written, so clmDateTime
                            // is shown only on the first of several consecutive rows with the same
                            // JLRQSJ.
                            string previousDateTime = "";

                            if (dt != null && dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    DataRow dr = dt.Rows[i];
                                    // Data row i goes to grid row i; this holds because the page
                                    // slice never has more rows than rowlength and the grid was
                                    // just given exactly rowlength rows.
                                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                                    {
                                        // JLRQSJ is read by position: characters 0–3, 4–5 and 6–7
                                        // are joined with hyphens into the date, and characters
                                        // 8–13 form the time, so a value shorter than 14
                                        // characters throws and the catch reports it.
                                        if (cell.ColumnIndex == JLRQ00.Index)
                                            cell.Value = Convert.ToString((dr["JLRQSJ"])).Substring(0, 4) + "-" + Convert.ToString((dr["JLRQSJ"])).Substring(4, 2) + "-" + Convert.ToString((dr["JLRQSJ"])).Substring(6, 2);
                                        else if (cell.ColumnIndex == JLSJ00.Index)
                                            cell.Value = Convert.ToString((dr["JLRQSJ"])).Substring(8, 6);
                                        else if (cell.ColumnIndex == clmUser.Index)
                                            cell.Value = Convert.ToString(dr["LRR000"]);
                                        else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                        {
                                            string result = Convert.ToString(dr["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]]);
                                            // With measureMode "1", values longer than 30
                                            // characters are trimmed and then padded with leading
                                            // spaces to at least 25 characters.
                                            if (measureMode == "1" && result.Length > 30)
                                            {
                                                cell.Value = result.Trim().PadLeft(25, ' ');
                                            }
                                            else
                                                cell.Value = result;
                                        }
                                        else if (cell.ColumnIndex == JLRQSJ.Index)
                                            cell.Value = Convert.ToString(dr["JLRQSJ"]);
                                        else if (cell.ColumnIndex == clmDateTime.Index && previousDateTime != Convert.ToString(dr["JLRQSJ"]))
                                        {
                                            previousDateTime = Convert.ToString(dr["JLRQSJ"]);
                                            // Unlike JLRQ00 and JLSJ00, the combined display puts
                                            // the six time characters straight after the
                                            // hyphenated date, with no separator.
                                            cell.Value = Convert.ToString((dr["JLRQSJ"])).Substring(0, 4) + "-" + Convert.ToString((dr["JLRQSJ"])).Substring(4, 2) + "-" + Convert.ToString((dr["JLRQSJ"])).Substring(6, 2) + Convert.ToString((dr["JLRQSJ"])).Substring(8, 6);
                                        }
                                        else if (cell.ColumnIndex == SFBL00.Index)
                                        {
                                            cell.Value = Convert.ToString((dr["SFBL00"]));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //加载自定义列
                    InitUserDefindColumn(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show( ex.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }


            /// <summary>
            /// 将泛型集合类转换成DataTable。 泛型自己指定
            /// </summary>
            /// <typeparam name="T">集合项类型</typeparam>
            /// <param name="entitys">集合</param>
            /// <returns>数据集(表)</returns>
            private DataTable ToDataTable<T>(ArrayList entitys)
            {
                //取出集合元素类型
                Type entityType = typeof(T);
                //定义一个DataTable
                DataTable dt = new DataTable();

                //获取类型的属性集合
                System.Reflection.PropertyInfo[] entityProperties = entityType.GetProperties();
                //把所有的public属性加入到DataTable的Column
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    // Nullable property types are unwrapped because DataTable columns cannot be
                    // typed as Nullable<T>; a null value is stored as DBNull instead.
                    Type t = entityProperties[i].PropertyType;
                    //如果是nullable类型
                    if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        t = t.GetGenericArguments()[0];
                    }
                    dt.Columns.Add(entityProperties[i].Name, t);
                }

                //检查实体集合不能为空
                if (entitys == null)
                {
                    // A null list gives a table with columns but no rows, so callers that check
                    // Rows.Count treat it like an empty page.
                    return dt;
                }


                //将所有entity添加到DataTable的rows
                foreach (object entity in entitys)
                {
                    //检查集合项类型是否一致
                    if (entity.GetType() != entityType)
                    {
                        throw new Exception("要转换的集合元素类型不一致");
                    }
                    //创建一行
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < entityProperties.Length; i++)
                    {
                        System.Reflection.PropertyInfo pi = entityProperties[i];
                        object value = entityProperties[i].GetValue(entity, null);
                        dr[pi.Name] = value == null ? DBNull.Value : value;
                    }

                    dt.Rows.Add(dr);


                }
                //返回转换的DataTable
                return dt;
            }



            //修改
            private void btnUpdate_Click(object sender, System.EventArgs e)
            {
                try
                {
                    // The JLRQSJ cell is the record key; blank padding rows have none, so
                    // selecting one is rejected here.
                    if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                    {
                        MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Without the function right checked here, a user may change only records
                    // whose clmUser equals their own staff number.
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && System.Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != System.Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    #region 屏蔽
                    // A matching row in bq_hlxgpz for this pubHldlb0 with sfyxxg '0' or null
                    // applies a stricter rule. In that case even users holding the right above may
                    // change only their own records.
                    ArrayList listpz = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0="
                       + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                    if (listpz != null && listpz.Count > 0)
                    {
                        if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != System.Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                        {
                            MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    #endregion
                    // oldDateTime keeps the record key from before editing, so the save logic can
                    // find the stored rows even if the time is changed.
                    this.opFlag = "UPDATE";
                    this.oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                    int startIndex = -1;
                    int count = 0;
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        // All rows sharing the selected JLRQSJ become editable and every other row
                        // becomes read-only, because one record can span several grid rows.
                        row.ReadOnly = Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() != oldDateTime;
                        row.Cells[clmDateTime.Index].ReadOnly = true;
                        if (Convert.ToString(row.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                        {
                            // startIndex is the first grid row of the record and count is how many
                            // of its rows this page holds; both feed the page-split check below.
                            if (startIndex == -1) startIndex = row.Index;
                            count++;

                            if (measureMode.Equals("1"))
                            {
                                // In measureMode "1", a measure-name cell with more than 15
                                // surrounding spaces is taken to hold a signature: the trimmed
                                // text goes into userName and the cell is cleared so the edit
                                // starts without it.
                                if (Convert.ToString(row.Cells[clmMeasureName].Value).Length - Convert.ToString(row.Cells[clmMeasureName].Value).Trim().Length > 15)
                                {
                                    userName = Convert.ToString(row.Cells[clmMeasureName].Value).Trim();
                                    row.Cells[clmMeasureName].Value = "";
                                }
                            }
                            else
                            {
                                userName = Convert.ToString(row.Cells[clmUserName.Index].Value);
                            }
                        }
                    }

                    //判断第一行或者最后一行的是否有存在被分页的情况
                    if (Convert.ToString(dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == oldDateTime || Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        //判断已加载的记录数是否和当前日期相等
                        com.obvivio.his.model.dto.Bq_tzlb00DTO dto = new com.obvivio.his.model.dto.Bq_tzlb00DTO();//存放数据
                        dto.Hldlb0 = this.pubHldlb0;
                        dto.Dw0000 = Convert.ToString(this.patient.Zyid00);
                        ArrayList arr = handler.GetBrtzxxNewByDateTime(dto, oldDateTime);
                        // When the stored row count differs, the record is rewritten from
                        // startIndex. A row is inserted wherever the next row is past the end or
                        // belongs to another record, so the whole entry becomes editable on this
                        // page.
                        if (arr.Count != count)
                        {
                            DataTable dt = this.ToDataTable<com.obvivio.his.model.extdto.Bq_brtzxxExtDTO>(arr);
                            string previousDateTime = "";
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    DataRow dr = dt.Rows[i];
                                    // Inserted rows are made editable at once, but their time cell
                                    // is locked like every other time cell in edit mode.
                                    if (startIndex + i == dgvList.Rows.Count || dgvList.Rows[startIndex + i].ReadOnly)
                                    {
                                        dgvList.Rows.Insert(startIndex + i, 1);
                                        dgvList.Rows[startIndex + i].ReadOnly = false;
                                        dgvList.Rows[startIndex + i].Cells[clmDateTime.Index].ReadOnly = true;
                                    }
                                    foreach (DataGridViewCell cell in dgvList.Rows[startIndex + i].Cells)
                                    {
                                        if (cell.ColumnIndex == clmUser.Index)
                                            cell.Value = Convert.ToString(dr["LRR000"]);
                                        else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                            cell.Value = Convert.ToString(dr["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]]);
                                        else if (cell.ColumnIndex == JLRQSJ.Index)
                                            cell.Value = Convert.ToString(dr["JLRQSJ"]);
                                        else if (cell.ColumnIndex == clmDateTime.Index && previousDateTime != Convert.ToString(dr["JLRQSJ"]))
                                        {
                                            previousDateTime = Convert.ToString((dr["JLRQSJ"]));
                                            cell.Value = Convert.ToString((dr["JLRQSJ"])).Substring(0, 4) + "-" + Convert.ToString((dr["JLRQSJ"])).Substring(4, 2) + "-" + Convert.ToString((dr["JLRQSJ"])).Substring(6, 2) + Convert.ToString((dr["JLRQSJ"])).Substring(8, 6);
                                        }
                                        //防止测量名称过长，过滤
                                        if (cell.ColumnIndex == dgvList.Columns[clmMeasureName].Index)
                                        {
                                            if (Convert.ToString(cell.Value).Length - Convert.ToString(cell.Value).Trim().Length > 15)
                                            {
                                                userName = Convert.ToString(cell.Value).Trim();
                                                cell.Value = "";
                                            }
                                        }
                                        if (measureMode != "1")
                                        {
                                            if (cell.ColumnIndex == dgvList.Columns[clmUserName.Index].Index)
                                            {
                                                userName = Convert.ToString(cell.Value).Trim();
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                    string str_sfbl00 = Convert.ToString(dgvList.CurrentRow.Cells[SFBL00.Index].Value).Trim();
                    // afterInput is true only when the current row's SFBL00 text is exactly "1",
                    // matching the flag that btnAdd gets from the time dialog.
                    afterInput = str_sfbl00.Equals("1");

                    ButtonState(true);
                    // Invalidating the row repaints it right away so its new read-only state is
                    // visible.
                    dgvList.InvalidateRow(dgvList.CurrentRow.Index);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
                
            //删除
            private void btnDelete_Click(object sender, System.EventArgs e)
            {
                try
                {
                    if (dgvList.CurrentRow == null)
                        return;
                    // Delete uses the same two ownership checks as update, in the same order.
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != System.Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                     #region 屏蔽
                     ArrayList listpz = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0="
                        + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                     if (listpz != null && listpz.Count > 0)
                     {
                         if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != System.Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                         {
                             MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                             return;
                         }
                     }
                     #endregion
                    
                    string beginDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                    if (string.IsNullOrEmpty(beginDateTime))
                    {
                        MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    com.obvivio.his.model.extdto.Bq_brtzxxExtDTO dto = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                    dto.Zyid00 = this.patient.Zyid00;
                    dto.Hldlb0 = this.pubHldlb0;
                    // The record key is split at the first space: the part before it becomes
                    // Jlrq00 and the part after it becomes Jlsj00. A key without a space makes
                    // index 1 throw, and the catch reports it.
                    dto.Jlrq00 = beginDateTime.Split(' ')[0];
                    dto.Jlsj00 = beginDateTime.Split(' ')[1];
                    dto.Yexm00 = this.yexm00;
                    // The delete is keyed by Zyid00, Hldlb0, date, time and yexm00, so it removes
                    // the whole record and not only the selected grid row.
                    handler.DeleteBrtzxxByHldlb0(dto);
                    MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // pubList is fetched again before rebinding, because it still holds the
                    // deleted record; flag 5 keeps the user on the same page when it still exists.
                    GetPubList();
                    BindDate(5);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            private void btnCancle_Click(object sender, System.EventArgs e)
            {
                // Cancel rebinds from the cached pubList without a server call, which throws away
                // every unsaved grid change, and then leaves edit mode.
                BindDate(5);
                ButtonState(false);
            }

            /// <summary>
            /// flag true means edit mode: save, cancel, the import buttons, add-row and update-time
            /// are enabled, while add, update, delete, print, copy, the list selector and the
            /// paging panel are disabled. false reverses every setting.
            /// </summary>
            private void ButtonState(bool flag)
            {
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

            //打印
            private void btnPrint_Click(object sender, System.EventArgs e)
            {
                try
                {
                    // The age on record is fetched first and fills Brnl00 only when the patient
                    // has none, so a value already set is never overwritten.
                    string brRysNl = CommonHelper.GetBrRysNl(Convert.ToString(this.patient.Zyid00));
                    if (!string.IsNullOrEmpty(brRysNl) && string.IsNullOrEmpty(this.patient.Brnl00))
                        this.patient.Brnl00 = brRysNl;
                    string name = yexm00;
                    frxprintHL printFrom = null;
                    string rowCountStr = ReadValue("UserDefind", "rowCount", configureFile).Trim();
                    string userDefindClmTzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();
                    // Rows per printed page come from the UserDefind section of the configuration,
                    // with 15 used when the entry is empty.
                    if (rowCountStr == null || rowCountStr == "") rowCountStr = "15";
                    printFrom = new frxprintHL(this.patient, name, this.pubHldlb0, Convert.ToInt32(rowCountStr),
                        userDefindClmTzlbid, "", "", 1, "0");
                    // The print form is shown modally, so the grid cannot be changed while
                    // printing.
                    printFrom.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            //首页
            private void btnFastPage_Click(object sender, System.EventArgs e)
            {
                try
                {
                    // Flag 1 resets to the first page; BindDate catches its own errors, so this
                    // handler's catch sees few failures.
                    BindDate(1);
                }
                catch (Exception ex)
                {
                    MessageBox.Show( ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
