/*
 * Shows, adds to and fills a paged nursing-record grid for the current patient. GetPubList loads
 * the patient's records into pubList and may append one marker record. BindDate rebuilds the grid
 * from scratch, converts the records of the chosen page into a DataTable through ToDataTable, and
 * copies them into the grid rows. btnAdd_Click unlocks one grid row for a new entry and stamps its
 * time from a dialog; BindDate(5) undoes this when the time is rejected. btnDrugImport_Click
 * writes intake items into the unlocked rows, and assignment_Dto builds a record DTO from grid
 * state and the afterInput flag that btnAdd_Click sets.
 */
namespace Com.Obvivio.NursingStation.NursingRecord
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Com.Obvivio.NursingStation.Common.Handler;
    using Com.Obvivio.NursingStation.Entity.Common;
    using Com.Obvivio.NursingStation.NursingRecord.Properties;
    using Com.Obvivio.PubSystem.Common.Handler;
    using Com.Obvivio.PubSystem.Common.Util;
    using Com.Obvivio.PubSystem.ResidentControl;
    using com.obvivio.his.model.dto;
    using com.obvivio.his.model.extdto;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public partial class CtrlClinicalNursing : ResidentControl
    {
        /// <summary>
        /// Builds a new record DTO for the patient at the given record date and time. The entry
        /// date and time come from the clock at call time, not from the arguments. The current
        /// user's code goes through Convert.ToInt32, so a non-numeric code throws here.
        /// </summary>
        private Bq_brtzxxDTO assignment_Dto(string date, string time, int measureIndex, int maxIndex)
        {
            var rmbh = System.DateTime.Now.ToString("yyyyMMdd");
            var rmsj = System.DateTime.Now.ToString("HH:mm:ss");
            var ygbm = System.Convert.ToInt32(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
            var dto = new Bq_brtzxxDTO();
            dto.Zyid00 = new System.Nullable<long>(this.patient.Zyid00);
            // The measurement category id is read from the Tag of the clmMeasureName column, so
            // that tag must hold an integer string.
            dto.Tzlbid = new System.Nullable<int>(System.Convert.ToInt32(this.dgvList.Columns[this.clmMeasureName].Tag));
            dto.Jlrq00 = date;
            // Adds a two-digit seconds suffix to the time: with time "08:30" and maxIndex 3,
            // measureIndex 3 gives "08:30:04" and measureIndex 1 gives "08:30:03".
            dto.Jlsj00 = ((time + ":") + (((measureIndex == maxIndex) ? (maxIndex + 1) : maxIndex)).ToString().PadLeft(2, '0'));
            dto.Lrr000 = new System.Nullable<int>(ygbm);
            dto.Lrrq00 = rmbh;
            dto.Lrsj00 = rmsj;
            // afterInput is the flag that btnAdd_Click took from the date-time dialog.
            dto.Sfbl00 = this.afterInput ? "1" : "0";
            // Only a selection other than the first cmbList entry stamps the item name on the
            // record.
            if (this.cmbList.SelectedIndex != 0) dto.Yexm00 = this.cmbList.Text;
            return dto;
        }

        /// <summary>
        /// Opens exactly one grid row for a new entry. It reuses the first completely blank row and
        /// appends a row only when none is blank, then asks for the record time.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.opFlag = "NEW";
                this.userName = "";
                // ButtonState(true) switches the buttons into editing mode; each rejection path
                // below calls ButtonState(false) to switch back.
                this.ButtonState(true);
                int index = 0;
                for (int j = 0; j < this.dgvList.Rows.Count; j++)
                {
                    bool addFlag = true;
                    foreach (DataGridViewCell cel in this.dgvList.Rows[j].Cells)
                    {
                        // Convert.ToString turns a null cell value into "", so null and empty
                        // cells both count as blank.
                        if (!string.IsNullOrEmpty(System.Convert.ToString(cel.Value))) addFlag = false;
                    }
                    if (addFlag)
                    {
                        index = this.dgvList.Rows[j].Index;
                        for (int i = 0; i < this.dgvList.Rows.Count; i++)
                        {
                            // Only the target row stays editable, and the date-time column is
                            // locked in every row, so that cell can only be set through the
                            // dialog.
                            this.dgvList.Rows[i].ReadOnly = !(i == index);
                            this.dgvList.Rows[i].Cells[this.clmDateTime.Index].ReadOnly = true;
                        }
                        // The dialog receives the patient's admission date and time.
                        FrmDateTimeInput form = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);
                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            this.dgvList.Rows[j].Cells["clmDateTime"].Value = form.GetDateTime();
                            this.afterInput = form.GetAfterInputFlag();
                        }
                        else this.ButtonState(false);
                        // A time earlier than the department-entry time Rkrqsj is refused, and
                        // BindDate(5) rebuilds the current page, which drops the opened row.
                        if (System.Convert.ToDateTime(this.dgvList.Rows[j].Cells["clmDateTime"].Value) < System.Convert.ToDateTime(this.patient.Rkrqsj))
                        {
                            MessageBox.Show("录入时间不能早于入科时间，请重新选择增加按钮修改！", "增加");
                            this.BindDate(5);
                            this.ButtonState(false);
                        }
                        // Returning here keeps the append path below from opening a second row.
                        return;
                    }
                }
                // No blank row was found, so a new last row is added and given the same treatment.
                this.dgvList.Rows.Add(1);
                index = this.dgvList.Rows.Count - 1;
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    this.dgvList.Rows[i].ReadOnly = !(i == index);
                    this.dgvList.Rows[i].Cells[this.clmDateTime.Index].ReadOnly = true;
                }
                FrmDateTimeInput frm = new FrmDateTimeInput(this.patient.Ryrq00, this.patient.Rysj00);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    this.dgvList.Rows[index].Cells["clmDateTime"].Value = frm.GetDateTime();
                    this.afterInput = frm.GetAfterInputFlag();
                }
                else this.ButtonState(false);
                if (System.Convert.ToDateTime(this.dgvList.Rows[index].Cells["clmDateTime"].Value) < System.Convert.ToDateTime(this.patient.Rkrqsj))
                {
                    MessageBox.Show("录入时间不能早于入科时间，请重新选择增加按钮修改！", "增加");
                    this.BindDate(5);
                    this.ButtonState(false);
                }
            }
            catch (System.Exception ee)
            {
                // The exception text is used as the caption and the message as the body.
                MessageBox.Show(ee.Message, ee.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 药物引入
        /// </summary>
        private void btnDrugImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Column names come from the configuration file. An empty DrugImport2 or
                // DrugImport3 setting makes the code skip that column, while the drug-name column
                // is always written.
                string drugName = ReadValue("ClmList", "DrugImport1", configureFile);
                this.DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
                string perforValue = ReadValue("ClmList", "DrugImport3", configureFile);
                string drugType = ReadValue("ClmList", "DrugType", configureFile);
                string intakeMode = ReadValue("UserDefind", "IntakeMode", configureFile);
                // Commits any pending cell edit before rows are cleared or inserted.
                dgvList.EndEdit();
                FrmIntake frmIntake = new FrmIntake(System.Convert.ToString(this.patient.Zyid00), drugType, intakeMode);
                if (frmIntake.ShowDialog() == DialogResult.Yes)
                {
                    // Set to the first editable row found. The intake items are written from there
                    // downward.
                    int drugIndex = -1;
                    System.Collections.ArrayList intakeList = frmIntake.GetIntakeList();
                    for (int row = 0; row < dgvList.Rows.Count; row++)
                    {
                        if (!dgvList.Rows[row].ReadOnly)
                        {
                            drugIndex = (drugIndex == -1) ? row : drugIndex;
                            // Every editable row first loses its previous drug values, so the
                            // import replaces earlier imports instead of mixing with them.
                            if (drugName != "") dgvList.Rows[row].Cells[drugName].Value = "";
                            if (DrugImport2 != "") dgvList.Rows[row].Cells[DrugImport2].Value = "";
                            if (perforValue != "") dgvList.Rows[row].Cells[perforValue].Value = "";
                        }
                    }
                    for (int i = 0; i < intakeList.Count; i++)
                    {
                        // When the write position runs past the grid end or reaches a read-only
                        // stored row, a fresh row is inserted there. Extra items push stored rows
                        // down instead of overwriting them.
                        if (drugIndex == dgvList.Rows.Count) dgvList.Rows.Insert(drugIndex, 1);
                        else if (dgvList.Rows[drugIndex].ReadOnly) dgvList.Rows.Insert(drugIndex, 1);
                        else if (drugIndex == dgvList.Rows.Count - 1 && dgvList.Rows[drugIndex].ReadOnly) dgvList.Rows.Insert(drugIndex, 1);
                        NameValueEntity intake = (NameValueEntity)intakeList[i];
                        dgvList.Rows[drugIndex].Cells[drugName].Value = intake.Name;
                        // The item value carries two fields joined by '|', for example "A|100"
                        // puts "A" in the DrugImport2 column and "100" in the DrugImport3 column;
                        // a value without '|' clears both.
                        string[] intakeStr = (System.Convert.ToString(intake.Value)).Split('|');
                        if (intakeStr.Length > 1)
                        {
                            if (DrugImport2 != "") dgvList.Rows[drugIndex].Cells[DrugImport2].Value = intakeStr[0];
                            if (perforValue != "") dgvList.Rows[drugIndex].Cells[perforValue].Value = intakeStr[1];
                        }
                        else
                        {
                            if (DrugImport2 != "") dgvList.Rows[drugIndex].Cells[DrugImport2].Value = "";
                            if (perforValue != "") dgvList.Rows[drugIndex].Cells[perforValue].Value = "";
                        }
                        drugIndex = drugIndex + 1;
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Loads the patient's records for the current record-sheet type into pubList through the
        /// handler. It appends a marker record when a transfer entry exists for the selected
        /// period.
        /// </summary>
        private void GetPubList()
        {
            try
            {
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                string qssj = "";
                string jzsj = "";
                // When cmbLzxx is shown, its value holds '|'-separated fields: start time, end
                // time, and, as BindDate reads it, a page offset. When it is hidden, both times
                // stay empty.
                if (cmbLzxx.Visible)
                {
                    qssj = (System.Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0]);
                    jzsj = (System.Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1]);
                }
                dto.Hldlb0 = this.pubHldlb0;
                dto.Dw0000 = System.Convert.ToString(this.patient.Zyid00);
                // Filters by item name only when an entry other than the first of cmbList is
                // selected.
                if (cmbList.SelectedIndex != 0) dto.Tzlbmc = this.yexm00;
                this.pubList = this.handler.GetBrtzxx(dto, qssj, jzsj);
                if ((pubList != null) && (pubList.Count > 0))
                {
                    // Looks up the transfer text for this sheet type, patient and start time;
                    // single quotes in the text values are doubled before they go into the WHERE
                    // clause.
                    var list = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("BZ0000", "BZ0000",
                                                                                                  "BQ_BRHLLZ", ("" +
                                                                                                                (" WHERE HLDLB0='" +
                                                                                                                 (this.pubHldlb0 ?? "").Replace("'", "''") +
                                                                                                                 "' AND ZYID00=" +
                                                                                                                 this.patient.Zyid00 +
                                                                                                                 " AND QSRQ00||' '||QSSJ00='" +
                                                                                                                 qssj.Replace("'", "''") + "'")),
                                                                                                  null, null, -1);
                    if (list != null && list.Count > 0)
                    {
                        NameValueEntity nameValue = (NameValueEntity)list[0];
                        // The marker DTO carries the transfer text as its record time and a fixed
                        // marker string as its entry time. BindDate checks that string and shows
                        // the text unformatted.
                        if (!String.IsNullOrEmpty(nameValue.Name))
                        {
                            com.obvivio.his.model.extdto.Bq_brtzxxExtDTO dataTimeValue = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                            dataTimeValue.Jlrqsj = nameValue.Name;
                            dataTimeValue.Lrrqsj = "转单标志";
                            pubList.Add(dataTimeValue);
                        }
                    }
                }
            }
            catch (System.Exception ee)
            {
                MessageBox.Show(ee.Message, "获取数据列表", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }        

        /// <summary>
        /// 选择记录信息展示
        /// </summary>
        private void BindDate(int pageFlag)
        {
            // Rebuilds the grid with rowlength read-only rows and fills them with one page of
            // pubList. pageFlag selects the page: 1 first, 2 previous, 3 next, 4 last, 5 keep
            // current (1 if none yet); any other value leaves pageIndex unchanged. After a save it
            // may also copy header texts onto new pages.
            try
            {
                // The grid is cleared and refilled with locked rows, so any row opened by
                // btnAdd_Click is discarded.
                this.sumRowIndex = new System.Collections.Hashtable();
                this.dgvList.Rows.Clear();
                int index = 0;
                for (index = 0; index < this.rowlength; index++)
                {
                    this.dgvList.Rows.Add(1);
                    this.dgvList.Rows[index].ReadOnly = true;
                }
                int resCount = 0;
                // The third field of the cmbLzxx value minus one is a page offset used only in the
                // label, for example "3" gives an offset of 2.
                if (cmbLzxx.Visible) resCount = System.Convert.ToInt32(System.Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;

                int preIndex = 0;
                // Keeps the page count from before this call, so the save step can tell whether
                // pages were added. With an empty pubList, pageTotal keeps its old value.
                preIndex = this.pageTotal;
                //计算分页
                if (this.pubList != null && this.pubList.Count > 0)
                {
                    //行
                    int row = 0;
                    // Ceiling division: 25 records with rowlength 10 give 3 pages.
                    if (this.pubList.Count % this.rowlength == 0) this.pageTotal = this.pubList.Count / this.rowlength;
                    else this.pageTotal = (this.pubList.Count / this.rowlength) + 1;
                    if (pageFlag == 1) this.pageIndex = 1;
                    else if (pageFlag == 2) this.pageIndex--;
                    else if (pageFlag == 3) this.pageIndex++;
                    else if (pageFlag == 4) this.pageIndex = this.pageTotal;
                    else if (pageFlag == 5 && this.pageIndex == 0) this.pageIndex = 1;
                    // One-based start record of the page: page 2 with rowlength 10 starts at
                    // record 11, so indexes 10 to 19 are taken.
                    row = ((this.pageIndex - 1) * this.rowlength) + 1;
                    // With offset 2, page 1 of 3 is shown as "3/5".
                    this.lblPage.Text = (this.pageIndex + resCount).ToString() + "/" + (pageTotal + resCount).ToString();
                    var pubTimeList = new System.Collections.ArrayList();
                    for (index = row - 1; index < this.pubList.Count && index < (row - 1 + this.rowlength); index++)
                    {
                        var dto = (com.obvivio.his.model.extdto.Bq_brtzxxExtDTO)this.pubList[index];
                        pubTimeList.Add(dto);
                    }
                    if (pubTimeList != null && pubTimeList.Count > 0)
                    {
                        DataTable dt = this.ToDataTable<Bq_brtzxxExtDTO>(pubTimeList);                        
                        var drugTime = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (index = 0; index < dt.Rows.Count; index++)
                            {
                                DataRow row1 = dt.Rows[index];
                                // Grid row index equals DataTable row index. Branch order matters:
                                // any visible column other than the date-time column takes the
                                // "clm"+Tag value, so the later branches only fill hidden columns.
                                foreach (DataGridViewCell cell in this.dgvList.Rows[index].Cells)
                                {
                                    if (cell.ColumnIndex == this.clmUser.Index)
                                    {
                                        cell.Value = System.Convert.ToString(row1["LRR000"]);
                                    }
                                    else if (cell.ColumnIndex == this.clmUserName.Index && SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N") == "Y")
                                    {
                                        // The user-name column gets the entry user's name only
                                        // when system parameter YS_SFXMKQYY is "Y"; otherwise it
                                        // is treated like the other columns.
                                        cell.Value = System.Convert.ToString(row1["LRRXM0"]);
                                    }
                                    else if (cell.Visible && (cell.ColumnIndex != this.clmDateTime.Index))
                                    {
                                        // The DataTable column name is "clm" plus the grid
                                        // column's Tag, so the DTO needs a matching property.
                                        // DataTable lookups ignore case by default, which is also
                                        // why "LRR000" finds the Lrr000 property.
                                        string value =
                                            System.Convert.ToString(
                                                row1["clm" + System.Convert.ToString(this.dgvList.Columns[cell.ColumnIndex].Tag)]);
                                        // In measureMode "1", a value longer than 30 characters is
                                        // trimmed and right-aligned to width 25; PadLeft never
                                        // shortens, so a trimmed value still over 25 characters is
                                        // left as is.
                                        if (this.measureMode == "1" && value.Length > 30) cell.Value = value.Trim().PadLeft(25, ' ');
                                        else cell.Value = value;
                                    }
                                    else if (cell.ColumnIndex == this.JLRQSJ.Index) cell.Value = System.Convert.ToString(row1["JLRQSJ"]);
                                    else if (cell.ColumnIndex == this.clmDateTime.Index)
                                    {
                                        // drugTime holds the last shown record time. A following
                                        // row with the same stamp is not shown in full again.
                                        if (drugTime != System.Convert.ToString(row1["JLRQSJ"]))
                                        {
                                            // The marker row from GetPubList shows its text
                                            // unformatted and does not update drugTime.
                                            if (System.Convert.ToString(row1["LRRQSJ"]) == "转单标志")
                                            {
                                                cell.Value = System.Convert.ToString(row1["JLRQSJ"]);
                                            }
                                            else
                                            {
                                                drugTime = System.Convert.ToString(row1["JLRQSJ"]);
                                                // Turns a stamp of the form yyyyMMdd followed by six
                                                // time characters into yyyy-MM-dd followed by those
                                                // six characters; a stamp shorter than 14 characters
                                                // throws here.
                                                cell.Value = (System.Convert.ToString(row1["JLRQSJ"]).Substring(0, 4) + "-" +
                                                             System.Convert.ToString(row1["JLRQSJ"]).Substring(4, 2) + "-" +
                                                             System.Convert.ToString(row1["JLRQSJ"]).Substring(6, 2) + System.Convert.ToString(row1["JLRQSJ"]).Substring(8, 6));
                                            }
                                        }
                                        else if (this.dateType == "1")
                                        {
                                            // For a repeated stamp, dateType "1" shows only the
                                            // time part, indented by ten spaces; otherwise the
                                            // cell stays blank.
                                            cell.Value = "          " + System.Convert.ToString(row1["JLRQSJ"]).Substring(8, 6);
                                        }
                                    }
                                    else if (cell.ColumnIndex == this.LRRQSJ.Index) cell.Value = System.Convert.ToString(row1["LRRQSJ"]);
                                    else if (cell.ColumnIndex == this.SFBL00.Index) cell.Value = System.Convert.ToString(row1["SFBL00"]);
                                    else if (cell.ColumnIndex == this.JLSJ00.Index) cell.Value = System.Convert.ToString(row1["JLSJ00"]);
                                    else if (cell.ColumnIndex == this.clmHLJHID.Index) cell.Value = System.Convert.ToString(row1["HLJHID"]);
                                }
                            }
                        }
                    }
                }

                //保存同组措施
                if (isSave && SystemUtil.GetSystemParameter("BQ_ZDYXZYXBT", "N") == "Y")
                {
                    // After a save, when system parameter BQ_ZDYXZYXBT and the config flag are
                    // both "Y", header texts of the configured category ids are carried onto pages
                    // added since the last bind.
                    string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                    if (isValid == "Y")
                    {
                        string tzlbID = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                        int? btLbid = null;
                        // Runs only when the save increased the page count.
                        if (preIndex < pageTotal)
                        {
                            // Reads the headers stored for the configured categories on the
                            // previous last page; tzlbID is placed in the IN list unquoted, so it
                            // must be a comma-separated list of numbers.
                            var datalist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("BTNR00", "TZLBID",
                                                                                                             "BQ_BRHLBT",
                                                                                                             (" WHERE TZLBID IN (" + tzlbID + ") and zyid00=" + this.patient.Zyid00 + " and ym0000=" + preIndex),
                                                                                                             null, null, 0);
                            if (datalist != null && datalist.Count > 0)
                            {
                                for (index = 0; index < datalist.Count; index++)
                                {
                                    btLbid = System.Convert.ToInt32(((Entity.Common.NameValueEntity)datalist[index]).Value);
                                    // Visits each new page: with preIndex 2 and pageTotal 4, pages
                                    // 3 and 4 are checked.
                                    for (int value = 1; value < pageTotal - preIndex + 1; value++)
                                    {
                                        var dataYmlist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("BTNR00", "TZLBID",
                                                                                                                            "BQ_BRHLBT",
                                                                                                                            (" WHERE TZLBID =" + btLbid + " and zyid00=" + this.patient.Zyid00 + " and ym0000=" + (preIndex + value)),
                                                                                                                            null, null, 0);
                                        // A header is created only on pages that lack one for this
                                        // category, so existing headers are never duplicated.
                                        if (dataYmlist == null || dataYmlist.Count <= 0)
                                        {
                                            Bq_brhlbtExtDTO dto = new Bq_brhlbtExtDTO();
                                            dto.Opflag = "1";
                                            dto.Tzlbid = btLbid;
                                            dto.Zyid00 = new System.Nullable<long>(this.patient.Zyid00);
                                            dto.Btnr00 = ((Entity.Common.NameValueEntity)datalist[index]).Name;
                                            dto.Jlrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                                            // The header time uses the current hour and minute
                                            // with seconds fixed at 00.
                                            dto.Jlsj00 = (System.DateTime.Now.ToString("HH:mm") + ":00");
                                            dto.Lrr000 = new System.Nullable<int>(System.Convert.ToInt32(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));
                                            dto.Ym0000 = new System.Nullable<long>((preIndex + value));
                                            this.handler.BqBrhlbtWh(dto);
                                        }
                                    }
                                }
                            }
                            // InitUserDefindColumn(true) is reached only when pages were added;
                            // when the flags are set but no pages were added, neither call runs.
                            this.InitUserDefindColumn(true);
                        }
                    }
                }
                else this.InitUserDefindColumn(false);
                // The save flag is consumed here, so later page moves do not repeat the header
                // copy.
                isSave = false;
            }
            catch (System.Exception ee)
            {
                MessageBox.Show(ee.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }        

        /// <summary>
        /// Copies a list of T objects into a DataTable with one column per public property of T,
        /// named after the property. A null list gives an empty table with only the columns.
        /// </summary>
        private DataTable ToDataTable<T>(System.Collections.ArrayList entitys)
        {
            Type tjType = typeof(T);
            System.Reflection.PropertyInfo[] pis = tjType.GetProperties();
            System.Data.DataTable dt = new System.Data.DataTable();
            for (int i = 0; i < pis.Length; i++)
            {
                Type t = pis[i].PropertyType;
                // Nullable properties are added with their underlying type, because DataColumn
                // cannot take a Nullable type.
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    t = t.GetGenericArguments()[0];
                }
                dt.Columns.Add(pis[i].Name, t);
            }
            if (entitys == null)
            {
                return dt;
            }
            foreach (Object entity in entitys)
            {
                // Elements must be exactly T; a subclass instance also throws, because the
                // comparison is on the exact runtime type.
                if (entity.GetType() != tjType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] v = new object[pis.Length];
                DataRow dr = dt.NewRow();
                for (int i = 0; i < pis.Length; i++)
                {
                    System.Reflection.PropertyInfo p = pis[i];
                    object value = pis[i].GetValue(entity, null);
                    // Null property values are stored as DBNull, which Convert.ToString in
                    // BindDate reads as "".
                    dr[p.Name] = value == null ? DBNull.Value : value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
