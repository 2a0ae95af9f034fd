/*
 * A patient nursing record sheet: a paged grid of entries whose visible columns, widths, category
 * ids and headers come from an ini file beside the executable. InitControls applies that layout,
 * GetPubList loads the patient's stored entries into pubList, and BindDate copies one page of
 * pubList into the grid and reapplies custom headers. Adding opens one editable row whose date is
 * chosen in a dialog. btnSave_Click turns each filled cell of the editable rows into one record
 * keyed by date, time and row offset, then reloads pubList and rebinds. opFlag, oldDateTime,
 * userName and afterInput carry state from starting an entry to saving it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Medical.Control.DictionarySelector;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 产科护理记录单
    /// </summary>
    public partial class CtrlObstetricsNursing : ResidentControl
    {
        #region 字段

        /// <summary>
        /// Ini file name, resolved against the application startup folder by ReadValue.
        /// </summary>
        private string configureFile = "";
        /// <summary>
        /// Grid rows per page. InitControls replaces it with the rowCount setting, and it is used
        /// both to size the grid and to page pubList.
        /// </summary>
        private int rowlength = 15;
        private int perSize = 20;
        /// <summary>
        /// Set to "NEW" by btnAdd_Click; "UPDATE" marks an edit of an existing entry. btnSave_Click
        /// uses it to decide on the duplicate check, on deleting the old entry and on which page to
        /// rebind.
        /// </summary>
        private string opFlag = "";
        /// <summary>
        /// Date and time of the entry being edited, in the "yyyyMMdd HH:mm" form that btnSave_Click
        /// builds. It is split on the space for the delete before reinsert, and compared with the
        /// new value to decide whether the duplicate check runs.
        /// </summary>
        private string oldDateTime = "";
        private System.Collections.Hashtable outHt = null;
        private System.Collections.Hashtable xmzyHt = null;
        private System.Windows.Forms.TextBox txt = null;
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// 1-based current page, set by BindDate; it stays 0 until a page has been bound.
        /// </summary>
        private int pageIndex = 0;
        private int pageTotal = 0;
        private string clmMeasureName = "";
        private string clmOutName = "";
        private string clmOutValue = "";
        private string clmIntakePath = "";
        private string DrugImport2 = "";
        private string seleboxColumn = "";
        /// <summary>
        /// When "1", save adds a padded user-name entry in the measure column and BindDate compacts
        /// long cell texts.
        /// </summary>
        private string measureMode = "";
        private string userName = "";
        /// <summary>
        /// Recreated empty on every BindDate.
        /// </summary>
        private Hashtable sumRowIndex = new Hashtable();
        /// <summary>
        /// Every stored entry for the patient and sheet type, as Bq_brtzxxExtDTO items. BindDate
        /// pages through it without querying again, so GetPubList must refresh it after a save.
        /// </summary>
        private System.Collections.ArrayList pubList = new System.Collections.ArrayList();
        /// <summary>
        /// 是否记录为补录
        /// </summary>
        bool afterInput = false;
        string clmIntakeName = "";
        /// <summary>
        /// 第一条记录是否默认病人入院日期
        /// </summary>
        string firstRecordDefaultAdmissionDateTime = string.Empty;
        /// <summary>
        /// Custom column headers fetched by InitUserDefindColumn(true); calls with false reuse this
        /// cached list when the page changes.
        /// </summary>
        private System.Collections.ArrayList headList = new System.Collections.ArrayList();

        #endregion
        /// <summary>
        /// Stores the patient and sheet type and wires the two selectors to fresh hashtables; the
        /// grid itself is filled later by the Load handler or ReBindData.
        /// </summary>
        public CtrlObstetricsNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            this.patient = inpatientEntity;
            configureFile = "ObstetricsNursingConfig.ini";
            dgvList.AllowUserToAddRows = false;

            outHt = new Hashtable();
            this.Sel_OutName.ReturnObject = outHt;



            xmzyHt = new Hashtable();
            this.selXmzy.ReturnObject = xmzyHt;


        }

        /// <summary>
        /// Same setup as the other constructor, plus the toolbar restriction below.
        /// </summary>
        public CtrlObstetricsNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0, string zkhld0)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            this.patient = inpatientEntity;
            configureFile = "ObstetricsNursingConfig.ini";
            dgvList.AllowUserToAddRows = false;

            outHt = new Hashtable();
            this.Sel_OutName.ReturnObject = outHt;



            xmzyHt = new Hashtable();
            this.selXmzy.ReturnObject = xmzyHt;

            // With zkhld0 "1", every toolbar item is hidden except the one captioned 打印.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem hm in tsMain.Items)
                {
                    if (hm.Text == "打印") hm.Visible = true;
                    else hm.Visible = false;
                }
            }

        }


        /// <summary>
        /// 重绑界面数据
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            this.patient = inpatientEntity;
            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            this.txtName.Text = inpatientEntity.Xm0000.Trim();
            this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            // pubList must be reloaded before BindDate, which pages over the cached list.
            // BindDate(4) opens the last page, and InitUserDefindColumn(true) then refetches the
            // header list so that the new patient's headers replace the cached ones.
            this.GetPubList();
            this.BindDate(4);
            this.InitUserDefindColumn(true);
            this.ButtonState(false);
        }

        private void CtrlObstetricsNursing_Load(object sender, EventArgs e)
        {
            // InitControls runs first so that rowlength and the column layout from the ini are in
            // place before rows are added and bound.
            this.InitControls();
            for (int i = 0; i < rowlength; i++)
                dgvList.Rows.Add(1);

            // DrugImport1 names the intake column; an empty setting keeps the previous
            // clmIntakeName.
            string laber = ReadValue("ClmList", "DrugImport1", configureFile);
            if (laber != "") this.clmIntakeName = laber;
            this.dgvList.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);
            // BindDate(4) clears and rebuilds the rows, showing the last page of whatever pubList
            // holds.
            this.BindDate(4);
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls()
        {
            try
            {

                // ReadValue returns an empty string for a missing key, and Convert.ToInt32 throws
                // on it. A missing rowCount or perSize therefore jumps to the catch and skips
                // every setting and column step after it.
                rowlength = Convert.ToInt32(ReadValue("UserDefind", "rowCount", this.configureFile));
                perSize = Convert.ToInt32(ReadValue("UserDefind", "perSize", this.configureFile));
                clmMeasureName = ReadValue("ClmList", "ClmMeasure", this.configureFile);
                clmOutName = ReadValue("ClmList", "clmOutName", this.configureFile);
                clmIntakePath = ReadValue("ClmList", "clmIntakePath", this.configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", this.configureFile);
                seleboxColumn = ReadValue("SelectBox", "TZLBID", this.configureFile);
                measureMode = ReadValue("UserDefind", "MeasureMode", this.configureFile);

                firstRecordDefaultAdmissionDateTime = ReadValue("UserDefind", "FirstRecordDefaultAdmissionDateTime", this.configureFile);
                clmOutValue = ReadValue("ClmList", "clmOutValue", this.configureFile);
                // Each grid column is laid out from its own key in the CLMTZLBID section, in the
                // form "id,width,header,field". For example, "12,80,Pulse,3" gives width 80,
                // header "Pulse" and tag "12,3".
                foreach (DataGridViewColumn dgvc in this.dgvList.Columns)
                {
                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    string name = ReadValue("CLMTZLBID", dgvc.Name, this.configureFile);
                    if (!string.IsNullOrEmpty(name))
                    {
                        string[] values = name.Split(',');
                        // Two, three or four parts make the column visible, and a three-part value
                        // has its third part ignored. One part, or more than four, leaves the
                        // column's Visible value untouched.
                        if (values.Length == 2 || values.Length == 3 || values.Length == 4)
                        {
                            dgvc.Visible = true;
                            dgvc.Width = Convert.ToInt32(values[1]);
                            // The tag's first part is the category id that btnSave_Click writes as
                            // Tzlbid. Its second part picks the "clm" field in BindDate, so
                            // BindDate expects the four-part form on every visible data column.
                            // The date column keeps its own tag.
                            if (dgvc != this.clmDateTime) dgvc.Tag = Convert.ToString(values[0]) + (values.Length == 4 ? "," + Convert.ToString(values[3]) : "");
                            if (values.Length == 4) dgvc.HeaderText = values[2];
                        }
                    }
                    else
                    {
                        // Columns with no setting are hidden, which also keeps them out of the
                        // save loop, since that loop skips invisible cells.
                        dgvc.Visible = false;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 初始化用户自定义列表
        /// </summary>
        /// <param name="reset"></param>
        private void InitUserDefindColumn(bool reset)
        {
            try
            {
                string isvalid = ReadValue("UserDefindClm", "isValid", this.configureFile);
                // Custom headers stay off unless isValid is set to something other than "N".
                if (String.IsNullOrEmpty(isvalid) || isvalid == "N") return;
                string tzlbid = ReadValue("UserDefindClm", "Tzlbid", this.configureFile);
                // Only a reset refetches from the handler; otherwise the headList cached by an
                // earlier call is applied.
                if (reset)
                    headList = handler.GetBqbrhlbtList(this.patient.Zyid00, tzlbid);
                foreach (DataGridViewColumn clm in dgvList.Columns)
                {
                    // Columns whose tag text is a whole id of the configured id string are reset to
                    // the placeholder header before saved headers for this page are applied.
                    if (clm.Tag != null && Regex.IsMatch(tzlbid, @"(?<!\d)" + Regex.Escape(Convert.ToString(clm.Tag)) + @"(?!\d)"))
                        clm.HeaderText = "自定义";
                }
                if (headList != null && headList.Count > 0)
                {
                    // Header entries are stored per page. With the period selector shown, the grid
                    // page is shifted by the selector's starting page: pageIndex 2 with starting
                    // page 3 gives page 4, the same number BindDate puts in lblPage.
                    long page = pageIndex;
                    if (cmbLzxx.Visible)
                        page = pageIndex - 1 + Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                    foreach (Bq_brhlbtExtDTO entity in headList)
                    {
                        foreach (DataGridViewColumn dgvc in dgvList.Columns)
                        {
                            // An entry applies to the first column whose whole tag text equals its
                            // Tzlbid, and only on the matching page.
                            if (Convert.ToString(dgvc.Tag) == Convert.ToString(entity.Tzlbid) && entity.Ym0000 == page)
                            {
                                dgvc.HeaderText = entity.Btnr00;
                                break;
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



        #region 自定义方法

        /// <summary>
        /// 获取ini值
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame)
        {

            // GetPrivateProfileString reads the key from the ini beside the executable; a missing
            // file, section or key yields the "" default.
            string filePath = Application.StartupPath + "\\" + ininame;
            // The 255-character buffer caps values at 254 characters.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(section, key, "", temp, 255, filePath);
            return temp.ToString();

        }

        #endregion
        #region 按钮事件
        /// <summary>
        /// 保存按钮绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits a cell still being edited so that its text is included.
                dgvList.EndEdit();
                string date = "";
                int i = -1;
                string jlrq00 = "";
                string jlsj00 = "";
                bool isnull = false;
                // Only the first editable row supplies the date and time for the whole entry, and
                // i records the row where the entry starts.
                for (int row = 0; row < dgvList.Rows.Count; row++)
                {
                    if (isnull)
                    {
                        break;
                    }
                    else if (dgvList.Rows[row].ReadOnly)
                    {
                    }
                    else
                    {
                        foreach (DataGridViewCell cell in dgvList.Rows[row].Cells)
                        {
                            if (cell.ColumnIndex == clmDateTime.Index)//时间是否填写
                            {
                                string t = Convert.ToString(cell.Value);
                                // Expects the "yyyy-MM-dd HH:mm" layout that BindDate writes, and
                                // keeps only the digits of the date and the minute time, giving
                                // "yyyyMMdd HH:mm".
                                date = t.Substring(0, 4) + t.Substring(5, 2) + t.Substring(8, 2) + " " + t.Substring(11, 5);
                                jlrq00 = date.Split(' ')[0];//记录日期
                                jlsj00 = date.Split(' ')[1];//记录时间
                                i = row;
                                isnull = true;
                                break;
                            }
                        }
                    }
                }
                // date stays empty only when no row is editable; i is then -1, so no cell gets the
                // focus.
                if (string.IsNullOrEmpty(date))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (i >= 0)
                        dgvList.CurrentCell = dgvList.Rows[i].Cells[clmDateTime.Index];
                    return;
                }
                // The duplicate check runs for a new entry and for an edit that moves the entry to
                // another time. Time is matched as a prefix because stored times carry the ":NN"
                // row-offset suffix. Apostrophes are doubled so the values stay inside their SQL
                // literals.
                if (opFlag == "NEW" || (opFlag == "UPDATE" && oldDateTime != date))
                {
                    //同患者、同时间、同班次、同记录种类下的数据
                    ArrayList list = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + patient.Zyid00 + " and jlrq00='" + jlrq00.Replace("'", "''") + "' and jlsj00 like '" + jlsj00.Replace("'", "''")
                        + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + this.pubHldlb0 + ")", "", "", -1);
                    if (list != null && list.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                ArrayList paramList = new ArrayList();
                Bq_brtzxxDTO model = new Bq_brtzxxDTO();
                // Entry date, time and user id are taken once, so every record of this save shares
                // them.
                string lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                string lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                int lrr00 = Convert.ToInt32(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

                int measureRowInd = -1;
                int list2long = -1;
                // Every editable row from the entry start onward is scanned; each visible,
                // non-blank cell other than the date becomes one record.
                for (int row = i; row < dgvList.Rows.Count; row++)
                {
                    if (!dgvList.Rows[row].ReadOnly)
                    {
                        foreach (DataGridViewCell cell in dgvList.Rows[row].Cells)
                        {
                            if (cell.Visible && cell.ColumnIndex != clmDateTime.Index && !string.IsNullOrEmpty(Convert.ToString(cell.Value).Trim()))
                            {
                                model = new Bq_brtzxxDTO();
                                model.Zyid00 = patient.Zyid00;
                                // The record category is the first part of the column tag set in
                                // InitControls.
                                model.Tzlbid = Convert.ToInt32(Convert.ToString((dgvList.Columns[cell.ColumnIndex].Tag)).Split(',')[0]);
                                model.Jlrq00 = jlrq00;
                                // The row's offset from the entry start becomes a suffix that
                                // keeps the lines in order; for example, time "08:30" on the third
                                // row gives "08:30:02".
                                model.Jlsj00 = jlsj00 + ":" + (row - i).ToString().PadLeft(2, '0');
                                model.Lrr000 = lrr00;
                                model.Lrrq00 = lrrq00;
                                model.Lrsj00 = lrsj00;
                                // The measure column keeps its leading spaces, which hold the
                                // padding of the user-name entry; other values are trimmed.
                                if (dgvList.Columns[cell.ColumnIndex].Name != clmMeasureName)
                                    model.Tznr00 = Convert.ToString(cell.Value).Trim();
                                else model.Tznr00 = Convert.ToString(cell.Value);
                                model.Sfbl00 = afterInput ? "1" : "0";//是否补录
                                paramList.Add(model);
                                // list2long ends as the offset of the last row that produced a
                                // record, and measureRowInd as the offset of the last row with a
                                // measure value.
                                list2long = row - i;
                            }
                        }
                        if (!string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[row].Cells[clmMeasureName].Value).Trim()))
                            measureRowInd = row - i;
                    }
                }
                // In measure mode, one extra record in the measure column carries the user name.
                if (measureMode.Equals("1"))
                {
                    model = new Bq_brtzxxDTO();
                    model.Zyid00 = patient.Zyid00;
                    model.Tzlbid = Convert.ToInt32(Convert.ToString((dgvList.Columns[clmMeasureName].Tag)).Split(',')[0]);
                    model.Jlrq00 = jlrq00;
                    // If the last row holding a record also has a measure value, the name goes one
                    // offset further so it does not share a time key with that row's measure
                    // record in the same column. Records on offsets 0 to 2 with a measure value on
                    // 2 give ":03"; a measure value only on 0 gives ":02".
                    model.Jlsj00 = jlsj00 + ":" + (measureRowInd == list2long ? list2long + 1 : list2long).ToString().PadLeft(2, '0');
                    model.Lrr000 = lrr00;
                    model.Lrrq00 = lrrq00;
                    model.Lrsj00 = lrsj00;
                    // userName is cleared by btnAdd_Click, so a new entry starts with the current
                    // user alone.
                    if (userName == "")
                    {
                        userName = Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                    }
                    else if (!userName.Contains(Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                    {
                        // Without function HS_FRONT_RCGL00_0027, a different user saving puts
                        // their name in front of the first recorded name: "A" becomes "B/A", and a
                        // later "C" turns "B/A" into "C/A".
                        if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))
                        {
                            if (userName.Split('/').Length > 1)
                                userName = Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1];
                            else userName = Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                        }
                    }

                    // When bq_hlxgpz has a row for this sheet type with sfyxsq null or '0', the
                    // name is reset to the current user alone, dropping the combined form.
                    ArrayList list3 = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxsq,'0')='0'", null, null, 0);
                    if (list3 != null && list3.Count > 0)
                    {
                        userName = Convert.ToString(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                    }
                    // The padding width starts at 53 and shrinks by 3 for each character beyond
                    // two, not counting the slash: "B/A" keeps 53, while a four-character name
                    // gets 47.
                    int a = 53;
                    int b = userName.Length;
                    if (userName.Contains("/")) b = b - 1;
                    if (b > 2) a = a - (b - 2) * 3;
                    model.Tznr00 = userName.PadLeft(a, ' ');
                    model.Sfbl00 = afterInput ? "1" : "0";
                    paramList.Add(model);
                }
                if (paramList != null && paramList.Count > 0)
                {
                    // An edit deletes every entry stored at the old date and time for this sheet type
                    // right before the new rows are inserted.
                    if (opFlag == "UPDATE")
                    {
                        Bq_brtzxxExtDTO delModel = new Bq_brtzxxExtDTO();
                        delModel.Zyid00 = patient.Zyid00;
                        delModel.Hldlb0 = pubHldlb0;
                        delModel.Jlrq00 = oldDateTime.Split(' ')[0];
                        delModel.Jlsj00 = oldDateTime.Split(' ')[1];
                        this.handler.DeleteBrtzxxByHldlb0(delModel);
                    }
                    handler.InsertBrtzxx(paramList);
                    // Passing a null sender and e saves without the success message.
                    if (sender != null && e != null) MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // pubList is reloaded so the rebind shows the saved entry. An edit stays on
                    // its page through BindDate(5), while a new entry jumps to the last page.
                    this.GetPubList();
                    if (this.opFlag == "UPDATE")
                        this.BindDate(5);
                    else this.BindDate(4);
                    this.ButtonState(false);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 添加按钮绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {

                // Clearing userName makes the next save start the name from the current user.
                this.opFlag = "NEW";
                userName = "";
                ButtonState(true);
                int ind = 0;
                // The new entry goes into the first row whose cells are all empty, which is the
                // first free line after the bound records.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    bool state = true;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        {
                            state = false;
                        }
                        else
                        {
                        }
                    }
                    if (state)
                    {
                        ind = dgvList.Rows[i].Index;
                        // Only the chosen row is editable, and the date cell is read-only in every
                        // row so the date can only come from the dialog.
                        for (int j = 0; j < dgvList.Rows.Count; j++)
                        {
                            dgvList.Rows[j].ReadOnly = j == ind ? false : true;
                            dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                        }
                        FrmDateTimeInput fDTInput = new FrmDateTimeInput(patient.Ryrq00,patient.Rysj00);
                        // With FirstRecordDefaultAdmissionDateTime "1" and no stored record for
                        // this patient and sheet type, the dialog is told this is the first
                        // record.
                        if (!string.IsNullOrEmpty(firstRecordDefaultAdmissionDateTime) && "1".Equals(firstRecordDefaultAdmissionDateTime))
                        {
                            ArrayList ifExistRecord = CommonHandler.getComboxList("1", "1", " BQ_BRTZXX", string.Format(@" where ZYID00={0} and TZLBID in(select TZLBID from BQ_TZLB00 where HLDLB0={1})", patient.Zyid00, pubHldlb0), null, null, -1);
                            if (ifExistRecord == null || ifExistRecord.Count <= 0)
                                fDTInput.isFirstRecord = true;
                        }
                        // Any result other than Yes leaves the date cell empty and calls
                        // ButtonState(false).
                        if (fDTInput.ShowDialog() == DialogResult.Yes)
                        {
                            dgvList.Rows[i].Cells["clmDateTime"].Value = fDTInput.GetDateTime();
                            afterInput = fDTInput.GetAfterInputFlag();
                        }
                        else ButtonState(false);
                        return;
                    }
                }
                // When the page has no empty row, a row is appended and used instead. This dialog
                // gets only the admission date and skips the first-record check.
                dgvList.Rows.Add(1);
                ind = dgvList.Rows.Count - 1;
                for (int j = 0; j < dgvList.Rows.Count; j++)
                {
                    dgvList.Rows[j].ReadOnly = j == ind ? false : true;
                    dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                }
                FrmDateTimeInput dtInput = new FrmDateTimeInput(patient.Ryrq00);
                if (dtInput.ShowDialog() == DialogResult.Yes)
                {
                    dgvList.Rows[ind].Cells["clmDateTime"].Value = dtInput.GetDateTime();
                    afterInput = dtInput.GetAfterInputFlag();
                }
                else ButtonState(false);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, exc.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 药物输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrugImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Column names and the drug type are read again from the ini on every click.
                string Column = ReadValue("ClmList", "DrugImport1", this.configureFile);
                DrugImport2 = ReadValue("ClmList", "DrugImport2", this.configureFile);
                string DrugImport3 = ReadValue("ClmList", "DrugImport3", this.configureFile);
                string DrugType = ReadValue("ClmList", "DrugType", this.configureFile);
                dgvList.EndEdit();
                // FrmIntake is given the patient id and drug type; GetIntakeList yields
                // NameValueEntity items.
                FrmIntake fnf = new FrmIntake(Convert.ToString(patient.Zyid00),DrugType);
                if (fnf.ShowDialog() == DialogResult.Yes)
                {
                    int ind = -1;
                    ArrayList list = fnf.GetIntakeList();
                    // The three intake cells of every editable row are cleared first, and ind
                    // becomes the first editable row, where filling starts.
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            ind = ind == -1 ? i : ind;
                            dgvList.Rows[i].Cells[Column].Value = "";
                            dgvList.Rows[i].Cells[DrugImport2].Value = "";
                            dgvList.Rows[i].Cells[DrugImport3].Value = "";
                        }
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        // A new row is inserted whenever ind runs past the end or reaches a
                        // read-only row, so extra items push later records down instead of
                        // overwriting them. For example, editable row 5 and three items fill row 5
                        // plus new rows inserted at 6 and 7.
                        if (ind == dgvList.Rows.Count) dgvList.Rows.Insert(ind, 1);
                        else if (dgvList.Rows[ind].ReadOnly) dgvList.Rows.Insert(ind, 1);
                        else if (ind == dgvList.Rows.Count - 1 && dgvList.Rows[ind].ReadOnly) dgvList.Rows.Insert(ind, 1);
                        NameValueEntity nve = (NameValueEntity)list[i];
                        dgvList.Rows[ind].Cells[Column].Value = nve.Name;
                        // The value's first two '|' parts go to the DrugImport2 and DrugImport3
                        // columns; with fewer parts, both stay blank.
                        string[] values = Convert.ToString(nve.Value).Split('|');
                        if (values.Length > 1)
                        {
                            dgvList.Rows[ind].Cells[DrugImport2].Value = values[0];
                            dgvList.Rows[ind].Cells[DrugImport3].Value = values[1];
                        }
                        else
                        {
                            dgvList.Rows[ind].Cells[DrugImport2].Value = "";
                            dgvList.Rows[ind].Cells[DrugImport3].Value = "";
                        }
                        ind++;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #region 绑定数据请求

        /// <summary>
        /// 取护理记录单时间日期列表
        /// </summary>
        private void GetPubList()
        {
            try
            {
                Bq_tzlb00DTO model = new Bq_tzlb00DTO();
                string bremark = "";
                string eremark = "";
                // With the period selector shown, the first two '|' parts of its value are passed
                // as bremark and eremark; otherwise both stay empty.
                if (this.cmbLzxx.Visible)
                {
                    bremark = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    eremark = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                }
                model.Hldlb0 = this.pubHldlb0;
                // The patient id travels in Dw0000.
                model.Dw0000 = Convert.ToString(patient.Zyid00);
                // A failure shows a message and leaves the previous pubList in place.
                this.pubList = handler.GetBrtzxxNew(model, bremark, eremark);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "获取病人护理信息列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="pageFlag"></param>
        private void BindDate(int pageFlag)
        {
            try
            {
                // Every bind rebuilds rowlength read-only rows, so rows stay locked until one is
                // unlocked again, as btnAdd_Click does.
                this.sumRowIndex = new Hashtable();
                dgvList.Rows.Clear();
                for (int i = 0; i < rowlength; i++)
                {
                    dgvList.Rows.Add(1);
                    dgvList.Rows[i].ReadOnly = true;
                }
                int num = 0;
                // num shifts the displayed page numbers by the selector's starting page minus one.
                if (cmbLzxx.Visible)
                    num = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]) - 1;
                if (this.pubList != null && this.pubList.Count > 0)
                {
                    int startIndex = 0;
                    //分页
                    if (this.pubList.Count % rowlength == 0)
                        this.pageTotal = this.pubList.Count / rowlength;
                    else this.pageTotal = this.pubList.Count / rowlength + 1;
                    // pageTotal rounds up, so 31 entries at 15 per page give 3 pages. Flag 1 goes
                    // to the first page, 2 to the previous, 3 to the next and 4 to the last; 5
                    // keeps the current page, or the first page if none was bound.
                    if (pageFlag == 1) this.pageIndex = 1;
                    else if (pageFlag == 2) this.pageIndex--;
                    else if (pageFlag == 3) this.pageIndex++;
                    else if (pageFlag == 4) this.pageIndex = this.pageTotal;
                    else if (pageFlag == 5 && this.pageIndex == 0) this.pageIndex = 1;
                    // startIndex is 1-based: page 3 at 15 rows starts at entry 31, and the loop
                    // copies indexes 30 up to the last entry or 44.
                    startIndex = (this.pageIndex - 1) * rowlength + 1;
                    // With a starting page of 3, page 2 of 2 is shown as "4/4".
                    this.lblPage.Text = (this.pageIndex + num).ToString() + "/" + (this.pageTotal + num).ToString();
                    ArrayList list = new ArrayList();
                    for (int i = startIndex - 1; i < this.pubList.Count && i < startIndex - 1 + rowlength; i++)
                    {
                        Bq_brtzxxExtDTO pr = (Bq_brtzxxExtDTO)this.pubList[i];
                        list.Add(pr);
                    }
                    if (list != null && list.Count > 0)
                    {
                        // Entries are turned into a DataTable so each field can be read by column
                        // name, and entry i fills grid row i.
                        DataTable dt = ToDataTable<Bq_brtzxxExtDTO>(list);
                        string jlrq00 = "";
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataRow row = dt.Rows[i];
                                foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                                {
                                    // The user column is filled whatever its visibility. The
                                    // JLRQSJ, SFBL00 and JLSJ00 branches below are reached only
                                    // when those columns are hidden, because the data branch takes
                                    // any visible one.
                                    if (cell.ColumnIndex == this.clmUser.Index)
                                        cell.Value = Convert.ToString(row["LRR000"]);
                                    else if (cell.Visible && cell.ColumnIndex != this.clmDateTime.Index)
                                    {
                                        // The field is "clm" plus the second tag part; for
                                        // example, tag "12,3" reads clm3.
                                        string text = Convert.ToString(row["clm" + Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[1]]);
                                        // In measure mode, texts longer than 30 characters, such
                                        // as the padded user name, are trimmed and padded again to
                                        // 25. A 53-wide "B/A" shows as 22 spaces and "B/A";
                                        // trimmed text of 25 or more characters is shown unpadded.
                                        if (measureMode == "1" && text.Length > 30)
                                            cell.Value = text.Trim().PadLeft(25, ' ');
                                        else cell.Value = text;
                                    }
                                    else if (cell.ColumnIndex == JLRQSJ.Index)
                                        cell.Value = Convert.ToString(row["JLRQSJ"]);
                                    else if (cell.ColumnIndex == this.clmDateTime.Index && jlrq00 != Convert.ToString(row["JLRQSJ"]))
                                    {
                                        // The date cell is filled only on the first row of each
                                        // distinct JLRQSJ, so lines of the same entry show the
                                        // time once.
                                        jlrq00 = Convert.ToString(row["JLRQSJ"]);
                                        // JLRQSJ is read as "yyyyMMdd" plus " HH:mm" and rebuilt
                                        // as "yyyy-MM-dd HH:mm", the layout btnSave_Click parses.
                                        cell.Value = Convert.ToString(row["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(row["JLRQSJ"]).Substring(4, 2)
                                        + "-" + Convert.ToString(row["JLRQSJ"]).Substring(6, 2) + Convert.ToString(row["JLRQSJ"]).Substring(8, 6);
                                    }
                                    else if (cell.ColumnIndex == SFBL00.Index)
                                    {
                                        cell.Value = Convert.ToString(row["SFBL00"]);
                                    }
                                    else if (cell.ColumnIndex == JLSJ00.Index)
                                    {
                                        cell.Value = Convert.ToString(row["JLSJ00"]);
                                    }
                                }
                            }
                        }
                    }
                }
                // Cached headers are reapplied for the page just shown, without querying again.
                this.InitUserDefindColumn(false);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

    }
}
