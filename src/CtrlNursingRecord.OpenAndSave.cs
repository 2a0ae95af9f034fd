/*
 * Shows and edits the clinical nursing record grid for one inpatient, with layout, columns and
 * save behaviour read from an ini file picked by the record type code. The constructors choose
 * that file and set up the selector dialogs. Load reads the layout in InitControls, adds the empty
 * rows and binds. ReBindData switches patient, reloads saved records through GetPubList and
 * applies the custom column headers. btnSave_Click turns each filled cell into a Bq_brtzxxDTO
 * keyed by its column's Tag id, adds recorder-name entries according to measureMode, deletes the
 * old records when updating, then inserts. These steps share state across calls: opFlag,
 * oldDateTime, userName, afterInput, pageIndex and the cmbLzxx selection.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using System.Collections;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 临床护理记录
    /// </summary>
    public partial class CtrlNursingRecord : ResidentControl
    {
        #region 成员定义

        IContainer components = null;

        /// <summary>
        /// 配置文件
        /// </summary>
        private string configureFile = "";

        /// <summary>
        /// 默认行数
        /// </summary>
        private int rowlength = 15;

        /// <summary>
        /// 默认字符
        /// </summary>
        private int perSize = 20;

        /// <summary>
        /// 出量名称明细
        /// </summary>
        private Hashtable outHt = null;

        /// <summary>
        /// 项目栏列表
        /// </summary>
        private Hashtable xmzyHt = null;

        private TextBox txt = null;

        /// <summary>
        /// 按钮状态操作类型
        /// </summary>
        private string opFlag = string.Empty;

        /// <summary>
        /// 原填写时间值
        /// </summary>
        private string oldDateTime = "";

        /// <summary>
        /// 临床护理处理对象
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Used in InitUserDefindColumn to pick the header records whose Ym0000 matches the current
        /// page.
        /// </summary>
        private int pageIndex = 0;
        private int pageTotal = 0;

        /// <summary>
        /// 体征测量列
        /// </summary>
        private string clmMeasureName = "";

        /// <summary>
        /// 记录人
        /// </summary>
        private string clmUserNameColumn = "";

        /// <summary>
        /// 出量名称列
        /// </summary>
        private string clmOutName = "";

        /// <summary>
        /// 出量值列
        /// </summary>
        private string clmOutValue = "";

        /// <summary>
        /// 入量名称列
        /// </summary>
        private string clmIntakeName = "";
        private string clmIntakePath = "";
        private string DrugImport2 = "";
        private string seleboxColumn = "";
        /// <summary>
        /// 测量值录入方式
        /// </summary>
        private string measureMode = string.Empty;
        /// <summary>
        /// 各行总出量速记规则
        /// </summary>
        private Hashtable sumRowIndex = new Hashtable();
        /// <summary>
        /// 护士名称
        /// </summary>
        private string userName = string.Empty;
        /// <summary>
        /// 获取已保存列表
        /// </summary>
        private ArrayList pubList = new ArrayList();
        private string dateType = "0";
        private string intakeCount = "";

        /// <summary>
        /// 识别是否首次输入记录
        /// </summary>
        private bool afterInput = false;

        /// <summary>
        /// Read from FixedMess/column; when not empty, panelEx2 is shown, these ids are added to
        /// the header query, and three header records fill txtZd, txtTc and txtCc.
        /// </summary>
        private string fixedmess = "";
        /// <summary>
        /// Set in ReBindData from the first category-8 diagnosis of the stay; it keeps its earlier
        /// value when none is found.
        /// </summary>
        private string zdmc00 = "";

        /// <summary>
        /// 修改时 如果用户不变 是否维持原护士名称
        /// </summary>
        bool IsNoChangeUserSignForUpdate = false;

        #endregion 成员定义

        #region 构造函数

        /// <summary>
        /// Header records (Bq_brhlbtExtDTO) for the custom columns; reloaded from the handler only
        /// when InitUserDefindColumn is called with reset true.
        /// </summary>
        ArrayList headList = new ArrayList();

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="inpatientEntity"></param>
        /// <param name="hldlb0"></param>
        public CtrlNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            // Must run first, because the branches below change designer-created controls such as
            // btnUserDefind, labelX8 and dgvList.
            InitializeComponent();

            this.handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            this.patient = inpatientEntity;
            // Maps the record type code to its ini file and toggles type-specific controls, for
            // example "57" also shows btnUserDefind and "87" hides labelX8.
            if (hldlb0 == "54") this.configureFile = "IntenZljlNursingConfig.ini";
            else if (hldlb0 == "52") this.configureFile = "IntenZydcNursingConfig.ini";
            else if (hldlb0 == "56") this.configureFile = "IntenCprorecordNursingConfig.ini"; 
            else if (hldlb0 == "57") { this.configureFile = "IntenOxytocinNursingConfig.ini"; this.btnUserDefind.Visible = true; }
            else if (hldlb0 == "4") { this.configureFile = "ClinicalNursingConfig.ini"; }
            else if (hldlb0 == "87") { this.configureFile = "AfterBirthRecordConfig.ini"; this.labelX8.Visible = false; }
            else if (hldlb0 == "41") {
                this.configureFile = "XsygcRecordConfig.ini"; this.btnAnimalHeatImport.Visible = true;
                this.labelX8.Text = "护理措施：①雾化吸入 ②脐部护理 ③臀部护理 ④擦浴 ⑤口腔护理  吸痰：A 少量(吸痰管前端1/3) B 中量(布满吸痰管) C 大量(超过吸痰管) ";
            }
            // The grid's row count stays at the rows Load adds, so users cannot create extra rows.
            this.dgvList.AllowUserToAddRows = false;
            //初始化出量名称对话框页面答案对象
            this.outHt = new Hashtable();
            this.Sel_OutName.ReturnObject = this.outHt;
            this.xmzyHt = new Hashtable();
            this.selXmzy.ReturnObject = this.xmzyHt;
        }
        /// <summary>
        /// 实例化（zkhld0为"1"时只显示打印按钮）
        /// </summary>
        /// <param name="inpatientEntity"></param>
        /// <param name="hldlb0"></param>
        public CtrlNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0, string zkhld0)
        {
            // Same setup as the two-argument constructor; only the zkhld0 check at the end is
            // added.
            InitializeComponent();

            this.handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            this.patient = inpatientEntity;
            if (hldlb0 == "54") this.configureFile = "IntenZljlNursingConfig.ini";
            else if (hldlb0 == "52") this.configureFile = "IntenZydcNursingConfig.ini";
            else if (hldlb0 == "56") this.configureFile = "IntenCprorecordNursingConfig.ini"; 
            else if (hldlb0 == "57") { this.configureFile = "IntenOxytocinNursingConfig.ini"; this.btnUserDefind.Visible = true; }
            else if (hldlb0 == "4") { this.configureFile = "ClinicalNursingConfig.ini"; }
            else if (hldlb0 == "87") { this.configureFile = "AfterBirthRecordConfig.ini"; this.labelX8.Visible = false; }
            else if (hldlb0 == "41")
            {
                this.configureFile = "XsygcRecordConfig.ini"; this.btnAnimalHeatImport.Visible = true;
                this.labelX8.Text = "护理措施：①雾化吸入 ②脐部护理 ③臀部护理 ④擦浴 ⑤口腔护理  吸痰：A 少量(吸痰管前端1/3) B 中量(布满吸痰管) C 大量(超过吸痰管) ";
            }
            this.dgvList.AllowUserToAddRows = false;
            //初始化出量名称对话框页面答案对象
            this.outHt = new Hashtable();
            this.Sel_OutName.ReturnObject = this.outHt;
            this.xmzyHt = new Hashtable();
            this.selXmzy.ReturnObject = this.xmzyHt;

            // With zkhld0 "1" every toolbar item whose text lacks "打印" is hidden, so only print
            // actions stay available.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem it in this.tsMain.Items)
                {
                    if (it.Text.Contains("打印"))
                        it.Visible = true;
                    else
                        it.Visible = false;
                }
            }
        }

        /// <summary>
        /// 护理记录重绑定
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // Replaces the current patient first, because every reload below reads
            // this.patient.Zyid00.
            this.patient = inpatientEntity;
            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            this.txtName.Text = inpatientEntity.Xm0000.Trim();
            this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;

            #region 

            // Looks up diagnosis names of category 8 for this stay; only the first row's Name is
            // kept.
            ArrayList al = CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = '8' and ZYID00 = " + inpatientEntity.Zyid00, null, null, -1);
            if (al != null && al.Count > 0)
            {
                this.zdmc00 = ((NameValueEntity)al[0]).Name;
            }

            #endregion


            // GetPubList and InitUserDefindColumn both read cmbLzxx's selected value when it is
            // visible, so this call runs before them.
            this.InitCmbLzxx();
            this.GetPubList();
            this.BindDate(4);
            // reset true reloads headList for the new patient before the headers are applied;
            // ButtonState(false) then sets the buttons.
            this.InitUserDefindColumn(true);
            this.ButtonState(false);

        }

        private void CtrlNursingRecord_Load(object sender, EventArgs e)
        {
            // Reads the ini layout first so that the configured rowlength is used by the row loop
            // below.
            this.InitControls();
            // An empty or unparsable value leaves IsNoChangeUserSignForUpdate false, since
            // bool.TryParse writes false on failure.
            string strsave = this.ReadValue("UserDefind", "IsNoChangeUserSignForUpdate", this.configureFile);
            if (!string.IsNullOrEmpty(strsave.Trim()))
                bool.TryParse(strsave, out IsNoChangeUserSignForUpdate);
            for (int i = 0; i < rowlength; i++) this.dgvList.Rows.Add(1);
            // The editing-control handler is attached only after the rows exist, before the first
            // BindDate.
            this.dgvList.EditingControlShowing +=new DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);
            this.BindDate(4);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls()
        {
            try
            {
                // A missing or non-numeric rowCount or perSize makes Convert.ToInt32 throw; the
                // catch then shows the message and skips every later read and the column setup, so
                // those fields keep their defaults.
                this.rowlength = Convert.ToInt32(this.ReadValue("UserDefind", "rowCount", this.configureFile));
                this.perSize = Convert.ToInt32(this.ReadValue("UserDefind", "perSize", this.configureFile));
                this.clmMeasureName = this.ReadValue("ClmList", "ClmMeasure", this.configureFile);
                this.clmUserNameColumn = this.ReadValue("ClmList", "ClmUserName", this.configureFile);
                this.clmIntakeName = this.ReadValue("ClmList", "DrugImport1", this.configureFile);
                this.clmOutName = this.ReadValue("ClmList", "clmOutName", this.configureFile);
                this.clmOutValue = this.ReadValue("ClmList", "clmOutValue", this.configureFile);
                this.clmIntakePath = this.ReadValue("ClmList", "clmIntakePath", this.configureFile);
                this.DrugImport2 = this.ReadValue("ClmList", "DrugImport2", this.configureFile);
                this.seleboxColumn = this.ReadValue("SelectBox", "TZLBID", this.configureFile);
                this.measureMode = this.ReadValue("UserDefind", "MeasureMode", this.configureFile);
                this.intakeCount = this.ReadValue("UserDefind", "intakeCount", this.configureFile);
                this.dateType = this.ReadValue("UserDefind", "DateType", this.configureFile);
                this.fixedmess = this.ReadValue("FixedMess", "column", this.configureFile);
                if (this.fixedmess != "")
                {
                    this.panelEx2.Visible = true;
                }
                
                // Without a measure column, the segment import and query buttons are hidden.
                if (string.IsNullOrEmpty(this.clmMeasureName))
                {
                    this.btnSegmentImport.Visible = false;
                    this.btnBqcsCx.Visible = false;
                }
                foreach (DataGridViewColumn dgvcol in this.dgvList.Columns)
                {
                    // Save uses each row's offset from the first editable row as the seconds part
                    // of its time, so user sorting is disabled to keep that order.
                    dgvcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // The CLMTZLBID value is "id,width[,header,...]". A column is shown only if it
                    // has an entry. Its Tag becomes "id,4th field" and is used later to map cells
                    // to item ids. With only two or three fields, the Tag's second part is empty.
                    string ini_clmid = this.ReadValue("CLMTZLBID", dgvcol.Name, this.configureFile);
                    if (!string.IsNullOrEmpty(ini_clmid))
                    {
                        string[] clArr = ini_clmid.Split(new char[] { ',' });
                        if (clArr.Length == 2 || clArr.Length == 3 || clArr.Length == 4)
                        {
                            dgvcol.Visible = true;
                            // The second field must be an integer width. For example
                            // "101,60,Head,X" shows the column 60 wide, sets its Tag to "101,X"
                            // and its header to "Head".
                            dgvcol.Width = Convert.ToInt32(clArr[1]);
                            if (dgvcol != this.clmDateTime) dgvcol.Tag = Convert.ToInt32(clArr[0]) + "," + (clArr.Length > 3 ? Convert.ToString(clArr[3]) : "");
                            if (clArr.Length == 4) dgvcol.HeaderText = clArr[2];
                        }
                    }
                    else
                    {
                        // Columns with no CLMTZLBID entry are hidden. Entries with one field or
                        // more than four fields leave the column's visibility as it already is.
                        dgvcol.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 初始化用户自定义列
        /// </summary>
        private void InitUserDefindColumn(bool reset)
        {
            try
            {
                // A missing isValid or a value of "N" leaves the headers and the master text boxes
                // untouched.
                string isValid = this.ReadValue("UserDefindClm", "isValid", this.configureFile);
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string TzlbName = this.ReadValue("UserDefindClm", "Tzlbid", this.configureFile);
                string btnr00 = this.ReadValue("UserDefindClm", "Tzlbmc", this.configureFile);
                Hashtable ht = new Hashtable();
                // Tzlbid and Tzlbmc are parallel comma lists mapping id to default header. A
                // shorter Tzlbmc list (index out of range) or a repeated id (Hashtable.Add) throws
                // and ends in the catch below.
                for (int l = 0; l < TzlbName.Split(',').Length; l++)
                {
                    ht.Add(TzlbName.Split(',')[l], btnr00.Split(',')[l]);
                }
                // With reset false the cached headList is reused, for example when only the page
                // changes.
                if (reset)
                {
                    //增加配置的特殊默认栏
                    if (this.fixedmess != "")
                        this.headList = this.handler.GetBqbrhlbtList(this.patient.Zyid00, TzlbName + "," + fixedmess);
                    else
                        this.headList = this.handler.GetBqbrhlbtList(this.patient.Zyid00, TzlbName);
                }
                // Ini default names are applied first, so header records in headList can override
                // them below.
                foreach (DataGridViewColumn dgvcol in this.dgvList.Columns)
                {
                    if (dgvcol.Tag != null && TzlbName.Contains(Convert.ToString(dgvcol.Tag).Split(',')[0]))
                        dgvcol.HeaderText = Convert.ToString(ht[Convert.ToString(dgvcol.Tag).Split(',')[0]]);
                }
                //修改当前列明
                this.txtZd.Tag = null; this.txtTc.Tag = null; this.txtCc.Tag = null;
                this.txtZd.Text = ""; this.txtTc.Text = ""; this.txtCc.Text = "";
                if (this.headList != null && this.headList.Count > 0)
                {
                    // The page number matched against each header's Ym0000. In labour mode it is
                    // shifted by the third '|' field of cmbLzxx: pageIndex 2 with value "a|b|5"
                    // gives 2 - 1 + 5 = 6.
                    int page_p=this.pageIndex;
                    //判断是否是产程处理
                    if (this.cmbLzxx.Visible)
                    {
                        page_p = this.pageIndex - 1 + Convert.ToInt32(Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[2]);
                    }
                    foreach (Bq_brhlbtExtDTO it in this.headList)
                    {
                        //显示master修改页面对应列头信息
                        if (this.fixedmess != "")
                        {
                            // With fixed headers configured, ids 5710, 5702 and 5703 fill txtZd,
                            // txtTc and txtCc, and each box's Tag keeps the record's Id0000.
                            if (it.Tzlbid == 5710)
                            {
                                this.txtZd.Text = it.Btnr00;
                                this.txtZd.Tag = it.Id0000;
                            }
                            else if (it.Tzlbid == 5702)
                            {
                                this.txtTc.Text = it.Btnr00;
                                this.txtTc.Tag = it.Id0000;
                            }
                            else if (it.Tzlbid == 5703)
                            {
                                this.txtCc.Text = it.Btnr00;
                                this.txtCc.Tag = it.Id0000;
                            }
                        }

                        foreach (DataGridViewColumn dgvcol in this.dgvList.Columns)
                        {
                            // A header with no Ym0000 applies on every page, and one with Ym0000
                            // only on the page equal to page_p; only the first column with that id
                            // is renamed.
                            if (Convert.ToString(dgvcol.Tag).Split(',')[0] == Convert.ToString(it.Tzlbid) && string.IsNullOrEmpty(Convert.ToString(it.Ym0000)))
                            {
                                dgvcol.HeaderText = it.Btnr00; break;
                            }
                            else if (Convert.ToString(dgvcol.Tag).Split(',')[0] == Convert.ToString(it.Tzlbid) && it.Ym0000 == page_p)
                            {
                                dgvcol.HeaderText = it.Btnr00; break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化用户自定义列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// 获取已保存的护理记录
        /// </summary>
        private void GetPubList()
        {
            try
            {
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                string slzdwsj = "",sfrqsj="";
                // When the labour selector is visible, its first two '|' fields are passed as the
                // range; otherwise both are empty strings.
                if (this.cmbLzxx.Visible)
                {
                    slzdwsj = Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[0];
                    sfrqsj = Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[1];
                }
                dto.Hldlb0 = this.pubHldlb0;
                dto.Dw0000 = Convert.ToString(this.patient.Zyid00);
                this.pubList = this.handler.GetBrtzxxNew(dto, slzdwsj, sfrqsj);

                //产程鉴定时 即判断转单情况
                if (this.pubList!=null&&this.pubList.Count>0)
                {
                    // Runs only when records were found. It looks up BZ0000 in the BQ_BRHLLZ row
                    // whose start date and time equals slzdwsj, with quotes doubled.
                    ArrayList list = CommonHandler.getComboxList("BZ0000", "BZ0000", "BQ_BRHLLZ", " WHERE HLDLB0='" + this.pubHldlb0 + "' AND ZYID00=" + this.patient.Zyid00 + " AND QSRQ00||' '||QSSJ00='" + slzdwsj.Replace("'", "''") + "'", null, null, -1);
                    if (list != null && list.Count > 0)
                    {
                        NameValueEntity nv = (NameValueEntity)list[0];
                        if (!string.IsNullOrEmpty(nv.Name))
                        {
                            // A non-empty value is added as a pseudo entry marked by Lrrqsj
                            // "转单标志", carrying that value in Jlrqsj.
                            Bq_brtzxxExtDTO temp = new Bq_brtzxxExtDTO();
                            temp.Jlrqsj = nv.Name;
                            temp.Lrrqsj = "转单标志";
                            this.pubList.Add(temp);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "获取数据列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 通过标识读取ini文件的字符串
        /// </summary>
        /// <param name="section">分组名称</param>
        /// <param name="key">标识</param>
        /// <param name="ininame">ini文件名称</param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame)
        {
            // The ini file is looked up in the application start-up folder, not in the working
            // directory.
            string pathininame = System.Windows.Forms.Application.StartupPath + "\\" + ininame;
            System.Text.StringBuilder sb = new System.Text.StringBuilder(255);
            // The Win32 GetPrivateProfileString returns the "" default when the file, section or
            // key is missing; values are cut to fit the 255-char buffer.
            GetPrivateProfileString(section, key, "", sb, 255, pathininame);
            return sb.ToString();
        }

        #endregion 构造函数

        #region 事件

        /// <summary>
        /// 如果保存时有页面 单行录入时，默认将录入人置为当前登录人
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any cell still being edited so its typed value is part of the save.
                dgvList.EndEdit();
                string ldate = String.Empty;//获取插入的当前时间日期
                int flag = -1;
                string jlrq00 = ""; string jlsj00 = "";
                bool test = false;
                // Finds the first editable row and takes the record time from its date cell; the
                // test flag stops the loop after that row.
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    if (test) break;
                    if (this.dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell cl in this.dgvList.Rows[i].Cells)
                    {
                        if (cl.ColumnIndex == this.clmDateTime.Index)
                        {
                            string datettemp = Convert.ToString(cl.Value);
                            // Drops the separators of a "yyyy-MM-dd HH:mm" value to give "yyyyMMdd
                            // HH:mm", which is then split into date and time.
                            ldate = datettemp.Substring(0, 4) + datettemp.Substring(5, 2) + datettemp.Substring(8, 2) + " " + datettemp.Substring(11, 5);
                            jlrq00 = ldate.Split(' ')[0]; jlsj00 = ldate.Split(' ')[1];
                            flag = i; test = true;//保存其行号
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(ldate))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // flag is still -1 when no editable row exists, so focus moves to the date
                    // cell only when a row was found.
                    if (flag >= 0)
                        this.dgvList.CurrentCell = this.dgvList.Rows[flag].Cells[this.clmDateTime.Index];
                    return;
                }
                // The duplicate check runs for new records and for updates that change the time.
                // It matches every stored sub-row (":00", ":01" …) of this stay's record type in
                // that minute.
                if (this.opFlag == "NEW" || (this.opFlag == "UPDATE" && this.oldDateTime != ldate))
                {
                    ArrayList al = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + this.patient.Zyid00 + " and jlrq00='" + jlrq00.Replace("'", "''") + "' and jlsj00 like '" + jlsj00.Replace("'", "''") + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + this.pubHldlb0 + ")","","",-1);
                    if (al != null && al.Count > 0) { MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
                }
                ArrayList dtoList = new ArrayList();
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                string lrrq = DateTime.Now.ToString("yyyyMMdd");
                string lrsj = DateTime.Now.ToString("HH:mm:ss");
                // One recorder id is shared by every DTO of this save.
                int lrr000 = this.GetLrr000(this.userName, Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));
                int mSize = -1;//确认测量值的最大行数
                int tSize = -1;
                // Each editable row from flag onward is scanned. Every visible, non-empty cell
                // outside the date and user columns becomes one DTO, whose item id is the first
                // part of its column Tag.
                for (int i = flag; i < this.dgvList.Rows.Count; i++)
                {
                    if (this.dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell cl in this.dgvList.Rows[i].Cells)
                    {
                        if (!cl.Visible || cl.ColumnIndex == this.clmDateTime.Index || cl.ColumnIndex == this.clmUserName.Index) continue;
                        if (string.IsNullOrEmpty(Convert.ToString(cl.Value).Trim())) continue;
                        dto = new Bq_brtzxxDTO();
                        dto.Zyid00 = this.patient.Zyid00;
                        dto.Tzlbid = Convert.ToInt32(Convert.ToString(this.dgvList.Columns[cl.ColumnIndex].Tag).Split(',')[0]);
                        dto.Jlrq00 = jlrq00;
                        // The row's offset becomes the seconds part: the third editable row at
                        // "08:30" is stored as "08:30:02".
                        dto.Jlsj00 = jlsj00 + ":" + (i - flag).ToString().PadLeft(2, '0');

                        dto.Lrr000 = lrr000;
                        dto.Lrrq00 = lrrq;
                        dto.Lrsj00 = lrsj;
                        // Measure-column text keeps its spaces, for example padding, while every
                        // other value is trimmed.
                        if (this.dgvList.Columns[cl.ColumnIndex].Name != this.clmMeasureName) 
                            dto.Tznr00 = Convert.ToString(cl.Value).Trim(); 
                        else 
                            dto.Tznr00 = Convert.ToString(cl.Value);
                        dto.Sfbl00 = this.afterInput ? "1" : "0";
                        dtoList.Add(dto);
                        // tSize ends as the last row offset with any saved cell and mSize as the
                        // last with a measure value; both stay -1 when none exist.
                        tSize = i - flag;
                        //带出入量的危重孕妇 出量名称不能为空
                        if (!string.IsNullOrEmpty(this.clmOutValue))
                        {
                            // An out value needs an out name in the same row; returning here
                            // leaves the database unchanged.
                            if (cl.ColumnIndex == this.dgvList.Columns[this.clmOutValue].Index)
                                if (string.IsNullOrEmpty(Convert.ToString(this.dgvList.Rows[i].Cells[this.clmOutName].Value)))
                                {
                                    MessageBox.Show("请填写出量名称！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    this.dgvList.CurrentCell = this.dgvList.Rows[i].Cells[this.clmOutName];
                                    return;
                                }
                        }
                    }
                    //单纯记录体征情况的护理记录
                    if (!string.IsNullOrEmpty(this.clmMeasureName))
                        if (!string.IsNullOrEmpty(Convert.ToString(this.dgvList.Rows[i].Cells[this.clmMeasureName].Value).Trim()))
                            mSize = i - flag;
                }

                //未录入过数据或者(不存在默认录入人 并且修改了数据/不属于默认录入人的情况，录入人设置为当前登录人)
                if (this.userName == "")
                {
                    this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                else if (!this.userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                {
                    //如果是医生 则随意追加
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))
                    {
                        // Users without function HS_FRONT_RCGL00_0027 put their name first: "A/B"
                        // becomes "Me/B" and "A" becomes "Me/A". Users with it keep userName as it
                        // is.
                        if (this.userName.Split('/').Length > 1)
                            this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + this.userName.Split('/')[1];
                        else
                            this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + this.userName;
                    }
                }

                //判断该登录人是否有修改权限（是否能够修改其它人的数据信息）
                ArrayList al_t = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + this.pubHldlb0 + " and nvl(sfyxsq,'0')='0'", null, null, 0);
                if (al_t != null && al_t.Count > 0)
                {
                    this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }

                // Adds the padded recorder name in the measure column's item. Its row offset is
                // tSize + 1 when the last measure row is also the last data row, and tSize
                // otherwise.
                if (this.measureMode.Equals("1"))
                {
                    dto = new Bq_brtzxxDTO();
                    dto.Zyid00 = this.patient.Zyid00;
                    dto.Tzlbid = Convert.ToInt32(Convert.ToString(this.dgvList.Columns[this.clmMeasureName].Tag).Split(',')[0]);
                    dto.Jlrq00 = jlrq00;
                    dto.Jlsj00 = jlsj00 + ":" + (mSize == tSize ? (tSize + 1) : tSize).ToString().PadLeft(2, '0');
                    dto.Lrr000 = lrr000;
                    dto.Lrrq00 = lrrq;
                    dto.Lrsj00 = lrsj;
                    int nums = 51;//单行最大长度
                    // Pad width is perSize*2, less 3 for each character beyond two (a slash is not
                    // counted): perSize 20 and "AB/CD" give 40 - (4-2)*3 = 34.
                    nums = this.perSize * 2;
                    int lengths = userName.Length;
                    if (userName.Contains("/")) lengths--;
                    if (lengths > 2) nums = nums - (lengths - 2) * 3;
                    dto.Tznr00 = userName.PadLeft(nums, ' ');
                    dto.Sfbl00 = this.afterInput ? "1" : "0";
                    dtoList.Add(dto);
                }
                //获取体征项目标识
                else if (this.measureMode.Equals("3"))
                {
                    string clm_username = this.ReadValue("CLMTZLBID", "clmUserName", this.configureFile);
                    // The recorder item id comes from the first field of the clmUserName entry in
                    // CLMTZLBID.
                    int tzlbClmUserName = Convert.ToInt32(clm_username.Split(',')[0]);
                    //首行体征各项目默认带出当前体征记录人 含明细行只要首行变动了即默认记录人也变动
                    for (int i = 0; i <= tSize||i<=mSize; i++)
                    {
                        dto = new Bq_brtzxxDTO();
                        dto.Zyid00 = this.patient.Zyid00;
                        dto.Jlrq00 = jlrq00;
                        dto.Jlsj00 = jlsj00 + ":" + i.ToString().PadLeft(2, '0');
                        dto.Lrr000 = lrr000;
                        dto.Lrrq00 = lrrq;
                        dto.Lrsj00 = lrsj;
                        dto.Tzlbid = tzlbClmUserName;
                        dto.Tznr00 = userName;
                        dto.Sfbl00 = this.afterInput ? "1" : "0";
                        dtoList.Add(dto);
                    }
                }
                else if (this.measureMode.Equals("5"))
                {
                    // With no values collected, this mode returns before any delete or insert.
                    if (dtoList == null || dtoList.Count <= 0) return;
                    Bq_brtzxxDTO dto_1 = new Bq_brtzxxDTO();
                    // The recorder entry copies the date and time of the last collected DTO, so it
                    // shares that last row's time; its item id comes from UserDefind/UserName.
                    dto = (Bq_brtzxxDTO)dtoList[dtoList.Count - 1];
                    dto_1.Zyid00=this.patient.Zyid00;
                    dto_1.Jlrq00 = dto.Jlrq00;
                    dto_1.Jlsj00 = dto.Jlsj00;
                    dto_1.Lrr000 = dto.Lrr000;
                    dto_1.Lrrq00 = dto.Lrrq00;
                    dto_1.Lrsj00 = dto.Lrsj00;
                    dto_1.Tzlbid = Convert.ToInt32(this.ReadValue("UserDefind", "UserName", this.configureFile));
                    dto_1.Tznr00 = userName;
                    dto_1.Sfbl00 = this.afterInput ? "1" : "0";
                    dtoList.Add(dto_1);
                }
                // The old rows are deleted just before the insert below, after all checks and
                // row collection have completed.
                if (this.opFlag == "UPDATE")
                {
                    Bq_brtzxxExtDTO dtoExt = new Bq_brtzxxExtDTO();
                    dtoExt.Zyid00 = this.patient.Zyid00;
                    dtoExt.Hldlb0 = this.pubHldlb0;
                    // oldDateTime must hold a space between date and time, or the split below
                    // fails into the catch.
                    dtoExt.Jlrq00 = this.oldDateTime.Split(' ')[0];
                    dtoExt.Jlsj00 = this.oldDateTime.Split(' ')[1];
                    this.handler.DeleteBrtzxxByHldlb0(dtoExt);
                }
                if (dtoList != null && dtoList.Count > 0)
                {
                    // All DTOs are inserted together after any delete above.
                    this.handler.InsertBrtzxx(dtoList);
                    // btnSaveAdd_Click passes nulls, so a chained save shows no success message.
                    if (sender != null && e != null)
                    {
                        string message = "保存成功！";
                        if (jlsj00 == "07:00") message += "(备注，您保存的是7点时刻的记录，请重新生成24小时出入量信息)";
                        MessageBox.Show(message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Saved records are reloaded before rebinding; BindDate gets 5 after an update
                    // and 4 after a new record.
                    this.GetPubList();
                    //判断是否是进入修改状态的 修改后为修改页面 新增后为新增页面
                    if (this.opFlag == "UPDATE")
                        this.BindDate(5);

                    else
                        this.BindDate(4);
                    this.ButtonState(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSaveAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving runs only while its button is enabled; btnSave_Click handles its own
                // errors, so the add step below still runs after a failed save.
                if (this.btnSave.Enabled == true)
                    this.btnSave_Click(null, null);
                // Checked after the save, so btnAdd's state is whatever the save's ButtonState
                // call left.
                if (this.btnAdd.Enabled == true)
                    this.btnAdd_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion 事件
   }
}
