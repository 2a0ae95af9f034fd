/*
 * Shows one patient's blood glucose record sheet (nursing record type "3") as a paged grid with
 * one row per day and a per-row count of entered values. Both constructors read page size, button
 * visibility and rowId from an INI file next to the executable, call InitControls to map grid
 * columns to INI entries, and then call BindData(4) to load the last page. BindData fetches the
 * raw records through handler, merges consecutive records with the same date into one row, slices
 * out the page, counts values and appends a total row. Toolbar handlers open modal dialogs and
 * then call BindData again. The paging buttons pass flag codes 1 to 5 that BindData applies to the
 * shared pageIndex and pageTotal fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 血糖记录单
    /// </summary>
    public class CtrlBloodGlucoseMonitor : ResidentControl
    {
        /// <summary>
        /// Win32 INI reader from kernel32; ReadValue is the only caller and passes an empty default
        /// and a 255-character buffer.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Data gateway for every load and delete in this control.
        /// </summary>
        ClininalNursingHandler handler = new ClininalNursingHandler();
        /// <summary>
        /// The current patient; its Zyid00 is the key for every query and dialog, and RebindData
        /// replaces it.
        /// </summary>
        Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();
        /// <summary>
        /// Filled by InitControls from CLMTZLBID entries that carry a header part, and handed to
        /// the input dialog in btnAdd_Click.
        /// </summary>
        List<NameValueEntity> titleList = new List<NameValueEntity>();
        /// <summary>
        /// Number of merged day rows per page; defaults to 24 unless UserDefind/pageSize is set.
        /// </summary>
        int rowlength = 24;
        /// <summary>
        /// Date of the row being deleted, held in yyyyMMdd form to match the stored JLRQ00 values.
        /// </summary>
        string DeleteDate = "";
        /// <summary>
        /// Bare file name; ReadValue resolves it against Application.StartupPath.
        /// </summary>
        string configureFile = "";
        /// <summary>
        /// Comma-style list from UserDefind/rowId; BindData tests it with a substring match on
        /// "300" plus the column number, and printing receives it unchanged.
        /// </summary>
        string rowId = "";
        string opflag = "";
        /// <summary>
        /// 1-based current page; it stays 0 until a load finds data.
        /// </summary>
        int pageIndex = 0;
        /// <summary>
        /// Page count from the last load that found data, found as the merged row count divided by
        /// rowlength and rounded up.
        /// </summary>
        int pageTotal = 0;
        /// <summary>
        /// Number of merged day rows from the last BindData call.
        /// </summary>
        int rowTotal = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public CtrlBloodGlucoseMonitor(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // Must run first, because every control used below is created inside
            // InitializeComponent.
            InitializeComponent();
            this.inpatientEntity = inpatientEntity;

            // Read from Application.StartupPath by ReadValue, not from the working directory.
            configureFile = "BloodGlucoseMonitor.ini";

            // The grid is display-only and gains no blank new-row line, so Rows.Count holds
            // exactly the data rows plus the total row.
            dgvList.AutoGenerateColumns = true;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;

            // Column visibility has to be applied before BindData, because clmDefind10.Visible
            // decides where CLM7 goes.
            InitControls();
            // Normal mode: add, update, delete and print are enabled, and cancel is disabled.
            ButtonState(false);
            // ReadValue gives "" for a missing key, so the default of 24 stays; a non-numeric
            // value makes Convert.ToInt32 throw out of the constructor.
            if (ReadValue("UserDefind", "pageSize", configureFile) != null
                && ReadValue("UserDefind", "pageSize", configureFile) != "")
                rowlength = Convert.ToInt32(ReadValue("UserDefind", "pageSize", configureFile));
            // Only the exact value "1" shows the custom-title button; a missing key or any other
            // value hides it.
            if (ReadValue("UserDefind", "isUserDefind", configureFile) == "1")
                btnUserDefind.Visible = true;
            else
                btnUserDefind.Visible = false;
            // Read once here and kept for BindData and printing.
            rowId = ReadValue("UserDefind", "rowId", configureFile);

            // Flag 4 opens the last page.
            BindData(4);
        }

        /// <summary>
        /// Same setup as the other constructor; zkhld0 = "1" also cuts the toolbar down to print
        /// items.
        /// </summary>
        public CtrlBloodGlucoseMonitor(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string zkhld0)
        {
            InitializeComponent();
            this.inpatientEntity = inpatientEntity;

            configureFile = "BloodGlucoseMonitor.ini";

            dgvList.AutoGenerateColumns = true;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;

            InitControls();
            ButtonState(false);
            if (ReadValue("UserDefind", "pageSize", configureFile) != null
                && ReadValue("UserDefind", "pageSize", configureFile) != "")
                rowlength = Convert.ToInt32(ReadValue("UserDefind", "pageSize", configureFile));
            if (ReadValue("UserDefind", "isUserDefind", configureFile) == "1")
                btnUserDefind.Visible = true;
            else
                btnUserDefind.Visible = false;
            rowId = ReadValue("UserDefind", "rowId", configureFile);

            BindData(4);
            // Items whose text holds 打印 stay visible and all others are hidden. ButtonState still
            // sets the Enabled flags of the hidden buttons.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem item in tsMain.Items)
                {
                    if (item.Text.Contains("打印"))
                        item.Visible = true;
                    else
                        item.Visible = false;
                }
            }
        }

        /// <summary>
        /// 重新绑定
        /// </summary>
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            try
            {
                // Switches the control to another patient without rebuilding it. The shown code
                // fills the header text boxes only here.
                this.inpatientEntity = inpatientEntity;
                txtName.Text = inpatientEntity.Xm0000;
                txtSex.Text = inpatientEntity.Xb0000;
                txtAge.Text = inpatientEntity.Brnl00;
                txtDeptName.Text = inpatientEntity.Dqbqmc;
                txtBedNo.Text = inpatientEntity.Rycwh0;
                txtInHospitalId.Text = inpatientEntity.Zyh000;

                // InitControls runs again to rebuild titleList and reapply column widths and
                // visibility, then BindData(4) opens the new patient's last page.
                InitControls();
                BindData(4);
                // Custom column headers are reloaded only when isUserDefind is exactly "1".
                if (ReadValue("UserDefind", "isUserDefind", configureFile) == "1")
                    InitUserDefindColumn(true);
            }
            catch (Exception exc)
            {
                // Shows the short message together with the full exception text.
                MessageBoxX.Show(exc.Message, exc.ToString(), "血糖记录单");
            }
        }

        /// <summary>
        /// 绑定血糖记录单数据
        /// </summary>
        private void BindData(int pageFlag)
        {
            // Rebuilds the grid from the server. Any exception is shown in a box and leaves the
            // grid as far as it got.
            try
            {
                // Clears the old page, including the previous total row, before anything is
                // reloaded.
                dgvList.Rows.Clear();
                Bq_tzlb00DTO Bq_tzlb00DTO = new Bq_tzlb00DTO();
                // Hldlb0 "3" selects this record type, and Dw0000 carries the patient's Zyid00 as
                // a string.
                Bq_tzlb00DTO.Hldlb0 = "3";
                Bq_tzlb00DTO.Dw0000 = Convert.ToString(inpatientEntity.Zyid00);
                ArrayList originalList = new ArrayList();
                originalList = handler.GetBrtzxxNew(Bq_tzlb00DTO);

                Bq_brtzxxExtDTO tempEntity = new Bq_brtzxxExtDTO();
                int count = 0;
                // The raw records become a DataTable; newTable has the same columns but no rows
                // and collects one merged row per date.
                DataTable oldTable = CommonHelper.ToDataTable<Bq_brtzxxExtDTO>(originalList);
                DataTable newTable = oldTable.Clone();
                newTable.Clear();
                string tempDate = "";
                // Merging relies on records with the same JLRQ00 arriving next to each other. For
                // dates D1, D1, D2, count becomes 0, 0, 1, so rows 1 and 2 merge into newTable row
                // 0. A date that comes back later after a different date starts a separate row.
                for (int i = 0; i < oldTable.Rows.Count; i++)
                {
                    DataRow rowTable = oldTable.Rows[i];
                    // The first record seeds tempDate and copies its whole row as the first merged
                    // row.
                    if (i == 0)
                    {
                        tempDate = Convert.ToString(rowTable["JLRQ00"]);
                        newTable.Rows.Add(rowTable.ItemArray);
                    }
                    // A date change appends a fresh merged row and moves count to it.
                    if (tempDate != Convert.ToString(rowTable["JLRQ00"]))
                    {
                        count++;
                        tempDate = Convert.ToString(rowTable["JLRQ00"]);
                        newTable.Rows.Add(rowTable.ItemArray);
                    }

                    // Rewrites yyyyMMdd as yyyy-MM-dd on the merged row. A date shorter than 8
                    // characters makes Substring throw, and the catch below reports it.
                    newTable.Rows[count]["JLRQ00"] = tempDate.Substring(0, 4) + "-" + tempDate.Substring(4, 2) + "-" + tempDate.Substring(6, 2);
                    // Each non-empty clm0 to clm10 value overwrites the merged row, so for a given
                    // column the last record of the day that fills it wins. Empty values never
                    // erase an earlier one.
                    for (int j = 0; j < 11; j++)
                    {
                        if (Convert.ToString(rowTable["clm" + j.ToString()]) != "")
                        {
                            // Substring test: for j = 1 it looks for "3001" in rowId. A match
                            // keeps the whole "a/b" value; otherwise only the text before the
                            // first '/' is kept.
                            if (rowId.Contains("300" + j.ToString()))
                                newTable.Rows[count]["clm" + j.ToString()] = rowTable["clm" + j.ToString()];
                            else
                                newTable.Rows[count]["clm" + j.ToString()] = rowTable["clm" + j.ToString()].ToString().Split('/')[0];
                        }
                    }
                }

                rowTotal = newTable.Rows.Count;
                // With no rows the grid stays empty, no total row is added, and pageIndex and
                // pageTotal keep their old values.
                if (newTable != null && newTable.Rows.Count > 0)
                {
                    //计算一共几页
                    if (newTable.Rows.Count % rowlength == 0)
                        pageTotal = newTable.Rows.Count / rowlength;
                    else
                        pageTotal = newTable.Rows.Count / rowlength + 1;

                    // Flags: 1 first page, 2 previous, 3 next, 4 last, 5 keep the pageIndex set by
                    // the caller (or go to page 1 if it is still 0). There is no range check here;
                    // the previous and next handlers check bounds before passing 2 or 3.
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

                    // Shown as current/total, for example "2/3".
                    lblPage.Text = pageIndex.ToString() + "/" + pageTotal.ToString();
                    // Page 2 with rowlength 24 starts at merged row 24 and shows rows 24 to 47.
                    int beginDataIndex = (pageIndex - 1) * rowlength;
                    int stdblhCount = 0;
                    int SumRecordCount = 0;
                    decimal outNum = 0;
                    // Stops at the end of the table or the end of the page, whichever comes first,
                    // so the last page can be short.
                    for (int i = beginDataIndex; i < newTable.Rows.Count && i < (beginDataIndex + rowlength); i++)
                    {
                        stdblhCount = 0;
                        dgvList.Rows.Add();
                        // Grid rows are added one at a time, so grid index i - beginDataIndex
                        // matches the row just added.
                        dgvList.Rows[i - beginDataIndex].Cells[clmDate.Index].Value = newTable.Rows[i]["JLRQ00"].ToString();
                        // clmDefind01 to clmDefind07 take CLM0 to CLM6. clmDefind08 and
                        // clmDefind09 take CLM8 and CLM9, and CLM7 and CLM10 are placed by the
                        // visibility branch below.
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind01.Index].Value = newTable.Rows[i]["CLM0"].ToString();
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind02.Index].Value = newTable.Rows[i]["CLM1"].ToString();
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind03.Index].Value = newTable.Rows[i]["CLM2"].ToString();
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind04.Index].Value = newTable.Rows[i]["CLM3"].ToString();
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind05.Index].Value = newTable.Rows[i]["CLM4"].ToString();
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind06.Index].Value = newTable.Rows[i]["CLM5"].ToString();
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind07.Index].Value = newTable.Rows[i]["CLM6"].ToString();
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind08.Index].Value = newTable.Rows[i]["CLM8"].ToString();
                        dgvList.Rows[i - beginDataIndex].Cells[clmDefind09.Index].Value = newTable.Rows[i]["CLM9"].ToString();
                        // The visibility set by InitControls from the INI decides the layout. When
                        // clmDefind10 is shown it takes CLM7 and the remarks take CLM10; otherwise
                        // the remarks take CLM7.
                        if (clmDefind10.Visible)
                        {
                            dgvList.Rows[i - beginDataIndex].Cells[clmDefind10.Index].Value = newTable.Rows[i]["CLM7"].ToString();
                            dgvList.Rows[i - beginDataIndex].Cells[clmBz.Index].Value = newTable.Rows[i]["CLM10"].ToString();
                        }
                        else
                        {
                            dgvList.Rows[i - beginDataIndex].Cells[clmBz.Index].Value = newTable.Rows[i]["CLM7"].ToString();
                        }

                        // Column indices follow the AddRange order in InitializeComponent: 0 is
                        // the date and 1 to 7 are clmDefind01 to clmDefind07. A cell in those
                        // columns counts when the text before its first '/' parses as a decimal,
                        // so "6.5/x" counts while "" or plain text does not.
                        for (int j = 1; j < dgvList.Columns.Count; j++)
                        {
                            if (j < 8 && decimal.TryParse(Convert.ToString(dgvList.Rows[i - beginDataIndex].Cells[j].Value).Split('/')[0], out outNum))
                            {
                                stdblhCount++;
                            }

                            // The system parameter is read once per cell here. With the value
                            // PRIRAVIA, each ';' in the remarks cell adds one to the count, so
                            // "a;b;c" adds 2.
                            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "PRIRAVIA") == "PRIRAVIA")
                            {
                                if (dgvList.Rows[i - beginDataIndex].Cells[j].ColumnIndex == dgvList.Columns["clmBz"].Index)
                                {
                                    if (Convert.ToString(dgvList.Rows[i - beginDataIndex].Cells[j].Value).Contains(";"))
                                    {
                                        stdblhCount = stdblhCount + Convert.ToString(dgvList.Rows[i - beginDataIndex].Cells[j].Value).Split(';').Length - 1;
                                    }
                                }
                            }
                        }

                        // clmDefind08 counts as well, but only when its header (which may come
                        // from the INI) contains 血糖. Example: six numeric cells among 01 to 07
                        // plus a numeric 08 under such a header give 7.
                        if (clmDefind08.HeaderText.Contains("血糖") && decimal.TryParse(Convert.ToString(dgvList.Rows[i - beginDataIndex].Cells[clmDefind08.Name].Value).Split('/')[0], out outNum))
                        {
                            stdblhCount++;
                        }
                        // The count goes into clmCount, which InitControls always keeps visible.
                        dgvList.Rows[i - beginDataIndex].Cells[clmCount.Index].Value = stdblhCount;
                    }

                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        // Sums only the rows on the current page, not the whole record.
                        SumRecordCount += Convert.ToInt32(dgvList.Rows[i].Cells[clmCount.Index].Value);
                    }

                    //显示统计行
                    dgvList.Rows.Add();
                    // The total row has an empty date cell, so the delete handler rejects it, and
                    // IsDate skips it by looping to Count - 1.
                    dgvList.Rows[dgvList.Rows.Count - 1].Cells[clmBz.Index].Value = "总计：";
                    dgvList.Rows[dgvList.Rows.Count - 1].Cells[clmCount.Index].Value = SumRecordCount;
                }
            }
            catch (Exception exc)
            {
                // Reports load or paging errors without rethrowing.
                MessageBox.Show(exc.Message, "血糖记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region 工具栏

        /// <summary>
        /// 新增记录
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches to edit mode while the modal input dialog is open.
                ButtonState(true);

                // The dialog receives the current patient and the titleList built by InitControls.
                FrmBloodGlucoseInput input = new FrmBloodGlucoseInput(inpatientEntity, titleList);
                input.ShowDialog();

                // After the dialog closes the control returns to normal mode and reloads the last
                // page.
                ButtonState(false);
                BindData(4);
            }
            catch (Exception exc)
            {
                MessageBoxX.Show(exc.Message, exc.ToString(), "血糖记录单");
            }
        }
        // 控制按键的状态
        private void ButtonState(bool flag)
        {
            // flag true disables add, update, delete and print and enables cancel; flag false does
            // the opposite. btnCancle is hidden in the designer, so enabling it does not show it.
            btnAdd.Enabled = !flag;
            btnUpdate.Enabled = !flag;
            btnDelete.Enabled = !flag;
            btnCancle.Enabled = flag;
            btnPrint.Enabled = !flag;
        }

        // Format  yyyy-mm-dd hh:nn
        private bool IsDate(string DateTime)
        {
            string time = "";
            // Keeps the first 10 characters (yyyy-MM-dd); a shorter input makes Substring throw.
            time = DateTime.Substring(0, 10); // 年月日 2008-07-25  
            int error = -1;
            string sHour = "";
            string sMin = "";
            bool flag = false;

            // Stops before the last grid row so the total row is never compared.
            for (int i = 0; i < dgvList.Rows.Count - 1; i++)
            {
                // A date already shown on the current page is rejected with a message, and false
                // is returned.
                if (Convert.ToString(dgvList.Rows[i].Cells[clmDate.Index].Value) == time)
                {
                    MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "新增", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            if (string.IsNullOrEmpty(time))
            {
                MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "新增", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 删除记录
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList al = new ArrayList();
                Bq_brtzxxDTO Bq_brtzxxDTO = new Bq_brtzxxDTO();
                // Needs a selected row with a date; the total row and an empty grid are both
                // turned away here.
                if (dgvList.CurrentRow == null || Convert.ToString(dgvList.CurrentRow.Cells[clmDate.Index].Value) == "")
                {
                    MessageBox.Show("请选中一条记录再进行删除操作", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DeleteDate = Convert.ToString(dgvList.CurrentRow.Cells["clmDate"].Value);
                // Turns yyyy-MM-dd back into yyyyMMdd. A value without two '-' separators makes
                // Split index past the end, and the catch reports it.
                DeleteDate = DeleteDate.Split('-')[0] + DeleteDate.Split('-')[1] + DeleteDate.Split('-')[2];
                int currentRowIndex = dgvList.CurrentRow.Index;
                DialogResult result = MessageBox.Show("确定删除吗？", "删除", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    Bq_brtzxxExtDTO entity = new Bq_brtzxxExtDTO();
                    ArrayList list = new ArrayList();
                    entity.Jlrq00 = DeleteDate;
                    entity.Zyid00 = inpatientEntity.Zyid00;
                    // Fetches every raw record of that day for this patient and record type "3" to
                    // check who entered them.
                    list = handler.GetBrtzxx("3", Convert.ToInt64(inpatientEntity.Zyid00), entity.Jlrq00, "");
                    // Recorder codes are converted to int, so a non-numeric Lrr000 throws and the
                    // catch reports it.
                    int[] lrr = new int[list.Count];
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list != null || list.Count != 0)
                        {
                            Bq_brtzxxExtDTO temp = (Bq_brtzxxExtDTO)list[i];
                            lrr[i] = Convert.ToInt32(temp.Lrr000);
                        }
                    }
                    bool flag = true;
                    // Deletion is allowed when every record of that day was entered by the same
                    // Lrr000 and that is the current user. A day with no records passes.
                    if (list.Count != 1)
                    {
                        for (int i = 0; i < list.Count - 1; i++)
                        {
                            if (lrr[i] != lrr[i + 1])
                                flag = false;
                        }
                    }
                    // The first recorder's code is compared as a string with the current user's
                    // code from the user context.
                    if (list.Count > 0 && Convert.ToString(lrr[0]) != CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00())
                        flag = false;
                    // Holding the front-end function HS_FRONT_RCGL00_0024 grants deletion whatever
                    // the recorder checks found.
                    if (SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                    {
                        flag = true;
                    }
                    if (flag == true)
                    {
                        
                        Bq_brtzxxExtDTO exdto = new Bq_brtzxxExtDTO();
                        exdto.Jlrq00 = DeleteDate;
                        exdto.Zyid00 = inpatientEntity.Zyid00;
                        exdto.Hldlb0 = "3";
                        // Removes all of that day's type "3" records for the patient, not only a
                        // single value.
                        handler.DeleteBrtzxxByHldlb0(exdto);
                        al.Clear();
                        // Flag 5 reloads while keeping the current pageIndex.
                        BindData(5);
                    }
                    else
                    {
                        MessageBox.Show("您没有权限删除！");
                    }
                }
                else
                {
                    return;
                }

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "血糖记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Returns to normal mode and reloads the last page.
            ButtonState(false);
            BindData(4);
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                frxprintHL printHL = null;
                // Only the exact value "0" passes an empty id list; a missing key or any other
                // value passes "3008,3009", the same ids used for custom titles.
                if (ReadValue("UserDefind", "isUserDefind", configureFile) == "0")
                    printHL = new frxprintHL(inpatientEntity, rowId, "3", "");
                else
                    printHL = new frxprintHL(inpatientEntity, rowId, "3", "3008,3009");
                printHL.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "血糖记录单", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 用户自定义按钮
        /// </summary>
        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                // Page list for the title dialog: a placeholder entry comes first, then "1" to
                // pageEnd. pageTotal 3 gives the placeholder, "1", "2" and "3"; with no data, one
                // page is still listed.
                ArrayList al = new ArrayList();
                int pageStart = 1;
                int pageEnd = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < pageEnd; i++)
                {
                    if (i == 0)
                    {
                        NameValueEntity nameVal = new NameValueEntity();
                        nameVal.Name = "请选择页码";
                        nameVal.Value = "请选择页码";
                        al.Add(nameVal);
                    }
                    NameValueEntity nameVal2 = new NameValueEntity();
                    nameVal2.Name = (pageStart + i).ToString();
                    nameVal2.Value = "";
                    al.Add(nameVal2);
                }
                //刷新自定义配置信息
                string tzlbids = "3008,3009";
                // The dialog edits the patient's titles for ids 3008 and 3009, and the grid
                // headers are refreshed right after it closes.
                FrmNursingTitle nursingTitle = new FrmNursingTitle(inpatientEntity.Zyid00, tzlbids, al);
                nursingTitle.ShowDialog();
                InitUserDefindColumn(true);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the error as well as showing it.
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// 首页按钮
        /// </summary>
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 1 sets pageIndex to 1.
                BindData(1);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 上页按钮
        /// </summary>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // On page 1 the previous-page request stops here, so BindData(2) never takes
                // pageIndex to 0.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindData(2);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 下页按钮
        /// </summary>
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocks moving past pageTotal before flag 3 increments pageIndex.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindData(3);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 末页按钮
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 4 sets pageIndex to pageTotal.
                BindData(4);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 跳转按钮
        /// </summary>
        private void btnTurnTo_Click(object sender, EventArgs e)
        {
            try
            {
                int pageNo = 0;
                // Non-numeric input is ignored silently; valid numbers must lie in 1..pageTotal.
                if (int.TryParse(txtPageNo.Text.Trim(), out pageNo))
                {
                    if (pageNo <= 0)
                    {
                        MessageBox.Show("页码不能小于等于0页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    if (pageNo > pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    // pageIndex is set first so that BindData(5) keeps it.
                    pageIndex = pageNo;
                    BindData(5);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 访问配置文件
        /// <summary>
        /// 初始化用户自定义列项目
        /// </summary>
        private void InitUserDefindColumn(bool reset)
        {
            try
            {
                //刷新自定义配置信息
                string tzlbids = "3008,3009";
                // Fetches the patient's custom titles for ids 3008 and 3009.
                ArrayList userList = handler.GetBqbrhlbtList(inpatientEntity.Zyid00, tzlbids);
                if (userList != null && userList.Count > 0)
                {
                    foreach (Bq_brhlbtExtDTO temp in userList)
                    {
                        foreach (DataGridViewColumn col in dgvList.Columns)
                        {
                            // Titles with id 3008 go to the column named clmSpare1 and titles with
                            // id 3009 to clmSpare2; when several titles share an id, the last one
                            // wins.
                            if (Convert.ToString(col.Name) == "clmSpare1" && Convert.ToString(temp.Tzlbid) == "3008")
                            {
                                col.HeaderText = temp.Btnr00;
                            }
                            if (Convert.ToString(col.Name) == "clmSpare2" && Convert.ToString(temp.Tzlbid) == "3009")
                            {
                                col.HeaderText = temp.Btnr00;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "初始化用户自定义列表", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// 初始化控件与文件标题匹配
        /// </summary>
        private void InitControls()
        {
            try
            {
                // Cleared first so repeated calls do not add duplicate titles.
                titleList.Clear();
                NameValueEntity nameValue = null;
                //读配置文件
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    nameValue = new NameValueEntity();
                    // Sorting is turned off on every column so the per-day order built by BindData
                    // stays as it is.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Looks up the column's name in section CLMTZLBID. The value reads
                    // "id,width[,header[,extra]]", for example "12,80,Header": Tag 12, width 80,
                    // header "Header". The fourth part is never read.
                    string temp = ReadValue("CLMTZLBID", col.Name, configureFile);
                    if (!string.IsNullOrEmpty(temp))
                    {
                        String[] tempArr = temp.Split(',');
                        // Entries with 1 part or more than 4 parts leave the column exactly as the
                        // designer set it.
                        if (tempArr.Length == 2 || tempArr.Length == 3 || tempArr.Length == 4)
                        {
                            col.Visible = true;
                            // A non-numeric width throws, and the catch stops the loop, so later
                            // columns are not configured.
                            col.Width = Convert.ToInt32(tempArr[1]);
                            // clmDate gets no Tag; every other configured column gets the id as an
                            // int.
                            if (col != this.clmDate)
                                col.Tag = Convert.ToInt32(tempArr[0]);
                            if (tempArr.Length == 3 || tempArr.Length == 4)
                                col.HeaderText = tempArr[2];

                            // Entries with no header part, or whose header is "日期时间", are kept
                            // out of titleList.
                            if (tempArr.Length >= 3 && tempArr[2] != "日期时间")
                            {
                                nameValue.Name = tempArr[2];
                                nameValue.Value = tempArr[0];
                                titleList.Add(nameValue);
                            }
                        }
                    }
                    else
                    {
                        // clmCount stays visible without an entry; every other column without an
                        // entry is hidden.
                        if (col.Index == this.clmCount.Index) //重构统计列始终显示
                            continue;
                        col.Visible = false;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the host enable or disable the whole toolbar at once.
        /// </summary>
        public void SetTsMainEnabled(bool flag)
        {
            tsMain.Enabled = flag;
        }
        #endregion

        /// <summary>
        /// 将泛型集合类转换成DataTable
        /// </summary>
        /// <typeparam name="T">集合项类型</typeparam>
        /// <param name="entitys">集合</param>
        /// <returns>数据集(表)</returns>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            //取出第一个实体的所有Propertie
            Type entityType = typeof(T);
            // Table columns follow the public properties of T.
            PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                Type colType = entityProperties[i].PropertyType;
                // Nullable<X> properties become columns of type X, because DataTable columns
                // cannot use Nullable types.
                if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    colType = colType.GetGenericArguments()[0];
                }
                dt.Columns.Add(entityProperties[i].Name, colType);
            }
            //将所有entity添加到DataTable中
            if (entitys == null)
            {
                // A null list gives an empty table that still has the full column set.
                return dt;
            }
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    // The type test is exact, so a subclass of T is also rejected.
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                DataRow newRow = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    //insert value
                    PropertyInfo entityProperty = entityProperties[i];
                    object entityValue = entityProperties[i].GetValue(entity, null);
                    // Null property values are stored as DBNull.
                    newRow[entityProperty.Name] = entityValue == null ? DBNull.Value : entityValue;
                }
                dt.Rows.Add(newRow);
            }
            return dt;
        }

        #region 访问ini文件

        /// <summary>
        /// 读配置文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="ininame"></param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame)
        {
            // The path is built from the executable's folder.
            string path = Application.StartupPath + "\\" + ininame;
            // Values are read into a 255-character buffer, so a longer value comes back truncated.
            StringBuilder temp = new StringBuilder(255);
            // The default is "", so a missing file, section or key all return an empty string.
            GetPrivateProfileString(section, key, "", temp, 255, path);
            return temp.ToString();
        }
        #endregion

        #region
        /// <summary>
        /// 转科信息按钮
        /// </summary>
        private void btnZkxx_Click(object sender, EventArgs e)
        {

            try
            {
                //转科日期时间还有迁床。。。只好参数赋值控制了
                int flag = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;

                // Builds one entry per page, each named with its page number and valued
                // "begin|end" date, for the transfer dialog.
                ArrayList al = new ArrayList();
                int startNo = 1;
                // When cmbLzxx is visible, numbering starts at the third '|' field of its selected
                // value; the designer leaves it hidden, so numbering starts at 1.
                if (cmbLzxx.Visible)
                    startNo = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                int pageNo = (rowTotal) / (rowlength + 1) + 1;
                Bq_tzlb00DTO Bq_tzlb00DTO = new Bq_tzlb00DTO();
                Bq_tzlb00DTO.Hldlb0 = "3";
                Bq_tzlb00DTO.Dw0000 = Convert.ToString(inpatientEntity.Zyid00);
                // Raw records are fetched again with the same query as BindData, not taken from
                // the grid.
                ArrayList originalList = handler.GetBrtzxxNew(Bq_tzlb00DTO);
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity nameVal = new NameValueEntity();
                    nameVal.Name = (startNo + i).ToString();
                    string beginDate = "";
                    string endDate = "";
                    if (originalList != null && originalList.Count > 0)
                    {
                        // Page ranges are taken from the raw records, counted rowlength per page,
                        // while pageTotal counts merged days, so the date ranges can differ from
                        // the pages on screen. The begin date is taken from the first raw record
                        // of page i.
                        beginDate = ((Bq_brtzxxExtDTO)originalList[i * rowlength]).Jlrq00;
                        // The end date is the last raw record inside the page's slice, or the last
                        // record overall for a short final slice.
                        if (originalList.Count > (i + 1) * rowlength)
                            endDate = ((Bq_brtzxxExtDTO)originalList[(i + 1) * rowlength - 1]).Jlrq00;
                        else
                            endDate = ((Bq_brtzxxExtDTO)originalList[originalList.Count - 1]).Jlrq00;
                    }
                    // An empty list gives entries with Value "|".
                    nameVal.Value = beginDate + "|" + endDate;
                    al.Add(nameVal);
                }
                // The flag is 1 when the sender is btnZkxx and 2 otherwise, so one dialog serves
                // both the transfer and the bed-move buttons.
                FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("血糖记录单", "3", Convert.ToString(inpatientEntity.Zyid00), al, flag);
                frmKsChUpdate.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// 迁床按钮
        /// </summary>
        private void btnQcxx_Click(object sender, EventArgs e)
        {
            try
            {
                //转科日期时间还有迁床。。。只好参数赋值控制了
                int flag = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;

                // Same steps as btnZkxx_Click; with sender btnQcxx the flag becomes 2.
                ArrayList al = new ArrayList();
                int startNo = 1;
                if (cmbLzxx.Visible)
                    startNo = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                int pageNo = (rowTotal) / (rowlength + 1) + 1;
                Bq_tzlb00DTO Bq_tzlb00DTO = new Bq_tzlb00DTO();
                Bq_tzlb00DTO.Hldlb0 = "3";
                Bq_tzlb00DTO.Dw0000 = Convert.ToString(inpatientEntity.Zyid00);
                ArrayList originalList = handler.GetBrtzxxNew(Bq_tzlb00DTO);
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity nameVal = new NameValueEntity();
                    nameVal.Name = (startNo + i).ToString();
                    string beginDate = "";
                    string endDate = "";
                    if (originalList != null && originalList.Count > 0)
                    {
                        // Begin and end dates come from raw-record slices of rowlength, the same
                        // way as in btnZkxx_Click.
                        beginDate = ((Bq_brtzxxExtDTO)originalList[i * rowlength]).Jlrq00;
                        if (originalList.Count > (i + 1) * rowlength)
                            endDate = ((Bq_brtzxxExtDTO)originalList[(i + 1) * rowlength - 1]).Jlrq00;
                        else
                            endDate = ((Bq_brtzxxExtDTO)originalList[originalList.Count - 1]).Jlrq00;
                    }
                    nameVal.Value = beginDate + "|" + endDate;
                    al.Add(nameVal);
                }
                // Opens the shared dialog with flag 2 for the same record type and patient.
                FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("血糖记录单", "3", Convert.ToString(inpatientEntity.Zyid00), al, flag);
                frmKsChUpdate.ShowDialog();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtAge;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.TextBox txtBedNo;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private System.Windows.Forms.ToolStripButton btnUserDefind;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.TextBox txtPageNo;
        private DevComponents.DotNetBar.ButtonX btnTurnTo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btnDownPage;
        private DevComponents.DotNetBar.LabelX lblPage;
        private DevComponents.DotNetBar.ButtonX btnLastPage;
        private DevComponents.DotNetBar.ButtonX btnUpPage;
        private DevComponents.DotNetBar.ButtonX btnFastPage;
        private System.Windows.Forms.ToolStripButton btnZkxx;
        private System.Windows.Forms.ToolStripButton btnQcxx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLzxx;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind01;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind02;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind03;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind04;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind05;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind06;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind07;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind08;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind09;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind10;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmBz;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCount;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose(true).
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of the grid columns in Columns.AddRange fixes the indices
        /// that BindData counts on (0 date, 1 to 7 the first seven glucose columns), and the
        /// toolbar buttons' Click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_BRXX = new DevComponents.DotNetBar.PanelEx();
            this.cmbLzxx = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtInHospitalId = new System.Windows.Forms.TextBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtBedNo = new System.Windows.Forms.TextBox();
            this.txtDeptName = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnUserDefind = new System.Windows.Forms.ToolStripButton();
            this.btnZkxx = new System.Windows.Forms.ToolStripButton();
            this.btnQcxx = new System.Windows.Forms.ToolStripButton();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.txtPageNo = new System.Windows.Forms.TextBox();
            this.btnTurnTo = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnDownPage = new DevComponents.DotNetBar.ButtonX();
            this.lblPage = new DevComponents.DotNetBar.LabelX();
            this.btnLastPage = new DevComponents.DotNetBar.ButtonX();
            this.btnUpPage = new DevComponents.DotNetBar.ButtonX();
            this.btnFastPage = new DevComponents.DotNetBar.ButtonX();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefind10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_BRXX.SuspendLayout();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_BRXX
            // 
            this.pnl_BRXX.AutoScroll = true;
            this.pnl_BRXX.AutoSize = true;
            this.pnl_BRXX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_BRXX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_BRXX.Controls.Add(this.cmbLzxx);
            this.pnl_BRXX.Controls.Add(this.txtSex);
            this.pnl_BRXX.Controls.Add(this.labelX6);
            this.pnl_BRXX.Controls.Add(this.txtInHospitalId);
            this.pnl_BRXX.Controls.Add(this.labelX2);
            this.pnl_BRXX.Controls.Add(this.txtBedNo);
            this.pnl_BRXX.Controls.Add(this.txtDeptName);
            this.pnl_BRXX.Controls.Add(this.txtAge);
            this.pnl_BRXX.Controls.Add(this.txtName);
            this.pnl_BRXX.Controls.Add(this.labelX5);
            this.pnl_BRXX.Controls.Add(this.labelX4);
            this.pnl_BRXX.Controls.Add(this.labelX3);
            this.pnl_BRXX.Controls.Add(this.labelX1);
            this.pnl_BRXX.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnl_BRXX.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_BRXX.Location = new System.Drawing.Point(0, 40);
            this.pnl_BRXX.Name = "pnl_BRXX";
            this.pnl_BRXX.Size = new System.Drawing.Size(1047, 32);
            this.pnl_BRXX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_BRXX.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_BRXX.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_BRXX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_BRXX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_BRXX.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_BRXX.Style.GradientAngle = 90;
            this.pnl_BRXX.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_BRXX.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_BRXX.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.pnl_BRXX.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_BRXX.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.TabIndex = 5;
            // 
            // cmbLzxx
            // 
            this.cmbLzxx.DisplayMember = "Text";
            this.cmbLzxx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLzxx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLzxx.FormattingEnabled = true;
            this.cmbLzxx.ItemHeight = 15;
            this.cmbLzxx.Location = new System.Drawing.Point(736, 6);
            this.cmbLzxx.Name = "cmbLzxx";
            this.cmbLzxx.Size = new System.Drawing.Size(232, 21);
            this.cmbLzxx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbLzxx.TabIndex = 25;
            this.cmbLzxx.Visible = false;
            this.cmbLzxx.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(180, 6);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(38, 21);
            this.txtSex.TabIndex = 18;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX6.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX6.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX6.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX6.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(145, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX6.Size = new System.Drawing.Size(45, 23);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = "性别";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtInHospitalId
            // 
            this.txtInHospitalId.Location = new System.Drawing.Point(586, 6);
            this.txtInHospitalId.Name = "txtInHospitalId";
            this.txtInHospitalId.ReadOnly = true;
            this.txtInHospitalId.Size = new System.Drawing.Size(129, 21);
            this.txtInHospitalId.TabIndex = 17;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(544, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "住院号";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtBedNo
            // 
            this.txtBedNo.Location = new System.Drawing.Point(438, 6);
            this.txtBedNo.Name = "txtBedNo";
            this.txtBedNo.ReadOnly = true;
            this.txtBedNo.Size = new System.Drawing.Size(100, 21);
            this.txtBedNo.TabIndex = 15;
            // 
            // txtDeptName
            // 
            this.txtDeptName.Location = new System.Drawing.Point(341, 6);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.ReadOnly = true;
            this.txtDeptName.Size = new System.Drawing.Size(61, 21);
            this.txtDeptName.TabIndex = 14;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(262, 6);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(38, 21);
            this.txtAge.TabIndex = 13;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(58, 6);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(81, 21);
            this.txtName.TabIndex = 10;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX5.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX5.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(408, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX5.Size = new System.Drawing.Size(45, 23);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "床号";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX4.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX4.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX4.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX4.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX4.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX4.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX4.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX4.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX4.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX4.Location = new System.Drawing.Point(307, 6);
            this.labelX4.Name = "labelX4";
            this.labelX4.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX4.Size = new System.Drawing.Size(29, 23);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "病区";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX4.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(227, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX3.Size = new System.Drawing.Size(29, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "年龄";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(21, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX1.Size = new System.Drawing.Size(29, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓名";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnDelete,
            this.btnSave,
            this.btnCancle,
            this.btnPrint,
            this.btnUserDefind,
            this.btnZkxx,
            this.btnQcxx});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1047, 40);
            this.tsMain.TabIndex = 4;
            this.tsMain.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.增加;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 37);
            this.btnAdd.Text = "录入(&A)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(51, 37);
            this.btnUpdate.Text = "修改(&E)";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 37);
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 37);
            this.btnSave.Text = "保存(&S)";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Visible = false;
            // 
            // btnCancle
            // 
            this.btnCancle.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(52, 37);
            this.btnCancle.Text = "取消(&C)";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancle.Visible = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(51, 37);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnUserDefind
            // 
            this.btnUserDefind.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.新建;
            this.btnUserDefind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUserDefind.Name = "btnUserDefind";
            this.btnUserDefind.Size = new System.Drawing.Size(48, 37);
            this.btnUserDefind.Text = "自定义";
            this.btnUserDefind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUserDefind.Click += new System.EventHandler(this.btnUserDefind_Click);
            // 
            // btnZkxx
            // 
            this.btnZkxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnZkxx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnZkxx.Name = "btnZkxx";
            this.btnZkxx.Size = new System.Drawing.Size(60, 37);
            this.btnZkxx.Text = "转科信息";
            this.btnZkxx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnZkxx.Click += new System.EventHandler(this.btnZkxx_Click);
            // 
            // btnQcxx
            // 
            this.btnQcxx.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.清单;
            this.btnQcxx.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnQcxx.Name = "btnQcxx";
            this.btnQcxx.Size = new System.Drawing.Size(60, 37);
            this.btnQcxx.Text = "迁床信息";
            this.btnQcxx.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnQcxx.Click += new System.EventHandler(this.btnQcxx_Click);
            // 
            // dgvList
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDate,
            this.clmDefind01,
            this.clmDefind02,
            this.clmDefind03,
            this.clmDefind04,
            this.clmDefind05,
            this.clmDefind06,
            this.clmDefind07,
            this.clmDefind08,
            this.clmDefind09,
            this.clmDefind10,
            this.clmBz,
            this.clmCount});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(0, 72);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowHeadersWidth = 10;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(1047, 318);
            this.dgvList.TabIndex = 19;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.txtPageNo);
            this.panelEx3.Controls.Add(this.btnTurnTo);
            this.panelEx3.Controls.Add(this.labelX9);
            this.panelEx3.Controls.Add(this.labelX8);
            this.panelEx3.Controls.Add(this.btnDownPage);
            this.panelEx3.Controls.Add(this.lblPage);
            this.panelEx3.Controls.Add(this.btnLastPage);
            this.panelEx3.Controls.Add(this.btnUpPage);
            this.panelEx3.Controls.Add(this.btnFastPage);
            this.panelEx3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 390);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1047, 50);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx3.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.TabIndex = 20;
            // 
            // txtPageNo
            // 
            this.txtPageNo.Location = new System.Drawing.Point(304, 7);
            this.txtPageNo.Name = "txtPageNo";
            this.txtPageNo.Size = new System.Drawing.Size(32, 21);
            this.txtPageNo.TabIndex = 19;
            // 
            // btnTurnTo
            // 
            this.btnTurnTo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTurnTo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnTurnTo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnTurnTo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTurnTo.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnTurnTo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnTurnTo.Location = new System.Drawing.Point(363, 7);
            this.btnTurnTo.Name = "btnTurnTo";
            this.btnTurnTo.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnTurnTo.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnTurnTo.Size = new System.Drawing.Size(46, 23);
            this.btnTurnTo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnTurnTo.TabIndex = 22;
            this.btnTurnTo.Text = "跳转";
            this.btnTurnTo.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnTurnTo.Click += new System.EventHandler(this.btnTurnTo_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX9.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX9.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX9.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX9.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX9.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX9.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX9.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX9.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX9.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX9.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX9.Location = new System.Drawing.Point(338, 7);
            this.labelX9.Name = "labelX9";
            this.labelX9.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX9.Size = new System.Drawing.Size(19, 23);
            this.labelX9.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX9.TabIndex = 21;
            this.labelX9.Text = "页";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX9.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX8.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX8.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX8.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX8.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX8.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX8.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX8.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX8.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX8.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX8.Location = new System.Drawing.Point(287, 7);
            this.labelX8.Name = "labelX8";
            this.labelX8.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX8.Size = new System.Drawing.Size(19, 23);
            this.labelX8.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX8.TabIndex = 20;
            this.labelX8.Text = "第";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX8.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // btnDownPage
            // 
            this.btnDownPage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDownPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnDownPage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDownPage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDownPage.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnDownPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnDownPage.Location = new System.Drawing.Point(175, 6);
            this.btnDownPage.Name = "btnDownPage";
            this.btnDownPage.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnDownPage.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnDownPage.Size = new System.Drawing.Size(46, 23);
            this.btnDownPage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDownPage.TabIndex = 2;
            this.btnDownPage.Text = "下页";
            this.btnDownPage.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnDownPage.Click += new System.EventHandler(this.btnDownPage_Click);
            // 
            // lblPage
            // 
            this.lblPage.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblPage.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblPage.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblPage.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblPage.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblPage.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblPage.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.Class = "";
            this.lblPage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPage.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblPage.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblPage.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblPage.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblPage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblPage.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblPage.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPage.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblPage.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lblPage.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblPage.Location = new System.Drawing.Point(124, 6);
            this.lblPage.Name = "lblPage";
            this.lblPage.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.lblPage.Size = new System.Drawing.Size(50, 23);
            this.lblPage.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblPage.TabIndex = 6;
            this.lblPage.Text = "1/1";
            this.lblPage.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lblPage.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblPage.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // btnLastPage
            // 
            this.btnLastPage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLastPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnLastPage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLastPage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLastPage.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnLastPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnLastPage.Location = new System.Drawing.Point(231, 6);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnLastPage.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnLastPage.Size = new System.Drawing.Size(46, 23);
            this.btnLastPage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLastPage.TabIndex = 3;
            this.btnLastPage.Text = "末页";
            this.btnLastPage.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
            // 
            // btnUpPage
            // 
            this.btnUpPage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnUpPage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUpPage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpPage.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnUpPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnUpPage.Location = new System.Drawing.Point(77, 6);
            this.btnUpPage.Name = "btnUpPage";
            this.btnUpPage.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnUpPage.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnUpPage.Size = new System.Drawing.Size(46, 23);
            this.btnUpPage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpPage.TabIndex = 1;
            this.btnUpPage.Text = "上页";
            this.btnUpPage.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnUpPage.Click += new System.EventHandler(this.btnUpPage_Click);
            // 
            // btnFastPage
            // 
            this.btnFastPage.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFastPage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnFastPage.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFastPage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFastPage.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFastPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFastPage.Location = new System.Drawing.Point(21, 6);
            this.btnFastPage.Name = "btnFastPage";
            this.btnFastPage.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFastPage.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnFastPage.Size = new System.Drawing.Size(46, 23);
            this.btnFastPage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFastPage.TabIndex = 0;
            this.btnFastPage.Text = "首页";
            this.btnFastPage.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnFastPage.Click += new System.EventHandler(this.btnFastPage_Click);
            // 
            // clmDate
            // 
            this.clmDate.DataPropertyName = "BZ0000";
            this.clmDate.HeaderText = "日期";
            this.clmDate.Name = "clmDate";
            this.clmDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmDefind01
            // 
            this.clmDefind01.HeaderText = "空腹血糖(mmol/L)";
            this.clmDefind01.Name = "clmDefind01";
            this.clmDefind01.Width = 80;
            // 
            // clmDefind02
            // 
            this.clmDefind02.HeaderText = "早餐后2小时血糖(mmol/L)";
            this.clmDefind02.Name = "clmDefind02";
            this.clmDefind02.Width = 80;
            // 
            // clmDefind03
            // 
            this.clmDefind03.HeaderText = "午餐前血糖(mmol/L)";
            this.clmDefind03.Name = "clmDefind03";
            this.clmDefind03.Width = 80;
            // 
            // clmDefind04
            // 
            this.clmDefind04.HeaderText = "午餐后2小时血糖(mmol/L)";
            this.clmDefind04.Name = "clmDefind04";
            this.clmDefind04.Width = 80;
            // 
            // clmDefind05
            // 
            this.clmDefind05.HeaderText = "晚餐前血糖(mmol/L)";
            this.clmDefind05.Name = "clmDefind05";
            this.clmDefind05.Width = 80;
            // 
            // clmDefind06
            // 
            this.clmDefind06.HeaderText = "晚餐后2小时血糖(mmol/L)";
            this.clmDefind06.Name = "clmDefind06";
            this.clmDefind06.Width = 80;
            // 
            // clmDefind07
            // 
            this.clmDefind07.HeaderText = "22:00 血糖(mmol/L)";
            this.clmDefind07.Name = "clmDefind07";
            this.clmDefind07.Width = 80;
            // 
            // clmDefind08
            // 
            this.clmDefind08.HeaderText = "备用1";
            this.clmDefind08.Name = "clmDefind08";
            this.clmDefind08.Width = 80;
            // 
            // clmDefind09
            // 
            this.clmDefind09.HeaderText = "备用2";
            this.clmDefind09.Name = "clmDefind09";
            this.clmDefind09.Width = 80;
            // 
            // clmDefind10
            // 
            this.clmDefind10.HeaderText = "备用3";
            this.clmDefind10.Name = "clmDefind10";
            this.clmDefind10.Width = 80;
            // 
            // clmBz
            // 
            this.clmBz.HeaderText = "备注";
            this.clmBz.Name = "clmBz";
            this.clmBz.Width = 80;
            // 
            // clmCount
            // 
            this.clmCount.HeaderText = "记录次数";
            this.clmCount.Name = "clmCount";
            this.clmCount.Width = 80;
            // 
            // CtrlBloodGlucoseMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnl_BRXX);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.panelEx3);
            this.Name = "CtrlBloodGlucoseMonitor";
            this.Size = new System.Drawing.Size(1047, 440);
            this.pnl_BRXX.ResumeLayout(false);
            this.pnl_BRXX.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
