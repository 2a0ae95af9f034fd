/*
 * Builds and saves a grid-based care record for one inpatient, with the column layout driven by an
 * INI file. The constructors choose the INI file and which heading label shows, based on the care
 * type. InitControls then reads the column layout and mode settings from that file. ReBindData
 * loads the patient fields, refreshes the record list and header texts, and resets the buttons.
 * Each grid column's Tag carries the category id that save uses to turn every filled cell into one
 * record. Adding a record first locks all rows but one blank row and asks for its date-time.
 * Saving then checks for a clash at that time, deletes the old set on update, inserts the new set
 * and reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.Entity.Common;
using Medical.Control.DictionarySelector;
using DevComponents.Editors;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    #region << 通用护理记录单 >>
    public partial class CtrlPainCareRecord : ResidentControl
    {

        #region 构造函数

        /// <param name="hldlb0">护理类别标识</param>
        public CtrlPainCareRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            // InitializeComponent has to run first because the label, grid and selector lines
            // below all use designer-created controls.
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            this.patient = inpatientEntity;
            // Only care type "59" assigns configureFile in this constructor. For any other type it
            // keeps its empty initial value, so every later ReadValue call gets an empty file
            // name.
            if (hldlb0 == "59")//大护理
            {
                configureFile = "IntenPainCareRecordConfig.ini";
                // Looks up the display name for this care type code. If the query returns nothing,
                // both labels keep their designer visibility.
                ArrayList list = Common.Handler.CommonHandler.getComboxList("LBMC00", "LBBM00", "BQ_WSLBB0", " where LBBM00='" + SqlText(hldlb0) + "'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    // Only the first returned entry is checked: labelX7 shows when its name is
                    // exactly "疼痛护理记录单", and labelX8 shows for any other name.
                    if (((NameValueEntity)list[0]).Name == "疼痛护理记录单")
                    {
                        this.labelX7.Visible = true;
                        this.labelX8.Visible = false;
                    }
                    else
                    {
                        this.labelX7.Visible = false;
                        this.labelX8.Visible = true;
                    }
                }
            }
            // With the placeholder row off, rows exist only when code adds them (Load and
            // btnAdd_Click), so the save and add loops see only real rows.
            dgvList.AllowUserToAddRows = false;
            // Each selector gets a reference to the same Hashtable instance the form keeps, so the
            // form and the selector share one table rather than copies.
            outHt = new Hashtable();
            Sel_OutName.ReturnObject = outHt;
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;

        }

        /// <summary>
        /// Does the same setup as the two-argument constructor. In addition, a zkhld0 of "1"
        /// restricts the toolbar as shown below.
        /// </summary>
        public CtrlPainCareRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0, string zkhld0)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            this.patient = inpatientEntity;
            if (hldlb0 == "59")//大护理
            {
                configureFile = "IntenPainCareRecordConfig.ini";
                ArrayList list = Common.Handler.CommonHandler.getComboxList("LBMC00", "LBBM00", "BQ_WSLBB0", " where LBBM00='" + SqlText(hldlb0) + "'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    if (((NameValueEntity)list[0]).Name == "疼痛护理记录单")
                    {
                        this.labelX7.Visible = true;
                        this.labelX8.Visible = false;
                    }
                    else
                    {
                        this.labelX7.Visible = false;
                        this.labelX8.Visible = true;
                    }
                }
            }
            dgvList.AllowUserToAddRows = false;
            outHt = new Hashtable();
            Sel_OutName.ReturnObject = outHt;
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
            // When zkhld0 is "1", a toolbar item stays visible only if its text contains "打印";
            // every other item is hidden. Any other zkhld0 value leaves the toolbar as designed.
            if(zkhld0=="1"){
                foreach (ToolStripItem item in tsMain.Items)
                {
                    if (item.Text.Contains("打印")) item.Visible = true; else item.Visible = false;
                }
            }            
        }
        #endregion

        #region 方法
        /// <summary>
        /// 重新绑定数据
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // The patient is replaced first because every loader called below reads patient fields
            // such as Zyid00.
            this.patient = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            // Order matters here. InitCmbLzxx runs before GetPubList, which reads cmbLzxx's
            // selected value when the combo is visible. GetPubList then refills pubList before the
            // list is bound.
            InitCmbLzxx();
            GetPubList();
            BindDate(4);
            // Passing true makes InitUserDefindColumn fetch this patient's stored header texts
            // again instead of reusing headList.
            InitUserDefindColumn(true);
            ButtonState(false);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void CtrlNursingRecord_Load(object sender, EventArgs e)
        {
            // InitControls must run before the row loop because it sets rowlength from the INI. If
            // parsing fails, rowlength keeps its default of 15, so 15 empty rows are added.
            InitControls();
            for (int i = 0; i < rowlength; i++) dgvList.Rows.Add(1);
            dgvList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);
            // When system parameter YS_SFXMKQYY is "Y", this overrides the constructor's label
            // choice: the user-name column is shown, both labels are hidden and panelEx3 is shrunk
            // to 45 pixels high.
            if (SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N") == "Y")
            {
                dgvList.Columns["clmUserName"].Visible = true;
                this.labelX7.Visible = false;
                this.labelX8.Visible = false;
                this.panelEx3.Size = new Size(this.panelEx3.Size.Width, 45);
            }
            BindDate(4);
        }

        #region << 初始化控件 >>
        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitControls()
        {
            try
            {
                //初始化ini值
                rowlength = Convert.ToInt32(ReadValue("UserDefind", "rowCount", configureFile));
                perSize = Convert.ToInt32(ReadValue("UserDefind", "perSize", configureFile));
                clmMeasureName = ReadValue("ClmList", "ClmMeasure", configureFile);
                clmIntakeName = ReadValue("ClmList", "DrugImport1", configureFile);
                clmOutName = ReadValue("ClmList", "clmOutName", configureFile);
                clmOutValue = ReadValue("ClmList", "clmOutValue", configureFile);
                clmIntakePath = ReadValue("ClmList", "clmIntakePath", configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
                seleboxColumn = ReadValue("SelectBox", "TZLBID", configureFile);
                measureMode = ReadValue("UserDefind", "MeasureMode", configureFile);
                intakeCount = ReadValue("UserDefind", "intakeCount", configureFile);
                dateType = ReadValue("UserDefind", "DateType", configureFile);
                //取消dgv表头的SortMode属性
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    string ClmTzlbid = ReadValue("CLMTZLBID", col.Name, configureFile);
                    if (!string.IsNullOrEmpty(ClmTzlbid))
                    {
                        string[] temp = ClmTzlbid.Split(',');
                        // An entry is a comma list of id, width, a third part used as header text,
                        // and a fourth part. For "12,80,Pain,y" the column is shown 80 wide, its
                        // Tag becomes "12,y" and its header becomes "Pain". For "12,80" the Tag is
                        // "12," and the header is unchanged. Entries with one part, or with five
                        // or more, leave the column untouched.
                        if (temp.Length == 2 || temp.Length == 3 || temp.Length == 4)
                        {
                            col.Visible = true;
                            col.Width = Convert.ToInt32(temp[1]);
                            // With YS_SFXMKQYY set to "Y", a configured width of 0 hides the
                            // column instead of showing it at zero width.
                            if (SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N") == "Y")
                            {
                                if (Convert.ToInt32(temp[1]) == 0) col.Visible = false;
                            }
                            // The Tag holds "tzlbid,extra" and save reads the id from it. The
                            // extra part is empty when fewer than four parts are present.
                            if (col != clmDateTime) col.Tag = Convert.ToInt32(temp[0]) + "," + (temp.Length == 4 ? Convert.ToString(temp[3]) : "");
                            if (temp.Length == 4) col.HeaderText = temp[2];
                        }
                    }
                    else
                    {
                        col.Visible = false;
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
        void InitUserDefindColumn(bool reset)
        {
            try
            {
                // The method does nothing unless UserDefindClm/isValid holds a value other than
                // "N".
                string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                string Tzlbmc = ReadValue("UserDefindClm", "Tzlbmc", configureFile);
                Hashtable hsbtnr = new Hashtable();
                // Tzlbid and Tzlbmc are parallel comma lists, matched by position: "31,32" with
                // "A,B" maps 31 to A and 32 to B. A repeated id makes Hashtable.Add throw, and a
                // shorter name list throws an index error. Either way the catch below shows a
                // message box.
                for (int i = 0; i < Tzlbid.Split(',').Length; i++)
                {
                    hsbtnr.Add(Tzlbid.Split(',')[i], Tzlbmc.Split(',')[i]);
                }
                // With reset false, the headList fetched on an earlier call is reused.
                if (reset) headList = handler.GetBqbrhlbtList(patient.Zyid00, Tzlbid);
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    // Columns whose tag id appears in the configured id list first get the
                    // configured default name. Stored headers below may then replace it.
                    if (col.Tag != null && Tzlbid.Contains(Convert.ToString(col.Tag).Split(',')[0])) col.HeaderText = Convert.ToString(hsbtnr[Convert.ToString(col.Tag).Split(',')[0]]);
                }
                if (headList != null && headList.Count > 0)
                {
                    // Stored headers belong to pages. pageNo is pageIndex, but when cmbLzxx is
                    // visible it is shifted by the third "|" field of the combo value minus one.
                    // Example: pageIndex 2 and a value "a|b|5" give page 6.
                    int pageNo = this.pageIndex;
                    if (this.cmbLzxx.Visible)
                    {
                        pageNo = this.pageIndex - 1 + Convert.ToInt32(Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[2]);
                    }
                    // For each stored header, the first column with the same id takes its text
                    // when the header has no page or its page equals pageNo. A later header for
                    // the same id overwrites an earlier one.
                    foreach (Bq_brhlbtExtDTO item in headList)
                    {
                        foreach (DataGridViewColumn col in dgvList.Columns)
                        {
                            if (Convert.ToString(col.Tag).Split(',')[0] == Convert.ToString(item.Tzlbid) && string.IsNullOrEmpty(Convert.ToString(item.Ym0000)))
                            {
                                col.HeaderText = item.Btnr00;
                                break;
                            }
                            else if (Convert.ToString(col.Tag).Split(',')[0] == Convert.ToString(item.Tzlbid) && item.Ym0000 == pageNo)
                            {
                                col.HeaderText = item.Btnr00;
                                break;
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

        void GetPubList()
        {
            try
            {
                Bq_tzlb00DTO q_dto = new Bq_tzlb00DTO();

                string q_Jlrq = ""; string q_Jlsj = "";
                // When cmbLzxx is visible, its value splits at "|" into the date and time that
                // filter the query. Otherwise both stay empty strings.
                if (this.cmbLzxx.Visible)
                {
                    q_Jlrq = Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[0];
                    q_Jlsj = Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[1];
                }
                q_dto.Hldlb0 = pubHldlb0;
                q_dto.Dw0000 = Convert.ToString(patient.Zyid00);
                pubList = handler.GetBrtzxxNew(q_dto, q_Jlrq, q_Jlsj);
                if (pubList != null && pubList.Count > 0)
                {
                    // When records exist, this reads the BZ0000 note for this care type and
                    // patient, matched against q_Jlrq. A non-empty note is appended to pubList as
                    // an extra entry: Jlrqsj holds the note and Lrrqsj the marker text "转单标志".
                    ArrayList list = Common.Handler.CommonHandler.getComboxList("BZ0000", "BZ0000", "BQ_BRHLLZ", " WHERE HLDLB0='" + SqlText(pubHldlb0) + "' AND ZYID00=" + patient.Zyid00 + " AND QSRQ00||' '||QSSJ00='" + SqlText(q_Jlrq) + "'", null, null, -1);
                    if (list != null && list.Count > 0)
                    {
                        NameValueEntity entity = (NameValueEntity)list[0];
                        if (!string.IsNullOrEmpty(entity.Name))
                        {
                            Bq_brtzxxExtDTO onedto = new Bq_brtzxxExtDTO();
                            onedto.Jlrqsj = entity.Name;
                            onedto.Lrrqsj = "转单标志";
                            pubList.Add(onedto);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取数据列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region << 读ini值 >>
        /// <summary> 
        /// 读INI文件指定 
        /// </summary> 
        /// <param name="section">项目名称(如 [TypeName] )</param> 
        /// <param name="key">键</param> 
        public string ReadValue(string section, string key, string ininame)
        {
            // The INI name is resolved against the application folder. A missing file, section or
            // key returns the empty default. The 255-character buffer limits a returned value to
            // 254 characters.
            string iniFilePath = Application.StartupPath + "\\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, iniFilePath);
            return temp.ToString();
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        static string SqlText(string value)
        {
            // Doubling each single quote keeps the value inside a quoted SQL literal, so O'Neil
            // becomes O''Neil. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion

        #region << 按钮事件 >>

        /// <summary>
        /// clmDateTime
        /// </summary>
        private string oldDateTime = "";

        /// <summary>
        /// 操作标识 NEW, UPDATE
        /// </summary>
        private string opFlag = "";

        /// <summary>
        /// 每页显示记录数
        /// </summary>
        private int perSize = 20;

        /// <summary>
        /// 空文本框控件
        /// </summary>
        TextBox txt = null;

        /// <summary>
        /// 保存事件
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits the cell still being edited, so its value is part of what is
                // read below.
                dgvList.EndEdit();
                string dataTime = "";
                int index = -1;
                string date = "";
                string time = "";
                bool stop = false;
                //取记录日期、时间
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (stop) break;
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (cell.ColumnIndex == clmDateTime.Index)
                        {
                            string olv = Convert.ToString(cell.Value);
                            dataTime = olv.Substring(0, 4) + olv.Substring(5, 2) + olv.Substring(8, 2) + " " + olv.Substring(11, 5);
                            date = dataTime.Split(' ')[0]; time = dataTime.Split(' ')[1];
                            index = i; stop = true; break;
                        }
                    }
                }
                //校验日期及时间
                if (string.IsNullOrEmpty(dataTime))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dgvList.CurrentCell = dgvList.Rows[index].Cells[clmDateTime.Index];
                    return;
                }
                // The clash check runs for new records, and for updates whose date-time changed.
                // Any value for this patient on that date, with a time starting with the same
                // HH:mm in a category of this care type, blocks the save.
                if (this.opFlag == "NEW" || (this.opFlag == "UPDATE" && this.oldDateTime != dataTime))
                {
                    ArrayList list = Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + patient.Zyid00 + " and jlrq00='" + SqlText(date) + "' and jlsj00 like '" + SqlText(time) + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + SqlText(pubHldlb0) + "')", "", "", -1);
                    if (list != null && list.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                //收集待入库数据
                ArrayList dtolist = new ArrayList();
                Bq_brtzxxDTO dto = new Bq_brtzxxDTO();
                string lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                string lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                int lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                int rowStopIndex = -1, rowIndex = -1;
                // Starting at the date-time row, every visible non-empty cell of each editable row
                // becomes one record. The date-time and user-name columns are excluded.
                for (int i = index; i < dgvList.Rows.Count; i++)
                {
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (!cell.Visible) continue;
                        if (cell.ColumnIndex != clmDateTime.Index && cell.ColumnIndex != clmUserName.Index && !string.IsNullOrEmpty(Convert.ToString(cell.Value).Trim()))
                        {
                            dto = new Bq_brtzxxDTO();
                            dto.Zyid00 = patient.Zyid00;
                            // The category id is the first part of the column Tag set in
                            // InitControls.
                            dto.Tzlbid = Convert.ToInt32(Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[0]);
                            dto.Jlrq00 = date;
                            // All rows share the record date and HH:mm, and each row's offset from
                            // the first editable row becomes a seconds suffix. Offset 2 at 14:30
                            // gives "14:30:02", which keeps rows distinct under one record time.
                            dto.Jlsj00 = time + ":" + (i - index).ToString().PadLeft(2, '0');
                            dto.Lrr000 = lrr000;
                            dto.Lrrq00 = lrrq00;
                            dto.Lrsj00 = lrsj00;
                            // Only the measure column keeps its text untrimmed; every other value
                            // is trimmed.
                            if (dgvList.Columns[cell.ColumnIndex].Name != this.clmMeasureName) dto.Tznr00 = Convert.ToString(cell.Value).Trim(); else dto.Tznr00 = Convert.ToString(cell.Value);
                            dto.Sfbl00 = this.afterInput ? "1" : "0";
                            dtolist.Add(dto);

                            // When the loop ends, rowStopIndex holds the offset of the last row
                            // that produced a record.
                            rowStopIndex = i - index;//记录最后一行记录位置
                            //如果存在出量，而出量名称没填写，则提示
                            if (clmOutValue != "" && cell.ColumnIndex == dgvList.Columns[clmOutValue].Index && string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[clmOutName].Value)))
                            {
                                MessageBox.Show("请填写出量名称！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                dgvList.CurrentCell = dgvList.Rows[i].Cells[clmOutName];
                                return;
                            }
                        }
                    }
                    //测量值不为空则取记录的行值,需要提前保存
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[clmMeasureName].Value).Trim())) rowIndex = i - index;
                }
                // The recorder name starts as the current user. When a different user saves, their
                // name is put in front of the old one, so "B/A" saved by C becomes "C/A". Holders
                // of front function HS_FRONT_RCGL00_0027 leave the name unchanged.
                if (userName == "") { userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()); }
                else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                {
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))
                    {
                        if (userName.Split('/').Length > 1) { userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1]; }
                        else userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                    }
                }
                //关于记录人设置根据护理类别的设置判断
                ArrayList list2 = Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='" + SqlText(pubHldlb0) + "' and nvl(sfyxsq,'0')='0'", null, null, 0);
                if (list2 != null && list2.Count > 0)
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                // Mode "1" adds one extra record in the measure column that holds the recorder
                // name, right-aligned. Its seconds suffix is one past the last row when the last
                // measure row is also the last saved row; otherwise it is the last row's own
                // offset.
                if (measureMode.Equals("1"))
                {
                    dto = new Bq_brtzxxDTO();
                    dto.Zyid00 = patient.Zyid00;
                    dto.Tzlbid = Convert.ToInt32(Convert.ToString(dgvList.Columns[clmMeasureName].Tag).Split(',')[0]);
                    dto.Jlrq00 = date;
                    dto.Jlsj00 = time + ":" + (rowIndex == rowStopIndex ? rowStopIndex + 1 : rowStopIndex).ToString().PadLeft(2, '0');
                    dto.Lrr000 = lrr000;
                    dto.Lrrq00 = lrrq00;
                    dto.Lrsj00 = lrsj00;
                    // The pad width starts at 51 and drops by 3 for each counted character beyond
                    // two; a slash is not counted. "AB" pads to 51, and "C/AB" counts 3
                    // characters, so it pads to 48.
                    int passWordLen = 51;
                    int nameLen = userName.Length;
                    if (userName.Contains("/")) nameLen--;
                    if (nameLen > 2) passWordLen -= (nameLen - 2) * 3;
                    dto.Tznr00 = userName.PadLeft(passWordLen, ' ');
                    dto.Sfbl00 = this.afterInput ? "1" : "0";
                    dtolist.Add(dto);
                }
                else if (measureMode.Equals("3"))
                {
                    // Mode "3" writes the recorder name under the clmUserName category once per
                    // offset, from 0 up to the larger of rowStopIndex and rowIndex. When nothing
                    // was collected both are -1, and no rows are added.
                    int tzlbid = Convert.ToInt32(ReadValue("CLMTZLBID", "clmUserName", configureFile).Split(',')[0]);
                    for (int i = 0; i <= rowStopIndex || i <= rowIndex; i++)
                    {
                        dto = new Bq_brtzxxDTO();
                        dto.Zyid00 = patient.Zyid00;
                        dto.Jlrq00 = date;
                        dto.Jlsj00 = time + ":" + i.ToString().PadLeft(2, '0');
                        dto.Lrr000 = lrr000;
                        dto.Lrrq00 = lrrq00;
                        dto.Lrsj00 = lrsj00;
                        dto.Tzlbid = tzlbid;
                        dto.Tznr00 = userName;
                        dto.Sfbl00 = this.afterInput ? "1" : "0";
                        dtolist.Add(dto);
                    }
                }
                //若操作为更新，则先删除原始记录
                if (this.opFlag == "UPDATE")
                {
                    Bq_brtzxxExtDTO olddto = new Bq_brtzxxExtDTO();
                    olddto.Zyid00 = patient.Zyid00;
                    olddto.Hldlb0 = this.pubHldlb0;
                    olddto.Jlrq00 = this.oldDateTime.Split(' ')[0];
                    olddto.Jlsj00 = this.oldDateTime.Split(' ')[1];
                    handler.DeleteBrtzxxByHldlb0(olddto);
                }
                if (dtolist != null && dtolist.Count > 0)
                {
                    handler.InsertBrtzxx(dtolist);
                    // btnSaveAdd_Click passes null for sender and e, which suppresses the success
                    // message.
                    if (sender != null && e != null)
                    {
                        string savesuc = "保存成功！";
                        // A record at exactly 07:00 adds a reminder to regenerate the 24-hour
                        // intake and output totals.
                        if (time == "07:00") { savesuc += "(备注，您保存的是7点时刻的记录，请重新生成24小时出入量信息)"; }
                        MessageBox.Show(savesuc, "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }
                    // pubList is reloaded before rebinding; BindDate gets 5 after an update and 4
                    // after a new record.
                    GetPubList();
                    if (opFlag == "UPDATE")
                        BindDate(5);
                    else
                        BindDate(4);
                    ButtonState(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 保存并新增按钮事件
        /// </summary>
        private void btnSaveAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Each step runs only if its button is enabled. The null arguments keep the save
                // step from showing its success message.
                if (btnSave.Enabled) btnSave_Click(null, null);
                if (btnAdd.Enabled) btnAdd_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 当前页索引
        /// </summary>
        private int pageIndex = 0;

        /// <summary>
        /// 总页数
        /// </summary>
        private int pageTotal = 0;

        /// <summary>
        /// 新增按钮函数
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The recorder name is cleared so the next save starts from the current user.
                userName = "";
                opFlag = "NEW"; ButtonState(true);
                int index = 0;
                // Finds the first row whose cells are all empty. That row alone becomes editable,
                // and its date-time cell is read-only, so its value can only come from the dialog.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    bool b = true;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        {
                            b = false;
                            continue;
                        }
                    }
                    if (b)
                    {
                        index = dgvList.Rows[i].Index;
                        for (int j = 0; j < dgvList.Rows.Count; j++)
                        {
                            dgvList.Rows[j].ReadOnly = j == index ? false : true;
                            dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                        }
                        // The dialog starts from the admission date and time. Only a Yes result
                        // fills the date-time cell and the after-input flag; any other result puts
                        // the buttons back and leaves the row empty.
                        FrmDateTimeInput f = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                        if (f.ShowDialog() == DialogResult.Yes)
                        {
                            dgvList.Rows[i].Cells["clmDateTime"].Value = f.GetDateTime();
                            afterInput = f.GetAfterInputFlag();
                        }
                        else ButtonState(false);
                        return;
                    }
                }
                // If no row is blank, a new row is appended and handled the same way as a blank
                // row.
                dgvList.Rows.Add(1); index = dgvList.Rows.Count - 1;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].ReadOnly = i == index ? false : true;
                    dgvList.Rows[i].Cells[clmDateTime.Index].ReadOnly = true;
                }
                FrmDateTimeInput fx = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (fx.ShowDialog() == DialogResult.Yes)
                {
                    dgvList.Rows[index].Cells["clmDateTime"].Value = fx.GetDateTime();
                    afterInput = fx.GetAfterInputFlag();
                }
                else ButtonState(false);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region << 局部变量 >>


        /// <summary>
        /// 配置文件名
        /// </summary>
        string configureFile = "";

        /// <summary>
        /// 护理业务处理类
        /// </summary>
        ClininalNursingHandler handler = null;

        /// <summary>
        /// 是否为补录
        /// </summary>
        bool afterInput = false;

        /// <summary>
        /// 用户自定义项目表头
        /// </summary>
        ArrayList headList = new ArrayList();

        /// <summary>
        /// 列表数量
        /// </summary>
        int rowlength = 15;

        /// <summary>
        /// 出量名称
        /// </summary>
        Hashtable outHt = null;

        /// <summary>
        /// 项目治疗
        /// </summary>
        Hashtable xmzyHt = null;

        /// <summary>
        /// 测量值名称
        /// </summary>
        string clmMeasureName = "";

        /// <summary>
        /// Column name of the out-name cell, which save requires whenever the clmOutValue column
        /// has a value in the same row.
        /// </summary>
        string clmOutName = "";

        /// <summary>
        /// Column name of the out-value cell. An empty value turns off the out-name check in save.
        /// </summary>
        string clmOutValue = "";

        /// <summary>
        /// This field and the two below are read from the ClmList keys DrugImport1, clmIntakePath
        /// and DrugImport2 in InitControls.
        /// </summary>
        string clmIntakeName = "";

        string clmIntakePath = "";

        string DrugImport2 = "";

        /// <summary>
        /// 选择栏调动性列
        /// </summary>
        string seleboxColumn = "";

        /// <summary>
        /// 测量值录入模式 1：大护理模式（一行）2：小护理模式 ，3：汇总记录，有几次记录几个日志（其他必须保留入量的原有模式，不能对之前保存的数据产生任何影响）
        /// </summary>
        string measureMode = "";

        /// <summary>
        /// 统计行索引
        /// </summary>
        Hashtable sumRowIndex = new Hashtable();

        /// <summary>
        /// 记录人存储变量
        /// </summary>
        string userName = "";

        /// <summary>
        /// 时间日期的类型7类型的为007自动时间，6类型为006自动日期,5类型的为007自动时间日期
        /// </summary>
        string dateType = "0";

        /// <summary>
        /// 统计入量 摄入量，8次/次 摄入量
        /// </summary>
        string intakeCount = "";
        #endregion

        /// <summary>
        /// 记录列表
        /// </summary>
        ArrayList pubList = new ArrayList();

        #endregion

    }

    #endregion
}
