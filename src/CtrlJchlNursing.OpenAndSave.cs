/*
 * A WinForms control for editing one patient's nursing record as a grid, with each record type
 * laid out by an INI file in the application's startup folder. The constructors pick that file
 * from the type code. Load reads the column layout and writes each column's category id into its
 * Tag, and ReBindData switches patient and reloads the grid. Saving takes the date and time from
 * the first editable row and turns every non-empty visible cell into a DTO keyed by its column's
 * category. It may add signature rows and a CA signature, then inserts the list; opFlag,
 * oldDateTime, userName and pageIndex carry state between these steps.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.CA;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Signs;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;

#endregion

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>护理记录单
    /// 
    /// </summary>
    public partial class CtrlJchlNursing : ResidentControl
    {
        /// <summary>
        /// Only a file name; ReadValue joins it to the startup folder. It stays empty for any type
        /// code the constructors do not map.
        /// </summary>
        private string configureFile = "";                              // 护理记录单配置文件
        /// <summary>
        /// Number of blank grid rows Load adds. InitControls replaces it with the rowCount setting,
        /// and 15 is kept only if that read fails first.
        /// </summary>
        private int rowlength = 15;                                     // 默认行数
        /// <summary>
        /// These two tables are handed to the two selector controls in the constructors, so the
        /// control and the selectors hold the same instances.
        /// </summary>
        private Hashtable outHt = null;
        private Hashtable xmzyHt = null;
        private TextBox txt = null;
        /// <summary>
        /// Sets the handler and patient and runs InitializeComponent before any button is touched,
        /// because the buttons and grid are created there.
        /// </summary>
        public CtrlJchlNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            handler = new ClininalNursingHandler();
            patient = inpatientEntity;
            InitializeComponent();
            pubHldlb0 = hldlb0;
            // Maps the type code to its INI file. Codes 74, 75, 79, 93 and 94 also hide both
            // import buttons, and 95 sets only the file.
            if (pubHldlb0 == "68") configureFile = "gkNursingNJZConfig.ini";
            else if (pubHldlb0 == "69") configureFile = "wkNursingNJZConfig.ini";
            else if (pubHldlb0 == "66") configureFile = "fkNursingNJZConfig.ini";
            else if (pubHldlb0 == "65") configureFile = "nkNursingNJZConfig.ini";
            else if (pubHldlb0 == "74")
            {
                configureFile = "jsbMonitorNDSKFConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "75")
            {
                configureFile = "kjsbywMonitorConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "79")
            {
                configureFile = "yYsportConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "93")
            {
                configureFile = "yYoperConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "94")
            {
                configureFile = "OccufuncConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "95")
            {
                configureFile = "ClinicalnewConfig.ini";
            }
            // Shared setup for every code: the combo stays hidden, the grid gets no automatic new
            // row, and yexm00 starts empty for saves.
            cmbList.Visible = false;
           
            yexm00 = "";
            dgvList.AllowUserToAddRows = false;
            outHt = new Hashtable();
            // ReturnObject takes the table created just above, so the selector and this control
            // share one table.
            Sel_OutName.ReturnObject = outHt;
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;

            
        }
        /// <summary>
        /// Does the same as the two-argument constructor. When zkhld0 is "1" it also reduces the
        /// toolbar to print-only.
        /// </summary>
        public CtrlJchlNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0,string zkhld0)
        {
            handler = new ClininalNursingHandler();
            patient = inpatientEntity;
            InitializeComponent();
            pubHldlb0 = hldlb0;
            if (pubHldlb0 == "68") configureFile = "gkNursingNJZConfig.ini";
            else if (pubHldlb0 == "69") configureFile = "wkNursingNJZConfig.ini";
            else if (pubHldlb0 == "66") configureFile = "fkNursingNJZConfig.ini";
            else if (pubHldlb0 == "65") configureFile = "nkNursingNJZConfig.ini";
            else if (pubHldlb0 == "74")
            {
                configureFile = "jsbMonitorNDSKFConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "75")
            {
                configureFile = "kjsbywMonitorConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "79")
            {
                configureFile = "yYsportConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "93")
            {
                configureFile = "yYoperConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "94")
            {
                configureFile = "OccufuncConfig.ini";
                btnAnimalHeatImport.Visible = false;
                btnSegmentImport.Visible = false;
            }
            else if (pubHldlb0 == "95")
            {
                configureFile = "ClinicalnewConfig.ini";
            }
            cmbList.Visible = false;
           
            yexm00 = "";
            dgvList.AllowUserToAddRows = false;
            outHt = new Hashtable();
            Sel_OutName.ReturnObject = outHt;
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
            //重症护理单  只开放打印
            if(zkhld0 == "1")
            {
                foreach ( ToolStripItem toolStripItem in tsMain.Items)
                {
                    // Any item whose text contains 打印 (print) stays visible and every other
                    // toolbar item is hidden; matching is by text, not by item name.
                    if (toolStripItem.Text.Contains("打印"))toolStripItem.Visible = true;
                    else toolStripItem.Visible = false;
                }
            }
        }
        /// <summary>
        /// Switches the control to another patient without rebuilding it. Trim is called on the
        /// department, name and admission number, so these must not be null.
        /// </summary>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            patient = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            // Reloads the page data before binding with 4. InitUserDefindColumn(true) then fetches
            // the new patient's custom headers, and the buttons are reset to their non-editing
            // state.
            GetPubList();
            BindDate(4);
            InitUserDefindColumn(true);
            ButtonState(false);
        }

        /// <summary>
        ///  窗体中控件的初始化
        /// </summary> 
        private void CtrlJchlNursing_Load(object sender, EventArgs e)
        {
            // Must run before the checks below, because DrugImport2 and rowlength are only set
            // from the INI file inside InitControls.
            InitControls();

            // An empty DrugImport2 setting, including a missing key, hides the drug import, drain
            // tube and days-out buttons together.
            if (DrugImport2 == "")
            {
                btnDrugImport.Visible = false;
                btnDrainTube.Visible = false;
                btnDaysOutVolume.Visible = false;
            }
            // Custom columns are enabled only by a non-empty value other than "N"; any other text,
            // such as "Y", keeps the button.
            string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
            if (string.IsNullOrEmpty(isValid) || isValid == "N") btnUserDefind.Visible = false;     //是否开放护理项目自定义项目

            // Each Add(1) appends one row, so the grid starts with rowlength empty rows.
            for (int i = 0; i < rowlength; i++) dgvList.Rows.Add(1);                                 // 添加行
            dgvList.EditingControlShowing += dgvList_EditingControlShowing;
            // Binds with 4 after the blank rows exist and the editing handler is attached.
            BindDate(4);
        }
        /// <summary> 读配置文件
        /// 
        /// </summary> 
        private void InitControls()
        {
            try
            {
                // Convert.ToInt32 throws on an empty or non-numeric value. The catch then skips
                // every setting after it and all column setup, so rowCount and perSize must both
                // be set.
                rowlength = Convert.ToInt32(ReadValue("UserDefind", "rowCount", configureFile));
                perSize = Convert.ToInt32(ReadValue("UserDefind", "perSize", configureFile));
                clmMeasureName = ReadValue("ClmList", "ClmMeasure", configureFile);
                clmOutName = ReadValue("ClmList", "clmOutName", configureFile);
                clmIntakePath = ReadValue("ClmList", "clmIntakePath", configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", configureFile);
                seleboxColumn = ReadValue("SelectBox", "TZLBID", configureFile);
                measureMode = ReadValue("UserDefind", "MeasureMode", configureFile);
                intakeCount = ReadValue("UserDefind", "intakeCount", configureFile); //摄入量统计格式
                // Each grid column is looked up by its Name in the CLMTZLBID section. Columns with
                // no entry are hidden, and sorting is turned off for all of them.
                foreach (DataGridViewColumn dataGridViewColumn in dgvList.Columns)
                {
                    dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    string s = ReadValue("CLMTZLBID", dataGridViewColumn.Name, configureFile);
                    if (!string.IsNullOrEmpty(s))
                    {
                        // For example, an entry "12,80,Pulse,x" gives width 80, header "Pulse" and
                        // Tag "12,x", while "12,80" gives Tag "12,".
                        var stringList = s.Split(',');
                        // Item 0 is the column's category id, item 1 its width, item 2 its header
                        // or type, and item 3 an extra value stored in Tag. A two- or three-item
                        // entry leaves the Tag's second part empty.
                        if (stringList.Length == 2 || stringList.Length == 3 || stringList.Length == 4)
                        {
                            // A date or time entry only makes the column visible; its width, Tag
                            // and header keep their designer values.
                            if (stringList.Length > 2 && (stringList[2] == "日期" || stringList[2] == "时间"))
                            {
                                dataGridViewColumn.Visible = true;
                            }
                            else
                            {
                                dataGridViewColumn.Visible = true;
                                // A non-numeric width throws here and aborts the loop for the
                                // remaining columns, with the error shown by the catch below.
                                dataGridViewColumn.Width = Convert.ToInt32(stringList[1]);
                                // The combined date-time column never gets a Tag, so the save loop
                                // skips it by index instead of reading a category id.
                                if(dataGridViewColumn!=clmDateTime)
                                    dataGridViewColumn.Tag = Convert.ToString(stringList[0]) + "," + (stringList.Length > 3 ? Convert.ToString(stringList[3]) : "");
                                // Only a four-item entry renames the header; two- and three-item
                                // entries keep the designer header text.
                                if (stringList.Length == 4)
                                    dataGridViewColumn.HeaderText = stringList[2];
                            }
                        }
                    }
                    else
                    {
                        // Hidden columns are skipped by the save loop, so their cells are never
                        // stored.
                        dataGridViewColumn.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure is shown to the user rather than thrown, so the control still loads
                // with the settings read so far.
                MessageBox.Show(ex.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Relabels custom columns for the current page. With reset true it first reloads the
        /// patient's header list through the handler; with false it reuses headList.
        /// </summary>
        private void InitUserDefindColumn(bool reset)
        {
            try
            {
                string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                // Does nothing unless custom columns are enabled by the same isValid check that
                // Load uses for its button.
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);    // 获取配置的自定义项目
                if (reset) headList = handler.GetBqbrhlbtList(patient.Zyid00, tzlbid);
                foreach (DataGridViewColumn dataGridViewColumn in dgvList.Columns)
                {
                    // A column counts as custom when its whole Tag text, such as "12,", is a
                    // substring of the configured Tzlbid string. Those columns are first reset to
                    // the 自定义 placeholder.
                    if (dataGridViewColumn.Tag != null && tzlbid.Contains(Convert.ToString(dataGridViewColumn.Tag)))
                        dataGridViewColumn.HeaderText = "自定义";
                }
                if (headList != null && headList.Count > 0)
                {
                    // Headers are stored per page. Only entries whose Ym0000 equals the current
                    // pageIndex are applied.
                    int rowIndex = pageIndex;
                    foreach (Bq_brhlbtExtDTO bq_Brhlbt in headList) //修改显示患者护理表头列
                    {
                        foreach (DataGridViewColumn dataGridViewColumn in dgvList.Columns)
                        {
                            // The first column whose Tag contains the entry's Tzlbid as a
                            // substring takes its Btnr00 text; break stops one header entry from
                            // renaming several columns.
                            if (Convert.ToString(dataGridViewColumn.Tag).Contains(Convert.ToString(bq_Brhlbt.Tzlbid)) && bq_Brhlbt.Ym0000 == rowIndex)
                            {
                                dataGridViewColumn.HeaderText = bq_Brhlbt.Btnr00;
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
        /// 读取配置文件
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            // The path is the startup folder plus the name, so ininame must be a bare file name.
            string path = Application.StartupPath + "\\" + ininame;            // 文件设入路径
            StringBuilder temp = new StringBuilder(255);
            // This is the Win32 INI reader: a missing section or key gives the empty default, and
            // values are cut to fit the 255-character buffer.
            GetPrivateProfileString(section, key, "", temp, 255, path);         // 读取配置文件
            return temp.ToString();
        }
        #region 按钮事件

        /// <summary> 保存按钮事件
        /// 
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbsign = new StringBuilder();
                // EndEdit commits the cell being edited, so its value is seen by the loops below.
                dgvList.EndEdit();
                string strDateTime = "";
                int iRowIndex = -1;
                string strjlrq = "";
                string strjlsj = "";
                bool bExit = false;
                // Read-only rows are skipped. The first editable row supplies the date and time,
                // and scanning stops there even if that cell is too short.
                for (var i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (bExit) break;
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell dataGridViewTextBoxCell in dgvList.Rows[i].Cells)
                    {
                        DataGridViewCell dataGridViewCell = (DataGridViewCell)dataGridViewTextBoxCell;
                        //找到日期时间列的赋值
                        if (dataGridViewCell.ColumnIndex == clmDateTime.Index)
                        {
                            string time = Convert.ToString(dataGridViewCell.Value);
                            if (time.Length >= 16)
                            {
                                // A value shaped "yyyy-MM-dd HH:mm…" becomes "yyyyMMdd HH:mm",
                                // which is then split into the date and the hour-minute parts.
                                strDateTime = time.Substring(0, 4) + time.Substring(5, 2) + time.Substring(8, 2) + " " + time.Substring(11, 5);
                                strjlrq = strDateTime.Split(' ')[0];
                                strjlsj = strDateTime.Split(' ')[1];
                            }
                            iRowIndex = i;
                            bExit = true;
                            break;
                        }
                    }
                }
                // A missing or shorter-than-16-character date aborts the save and puts the cursor
                // on the offending row's date cell.
                if (string.IsNullOrEmpty(strDateTime))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (iRowIndex >= 0) dgvList.CurrentCell = dgvList.Rows[iRowIndex].Cells[clmDateTime.Index];
                    return;
                }

                // The duplicate check runs for new records and for updates that moved to a
                // different time. An update at its old time is allowed because its own rows will
                // be deleted.
                if (opFlag == "NEW" || (opFlag == "UPDATE" && oldDateTime != strDateTime))
                {

                    // Looks for existing entries for this patient with the same date and a time
                    // starting with the same HH:mm, limited to categories of this record type.
                    // Single quotes are doubled inside the SQL literals.
                    var infoList = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + patient.Zyid00 + " and jlrq00='" + strjlrq.Replace("'", "''") + "' and jlsj00 like '" + strjlsj.Replace("'", "''") + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + pubHldlb0 + ")", "", "", -1);
                    if (infoList != null && infoList.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                var list = new ArrayList();
                Bq_brtzxxDTO bq_Brtzxx = new Bq_brtzxxDTO();
                string lrrq = DateTime.Now.ToString("yyyyMMdd");
                string lrsj = DateTime.Now.ToString("HH:mm:ss");
                // The staff number becomes Lrr000 on every row; it must be numeric.
                var bm_ygbm00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                int msrowIndex = -1;
                int tzrowIndex = -1;
                // Rows from the dated row downward form one record. Each row's offset from it
                // becomes the seconds part of the time, so row order on screen is kept.
                for (int i = iRowIndex; i < dgvList.Rows.Count; i++)
                {
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell dataGridViewTextBoxCell in dgvList.Rows[i].Cells)
                    {
                        DataGridViewCell dataGridViewCell = (DataGridViewCell)dataGridViewTextBoxCell;
                        //若该列未显示或本列未输入值则继续读取下一个
                        if (!dataGridViewCell.Visible || dataGridViewCell.ColumnIndex == clmDateTime.Index || dataGridViewCell.ColumnIndex == JLRQ00.Index || dataGridViewCell.ColumnIndex == JLSJ00.Index || dataGridViewCell.ColumnIndex == clmUserName.Index) continue;
                        // Every visible value cell with non-blank text becomes one DTO, and its
                        // category id is the part of the column Tag before the first comma.
                        if (!string.IsNullOrEmpty(Convert.ToString(dataGridViewCell.Value).Trim()))
                        {
                            bq_Brtzxx = new Bq_brtzxxDTO();
                            bq_Brtzxx.Zyid00 = patient.Zyid00;
                            bq_Brtzxx.Tzlbid = Convert.ToInt32(Convert.ToString(dgvList.Columns[dataGridViewCell.ColumnIndex].Tag).Split(',')[0]);
                            bq_Brtzxx.Jlrq00 = strjlrq;
                            // For a time "HH:mm", the dated row gets ":00" and the third row below
                            // it gets ":02".
                            bq_Brtzxx.Jlsj00 = strjlsj + ":" + (i - iRowIndex).ToString().PadLeft(2, '0');
                            bq_Brtzxx.Lrr000 = bm_ygbm00;
                            bq_Brtzxx.Lrrq00 = lrrq;
                            bq_Brtzxx.Lrsj00 = lrsj;
                            bq_Brtzxx.Yexm00 = yexm00;
                            // The measure column keeps its spacing; all other values are trimmed
                            // before storing.
                            if (dgvList.Columns[dataGridViewCell.ColumnIndex].Name != clmMeasureName)
                                bq_Brtzxx.Tznr00 = Convert.ToString(dataGridViewCell.Value).Trim();
                            else
                                bq_Brtzxx.Tznr00 = Convert.ToString(dataGridViewCell.Value);
                            bq_Brtzxx.Sfbl00 = afterInput ? "1" : "0";
                            list.Add(bq_Brtzxx);
                            // Tracks the offset of the last row that had any value, which the
                            // signature modes below use.
                            tzrowIndex = i - iRowIndex;
                            //加入身份认证签名
                            if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y" && (pubHldlb0 == "74" || pubHldlb0 == "75" ||
                                pubHldlb0 == "65" || pubHldlb0 == "79" || pubHldlb0 == "93" || pubHldlb0 == "94" || pubHldlb0 == "95"))
                                sbsign.Append("zyid00=" + bq_Brtzxx.Zyid00 + ",tzlbid=" + bq_Brtzxx.Tzlbid + ",jlrqsj=" + bq_Brtzxx.Jlrq00 + " " + bq_Brtzxx.Jlsj00 + ",lrr000=" + bq_Brtzxx.Lrr000 + ",yexm00=" + bq_Brtzxx.Yexm00 + ",tznr00=" + bq_Brtzxx.Tznr00 + ",sfbl00=" + bq_Brtzxx.Sfbl00 + "|");
                        }
                    }
                    // Indexing Cells by clmMeasureName needs that column name to exist, and the
                    // value tracked is the offset of the last row holding measure text.
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[clmMeasureName].Value).Trim())) msrowIndex = i - iRowIndex;    // 获取最后写体温列数据的行
                }
                // userName is a field, so a name built on one save carries over to the next.
                if (userName == "")
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                {
                    // Without that function permission, a mismatched name gets the current user's
                    // name in front. For example "A/B" becomes "C/B" and "A" becomes "C/A" for
                    // current user C.
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027")) // 针对输入法引起的人员不一致问题
                        if (userName.Split('/').Length > 1) userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1];
                        else userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                }
                // Any matching configuration row for this record type replaces userName with only
                // the current user's name, overriding the combining above.
                var list1 = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxsq,'0')='0'", null, null, 0);
                if (list1 != null && list1.Count > 0)
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                //护理记录单签字方式设置
                if (measureMode.Equals("1"))
                {
                    // Mode 1 adds one signature row in the measure column's category, right-padded
                    // with spaces to its left so it lines up.
                    bq_Brtzxx = new Bq_brtzxxDTO();
                    bq_Brtzxx.Zyid00 = patient.Zyid00;
                    bq_Brtzxx.Tzlbid = Convert.ToInt32(Convert.ToString(dgvList.Columns[clmMeasureName].Tag).Split(',')[0]);
                    bq_Brtzxx.Jlrq00 = strjlrq;
                    // If the last measure row is also the last value row, for example both 2, the
                    // signature takes the next second ":03" so it does not share a time with that
                    // row.
                    bq_Brtzxx.Jlsj00 = strjlsj + ":" + ((msrowIndex == tzrowIndex) ? tzrowIndex + 1 : tzrowIndex).ToString().PadLeft(2, '0');
                    bq_Brtzxx.Lrr000 = bm_ygbm00;
                    bq_Brtzxx.Lrrq00 = lrrq;
                    bq_Brtzxx.Lrsj00 = lrsj;
                    bq_Brtzxx.Yexm00 = yexm00;
                    int nspace = 53;            // 对齐
                    int uset = userName.Length;
                    if (userName.Contains("/"))
                        uset -= 1;
                    // Start width 53, with the slash not counted. A four-character name gives 53 -
                    // (4 - 2) * 3 = 47, so PadLeft(47) shifts longer names left.
                    if (uset > 2) nspace -= (uset - 2) * 3;          // 对齐        
                    bq_Brtzxx.Tznr00 = userName.PadLeft(nspace, ' ');
                    bq_Brtzxx.Sfbl00 = afterInput ? "1" : "0"; 
                    list.Add(bq_Brtzxx);
                }
                else if (measureMode.Equals("3"))
                {
                    // Mode 3 reads its category from the clmUserName entry, whose first item must
                    // be numeric.
                    string declus = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                    var itzlbid = Convert.ToInt32(declus.Split(',')[0]);
                    // Adds one name row per second from :00 up to the larger of the two tracked
                    // offsets, for example :00 to :03 when they are 1 and 3. Both at -1 adds none.
                    for (int i = 0; i <= msrowIndex || i <= tzrowIndex; i++)
                    {
                        bq_Brtzxx = new Bq_brtzxxDTO();
                        bq_Brtzxx.Zyid00 = patient.Zyid00;
                        bq_Brtzxx.Jlrq00 = strjlrq;
                        bq_Brtzxx.Jlsj00 = strjlsj + ":" + i.ToString().PadLeft(2, '0');
                        bq_Brtzxx.Lrr000 = bm_ygbm00;
                        bq_Brtzxx.Lrrq00 = lrrq;
                        bq_Brtzxx.Lrsj00 = lrsj;
                        bq_Brtzxx.Tzlbid = itzlbid;
                        bq_Brtzxx.Tznr00 = userName;
                        bq_Brtzxx.Sfbl00 = afterInput ? "1" : "0";
                        list.Add(bq_Brtzxx);
                    }
                }
                else if (measureMode.Equals("5") && list.Count > 0)
                {
                    // This copies its date, time and entry fields from whatever bq_Brtzxx last
                    // held, which is the last value cell added above. If no value was entered,
                    // no name row is added.
                    Bq_brtzxxDTO bq_BrtzxxUser = new Bq_brtzxxDTO();
                    bq_BrtzxxUser.Zyid00 = patient.Zyid00;
                    bq_BrtzxxUser.Jlrq00 = bq_Brtzxx.Jlrq00;
                    bq_BrtzxxUser.Jlsj00 = bq_Brtzxx.Jlsj00;
                    bq_BrtzxxUser.Lrr000 = bq_Brtzxx.Lrr000;
                    bq_BrtzxxUser.Lrrq00 = bq_Brtzxx.Lrrq00;
                    bq_BrtzxxUser.Lrsj00 = bq_Brtzxx.Lrsj00;
                    // The UserName setting must be numeric or the save fails into the catch.
                    bq_BrtzxxUser.Tzlbid = Convert.ToInt32(ReadValue("UserDefind", "UserName", configureFile));
                    bq_BrtzxxUser.Tznr00 = userName;
                    bq_BrtzxxUser.Sfbl00 = afterInput ? "1" : "0";
                    list.Add(bq_BrtzxxUser);
                }
                // An empty list skips signing, deletion and insert alike, and no message is shown.
                if (list != null && list.Count > 0)
                {
                    // The signed text is the string built in the cell loop, which only gets
                    // entries for the record types named there, so for other types an empty string
                    // is signed.
                    if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                    {
                        string strTxqm = sbsign.ToString();
                        string czryid = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        string sign = wzthandler.Sign(czryid, strTxqm, SystemUtil.WztUserToken);
                        // A failed signature stops the save before any delete or insert. For
                        // not-authenticated or timed-out messages a QR code request is started
                        // first.
                        if (string.IsNullOrEmpty(sign))
                        {
                            if (wzthandler.CheckMessge.Contains("身份未认证") || wzthandler.CheckMessge.Contains("认证已超时")) wzthandler.GetQcCode(czryid);
                            return;
                        }
                        // The signature record stores the signed text, the signer and the
                        // signature value, and the record type code is parsed as Int64 for Lyid00.
                        Zs_dzqmjlDTO dzqmjl = new Zs_dzqmjlDTO();
                        dzqmjl.Zyid00 = patient.Zyid00;
                        dzqmjl.Lx0000 = "1";
                        dzqmjl.Lyid00 = Convert.ToInt64(pubHldlb0);
                        dzqmjl.Hlqmyw = strTxqm;
                        dzqmjl.Cjyhbh = czryid;
                        dzqmjl.Qmz000 = sign;
                        dzqmjl.Qmrq00 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss" );
                        dzqmjl.Czly00 = "1";
                        wzthandler.InserDzqmjl(dzqmjl);
                    }
                    // The old rows are deleted only once the new list is built and signed, just
                    // before it is inserted.
                    if (opFlag == "UPDATE")           // 若为更新 删除之前数据
                    {
                        Bq_brtzxxExtDTO entity = new Bq_brtzxxExtDTO();
                        entity.Zyid00 = patient.Zyid00;
                        entity.Hldlb0 = pubHldlb0;
                        // oldDateTime must hold a space between date and time, otherwise the index
                        // throws and the catch reports it.
                        entity.Jlrq00 = oldDateTime.Split(' ')[0];
                        entity.Jlsj00 = oldDateTime.Split(' ')[1];
                        entity.Yexm00 = yexm00;
                        // Deletes rows by patient, record type, old date and time, and yexm00, so
                        // a changed time removes the entries saved at the previous time.
                        handler.DeleteBrtzxxByHldlb0(entity);
                    }
                    handler.InsertBrtzxx(list);
                    // A message is shown only for a real click; calling with null sender or e
                    // saves without one.
                    if (sender != null && e != null) MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GetPubList();
                    // After saving, the page cache is reloaded, updates rebind with 5 and new
                    // records with 4, and the buttons return to their non-editing state.
                    if (opFlag == "UPDATE") BindDate(5);
                    else BindDate(4);
                    ButtonState(false);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, is shown; nothing is rethrown.
                MessageBox.Show(ex.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        private Com.Obvivio.NursingStation.CA.WZTCAHandler wzthandler = new WZTCAHandler();
        /// <summary>
        /// Default page size, replaced by the perSize setting in InitControls.
        /// </summary>
        int perSize = 20;                   // 一页个数
        /// <summary>
        /// "NEW" or "UPDATE". It decides the duplicate check, whether old rows are deleted, and the
        /// rebind argument after saving.
        /// </summary>
        private string opFlag = "";         // 当前操作状态 NEW UPDATE
        /// <summary>
        /// Compared with the "yyyyMMdd HH:mm" string built on save and split on its space, so it
        /// must use that same form.
        /// </summary>
        private string oldDateTime = "";    // 记录日期时间
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Current page number, matched against each header entry's Ym0000 when relabeling custom
        /// columns.
        /// </summary>
        int pageIndex = 0;
        int pageTotal = 0;
        string clmMeasureName = "", clmOutName = "", clmIntakePath = "";
        string DrugImport2 = "";
        string seleboxColumn = "";
        string measureMode = "";
        string userName = "";
        string yexm00 = "";
        Hashtable sumRowIndex = new Hashtable();
        ArrayList pubList = new ArrayList();    // 每页的静态数据缓存
        /// <summary>
        /// Stored as Sfbl00 on every saved row, "1" when true and "0" otherwise.
        /// </summary>
        bool afterInput = false;
        private SignsHander signsHander = new SignsHander();
        private string intakeCount = "";        //摄入量统计格式 1：摄入量=入量+引流量
        /// <summary>
        /// Replaced by the handler's result when InitUserDefindColumn runs with reset true.
        /// </summary>
        private ArrayList headList = new ArrayList();
    }
}
