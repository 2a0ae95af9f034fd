/*
 * Hosts an intensive-care nursing record grid for one inpatient and saves each filled cell as a
 * separate observation row. The constructor picks an ini file by record type. Load reads that file
 * to size the grid and to give each column a category id (Tag), a width and a header; ReBindData
 * then fills the patient fields and the grid. Add picks an empty row, locks every other row and
 * asks for the record date and time. Save walks from that dated row, builds one DTO per filled
 * visible cell plus signature rows chosen by MeasureMode, optionally signs them, deletes the old
 * record on an edit and inserts. opFlag, oldDateTime, userName and afterInput carry state between
 * Add or edit and Save, and InitControls must have run before Save, because Save relies on the
 * column Tags and names it sets.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Medical.Control.DictionarySelector;
using DevComponents.DotNetBar;
using System.Data;
using System.Data.OleDb;
using Com.Obvivio.NursingStation.CA;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 重症护理
    /// </summary>
    public partial class CtrlIntensiveNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Ini file name relative to the startup folder; every ReadValue call in this control reads
        /// it. The constructor sets it from the record type.
        /// </summary>
        private string configureFile = "";
        /// <summary>
        /// Number of blank rows added on load. InitControls runs first, so the ini rowCount value
        /// replaces this default.
        /// </summary>
        private int rowlength = 15;
        private int pageBegin = 0;
        /// <summary>
        /// Hashtables handed to the two selectors as their ReturnObject, so the selectors write
        /// their picks into these instances.
        /// </summary>
        private Hashtable outHt = null;
        private Hashtable xmzyHt = null;
        private TextBox txt = null;
        private WZTCAHandler wzthandler = new WZTCAHandler();
        private int perSize = 20;
        /// <summary>
        /// "NEW" is set by Add; Save treats "UPDATE" as an edit and then compares oldDateTime with
        /// the new date and time.
        /// </summary>
        private string opFlag = "";
        /// <summary>
        /// Expected in "yyyyMMdd HH:mm" form, because Save splits it on the space into the date and
        /// time of the record it deletes.
        /// </summary>
        private string oldDateTime = "";
        private ClininalNursingHandler handler = null;
        private int pageIndex = 0;
        private int pageTotal = 0;
        /// <summary>
        /// Column names read from the ini [ClmList] section; Save looks cells up by these names.
        /// </summary>
        private string clmMeasureName = "";
        private string clmOutName = "";
        private string clmOutValue = "";
        private string clmIntakeName = "";
        private string clmIntakePath = "";
        private string DrugImport2 = "";
        private string seleboxColumn = "";
        /// <summary>
        /// Ini MeasureMode: "1", "3" and "5" each add signature rows in a different way during
        /// Save; other values add none.
        /// </summary>
        private string measureMode = "";
        private Hashtable sumRowIndex = new Hashtable();
        private ArrayList pubList = new ArrayList();
        private ArrayList zjlCount = new ArrayList();
        private string dateType = "0";
        private string firstRecordDefaultAdmissionDateTime = string.Empty;
        private string intakeCount = "";
        /// <summary>
        /// Set from the date dialog in Add and saved as Sfbl00 "1" or "0" on every row built by
        /// Save.
        /// </summary>
        private bool afterInput = false;
        /// <summary>
        /// Header overrides (Bq_brhlbtDTO) loaded for the patient; reused when InitUserDefindColumn
        /// runs without reset.
        /// </summary>
        private ArrayList headList = new ArrayList();

        public CtrlIntensiveNursing(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            pubHldlb0 = hldlb0;
            patient = inpatientEntity;
            // Record type "49" uses the in/out record config; every other type uses the ICU
            // config.
            if (hldlb0 == "49")
            {
                configureFile = "IntenInOutRecordConfig.ini";
            }
            else
            {
                configureFile = "IntenCareUnitNursingConfig.ini";
            }
            // Rows are added only by code (Load and Add), never by the grid's own blank row.
            dgvList.AllowUserToAddRows = false;
            outHt = new Hashtable();
            Sel_OutName.ReturnObject = outHt;
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
        }

        /// <summary>
        /// Same setup as the other constructor, with an extra flag that can reduce the toolbar.
        /// </summary>
        public CtrlIntensiveNursing(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0,string zkhld0)
        {
            InitializeComponent();

            handler = new ClininalNursingHandler();
            pubHldlb0 = hldlb0;
            patient = inpatientEntity;
            if (hldlb0 == "49")
            {
                configureFile = "IntenInOutRecordConfig.ini";
            }
            else
            {
                configureFile = "IntenCareUnitNursingConfig.ini";
            }
            #region 中控调用
            // With zkhld0 "1" only the toolbar item whose text is 打印 (print) stays visible; every
            // other item is hidden.
            if (zkhld0 == "1")
            {
                foreach (var item in tsMain.Items)
                {
                    if (((ToolStripItem)item).Text == "打印")
                        ((ToolStripItem)item).Visible = true;
                    else
                        ((ToolStripItem)item).Visible = false;
                }
            }
            #endregion
            dgvList.AllowUserToAddRows = false;
            outHt = new Hashtable();
            Sel_OutName.ReturnObject = outHt;
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
        }
        /// <summary>
        /// 重新绑定数据
        /// </summary>
        public void ReBindData(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // InitCmbLzxx runs before InitUserDefindColumn, which reads cmbLzxx.SelectedValue when
            // the combo is visible.
            patient = inpatientEntity;
            txtBedNo.Text =inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            InitCmbLzxx();
            BindDate(4);
            InitUserDefindColumn(true);
            ButtonState(false);
        }
        private void CtrlIntensiveNursing_Load(object sender, EventArgs e)
        {
            // Config is read before the blank rows are added so that rowCount from the ini decides
            // how many rows appear.
            InitControls();
            for (int i = 0; i < rowlength; i++)
                dgvList.Rows.Add(1);
            this.dgvList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);
        }

        /// <summary>
        /// 从ini文件获取配置信息
        /// </summary>
        private void InitControls()
        {
            try
            {
                // A missing key makes ReadValue return "", Convert.ToInt32 then throws, and the
                // catch skips every later key and the column setup.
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
                firstRecordDefaultAdmissionDateTime = ReadValue("UserDefind", "FirstRecordDefaultAdmissionDateTime", configureFile);
                // With neither an output nor an intake column configured, the three related
                // buttons are hidden.
                if (clmOutName == "" && clmIntakeName == "")
                {
                    btnDaysOutVolume.Visible = false;
                    btnDrugImport.Visible = false;
                    btnDrainTube.Visible = false;
                }
                // Each column looks up its own name in [CLMTZLBID] as "tag,width" or
                // "tag,width,header"; for example "101,80,Pulse" shows the column 80 wide with Tag
                // 101 and header "Pulse". Columns without an entry are hidden, and values with
                // another number of parts leave the column as designed.
                foreach (DataGridViewColumn item in dgvList.Columns)
                {
                    item.SortMode = DataGridViewColumnSortMode.NotSortable;
                    var clmTzlbid = ReadValue("CLMTZLBID", item.Name, configureFile);
                    if (!string.IsNullOrEmpty(clmTzlbid))
                    {
                        var obj = clmTzlbid.Split(',');
                        if (obj.Length == 2 || obj.Length == 3)
                        {
                            item.Visible = true;
                            item.Width = Convert.ToInt32(obj[1]);
                            // The date column gets no Tag, so Save never turns it into a category
                            // id.
                            if (item != clmDateTime) item.Tag = Convert.ToInt32(obj[0]);
                            if (obj.Length == 3) item.HeaderText = obj[2];
                        }
                    }
                    else
                    {
                        item.Visible = false;
                    }
                     // Record type "49" hides clmDefind07 whatever the ini says.
                     if (pubHldlb0 == "49" && item.Name == "clmDefind07")
                     {
                         item.Visible = false;
                     }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Signature name used by Save. Add clears it, and Save can turn it into the form
        /// "current/previous".
        /// </summary>
        private string userName = "";
        /// <summary>
        /// 使用自定义列表头
        /// </summary>
        private void InitUserDefindColumn(bool reset)
        {
            try
            {
                var isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                // The feature is off when isValid is missing or "N".
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string tzlbidStr = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                string tzlbynameStr = ReadValue("UserDefindClm", "Tzlbmc", configureFile);
                Hashtable ht = new Hashtable();
                // Pairs ids and names by position: "5,7" with "A,B" gives 5→A and 7→B. A shorter
                // name list or a repeated id throws, and the catch reports it.
                for (int i = 0; i < tzlbidStr.Split(',').Length; i++)
                    ht.Add(tzlbidStr.Split(',')[i], tzlbynameStr.Split(',')[i]);
                if (reset) headList = handler.GetBqbrhlbtList(patient.Zyid00, tzlbidStr);
                foreach (DataGridViewColumn item in dgvList.Columns)
                {
                    // The tag matches only as a whole id of the list, so tag 1 does not match a
                    // list containing only "12".
                    if (item.Tag != null && Regex.IsMatch(tzlbidStr, @"(?<!\d)" + Regex.Escape(Convert.ToString(item.Tag)) + @"(?!\d)"))
                    {
                        item.HeaderText = Convert.ToString(ht[Convert.ToString(item.Tag)]);
                    }
                }
                if (headList != null && headList.Count > 0)
                {
                    // Page number used to match page-specific headers. When cmbLzxx is shown, the
                    // third '|' field of its value is added: pageIndex 2 with "a|b|10" gives 2 - 1
                    // + 10 = 11.
                    var hlyp0Int = this.pageIndex;
                    if (this.cmbLzxx.Visible)
                        hlyp0Int = this.pageIndex - 1 + System.Convert.ToInt32(Convert.ToString(this.cmbLzxx.SelectedValue).Split(new char[]
                        {
                            '|'
                        })[2]);
                    // An override with an empty Ym0000 applies on every page, and one with a page
                    // number applies only on that page. Later entries for the same column
                    // overwrite earlier ones, and the inner break stops at the first column with
                    // that Tag.
                    foreach (var bqbrhlbt in headList)
                    {
                        foreach (DataGridViewColumn item in dgvList.Columns)
                        {
                            if (Convert.ToString(item.Tag) == Convert.ToString(((com.obvivio.his.model.dto.Bq_brhlbtDTO)bqbrhlbt).Tzlbid) && string.IsNullOrEmpty(Convert.ToString(((com.obvivio.his.model.dto.Bq_brhlbtDTO)bqbrhlbt).Ym0000)))
                            {
                                item.HeaderText = ((com.obvivio.his.model.dto.Bq_brhlbtDTO)bqbrhlbt).Btnr00;
                                break;
                            }
                            else if (Convert.ToString(item.Tag) == Convert.ToString(((com.obvivio.his.model.dto.Bq_brhlbtDTO)bqbrhlbt).Tzlbid) && ((com.obvivio.his.model.dto.Bq_brhlbtDTO)bqbrhlbt).Ym0000 == hlyp0Int)
                            {
                                item.HeaderText = ((com.obvivio.his.model.dto.Bq_brhlbtDTO)bqbrhlbt).Btnr00;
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
        /// <summary>
        /// 获取参数信息
        /// </summary>
        /// <param name="section">节名</param>
        /// <param name="key">键</param>
        /// <param name="ininame">文件全名</param>
        /// <returns>返回值</returns>
        public string ReadValue(string section, string key, string ininame)
        {
            // Uses the Win32 GetPrivateProfileString with an empty default and a 255-char buffer:
            // a missing key gives "" and longer values are cut off. The returned length is not
            // used.
            string inifilepath = System.Windows.Forms.Application.StartupPath + "\\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(section, key, "", temp, 255, inifilepath);
            return temp.ToString();
        }

        /// <summary>
        /// 记录单保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any cell still being edited so its value is read below.
                dgvList.EndEdit();
                StringBuilder sb = new StringBuilder();
                string currentDate = "";
                int dateRowIndex = -1;
                string jlrq00 = "";
                string jlsj00 = "";


                bool flag = false;
                int i = 0;
                // Finds the first editable row. Add leaves only the new row editable, so this is
                // the row holding the record's date and time.
                for (; i < dgvList.Rows.Count; i++)
                {
                    if (flag) break;
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell item in dgvList.Rows[i].Cells)
                    {
                        if (item.ColumnIndex == clmDateTime.Index)
                        {
                            string clmDateTimeCellString = Convert.ToString(item.Value);
                            // Reads fixed positions 0-3, 5-6, 8-9 and 11-15 of the cell text,
                            // turning "yyyy-MM-dd HH:mm" into "yyyyMMdd HH:mm". Shorter text
                            // throws in Substring and is reported by the catch at the end.
                            currentDate = clmDateTimeCellString.Substring(0, 4) + clmDateTimeCellString.Substring(5, 2) + clmDateTimeCellString.Substring(8, 2) + " " + clmDateTimeCellString.Substring(11, 5);
                            jlrq00 = currentDate.Split(' ')[0];
                            jlsj00 = currentDate.Split(' ')[1];
                            dateRowIndex = i;
                            flag = true;
                            break;
                        }
                    }
                }
                //时间为空
                if (string.IsNullOrEmpty(currentDate))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dgvList.CurrentCell = dgvList.Rows[dateRowIndex].Cells[clmDateTime.Index];
                    return;
                }
                // && binds tighter than ||, so the duplicate check runs for every new record and
                // for edits whose date or time changed. It looks for rows of this patient on that
                // date whose time starts with the same HH:mm, within this record type's
                // categories.
                if (opFlag == "NEW" || opFlag == "UPDATE" && oldDateTime != currentDate)
                {
                    ArrayList existList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00"
                        , "TZNR00"
                        , "BQ_BRTZXX"
                        , " where ZYID00=" + patient.Zyid00 + " and jlrq00='" + jlrq00.Replace("'", "''") + "' and jlsj00 like '" + jlsj00.Replace("'", "''") + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + pubHldlb0 + ")"
                        , ""
                        , ""
                        , -1);
                    if (existList != null && existList.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                ArrayList innerList = new ArrayList();
                com.obvivio.his.model.dto.Bq_brtzxxDTO brtzxx = new com.obvivio.his.model.dto.Bq_brtzxxDTO();

                // Entry stamp and author (current user's employee number), shared by every row
                // built in this save.
                string lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                string lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                int lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

                int newRowIndex = -1; //新增行
                int lastRowIndex = -1;//对应最后一行
                //从记录日期那一行开始迭代，如果选择中途插入，也不用组织其他的数据
                i = dateRowIndex;

                // From the dated row down, every visible non-empty cell outside the date and
                // user-name columns becomes one DTO, with its category taken from the column Tag.
                // Read-only rows are skipped.
                for (; i < dgvList.Rows.Count; i++)
                {
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (cell.Visible && cell.ColumnIndex != clmDateTime.Index && cell.ColumnIndex != clmUserName.Index && !string.IsNullOrEmpty(Convert.ToString(cell.Value).Trim()))
                        {
                            brtzxx = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                            brtzxx.Zyid00 = patient.Zyid00;
                            brtzxx.Tzlbid = Convert.ToInt32(dgvList.Columns[cell.ColumnIndex].Tag);
                            brtzxx.Jlrq00 = jlrq00;
                            // The row offset becomes a seconds suffix, so one record spanning rows
                            // sorts by row: time "08:00" on the third row (offset 2) is stored as
                            // "08:00:02".
                            brtzxx.Jlsj00 = jlsj00 + ":" + (i - dateRowIndex).ToString().PadLeft(2, '0');
                            brtzxx.Lrr000 = lrr000;
                            brtzxx.Lrrq00 = lrrq00;
                            brtzxx.Lrsj00 = lrsj00;
                            // The measure column keeps its spacing; all other values are trimmed.
                            if (dgvList.Columns[cell.ColumnIndex].Name != clmMeasureName)
                                brtzxx.Tznr00 = Convert.ToString(cell.Value).Trim();
                            else brtzxx.Tznr00 = Convert.ToString(cell.Value);
                            brtzxx.Sfbl00 = afterInput ? "1" : "0";
                            innerList.Add(brtzxx);
                            lastRowIndex = i - dateRowIndex;
                            // Signing text accumulates only when CA is enabled and the record type
                            // is "2".
                            if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y" && pubHldlb0 == "2")
                            {
                                sb.Append("zyid00=" + brtzxx.Zyid00 + ",tzlbid=" + brtzxx.Tzlbid + ",jlrqsj=" + brtzxx.Jlrq00 + " " + brtzxx.Jlsj00 + ",lrr000=" + brtzxx.Lrr000 + ",yexm00=" + brtzxx.Yexm00 + ",tznr00=" + brtzxx.Tznr00 + ",sfbl00=" + brtzxx.Sfbl00 + "|");
                            }
                            // An output volume needs an output name on the same row; the save
                            // stops here before anything is deleted or inserted.
                            if (clmOutName != "" && cell.ColumnIndex == dgvList.Columns[clmOutValue].Index && string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[clmOutName].Value)))
                            {
                                MessageBox.Show("请填写出量名称！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                dgvList.CurrentCell = dgvList.Rows[i].Cells[clmOutName];
                                return;
                            }
                        }
                    }
                    // Tracks the offset of the last row whose measure column has a value; mode 1
                    // uses it to place the signature.
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[clmMeasureName].Value).Trim()))
                        newRowIndex = i - dateRowIndex; //有体温时就相当于组织签名的那行
                }
               
                // An empty name becomes the current user. If the name lacks the current user and
                // the user lacks function HS_FRONT_RCGL00_0027, the current user is put in front:
                // "B" becomes "Cur/B" and "A/B" becomes "Cur/B".
                if (userName == "")
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                {
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))
                    {
                        if (userName.Split('/').Length > 1)
                            userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1];
                        else userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                    }
                }
                // When this record type has any bq_hlxgpz row with sfyxsq null or '0', the
                // signature is reset to the current user alone.
                ArrayList unitcarelist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 +" and nvl(sfyxsq,'0')='0'", null, null, 0);
                if (unitcarelist != null && unitcarelist.Count > 0)
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                //体温签名
                if (measureMode.Equals("1"))
                {
                    brtzxx = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                    brtzxx.Zyid00 = patient.Zyid00;
                    brtzxx.Tzlbid = Convert.ToInt32(dgvList.Columns[clmMeasureName].Tag);
                    brtzxx.Jlrq00 = jlrq00;
                    brtzxx.Jlsj00 = jlsj00 + ":" + (newRowIndex == lastRowIndex ? lastRowIndex + 1 : lastRowIndex).ToString().PadLeft(2, '0');
                    brtzxx.Lrr000 = lrr000;
                    brtzxx.Lrrq00 = lrrq00;
                    brtzxx.Lrsj00 = lrsj00;
                    // Left-pads the name to 51 chars, minus 3 for each char beyond 2, with a slash
                    // not counted: a 3-char name gets width 48.
                    int subLength = 51;
                    int userNameLength = userName.Length;
                    if (userName.Contains("/"))
                        userNameLength--;
                    if (userNameLength > 2)
                        subLength = subLength - (userNameLength - 2) * 3;
                    brtzxx.Tznr00 = userName.PadLeft(subLength, ' ');
                    brtzxx.Sfbl00 = afterInput ? "1" : "0";
                    innerList.Add(brtzxx);
                }
                else if (measureMode.Equals("3"))
                {
                    // The category id is the first part of the clmUserName entry in [CLMTZLBID].
                    int userNameTzlbid = System.Convert.ToInt32(this.ReadValue("CLMTZLBID", "clmUserName", this.configureFile).Split(new char[]
                    {
                        ','
                    })[0]);
                    for (int m = 0; m <= newRowIndex || m <= lastRowIndex; m++)
                    {
                        brtzxx = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                        brtzxx.Zyid00 = patient.Zyid00;
                        brtzxx.Jlrq00 = jlrq00;
                        brtzxx.Jlsj00 = jlsj00 + ":" + m.ToString().PadLeft(2, '0');
                        brtzxx.Lrr000 = lrr000;
                        brtzxx.Lrrq00 = lrrq00;
                        brtzxx.Lrsj00 = lrsj00;                        
                        brtzxx.Tzlbid = userNameTzlbid;
                        brtzxx.Tznr00 = userName;
                        brtzxx.Sfbl00 = afterInput ? "1" : "0";
                        innerList.Add(brtzxx);
                    }
                }
                else if (measureMode.Equals("5") && innerList.Count > 0)
                {
                    // Mode 5 copies date, time and author from the last row built above. If
                    // nothing was filled in, no signature is queued.
                    com.obvivio.his.model.dto.Bq_brtzxxDTO brtzxx0 = new com.obvivio.his.model.dto.Bq_brtzxxDTO();


                    brtzxx0.Zyid00 = patient.Zyid00;
                    brtzxx0.Jlrq00 = brtzxx.Jlrq00;
                    brtzxx0.Jlsj00 = brtzxx.Jlsj00;
                    brtzxx0.Lrr000 = brtzxx.Lrr000;
                    brtzxx0.Lrrq00 = brtzxx.Lrrq00;
                    brtzxx0.Lrsj00 = brtzxx.Lrsj00;
                    // The category id comes from the UserDefind UserName key; a missing key throws
                    // and is caught below.
                    brtzxx0.Tzlbid = Convert.ToInt32(ReadValue("UserDefind", "UserName", configureFile));
                    brtzxx0.Tznr00 = userName;
                    brtzxx0.Sfbl00 = afterInput ? "1" : "0";
                    innerList.Add(brtzxx0);
                }

                // If nothing was filled in, nothing is written and no message appears.
                if (innerList != null && innerList.Count > 0)
                {
                    // The signature is made over sb and recorded before the values are inserted.
                    // If signing returns nothing, the save stops before an edit deletes the old
                    // record. An unverified or expired identity prompts a new login code.
                    if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                    {
                        string pretext = sb.ToString();
                        string loginId = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        string sign = wzthandler.Sign(loginId, pretext, SystemUtil.WztUserToken);
                        if (string.IsNullOrEmpty(sign))
                        {
                            if (wzthandler.CheckMessge.Contains("身份未认证") || wzthandler.CheckMessge.Contains("认证已超时")) wzthandler.GetQcCode(loginId);
                            return;
                        }
                        com.obvivio.his.model.dto.Zs_dzqmjlDTO qzjlDTO = new com.obvivio.his.model.dto.Zs_dzqmjlDTO();
                        qzjlDTO.Zyid00 = patient.Zyid00;
                        qzjlDTO.Lx0000 = "1";
                        qzjlDTO.Lyid00 = Convert.ToInt64(pubHldlb0);
                        qzjlDTO.Hlqmyw = pretext;
                        qzjlDTO.Cjyhbh = loginId;
                        qzjlDTO.Qmz000 = sign;
                        qzjlDTO.Qmrq00 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        qzjlDTO.Czly00 = "1";
                        wzthandler.InserDzqmjl(qzjlDTO);
                    }
                    // An edit first deletes every row of the old date and time for this record
                    // type, then inserts the new set.
                    if (opFlag == "UPDATE")
                    {
                        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO bqzyhlxx = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                        bqzyhlxx.Zyid00 = patient.Zyid00;
                        bqzyhlxx.Hldlb0 = pubHldlb0;
                        bqzyhlxx.Jlrq00 = oldDateTime.Split(' ')[0];
                        bqzyhlxx.Jlsj00 = oldDateTime.Split(' ')[1];
                        handler.DeleteBrtzxxByHldlb0(bqzyhlxx);
                    }
                    handler.InsertBrtzxx(innerList);
                    // The message appears only for a real click; calls with null sender or args
                    // save silently.
                    if (sender != null && e != null)
                    {
                        var sql = "保存成功！";
                        // A save at 07:00 adds a note asking the user to regenerate the 24-hour
                        // intake and output totals.
                        if (jlsj00 == "07:00")
                            sql += "(备注，您保存的是7点时刻的记录，请重新生成24小时出入量信息)";
                        MessageBox.Show(sql, "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // After saving, edits rebind with 5 and new records with 4, and the buttons
                    // return to their idle state.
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
        /// 新增
        /// </summary>

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name makes the next save start the signature from the current user.
                userName = "";
                opFlag = "NEW";
                ButtonState(true);
                int newRowIndex = 0;
                // A row counts as empty only when every cell, hidden ones included, has no value.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    bool flag = true;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        {
                            flag = false;
                        }
                    }
                    //发现空的行,并进行编辑日期
                    if (flag)
                    {
                        newRowIndex = dgvList.Rows[i].Index;

                        for (int j = 0; j < dgvList.Rows.Count; j++)
                        {
                            // Only the chosen row stays editable, and the date cell is read-only
                            // in every row, so only the dialog sets the date.
                            dgvList.Rows[j].ReadOnly = !(j == newRowIndex);
                            dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                        }

                        FrmDateTimeInput frmDt = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                        
                        // With the setting "1", the dialog is flagged as first record when the
                        // patient has no rows yet for this record type.
                        if (!string.IsNullOrEmpty(firstRecordDefaultAdmissionDateTime) && "1".Equals(firstRecordDefaultAdmissionDateTime))
                        {
                            ArrayList lists = CommonHandler.getComboxList("1", "1", " BQ_BRTZXX"
                                , " where ZYID00=" + patient.Zyid00 + " and TZLBID in(select TZLBID from BQ_TZLB00 where HLDLB0=" + pubHldlb0 + ")"
                                , null, null, -1);
                            if (lists == null || lists.Count <= 0)
                                frmDt.isFirstRecord = true;
                        }


                        // Yes writes the chosen date and the after-input flag; any other result
                        // resets the buttons. The method returns after the first empty row either
                        // way.
                        if (frmDt.ShowDialog() == DialogResult.Yes)
                        {
                            dgvList.Rows[i].Cells["clmDateTime"].Value = frmDt.GetDateTime();
                            afterInput = frmDt.GetAfterInputFlag();
                        }
                        else
                            ButtonState(false);
                        return;
                    }
                }
                //没找到空行，新增行，最后一行是新增行
                dgvList.Rows.Add(1);
                newRowIndex = dgvList.Rows.Count - 1;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].ReadOnly = !(i == newRowIndex);
                    dgvList.Rows[i].Cells[clmDateTime.Index].ReadOnly = true;
                }
                FrmDateTimeInput fd = new FrmDateTimeInput(patient.Ryrq00, patient.Rysj00);
                if (fd.ShowDialog() == DialogResult.Yes)
                {
                    dgvList.Rows[newRowIndex].Cells["clmDateTime"].Value = fd.GetDateTime();
                    afterInput = fd.GetAfterInputFlag();
                }
                else
                    ButtonState(false);
            }
            catch (Exception ex)
            {

                // The exception text is used as the caption and its message as the body.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
           
        }
    }                     
} 
