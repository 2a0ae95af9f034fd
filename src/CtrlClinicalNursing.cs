/*
 * Provides a WinForms control where nursing staff view and enter a clinical nursing record for one
 * inpatient in a paged grid. Most of the layout comes from ClinicalNursingConfig.ini in the
 * application startup folder, read through the Win32 GetPrivateProfileString call. A constructor
 * stores the patient and a fresh handler, and can switch the toolbar to print-only. On load,
 * InitControls shows, sizes, tags and titles each grid column from the INI file, then blank rows
 * and feature switches are set. ReBindData fills the patient header, rebuilds the combo lists and
 * paging, and then lets InitUserDefindColumn replace headings by matching stored headings to the
 * column Tag values.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Medical.Control.DictionarySelector;
using Com.Obvivio.NursingStation.CA;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord {
    /// <summary>
    /// 临床护理记录单记录界面
    /// </summary>
    public partial class CtrlClinicalNursing : ResidentControl {

        /// <summary>
        /// Holds the second constructor argument exactly as it was passed in.
        /// </summary>
        private string pubHldlb0;
        /// <summary>
        /// Set by both constructors and replaced in ReBindData; InitUserDefindColumn reads its
        /// Zyid00 to load stored headings.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO patient;

        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.TextBox txtInHospitalDay;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.TextBox txtDeptName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnDaysOutVolume;
        private System.Windows.Forms.ToolStripButton btnDrugImport;
        private System.Windows.Forms.ToolStripButton btnAnimalHeatImport;
        private System.Windows.Forms.ToolStripButton btnSegmentImport;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX btnLastPage;
        private DevComponents.DotNetBar.ButtonX btnDownPage;
        private DevComponents.DotNetBar.ButtonX btnUpPage;
        private DevComponents.DotNetBar.ButtonX btnFastPage;
        private Medical.Control.DictionarySelector.SelectBox Sel_OutName;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX lblPage;
        private System.Windows.Forms.ToolStripButton btnUserDefind;
        private Medical.Control.DictionarySelector.SelectBox selXmzy;
        private System.Windows.Forms.ToolStripButton btnAddRow;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnDrainTube;
        private System.Windows.Forms.ToolStripButton btnBlgd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbLzxx;
        private System.Windows.Forms.TextBox txtPageNo;
        private DevComponents.DotNetBar.ButtonX btnTurnTo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private System.Windows.Forms.ToolStripButton btnZkxx;
        private System.Windows.Forms.ToolStripButton btnQcxx;
        private System.Windows.Forms.ToolStripButton btnBqcsCx;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtBedNo;
        private DevComponents.DotNetBar.LabelX labelX4;
        private System.Windows.Forms.ToolStripButton btnSaveAdd;
        private System.Windows.Forms.ToolStripButton btnUpdateTime;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbList;
        private System.Windows.Forms.ToolStripButton btnHljhyy;
        /// <summary>
        /// Designer-built grid columns; at load InitControls overwrites their visibility, width,
        /// Tag and heading from the INI file, while clmDateTime never gets a Tag and so never takes
        /// a stored heading.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLRQSJ;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind11;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind12;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind13;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind14;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind15;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind16;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind17;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind18;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind19;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind20;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind21;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind22;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind23;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind24;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind25;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind26;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind27;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind28;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind29;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind30;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDefind31;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LRRQSJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn JLSJ00;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFBL00;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHLJHID;

        /// <summary>
        /// Win32 INI reader that ReadValue wraps; the section, key and default are passed through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// File name only; ReadValue joins it to the startup folder, so the file must sit beside
        /// the executable.
        /// </summary>
        string configureFile = "";
        /// <summary>
        /// Number of blank rows the load handler adds; 15 holds unless the rowCount setting is read
        /// successfully.
        /// </summary>
        int rowlength = 15;
        /// <summary>
        /// Set by both constructors as the ReturnObject of Sel_OutName, so the select box and this
        /// field share one table.
        /// </summary>
        Hashtable outHt = null;
        /// <summary>
        /// Shared in the same way with selXmzy through its ReturnObject.
        /// </summary>
        Hashtable xmzyHt = null;
        TextBox txt = null;
        WZTCAHandler wzthandler = new WZTCAHandler();
        /// <summary>
        /// Defaults to 20 and is replaced by the perSize setting in InitControls.
        /// </summary>
        int perSize = 20;
        string opFlag = "";
        string oldDateTime = "";
        ClininalNursingHandler handler = null;
        /// <summary>
        /// Current page; InitUserDefindColumn uses it to choose which page's stored headings apply.
        /// </summary>
        int pageIndex = 0;
        int pageTotal = 0;
        /// <summary>
        /// These column names are filled by InitControls from the ClmList section and become empty
        /// strings when a key is missing.
        /// </summary>
        string clmMeasureName = "";
        string clmUserNameColumn = "";
        string clmOutName = "";
        string clmOutValue = "";
        string clmIntakePath = "";
        string DrugImport2 = "";
        string seleboxColumn = "";
        string measureMode = "";
        string userName = "";
        string oldName = "";
        string clmIntakeName = "";
        Hashtable sumRowIndex = new Hashtable();
        ArrayList pubList = new ArrayList();
        /// <summary>
        /// Starts as "0", but InitControls overwrites it with the DateType setting, which becomes
        /// "" if the key is absent.
        /// </summary>
        string dateType = "0";
        bool isSave = false;
        bool afterInput = false;
        /// <summary>
        /// The load handler reads SFCLTWD and falls back to "Y" when the setting is empty.
        /// </summary>
        string sfcltwd = "Y";

        string oldinName = "";
        string oldinValue = "";
        string oldoutName = "";
        string oldoutValue = "";
        string oldpeeValue = "";

        // 是否禁止修改用户签名
        bool IsNoChangeUserSignForUpdate = false;
        // 是否禁止修改用户名称
        bool IsNoChangeUserNameForUpdate = false;
        // 是否护理措施自动补录
        bool isHandleMeasure = false;
        // 用户签名管理类
        CertificateHandler cerUserHandler = new CertificateHandler();


        /// <summary>
        /// 用户自定义列表头
        /// </summary>
        ArrayList headList = new ArrayList();

        string yexm00 = "";

        /// <summary>
        /// Sets up an editable control; the patient header text boxes stay empty until ReBindData
        /// runs.
        /// </summary>
        public CtrlClinicalNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0) {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            patient = inpatientEntity;
            configureFile = "ClinicalNursingConfig.ini";
            dgvList.AllowUserToAddRows = false;
            outHt = new Hashtable();
            this.Sel_OutName.ReturnObject = outHt;
            xmzyHt = new Hashtable();
            this.selXmzy.ReturnObject = xmzyHt;
        }

        /// <summary>
        /// Same setup as the other constructor, plus a read-only mode chosen by zkhld0.
        /// </summary>
        public CtrlClinicalNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0, string zkhld0) {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            patient = inpatientEntity;
            configureFile = "ClinicalNursingConfig.ini";
            dgvList.AllowUserToAddRows = false;
            outHt = new Hashtable();
            this.Sel_OutName.ReturnObject = outHt;
            xmzyHt = new Hashtable();
            this.selXmzy.ReturnObject = xmzyHt;
            // Only the exact string "1" turns on read-only mode; any other value, including null,
            // leaves every toolbar item as designed.
            if ("1".Equals(zkhld0)) {
                //只读状态下，主界面菜单栏隐藏新增等功能
                foreach (ToolStripItem toolitem in tsMain.Items) {
                    // Matching is on the item text, so the item labelled 打印 stays visible and
                    // every other item is hidden.
                    if ("打印".Equals(toolitem.Text)) {
                        toolitem.Visible = true;
                    } else {
                        toolitem.Visible = false;
                    }
                }
            }
        }


        /// <summary>
        /// 清空后重新初始化
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity) {
            // Replaces the current patient before anything else runs, so the later loaders and
            // InitUserDefindColumn work on the new patient.
            patient = inpatientEntity;
            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            // Department, name and inpatient number are trimmed, but bed number, sex and admission
            // date are shown as given.
            this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            this.txtName.Text = inpatientEntity.Xm0000.Trim();
            this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;

            // The parameter's default differs from the value tested here, so the start page is set
            // to 3 only when the parameter is explicitly set to that value.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY") this.SetStartPageNo(3);

            // The combo lists are filled before InitUserDefindColumn, which reads
            // cmbLzxx.SelectedValue to work out the page for stored headings.
            InitCmbList();
            InitCmbLzxx();
            GetPubList();
            BindDate(4);
            // Passing true reloads headList from the handler for the new patient instead of
            // reusing the cached list.
            InitUserDefindColumn(true);
            ButtonState(false);
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        private void CtrlClinicalNursing_Load(object sender, EventArgs e) {
            // Runs first so rowlength holds the rowCount setting before the blank rows are added.
            InitControls();
            for (int i = 0; i < rowlength; i++) {
                // Each pass adds one empty row, so the grid starts with rowlength rows.
                dgvList.Rows.Add(1);
            }
            dgvList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);
            string drugImport1 = ReadValue("ClmList", "DrugImport1", this.configureFile);
            string drugImport2 = ReadValue("ClmList", "DrugImport2", this.configureFile);
            string drugImport3 = ReadValue("ClmList", "DrugImport3", this.configureFile);
            sfcltwd = ReadValue("ClmList", "SFCLTWD", this.configureFile);
            if (string.IsNullOrEmpty(sfcltwd)) sfcltwd = "Y";
            // Both DrugImport1 and DrugImport2 must be non-empty; if either is missing, both
            // import buttons are hidden.
            if (drugImport1 == "" || drugImport2 == "") {
                btnDrugImport.Visible = false;
                btnDaysOutVolume.Visible = false;
            }
            if (drugImport1 != "") clmIntakeName = drugImport1;
            if (SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N") == "Y") {
                this.dgvList.Columns["clmUserName"].Visible = true;
            }
            string noChangeSign = ReadValue("UserDefind", "IsNoChangeUserSignForUpdate", this.configureFile);
            // An unparseable value such as "1" makes TryParse set the flag to false; a blank value
            // keeps the current false.
            if (!string.IsNullOrEmpty(noChangeSign.Trim())) bool.TryParse(noChangeSign, out IsNoChangeUserSignForUpdate);
            string noChangeName = ReadValue("UserDefind", "IsNoChangeUserNameForUpdate", this.configureFile);
            if (!string.IsNullOrEmpty(noChangeName.Trim())) bool.TryParse(noChangeName, out IsNoChangeUserNameForUpdate);
            string handleMeasure = ReadValue("UserDefind", "isHandleMeasure", this.configureFile);
            // Only the exact text "1" turns automatic measure entry on; "true" or "Y" leave it
            // off.
            if (!string.IsNullOrEmpty(handleMeasure.Trim()) && handleMeasure == "1") isHandleMeasure = true;
            if ("Y".Equals(SystemUtil.GetSystemParameter("BQ_SFQYHLJHYY", "N"))) btnHljhyy.Visible = true;
            BindDate(4);
        }

        /// <summary>
        /// 读取INI文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="ininame"></param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame) {
            // The path is always the startup folder plus the given name, so ininame cannot point
            // elsewhere.
            string path = System.Windows.Forms.Application.StartupPath + "\\" + ininame;
            // With a 255-character buffer, a longer value is cut to fit; a missing key gives ""
            // because the default passed is "".
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(section, key, "", temp, 255, path);
            return temp.ToString();

        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls() {
            try {
                // An empty or non-numeric rowCount or perSize throws here; the catch shows the
                // message and skips every later read and the column setup.
                rowlength = Convert.ToInt32(ReadValue("UserDefind", "rowCount", this.configureFile));
                perSize = Convert.ToInt32(ReadValue("UserDefind", "perSize", this.configureFile));
                clmMeasureName = ReadValue("ClmList", "ClmMeasure", this.configureFile);
                clmUserNameColumn = ReadValue("ClmList", "ClmUserName", this.configureFile);
                clmOutName = ReadValue("ClmList", "clmOutName", this.configureFile);
                clmIntakePath = ReadValue("ClmList", "clmIntakePath", this.configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", this.configureFile);
                seleboxColumn = ReadValue("SelectBox", "TZLBID", this.configureFile);
                measureMode = ReadValue("UserDefind", "MeasureMode", this.configureFile);
                dateType = ReadValue("UserDefind", "DateType", this.configureFile);
                clmOutValue = ReadValue("ClmList", "clmOutValue", this.configureFile);

                // Each column is looked up by its Name in the CLMTZLBID section. A value such as
                // "12,80,Pulse" gives Tag 12, width 80 and heading "Pulse". A two-part value keeps
                // the designer heading. A missing value hides the column.
                foreach (DataGridViewColumn clm in this.dgvList.Columns) {
                    clm.SortMode = DataGridViewColumnSortMode.NotSortable;
                    string clmSet = ReadValue("CLMTZLBID", clm.Name, this.configureFile);
                    if (!string.IsNullOrEmpty(clmSet)) {
                        string[] clmStr = clmSet.Split(',');
                        // A value with one part or more than four parts leaves the column's
                        // visibility, width and heading as they were.
                        if (clmStr.Length == 2 || clmStr.Length == 3 || clmStr.Length == 4) {
                            clm.Visible = true;
                            clm.Width = Convert.ToInt32(clmStr[1]);
                            // The date-time column keeps a null Tag, so the Tag match in
                            // InitUserDefindColumn never selects it.
                            if (!clm.Equals(this.clmDateTime)) clm.Tag = Convert.ToInt32(clmStr[0]);
                            if (clmStr.Length == 3 || clmStr.Length == 4) clm.HeaderText = clmStr[2];
                        }
                    } else {
                        clm.Visible = false;
                    }
                }

                // Mode "2" hides the column named by ClmUserName, even if its INI entry made it
                // visible just above.
                if (measureMode == "2") {
                    this.dgvList.Columns[clmUserNameColumn].Visible = false;
                }
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 初始化用户自定义列表头
        /// </summary>
        private void InitUserDefindColumn(bool reset) {
            try {
                string isValid = ReadValue("UserDefindClm", "isValid", this.configureFile);
                // When the switch is empty or "N", the method returns without touching any heading
                // or headList.
                if (string.IsNullOrEmpty(isValid) || "N" == isValid) return;
                string tzlbidList = ReadValue("UserDefindClm", "Tzlbid", this.configureFile);
                // When reset is false, the headList already cached is reused, so only the
                // page-dependent headings are applied again.
                if (reset) headList = handler.GetBqbrhlbtList(patient.Zyid00, tzlbidList);
                foreach (DataGridViewColumn clm in this.dgvList.Columns) {
                    // The check matches the tag only as a whole number in the raw setting, so tag
                    // "1" does not match a list holding only "10" or "21". Matching columns show the
                    // placeholder heading until a stored heading replaces it.
                    if (clm.Tag != null && Regex.IsMatch(tzlbidList, @"(?<!\d)" + Regex.Escape(Convert.ToString(clm.Tag)) + @"(?!\d)")) clm.HeaderText = "自定义";
                }
                if (headList != null && headList.Count > 0) {
                    // Without the cmbLzxx selector, the page number is simply pageIndex.
                    long index = this.pageIndex;
                    if (cmbLzxx.Visible) {
                        // The third '|'-separated part of the selected value is an offset; for
                        // example, pageIndex 2 with value "a|b|5" gives 2 - 1 + 5 = 6. A value
                        // with fewer parts throws and goes to the catch.
                        index = this.pageIndex - 1 + Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                    }
                    // Headings are applied in list order, so a later heading for the same Tag
                    // overwrites an earlier one on that column.
                    foreach (Bq_brhlbtExtDTO clm in headList) {
                        foreach (DataGridViewColumn clmObj in this.dgvList.Columns) {
                            // A heading with an empty page field applies on every page, while the
                            // branch below applies a heading only when its page equals index.
                            if (Convert.ToString(clmObj.Tag) == Convert.ToString(((Bq_brhlbtDTO)clm).Tzlbid) && string.IsNullOrEmpty(Convert.ToString(((Bq_brhlbtDTO)clm).Ym0000))) {
                                clmObj.HeaderText = ((Bq_brhlbtDTO)clm).Btnr00;
                                // The break means each stored heading changes at most the first
                                // column whose Tag matches.
                                break;
                            } else if (Convert.ToString(clmObj.Tag) == Convert.ToString(((Bq_brhlbtDTO)clm).Tzlbid) && ((Bq_brhlbtDTO)clm).Ym0000 == index) {
                                clmObj.HeaderText = ((Bq_brhlbtDTO)clm).Btnr00;
                                break;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure shows a message box, and headings changed before the failure stay
                // changed.
                MessageBox.Show(ex.Message, "初始化用户自定义列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
