/*
 * Shows one inpatient's records of nursing type NURSING_TYPE as a paged, read-only grid with one
 * row per record date. It also offers entry, deletion, printing, header customisation and the two
 * dialogs opened by btnZkxx and btnQcxx. Layout and settings come from BindData's companion ini
 * file in the application folder: InitControls sizes, labels and hides columns and fills
 * titleList, while the constructors read the page size, the user-defined switch and rowId.
 * BindData is the single path that refetches records through the handler, merges them by date,
 * cuts out the page chosen by its pageFlag and appends a total row for that page. pageIndex,
 * pageTotal and rowTotal are shared state that BindData sets and the paging, jump and dialog
 * handlers read, so those handlers rely on an earlier bind that found data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using DevComponents.DotNetBar.Controls;
using Com.Obvivio.NursingStation.NursingRecord.Properties;

namespace Com.Obvivio.NursingStation.NursingRecord {
    public partial class CtrlBloodKetoneMonitor : ResidentControl {

        #region 静态常量

        /// <summary>
        /// Caption for this control's message boxes, and the title handed to FrmKsChUpdate.
        /// </summary>
        private const string NURSING_TITLE = "血酮记录单";
        // 护理类型
        private const string NURSING_TYPE = "77";
        // 所有自定义列拼凑成的字符串（用于模糊查询）
        private const string USER_DEFIND_ROWID = "7709,7710";

        #endregion

        #region 全局变量

        /// <summary>
        /// The designer-side Dispose override disposes this container only when it is non-null;
        /// nothing shown assigns it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// One handler instance serves every fetch and delete this control makes.
        /// </summary>
        private ClininalNursingHandler handler = new ClininalNursingHandler();
        /// <summary>
        /// Replaced by the constructor argument and by RebindData; its Zyid00 keys every query,
        /// delete and dialog.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();
        /// <summary>
        /// Header/id pairs filled by InitControls and handed to the entry form in btnAdd_Click;
        /// each InitControls call clears and refills it.
        /// </summary>
        private List<NameValueEntity> titleList = new List<NameValueEntity>();

        // 页面显示总行数
        private int rowlength = 24;

        /// <summary>
        /// Date of the row being deleted, kept in the dash-free eight-character form after
        /// btnDelete_Click strips the dashes.
        /// </summary>
        private string DeleteDate = "";

        /// <summary>
        /// File name relative to Application.StartupPath; both constructors set it before any
        /// ReadValue call.
        /// </summary>
        private string configureFile = "";
        /// <summary>
        /// Value of the ini key rowId. BindData keeps a cell's full text, slashes included, only
        /// when this string contains "770" followed by the column number.
        /// </summary>
        private string rowId = "";
        private string opflag = "";
        /// <summary>
        /// One-based page currently shown by BindData; stays 0 until a bind finds data.
        /// </summary>
        private int pageIndex = 0;
        /// <summary>
        /// Page count from the last bind that found data: the ceiling of merged rows divided by
        /// rowlength.
        /// </summary>
        private int pageTotal = 0;
        /// <summary>
        /// Number of date-merged rows from the last bind, set even when that number is zero.
        /// </summary>
        private int rowTotal = 0;

        #endregion

        #region 自定义函数

        #region 从配置文件中返回确定的数据
        /// <summary>
        /// Win32 INI reader from kernel32; only ReadValue calls it.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);


        #endregion

        #region 构造函数
        /// <summary>
        /// Creates the designer controls, fixes the grid behaviour, applies the ini column layout,
        /// puts the toolbar in its normal state, reads paging and customisation settings and then
        /// shows the last page. The patient text boxes are filled only by RebindData, not here.
        /// </summary>
        public CtrlBloodKetoneMonitor(Vw_bq_zybrlb_ydhlDTO inpatientEntity) {
            InitializeComponent();
            this.inpatientEntity = inpatientEntity;

            // 写死
            this.configureFile = "BloodKetoneMonitor.ini";
            // AutoGenerateColumns only matters for a DataSource; BindData adds rows by hand, so
            // the designer columns are the ones shown.
            this.dgvList.AutoGenerateColumns = true;//自动创建列   
            // Cells cannot be edited in place; new data goes through the modal entry form.
            this.dgvList.ReadOnly = true;//只读   
            this.dgvList.AllowUserToAddRows = false;//不能增加行  

            // Applies the ini column layout and builds titleList before the first bind.
            this.InitControls();
            this.ButtonState(false);
            // 获取配置文件内的一页显示最大行数
            if (this.ReadValue("UserDefind", "pageSize", this.configureFile) != null && this.ReadValue("UserDefind", "pageSize", this.configureFile) != "") this.rowlength = Convert.ToInt32(this.ReadValue("UserDefind", "pageSize", this.configureFile));
            // 是否启用用户自定义列
            this.btnUserDefind.Visible = (this.ReadValue("UserDefind", "isUserDefind", this.configureFile) == "1" ? true : false);
            // 获取自定义按钮类型标识
            this.rowId = ReadValue("UserDefind", "rowId", configureFile);
            // Flag 4 selects the last page. It runs after pageSize is read, so pages are cut at
            // the configured size. An absent pageSize key leaves the default 24. A value that is
            // not an integer throws from Convert.ToInt32 before this line, and the exception
            // leaves the constructor because no try surrounds it.
            this.BindData(4);
        }
        /// <summary>
        /// Same set-up as the other constructor. When zkhld0 is exactly "1", it first hides every
        /// toolbar item whose text does not contain 打印; any other value keeps the full toolbar.
        /// </summary>
        public CtrlBloodKetoneMonitor(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string zkhld0) {
            InitializeComponent();
            this.inpatientEntity = inpatientEntity;

            //写死
            this.configureFile = "BloodKetoneMonitor.ini";
            this.dgvList.AutoGenerateColumns = true;//自动创建列   
            this.dgvList.ReadOnly = true;//只读   
            this.dgvList.AllowUserToAddRows = false;//不能增加行  
            if (zkhld0 == "1") {
                foreach (ToolStripItem item in tsMain.Items) {
                    // The label is matched by substring, not by equality.
                    if (item.Text.Contains("打印"))
                        item.Visible = true;
                    else
                        item.Visible = false;
                }
            }

            this.InitControls();
            this.ButtonState(false);
            // 获取配置文件内的一页显示最大行数
            if (this.ReadValue("UserDefind", "pageSize", this.configureFile) != null && this.ReadValue("UserDefind", "pageSize", this.configureFile) != "") this.rowlength = Convert.ToInt32(this.ReadValue("UserDefind", "pageSize", this.configureFile));
            // 是否启用用户自定义列
            this.btnUserDefind.Visible = (this.ReadValue("UserDefind", "isUserDefind", this.configureFile) == "1" ? true : false);
            // 获取自定义按钮类型标识
            this.rowId = ReadValue("UserDefind", "rowId", configureFile);
            this.BindData(4);
        }

        /// <summary>
        /// Switches the control to another patient without rebuilding it. It refreshes the header
        /// text boxes, reapplies the ini layout (which rebuilds titleList) and binds the last page.
        /// When isUserDefind is "1" it then overlays the stored custom headers. One catch covers
        /// every step, so a failure skips the steps after it.
        /// </summary>
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity) {
            try {
                this.inpatientEntity = inpatientEntity;
                txtName.Text = inpatientEntity.Xm0000;
                txtSex.Text = inpatientEntity.Xb0000;
                txtAge.Text = inpatientEntity.Brnl00;
                txtDeptName.Text = inpatientEntity.Dqbqmc;
                txtBedNo.Text = inpatientEntity.Rycwh0;
                txtInHospitalId.Text = inpatientEntity.Zyh000;

                this.InitControls();
                this.BindData(4);
                // Runs after InitControls, so the stored headers override the ini header text for
                // the columns they match.
                if (this.ReadValue("UserDefind", "isUserDefind", this.configureFile) == "1") this.InitUserDefindColumn(true);
            } catch (Exception ex) {
                MessageBoxX.Show(ex.Message, ex.ToString(), NURSING_TITLE, MessageBoxIconX.Error);
            }
        }

        #endregion

        #region 数据绑定
        #region 绑定护理记录单数据
        /// <summary>
        /// pageFlag 1 shows the first page, 2 the previous, 3 the next and 4 the last. Flag 5 keeps
        /// pageIndex and sets it to 1 only when it is 0. Every call refetches all of the patient's
        /// records of NURSING_TYPE; nothing is cached between pages. Exceptions are caught and
        /// shown with NURSING_TITLE, leaving the grid as far as it got.
        /// </summary>
        private void BindData(int pageFlag) {
            try {
                // Starts from an empty grid so the old page, including its total row, is gone
                // before rebuilding.
                this.dgvList.Rows.Clear();

                Bq_tzlb00DTO tzlbDTO = new Bq_tzlb00DTO();
                tzlbDTO.Hldlb0 = NURSING_TYPE;
                // Dw0000 carries the patient's Zyid00 as text for this query.
                tzlbDTO.Dw0000 = Convert.ToString(this.inpatientEntity.Zyid00);
                ArrayList nursingRecordRowlist = new ArrayList();
                nursingRecordRowlist = handler.GetBrtzxxNew(tzlbDTO);
                Bq_brtzxxExtDTO brtzxxExtDTO = new Bq_brtzxxExtDTO();

                int j = 0;
                // Converted to a DataTable so rows can be copied by ItemArray and cells addressed
                // by column name. dtAdd shares dt's schema through Clone but starts with no rows.
                DataTable dt = CommonHelper.ToDataTable<Bq_brtzxxExtDTO>(nursingRecordRowlist);
                DataTable dtAdd = dt.Clone();
                dtAdd.Clear();
                string nowDate = "";
                // Merges consecutive records that share JLRQ00 into one dtAdd row, with j as the
                // index of the current merged row. Only runs of equal dates merge: a date that
                // reappears after a different one starts a new row.
                for (int i = 0; i < dt.Rows.Count; i++) {
                    DataRow dr = dt.Rows[i];
                    //第一次时直接赋值给一行
                    if (i == 0) {
                        // The first record seeds merged row 0; the date check below then sees an
                        // equal date and adds nothing more.
                        nowDate = Convert.ToString(dr["JLRQ00"]);
                        dtAdd.Rows.Add(dr.ItemArray);
                    }
                    //和上一次赋值的日期不同就给新的一行赋值                    
                    if (nowDate != Convert.ToString(dr["JLRQ00"])) {
                        // The date changed, so j advances and this record's values seed a new
                        // merged row.
                        j++;
                        nowDate = Convert.ToString(dr["JLRQ00"]);
                        dtAdd.Rows.Add(dr.ItemArray);
                    }
                    // Rewrites the merged row's date from its leading yyyyMMdd characters as
                    // yyyy-MM-dd, using characters 0 to 7. A JLRQ00 shorter than eight characters
                    // throws here.
                    dtAdd.Rows[j]["JLRQ00"] = nowDate.Substring(0, 4) + "-" + nowDate.Substring(4, 2) + "-" + nowDate.Substring(6, 2);
                    // For columns clm0 to clm10, a non-empty value from a later record of the same
                    // date overwrites the merged cell, so the last non-empty record wins; empty
                    // values never clear a cell. The value is cut at the first slash ("0.5/x"
                    // becomes "0.5") unless rowId contains "770" plus k.
                    for (int k = 0; k < 11; k++) {
                        if (Convert.ToString(dr["clm" + k.ToString()]) != "") {
                            if (this.rowId.Contains("770" + k.ToString()))
                                dtAdd.Rows[j]["clm" + k.ToString()] = dr["clm" + k.ToString()];
                            else
                                dtAdd.Rows[j]["clm" + k.ToString()] = dr["clm" + k.ToString()].ToString().Split('/')[0];
                        }
                    }
                }
                // Counts merged rows, not raw records.
                this.rowTotal = dtAdd.Rows.Count;
                // With no merged rows nothing below runs. The grid stays empty, and lblPage,
                // pageIndex and pageTotal keep their previous values.
                if (dtAdd != null && dtAdd.Rows.Count > 0) {

                    // Ceiling division: 50 rows at 24 per page leaves remainder 2, so 50/24 + 1 =
                    // 3 pages, while 48 rows give exactly 2.
                    if (dtAdd.Rows.Count % this.rowlength == 0) this.pageTotal = dtAdd.Rows.Count / this.rowlength;
                    else this.pageTotal = dtAdd.Rows.Count / this.rowlength + 1;
                    // Flags 2 and 3 move without bounds checks here; btnUpPage_Click and
                    // btnDownPage_Click check the limits before calling.
                    if (pageFlag == 1) this.pageIndex = 1;
                    else if (pageFlag == 2) this.pageIndex--;
                    else if (pageFlag == 3) this.pageIndex++;
                    else if (pageFlag == 4) this.pageIndex = this.pageTotal;
                    else if (pageFlag == 5 && pageIndex == 0) this.pageIndex = 1;
                    lblPage.Text = this.pageIndex.ToString() + "/" + this.pageTotal.ToString();

                    // Page 3 at 24 rows per page starts at merged row 48; each grid row's index is
                    // i - beginIndex.
                    int beginIndex = (this.pageIndex - 1) * rowlength;
                    int count = 0;
                    int totalcount = 0;
                    decimal tempValue = 0;

                    // Shows at most rowlength rows; with 50 merged rows, page 3 shows only rows 48
                    // and 49.
                    for (int i = beginIndex; i < dtAdd.Rows.Count && i < beginIndex + rowlength; i++) {
                        count = 0;
                        this.dgvList.Rows.Add();
                        // Merged columns CLM0 to CLM7 fill the eight ketone columns and CLM8 fills
                        // the remark column; clmBloodKetone09 to 11 are not filled here. DataTable
                        // column lookup ignores case, so "CLM0" finds the column "clm0".
                        this.dgvList.Rows[i - beginIndex].Cells[clmDate.Index].Value = dtAdd.Rows[i]["JLRQ00"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBloodKetone01.Index].Value = dtAdd.Rows[i]["CLM0"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBloodKetone02.Index].Value = dtAdd.Rows[i]["CLM1"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBloodKetone03.Index].Value = dtAdd.Rows[i]["CLM2"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBloodKetone04.Index].Value = dtAdd.Rows[i]["CLM3"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBloodKetone05.Index].Value = dtAdd.Rows[i]["CLM4"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBloodKetone06.Index].Value = dtAdd.Rows[i]["CLM5"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBloodKetone07.Index].Value = dtAdd.Rows[i]["CLM6"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBloodKetone08.Index].Value = dtAdd.Rows[i]["CLM7"].ToString();
                        this.dgvList.Rows[i - beginIndex].Cells[clmBz.Index].Value = dtAdd.Rows[i]["CLM8"].ToString();

                        // Counts, for each row, the cells of columns whose name contains
                        // BloodKetone and whose text before the first slash parses as a decimal.
                        // Date, remark and count columns never count. A row holding "5.2", "" and
                        // "abc" scores 1.
                        for (int u = 0; u < dgvList.Columns.Count; u++) {
                            bool res = false;

                            if (dgvList.Columns[u].Name.Contains("BloodKetone"))
                                res = !decimal.TryParse(Convert.ToString(dgvList.Rows[i - beginIndex].Cells[u].Value).Split('/')[0], out tempValue);
                            else
                                res = true;

                            if (!res) {
                                count++;
                            }
                        }
                        this.dgvList.Rows[i - beginIndex].Cells[clmCount.Index].Value = count;
                    }
                    // Sums only the current page's rows, because the total row is not added yet.
                    for (int a = 0; a < this.dgvList.Rows.Count; a++) {
                        totalcount += Convert.ToInt32(this.dgvList.Rows[a].Cells[clmCount.Index].Value);
                    }
                    // The total row gets no date cell, which is what makes btnDelete_Click refuse
                    // to delete it.
                    this.dgvList.Rows.Add();
                    this.dgvList.Rows[this.dgvList.Rows.Count - 1].Cells[clmBz.Index].Value = "总计：";
                    this.dgvList.Rows[this.dgvList.Rows.Count - 1].Cells[clmCount.Index].Value = totalcount;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, NURSING_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        #region 易灼函数
        #region 新增
        /// <summary>
        /// Puts the toolbar in edit state while the entry form is open modally with titleList and
        /// NURSING_TYPE. Afterwards it restores the toolbar and rebinds the last page, whatever the
        /// form did.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            try {

                this.ButtonState(true);

                FrmBloodGlucoseInput frmBloodGlucoseInput = new FrmBloodGlucoseInput(inpatientEntity, this.titleList, NURSING_TYPE);
                frmBloodGlucoseInput.ShowDialog();
                this.ButtonState(false);

                BindData(4);
            } catch (Exception ex) {
                MessageBoxX.Show(ex.Message, ex.ToString(), NURSING_TITLE, MessageBoxIconX.Error);
            }
        }
        #endregion
        #region 按钮状态
        /// <summary>
        /// true is edit state: of these five buttons only cancel is enabled. false is the normal
        /// state, with cancel disabled. Buttons hidden elsewhere are toggled as well but stay
        /// hidden.
        /// </summary>
        private void ButtonState(bool flag) {
            this.btnAdd.Enabled = !flag;
            this.btnUpdate.Enabled = !flag;
            this.btnDelete.Enabled = !flag;
            this.btnCancle.Enabled = flag;
            this.btnPrint.Enabled = !flag;
        }
        #endregion
        #region 日期是否存在
        private bool IsDate(string DateTime) {
            string dataDate = "";
            dataDate = DateTime.Substring(0, 10);
            int editingIndex = -1;
            string grvValue = "";
            string headerTxt = "";
            bool ret = false;

            for (int j = 0; j < this.dgvList.Rows.Count - 1; j++) {
                if (Convert.ToString(this.dgvList.Rows[j].Cells[clmDate.Index].Value) == dataDate) {
                    MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "新增", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            if (string.IsNullOrEmpty(dataDate)) {
                MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "新增", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            return true;
        }
        #endregion
        #region 删除
        /// <summary>
        /// After confirmation and the permission check below, deletes every record of NURSING_TYPE
        /// for the selected row's date, then rebinds.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            try {
                ArrayList list = new ArrayList();
                Bq_brtzxxDTO brtzxxDTO = new Bq_brtzxxDTO();
                // Only a row with a date cell can be deleted; an empty grid or the total row is
                // refused here.
                if (this.dgvList.CurrentRow == null || Convert.ToString(this.dgvList.CurrentRow.Cells[clmDate.Index].Value) == "") {
                    MessageBox.Show("请选中一条记录再进行删除操作", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DeleteDate = Convert.ToString(this.dgvList.CurrentRow.Cells["clmDate"].Value);
                // Turns yyyy-MM-dd back into the eight-character form used for JLRQ00 lookups.
                this.DeleteDate = DeleteDate.Split('-')[0] + DeleteDate.Split('-')[1] + DeleteDate.Split('-')[2];
                int index = this.dgvList.CurrentRow.Index;
                DialogResult dr = MessageBox.Show("确定删除吗？", "删除", MessageBoxButtons.OKCancel);

                if (dr == DialogResult.OK) {
                    Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                    ArrayList olist = new ArrayList();
                    dto.Jlrq00 = DeleteDate;
                    dto.Zyid00 = this.inpatientEntity.Zyid00;
                    // Loads the existing records for this date so their Lrr000 values can be
                    // checked.
                    olist = handler.GetBrtzxx(NURSING_TYPE, Convert.ToInt64(this.inpatientEntity.Zyid00), dto.Jlrq00, "");
                    int[] Lrr000 = new int[olist.Count];
                    for (int i = 0; i < olist.Count; i++) {
                        if (olist != null && olist.Count != 0) {
                            Bq_brtzxxExtDTO odto = (Bq_brtzxxExtDTO)olist[i];
                            Lrr000[i] = Convert.ToInt32(odto.Lrr000);
                        }
                    }
                    // Deletion is allowed when every entry for that date has the same Lrr000
                    // value and that is the current user. Holding front function
                    // HS_FRONT_RCGL00_0024 allows it regardless.
                    bool ktrue = true;
                    if (olist.Count != 1) {
                        for (int j = 0; j < olist.Count - 1; j++) {
                            if (Lrr000[j] != Lrr000[j + 1])
                                ktrue = false;
                        }
                    }
                    // Compared as text with the current user's number; when no records were found,
                    // this check is skipped and ktrue stays true.
                    if (olist.Count > 0 && Convert.ToString(Lrr000[0]) != CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00())
                        ktrue = false;
                    if (SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024")) {
                        ktrue = true;
                    }
                    if (ktrue) {
                        Bq_brtzxxExtDTO dtoextdto = new Bq_brtzxxExtDTO();
                        dtoextdto.Jlrq00 = DeleteDate;
                        dtoextdto.Zyid00 = this.inpatientEntity.Zyid00;
                        dtoextdto.Hldlb0 = NURSING_TYPE;//需要插入护理类别
                        // One call deletes by patient, date and type together, not record by
                        // record.
                        handler.DeleteBrtzxxByHldlb0(dtoextdto);
                        list.Clear();
                        // Flag 5 stays on the current page; if no records remain, the grid is left
                        // empty.
                        BindData(5);
                    } else {
                        MessageBox.Show("您没有权限删除！");
                    }
                } else return;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, NURSING_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 取消
        /// <summary>
        /// Leaves edit state and shows the last page.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e) {
            this.ButtonState(false);
            this.BindData(4);
        }
        #endregion
        #region 打印
        /// <summary>
        /// Only an isUserDefind value of exactly "0" prints without the user-defined ids. Any other
        /// value, including the "" that a missing key yields, passes USER_DEFIND_ROWID.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) {
            try {
                frxprintHL frm = null;
                if (this.ReadValue("UserDefind", "isUserDefind", this.configureFile) == "0")
                    frm = new frxprintHL(this.inpatientEntity, this.rowId, CtrlBloodKetoneMonitor.NURSING_TYPE, "");
                else
                    frm = new frxprintHL(this.inpatientEntity, this.rowId, CtrlBloodKetoneMonitor.NURSING_TYPE, CtrlBloodKetoneMonitor.USER_DEFIND_ROWID);
                frm.ShowDialog();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, NURSING_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 用户自定义
        /// <summary>
        /// Builds the page choices for FrmNursingTitle: the placeholder 请选择页码, then the numbers 1
        /// to pageTotal, with at least one page. pageTotal 3 gives the placeholder, "1", "2" and
        /// "3"; pageTotal 0 gives the placeholder and "1". Stored headers are reapplied once the
        /// modal dialog closes.
        /// </summary>
        private void btnUserDefind_Click(object sender, EventArgs e) {
            try {
                ArrayList pageSizeList = new ArrayList();
                int beginPageIndex = 1;
                int endPageIndex = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < endPageIndex; i++) {
                    if (i == 0) {
                        NameValueEntity tempNameValueEntityDefault = new NameValueEntity();
                        tempNameValueEntityDefault.Name = "请选择页码";
                        tempNameValueEntityDefault.Value = "请选择页码";
                        pageSizeList.Add(tempNameValueEntityDefault);
                    }
                    NameValueEntity tempNameValueEntity = new NameValueEntity();
                    tempNameValueEntity.Name = (beginPageIndex + i).ToString();
                    tempNameValueEntity.Value = "";
                    pageSizeList.Add(tempNameValueEntity);
                }
                string zdylsid = USER_DEFIND_ROWID;
                FrmNursingTitle frmNursingTitle = new FrmNursingTitle(inpatientEntity.Zyid00, zdylsid, pageSizeList);
                frmNursingTitle.ShowDialog();
                this.InitUserDefindColumn(true);
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Errors here are also written to the log, unlike in the other handlers.
                SystemUtil.LogError(ex, "");
            }
        }
        #endregion

        #region 分页按钮事件
        #region 首页
        private void btnFastPage_Click(object sender, EventArgs e) {
            try {
                this.BindData(1);
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 上页
        private void btnUpPage_Click(object sender, EventArgs e) {
            try {
                // On page 1, flag 2 would take pageIndex to 0, so the move is refused.
                if ((pageIndex - 1) == 0) {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.BindData(2);
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 下页
        private void btnDownPage_Click(object sender, EventArgs e) {
            try {
                // Refuses to move past pageTotal; with pageTotal 0 it always refuses.
                if ((pageIndex + 1) > pageTotal) {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.BindData(3);
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 末页
        private void btnLastPage_Click(object sender, EventArgs e) {
            try {
                this.BindData(4);
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 跳转
        /// <summary>
        /// Text that is not an integer is ignored without a message. A page in range goes straight
        /// into pageIndex, and BindData(5) keeps it because it is non-zero.
        /// </summary>
        private void btnTurnTo_Click(object sender, EventArgs e) {
            try {
                int pageNo = 0;
                if (Int32.TryParse(txtPageNo.Text.Trim(), out pageNo)) {
                    if (pageNo <= 0) {
                        MessageBox.Show("页码不能小于等于0页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    if (pageNo > pageTotal) {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPageNo.Focus();
                        return;
                    }
                    this.pageIndex = pageNo;
                    BindData(5);
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #endregion

        #region 初始化用户自定义表头
        /// <summary>
        /// Fetches the stored headers for this patient and USER_DEFIND_ROWID. It writes Btnr00 into
        /// the header of the column named clmSpare1 when Tzlbid is 7709, and clmSpare2 when it is
        /// 7710. Columns are matched by Name, so any other column keeps its header, and a null or
        /// empty list changes nothing.
        /// </summary>
        private void InitUserDefindColumn(bool reset) {
            try {
                String Zdylsid = USER_DEFIND_ROWID;
                ArrayList list = this.handler.GetBqbrhlbtList(this.inpatientEntity.Zyid00, Zdylsid);
                if (list != null && list.Count > 0) {
                    foreach (Bq_brhlbtExtDTO dto in list) {
                        foreach (DataGridViewColumn item in this.dgvList.Columns) {
                            if (Convert.ToString(item.Name) == "clmSpare1" && Convert.ToString(dto.Tzlbid) == "7709") {
                                item.HeaderText = dto.Btnr00;
                            }
                            if (Convert.ToString(item.Name) == "clmSpare2" && Convert.ToString(dto.Tzlbid) == "7710") {
                                item.HeaderText = dto.Btnr00;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "初始化用户自定义列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 初始化控件
        /// <summary>
        /// Applies the ini section CLMTZLBID per grid column. The value is
        /// "id,width[,header[,...]]" and must have two to four comma-separated parts. The id goes
        /// into the column's Tag, except for the date column. The header and id are also added to
        /// titleList, which the entry form receives, unless the entry has no header or the header is
        /// "日期时间". A column with no ini entry is hidden, except the count column. A column whose
        /// entry has a different number of parts keeps its designer state.
        /// </summary>
        private void InitControls() {
            try {
                // Cleared first so repeated calls from RebindData do not duplicate entries.
                this.titleList.Clear();
                NameValueEntity nameValueEntity = null;
                foreach (DataGridViewColumn item in this.dgvList.Columns) {
                    // A fresh entity per column; titleList receives it only when the entry has a
                    // header.
                    nameValueEntity = new NameValueEntity();
                    item.SortMode = DataGridViewColumnSortMode.NotSortable;
                    string str = ReadValue("CLMTZLBID", item.Name, configureFile);
                    if (!string.IsNullOrEmpty(str)) {
                        string[] columnConfig = str.Split(',');
                        // For example, "5,80,X" makes the column visible at width 80, sets Tag 5
                        // and header X, and adds Name X with Value "5"; "5,80" sets only the
                        // visibility, width and Tag.
                        if (columnConfig.Length == 2 || columnConfig.Length == 3 || columnConfig.Length == 4) {
                            item.Visible = true;
                            // A width or id that is not an integer throws, shows a message box and
                            // stops the loop, so later columns keep their previous state.
                            item.Width = Convert.ToInt32(columnConfig[1]);
                            if (item != clmDate)
                                item.Tag = Convert.ToInt32(columnConfig[0]);
                            if (columnConfig.Length == 3 || columnConfig.Length == 4)
                                item.HeaderText = columnConfig[2];
                            if (columnConfig.Length >= 3 && columnConfig[2] != "日期时间") {
                                nameValueEntity.Name = columnConfig[2];
                                nameValueEntity.Value = columnConfig[0];
                                this.titleList.Add(nameValueEntity);
                            }
                        }
                    } else if (item.Index != clmCount.Index) {
                        item.Visible = false;
                    }
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Lets the host enable or disable the whole toolbar at once.
        /// </summary>
        public void SetTsMainEnabled(bool flag) {
            this.tsMain.Enabled = flag;
        }

        private DataTable ToDataTable<T>(ArrayList entitys) {
            Type entityType = typeof(T);
            PropertyInfo[] entityProperties = entityType.GetProperties();


            //创建列
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++) {
                //获取属性类型
                Type proptype = entityProperties[i].PropertyType;
                if (proptype.IsGenericType && proptype.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                    proptype = proptype.GetGenericArguments()[0];// 返回泛型数组
                }

                dt.Columns.Add(entityProperties[i].Name, proptype);
            }
            //创建行
            if (entitys == null) {
                return dt;
            }
            foreach (object entity in entitys) {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType) {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                DataRow dr = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++) {
                    PropertyInfo propertyInfo = entityProperties[i];
                    object val = entityProperties[i].GetValue(entity, null);
                    dr[propertyInfo.Name] = val == null ? DBNull.Value : val;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Reads the key from the file ininame in Application.StartupPath. A missing file, section
        /// or key yields "" because that is the default passed. The 255-character buffer limits how
        /// long a returned value can be.
        /// </summary>
        public string ReadValue(string section, string key, string ininame) {
            string path = Application.StartupPath + "\\" + ininame;

            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);

            //section=配置节点名称，key=键名，temp=上面，path=路径
            GetPrivateProfileString(section, key, "", temp, 255, path);
            return temp.ToString();
        }

        /// <summary>
        /// Opens FrmKsChUpdate with one entry for each page of the last bind, so a bind that found
        /// no data leaves the list empty. Each entry's Name is its page number counted from
        /// startIndex. Its Value is "from|to", built from the Jlrq00 of the raw records at
        /// positions i*rowlength and (i+1)*rowlength-1, or from the last record on the final page.
        /// </summary>
        private void btnZkxx_Click(object sender, EventArgs e) {
            try {
                // The sender's name decides the type: btnZkxx gives 1 and any other button gives
                // 2.
                var type = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;// 1:转科信息 2:迁床信息
                ArrayList list = new ArrayList();
                int startIndex = 1;
                // The designer hides cmbLzxx, so startIndex stays 1 unless it is shown. When
                // shown, the third '|'-separated part of its value becomes the first page number.
                if (this.cmbLzxx.Visible)
                    startIndex = Convert.ToInt32(Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[2]);
                int pageCount = this.rowTotal / (this.rowlength + 1) + 1;
                Bq_tzlb00DTO tzlbDTO = new Bq_tzlb00DTO();
                tzlbDTO.Hldlb0 = NURSING_TYPE;
                tzlbDTO.Dw0000 = Convert.ToString(this.inpatientEntity.Zyid00);
                ArrayList nursingRecordList = handler.GetBrtzxxNew(tzlbDTO);
                for (int i = 0; i < this.pageTotal; i++) {
                    NameValueEntity nameValueEntity = new NameValueEntity();
                    nameValueEntity.Name = (startIndex + i).ToString();

                    string dateFrom = "";
                    string dateTo = "";
                    if (nursingRecordList != null && nursingRecordList.Count > 0) {
                        // Positions count raw records, not date-merged rows. With rowlength 24,
                        // page index 1 runs from record 24 to record 47, or to the last record
                        // when there are 48 or fewer.
                        dateFrom = ((Bq_brtzxxExtDTO)nursingRecordList[i * this.rowlength]).Jlrq00;
                        if (nursingRecordList.Count > (i + 1) * this.rowlength)
                            dateTo = ((Bq_brtzxxExtDTO)nursingRecordList[(i + 1) * this.rowlength - 1]).Jlrq00;
                        else
                            dateTo = ((Bq_brtzxxExtDTO)nursingRecordList[nursingRecordList.Count - 1]).Jlrq00;
                    }
                    nameValueEntity.Value = dateFrom + "|" + dateTo;

                    list.Add(nameValueEntity);
                }
                FrmKsChUpdate frm = new FrmKsChUpdate(NURSING_TITLE, NURSING_TYPE, Convert.ToString(this.inpatientEntity.Zyid00), list, type);
                frm.ShowDialog();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Repeats the steps of btnZkxx_Click with its own message caption; because this sender is
        /// not btnZkxx, it passes type 2.
        /// </summary>
        private void btnQcxx_Click(object sender, EventArgs e) {
            try {
                var type = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;// 1:转科信息 2:迁床信息
                ArrayList list = new ArrayList();
                int startIndex = 1;
                if (this.cmbLzxx.Visible)
                    startIndex = Convert.ToInt32(Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[2]);
                int pageCount = this.rowTotal / (this.rowlength + 1) + 1;
                Bq_tzlb00DTO tzlbDTO = new Bq_tzlb00DTO();
                tzlbDTO.Hldlb0 = NURSING_TYPE;
                tzlbDTO.Dw0000 = Convert.ToString(this.inpatientEntity.Zyid00);
                ArrayList nursingRecordList = handler.GetBrtzxxNew(tzlbDTO);
                for (int i = 0; i < this.pageTotal; i++) {
                    NameValueEntity nameValueEntity = new NameValueEntity();
                    nameValueEntity.Name = (startIndex + i).ToString();

                    string dateFrom = "";
                    string dateTo = "";
                    if (nursingRecordList != null && nursingRecordList.Count > 0) {
                        dateFrom = ((Bq_brtzxxExtDTO)nursingRecordList[i * this.rowlength]).Jlrq00;
                        if (nursingRecordList.Count > (i + 1) * this.rowlength)
                            dateTo = ((Bq_brtzxxExtDTO)nursingRecordList[(i + 1) * this.rowlength - 1]).Jlrq00;
                        else
                            dateTo = ((Bq_brtzxxExtDTO)nursingRecordList[nursingRecordList.Count - 1]).Jlrq00;
                    }
                    nameValueEntity.Value = dateFrom + "|" + dateTo;

                    list.Add(nameValueEntity);
                }
                FrmKsChUpdate frm = new FrmKsChUpdate(NURSING_TITLE, NURSING_TYPE, Convert.ToString(this.inpatientEntity.Zyid00), list, type);
                frm.ShowDialog();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "迁床信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #endregion
    }
}
