/*
 * Shows and edits one patient's blood glucose records (and ketone records when such a category
 * exists) in a grid, with an input panel for adding, editing and deleting them, plus printing and
 * page-range dialogs for ward and bed changes. RebindData must run first: it stores the patient,
 * and every later handler reads that patient's id. BindData loads the records through the handler
 * and merges records with the same date and time into one grid row. The toolbar handlers switch
 * between a browse state and an edit state through ButtonState, and opflag and editRow carry the
 * chosen operation from the Add or Edit button to Save. Extra value columns and their text boxes
 * are added at load from an ini file, and m_userDefindColumcs keeps their order so that saving,
 * loading and printing use the same '#' positions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Entity.Common;
using System.Collections;
using com.obvivio.his.model.dto;
using System.Data;
using Com.Obvivio.NursingStation.Fr3printf;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlRealTimeBloodGlucose : PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Name prefix of the text boxes built in InitControl. The matching grid column is named
        /// with the bare key, so the prefix is how InsertData and dgvList_CellClick find the box
        /// for a key among pnlControl's controls.
        /// </summary>
        private const string USER_DEFIND_COLUMN_NAME_PREFIX = "ut";

        /// <summary>
        /// Data access object shared by every load, save, delete and movement query in this
        /// control.
        /// </summary>
        ClininalNursingHandler handler = new ClininalNursingHandler();

        /// <summary>
        /// Category id of the ketone records, set on load when a category whose name contains 血酮 is
        /// found. While it is null, no record's Tzlbid equals it, so BindData puts every main
        /// reading in the glucose column.
        /// </summary>
        private int? tzlbid = null;
        /// <summary>
        /// Current patient, replaced by RebindData; its Zyid00 is the key of every query and save.
        /// </summary>
        Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();

        //页面显示记录总数
        private int pageTotal=0;

        /// <summary>
        /// True when the ketone category exists. It decides whether the ketone column and input are
        /// shown, where custom inputs start, how Save validates, and whether a second record is
        /// saved.
        /// </summary>
        private Boolean xtvisible = false;//区别血糖记录单--血酮
        /// <summary>
        /// Ini file that holds the custom column definitions (section CLMXMZYID) and the print mode
        /// (section UserDefind); set by both constructors.
        /// </summary>
        private string configureFile = "";
        /// <summary>
        /// Operation chosen before Save: "0" after Add, "1" after Edit. Any other value makes Save
        /// do nothing after its checks.
        /// </summary>
        private string opflag = "";
        /// <summary>
        /// Recorder number of the row being edited, or "" for a new record; InsertData may keep it
        /// as the recorder of the replacement record.
        /// </summary>
        private string lrr000 = "";
        /// <summary>
        /// Grid row chosen when Edit was pressed; Save replaces this row's records.
        /// </summary>
        private DataGridViewRow editRow;

        /// <summary>
        /// Custom columns in ini key order. The order fixes the '#' positions that InsertData
        /// writes, and the positions that BindData and the print code read back.
        /// </summary>
        List<UserDefindColumn> m_userDefindColumcs;
        /// <summary>
        /// Builds the controls and names the ini file. The patient shown is set later through
        /// RebindData.
        /// </summary>
        public CtrlRealTimeBloodGlucose(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            InitializeComponent();
            configureFile = "CtrlRealTimeBloodGlucose.ini";

        }

        /// <summary>
        /// Same as the other constructor. When zkhld0 is "1", only toolbar items whose text
        /// contains 打印 stay visible, so the control can only print.
        /// </summary>
        public CtrlRealTimeBloodGlucose(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string zkhld0)
        {
            InitializeComponent();
            configureFile = "CtrlRealTimeBloodGlucose.ini";
            // Only Visible is changed here; ButtonState later changes Enabled alone, so the hidden
            // buttons stay hidden.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem item in this.tsMain.Items)
                {
                    if (item.Text.Contains("打印")) item.Visible = true;
                    else item.Visible = false;
                }
            }
        }

        /// <summary>
        /// Runs once on load. It extends the remark list, detects the ketone category, and then
        /// builds the custom columns through InitControl.
        /// </summary>
        private void CtrlRealTimeBloodGlucose_Load(object sender, EventArgs e)
        {
            // A system parameter can hold a comma-separated list of more remark choices. They are
            // appended after the designer's fixed items, so index 0 (the empty item that
            // RebindData selects) stays the same.
            string strSysType = SystemUtil.GetSystemParameter("BQ_SSXTLX", "N");
            if (strSysType != "" && strSysType.Trim() != "" && strSysType != "N")
            {
                string[] SJD= strSysType.Split(',');
                for (int l = 0; l < SJD.Length; l++)
                {
                    cmbTime.Items.Add(SJD[l]);
                }
            }
            string sr = "";
            // Reads the names and ids of the categories for record type '18'. The first name
            // containing 血酮 switches the control into ketone mode.
            ArrayList clist = CommonHandler.getComboxList("tzlbmc", "tzlbid", "bq_tzlb00", " where hldlb0='18'", null, null, 0);
            if (clist != null && clist.Count > 0)
            {
                for (int j = 0; j < clist.Count; j++)
                {
                    sr = Convert.ToString(((NameValueEntity)clist[j]).Name);
                    // The loop returns on the first match, so a non-matching category before it
                    // only sets the flags to false, and the match then overwrites them.
                    if (sr.Contains("血酮"))//血酮名称
                    {
                        dgvList.Columns[clmText2.Index].Visible = true;
                        xtvisible = true;
                        tzlbid = Convert.ToInt32(((NameValueEntity)clist[j]).Value);
                        try
                        {
                            this.InitControl();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("自定义初始化错误", ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Returns so that InitControl is not run a second time by the code below
                        // the loop.
                        return;
                    }
                    else {
                        dgvList.Columns[clmText2.Index].Visible = false;
                        xtvisible = false;
                    }
                }
            }
            // Reached when no ketone category exists, or when the query returns nothing. The
            // custom inputs then start right after the remark combo box.
            try
            {
                this.InitControl();
            }
            catch (Exception ex)
            {
                MessageBox.Show("自定义初始化错误", ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// For each key in the CLMXMZYID section of the ini file, it adds a grid column named with
        /// the key and tagged with the item id, and it adds a matching labelled text box to the
        /// input panel. The text boxes wrap onto a new line when the panel width runs out.
        /// </summary>
        private void InitControl()
        {
            try
            {
                m_userDefindColumcs = new List<UserDefindColumn>();
                // The keys come back in the order of the file, and this order becomes the '#'
                // order of every saved record.
                List<string> keys = CommonUtil.ReadKeys("CLMXMZYID", configureFile);
                int left = 0;
                int top = 0;
                // Custom inputs begin right after the last fixed input: after the ketone box in
                // ketone mode, otherwise after the remark combo box.
                if (xtvisible)
                    left = ucTextBox2.Location.X + ucTextBox2.Width;
                else
                    left = cmbTime.Location.X + cmbTime.Width;
                // The first row of custom inputs is aligned with the fixed inputs' row.
                top = ucTextBox2.Location.Y;
                foreach (string key in keys)
                {
                    UserDefindColumn userDefindColum = new UserDefindColumn();
                    string value = CommonUtil.ReadValue("CLMXMZYID", key, configureFile);
                    string[] valueArr = value.Split(',');
                    // Each value must be exactly "itemId,width,title". One bad line throws, and
                    // columns already added for earlier keys stay in place; the Load handler shows
                    // the error.
                    if (valueArr.Length != 3)
                        throw new Exception(string.Format("配置文件在{0}行不符合配置规范！", key));
                    // The object is added before its fields are filled. Because it is a reference,
                    // the list still sees the values set on the next lines.
                    m_userDefindColumcs.Add(userDefindColum);
                    userDefindColum.Key = key;
                    userDefindColum.Xmzyid = valueArr[0];
                    userDefindColum.CtrlWidth = valueArr[1];
                    userDefindColum.CtrlTitle = valueArr[2];

                    // The column Tag holds the item id, and the column Name holds the key that
                    // BindData uses to address the cell.
                    DataGridViewColumn clm = new DataGridViewColumn();
                    clm.CellTemplate = new DataGridViewTextBoxCell();
                    clm.Name = key;
                    clm.Tag = userDefindColum.Xmzyid;
                    clm.Width = Convert.ToInt32(userDefindColum.CtrlWidth);
                    clm.HeaderText = userDefindColum.CtrlTitle;
                    dgvList.Columns.Add(clm);

                    // The box is named "ut" plus the key, so InsertData and dgvList_CellClick can
                    // find it again; its Tag repeats the item id that is written into Xmzyid.
                    MyCtrl.UcTextBox myCtrl = new MyCtrl.UcTextBox();
                    myCtrl.Name = USER_DEFIND_COLUMN_NAME_PREFIX + key;
                    myCtrl.LabelText = userDefindColum.CtrlTitle;
                    myCtrl.Width = Convert.ToInt32(userDefindColum.CtrlWidth);
                    myCtrl.uc_TextBox.ImeMode = ImeMode.NoControl;
                    myCtrl.Tag = userDefindColum.Xmzyid;
                    // Wrap test. With the designer width of 1007, ketone mode starts at
                    // 606+133=739; a width-200 box gives 739+20+200=959 < 1007 and is placed at
                    // 739, so left becomes 939. A following width-100 box gives 939+20+100=1059 >=
                    // 1007 and wraps.
                    if (left + 20 + myCtrl.Width >= pnlControl.Width)
                    {
                        // The panel height doubles plus 5 on each wrap (28 to 61, then 127). The
                        // next row moves down by the date input's height plus 5 and restarts at
                        // the date input's left edge.
                        this.pnlControl.Height = 2 * this.pnlControl.Height + 5;
                        top = top + this.Udti_Time.Height + 5;
                        left = this.Udti_Time.Location.X;
                    }
                    myCtrl.Location = new Point(left, top);
                    left = left + myCtrl.Width;
                    pnlControl.Controls.Add(myCtrl);
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Entry point that shows a patient. It puts the control back into browse state with the
        /// inputs disabled, fills the read-only header boxes, resets the date to now and the remark
        /// to the empty item, and reloads the grid.
        /// </summary>
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            try
            {
                ButtonState(true);
                dgvList.ReadOnly = true;
                this.Udti_Time.Enabled = false;
                this.ucTextBox1.Enabled = false;
                this.ucTextBox2.Enabled = false;
                this.inpatientEntity = inpatientEntity;

                this.txtName.Text = inpatientEntity.Xm0000;
                this.txtSex.Text = inpatientEntity.Xb0000;
                this.txtAge.Text = inpatientEntity.Brnl00;
                this.txtDeptName.Text = inpatientEntity.Dqbqmc;
                this.txtBedNo.Text = inpatientEntity.Rycwh0;
                this.txtInHospitalId.Text = inpatientEntity.Zyh000;
                this.Udti_Time.uc_DateTime.Value = DateTime.Now;
                this.cmbTime.SelectedIndex = 0;
                // Called last, so the stored patient is in place before the records are queried.
                BindData();
            }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "血糖记录单", MessageBoxIconX.Error); }
        }

        /// <summary>
        /// 根据病人主键刷新列表，目前为加载全部数据
        /// </summary>
        private void BindData()
        {
            // Rebuilds the grid from all of the patient's records. A new row starts whenever the
            // date plus time differs from the previous record's, so records with the same date and
            // time that arrive next to each other share one row (for example the glucose and
            // ketone records written by one save).
            try
            {
                Bq_brtzxxExtDTO tempBq_Brtzxxentity = new Bq_brtzxxExtDTO();
                dgvList.Rows.Clear();
                // Record type "18" selects these records; the empty strings are passed through to
                // the handler unchanged.
                ArrayList reArr = handler.GetBrtzxx("18", Convert.ToInt64(inpatientEntity.Zyid00),"","");

                String oldDateTime = "";
                // Index of the grid row being filled; -1 until the first record opens row 0. The
                // next line sets pageTotal to 46 rows per page plus one: 92 records give
                // 92/46+1=3, and 100 records also give 3.
                int temprow = -1;
                //要求一页固定显示46行。
                pageTotal = reArr.Count / 46 + 1;
                if (reArr != null && reArr.Count > 0)
                {
                    for (int i = 0; i < reArr.Count; i++)
                    {
                        tempBq_Brtzxxentity = (Bq_brtzxxExtDTO)reArr[i];
                        // Grouping only compares with the previous record, so two records with the
                        // same time that are not next to each other in the result produce two
                        // rows.
                        if (oldDateTime != tempBq_Brtzxxentity.Jlrq00 + tempBq_Brtzxxentity.Jlsj00)
                        {
                            dgvList.Rows.Add();
                            temprow = temprow + 1;
                            oldDateTime = tempBq_Brtzxxentity.Jlrq00 + tempBq_Brtzxxentity.Jlsj00;
                        }
                        // Jlrq00 is expected as yyyyMMdd and is shown as yyyy-MM-dd. The hidden
                        // JLRQ00 cell keeps the raw form for deleting, editing and printing, and
                        // the "false" Tag marks the date as not yet merged.
                        dgvList.Rows[temprow].Cells[clmDate.Index].Value = tempBq_Brtzxxentity.Jlrq00.Substring(0, 4) + "-" +
                                                          tempBq_Brtzxxentity.Jlrq00.Substring(4, 2) + "-" +
                                                          tempBq_Brtzxxentity.Jlrq00.Substring(6, 2);
                        dgvList.Rows[temprow].Cells[JLRQ00.Index].Value = (object)tempBq_Brtzxxentity.Jlrq00;
                        dgvList.Rows[temprow].Cells[clmDate.Index].Tag = "false";
                        // The visible time is cut to HH:mm, and the full HH:mm:ss is kept in the
                        // Tag, which dgvList_CellClick parses.
                        dgvList.Rows[temprow].Cells[clmDateTime.Index].Value = tempBq_Brtzxxentity.Jlsj00.Substring(0, 5);
                        dgvList.Rows[temprow].Cells[clmDateTime.Index].Tag = (object)tempBq_Brtzxxentity.Jlsj00;
                        // Tznr00 and Xmzyid are parallel '#'-separated lists. Index 0 is the main
                        // reading; index k holds the value of item Xmzyid[k]. Example: Tznr00
                        // "6.5#80", Xmzyid "3000#X1" puts 80 into the column whose Xmzyid is X1.
                        // A reading saved empty (the ketone of a glucose-only save) is stored as
                        // NULL and shows as an empty cell.
                        string[] temparr = (tempBq_Brtzxxentity.Tznr00 ?? "").Split('#');
                        if (!String.IsNullOrEmpty(tempBq_Brtzxxentity.Xmzyid))
                        {
                            string[] tempXmzyid = tempBq_Brtzxxentity.Xmzyid.Split('#');
                            for (int k = 1; k < tempXmzyid.Length; k++)
                            {
                                string xmid = tempXmzyid[k];
                                foreach (UserDefindColumn userDefindColum in m_userDefindColumcs)
                                {
                                    if (userDefindColum.Xmzyid == xmid)
                                    {
                                        dgvList.Rows[temprow].Cells[userDefindColum.Key].Value = temparr[k];
                                    }
                                }
                            }
                        }
                        // The main reading goes to the ketone column when the record's category is
                        // the ketone category, otherwise to the glucose column. Later records in
                        // the same row overwrite the shared cells such as remark and signer.
                        if (tempBq_Brtzxxentity.Tzlbid == tzlbid)
                            dgvList.Rows[temprow].Cells[clmText2.Index].Value = temparr[0];
                        else
                            dgvList.Rows[temprow].Cells[clmText1.Index].Value = temparr[0];
                        // Input time shown as entry date plus HH:mm.
                        dgvList.Rows[temprow].Cells[clmInputTime.Index].Value = tempBq_Brtzxxentity.Lrrq00 + " " + tempBq_Brtzxxentity.Lrsj00.Substring(0, 5);
                        dgvList.Rows[temprow].Cells[clmUserName.Index].Value = tempBq_Brtzxxentity.Lrrxm0;
                        dgvList.Rows[temprow].Cells[clmBz0000.Index].Value = tempBq_Brtzxxentity.Bz0000;
                        dgvList.Rows[temprow].Cells[LRRBH0.Index].Value = tempBq_Brtzxxentity.Lrr000;
                    }
                    //合并相同日期，并去掉相同日期
                    for (int k = 1; k < dgvList.RowCount; k++)
                    {
                        // First pass: a row whose date equals the previous row's is tagged "true".
                        // Only values are compared here, and none is cleared yet.
                        if (dgvList.Rows[k].Cells[clmDate.Index].Value.ToString() == dgvList.Rows[k - 1].Cells[clmDate.Index].Value.ToString())
                            dgvList.Rows[k].Cells[clmDate.Index].Tag = "true";
                    }
                    // Second pass: clears the tagged dates. If this ran in the first loop, a
                    // cleared row would be compared as "" with the next row and would break the
                    // run; with three rows on one date, only the first shows it.
                    for (int k = 1; k < dgvList.RowCount; k++)
                    {
                        if (dgvList.Rows[k].Cells[clmDate.Index].Tag.ToString() == "true")
                            dgvList.Rows[k].Cells[clmDate.Index].Value = "";
                    }
                    //为防止合并单元格始终选中
                    dgvList.Rows[0].Cells[0].Selected = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "血糖记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enters edit state for a new record: enables and clears the inputs, sets the time to now,
        /// and sets opflag so that Save inserts.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Udti_Time.Enabled = true;
                ucTextBox1.Enabled = true;
                ucTextBox2.Enabled = true;
                Udti_Time.uc_DateTime.Value = DateTime.Now;
                ucTextBox1.TextBoxText = "";
                ucTextBox2.TextBoxText = "";
                cmbTime.Text = "";
                ButtonState(false);
                opflag = "0";
            }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "血糖记录单", MessageBoxIconX.Error); }
        }

        /// <summary>
        /// Enters edit state for the current grid row once the permission and selection checks
        /// pass.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Users who lack this front function may edit only rows whose hidden recorder cell
                // equals their own staff number.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024")
                    && Convert.ToString(dgvList.CurrentRow.Cells[LRRBH0.Index].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Saved before the inputs are reloaded. Save deletes by this row's keys even if
                // the selection moves afterwards.
                editRow = dgvList.CurrentRow;
                // Editing needs a row loaded into the inputs. In ketone mode a row that has only a
                // ketone value also counts. The inputs are then loaded anew from the row checked
                // above, which Save replaces, as they may still hold another row's values (the
                // row saved or deleted last, or one left by Cancel).
                if (ucTextBox1.TextBoxText == "")
                {
                    if (!xtvisible) { MessageBox.Show("请先选择一条信息!"); }
                    else
                    {
                        if (ucTextBox2.TextBoxText == "") { MessageBox.Show("请先选择一条信息!"); }
                        else
                        {
                            // The inputs are reloaded before ButtonState(false), because
                            // dgvList_CellClick ignores calls while Save is enabled. The null
                            // event argument is not read there.
                            dgvList_CellClick(dgvList, null);
                            Udti_Time.Enabled = true;
                            ucTextBox1.Enabled = true;
                            ucTextBox2.Enabled = true;
                            ButtonState(false);
                            opflag = "1";
                        }
                    }
                }
                else
                {
                    dgvList_CellClick(dgvList, null);
                    Udti_Time.Enabled = true;
                    ucTextBox1.Enabled = true;
                    ucTextBox2.Enabled = true;
                    ButtonState(false);
                    opflag = "1";
                }
            }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "血糖记录单", MessageBoxIconX.Error); }
        }

        /// <summary>
        /// Validates the inputs, then inserts a new record or replaces the one being edited.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The input time is cut to minutes in a fixed-width yyyyMMdd HH:mm string, so the
                // string comparison below orders it like a time.
                string sjsj = this.Udti_Time.uc_DateTime.Value.ToString("yyyyMMdd HH:mm");
                // Glucose-only mode requires a glucose value; ketone mode accepts either a glucose
                // or a ketone value.
                if (ucTextBox1.TextBoxText == "")
                {
                    if (!xtvisible)
                    {
                        System.Windows.Forms.MessageBox.Show("请先输入血糖值!");
                        return;
                    }
                    else if (xtvisible && ucTextBox2.TextBoxText == "")
                    {
                        System.Windows.Forms.MessageBox.Show("请先输入血糖值或血酮值!");
                        return;
                    }
                }
                // Rejects times in a later minute than now. A time in the current minute compares
                // as equal and is accepted.
                if (sjsj.CompareTo(System.DateTime.Now.ToString("yyyyMMdd HH:mm")) > 0)
                {
                    if (!xtvisible)
                    {
                        System.Windows.Forms.MessageBox.Show("您录入的血糖数据日期超前，请修改！", "保存",
                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("您录入的血糖或血酮数据日期超前，请修改！", "保存",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }


                if (opflag == "0")
                {
                    lrr000 = "";
                    InsertData();
                }
                else if (opflag == "1")
                {
                    // Keeps the row's original recorder so that InsertData can write it back when
                    // the parameter asks for it.
                    lrr000 = Convert.ToString(editRow.Cells[LRRBH0.Index].Value);
                    //要求更改指定日期时间数据
                    Bq_brtzxxExtDTO isBq_mbspxxdto = new Bq_brtzxxExtDTO();
                    isBq_mbspxxdto.Jlrq00 = Convert.ToString(editRow.Cells[JLRQ00.Index].Value);
                    // The key is read from the grid row chosen at Edit, not from the date input,
                    // so changing the time in the input moves the record, and selecting another
                    // row before saving leaves that row as it was.
                    isBq_mbspxxdto.Jlsj00 = Convert.ToString(editRow.Cells[clmDateTime.Index].Value);
                    isBq_mbspxxdto.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                    isBq_mbspxxdto.Hldlb0 = "18";
                    // Deletes every type-18 record at the edited row's date and time for this
                    // patient, which covers both the glucose and ketone records of the row. The
                    // edited values are then inserted as new records.
                    handler.DeleteBrtzxxByHldlb0(isBq_mbspxxdto);
                    InsertData();
                }
            }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "血糖记录单", MessageBoxIconX.Error); }
        }

        /// <summary>
        /// Builds the record or records for the current inputs and saves them in one handler call.
        /// On success it reloads the grid and returns to browse state; on failure it shows the
        /// error and stays in edit state.
        /// </summary>
        private void InsertData()
        {
            try
            {
                ArrayList reArr = new ArrayList();
                Bq_brtzxxDTO brtzdto = new Bq_brtzxxDTO();
                brtzdto.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                brtzdto.Tzlbid = 1800;
                // By default the recorder is the current user. The next check keeps the original
                // recorder when the parameter is "Y" and an edit supplied one.
                brtzdto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

                if (SystemUtil.GetSystemParameter("BQ_SFBBLHZQM", "N") == "Y" && lrr000 != "")
                {
                    brtzdto.Lrr000 = Convert.ToInt32(lrr000);
                }

                brtzdto.Jlrq00 = Udti_Time.uc_DateTime.Value.ToString("yyyyMMdd");
                brtzdto.Jlsj00 = Udti_Time.uc_DateTime.Value.ToString("HH:mm:ss");
                brtzdto.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                brtzdto.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                brtzdto.Bz0000 = Convert.ToString(cmbTime.Text);
                // QjToBj turns fullwidth characters into their ASCII forms, so a value typed as
                // ６.５ is stored as 6.5.
                string dqsjyz = QjToBj(ucTextBox1.TextBoxText);
                String xmzyid = Convert.ToString(ucTextBox1.Tag);
                // Appends each custom value and item id in list order. With inputs 6.5, 80 and an
                // empty third box, tagged X1 and X2, Tznr00 becomes "6.5#80#" and Xmzyid becomes
                // the main box's Tag followed by "#X1#X2".
                foreach (UserDefindColumn userDefindColum in m_userDefindColumcs)
                {
                    UserDefindColumn ucdata = userDefindColum;
                    foreach (Control control in this.pnlControl.Controls)
                    {
                        Control ctrData = control;
                        MyCtrl.UcTextBox ctrData1 = ctrData as MyCtrl.UcTextBox;
                        if (ctrData1 != null && ctrData1.Name == (USER_DEFIND_COLUMN_NAME_PREFIX + ucdata.Key))
                        {
                            dqsjyz += "#" + ctrData1.TextBoxText;
                            xmzyid += "#" + ctrData1.Tag;
                        }
                    }
                }
                // The parallel strings are read back by BindData and the print code by index.
                brtzdto.Tznr00 = dqsjyz;
                brtzdto.Xmzyid = xmzyid;
                reArr.Add(brtzdto);

                // In ketone mode a second record with the same date, time and remark is always
                // added, even when the ketone box is empty. The matching date and time let
                // BindData merge both records into one row.
                if (xtvisible)
                {
                    brtzdto = new Bq_brtzxxDTO();
                    brtzdto.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                    // The ketone record takes the category found on load and the current user's
                    // number as recorder.
                    brtzdto.Tzlbid = tzlbid;
                    brtzdto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    brtzdto.Jlrq00 = Udti_Time.uc_DateTime.Value.ToString("yyyyMMdd");
                    brtzdto.Jlsj00 = Udti_Time.uc_DateTime.Value.ToString("HH:mm:ss");
                    brtzdto.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                    brtzdto.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                    brtzdto.Bz0000 = Convert.ToString(cmbTime.Text);
                    dqsjyz = QjToBj(ucTextBox2.TextBoxText);
                    xmzyid = Convert.ToString(ucTextBox2.Tag);
                    foreach (UserDefindColumn userDefindColum in m_userDefindColumcs)
                    {
                        UserDefindColumn ucdata = userDefindColum;
                        foreach (Control control in this.pnlControl.Controls)
                        {
                            Control ctrData = control;
                            MyCtrl.UcTextBox ctrData1 = ctrData as MyCtrl.UcTextBox;
                            if (ctrData1 != null && ctrData1.Name == ("uc" + ucdata.Key))
                            {
                                dqsjyz += "#" + ctrData1.TextBoxText;
                                xmzyid += "#" + ctrData1.Tag;
                            }
                        }
                    }
                    brtzdto.Tznr00 = dqsjyz;
                    brtzdto.Xmzyid = xmzyid;
                    reArr.Add(brtzdto);
                }
                // Both records go to the handler in one call.
                if (reArr != null && reArr.Count > 0)
                {
                    //保存数据
                    handler.InsertBrtzxx(reArr);
                    // BindData runs only after the handler call returns without an exception.
                    MessageBox.Show("保存成功！");
                    dgvList.Rows.Clear();
                    BindData();
                    Udti_Time.Enabled = false;
                    ucTextBox1.Enabled = false;
                    ucTextBox2.Enabled = false;
                    ButtonState(true);
                }
            }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "血糖记录单", MessageBoxIconX.Error); }
        }

        /// <summary>
        /// Deletes the selected row after confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选中一条记录再进行删除操作", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DialogResult dr = MessageBox.Show("确定删除吗？", "删除", MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    Bq_brtzxxExtDTO isBq_brtzxxdto = new Bq_brtzxxExtDTO();
                    ArrayList reArr = new ArrayList();
                    // The keys are the hidden raw date, the HH:mm time shown in the row, the
                    // patient and type 18, the same keys that Save uses when it replaces a row.
                    // This removes every record merged into the row.
                    isBq_brtzxxdto.Jlrq00 = Convert.ToString(dgvList.CurrentRow.Cells[JLRQ00.Index].Value);
                    isBq_brtzxxdto.Jlsj00 = Convert.ToString(dgvList.CurrentRow.Cells[clmDateTime.Index].Value);
                    isBq_brtzxxdto.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                    isBq_brtzxxdto.Hldlb0 = "18";
                    handler.DeleteBrtzxxByHldlb0(isBq_brtzxxdto);
                    dgvList.Rows.Clear();
                    BindData();

                }
            }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "血糖记录单", MessageBoxIconX.Error); }
        }

        /// <summary>
        /// Leaves the edit state without saving. The input values and opflag stay as they are, and
        /// Save is disabled until Add or Edit is pressed again.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ucTextBox1.Enabled = false;
            ucTextBox2.Enabled = false;
            Udti_Time.Enabled = false;
            ButtonState(true);
        }

        /// <summary>
        /// In ketone mode it prints the grid as it stands; otherwise it builds two-column report
        /// data, a patient header and per-page ward and bed changes, and shows them in the report
        /// viewer.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Print mode "1" in the ini file, like the hospital parameter value XMKQYY, keeps
                // every record in the first column set.
                string printMode = CommonUtil.ReadValue("UserDefind", "printMode",configureFile);
                // Ketone mode prints the grid with a header made from the patient's name, bed and
                // admission number.
                if (xtvisible)
                {
                    string printKeyMess = "      姓名：" + inpatientEntity.Xm0000 + "                               床号：" +
                                          inpatientEntity.Rycwh0 + "                               住院号：" + inpatientEntity.Zyh000;
                    PubSystem.Common.Util.PrintDataGridView.Print(dgvList, "实时血糖血酮记录单", printKeyMess);
                }
                else
                {
                    Bq_brtzxxExtDTO tempBq_Brtzxxentity = new Bq_brtzxxExtDTO();
                    // The records are read again in the order of the query, not taken from the
                    // merged grid rows.
                    ArrayList reArr = handler.GetBrtzxx("18", Convert.ToInt64(inpatientEntity.Zyid00),"","");
                    ArrayList firstReArr = new ArrayList();
                    ArrayList secondReArr = new ArrayList();
                    var printMode1 = SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY");
                    // 23 records fill one column of a page, so one page holds 46 records.
                    var temp = 23;
                    var flag = true;
                    for (int i = 0; i < reArr.Count; i++)
                    {
                        // Blanks a repeated date unless the record starts a block of 23, so each
                        // printed column starts with a date. The merge flag is read from the grid
                        // row at the same index.
                        if (dgvList.Rows[i].Cells[clmDate.Index].Tag.ToString() == "true" && i % temp != 0)
                        {
                            ((Bq_brtzxxDTO)(Bq_brtzxxExtDTO)reArr[i]).Jlrq00 = "";
                        }
                        if (flag)
                        {
                            firstReArr.Add(reArr[i]);
                        }
                        else
                        {
                            secondReArr.Add(reArr[i]);
                        }

                        // Otherwise the records switch between the two lists after every 23. With
                        // 50 records, 0 to 22 go to the first list, 23 to 45 to the second, and 46
                        // to 49 back to the first, so the first list has 27 and the second has 23.
                        if (printMode1 == "XMKQYY" || printMode == "1")
                        {
                            continue;
                        }
                        else if ((i + 1) % temp == 0)
                        {
                            flag = !flag;
                        }
                    }
                    // Each report row holds one record from each column: the columns ending in 01
                    // come from the first list and those ending in 02 from the second, with the
                    // recorder's image in the byte-array columns.
                    DataTable customTable = new DataTable();
                    customTable.Columns.Add("JLRQ01");
                    customTable.Columns.Add("JLSJ01");
                    customTable.Columns.Add("TZNR01");
                    customTable.Columns.Add("ZWXM01");
                    customTable.Columns.Add("BZ0001");
                    customTable.Columns.Add("LRRES1", typeof(byte[]));
                    customTable.Columns.Add("JLRQ02");
                    customTable.Columns.Add("JLSJ02");
                    customTable.Columns.Add("TZNR02");
                    customTable.Columns.Add("ZWXM02");
                    customTable.Columns.Add("BZ0002");
                    customTable.Columns.Add("LRRES2", typeof(byte[]));
                    // Custom values get one column per key, filled only for the first-column
                    // record.
                    foreach (UserDefindColumn userDefindColum in m_userDefindColumcs)
                    {
                        customTable.Columns.Add(userDefindColum.Key);
                    }

                    // Row i pairs firstReArr[i] with secondReArr[i]. In the 50-record example,
                    // rows 0 to 22 pair records 0 to 22 with 23 to 45, and rows 23 to 26 hold
                    // records 46 to 49 alone.
                    for (int i = 0; i < firstReArr.Count; i++)
                    {
                        DataRow customRow = customTable.NewRow();
                        tempBq_Brtzxxentity = (Bq_brtzxxExtDTO)firstReArr[i];
                        if (tempBq_Brtzxxentity.Jlrq00 == "" || tempBq_Brtzxxentity.Jlrq00 == null)
                            customRow["JLRQ01"] = "";
                        else
                            customRow["JLRQ01"] = tempBq_Brtzxxentity.Jlrq00.Substring(0, 4) + "-" +
                                                  tempBq_Brtzxxentity.Jlrq00.Substring(4, 2) + "-" +
                                                  tempBq_Brtzxxentity.Jlrq00.Substring(6, 2);
                        customRow["JLSJ01"] = tempBq_Brtzxxentity.Jlsj00.Substring(0, 5);
                        string[] dqsjyz = tempBq_Brtzxxentity.Tznr00.Split('#');
                        customRow["TZNR01"] = QjToBj(dqsjyz[0]);
                        if (!String.IsNullOrEmpty(tempBq_Brtzxxentity.Xmzyid))
                        {
                            string[] tempXmzyid = tempBq_Brtzxxentity.Xmzyid.Split('#');
                            for (int j = 1; j < tempXmzyid.Length; j++)
                            {
                                string xmid = tempXmzyid[j];
                                foreach (UserDefindColumn userDefindColum in m_userDefindColumcs)
                                {
                                    if (userDefindColum.Xmzyid == xmid)
                                    {
                                        customRow[userDefindColum.Key] = dqsjyz[j];
                                    }
                                }
                            }
                        }
                        customRow["ZWXM01"] = tempBq_Brtzxxentity.Lrrxm0;
                        customRow["BZ0001"] = tempBq_Brtzxxentity.Bz0000;
                        customRow["LRRES1"] = tempBq_Brtzxxentity.Lrres0;
                        // The second list can be shorter, so the columns ending in 02 of the later
                        // rows stay empty.
                        if (i < secondReArr.Count)
                        {
                            tempBq_Brtzxxentity = (Bq_brtzxxExtDTO)secondReArr[i];

                            if (tempBq_Brtzxxentity.Jlrq00 == "" || tempBq_Brtzxxentity.Jlrq00 == null)
                                customRow["JLRQ02"] = "";
                            else
                                customRow["JLRQ02"] = tempBq_Brtzxxentity.Jlrq00.Substring(0, 4) + "-" +
                                                      tempBq_Brtzxxentity.Jlrq00.Substring(4, 2) + "-" +
                                                      tempBq_Brtzxxentity.Jlrq00.Substring(6, 2);
                            customRow["JLSJ02"] = tempBq_Brtzxxentity.Jlsj00.Substring(0, 5);
                            customRow["TZNR02"] = QjToBj(tempBq_Brtzxxentity.Tznr00.Split('#')[0]);
                            customRow["ZWXM02"] = tempBq_Brtzxxentity.Lrrxm0;
                            customRow["BZ0002"] = tempBq_Brtzxxentity.Bz0000;
                            customRow["LRRES2"] = tempBq_Brtzxxentity.Lrres0;
                        }
                        customTable.Rows.Add(customRow);
                    }
                    // Pads the table to a whole column of 23: with 27 rows, 27 % 23 = 4, so 19
                    // blank rows are added. When the count is already a multiple of 23, nothing is
                    // added.
                    if (firstReArr.Count % temp != 0)
                    {
                        for (int i = 0; i < temp - firstReArr.Count % temp; i++)
                        {
                            DataRow customRow = customTable.NewRow();
                            customRow["JLRQ01"] = "";
                            customTable.Rows.Add(customRow);
                        }
                    }
                    // Single-row patient header table for the report.
                    DataTable brxxtable = new DataTable();
                    brxxtable.Columns.Add("XM0000");
                    brxxtable.Columns.Add("CH0000");
                    brxxtable.Columns.Add("ZYH000");
                    brxxtable.Columns.Add("XB0000");
                    brxxtable.Columns.Add("NL0000");
                    brxxtable.Columns.Add("KB0000");
                    brxxtable.Columns.Add("RYRQ00");
                    brxxtable.Columns.Add("RYZD00");
                    DataRow brxxrow = brxxtable.NewRow();
                    brxxrow["XM0000"] = inpatientEntity.Xm0000;
                    brxxrow["CH0000"] = inpatientEntity.Rycwh0;
                    brxxrow["ZYH000"] = inpatientEntity.Zyh000;
                    brxxrow["XB0000"] = inpatientEntity.Xb0000;
                    brxxrow["NL0000"] = inpatientEntity.Brnl00;
                    brxxrow["KB0000"] = inpatientEntity.Dqksmc;
                    brxxrow["RYRQ00"] = inpatientEntity.Ryrq00;
                    string zdmcStr = "";
                    // First diagnosis name of category 'h' for this patient, used only when the
                    // hospital parameter is SERMYY; otherwise the diagnosis on the patient object
                    // is printed.
                    ArrayList zdList =  CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = 'h' and ZYID00 = " + inpatientEntity.Zyid00, null, null, -1);
                    if (zdList != null && zdList.Count > 0)
                    {
                        NameValueEntity data = (NameValueEntity)zdList[0];
                        zdmcStr = data.Name;
                    }
                    brxxrow["RYZD00"] = SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY" ? zdmcStr : inpatientEntity.Zdmc00;
                    brxxtable.Rows.Add(brxxrow);
                    // Queried again to split the records into 46-record pages for the page
                    // intervals below.
                    ArrayList detailList = handler.GetBrtzxx("18", Convert.ToInt64(inpatientEntity.Zyid00),"","");

                    DataTable kscwTable = null;
                    Dictionary<string, string> dates = new Dictionary<string, string>();
                    if (detailList != null && detailList.Count > 0)
                    {
                        String startTime = ""; //用来统计开始时间区间
                        String endTime = "";   //用来统计结束时间
                        for (int detailIndex = 0; detailIndex < detailList.Count; detailIndex++)
                        {
                            Bq_brtzxxExtDTO detail = (Bq_brtzxxExtDTO)detailList[detailIndex];
                            // Every 46th record starts a page. The previous page is stored as
                            // (start, end), and the next page starts at the previous page's end.
                            // For 100 records, pages start at indexes 0, 46 and 92.
                            if (detailIndex % (temp*2) == 0)
                            {
                                if (detailIndex != 0)
                                {
                                    dates.Add(startTime, endTime);
                                    startTime = endTime;
                                }
                                else
                                {
                                    startTime = detail.Jlrq00 + detail.Jlsj00;
                                }
                            }
                            // endTime follows the current record as yyyyMMdd plus HH:mm:ss. The
                            // last page instead ends now, so movements after the last record still
                            // count.
                            if (detailIndex == detailList.Count - 1)
                            {
                                endTime = System.DateTime.Now.ToString("yyyyMMddHH:mm:ss");
                            }
                            else
                            {
                                endTime = detail.Jlrq00 + detail.Jlsj00;
                            }
                        }
                        // Adds the last open page. Dictionary.Add throws when two pages share a
                        // start key, and the print handler's catch then shows the message.
                        if (startTime != "" && endTime != "") dates.Add(startTime, endTime);
                        kscwTable = GetTimeIntervalChange(dates);
                    }

                    // Passes the header, the record rows and the per-page ward and bed text to the
                    // report file.
                    Fr3printf.fr3printf ddd = new Com.Obvivio.NursingStation.Fr3printf.fr3printf("患者血糖监测记录单1.frx", brxxtable, customTable, kscwTable);
                    ddd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "血糖记录单", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// true is browse state: add, edit, delete and print on, save and cancel off, input panel
        /// hidden. false is the opposite. dgvList_CellClick uses btnSave.Enabled to tell the two
        /// apart.
        /// </summary>
        private void ButtonState(bool flag)
        {
            btnAdd.Enabled = flag;
            btnUpdate.Enabled = flag;
            btnDelete.Enabled = flag;
            btnSave.Enabled = !flag;
            btnCancle.Enabled = !flag;
            btnPrint.Enabled = flag;
            pnlControl.Visible = !flag;
            ucTextBox2.Visible = xtvisible;
        }

        /// <summary>
        /// In browse state it copies the current row into the inputs: the date and time, glucose,
        /// ketone in ketone mode, remark and every custom value.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // While adding or editing a record, clicking the grid must not overwrite the inputs.
                if (btnSave.Enabled) { }
                else
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        DateTime tempokrq = new DateTime();
                        // Rebuilds the record time from the raw date and the full HH:mm:ss Tag. If
                        // parsing fails, tempokrq keeps its default value, which is then put into
                        // the date input.
                        bool parseResult = DateTime.TryParseExact(Convert.ToString(dgvList.CurrentRow.Cells[JLRQ00.Index].Value) + " " +
                                                Convert.ToString(dgvList.CurrentRow.Cells[clmDateTime.Index].Tag),
                                                "yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture,
                                                System.Globalization.DateTimeStyles.None, out tempokrq);
                        Udti_Time.uc_DateTime.Value = tempokrq;
                        ucTextBox1.TextBoxText = Convert.ToString(dgvList.CurrentRow.Cells[clmText1.Index].Value);
                        if (xtvisible)
                            ucTextBox2.TextBoxText = Convert.ToString(dgvList.CurrentRow.Cells[clmText2.Index].Value);
                        cmbTime.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmBz0000.Index].Value);
                        // The value of each custom column goes to the box named with the prefix
                        // plus the same key.
                        foreach (UserDefindColumn userDefindColum in m_userDefindColumcs)
                        {
                            foreach (Control control in this.pnlControl.Controls)
                            {
                                MyCtrl.UcTextBox ctrData = control as MyCtrl.UcTextBox;
                                if (ctrData != null && ctrData.Name == USER_DEFIND_COLUMN_NAME_PREFIX + userDefindColum.Key)
                                {
                                    ctrData.TextBoxText = Convert.ToString(dgvList.CurrentRow.Cells[userDefindColum.Key].Value);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "血糖记录单", MessageBoxIconX.Error); }
        }

        /// <summary>
        /// Converts characters in the fullwidth block to ASCII and leaves every other character as
        /// it is.
        /// </summary>
        private string QjToBj(string str)
        {
            string resultStr = str;
            char[] chArr = resultStr.ToCharArray();
            for (int i = 0; i < chArr.Length; i++)
            {
                if (chArr[i].Equals("，") || chArr[i].Equals("。") || chArr[i].Equals("！"))
                {
                }
                else
                {
                    // UTF-16 little-endian bytes: for a character in U+FF00 to U+FFFF, the second
                    // byte is 255.
                    byte[] bytes = Encoding.Unicode.GetBytes(chArr, i, 1);
                    if (bytes.Length == 2)
                    {
                        // Adds 32 to the low byte and clears the high byte: '１' (U+FF11, bytes
                        // 0x11,0xFF) becomes 0x31,0x00, which is '1'.
                        if (bytes[1] == 255)
                        {
                            bytes[0] = (byte)(bytes[0] + 32);
                            bytes[1] = 0;
                            chArr[i] = Encoding.Unicode.GetChars(bytes)[0];
                        }
                    }
                }
            }
            string dd = new string(chArr);
            return dd;
        }

        //控制工具按钮是否可用
        public void SetTsMainEnabled(bool flag)
        {
            // Enables or disables the whole toolbar at once; ButtonState still controls each
            // button inside it.
            tsMain.Enabled = flag;
        }

        /// <summary>
        /// Turns the page intervals into one row per page, in the dictionary's key order, with the
        /// ward change text and bed change text for that page. pageNo starts at 1 and selects any
        /// hand-saved text for that page.
        /// </summary>
        private DataTable GetTimeIntervalChange(Dictionary<string, string> ht)
        {
            try
            {
                DataTable resultTable = new DataTable();
                resultTable.Columns.Add("KSMC00", typeof(string));
                resultTable.Columns.Add("CH0000", typeof(string));

                //查询病人的床位流动信息
                ArrayList brldxxList = this.handler.GetBrldxxList(this.inpatientEntity.Zyid00);
                // Page numbers start at 1, so the hand-saved lookup in the two display methods
                // always runs.
                int pageNo = 1;
                foreach(string startTime in ht.Keys)
                {
                     DataRow newRow = resultTable.NewRow();
                     newRow["KSMC00"] = DisplayKsChangeMess(startTime,Convert.ToString(ht[startTime]),brldxxList,pageNo);
                     newRow["CH0000"] = DisplayCwldxx(startTime, Convert.ToString(ht[startTime]), brldxxList,pageNo);
                     resultTable.Rows.Add(newRow);
                     pageNo ++;
                }
 
                return resultTable;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "获取时间区间科室、床位变化情况", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return new DataTable();
        }

        /// <summary>
        /// 显示病人床位信息的流转情况
        /// </summary>
        private string DisplayCwldxx(string beginTime, string endTime, ArrayList brldxxList,int pageNo)
        {
            // Returns the hand-saved bed text for the page when one exists. Otherwise it builds a
            // chain such as "12->14" from the bed before the interval and every bed change whose
            // start falls within [beginTime, endTime]; entries with status 包床 are skipped. Times
            // are compared as strings, so they order correctly only when both sides use the
            // yyyyMMddHH:mm:ss layout.
            try
            {
                //手工保存的数据
                if (pageNo > 0)
                {
                    ArrayList dataList = CommonHandler.getComboxList("BTNR00", "BTNR00",
                                                                         "BQ_BRHLBT"," where HLDLB0= '18' and ZYID00="+System.Convert.ToString(this.inpatientEntity.Zyid00)
                                                                         +" and BZ0000='床位流转' and  YM0000=" +pageNo, null,
                                                                         null, -1);
                    if (dataList != null && dataList.Count > 0)
                    {
                        return ((NameValueEntity)dataList[0]).Name;
                    }
                }

                string sjdqcw = "";
                string cwldqk = "";
                string cwldqk1 = "";
                bool flag = false;
                foreach (Bq_brldxxDTO brldxx in brldxxList)
                {
                    if (!flag && brldxx.Qszt00 != "包床" &&
                       (brldxx.Qsrq00 + brldxx.Qssj00.Substring(0, 5) + ":00").CompareTo(beginTime) < 0)
                        sjdqcw = brldxx.Ch0000;
                    if (brldxx.Qszt00 != "包床" && (brldxx.Qsrq00 + brldxx.Qssj00).CompareTo(beginTime) >= 0
                        && endTime.CompareTo(brldxx.Qsrq00 + brldxx.Qssj00) >= 0)
                    {
                        if (!flag) { cwldqk = DisplayRycwh0(sjdqcw); cwldqk1 = sjdqcw; }//刚开始时如果有不在该时间段的床位进行处理
                        if (cwldqk1 != brldxx.Ch0000)
                        {
                            cwldqk1 = brldxx.Ch0000;
                            if (cwldqk == "") cwldqk = DisplayRycwh0(cwldqk1);
                            else cwldqk = cwldqk + "->" + DisplayRycwh0(cwldqk1);
                        }
                        flag = true;
                    }
                }
                if (cwldqk == "") cwldqk = DisplayRycwh0(sjdqcw);
                return cwldqk;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "床位流动信息处理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return "";
        }

        /// <summary>
        /// 床位号显示
        /// </summary>
        private string DisplayRycwh0(string ch)
        {
            // Shows the part after the first '-': "3-15" gives "15". Without a '-', IndexOf
            // returns -1 and the whole string is returned. With the hospital parameter SERMYY the
            // number is shown unchanged, and empty or blank input gives "".
            try
            {
                if (ch != null && ch.Trim() != "")
                {
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                        return ch;
                    int index = ch.IndexOf("-");
                    int length = ch.Length;
                    string ch1 = ch.Substring(index + 1, length - index - 1);
                    return ch1;
                }
                return "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "床号处理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return "";
        }

        /// <summary>
        /// 科室转换显示串
        /// </summary>
        private string DisplayKsChangeMess(string beginTime, string endTime ,ArrayList brldxxList,int pageNo)
        {
            // Returns the hand-saved ward text for the page when one exists. Otherwise sjdqks
            // tracks the ward of the last movement that started at or before beginTime, and
            // transfers out or in inside the interval are chained as "A->B->A". A repeated ward in
            // a row is collapsed through time0, and when nothing changed in the interval the ward
            // before it is returned.
            try
            {
                //手工保存的数据
                if (pageNo > 0)
                {
                    ArrayList dataList = CommonHandler.getComboxList("BTNR00", "BTNR00",
                                                                         "BQ_BRHLBT", " where HLDLB0='18' and ZYID00=" + System.Convert.ToString(this.inpatientEntity.Zyid00)
                                                                         + " and BZ0000='科室流转' and  YM0000=" + pageNo, null,
                                                                         null, -1);
                    if (dataList != null && dataList.Count > 0)
                    {
                        return ((NameValueEntity)dataList[0]).Name;
                    }
                }

                string time0 = "";
                string strKsChange = "";//科室变换处理串，流转为a->b->a情况必须容纳
                string ksmcdfkqk = "";

                string sjdqks = "";
                bool flag = false;
                foreach (Bq_brldxxDTO brldxx in brldxxList)
                {
                    if ((brldxx.Qsrq00 + brldxx.Qssj00.Substring(0, 5) + ":00").CompareTo(beginTime) <= 0)
                        sjdqks = brldxx.Bz0000;
                    if ((brldxx.Jszt00 == "转出" && (brldxx.Jsrq00 + brldxx.Jssj00).CompareTo(beginTime) >= 0
                        && endTime.CompareTo(brldxx.Jsrq00 + brldxx.Jssj00) >= 0)
                        || (brldxx.Qszt00 == "转入" && (brldxx.Qsrq00 + brldxx.Qssj00).CompareTo(beginTime) >= 0
                        && endTime.CompareTo(brldxx.Qsrq00 + brldxx.Qssj00) >= 0))
                    {
                        if ((brldxx.Jszt00 == "转出" && flag != false && brldxx.Qszt00 != "转入"))
                        {
                            continue;
                        }
                        if (strKsChange == "") strKsChange = brldxx.Bz0000;
                        else if (time0 != brldxx.Bz0000) strKsChange = strKsChange + "->" + brldxx.Bz0000;
                        flag = true;
                        time0 = brldxx.Bz0000;
                    }
                }
                //如果该表间隔时间没有做任何转科操作则，显示当前科室
                if (strKsChange == "") return sjdqks;
                return strKsChange;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "科室变动情况处理", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return "";
        }

        /// <summary>
        /// 转科信息
        /// </summary>
        private void btnZkxx_Click(object sender, EventArgs e)
        {
            // Builds one entry per page counted in BindData, each named with its page number and
            // valued "startDate|endDate" from the records at 46-record boundaries, and opens the
            // dialog in ward mode (type 1).
            try
            {
                int type = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList pageList = new ArrayList();
                int recordNummm = 1;
                // The combo box is hidden by the designer, so numbering starts at 1 unless it is
                // shown; when shown, the third '|' part of its selected value is the first page
                // number.
                if (cmbLzxx.Visible)
                    recordNummm = Convert.ToInt32((Convert.ToString(cmbLzxx.SelectedValue)).Split('|')[2]);
                ArrayList reArr = handler.GetBrtzxx("18", Convert.ToInt64(inpatientEntity.Zyid00),"","");
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity nameValueObj = new NameValueEntity();
                    nameValueObj.Name = (recordNummm + i).ToString();
                    string startTime = "";
                    string endTime = "";
                    if (reArr != null && reArr.Count > 0)
                    {
                        // For 100 records and pageTotal 3, page 2 starts at index min(92, 99) =
                        // 92, and because 100 is not more than 138 it ends at the last record,
                        // index 99.
                        startTime = ((Bq_brtzxxDTO)(Bq_brtzxxExtDTO)reArr[Math.Min(i * 46, reArr.Count - 1)]).Jlrq00;
                        if (reArr.Count > (i + 1) * 46)
                            endTime = ((Bq_brtzxxDTO)(Bq_brtzxxExtDTO)reArr[(i + 1) * 46 - 1]).Jlrq00;
                        else
                            endTime = ((Bq_brtzxxDTO)(Bq_brtzxxExtDTO)reArr[reArr.Count - 1]).Jlrq00;
                    }
                    nameValueObj.Value = startTime + "|" + endTime;
                    pageList.Add(nameValueObj);
                }
                FrmKsChUpdate frmType = new FrmKsChUpdate("实时血糖记录单", "18", Convert.ToString(inpatientEntity.Zyid00), pageList,type);
                frmType.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 迁床信息
        /// </summary>
        private void btnQcxx_Click(object sender, EventArgs e)
        {
            // Same page list as the ward button, but the sender's name is not btnZkxx, so type is
            // 2 and the dialog opens in bed mode.
            try
            {
                int type = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList pageList = new ArrayList();
                int recordNummm = 1;
                if (cmbLzxx.Visible)
                    recordNummm = Convert.ToInt32((Convert.ToString(cmbLzxx.SelectedValue)).Split('|')[2]);
                ArrayList reArr = handler.GetBrtzxx("18", Convert.ToInt64(inpatientEntity.Zyid00),"","");
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity nameValueObj = new NameValueEntity();
                    nameValueObj.Name = (recordNummm + i).ToString();
                    string startTime = "";
                    string endTime = "";
                    if (reArr != null && reArr.Count > 0)
                    {
                        startTime = ((Bq_brtzxxDTO)(Bq_brtzxxExtDTO)reArr[Math.Min(i * 46, reArr.Count - 1)]).Jlrq00;
                        if (reArr.Count > (i + 1) * 46)
                            endTime = ((Bq_brtzxxDTO)(Bq_brtzxxExtDTO)reArr[(i + 1) * 46 - 1]).Jlrq00;
                        else
                            endTime = ((Bq_brtzxxDTO)(Bq_brtzxxExtDTO)reArr[reArr.Count - 1]).Jlrq00;
                    }
                    nameValueObj.Value = startTime + "|" + endTime;
                    pageList.Add(nameValueObj);
                }
                FrmKsChUpdate frmType = new FrmKsChUpdate("实时血糖记录单", "18", Convert.ToString(inpatientEntity.Zyid00), pageList, type);
                frmType.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
