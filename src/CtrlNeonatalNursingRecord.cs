/*
 * Shows and edits one patient's neonatal nursing record in a grid whose columns, row count and
 * save behaviour come from an ini file beside the executable, read through ReadValue and
 * GetPrivateProfileString. The constructors take the patient and record category. The load handler
 * reads the settings, maps each grid column to a sign category id kept in its Tag, and adds blank
 * rows. ReBindData swaps in another patient and rebuilds the header fields, lists and custom
 * column titles. Saving takes the first editable row's date and time, checks for a clash, turns
 * each filled cell into a Bq_brtzxxDTO, adds signature records by measure mode, deletes the old
 * time slot on update, then inserts and rebinds.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Signs;
using Drawing = System.Drawing;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Runtime.InteropServices;
using Com.Obvivio.NursingStation.UCPartogram;
using System.Linq;
using Kenny.Controls;
using System.Drawing.Printing;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlNeonatalNursingRecord : ResidentControl
    {

        #region# Win32接口
        /// <summary>
        /// Native ini reader: copies the value of section/key from filePath into retVal, or the
        /// given default when the key is absent.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        #endregion#
        #region# 控件
        private TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private TextBox txtInHospitalDay;
        private DevComponents.DotNetBar.LabelX labelX2;
        private TextBox txtBedNo;
        private TextBox txtInHospitalId;
        private TextBox txtDeptName;
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private TextBox txtName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private ToolStripButton btnAddRow;
        private ToolStrip tsMain;
        private ToolStripButton btnAdd;
        private ToolStripButton btnUpdate;
        private ToolStripButton btnDelete;
        private ToolStripButton btnSave;
        private ToolStripButton btnCancle;
        private ToolStripButton btnDrugImport;
        private ToolStripButton btnAnimalHeatImport;
        private ToolStripButton btnSegmentImport;
        private ToolStripButton btnDrainTube;
        private ToolStripButton btnDaysOutVolume;
        private ToolStripButton btnPrint;
        private ToolStripButton btnUserDefind;
        private ToolStripButton btnCopy;
        private DevComponents.DotNetBar.ButtonX btnLastPage;
        private DevComponents.DotNetBar.ButtonX btnUpPage;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.DotNetBar.ButtonX btnFastPage;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Medical.Control.DictionarySelector.SelectBox selXmzy;
        private Medical.Control.DictionarySelector.SelectBox Sel_OutName;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnDownPage;
        private DevComponents.DotNetBar.LabelX lblPage;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private ToolStripButton btnZkxx;
        private ToolStripButton btnQcxx;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbList;
        private ToolStripButton btnSaveAdd;
        private ToolStripButton btnUpdateTime;
        private TextBox txtPageNo;
        private DevComponents.DotNetBar.ButtonX btnTurnTo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DataGridViewTextBoxColumn JLRQ00;
        private DataGridViewTextBoxColumn JLSJ00;
        private DataGridViewTextBoxColumn clmDateTime;
        private DataGridViewTextBoxColumn JLRQSJ;
        private DataGridViewTextBoxColumn clmDefind01;
        private DataGridViewTextBoxColumn clmDefind02;
        private DataGridViewTextBoxColumn clmDefind03;
        private DataGridViewTextBoxColumn clmDefind04;
        private DataGridViewTextBoxColumn clmDefind05;
        private DataGridViewTextBoxColumn clmDefind06;
        private DataGridViewTextBoxColumn clmDefind07;
        private DataGridViewTextBoxColumn clmDefind08;
        private DataGridViewTextBoxColumn clmDefind09;
        private DataGridViewTextBoxColumn clmDefind10;
        private DataGridViewTextBoxColumn clmDefind11;
        private DataGridViewTextBoxColumn clmDefind12;
        private DataGridViewTextBoxColumn clmDefind13;
        private DataGridViewTextBoxColumn clmDefind14;
        private DataGridViewTextBoxColumn clmDefind15;
        private DataGridViewTextBoxColumn clmDefind16;
        private DataGridViewTextBoxColumn clmDefind17;
        private DataGridViewTextBoxColumn clmDefind18;
        private DataGridViewTextBoxColumn clmDefind19;
        private DataGridViewTextBoxColumn clmDefind20;
        private DataGridViewTextBoxColumn clmDefind21;
        private DataGridViewTextBoxColumn clmDefind22;
        private DataGridViewTextBoxColumn clmDefind23;
        private DataGridViewTextBoxColumn clmDefind24;
        private DataGridViewTextBoxColumn clmDefind25;
        private DataGridViewTextBoxColumn clmDefind26;
        private DataGridViewTextBoxColumn clmDefind27;
        private DataGridViewTextBoxColumn clmDefind28;
        private DataGridViewTextBoxColumn clmDefind29;
        private DataGridViewTextBoxColumn clmDefind30;
        private DataGridViewTextBoxColumn clmDefind31;
        private DataGridViewTextBoxColumn clmDefind32;
        private DataGridViewTextBoxColumn clmUser;
        private DataGridViewTextBoxColumn clmUserName;
        private DataGridViewTextBoxColumn SFBL00;
        private DataGridViewTextBoxColumn ZLJLSJ;
        private System.ComponentModel.IContainer components = null;
        #endregion#
        #region# 字段
        #region# 从父窗口获得
        /// <summary>
        /// Record category code from the caller; it is concatenated into the SQL filters built in
        /// btnSave_Click and copied into the delete criteria on update.
        /// </summary>
        private string pubHldlb0;
        private Vw_bq_zybrlb_ydhlDTO patient;
        #endregion#
        #region# ini配置文件的路径
        /// <summary>
        /// Bare file name; ReadValue prefixes Application.StartupPath, so the file must sit in the
        /// program folder.
        /// </summary>
        private string configureFile = "";
        #endregion#
        #region# 表格列
        /// <summary>
        /// Number of blank grid rows added on load; the default 15 is replaced by
        /// UserDefind/rowCount in InitControls, which runs before the rows are added.
        /// </summary>
        private int rowlength = 15;
        #endregion#
        #region# 出液名称
        /// <summary>
        /// Given to Sel_OutName as its ReturnObject in both constructors.
        /// </summary>
        private Hashtable outHt = null;
        #endregion#
        #region# 体温症状名称
        private Hashtable xmzyHt = null;

        private TextBox txt = null;

        /// <summary>
        /// Default 20, overwritten from UserDefind/perSize.
        /// </summary>
        private int perSize = 20;

        #endregion#
        #region# 操作类型
        /// <summary>
        /// Checked in btnSave_Click: "NEW" always runs the duplicate check, "UPDATE" runs it only
        /// when the time changed and also deletes the old slot before inserting.
        /// </summary>
        private string opFlag = "";
        #endregion#
        #region# 操作的行记录
        /// <summary>
        /// Split on a space in btnSave_Click into the old record date and old time, so it must hold
        /// both parts separated by a space.
        /// </summary>
        private string oldDateTime = "";

        #endregion#
        #region# 记录页指针
        /// <summary>
        /// Compared with each header entry's Ym0000 so that custom titles apply only to the page
        /// being shown.
        /// </summary>
        private int pageIndex = 0;
        #endregion#
        #region# 记录页总数
        private int pageTotal = 0;

        #endregion#
        #region# 测量列名
        /// <summary>
        /// Grid column name read from ClmList/ClmMeasure; btnSave_Click looks cells and the column
        /// Tag up by this name.
        /// </summary>
        private string clmMeasureName = "";
        #endregion#
        #region# 记录人列名
        private string clmUserNameColumn = "";
        #endregion#
        #region# 出液列
        private string clmOutName = "";
        private string clmOutValue = "";
        #endregion#
        #region# 入液列
        private string clmIntakeName = "";
        private string clmIntakePath = "";
        #endregion#
        #region# 药物名列名
        private string DrugImport2 = "";
        #endregion#
        #region# 测量列名
        private string seleboxColumn = "";
        #endregion#
        #region# 测量方式
        /// <summary>
        /// UserDefind/MeasureMode; "1", "3" and "5" choose how the signature is stored on save, and
        /// any other value stores no signature record.
        /// </summary>
        private string measureMode = "";
        #endregion#
        #region# 生命体征页面引用护理表
        /// <summary>
        /// Signature text written on save; when empty, the save uses the logged-in user's name.
        /// </summary>
        private string userName = "";
        #endregion#
        #region# 更改人
        /// <summary>
        /// Set to empty in both constructors; copied into every saved record and into the delete
        /// criteria on update.
        /// </summary>
        private string yexm00 = "";

        private ClininalNursingHandler handler = null;
        #endregion#

        #region 动态设置保存
        private Hashtable sumRowIndex = new Hashtable();
        #endregion

        ArrayList pubList = new ArrayList();
        /// <summary>
        /// Becomes Sfbl00 on every saved record: "1" when true, "0" otherwise.
        /// </summary>
        private bool afterInput = false;
        private SignsHander signsHander = new SignsHander();
        private string intakeCount = "";
        /// <summary>
        /// Parsed from the ini in the load handler; stays false when the key is missing or not a
        /// valid boolean.
        /// </summary>
        private bool IsNoChangeUserSignForUpdate = false;
        private string firstRecordDefaultAdmissionDateTime = string.Empty;
        #endregion#
        /// <summary>
        /// The handler and patient are set before InitializeComponent, and both lookup hashtables
        /// are handed to their select boxes before the control is shown.
        /// </summary>
        public CtrlNeonatalNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            handler = new ClininalNursingHandler();
            this.patient = inpatientEntity;
            InitializeComponent();
            this.pubHldlb0 = hldlb0;
            this.configureFile = "NeonatalNursingRecordConfig.ini";
            this.cmbList.Visible = false;     //生命体征选择菜单
            this.yexm00 = "";
            this.dgvList.AllowUserToAddRows = false;
            this.outHt = new Hashtable();        //出水量选择
            this.Sel_OutName.ReturnObject = outHt;
            this.xmzyHt = new Hashtable();      //体温成人值选择
            this.selXmzy.ReturnObject = xmzyHt;
        }
        //新增只显示打印按钮构造方法
        public CtrlNeonatalNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0, string zkhld0)
        {
            handler = new ClininalNursingHandler();
            this.patient = inpatientEntity;
            InitializeComponent();
            this.pubHldlb0 = hldlb0;
            this.configureFile = "NeonatalNursingRecordConfig.ini";
            // With "1" every toolbar item except the one titled 打印 is hidden; any other value
            // keeps the toolbar as designed.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem t in tsMain.Items)
                {
                    if (t.Text == "打印") t.Visible = true;
                    else t.Visible = false;
                }
            }
            this.cmbList.Visible = false;     //生命体征选择菜单
            this.yexm00 = "";
            this.dgvList.AllowUserToAddRows = false;

            this.outHt = new Hashtable();        //出水量选择
            this.Sel_OutName.ReturnObject = outHt;
            this.xmzyHt = new Hashtable();      //体温成人值选择
            this.selXmzy.ReturnObject = xmzyHt;
        }
        /// <summary>
        /// 相同界面不同病人
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // Fills the header boxes first, then reloads the lists, rebinds the grid and passes
            // reset=true so header titles are fetched again for the new patient.
            this.patient = inpatientEntity;
            this.txtBedNo.Text = inpatientEntity.Rycwh0;//床位号
            this.txtSex.Text = inpatientEntity.Xb0000;//性别
            this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();//科室
            this.txtName.Text = inpatientEntity.Xm0000.Trim();//姓名
            this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();//住院号
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;//入院时间

            InitCmbList();
            GetPubList();
            BindDate(4);
            //重绘自定义列
            InitUserDefindColumn(true);
            ButtonState(false);

        }
        private void CtrlNeonatalNursingRecord_Load(object sender, EventArgs e)
        {
            // Must run before the loop so that rowlength already holds the ini row count.
            this.InitControls();

            // Rows.Add(1) adds one row per pass, so the grid starts with rowlength empty rows.
            for (int i = 0; i < rowlength; i++)
                dgvList.Rows.Add(1);

            this.dgvList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);

            // Reads the DrugImport1 key and overrides clmIntakeName only when the key has a value.
            string drugImport2 = ReadValue("ClmList", "DrugImport1", configureFile);
            if (drugImport2 != "") this.clmIntakeName = drugImport2;

            string userSign = ReadValue("UserDefind", "IsNoChangeUserSignForUpdate", configureFile);
            // bool.TryParse writes false into the field when the text is not "true" or "false".
            if (!string.IsNullOrEmpty(userSign.Trim())) bool.TryParse(userSign, out IsNoChangeUserSignForUpdate);
            BindDate(4);
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls()
        {
            try
            {
                // A missing key yields an empty string, which Convert.ToInt32 rejects; the
                // exception jumps to the catch, so every setting after the failing line keeps its
                // default.
                this.rowlength = Convert.ToInt32(this.ReadValue("UserDefind", "rowCount", configureFile));
                this.perSize = Convert.ToInt32(this.ReadValue("UserDefind", "perSize", configureFile));
                this.clmMeasureName = this.ReadValue("ClmList", "ClmMeasure", configureFile);
                this.clmUserNameColumn = this.ReadValue("ClmList", "ClmUserName", configureFile);
                this.clmOutName = this.ReadValue("ClmList", "clmOutName", configureFile);
                this.clmIntakePath = this.ReadValue("ClmList", "clmIntakePath", configureFile);
                this.DrugImport2 = this.ReadValue("ClmList", "DrugImport2", configureFile);
                this.seleboxColumn = this.ReadValue("SelectBox", "TZLBID", configureFile);
                this.measureMode = this.ReadValue("UserDefind", "MeasureMode", configureFile);
                this.intakeCount = this.ReadValue("UserDefind", "intakeCount", configureFile);
                firstRecordDefaultAdmissionDateTime = ReadValue("UserDefind", "FirstRecordDefaultAdmissionDateTime", configureFile);
                this.clmOutValue = this.ReadValue("ClmList", "clmOutValue", configureFile);
                // Without an output column the drain tube and daily output buttons are hidden; the
                // block below hides drug import and daily output when DrugImport2 is empty.
                if (clmOutName == "")
                {
                    this.btnDrainTube.Visible = false;
                    this.btnDaysOutVolume.Visible = false;
                }
                if (DrugImport2 == "")
                {
                    this.btnDrugImport.Visible = false;
                    this.btnDaysOutVolume.Visible = false;
                }

                string s;
                string[] o;
                // Each column's CLMTZLBID entry has the form "id,width[,third[,fourth]]". For
                // "id,60,X" the column shows at width 60 with Tag "id," and keeps its header; for
                // "id,60,X,Y" it also gets header X and Tag "id,Y". When the third field is 日期 or
                // 时间 the column is shown without changing width or Tag. Columns with no entry are
                // hidden; entries with another field count leave the column as designed.
                foreach (DataGridViewColumn dgc in this.dgvList.Columns)
                {
                    dgc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    s = this.ReadValue("CLMTZLBID", dgc.Name, configureFile);
                    if (!string.IsNullOrEmpty(s))
                    {
                        o = s.Split(',');
                        if (o.Length == 2 || o.Length == 3 || o.Length == 4)
                        {
                            if (o.Length > 2 && (o[2] == "日期" || o[2] == "时间"))
                            {
                                dgc.Visible = true;
                            }
                            else
                            {
                                dgc.Visible = true;
                                dgc.Width = Convert.ToInt32(o[1]);
                                // The Tag's first field is later parsed as the record category on
                                // save; the date/time column gets no Tag because it is never saved
                                // as a cell.
                                if (dgc != this.clmDateTime) dgc.Tag = Convert.ToString(o[0]) + "," + (o.Length > 3 ? Convert.ToString(o[3]) : "");
                                if (o.Length == 4) dgc.HeaderText = o[2];
                            }

                        }
                    }
                    else
                    {
                        dgc.Visible = false;
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Custom header records for this patient, kept between calls so
        /// InitUserDefindColumn(false) can reuse them.
        /// </summary>
        private ArrayList headList = new ArrayList();
        /// <summary>
        /// Does nothing unless UserDefindClm/isValid is set to something other than "N". reset=true
        /// reloads headList from the server for the Tzlbid list.
        /// </summary>
        private void InitUserDefindColumn(bool reset)
        {
            try
            {
                string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string tzlbids = ReadValue("UserDefindClm", "Tzlbid", configureFile);

                if (reset) headList = handler.GetBqbrhlbtList(patient.Zyid00, tzlbids);

                //显示自定义列引用名
                foreach (DataGridViewColumn dgc in dgvList.Columns)
                {
                    // A Tag whose id (its first field) is a whole id of the Tzlbid list is
                    // relabelled.
                    if (dgc.Tag != null && Regex.IsMatch(tzlbids, @"(?<!\d)" + Regex.Escape(Convert.ToString(dgc.Tag).Split(',')[0]) + @"(?!\d)"))
                        dgc.HeaderText = "自定义";
                }

                //显示表头自定义特性的列名
                if (headList != null && headList.Count > 0)
                {
                    // Only header records whose page number equals the current page apply; each
                    // one sets the title of the first column whose Tag text contains its id.
                    int curIndex = pageIndex;

                    foreach (Bq_brhlbtExtDTO tHlbtExt in headList)
                    {
                        foreach (DataGridViewColumn dgc in dgvList.Columns)
                        {
                            if ((Convert.ToString(dgc.Tag)).Contains(Convert.ToString(tHlbtExt.Tzlbid)) && tHlbtExt.Ym0000 == curIndex)
                            {
                                dgc.HeaderText = tHlbtExt.Btnr00;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "初始化用户自定义列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks in Application.StartupPath; returns an empty string when the key is missing, and
        /// with a 255-character buffer longer values come back cut short.
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            string fullpath = Application.StartupPath + @"\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, fullpath);
            return temp.ToString();
        }
        #region# 保存。增加。修改记录
        /// <summary>
        /// 保存，增加，修改记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited so the values read below include the last
                // keystrokes.
                dgvList.EndEdit();
                string date = ""; //保存记录的日期
                int len = -1; //开始保存的List数组
                string j = ""; //页面输入年月日
                string s = ""; //页面输入时分秒
                bool f = false;
                int i = 0;
                // Stops at the first row that is not read-only and reads its date/time cell. A
                // value shaped "yyyy-MM-dd HH:mm" becomes "yyyyMMdd HH:mm": chars 0–3, 5–6 and
                // 8–9, a space, then five chars from index 11. A value shorter than 16 characters
                // makes Substring throw, which the outer catch reports.
                for (; i < dgvList.Rows.Count; i++)
                {
                    if (f) break;
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell dgc in dgvList.Rows[i].Cells)
                    {
                        if (dgc.ColumnIndex == this.clmDateTime.Index)
                        {
                            string colvalue = Convert.ToString(dgc.Value);
                            date = colvalue.Substring(0, 4) + colvalue.Substring(5, 2) + colvalue.Substring(8, 2) + " " + colvalue.Substring(11, 5);
                            j = date.Split(' ')[0];
                            s = date.Split(' ')[1];
                            len = i;
                            f = true;
                            break;
                        }
                    }
                }

                //确定有记录日期时间
                if (string.IsNullOrEmpty(date))
                {
                    // Any value that passes the Substring calls gives a non-empty date, so this is
                    // reached when no editable row was found.
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (len >= 0) dgvList.CurrentCell = dgvList.Rows[len].Cells[clmDateTime.Index];
                    return;
                }
                //确定是否重复记录
                if (opFlag == "NEW" || opFlag == "UPDATE" && oldDateTime != date)
                {
                    ArrayList list = CommonHandler.getComboxList("TZNR00", "TZNR00",
                                "BQ_BRTZXX", " where ZYID00=" + patient.Zyid00 + " and jlrq00='" + j.Replace("'", "''") +
                                "' and jlsj00 like '" + s.Replace("'", "''") + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + pubHldlb0 + ")", "", "", -1);
                    if (list != null && list.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                ArrayList txxxList = new ArrayList();
                Bq_brtzxxDTO txxx = new Bq_brtzxxDTO();

                // Entry date and time are taken once so every record of this save carries the same
                // stamp.
                string currentime = DateTime.Now.ToString("yyyyMMdd");
                string hmsdd = DateTime.Now.ToString("HH:mm:ss");
                // The entry person id is worked out once from the current signature text and the
                // logged-in user's employee number, then stamped on all records.
                int lrr000 = GetLrr000(userName,Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));
                int measureIndex = -1;//保存测量方式的临时索引
                int curIndex = -1;//当前记录的最大索引

                // Each row's records get time s plus ":" and a two-digit offset from the first
                // editable row. Rows len and len+2 get ":00" and ":02", which keeps the rows of
                // one entry in order under the same minute. Read-only rows are skipped but still
                // count toward the offset.
                for (i = len; i < dgvList.Rows.Count; i++)
                {
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell dgc in dgvList.Rows[i].Cells)
                    {
                        // Hidden columns, the date/time columns, the user name column and blank
                        // cells produce no record.
                        if (dgc.Visible == false || dgc.ColumnIndex == this.clmDateTime.Index ||
                            dgc.ColumnIndex == this.JLRQ00.Index ||
                            dgc.ColumnIndex == this.JLSJ00.Index ||
                            dgc.ColumnIndex == this.clmUserName.Index ||
                            string.IsNullOrEmpty(Convert.ToString(dgc.Value).Trim())) continue;
                        txxx = new Bq_brtzxxDTO();
                        txxx.Zyid00 = patient.Zyid00;
                        // Every other visible column needs a numeric first Tag field; an empty Tag
                        // makes Convert.ToInt32 throw and aborts the whole save.
                        txxx.Tzlbid = Convert.ToInt32(Convert.ToString(this.dgvList.Columns[dgc.ColumnIndex].Tag).Split(',')[0]);
                        txxx.Jlrq00 = j;
                        txxx.Jlsj00 = s + ":" + ((i - len)).ToString().PadLeft(2, '0');
                        txxx.Lrr000 = lrr000;
                        txxx.Lrrq00 = currentime;
                        txxx.Lrsj00 = hmsdd;
                        txxx.Yexm00 = yexm00;
                        // Only the measure column keeps its surrounding spaces; all other values
                        // are trimmed.
                        if (this.dgvList.Columns[dgc.ColumnIndex].Name != this.clmMeasureName) txxx.Tznr00 = Convert.ToString(dgc.Value).Trim();
                        else txxx.Tznr00 = Convert.ToString(dgc.Value);
                        txxx.Sfbl00 = afterInput ? "1" : "0";
                        txxxList.Add(txxx);
                        // measureIndex ends as the offset of the last row that saved any cell;
                        // curIndex below ends as the offset of the last row whose measure cell is
                        // not blank.
                        measureIndex = i - len;
                    }
                    #region# 把测量方式列的第一行保存到第一个时间段
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[this.clmMeasureName].Value).Trim()))
                        curIndex = i - len;
                    #endregion#
                }
                #region# 保存签名
                // An empty signature becomes the current user's name. If the signature lacks that
                // name and the user lacks function HS_FRONT_RCGL00_0027, the current name goes in
                // front: "A/B" becomes "current/B" and "A" becomes "current/A".
                if (userName == "") //默认签名为操作护士
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                {
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))
                        if (userName.Split('/').Length>1)
                            userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1];
                        else
                            userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                }
                // If any bq_hlxgpz row for this category has sfyxsq empty or '0', the signature
                // becomes just the current user's name, overriding the step above.
                var sfyxxgs = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxsq,'0')='0'", null, null, 0);
                if (sfyxxgs != null && sfyxxgs.Count > 0)
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                // Mode "1" stores one signature record in the measure column's category, one slot
                // past the last saved row when that row also has a measure value. The value is
                // left-padded to 53 characters minus 3 per character beyond two, not counting a
                // "/": "Ab/Cd" counts 4, giving a width of 47.
                if (this.measureMode.Equals("1"))
                {
                    txxx = new Bq_brtzxxDTO();
                    txxx.Zyid00 = patient.Zyid00;
                    txxx.Tzlbid = Convert.ToInt32(Convert.ToString(this.dgvList.Columns[clmMeasureName].Tag).Split(',')[0]);
                    txxx.Jlrq00 = j;
                    txxx.Jlsj00 = s + ":" + (curIndex == measureIndex ? measureIndex+1 : measureIndex).ToString().PadLeft(2, '0');
                    txxx.Lrr000 = lrr000;
                    txxx.Lrrq00 = currentime;
                    txxx.Lrsj00 = hmsdd;
                    txxx.Yexm00 = yexm00;
                    int userNameLngth = 53;
                    int lngth = userName.Length;
                    if (userName.Contains("/")) lngth--;
                    if (lngth > 2) userNameLngth = userNameLngth - (lngth - 2) * 3;
                    txxx.Tznr00 = userName.PadLeft(userNameLngth, ' ');
                    txxx.Sfbl00 = afterInput ? "1" : "0";
                    txxxList.Add(txxx);
                }
                else if (this.measureMode.Equals("3"))
                {

                    // Mode "3" stores the signature in the category from CLMTZLBID/clmUserName
                    // once for every offset from 0 to the larger of curIndex and measureIndex;
                    // with 1 and 2 that gives three records, :00 to :02.
                    string it = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                    int tzLbid = Convert.ToInt32(it.Split(',')[0]);
                    for (i = 0; i <= curIndex || (i <= measureIndex); i++)
                    {
                        txxx = new Bq_brtzxxDTO();
                        txxx.Zyid00 = patient.Zyid00;
                        txxx.Jlrq00 = j;
                        txxx.Jlsj00 = s + ":" + (i).ToString().PadLeft(2, '0');
                        txxx.Lrr000 = lrr000;
                        txxx.Lrrq00 = currentime;
                        txxx.Lrsj00 = hmsdd;
                        txxx.Tzlbid = tzLbid;
                        txxx.Tznr00 = userName;
                        txxx.Yexm00 = yexm00;
                        txxx.Sfbl00 = afterInput ? "1" : "0";
                        txxxList.Add(txxx);
                    }
                }
                else if (this.measureMode.Equals("5"))
                {
                    // Mode "5" copies date, time and entry stamps from the last record already
                    // built, so at least one cell must have been filled; the category comes from
                    // UserDefind/UserName, and Yexm00 is not set on this record.
                    txxx = new Bq_brtzxxDTO();
                    Bq_brtzxxDTO defindObj = new Bq_brtzxxDTO();
                    txxx = (Bq_brtzxxDTO)txxxList[txxxList.Count - 1];
                    defindObj.Zyid00 = patient.Zyid00;
                    defindObj.Jlrq00 = txxx.Jlrq00;
                    defindObj.Jlsj00 = txxx.Jlsj00;
                    defindObj.Lrr000 = txxx.Lrr000;
                    defindObj.Lrrq00 = txxx.Lrrq00;
                    defindObj.Lrsj00 = txxx.Lrsj00;
                    defindObj.Tzlbid = Convert.ToInt32(ReadValue("UserDefind", "UserName", configureFile));
                    defindObj.Tznr00 = userName;
                    defindObj.Sfbl00 = afterInput ? "1" : "0";
                    txxxList.Add(defindObj);
                }
                #endregion

                if (txxxList != null && txxxList.Count > 0)
                {
                    // On update the records of the old date and time for this patient and category
                    // are deleted before the new set is inserted, so a moved entry does not leave
                    // its old slot behind.
                    if (opFlag == "UPDATE")
                    {
                        Bq_brtzxxExtDTO slbExt = new Bq_brtzxxExtDTO();
                        slbExt.Zyid00 = patient.Zyid00;
                        slbExt.Hldlb0 = pubHldlb0;
                        slbExt.Jlrq00 = oldDateTime.Split(' ')[0];
                        slbExt.Jlsj00 = oldDateTime.Split(' ')[1];
                        slbExt.Yexm00 = yexm00;
                        handler.DeleteBrtzxxByHldlb0(slbExt);
                    }
                    handler.InsertBrtzxx(txxxList);
                    // The message appears only for a real click; calling the method with null
                    // sender or args saves without it.
                    if (sender != null && e != null) MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    GetPubList();
                    // After an update the grid is rebound with 5, otherwise with 4, and the
                    // buttons go back to their non-editing state.
                    if (opFlag == "UPDATE")
                        BindDate(5);
                    else BindDate(4);

                    ButtonState(false);
                }
            }
            catch (Exception ee)
            {
                // Shows the full exception text, including the stack trace, for any failure in the
                // save.
                MessageBox.Show(ee.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion#
    }
}
