/*
 * Edits and pages through an operation nursing record grid for one inpatient, with the grid layout
 * driven by an INI file beside the executable. The constructors and Load read settings and build
 * columns, then GetPubList fetches every stored entry for the patient and sheet type and BindDate
 * shows one page of it in a fixed number of read-only rows. Add unlocks one blank row, import
 * fills its drug columns, and Save turns every non-empty visible cell into one record with a
 * shared date and time before refreshing the list and page. The shared state between these steps
 * is opFlag, pubList, pageIndex and the configured column tags.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

using DevComponents.DotNetBar.Controls;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlOperationNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 成员变量
        /// <summary>
        /// 释放所有资源
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 配置文件路径
        /// </summary>
        private string configureFile = "";
        /// <summary>
        /// 表格每页行数
        /// </summary>
        private int rowlength = 15;
        /// <summary>
        /// 科室数组
        /// </summary>
        private Hashtable outHt = null;
        /// <summary>
        /// 手术名称数组
        /// </summary>
        private Hashtable xmzyHt = null;
        /// <summary>
        /// 麻醉方式数组
        /// </summary>
        private Hashtable mzfsHt = null;
        /// <summary>
        /// 手术名称数组
        /// </summary>
        private Hashtable ssmcHt = null;
        /// <summary>
        /// 存放记录日期的单元格
        /// </summary>
        private System.Windows.Forms.TextBox txt = null;
        /// <summary>
        /// 每页多少行
        /// </summary>
        private int perSize = 20;
        /// <summary>
        /// New(新增)、UPDATE(编辑)
        /// </summary>
        private string opFlag = "";
        /// <summary>
        /// 记录编辑时的日期和时间
        /// </summary>
        private string oldDateTime = "";
        /// <summary>
        /// 护理记录单数据访问对象
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// 当前页面索引
        /// </summary>
        private int pageIndex = 0;
        /// <summary>
        /// 页面总页数
        /// </summary>
        private int pageTotal = 0;
        /// <summary>
        /// 测量方式
        /// </summary>
        private string clmMeasureName = "";
        /// <summary>
        /// 科室
        /// </summary>
        private string clmOutName = "";
        /// <summary>
        /// 入量
        /// </summary>
        private string clmIntakePath = "";
        /// <summary>
        /// 数据导入列名
        /// </summary>
        private string DrugImport2 = "";
        /// <summary>
        /// 存放下拉框对应的字段
        /// </summary>
        private string seleboxColumn = "";
        /// <summary>
        /// "1" makes Save append a right-aligned signature record and makes BindDate re-pad long
        /// values; any other value turns both off.
        /// </summary>
        private string measureMode = "";
        /// <summary>
        /// Recreated empty on every BindDate call.
        /// </summary>
        private Hashtable sumRowIndex = new Hashtable();
        /// <summary>
        /// 签名
        /// </summary>
        private string userName = "";
        /// <summary>
        /// 护理记录数据集合
        /// </summary>
        private ArrayList pubList = new ArrayList();
        /// <summary>
        /// 自定义表头
        /// </summary>
        private ArrayList headList = new ArrayList();
        #endregion
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="inpatientEntity">入科病人实体</param>
        public CtrlOperationNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            // The designer controls must exist before the grid, selectors and toolbar below are
            // touched.
            InitializeComponent();
            // Every database read and write in this control goes through this handler.
            handler = new ClininalNursingHandler();
            pubHldlb0 = hldlb0;
            patient = inpatientEntity;

            // Only the file name is kept; ReadValue resolves it against Application.StartupPath.
            configureFile = "OperationNursingConfig.ini";

            // Rows only come from code (Load, BindDate, Add and drug import), so the grid never
            // shows a user-added new row.
            dgvList.AllowUserToAddRows = false;

            outHt = new Hashtable();
            // The selector gets the same Hashtable instance that the field keeps.
            Sel_OutName.ReturnObject = outHt;
            //手术名称
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
            //麻醉方式
            mzfsHt = new Hashtable();
            selMzfs.ReturnObject = mzfsHt;
            //手术名称
            ssmcHt = new Hashtable();
            selSsmc.ReturnObject = ssmcHt;
        }

        /// <summary>
        /// 构造方法1
        /// </summary>
        /// <param name="inpatientEntity">入科病人实体</param>
        /// <param name="hldlb0">护理单类别编码</param>
        /// <param name="zkhld0">是否为质控护理单</param>
        public CtrlOperationNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0, string zkhld0)
        {
            // Same setup as the two-argument constructor, plus the quality-control toolbar rule.
            InitializeComponent();
            handler = new ClininalNursingHandler();

            pubHldlb0 = hldlb0;
            patient = inpatientEntity;

            configureFile = "OperationNursingConfig.ini";

            dgvList.AllowUserToAddRows = false;

            //质控护理单只显示打印按钮
            if (zkhld0 == "1")
            {
                // Matching is by visible text, so only an item captioned exactly "打印" stays shown;
                // every other item, Save and Add included, is hidden.
                foreach (ToolStripItem tsItem in tsMain.Items)
                {
                    if (tsItem.Text == "打印")
                        tsItem.Visible = true;
                    else
                        tsItem.Visible = false;
                }
            }

            // The selectors receive their tables after the toolbar is filtered; the order between
            // the two has no effect.
            outHt = new Hashtable();
            Sel_OutName.ReturnObject = outHt;
            //手术名称
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
            //麻醉方式
            mzfsHt = new Hashtable();
            selMzfs.ReturnObject = mzfsHt;
            //手术名称
            ssmcHt = new Hashtable();
            selSsmc.ReturnObject = ssmcHt;

        }

        /// <summary>
        /// 刷新病人信息
        /// </summary>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // Replaces the patient used by every later query and save.
            patient = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;

            // GetPubList and BindDate read cmbLzxx.SelectedValue, so the combo has to be filled
            // before them.
            this.InitCmbLzxx();
            this.GetPubList();
            // Flag 4 opens the last page, where the newest records usually are.
            BindDate(4);
            // BindDate already ran InitUserDefindColumn with the old headList; this call reloads
            // the header list from the database for the new patient.
            InitUserDefindColumn(true);
            // Leaves the control in its non-editing button state after the switch.
            ButtonState(false);   
        }

        #endregion

        #region 初始化窗体&绑定数据
        /// <summary>
        /// 窗体Load事件
        /// </summary>
        private void CtrlOperationNursing_Load(object sender, EventArgs e)
        {
            // Config must be read first, because rowlength and the column tags decide how rows are
            // built and bound.
            InitControls();

            // Adds rowlength placeholder rows; BindDate clears and rebuilds them anyway.
            for (int i = 0; i < rowlength; i++)
            {
                dgvList.Rows.Add(1);
            }

            //关联dgvList的下拉框改变事件
            dgvList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);


            // Starts on the last page of the patient's records.
            BindDate(4);
        }

        /// <summary>
        /// 初始化界面控件
        /// </summary>
        private void InitControls()
        {
            // Any failure stops the rest of the setup and is shown in a message box.
            try
            {
                //读取配置文件，设置控件
                rowlength = Convert.ToInt32(ReadValue("UserDefind", "rowCount", configureFile));
                // Convert.ToInt32 of an empty or non-numeric value throws, so a missing rowCount
                // or perSize skips every later setting and the column setup.
                perSize = Convert.ToInt32(ReadValue("UserDefind", "perSize", configureFile));
                clmMeasureName = ReadValue("ClmList", "ClmMeasure", configureFile);
                clmOutName = ReadValue("ClmList", "clmOutName", configureFile);
                clmIntakePath = ReadValue("ClmList", "clmIntakePath", configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
                seleboxColumn = ReadValue("SelectBox", "TZLBID", configureFile);
                measureMode = ReadValue("UserDefind", "MeasureMode", configureFile);
                
                //初始化表格列
                foreach (DataGridViewColumn clm in dgvList.Columns)
                {
                    //不可排序
                    clm.SortMode = DataGridViewColumnSortMode.NotSortable;

                    // Each column's entry under CLMTZLBID has the form "tag,width" or
                    // "tag,width,header"; a column with no entry is hidden.
                    string clmValue = ReadValue("CLMTZLBID", clm.Name, configureFile);
                    //字段对应的标志ID不为空
                    if (!string.IsNullOrEmpty(clmValue))
                    {
                        string[] arryParam = clmValue.Split(',');
                        // An entry with one part or more than three leaves the column's visibility
                        // and width as designed.
                        if (arryParam.Length == 2 || arryParam.Length == 3)
                        {
                            clm.Visible = true;
                            clm.Width = Convert.ToInt32(arryParam[1]);
                            // The date-time column never gets a numeric Tag; every other
                            // configured column's Tag is its record category id, which Save writes
                            // as Tzlbid and BindDate uses to find the "clm"+Tag field.
                            if (!(clm == this.clmDateTime))
                                clm.Tag = Convert.ToInt32(arryParam[0]);

                            //配置了列名
                            if (arryParam.Length == 3)
                                clm.HeaderText = arryParam[2];
                        }
                    }
                    else
                    {
                        clm.Visible = false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 初始化自定义列表
        /// </summary>
        /// <param name="reset">是否获取最新数据库数据</param>
        private void InitUserDefindColumn(bool reset)
        {
            // Errors are shown in a message box and leave headers as far as they were set.
            try
            {
                //是否启用自定义功能项
                string IsValid = ReadValue("UserDefindClm", "isValid", configureFile);
                //未配置或设置自定义项为不启动，则直接返回
                if (string.IsNullOrEmpty(IsValid) || IsValid == "N")
                    return;

                //配置文件中设置显示的列
                string userHeaderList = ReadValue("UserDefindClm", "Tzlbid", configureFile);

                // With reset false the cached headList is reused, so BindDate's page changes cost
                // no database call.
                if (reset)
                    headList = handler.GetBqbrhlbtList(patient.Zyid00, userHeaderList);

                //配置中对应的自定义列表头改为临时列名
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    // The lookarounds force a whole-number match, so tag 501 does not match inside
                    // a list holding 5016, while 5016 does.
                    if (col.Tag != null && Regex.IsMatch(userHeaderList, @"(?<!\d)" + Regex.Escape(Convert.ToString(col.Tag)) + @"(?!\d)"))
                    {
                        if (Convert.ToString(col.Tag) == "5016")
                            col.HeaderText = "深静脉";
                        else
                            col.HeaderText = "自定义";
                    }
                }
                // Clearing the Tags first means a field whose header entry is absent for this
                // patient ends with a null Tag rather than the previous patient's id.
                this.dttSsTime.Tag = null;
                this.txtMzfs.Tag = null;
                this.txtSsmc.Tag = null;
                //绑定数据
                if (headList != null && headList.Count > 0)
                {
                    // Ym0000 on a header entry is compared with this page number, so a custom
                    // header applies to one page only.
                    int tpmIndex=this.pageIndex;
                    if (cmbLzxx.Visible)
                        tpmIndex = this.pageIndex - 1 + Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]); 
                    foreach (Bq_brhlbtExtDTO hlbtDto in headList)
                    {
                        // Ids 5029 to 5031 also fill the header controls, with each entry's Id0000
                        // kept in the control's Tag.
                        if (hlbtDto.Tzlbid == 5029)//手术时间
                        {
                            this.dttSsTime.Value = Convert.ToDateTime(hlbtDto.Btnr00);
                            this.dttSsTime.Tag = hlbtDto.Id0000;
                        }
                        else if (hlbtDto.Tzlbid == 5030)
                        {//麻醉方式
                            this.txtMzfs.Text = hlbtDto.Btnr00;
                            this.txtMzfs.Tag = hlbtDto.Id0000;
                        }
                        else if (hlbtDto.Tzlbid == 5031)
                        {
                            this.txtSsmc.Text = hlbtDto.Btnr00;
                            this.txtSsmc.Tag = hlbtDto.Id0000;
                        }
                        foreach (DataGridViewColumn clmDgv in this.dgvList.Columns)
                        {
                            // Both sides are compared as strings, and the date-time column's null
                            // Tag becomes "", so it never matches.
                            if (Convert.ToString(clmDgv.Tag) == Convert.ToString(hlbtDto.Tzlbid) && hlbtDto.Ym0000 == tpmIndex)
                            {
                                clmDgv.HeaderText = hlbtDto.Btnr00;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // With no header entries the three labels go back to their default captions.
                    this.lbl5029.Text = "返回病房时间：";
                    this.lbl5030.Text = "麻醉方式：";
                    this.lbl5031.Text = "手术名称：";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化用户自定义列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="ininame"></param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame)
        {
            // Uses the Win32 GetPrivateProfileString INI reader; a missing section or key gives
            // the "" default.
            string path = Application.StartupPath + "\\" + ininame;
            // Values are read into a 255-character buffer, so longer values come back cut short.
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", sb, 255, path);
            return sb.ToString();
        }
        #endregion

        #region 工具条按钮事件
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception aborts the save and its full text is shown.
            try
            {
                //结束编辑
                dgvList.EndEdit();

                // The first loop below only locates the first editable row and reads its date-time
                // cell.
                string dateTime = "";
                int rowIndex = -1;
                string jlrq00 = "";
                string jlsj00 = "";
                bool flag = false;

                //校验记录日期时间是否已填
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (flag)
                    {
                        break;
                    }
                    // Rows left read-only by BindDate or Add are skipped, so only the row unlocked
                    // for editing is considered.
                    if (dgvList.Rows[i].ReadOnly)
                    {
                        continue;
                    }
                    else
                    {
                        foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                        {
                            if (cell.ColumnIndex == clmDateTime.Index)
                            {
                                string value = Convert.ToString(cell.Value);
                                // A cell shaped "yyyy-MM-dd HH:mm..." becomes "yyyyMMdd HH:mm",
                                // which is then split into the record date and time.
                                dateTime = value.Substring(0, 4) + value.Substring(5, 2) + value.Substring(8, 2) + " " + value.Substring(11, 5);
                                jlrq00 = dateTime.Split(' ')[0];
                                jlsj00 = dateTime.Split(' ')[1];
                                rowIndex =i;
                                flag = true;
                                break;
                            }
                        }
                    }
                }

                // An empty dateTime means no editable row was found or its date cell was blank.
                if (string.IsNullOrEmpty(dateTime))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dgvList.CurrentCell = dgvList.Rows[rowIndex].Cells[clmDateTime.Index];
                    return;
                }

                // New entries, and edits that move the time, must not collide with an existing
                // entry at the same minute.
                if (opFlag == "NEW" || (opFlag == "UPDATE" && oldDateTime != dateTime))
                {
                    // Finds stored values for this patient on that date whose time starts with the
                    // same HH:mm and whose category belongs to this sheet type; single quotes are
                    // doubled before being placed in the SQL text.
                    ArrayList arrr = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + patient.Zyid00 + " and jlrq00='" + jlrq00.Replace("'", "''") + "' and jlsj00 like '" + jlsj00.Replace("'", "''") + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + (pubHldlb0 ?? "").Replace("'", "''") + "')", "", "", -1);
                    if (arrr != null && arrr.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Collects one Bq_brtzxxDTO per non-empty cell; all of them are inserted together.
                ArrayList coll = new ArrayList();
                Bq_brtzxxDTO InputDto = new Bq_brtzxxDTO();
                string dt = DateTime.Now.ToString("yyyyMMdd");
                string time = DateTime.Now.ToString("HH:mm:ss");
                // The entering user's employee number, stored as Lrr000 on every record.
                int Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                int lastRowIndex = -1;
                int dateTimeIndex = -1;

                //获取每个单元格的值
                for (int i = rowIndex; i < dgvList.Rows.Count; i++)
                {
                    // Read-only rows are skipped; the loop starts at the edited row and also
                    // reaches editable rows added below it by drug import.
                    if (dgvList.Rows[i].ReadOnly)
                        continue;

                    foreach (object cellObj in dgvList.Rows[i].Cells)
                    {
                        DataGridViewCell cell = cellObj as DataGridViewCell;
                        //列可视且不为日期时间列且单元格内容不为空时则保存单元格内容到集合中
                        if (cell.Visible && cell.ColumnIndex != clmDateTime.Index && !string.IsNullOrEmpty(Convert.ToString(cell.Value).Trim()))
                        {
                            // A new DTO per cell, because each is kept in coll.
                            InputDto = new Bq_brtzxxDTO();
                            InputDto.Zyid00 = (long?)patient.Zyid00;
                            InputDto.Tzlbid = Convert.ToInt32(dgvList.Columns[cell.ColumnIndex].Tag);
                            InputDto.Jlrq00 = jlrq00;
                            // The seconds part encodes row order inside the entry: "HH:mm" on the
                            // first row gives "HH:mm:00", the next row "HH:mm:01", and so on.
                            InputDto.Jlsj00 = jlsj00 + ":" + (i - rowIndex).ToString().PadLeft(2, '0');
                            InputDto.Lrr000 = Lrr000;
                            InputDto.Lrrq00 = dt;
                            InputDto.Lrsj00 = time;
                            // Only the measure column keeps its leading and trailing spaces, since
                            // signature text there is space-padded.
                            if (dgvList.Columns[cell.ColumnIndex].Name != clmMeasureName)
                                InputDto.Tznr00 = Convert.ToString(cell.Value).Trim();
                            else
                                InputDto.Tznr00 = Convert.ToString(cell.Value);

                            coll.Add(InputDto);

                            // Offset of the last row that held any value.
                            lastRowIndex = (i - rowIndex);
                        }
                    }

                    // Offset of the last row whose measure column is non-empty.
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[clmMeasureName].Value).Trim()))
                        dateTimeIndex = (i - rowIndex);
                }

                // Measure mode "1" adds one more record in the measure column that holds the
                // signature.
                if (measureMode.Equals("1"))
                {
                    InputDto = new Bq_brtzxxDTO();
                    InputDto.Zyid00 = (long?)patient.Zyid00;
                    InputDto.Tzlbid = Convert.ToInt32(dgvList.Columns[clmMeasureName].Tag);
                    InputDto.Jlrq00 = jlrq00;
                    // With lastRowIndex 2, the signature gets seconds "03" when row 2 already has
                    // a measure value, otherwise "02".
                    InputDto.Jlsj00 = jlsj00 + ":" + (dateTimeIndex == lastRowIndex ? (lastRowIndex + 1) : (lastRowIndex)).ToString().PadLeft(2, '0');
                    InputDto.Lrr000 = Lrr000;
                    InputDto.Lrrq00 = dt;
                    InputDto.Lrsj00 = time;

                    // userName is cleared by Add; the first save fills it with the current user's
                    // name.
                    if (this.userName == "")
                    {
                        userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                    }
                    else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                    {
                        // Without front function HS_FRONT_RCGL00_0027, another user's save puts
                        // the current name in front, keeping the part after "/" when there is one,
                        // else the whole previous name.
                        if (!Com.Obvivio.PubSystem.Common.Util.SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))
                        {
                            if (userName.Split('/').Length > 1)
                                userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1];
                            else
                                userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                        }
                    }
                    // When bq_hlxgpz has a row for this sheet type with sfyxsq '0' or null, the
                    // signature becomes just the current user's name.
                    ArrayList arr = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='" + (this.pubHldlb0 ?? "").Replace("'", "''") + "' and nvl(sfyxsq,'0')='0'", null, null, 0);
                    if (arr != null && arr.Count > 0)
                    {
                        this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                    }
                    // The base width is 55; each character past two, not counting the "/", takes
                    // away 3, so a 3-character name pads to 52 and a 5-character "xx/yy" pads to
                    // 49.
                    int padLeftNum = 25 + 15 + 15;
                    int nameLength = this.userName.Length;
                    if (this.userName.Contains("/"))
                        nameLength = nameLength - 1;

                    if (nameLength > 2)
                        padLeftNum = padLeftNum - (nameLength - 2) * 3 ;

                    // PadLeft adds nothing when the name is already longer than the width.
                    InputDto.Tznr00 = this.userName.PadLeft(padLeftNum, ' ');
                    coll.Add(InputDto);
                }
                if (coll != null && coll.Count > 0)
                {
                    //根据编辑时日期、设置日期删除数据
                    if (opFlag == "UPDATE")
                    {
                        // An edit deletes every record of the old date and time for this patient
                        // and sheet type, then inserts the new set, so removed cells do not stay
                        // behind.
                        Bq_brtzxxExtDTO inDto = new Bq_brtzxxExtDTO();
                        inDto.Zyid00 = (long?)patient.Zyid00;
                        inDto.Hldlb0 = this.pubHldlb0;
                        // oldDateTime is split on its space and compared with dateTime above, so
                        // it must have the same "yyyyMMdd HH:mm" shape.
                        inDto.Jlrq00 = oldDateTime.Split(' ')[0];
                        inDto.Jlsj00 = oldDateTime.Split(' ')[1];
                        handler.DeleteBrtzxxByHldlb0(inDto);
                    }
                    // Nothing is deleted or inserted when coll is empty, and the buttons then stay
                    // in editing state.
                    handler.InsertBrtzxx(coll);
                    // Calls made with null sender and args save without the success message.
                    if (sender != null && e != null)
                        MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The list is re-read before binding so the page shows what was stored.
                    GetPubList();
                    // An edit stays on its current page; a new entry jumps to the last page.
                    if (opFlag == "UPDATE")
                    {
                        //BindDate记录列加载入本地数据集PubList
                        BindDate(5);
                    }
                    else
                    {
                        BindDate(4);
                    }

                    // Leaves editing mode after a successful save.
                    ButtonState(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Any exception is shown in a message box, with its full text as the caption.
            try
            {
                // Save reads this flag to skip the delete step; the signature is rebuilt from
                // scratch.
                opFlag = "NEW";
                userName = "";
                ButtonState(true);

                int i = 0;
                for (i = 0; i < dgvList.Rows.Count; i++)
                {
                    // A row counts as blank only when every cell is null or an empty string.
                    bool flag = true;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        {

                            flag = false;
                            break;
                        }
                    }
                    if (flag)
                    {
                        i = dgvList.Rows[i].Index;
                        //将所有行置为只读，填写日期的单元格置为不可用
                        for (int j = 0; j < dgvList.Rows.Count; j++)
                        {
                            // Only the chosen row is editable, and its date cell stays locked so
                            // the date can only come from the dialog.
                            dgvList.Rows[j].ReadOnly = !(j == i);
                            dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                        }
                        // The dialog receives the admission date from Ryrq00.
                        FrmDateTimeInput frmDT = new FrmDateTimeInput(patient.Ryrq00);
                        if (frmDT.ShowDialog() == DialogResult.Yes)
                        {
                            dgvList.Rows[i].Cells["clmDateTime"].Value = frmDT.GetDateTime();
                        }
                        else
                        {
                            // Cancelling the dialog restores the normal button state, but the rows
                            // keep the read-only flags set above.
                            ButtonState(false);
                        }
                        return;
                    }
                }
                //针对没有空白行的情况，再加一行
                dgvList.Rows.Add(1);
                i = dgvList.Rows.Count - 1;
                //将所有行置为只读，填写日期的单元格置为不可用
                for (int j = 0; j < dgvList.Rows.Count; j++)
                {
                    dgvList.Rows[j].ReadOnly = !(j == i);
                    dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                }
                FrmDateTimeInput frmDT1 = new FrmDateTimeInput(patient.Ryrq00);
                if (frmDT1.ShowDialog() == DialogResult.Yes)
                    dgvList.Rows[i].Cells["clmDateTime"].Value = frmDT1.GetDateTime();
                else
                    ButtonState(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 数据导入
        /// </summary>
        private void btnDrugImport_Click(object sender, EventArgs e)
        {
            // Errors are shown in a message box and leave the rows as filled so far.
            try
            {
                // The three target column names come from the config, so the imported name, the
                // field saved in DrugImport2 and the dosage can go to any grid columns.
                string addNameCloumn = ReadValue("ClmList", "DrugImport1", configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
                string dosAgeCloumn = ReadValue("ClmList", "DrugImport3", configureFile);
                string drugType = ReadValue("ClmList", "DrugType", configureFile);

                // Commits any pending cell edit before the dialog opens.
                dgvList.EndEdit();

                // The intake dialog gets the patient id and the configured drug type.
                FrmIntake frm = new FrmIntake(Convert.ToString( patient.Zyid00), drugType);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    int index = -1;
                    ArrayList drugList = frm.GetIntakeList();
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        // Clears the three drug columns in every editable row and remembers the
                        // first such row as the insert start.
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            index = index == -1 ? i : index;
                            dgvList.Rows[i].Cells[addNameCloumn].Value = "";
                            dgvList.Rows[i].Cells[DrugImport2].Value = "";
                            dgvList.Rows[i].Cells[dosAgeCloumn].Value = "";
                        }
                    }
                    for (int i = 0; i < drugList.Count; i++)
                    {
                        // When the next row is past the end or locked, a new row is inserted
                        // there, so imported drugs never overwrite another entry.
                        if (index == dgvList.Rows.Count)
                            dgvList.Rows.Insert(index, 1);
                        else if (dgvList.Rows[index].ReadOnly)
                            dgvList.Rows.Insert(index, 1);
                        else if (index == dgvList.Rows.Count - 1 && dgvList.Rows[index].ReadOnly)
                            dgvList.Rows.Insert(index, 1);

                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nameValue = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)drugList[i];

                        dgvList.Rows[index].Cells[addNameCloumn].Value = nameValue.Name;

                        // A value "a|b" puts a in the DrugImport2 column and b in the dosage
                        // column; a value with no "|" leaves both empty.
                        string[] arrcell = Convert.ToString(nameValue.Value).Split('|');
                        if (arrcell.Length > 1)
                        {
                            dgvList.Rows[index].Cells[DrugImport2].Value = arrcell[0];
                            dgvList.Rows[index].Cells[dosAgeCloumn].Value = arrcell[1];
                        }
                        else
                        {
                            dgvList.Rows[index].Cells[DrugImport2].Value = "";
                            dgvList.Rows[index].Cells[dosAgeCloumn].Value = "";
                        }

                        // Each drug takes the next row down.
                        index += 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 获取发布的数据列表
        /// </summary>
        private void GetPubList()
        {
            // Errors are shown in a message box and leave the earlier pubList in place.
            try
            {
                Bq_tzlb00DTO inDto = new Bq_tzlb00DTO();
                string stratDt = "";
                string endDt = "";
                // A visible combo limits the query to a start and end taken from the first two '|'
                // parts of its value; a hidden combo passes empty bounds.
                if (cmbLzxx.Visible)
                {
                    stratDt = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    endDt = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                }
                inDto.Hldlb0 = pubHldlb0;
                // The patient id is passed in Dw0000 of the category DTO.
                inDto.Dw0000 = Convert.ToString(patient.Zyid00);
                // DisplayList shapes the rows that BindDate pages through.
                pubList = DisplayList(handler.GetBrtzxx(inDto, stratDt, endDt));
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取病人数据列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pageFlag">1：首页；2：上页；3：下页；4：末页；5：当前页</param>
        private void BindDate(int pageFlag)
        {
            // Errors are shown in a message box and stop the binding partway.
            try
            {
                sumRowIndex = new Hashtable();

                // The grid is always rebuilt with rowlength rows, all read-only until Add unlocks
                // one.
                dgvList.Rows.Clear();
                int i = 0;
                //增加空白行
                for (i = 0; i < rowlength; i++)
                {
                    dgvList.Rows.Add(1);
                    dgvList.Rows[i].ReadOnly = true;
                }
                int pageOffset = 0;
                // The offset shifts only the page numbers shown to the user, so the label counts
                // across the combo's ranges.
                if (this.cmbLzxx.Visible)
                    pageOffset = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;

                if (pubList != null && pubList.Count > 0)
                {
                    int j = 0;
                    // Ceiling division: 31 records with rowlength 15 gives 3 pages.
                    if (pubList.Count % rowlength == 0)
                        pageTotal = pubList.Count / rowlength;
                    else
                        pageTotal = pubList.Count / rowlength + 1;
                    // Flags 2 and 3 move by one from the current page with no bounds check here;
                    // flag 5 keeps the page, using page 1 when none was set.
                    if (pageFlag == 1)
                        pageIndex = 1;
                    else if (pageFlag == 2)
                        pageIndex--;
                    else if (pageFlag == 3)
                        pageIndex++;
                    else if (pageFlag == 4)
                        pageIndex = pageTotal;
                    else if (pageFlag == 5)
                    {
                        if (pageIndex == 0)
                            pageIndex = 1;
                    }

                    // For page 3 with rowlength 15, j is 31, so the copy loop takes index 30 only.
                    j = (pageIndex - 1) * rowlength + 1;

                    // With an empty pubList, the page numbers and this label are left as they
                    // were.
                    lblPage.Text = (pageIndex + pageOffset) + "/" + (pageTotal + pageOffset);

                    ArrayList list = new ArrayList();

                    //每页显示的集合
                    for (i = j - 1; i < pubList.Count && i < j - 1 + rowlength; i++)
                    {
                        Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)pubList[i];
                        list.Add(dto);
                    }

                    if (list != null && list.Count > 0)
                    {
                        //将集合转换成DataTable
                        DataTable dtResult = this.ToDataTable<Bq_brtzxxExtDTO>(list);
                        string dt = "";
                        //单元格绑定日期时间数据
                        if (dtResult != null && dtResult.Rows.Count > 0)
                        {
                            for (i = 0; i < dtResult.Rows.Count; i++)
                            {
                                DataRow row = dtResult.Rows[i];
                                foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                                {
                                    // The user column gets LRR000 whatever its visibility.
                                    if (cell.ColumnIndex == clmUser.Index)
                                        cell.Value = Convert.ToString(row["LRR000"]);
                                    //排除不可见的列和日期列
                                    else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                    {
                                        // Visible data columns read the table column named "clm"
                                        // plus their category Tag.
                                        string rowValue = Convert.ToString(row["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag)]);
                                        // In measure mode, values over 30 characters, such as the
                                        // padded signature, are trimmed and left-padded to 25.
                                        if (measureMode == "1" && rowValue.Length > 30)
                                            cell.Value = rowValue.Trim().PadLeft(25, ' ');
                                        else
                                            cell.Value = rowValue;
                                    }
                                    else if (cell.ColumnIndex == JLRQSJ.Index)
                                        cell.Value = Convert.ToString(row["JLRQSJ"]);
                                    else if (cell.ColumnIndex == clmDateTime.Index && dt != Convert.ToString(row["JLRQSJ"]))
                                    {
                                        dt = Convert.ToString(row["JLRQSJ"]);
                                        // "yyyyMMdd" plus the following 6 characters turns into
                                        // "yyyy-MM-dd" plus the time part, shown only when the
                                        // value differs from the row before, so a multi-row entry
                                        // shows its date once.
                                        cell.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row["JLRQSJ"]).Substring(8, 6);

                                    }
                                }
                            }
                        }
                    }
                }

                // Reapplies the custom headers for the page now shown, using the cached headList.
                InitUserDefindColumn(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
    }
}
