/*
 * Builds and drives a record page from INI settings read through ReadValue: an input panel, a
 * record grid, a pager and a set of editing buttons. InitControls runs first and lays out the
 * panel controls, shows or renames grid columns, and creates extra controls and matching columns
 * from the configuration. InitData then loads every row for the inpatient, opens the grid on the
 * last page and applies stored column titles. Later page changes reload rows through DataPagerDAL,
 * and SetButtonEnable keeps the editing buttons in step with the edit state. Other handlers print,
 * open the intake/output dialog, read and save three operation fields, and insert selector text
 * into the two measure boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Medical.Control.DictionarySelector;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using UCAnimalHeat;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using System.Runtime.InteropServices;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 临床护理记录页面
    /// </summary>
    public partial class CtrlClininalNursing : ResidentControl
    {
        #region 控件事件
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            pnlControl.Visible = false;
            // Passing "btnCancle" turns add, update, delete and print back on and turns save and
            // cancel off.
            SetButtonEnable(btnCancle.Name);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {

                // Appending the ORDER BY to the pager's query source sorts the printed rows by
                // record date, then by record time.
                string tabel = dataPagerInfo.Tables + " ORDER BY JLRQ00,JLSJ00";

                // The number of rows per printed page comes from the configuration file.
                string rowCount = ReadValue("RowCount", "RowCount", configureFile).Trim();
                string userDefind = ReadValue("UserDefind", "column", configureFile).Trim();
                // A missing or blank RowCount key gives an empty string here, so the printout
                // falls back to 15 rows.
                if (rowCount == null || rowCount == "") rowCount = "15";
                //读取配置文件里特殊列名称
                frxHL = new frxprintHL(this.inpatientEntity, tabel, this.pubHldlb0,
                    Convert.ToInt32(rowCount), userDefind, "", "", 1,"0");
                frxHL.ShowDialog();

            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }
        #endregion
        #region 功能函数
        /// <summary>
        /// The order of the calls matters. SetNudEnterSelect also runs SetDgvHeader and
        /// SetNewContrl, so combo boxes created from the configuration already exist when
        /// SetCmbDataSource fills the items. They start with an empty item and a "√" item, and the
        /// configured items are appended after those two.
        /// </summary>
        private void InitControls()
        {

            // With auto-generation off, the grid shows only the designer columns and the columns
            // that SetNewContrl inserts.
            this.dgvAnimalHeat.AutoGenerateColumns = false;
            // SetDgvHeader leaves clmTime's name and binding alone, so this binding to jlrqsj
            // stays in force.
            this.dgvAnimalHeat.Columns["clmTime"].DataPropertyName = "jlrqsj";
            //隐藏控件面板
            this.pnlControl.Visible = false;
            //设置textbox回车键选中
            SetNudEnterSelect();
            //设置comobox数据源
            SetCmbDataSource();

        }
        /// <summary>
        /// 加载时初始化查询用到的数据
        /// </summary>
        private void InitData()
        {

            try
            {

                // The query DTO carries the pubHldlb0 value and the inpatient id as a string.
                Bq_tzlb00DTO bq_tzlb00DTO = new Bq_tzlb00DTO();
                bq_tzlb00DTO.Hldlb0 = this.pubHldlb0;
                bq_tzlb00DTO.Dw0000 = Convert.ToString(this.inHospitalId.ToString());
                // The perSize key is optional; when it is blank, perSize keeps its current value.
                // DisplayText later uses perSize as the chunk width.
                string strQC = ReadValue("UserDefind", "perSize", configureFile);
                if (strQC != null && strQC != "")
                {
                    perSize = Convert.ToInt32(strQC);
                }

                string dybz00 = ReadValue("OperationMess", "column", configureFile).Trim();
                //疼痛评估只查询系统定义的数据(体征录入的数据不显示)，再要上面通过dybz00检索
                if (this.pubHldlb0 == "5" && dybz00 != null && dybz00 != "")
                    bq_tzlb00DTO.Dybz00 = dybz00;
                // All matching rows are fetched at once, and the first page shown is sliced from
                // this list in memory.
                ArrayList list = handler.GetBrtzxx(bq_tzlb00DTO, "", "");
                DataPagerDAL datdaDAL = new DataPagerDAL();
                int count;
                if (list != null && list.Count > 0)
                    count = list.Count;
                else
                    count = 0;
                // The pager opens on the last page. The division is integer division, so rounding
                // has no effect. For example, 23 rows with a page size of 10 give 23/10 = 2, plus
                // 1 for the remainder, so page 3. 20 rows give page 2, and 0 rows give page 1. A
                // page size of 0 throws DivideByZeroException, which the catch below reports.
                dataPagerInfo.PageSize = pageSize;
                //分页相关
                if (count != 0 && count % pageSize == 0)
                { dataPagerInfo.CurrentPage = winFormPager1.PageIndex = Convert.ToInt32(Math.Round(Convert.ToDecimal(count / pageSize), 0)); }
                else
                { dataPagerInfo.CurrentPage = winFormPager1.PageIndex = Convert.ToInt32(Math.Round(Convert.ToDecimal(count / pageSize), 0)) + 1; }
                winFormPager1.PageSize = pageSize;
                winFormPager1.RecordCount = count;
                // Rows numberStart up to, but not including, min(numberEnd, count) are copied. For
                // page 3 of 23 rows, that is indexes 20 to 22. With 0 rows, the range is empty and
                // the grid gets an empty table.
                int numberStart = (dataPagerInfo.CurrentPage - 1) * dataPagerInfo.PageSize;
                int numberEnd = (dataPagerInfo.CurrentPage) * dataPagerInfo.PageSize;
                int arrynum = count > numberEnd ? numberEnd : count;
                ArrayList arry = new ArrayList();
                for (int i = numberStart; i < arrynum; i++)
                {
                    Bq_brtzxxExtDTO row = (Bq_brtzxxExtDTO)list[i];
                    arry.Add(row);
                }
                dgvAnimalHeat.AutoGenerateColumns = false;
                // The page rows are turned into a DataTable so the grid can bind them by
                // DataPropertyName. SetDgvHeader has already renamed most of those properties to
                // "CLM" plus an id.
                dgvAnimalHeat.DataSource = CommonHelper.ToDataTable<Bq_brtzxxExtDTO>(arry);
                // Turning the pager controls on lets SetPagerButton still disable first/previous
                // on page 1 and next/last on the final page.
                SetPagerButton(true);
                //设置Dgv 的Header
                Hashtable dt = handler.GetUserDefindTitleList(this.inHospitalId, this.pubHldlb0);
                // Titles come from the handler for this inpatient and pubHldlb0. A key with no
                // matching upper-cased column name makes the indexer return null, and the catch
                // below reports and logs the resulting exception.
                foreach (string key in dt.Keys)
                {
                    // A blank title keeps the header text that is already on the column.
                    // The keys are "clm" + code and the columns "CLM" + code; Mono matches column
                    // names case-sensitively, so the key is upper-cased.
                    if (Convert.ToString(dt[key]).Trim() != "")
                        dgvAnimalHeat.Columns[key.ToUpper()].HeaderText = Convert.ToString(dt[key]);
                }

            }
            catch (Exception ex)
            {
                // Errors are shown to the user and also logged.
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }

        }

        /// <summary>
        /// isEnable applies to every pager button and text box except the edge buttons, which stay
        /// off when there is no page in that direction.
        /// </summary>
        private void SetPagerButton(bool isEnable)
        {
            bool isMax = false;
            // isMax means the current page reaches or passes the last row. For example, page 3 ×
            // 10 = 30 ≥ 23 rows, so next and last are disabled.
            if (!(winFormPager1.PageIndex * winFormPager1.PageSize < winFormPager1.RecordCount))
            {
                isMax = true;
            }
            foreach (Object ctrl in winFormPager1.Controls)
            {

                string ctrlName = ((Control)ctrl).Name;
                string ctrlText = ((Control)ctrl).Text;
                // Controls are matched by exact runtime type name, so subclasses of Button or
                // TextBox are left unchanged.
                if (ctrl.GetType().Name == "Button")
                {
                    if ((((Button)ctrl).Name == "btnPrevious" || ((Button)ctrl).Name == "btnFirst") && (winFormPager1.PageIndex == 1))
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    else if ((((Button)ctrl).Name == "btnNext" || ((Button)ctrl).Name == "btnLast") && isMax)
                    {
                        ((Button)ctrl).Enabled = false;
                    }
                    else
                    {
                        ((Button)ctrl).Enabled = isEnable;
                    }
                }
                else if (ctrl.GetType().Name == "TextBox")
                {
                    ((TextBox)ctrl).Enabled = isEnable;
                }
            }
        }
        /// <summary>
        /// 设置增删查改取消按钮的状态
        /// </summary>
        /// <param name="ctrlName">Button名</param>
        private void SetButtonEnable(string ctrlName)
        {
            // Only these five names change state. "btnDelete" leaves every button as it is.
            // "btnSave", "btnCancle" and any other name all give the same view state.
            switch (ctrlName)
            {
                // Adding enables save, cancel and delete, and locks add, update and print until
                // the edit ends.
                case "btnAdd":
                    btnUpdate.Enabled = false;
                    
                    
                    
                    btnDelete.Enabled = true;
                    btnAdd.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancle.Enabled = true;

                    btnPrint.Enabled = false;
                   
                    break;

                // Updating is the same as adding except that delete is disabled as well.
                case "btnUpdate":
                    btnUpdate.Enabled = false;
                    btnAdd.Enabled = false;

                    btnDelete.Enabled = false;
                    btnSave.Enabled = true;
                    btnCancle.Enabled = true;
                    btnPrint.Enabled = false;
                    
                    
                    break;

                case "btnDelete":
                    break;
                case "btnSave":
                    btnUpdate.Enabled = true;
                    btnAdd.Enabled = true;
                    btnDelete.Enabled = true;
                    btnSave.Enabled = false;
                    btnCancle.Enabled = false;
                    btnPrint.Enabled = true;
                   

                    break;

                case "btnCancle":
                    btnUpdate.Enabled = true;
                    btnAdd.Enabled = true;
                    btnDelete.Enabled = true;
                    btnCancle.Enabled = false;
                    btnSave.Enabled = false;
                    btnPrint.Enabled = true;
                
                    break;
                default:
                    btnUpdate.Enabled = true;
                    btnAdd.Enabled = true;
                    btnDelete.Enabled = true;
                    btnCancle.Enabled = false;
                    btnSave.Enabled = false;
                    btnPrint.Enabled = true;
                    
                    break;
            }
        }

        /// <summary>
        /// Reads an INI value with the Win32 GetPrivateProfileString call. The file is resolved
        /// against the application startup folder by joining the two with a backslash.
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            string curDir = Application.StartupPath + @"\" + ininame;
            StringBuilder temp = new StringBuilder(255);

            // The buffer holds at most 255 characters, so longer values come back cut short. A
            // missing section or key gives the empty default.
            int i = GetPrivateProfileString(section, key, "", temp, 255, curDir);

            return temp.ToString();
        }
        /// <summary>
        /// 配置文件读取Control是否显示
        /// </summary>
        private void SetNudEnterSelect()
        {
            // AnyC is the last control that was placed. Each visible control is positioned
            // relative to it, which gives a left-to-right flow that wraps into rows.
            Control AnyC = null;//上一个控件对象

            // The DEFAULT section holds the TRUE flag for each control name; the CONTROLTZLBID
            // section holds the id that goes into the control's Tag.
            string CLMTZLBID = "DEFAULT";
            string Tzlbid = "CONTROLTZLBID";

            // Every panel control gets an Enter handler for its type. The handlers are attached
            // whether or not the control is later shown.
            foreach (Control ctrl in pnlControl.Controls)
            {
                if (ctrl is UcNumericUpDown)
                    ctrl.Enter += new EventHandler(NumericUpDown_Enter);
                else if (ctrl is UcTextBox)
                    ctrl.Enter += new EventHandler(TextBox_Enter);
                else if (ctrl is UcMTextBox)
                    ctrl.Enter += new EventHandler(MTextBox_Enter);
                else if (ctrl is UcComboBox)
                    ctrl.Enter += new EventHandler(ComboBox_Enter);
                // Any value other than TRUE (case-insensitive), including a missing key, hides and
                // disables the control. Hidden controls keep their old location and are not used
                // as AnyC.
                if (ReadValue(CLMTZLBID, ctrl.Name, configureFile).ToUpper() != "TRUE")
                {
                    ctrl.Visible = false;
                    ctrl.Enabled = false;//不控制输入数据，其它对象
                }
                else
                {
                    ctrl.Visible = true;
                    ctrl.Enabled = true;
                    // Either measure box being shown sets isShowMeasureCtrl.
                    if (ctrl.Name == "Utxt_Measure" || ctrl.Name == "Umtxt_Measure") isShowMeasureCtrl = true;
                    // The first visible control starts at (15, 6).
                    if (AnyC == null) ctrl.Location = new Point(15, 6);
                    else
                    {
                        // A control wraps to x = 15, 32 pixels lower, when it would end more than
                        // 200 pixels past the panel width. Dgv_Intake always starts a new row.
                        if ((AnyC.Location.X + AnyC.Width + 8 + ctrl.Width > this.pnlControl.Width + 200) ||
                            (ctrl.Name == "Dgv_Intake")
                            )
                            ctrl.Location = new Point(15, AnyC.Location.Y + 32);
                        else
                            ctrl.Location = new Point(AnyC.Location.X + AnyC.Width + 8, AnyC.Location.Y);
                    }
                    AnyC = ctrl;
                }
                // The Tag is read for every control, hidden or not.
                ctrl.Tag = ReadValue(Tzlbid, ctrl.Name, configureFile).Trim();

            }
            // Udti_Time's Tag is forced to "Time" after the loop, replacing whatever the
            // configuration gave it.
            Udti_Time.Tag = "Time";
            // preCtrl keeps the last visible control, and SetNewContrl continues the flow layout
            // from it.
            preCtrl = AnyC;//保存最后一个空间对象
            //设置Dgv 的Header
            SetDgvHeader();

            SetNewContrl();
        }
        /// <summary>
        /// 设置Dgv 的Header
        /// </summary>
        private void SetDgvHeader()
        {

            // The DataGridView section controls column visibility. CLMTZLBID maps each column name
            // to an id.
            string dgvName = "DataGridView";
            string tzlbid = "CLMTZLBID";
            foreach (DataGridViewColumn dgv in dgvAnimalHeat.Columns)
            {
                // A column is shown only when its value is TRUE (case-insensitive); a missing key
                // hides it.
                if (ReadValue(dgvName, dgv.Name, configureFile).ToUpper() != "TRUE")
                {
                    dgv.Visible = false;
                }
                else
                {
                    dgv.Visible = true;

                }
                // These four columns keep their names. Every other column is renamed to "CLM" plus
                // its configured id, for example clmX with id 12 becomes CLM12. That is why
                // InitData upper-cases its "clm" keys when it looks columns up.
                if (dgv.Name != "clmTime" && dgv.Name != "clmUserName" && dgv.Name != "clmInputTime" && dgv.Name != "clmUser")
                {

                    dgv.Tag = ReadValue(tzlbid, dgv.Name, configureFile).Trim();
                    // The right-hand side is evaluated before the assignment, so both reads use
                    // the original designer name.
                    dgv.Name = dgv.DataPropertyName = "CLM" + ReadValue(tzlbid, dgv.Name, configureFile).Trim();
                }
            }
        }
        /// <summary>
        /// 设置新添加控件
        /// </summary>
        private void SetNewContrl()
        {
            // Layout continues from the last visible panel control. When there is none, the new
            // controls start at (47, 4).
            Control AnyC = preCtrl;//上一个控件对象
            string ctrlName = "";
            string str = null;
            // ROWCOUNT gives how many ContrlName keys to read. A non-numeric value makes int.Parse
            // throw, and this method does not catch it.
            str = ReadValue("AddControlNameList", "ROWCOUNT", configureFile);
            int count = 0;
            if (!(str == null) && str != "")
            {
                count = int.Parse(str);
            }
            for (int i = 0; i < count; i++)
            {
                // The values are joined with no separator, so each entry, including the ones at
                // the end of a value, has to be ended by a comma.
                ctrlName += ReadValue("AddControlNameList", "ContrlName" + i.ToString(), configureFile);
            }
            // Empty pieces, such as the one after a trailing comma, are skipped below.
            string[] ctrlStr = ctrlName.Split(',');
            foreach (string c in ctrlStr)
            {
                if (c != "")
                {
                    Control newctrl = null;
                    // Each entry has six '#'-separated fields: name, width, tag, label, type and
                    // grid width. For example, "a#120#45#L#UcTextBox#" builds a 120-wide text box
                    // with Tag 45 and a column CLM45 that is 90 wide. An entry with fewer than six
                    // fields throws.
                    string[] _c = c.Split('#');
                    string _name = _c[0];//控件名称
                    string _width = _c[1];//宽度
                    string _tag = _c[2];//Tag
                    string _label = _c[3];//Label Text
                    string _type = _c[4];//ControlType
                    string _dgvWidth = _c[5];//DgvWidth
                    string _dgvName = "CLM" + _tag;
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.Name = _dgvName;
                    column.DataPropertyName = "CLM" + _tag;
                    column.Tag = _tag;
                    column.HeaderText = _label;
                    // A blank grid width gives the default of 90. The same default applies to a
                    // blank control width below.
                    column.Width = _dgvWidth == "" ? 90 : int.Parse(_dgvWidth);
                    switch (_type)
                    {
                        case "UcComboBox":
                            UcComboBox ctrlc = new UcComboBox();
                            ctrlc.LabelText = _label;
                            ctrlc.Tag = _tag;
                            ctrlc.Name = _name;
                            ctrlc.Width = _width == "" ? 90 : int.Parse(_width);
                            // A combo box created here offers only a blank item and "√".
                            // SetCmbDataSource may append more items later.
                            ctrlc.uc_ComboBox.Items.Add("");
                            ctrlc.uc_ComboBox.Items.Add("√");
                            newctrl = ctrlc;

                            break;
                        case "UcNumericUpDown":
                            UcNumericUpDown ctrln = new UcNumericUpDown();
                            ctrln.LabelText = _label;
                            ctrln.Tag = _tag;
                            ctrln.Name = _name;
                            ctrln.Width = _width == "" ? 90 : int.Parse(_width);
                            newctrl = ctrln;
                            break;
                        case "UcDateTimeInput":
                            UcDateTimeInput dtime = new UcDateTimeInput();
                            dtime.LabelText = _label;
                            dtime.Tag = _tag;
                            dtime.Name = _name;
                            dtime.Width = _width == "" ? 90 : int.Parse(_width);
                            newctrl = dtime;
                            break;
                        // The check box gets no configured width, and its column is typed bool so
                        // the grid shows a check cell.
                        case "CheckBox":
                            newctrl = new CheckBox
                            {
                                Text = _label,
                                Name = _name,
                                Tag = _tag,
                                TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                                CheckAlign = System.Drawing.ContentAlignment.MiddleRight
                            };
                            // Giving the column a bool ValueType makes the grid treat the CLM
                            // value as true/false.
                            column.ValueType = typeof(bool);
                            break;
                        case "UcTitleComboBox":
                            UcTitleComboBox ctrloc = new UcTitleComboBox();
                            ctrloc.LabelText = _label;
                            ctrloc.Tag = _tag;
                            ctrloc.Name = _name;
                            ctrloc.Width = _width == "" ? 90 : int.Parse(_width);
                            ctrloc.uc_ComboBox.Items.Add("");
                            ctrloc.uc_ComboBox.Items.Add("√");
                            newctrl = ctrloc;

                            break;
                        case "UcTitleTextBox":
                            UcTitleTextBox ctrloln = new UcTitleTextBox();
                            ctrloln.LabelText = _label;
                            ctrloln.Tag = _tag;
                            ctrloln.Name = _name;
                            ctrloln.Width = _width == "" ? 90 : int.Parse(_width);
                            newctrl = ctrloln;
                            break;
                        case "UcMTextBox":
                            UcMTextBox multictrl = new UcMTextBox();
                            multictrl.LabelText = _label;
                            multictrl.Tag = _tag;
                            multictrl.Name = _name;
                            multictrl.Width = _width == "" ? 90 : int.Parse(_width);
                            newctrl = multictrl;
                            break;
                        // Any type name that is not listed falls back to a single-line UcTextBox.
                        default:
                            UcTextBox onectrl = new UcTextBox();
                            onectrl.LabelText = _label;
                            onectrl.Tag = _tag;
                            onectrl.Name = _name;
                            onectrl.Width = _width == "" ? 90 : int.Parse(_width);
                            newctrl = onectrl;
                            break;
                    }
                    // Added controls wrap at the plain panel width, with no extra slack, and a
                    // wrapped row starts at x = 47.
                    if (AnyC == null) newctrl.Location = new Point(47, 4);
                    else
                    {
                        if (AnyC.Location.X + AnyC.Width + 8 + newctrl.Width > this.pnlControl.Width)
                            newctrl.Location = new Point(47, AnyC.Location.Y + 32);
                        else
                            newctrl.Location = new Point(AnyC.Location.X + AnyC.Width + 8, AnyC.Location.Y);
                    }

                    // After the control is added to the panel, its column is inserted ahead of the
                    // grid's last three columns so those stay at the end. When the grid has three
                    // columns or fewer, the column is appended.
                    this.pnlControl.Controls.Add(newctrl);
                    //根据输入控件动态添加到DGV对应的列中  clmTime clmUserName clmInputTime clmUser
                    if (this.dgvAnimalHeat.Columns.Count > 3)
                        this.dgvAnimalHeat.Columns.Insert(this.dgvAnimalHeat.Columns.Count - 3, column);
                    else
                        this.dgvAnimalHeat.Columns.Add(column);
                    // The new control becomes the anchor for the next control and, at the end of
                    // the loop, for preCtrl.
                    AnyC = newctrl;
                }
            }


            preCtrl = AnyC;//保存最后一个空间对象
        }

        /// <summary>
        /// Turns an eight-character yyyyMMdd string into yyyy-MM-dd. For example, "12345678"
        /// becomes "1234-56-78".
        /// </summary>
        private string FormatDateString(string p)
        {
            // Any other length throws. The characters themselves are not checked.
            if (p.Length != 8)
            {
                throw new Exception("传入参数格式不正确");
            }
            return string.Format("{0}-{1}-{2}", p.Substring(0, 4), p.Substring(4, 2), p.Substring(6, 2));

        }

        /// <summary>
        /// 设置Combobox的DataSource
        /// </summary>
        private void SetCmbDataSource()
        {
            try
            {
                // Only panel controls that are UcComboBox get items from the DataSource section,
                // keyed by control name.
                foreach (Control ctrl in pnlControl.Controls)
                {
                    if (ctrl is UcComboBox)
                    {
                        string cmbSources = ReadValue("DataSource", ctrl.Name, configureFile).Trim();
                        if (cmbSources != null && cmbSources.Trim() != "")
                        {
                            // Items are separated by ';'. A piece equal to NULL (trimmed,
                            // case-insensitive) adds a blank item, and other pieces are added
                            // untrimmed.
                            string[] data = cmbSources.Split(';');
                            foreach (string d in data)
                            {
                                if (d.Trim().ToUpper() == "NULL") ((UcComboBox)ctrl).uc_ComboBox.Items.Add("");

                                else ((UcComboBox)ctrl).uc_ComboBox.Items.Add(d);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 选定页面时 事件
        /// </summary>
        private void winFormPager1_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When every record fits on one page, the page index is stepped back and the pager
                // is disabled instead of querying.
                if (!(winFormPager1.PageSize < winFormPager1.RecordCount))
                {
                    this.winFormPager1.PageIndex--;
                    SetPagerButton(false);
                    return;
                }
                // The new page number is passed through dataPagerInfo to the database query.
                dataPagerInfo.CurrentPage = winFormPager1.PageIndex;
                DataPagerDAL datdaDAL = new DataPagerDAL();

                // Page changes read from the database by pubHldlb0 and inpatient id, while the
                // first page comes from InitData's in-memory list.
                DataTable dt = datdaDAL.QueryDataTable(pubHldlb0, inHospitalId.ToString(), dataPagerInfo);
                this.dgvAnimalHeat.DataSource = dt;
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }

        private void GetSsxx()
        {
            try
            {

                // OperationMess/column is a comma-separated list of ids. The first three are, in
                // order, the ward-return time, anaesthesia and operation-name fields.
                string dybz00 = ReadValue("OperationMess", "column", configureFile).Trim();

                if (dybz00 != null && dybz00 != "")
                {
                    string[] data = dybz00.Split(',');
                    StringBuilder ids = new StringBuilder();
                    foreach (string d in data)
                    {
                        int id;
                        // Only pieces that parse as integers go into the IN list, so nothing else
                        // from the configuration reaches the SQL text.
                        if (int.TryParse(d.Trim(), out id))
                        {
                            if (ids.Length > 0) ids.Append(",");
                            ids.Append(id);
                        }
                    }
                    // The query asks for content and id for this inpatient, newest entry first,
                    // ordering by entry date joined with entry time.
                    ArrayList list = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "TZLBID", "BQ_BRTZXX", " where TZLBID in(" + ids.ToString() + ") and ZYID00=" + this.inHospitalId.ToString() + " order by LRRQ00||LRSJ00 desc", "", "", -1);
                    // Only the three newest rows are examined, and only when there are at least
                    // three. With fewer rows, the text boxes are left unchanged.
                    if (list != null && list.Count >= 3)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nvE = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)list[i];

                            // Each row is matched on its id against the first three configured ids
                            // to decide which text box receives its content.
                            if (Convert.ToString(nvE.Value).Trim() == data[0].Trim()) txt_Fhbfsj.Text = Convert.ToString(nvE.Name);

                            else if (Convert.ToString(nvE.Value).Trim() == data[1].Trim()) txt_Mzfs.Text = Convert.ToString(nvE.Name);

                            else if (Convert.ToString(nvE.Value).Trim() == data[2].Trim()) txt_Ssmc.Text = Convert.ToString(nvE.Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 保存手术信息
        /// </summary>
        private void btnSaveSsxx_Click(object sender, EventArgs e)
        {
            try
            {
                Bq_brtzxxDTO bq_brtzxxDTO;
                ArrayList alShoss = new ArrayList();
                // Entry time and record time share one timestamp taken here, so the three saved
                // rows carry identical times.
                string curDate = DateTime.Now.ToString("yyyyMMdd");
                string curTime = DateTime.Now.ToString("HH:mm:ss");
                //生成新插入体征list
                string dybz00 = ReadValue("OperationMess", "column", configureFile).Trim();

                if (dybz00 != null && dybz00 != "")
                {
                    string[] data = dybz00.Split(',');
                    // The configuration must list at least three ids, and each must convert with
                    // Convert.ToInt32. Otherwise the conversion or the index throws, and the catch
                    // below reports the error.
                    for (int i = 0; i < 3; i++)                    {

                        bq_brtzxxDTO = new Bq_brtzxxDTO();
                        bq_brtzxxDTO.Zyid00 = Convert.ToInt64(this.inHospitalId);
                        bq_brtzxxDTO.Tzlbid = Convert.ToInt32(data[i]);
                        bq_brtzxxDTO.Lrrq00 = curDate;
                        bq_brtzxxDTO.Lrsj00 = curTime;
                        bq_brtzxxDTO.Jlrq00 = curDate;
                        bq_brtzxxDTO.Jlsj00 = curTime;
                        // The entering user is the current user context's employee number,
                        // converted to an int.
                        bq_brtzxxDTO.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        if (i == 0) bq_brtzxxDTO.Tznr00 = txt_Fhbfsj.Text;  //返回病房时间
                        else if (i == 1) bq_brtzxxDTO.Tznr00 = txt_Mzfs.Text;  //麻醉方式
                        else if (i == 2) bq_brtzxxDTO.Tznr00 = txt_Ssmc.Text;  //手术名称

                        alShoss.Add(bq_brtzxxDTO);
                    }
                    // All three rows are inserted in a single handler call.
                    handler.InsertBrtzxx(alShoss);

                    MessageBox.Show("保存成功", "手术信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 用药情况textbox回车处理
        /// </summary>
        private void Utxt_Measure_UcTxtKeyDown(object sender, KeyEventArgs e)
        {
            // F8 opens the selector Sel_Bqzy over the inner text box of whichever measure control
            // raised the key event.
            if (e.KeyCode == Keys.F8)
            {
                Sel_Bqzy.Enabled = true;
                // The sender is the inner text box, so its parent's name tells which measure
                // control it belongs to. The selector is placed at that inner box's position
                // within the panel.
                if (((Control)sender).Parent.Name == "Utxt_Measure")
                    Sel_Bqzy.Location = new Point(Utxt_Measure.Location.X + Utxt_Measure.uc_TextBox.Location.X, Utxt_Measure.Location.Y + Utxt_Measure.uc_TextBox.Location.Y);
                else if (((Control)sender).Parent.Name == "Umtxt_Measure")
                    Sel_Bqzy.Location = new Point(Umtxt_Measure.Location.X + Umtxt_Measure.uc_TextBox.Location.X, Umtxt_Measure.Location.Y + Umtxt_Measure.uc_TextBox.Location.Y);
                Sel_Bqzy.Text = "";
                // The double-click handler is called directly to open the selection list without a
                // mouse action.
                Sel_Bqzy.txtSelectBox_DoubleClick(null, null);
            }
        }
        private void Sel_Bqzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                //获取文本带出来的数据

                string strInfo = Convert.ToString(Sel_Bqzy.ReturnObject["NR0000"]);
                // The chosen NR0000 text is inserted at the caret of each measure box, and the
                // caret then moves to the end. Both boxes get the text, whichever one opened the
                // selector.
                Utxt_Measure.TextBoxText = Utxt_Measure.TextBoxText.Insert(Utxt_Measure.uc_TextBox.SelectionStart, strInfo);
                Utxt_Measure.uc_TextBox.SelectionStart = Utxt_Measure.TextBoxText.Length;

                Umtxt_Measure.TextBoxText = Umtxt_Measure.TextBoxText.Insert(Umtxt_Measure.uc_TextBox.SelectionStart, strInfo);
                Umtxt_Measure.uc_TextBox.SelectionStart = Umtxt_Measure.TextBoxText.Length;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region 处理用药情况控件输入length超过规定的length处理
        /// <summary>
        /// Splits text into lines perSize units wide. Characters that Validate matches take half a
        /// unit, and all others take a whole unit. An empty string returns one empty line.
        /// </summary>
        private List<string> DisplayText(string strText)
        {
            char[] textarry = strText.ToCharArray();
            List<string> text = new List<string>();
            int count = perSize;
            string st = "";
            int type = 0;
            // count is the units still free on the current line. type counts the half-width
            // characters waiting to make up a whole unit.
            for (int i = 0; i < textarry.Length; i++)
            {
                // A full line is stored before the current character is handled, so a character is
                // never lost at a line break.
                if (count == 0)
                {
                    count = perSize;
                    type = 0;
                    text.Add(st);
                    st = "";
                }
                //汉字等特殊字符的判断
                if (!Validate(textarry[i].ToString()))
                {
                    // A wide character, or a space, '.' or '-', which Validate does not match,
                    // uses a whole unit.
                    count--;
                }
                else
                {
                    // Two half-width characters together use one unit.
                    type++;
                    if (type == 2)
                    {
                        count--;
                        type = 0;
                    }
                }
                //解决最后一个2个字节被分开的情况
                if (count == 0 && type == 1 && textarry.Length > 1 && i != textarry.Length - 1)
                {
                    // When a wide character fills the line while one half-width character is still
                    // waiting, the wide character is handled again on the next line. For example,
                    // with perSize 2, "a中文" gives "a中" and "文".
                    i--;
                }
                else
                {
                    st += textarry[i].ToString();
                }
            }
            // The last line is always added, even when it is empty.
            text.Add(st);
            return text;
        }

        private bool Validate(string str)
        {
            // Called with one character. The match succeeds for an ASCII letter or digit, or for
            // one of the listed punctuation marks.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9]+$|^[!@#$%^&*()\\|{}<>_+;':\",\\[\\]]+$");
            return regex.IsMatch(str);
        }
        #endregion

        /// <summary>
        /// 出入量处理
        /// </summary>
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                //摄入量编码
                string Intakeid = ReadValue("CLMTZLBID", "clmIntake", "ClinicalNursingConfig.ini");
                //摄入量
                string Intake = ReadValue("CLMTZLBID", "clmIntakeName", "ClinicalNursingConfig.ini");

                //排出量编码
                string Outid = ReadValue("CLMTZLBID", "clmOut", "ClinicalNursingConfig.ini");
                //排出量
                string Out = ReadValue("CLMTZLBID", "clmOutName", "ClinicalNursingConfig.ini");

                //用药情况编码
                string Measureid = ReadValue("CLMTZLBID", "clmMeasure", "ClinicalNursingConfig.ini");
                //用药情况
                string Measure = "";


                // Only the first comma-separated piece of the clmUserName id is passed on. A
                // missing key passes an empty string.
                string ty = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                if (string.IsNullOrEmpty(ty)) ty = "";
                else ty = ty.Split(',')[0];

                // The intake, output and measure ids are read from ClinicalNursingConfig.ini
                // rather than configureFile, and the measure name passed is empty. The dialog is
                // modal.
                FrmDaysOutVolume frmDaysOutVolume = new FrmDaysOutVolume(this.pubHldlb0, this.inHospitalId, perSize, Intake, Intakeid, Out, Outid, Measureid, Measure, ty);
                frmDaysOutVolume.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        #region 护理统计出入量输入回车事件
        private void Dgv_Out_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // This hooks KeyUp when the out-name or colour cell begins editing. The grid
                // reuses its editing TextBox, so the handler is removed before it is added again
                // each time editing starts.
                if (Dgv_Out.CurrentCell.ColumnIndex == Dgv_Out.Columns["OutName"].Index
                       || Dgv_Out.CurrentCell.ColumnIndex == Dgv_Out.Columns["OutColor"].Index)
                {
                    if (e.Control is TextBox)
                    {
                        // The editing TextBox is kept in the txt field as well as having its KeyUp
                        // handler attached.
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }

            }
            catch (System.Exception exp)
            {
                MessageBox.Show(exp.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
