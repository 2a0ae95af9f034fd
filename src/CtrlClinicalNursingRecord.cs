/*
 * Shows and edits one inpatient's nursing-record entries in a grid, with the grid's visible
 * columns, widths, tag ids and headers taken from an INI file chosen by the record-type code
 * hldlb0. The constructor picks the INI file. ReBindData then lays out the columns, fills the
 * patient header, loads pubList through the handler and binds it. btnAdd_Click sets opFlag to
 * "NEW" and unlocks a single grid row for input. btnSave_Click reads the date from the first
 * editable row, validates it, and turns each filled cell into a Bq_brtzxxDTO. On "UPDATE" it
 * deletes the records stored under oldDateTime, then inserts the new ones and reloads. opFlag,
 * oldDateTime and userName are shared between the add, bind and save steps.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;

using num = System.Decimal;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common.Handler;
using DevComponents.DotNetBar.Controls;

using ClmUserName = System.String;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary> 临床护理及危重病人护理单记录 </summary>
    public partial class CtrlClinicalNursingRecord : ResidentControl
    {
        #region 字段属性 构造
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// INI file name, resolved against the startup folder by ReadValue; stays "" when hldlb0 is
        /// not one of the mapped codes, and every config read in this control passes it.
        /// </summary>
        private string configureFile = "";        //配置文件名称
        /// <summary>
        /// Number of blank rows ReBindData adds; the default 15 is replaced by UserDefind/rowCount
        /// because InitControls runs before that loop.
        /// </summary>
        private int rowlength = 15;               //新增时最大键入行数
        /// <summary>
        /// Same Hashtable instance is handed to Sel_OutName as its ReturnObject, so the selector
        /// and this control read and write one shared table.
        /// </summary>
        private Hashtable outHt = null;           //按钮返回对象
        private Hashtable xmzyHt = null;          //按钮返回对象
        private TextBox txt = null;
        /// <summary>
        /// Page size from UserDefind/perSize, read in InitControls.
        /// </summary>
        private int perSize = 20;                  //每页可显示记录数            
        /// <summary>
        /// Read as text but converted to Int32 and used as the Tzlbid of the extra summary record
        /// that save adds when MeasureMode is "0".
        /// </summary>
        private ClmUserName clmMeasureName = ""; //生命体征列
        /// <summary>
        /// Column name, not a value; used to index dgvList columns and cells when writing the
        /// recorder's name, and hidden when MeasureMode is "2".
        /// </summary>
        private ClmUserName clmUserName = "";    //记录人列 
        /// <summary>
        /// "NEW" is set by btnAdd_Click; "UPDATE" makes save skip the duplicate check when the time
        /// is unchanged, delete the old records first, write userName into the recorder column and
        /// rebind with DisposeStatus.Save.
        /// </summary>
        private string opFlag = "";                //操作标记 NEW UPDATE
        /// <summary>
        /// Compared with save's composed "yyyyMMdd hh:mm" string and split on its single space into
        /// date and time for the delete, so it must hold exactly that shape.
        /// </summary>
        private string oldDateTime = "";           //rq_sj记录时间的记录

        private ClininalNursingHandler handler = null; //handle
        /// <summary>
        /// Value of SelectBox/TZLBID from the INI file.
        /// </summary>
        private string seleboxColumn = "";  //处理selebox中没有最后一行的
        //分页相关
        private int pageIndex = 0;
        private int pageTotal = 0;

        //自定义列 生命体征
        private string DrugExport1 = ""; //出量1
        /// <summary>
        /// These five fields hold grid column names read from ClmList, not amounts; save uses them
        /// as keys into row cells to gather and join the intake and output values.
        /// </summary>
        private string DrugExport2 = ""; //出量2
        private string DrugExport3 = ""; //出量3
        private string DrugImport1 = ""; //入量1
        private string DrugImport2 = ""; //入量2

        /// <summary>
        /// UserDefind/MeasureMode: "0" makes save append a summary record, "2" hides the recorder
        /// column.
        /// </summary>
        private string measureMode = "";  //判断生命体征保存模式
        /// <summary>
        /// Recorder text saved into the recorder column on update; cleared by btnAdd_Click and
        /// rebuilt by the rules in btnSave_Click.
        /// </summary>
        private string userName = "";
        System.Collections.Hashtable sumRowIndex = new Hashtable();

        /// <summary>
        /// Replaced, not appended, each time GetPubList succeeds; left as it was when the query
        /// throws.
        /// </summary>
        private System.Collections.ArrayList pubList = new System.Collections.ArrayList();

        private string userNameTzlb = "";
        /// <summary>
        /// Read from the same ClmList/ClmUserName key as clmUserName; save compares column names
        /// against it to decide where userName goes.
        /// </summary>
        private string userNameColumn = "";
        /// <summary> 临床护理及特护护理记录构造函数 </summary>
        public CtrlClinicalNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            // Must run first, because the grid, selectors and toolbar used below are created here.
            InitializeComponent();

            this.handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            this.patient = inpatientEntity;

            //解决按键误增行问题
            this.dgvList.AllowUserToAddRows = false;

            this.outHt = new Hashtable();
            // Links the selector to outHt so its picked results land in this control's table;
            // selXmzy gets xmzyHt the same way.
            this.Sel_OutName.ReturnObject = outHt;

            this.xmzyHt = new Hashtable();
            this.selXmzy.ReturnObject = xmzyHt;

            // Maps the record-type code to its INI file: 4, 2, 26, 73 and 85 each have their own
            // file. Any other code only shows an error, and construction still completes with an
            // empty file name.
            if (this.pubHldlb0 == "4")
                this.configureFile = "ClinicalNursingConfig.ini";
            else if (this.pubHldlb0 == "2")
                this.configureFile = "IntenCareUnitNursingConfig.ini";
            else if (this.pubHldlb0 == "26")
                this.configureFile = "RoutineNursingMeasuresConfig.ini";
            else if (this.pubHldlb0 == "73")
                this.configureFile = "InfantsClinicalNursingConfig.ini";
            else if (this.pubHldlb0 == "85")
                this.configureFile = "RoutineNursingMeasuresXConfig.ini";
            else
                MessageBox.Show("该护理单不存在!", "初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //临床护理及特护护理记录 ；hldlb0=４
        public CtrlClinicalNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0, string zkhld0)
        {
            // Same setup as the two-argument constructor, plus the zkhld0 switch below.
            InitializeComponent();

            this.handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            this.patient = inpatientEntity;

            //解决按键误增行问题
            this.dgvList.AllowUserToAddRows = false;

            this.outHt = new Hashtable();
            this.Sel_OutName.ReturnObject = outHt;

            this.xmzyHt = new Hashtable();
            this.selXmzy.ReturnObject = xmzyHt;

            if (this.pubHldlb0 == "4")
                this.configureFile = "ClinicalNursingConfig.ini";
            else if (this.pubHldlb0 == "2")
                this.configureFile = "IntenCareUnitNursingConfig.ini";
            else if (this.pubHldlb0 == "26")
                this.configureFile = "RoutineNursingMeasuresConfig.ini";
            else if (this.pubHldlb0 == "73")
                this.configureFile = "InfantsClinicalNursingConfig.ini";
            else if (this.pubHldlb0 == "85")
                this.configureFile = "RoutineNursingMeasuresXConfig.ini";
            else
                MessageBox.Show("该护理单不存在!", "初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // When zkhld0 is "1", toolbar items whose text contains 打印 stay visible and every
            // other item is hidden, which leaves printing as the only toolbar action.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem item in this.tsMain.Items)
                {
                    if (item.Text.Contains("打印"))
                        item.Visible = true;
                    else
                        item.Visible = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// 重新绑定相关数据 com.obvivio. his.model.dto.Vw_bq_zybrlb_ydhlDTO
        /// </summary>
        /// <param name="inpatientEntity">com.obvivio. his.model.dto.Vw_bq_zybrlb_ydhlDTO</param>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0)
        {
            // Re-selects the INI file from the code passed now, so the control can be rebound to a
            // different record type; InitControls below reads from this file.
            if (hldlb0 == "4")
                this.configureFile = "ClinicalNursingConfig.ini";
            else if (hldlb0 == "2")
                this.configureFile = "IntenCareUnitNursingConfig.ini";
            else if (hldlb0 == "26")
                this.configureFile = "RoutineNursingMeasuresConfig.ini";
            else if (hldlb0 == "73")
                this.configureFile = "InfantsClinicalNursingConfig.ini";
            else if (hldlb0 == "85")
                this.configureFile = "RoutineNursingMeasuresXConfig.ini";
            else
                MessageBox.Show("该护理单不存在!", "初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);

            //初始化表格列
            InitControls();

            //初始化按钮状态
            InitButtonState();

            //初始第15行记录初始化 
            for (int row = 0; row < this.rowlength; row++)
                dgvList.Rows.Add(1);

            // Routes the grid's EditingControlShowing event to dgvList_EditingControlShowing; each
            // ReBindData call adds one more subscription.
            this.dgvList.EditingControlShowing +=
                new DataGridViewEditingControlShowingEventHandler(dgvList_EditingControlShowing);

            this.patient = inpatientEntity;
            // Header boxes are filled from the patient DTO; ward, name and inpatient number are
            // trimmed, while bed, sex and admission date are shown as given.
            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            this.txtName.Text = inpatientEntity.Xm0000.Trim();
            this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;

            // Must be set before GetPubList, which sends pubHldlb0 to the handler and chooses the
            // query from it.
            this.pubHldlb0 = hldlb0;

            //查询数据列表
            GetPubList();
            // Runs after GetPubList so the binding sees the freshly loaded list.
            BindDate(DisposeStatus.Query);
            // Runs after InitControls so header titles stored per admission override the header
            // text from the INI file.
            InitUserDefindColumn(true);
        }
        

        #region 查询数据列表 GetPubList()
        /// <summary>
        /// 查询数据列表
        /// </summary>
        private void GetPubList()
        {
            // Any failure, including a combo value without '|', is shown in a message box and
            // leaves pubList unchanged.
            try
            {
                Bq_tzlb00DTO dubEntity = new Bq_tzlb00DTO();

                String iLBum = "";  // 记录类型
                String tzlb0 = "";  //记录类别


                // The combo value is expected as "type|category": "3|17" gives iLBum "3" and tzlb0
                // "17". When the combo is hidden, both filters stay "".
                if (this.cmbLzxx.Visible)
                {
                    iLBum = Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[0];
                    tzlb0 = Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[1];
                }

                dubEntity.Hldlb0 = this.pubHldlb0;
                // The admission id Zyid00 is sent as text in the Dw0000 field.
                dubEntity.Dw0000 = Convert.ToString(this.patient.Zyid00);
                // Codes 26 and 85 use GetBrtzxxNew, which takes no combo filters; the other codes
                // pass both filters to GetBrtzxx.
                if (this.pubHldlb0 == "26" || this.pubHldlb0 == "85")
                    this.pubList = handler.GetBrtzxxNew(dubEntity);
                else
                    this.pubList = handler.GetBrtzxx(dubEntity, iLBum, tzlb0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取数据列表", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 初始化表格列  InitControls()
        /// <summary>
        /// 初始化表格列
        /// </summary>
        private void InitControls()
        {
            try
            {
                //初始化列不可见
                for (int i = 0; i < this.dgvList.Columns.Count; i++)
                {
                    // Hides every column first, so only columns with a valid CLMTZLBID entry below
                    // become visible.
                    this.dgvList.Columns[i].Visible = false;
                }

                //键入行数 可显示记录数量
                this.rowlength = Convert.ToInt32(this.ReadValue("UserDefind", "rowCount", this.configureFile));
                // Convert.ToInt32("") throws, and ReadValue returns "" for a missing key, so a
                // missing rowCount or perSize jumps to the catch and skips every setting after it.
                this.perSize = Convert.ToInt32(this.ReadValue("UserDefind", "perSize", this.configureFile));
                this.clmMeasureName = this.ReadValue("UserDefind", "clmMeasure ", this.configureFile);
                this.clmUserName = this.ReadValue("ClmList", "ClmUserName", this.configureFile);

                this.DrugImport1 = this.ReadValue("ClmList", "DrugImport1", this.configureFile);
                this.DrugImport2 = this.ReadValue("ClmList", "DrugImport2", this.configureFile);
                this.DrugExport1 = this.ReadValue("ClmList", "DrugExport1", this.configureFile);
                this.DrugExport2 = this.ReadValue("ClmList", "DrugExport2", this.configureFile);
                this.DrugExport3 = this.ReadValue("ClmList", "DrugExport3", this.configureFile);

                // Each of these reads falls back to "" when the key is absent, because ReadValue
                // passes "" as the default.
                this.seleboxColumn = this.ReadValue("SelectBox", "TZLBID", this.configureFile);
                this.userNameTzlb = this.ReadValue("UserDefind", "UserName", this.configureFile);
                this.measureMode = this.ReadValue("UserDefind", "MeasureMode", this.configureFile);

                this.userNameColumn = this.ReadValue("ClmList", "ClmUserName", this.configureFile);
                //列初始化
                string columnValue = "";
                string[] columnValueList = null;
                // Each column is looked up by its Name in section CLMTZLBID as
                // "tag,width[,header[,extra]]"; "105,80,Pulse" gives Tag 105, Width 80 and header
                // "Pulse". Only 2 to 4 parts show the column; any other count leaves it hidden
                // from the first loop.
                foreach (DataGridViewColumn dgvc in this.dgvList.Columns)
                {
                    dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    columnValue = this.ReadValue("CLMTZLBID", dgvc.Name, this.configureFile);
                    if (!string.IsNullOrEmpty(columnValue))
                    {
                        columnValueList = columnValue.Split(new char[] { ',' });
                        if (columnValueList.Length == 2 || columnValueList.Length == 3 || columnValueList.Length == 4)
                        {
                            dgvc.Visible = true;

                            dgvc.Width = Convert.ToInt32(columnValueList[1]);

                            // The date column gets no Tag, because save never turns it into a
                            // record; its first part only has to exist to make the part count
                            // valid.
                            if (dgvc != this.clmDateTime)
                                dgvc.Tag = Convert.ToInt32(columnValueList[0]);

                            if (columnValueList.Length == 3 || columnValueList.Length == 4)
                                dgvc.HeaderText = columnValueList[2];
                        }
                    }
                    else  //将未设置的项 设置为不可见
                    {
                        dgvc.Visible = false;
                    }
                }
                // Indexing Columns by a name the grid lacks throws, so a bad ClmUserName ends in
                // the catch below.
                if (this.measureMode == "2")
                    this.dgvList.Columns[this.clmUserName].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void InitUserDefindColumn(bool reset)
        {
            try
            {
                // A missing key or "N" turns custom titles off completely.
                string isValid = this.ReadValue("UserDefindClm", "isValid", this.configureFile);
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;

                string tzlbId = this.ReadValue("UserDefindClm", "Tzlbid", this.configureFile);
                // Fetches the stored header titles for this admission and the configured Tzlbid.
                ArrayList list = this.handler.GetBqbrhlbtList(this.patient.Zyid00, tzlbId);
                if (null != list && list.Count > 0)
                {
                    foreach (Bq_brhlbtExtDTO dto in list)
                    {
                        foreach (DataGridViewColumn dgvc in this.dgvList.Columns)
                        {
                            // Matches the column Tag to the DTO's Tzlbid as strings; columns
                            // without a Tag give "" and never match a non-empty id, and the first
                            // matching column takes the title.
                            if (Convert.ToString(dgvc.Tag) == Convert.ToString(dto.Tzlbid))
                            {
                                dgvc.HeaderText = dto.Btnr00;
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
        #endregion

        #region 获取所需配置信息属性 ReadValue(string section, string key, string ininame)
        /// <summary> 
        /// 获取所需配置信息属性 
        /// </summary> 
        public string ReadValue(string section, string key, string ininame)
        {
            // The INI file is looked up in the application startup folder; the Win32
            // GetPrivateProfileString copies the value into a 255-char buffer, so at most 254
            // characters come back, and "" comes back when the section or key is missing.
            string configFile = Application.StartupPath + "\\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, configFile);
            return temp.ToString();
        }
        #endregion

        #region 保存按钮方法  btnSave_Click(object sender, EventArgs e)
        /// <summary>
        /// 保存按钮方法
        /// 1、保证RQ＿SJ不能为空
        /// 2、新增所有合法数据（X单位不为空或时间段不重复）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so its typed value is in Value before the
                // cells are read.
                this.dgvList.EndEdit();

                string date = "";            //记录日期时间
                int IndexOfDate = -1;      //记录时间的列索引
                string dateStr = "";        //记录日期
                string timeStr = "";        //记录时间
                bool break_label = false;  //退出记录时间循环标记
                ArrayList inputdbList = new ArrayList();
                // Takes the date only from the first non-read-only row; btnAdd_Click locks every
                // other row, so this is normally the row being added or edited.
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    if (break_label) //退出记录时间的判断循环
                        break;

                    if (this.dgvList.Rows[i].ReadOnly) continue; //只读行不参与记录时间判断

                    foreach (DataGridViewCell dgvc in this.dgvList.Rows[i].Cells)
                    {
                        if (dgvc.ColumnIndex == this.clmDateTime.Index)
                        {
                            string dateTimeCell = Convert.ToString(dgvc.Value);
                            // Picks characters 0-3, 5-6, 8-9 and 11-15 of the cell, so a
                            // "YYYY-MM-DD hh:mm" cell becomes "YYYYMMDD hh:mm", which is then
                            // split into dateStr and timeStr.
                            date = dateTimeCell.Substring(0, 4) +
                                   dateTimeCell.Substring(5, 2) +
                                   dateTimeCell.Substring(8, 2) + " " +
                                   dateTimeCell.Substring(11, 5);
                            dateStr = date.Split(' ')[0];
                            timeStr = date.Split(' ')[1];
                            IndexOfDate = i;
                            break_label = true;
                            break;
                        }
                    }
                }

                // date stays "" only when no editable row was found, and IndexOfDate is still -1
                // then, so the focus jump is skipped.
                if (string.IsNullOrEmpty(date))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (IndexOfDate >= 0)
                        this.dgvList.CurrentCell = this.dgvList.Rows[IndexOfDate].Cells[this.clmDateTime.Index];
                    return;
                }
                // Skips the duplicate check when an update keeps its original time. Stored times
                // carry a ":nn" row suffix, so the LIKE prefix on hh:mm catches any record in that
                // minute for this record type.
                if (this.opFlag == "NEW" || (this.opFlag == "UPDATE" && this.oldDateTime != date))  //新增记录或修改时修改的时间被更改
                {
                    /*如果更改时没有更改，就不需要再次验证时间段重复问题；*/
                    //验证记录时间是否重复
                    ArrayList timeList = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + this.patient.Zyid00 + " and jlrq00='" + dateStr.Replace("'", "''") + "' and jlsj00 like '" + timeStr.Replace("'", "''") + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + this.pubHldlb0 + ")", "", "", -1);
                    if (timeList != null && timeList.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // Fixed-width yyyyMMdd strings compare correctly as text, so later days are
                // rejected while later times on the current day pass.
                if (date.Substring(0, 8).CompareTo(DateTime.Now.ToString("yyyyMMdd")) > 0)
                { MessageBox.Show("您录入的数据日期超前，请修改！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

                #region 更改录入人规则
                // Recorder rule: an empty name becomes the current user. If the current user is
                // not already named and lacks function HS_FRONT_RCGL00_0027, the user is put in
                // front: "A/B" becomes "C/B" and "A" becomes "C/A" for current user C. A user with
                // that right leaves the name unchanged.
                if (this.userName == "")
                {
                    this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                else if (!this.userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                {
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))
                    {
                        if (userName.Split('/').Length > 1)
                            this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + this.userName.Split('/')[1];
                        else
                            this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + this.userName;
                    }
                }

                // If bq_hlxgpz has any row for this record type with sfyxsq null or '0', the rule
                // above is overridden and only the current user's name is kept.
                ArrayList jldlist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + this.pubHldlb0 + " and nvl(sfyxsq,'0')='0'", null, null, 0);
                if (jldlist != null && jldlist.Count > 0)
                {
                    this.userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }

                #endregion

                // Codes 26 and 85 save one record per visible, non-empty, non-date cell of each
                // editable row from the date row onward.
                if (this.pubHldlb0 == "26" || this.pubHldlb0 == "85")//常规护理记录单
                {
                    inputdbList = new ArrayList();
                    Bq_brtzxxDTO insertPatientData = new Bq_brtzxxDTO();

                    for (int i = IndexOfDate; i < this.dgvList.Rows.Count; i++)
                    {
                        if (this.dgvList.Rows[i].ReadOnly) continue;

                        foreach (DataGridViewCell dgvc in this.dgvList.Rows[i].Cells)
                        {
                            if (!dgvc.Visible || dgvc.ColumnIndex == this.clmDateTime.Index || string.IsNullOrEmpty(Convert.ToString(dgvc.Value))) continue;
                            insertPatientData = new Bq_brtzxxDTO();
                            insertPatientData.Zyid00 = this.patient.Zyid00;
                            insertPatientData.Tzlbid = Convert.ToInt32(this.dgvList.Columns[dgvc.ColumnIndex].Tag);
                            insertPatientData.Jlrq00 = dateStr;
                            // The row's offset from the date row becomes a seconds-like suffix:
                            // time "08:30" on row 6 with IndexOfDate 4 gives "08:30:02", which
                            // keeps the rows apart in storage.
                            insertPatientData.Jlsj00 = timeStr + ":" + (i - IndexOfDate).ToString().PadLeft(2, '0');

                            // The recorder is the current user's id parsed as Int32, and the entry
                            // stamp is the current date and time.
                            insertPatientData.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            insertPatientData.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                            insertPatientData.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                            insertPatientData.Tznr00 = Convert.ToString(dgvc.Value);
                            inputdbList.Add(insertPatientData);
                        }
                    }
                }
                else
                {
                    inputdbList = new ArrayList();

                    Bq_brtzxxDTO insertPatientData = new Bq_brtzxxDTO();

                    string drugImportValue = "";
                    string drugImportValue2 = "";
                    string drugExportValue = "";
                    string drugExportValue2 = "";
                    string drugExportValue3 = "";
                    string summaryValue = "";
                    // First pass. A row whose date cell holds "0000-00-00000000" adds its
                    // DrugImport1 value to summaryValue. Any other row qualifies if its date Tag
                    // is "1111-11-11111111" or DrugImport1 or DrugExport2 is non-blank, and it
                    // adds one line to each of the five drug strings, even a blank line, so the
                    // lines stay aligned. Rows "A" and "B" give "A" NewLine "B" NewLine.
                    for (int i = IndexOfDate; i < this.dgvList.Rows.Count; i++)
                    {
                        if (this.dgvList.Rows[i].ReadOnly) continue;

                        if (Convert.ToString(this.dgvList.Rows[i].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                            summaryValue += Convert.ToString(this.dgvList.Rows[i].Cells[DrugImport1].Value);
                        else if (Convert.ToString(this.dgvList.Rows[i].Cells[clmDateTime.Index].Tag) == "1111-11-11111111" ||
                            Convert.ToString(this.dgvList.Rows[i].Cells[DrugImport1].Value).TrimEnd() != "" ||
                            Convert.ToString(this.dgvList.Rows[i].Cells[DrugExport2].Value).TrimEnd() != "")
                        {
                            drugImportValue = drugImportValue + Convert.ToString(this.dgvList.Rows[i].Cells[DrugImport1].Value).TrimEnd() + System.Environment.NewLine;
                            drugImportValue2 = drugImportValue2 + Convert.ToString(this.dgvList.Rows[i].Cells[DrugImport2].Value).TrimEnd() + System.Environment.NewLine;
                            drugExportValue = drugExportValue + Convert.ToString(this.dgvList.Rows[i].Cells[DrugExport1].Value).TrimEnd() + System.Environment.NewLine;
                            drugExportValue2 = drugExportValue2 + Convert.ToString(this.dgvList.Rows[i].Cells[DrugExport2].Value).TrimEnd() + System.Environment.NewLine;
                            drugExportValue3 = drugExportValue3 + Convert.ToString(this.dgvList.Rows[i].Cells[DrugExport3].Value).TrimEnd() + System.Environment.NewLine;
                        }
                    }

                    // Second pass builds the records; rows with the "0000-00-00000000" date value
                    // or an empty date give no records.
                    for (int i = IndexOfDate; i < this.dgvList.Rows.Count; i++)
                    {
                        if (this.dgvList.Rows[i].ReadOnly)
                            continue;

                        if (Convert.ToString(this.dgvList.Rows[i].Cells[clmDateTime.Index].Value) == "0000-00-00000000" ||
                            Convert.ToString(this.dgvList.Rows[i].Cells[clmDateTime.Index].Value) == "")
                            continue;

                        foreach (DataGridViewCell dgvc in this.dgvList.Rows[i].Cells)
                        {
                            // Empty cells are skipped unless they belong to one of the five drug
                            // columns, whose saved content is the joined text from the first pass,
                            // not the cell value.
                            if (!dgvc.Visible ||
                                dgvc.ColumnIndex == this.clmDateTime.Index ||
                                (string.IsNullOrEmpty(Convert.ToString(dgvc.Value)) &&
                                      (Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) != DrugImport1 &&
                                       Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) != DrugImport2 &&
                                       Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) != DrugExport1 &&
                                       Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) != DrugExport2 &&
                                       Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) != DrugExport3))) continue;
                            insertPatientData = new Bq_brtzxxDTO();
                            insertPatientData.Zyid00 = this.patient.Zyid00;
                            insertPatientData.Tzlbid = Convert.ToInt32(this.dgvList.Columns[dgvc.ColumnIndex].Tag);
                            insertPatientData.Jlrq00 = dateStr;
                            insertPatientData.Jlsj00 = timeStr + ":" + (i - IndexOfDate).ToString().PadLeft(2, '0');

                            insertPatientData.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            insertPatientData.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                            insertPatientData.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                            // Each row reaching here stores the same joined drug text under its
                            // own Jlsj00 suffix.
                            if (Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) == DrugImport1)
                                insertPatientData.Tznr00 = drugImportValue;
                            else if (Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) == DrugImport2)
                                insertPatientData.Tznr00 = drugImportValue2;
                            else if (Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) == DrugExport1)
                                insertPatientData.Tznr00 = drugExportValue;
                            else if (Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) == DrugExport2)
                                insertPatientData.Tznr00 = drugExportValue2;
                            else if (Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) == DrugExport3)
                                insertPatientData.Tznr00 = drugExportValue3;
                            else if (this.opFlag == "UPDATE" && Convert.ToString(this.dgvList.Columns[dgvc.ColumnIndex].Name) == userNameColumn)
                                insertPatientData.Tznr00 = userName;
                            else
                                insertPatientData.Tznr00 = Convert.ToString(dgvc.Value);
                            inputdbList.Add(insertPatientData);
                        }
                    }

                    // Copies date, time and entry stamp from the last record built and stores
                    // summaryValue under the clmMeasureName category, so at least one record must
                    // exist before this step.
                    if (this.measureMode.Equals("0"))
                    {
                        Bq_brtzxxDTO lastInputdbList = new Bq_brtzxxDTO();
                        Bq_brtzxxDTO patientClinicalEntity = new Bq_brtzxxDTO();

                        lastInputdbList = (Bq_brtzxxDTO)inputdbList[inputdbList.Count - 1];

                        patientClinicalEntity.Zyid00 = this.patient.Zyid00;
                        patientClinicalEntity.Jlrq00 = lastInputdbList.Jlrq00;
                        patientClinicalEntity.Jlsj00 = lastInputdbList.Jlsj00;
                        patientClinicalEntity.Lrr000 = lastInputdbList.Lrr000;
                        patientClinicalEntity.Lrrq00 = lastInputdbList.Lrrq00;
                        patientClinicalEntity.Lrsj00 = lastInputdbList.Lrsj00;
                        patientClinicalEntity.Tzlbid = Convert.ToInt32(this.clmMeasureName);
                        patientClinicalEntity.Tznr00 = summaryValue;

                        inputdbList.Add(patientClinicalEntity);
                    }

                }
                // Nothing is deleted, saved or announced when no record was built.
                if (inputdbList != null && inputdbList.Count > 0)
                {
                    // Update deletes everything stored at the old date and time for this record
                    // type before inserting; the two are separate handler calls, so a failed
                    // insert is not undone by this code.
                    if (this.opFlag == "UPDATE")
                    {
                        Bq_brtzxxExtDTO eTzxxParameter = new Bq_brtzxxExtDTO();
                        eTzxxParameter.Zyid00 = this.patient.Zyid00;
                        eTzxxParameter.Hldlb0 = this.pubHldlb0;
                        eTzxxParameter.Jlrq00 = this.oldDateTime.Split(' ')[0];
                        eTzxxParameter.Jlsj00 = this.oldDateTime.Split(' ')[1];
                        //删除原来的数据
                        handler.DeleteBrtzxxByHldlb0(eTzxxParameter);
                    }
                    handler.InsertBrtzxx(inputdbList);
                    MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads pubList before rebinding, so the grid shows what was stored; the
                    // rebind mode depends on whether this was an update.
                    this.GetPubList();
                    if (this.opFlag == "UPDATE")
                        this.BindDate(DisposeStatus.Save);
                    else
                        this.BindDate(DisposeStatus.Query);
                    ButtonState(false);
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack included.
                MessageBox.Show(ex.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 新增 btnAdd_Click
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks the save as a new entry and clears userName, so save fills it with the
                // current user.
                opFlag = "NEW";

                userName = "";

                ButtonState(true);
                int rowindex = 0;
                // Reuses the first row whose cells are all empty before adding a new one.
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    bool isValid = true;  //为空行
                    foreach (DataGridViewCell dgvc in this.dgvList.Rows[i].Cells)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(dgvc.Value)))
                        {
                            isValid = false;
                        }
                    }

                    if (isValid)  //如果行空
                    {
                        rowindex = this.dgvList.Rows[i].Index;
                        // Makes only the chosen row editable; btnSave_Click relies on this to find
                        // the row that holds the date.
                        for (int count = 0; count < this.dgvList.Rows.Count; count++) this.dgvList.Rows[count].ReadOnly = count == rowindex ? false : true;

                        // The dialog receives the admission date, and only DialogResult.Yes writes
                        // the chosen date and the current user's name into the row.
                        FrmDateTimeInput fd = new FrmDateTimeInput(patient.Ryrq00);
                        if (fd.ShowDialog() == DialogResult.Yes)
                        {
                            this.dgvList.Rows[i].Cells["clmDateTime"].Value = fd.GetDateTime();

                            this.dgvList.Rows[rowindex].Cells[this.clmUserName].Value = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                        }
                        else
                        {
                            ButtonState(false);
                        }
                        // Returns after the first empty row whether or not the dialog was
                        // accepted.
                        return; //不新增
                    }
                }
                // No empty row exists, so one is appended and handled like the reused row above.
                this.dgvList.Rows.Add(1);
                rowindex = this.dgvList.Rows.Count - 1;
                for (int count = 0; count < this.dgvList.Rows.Count; count++) this.dgvList.Rows[count].ReadOnly = count == rowindex ? false : true;
                FrmDateTimeInput fdti = new FrmDateTimeInput(patient.Ryrq00);
                if (fdti.ShowDialog() == DialogResult.Yes)
                {
                    this.dgvList.Rows[rowindex].Cells[this.clmDateTime.Index].Value = fdti.GetDateTime();
                    this.dgvList.Rows[rowindex].Cells[this.clmUserName].Value = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                }
                else ButtonState(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion
    }
}
