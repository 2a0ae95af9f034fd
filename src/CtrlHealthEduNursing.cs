/*
 * Records and prints health-education entries for one inpatient, using nursing category "6" for
 * every handler query. The constructors fill the read-only patient header, and Load builds one
 * group box per item class, each holding item rows with three checkbox/date-picker slots. The
 * record combo then lists saved entries as pages. Selecting a page loads its rows into those slots
 * through BindControlData; Add or Update enables the checkboxes, and Save writes one row per
 * visible picker. RebindDate switches to a second mode that hides the slot editor and shows a
 * read-only grid built by BindDgvList, which feeds the second print path and the ward-transfer
 * dialog. Slot controls carry tags of the form "Tzlbid|Xmzyid|slot|recorderId", and these tags
 * pass recorder identity between the handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Kenny.Controls.WinForm;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.NursingRecord.Properties;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Fr3printf;
using FastReport;
using com.obvivio.his.model;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlHealthEduNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// One handler instance, created in each constructor; every read and write of records goes
        /// through it.
        /// </summary>
        ClininalNursingHandler handler = null;
        /// <summary>
        /// Replaced wholesale by the constructors and by RebindDate; its Zyid00 keys every query,
        /// delete and insert below.
        /// </summary>
        Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();
        /// <summary>
        /// 操作标记 1 新增 2 修改
        /// </summary>
        string opflag = "0";
        /// <summary>
        /// 记录日期
        /// </summary>
        string lrrq00 = "";
        /// <summary>
        /// 记录时间
        /// </summary>
        string lrsj00 = "";
        /// <summary>
        /// 记录人
        /// </summary>
        string lrr000 = "";

        /// <summary>
        /// Holds byte[] columns and rows only when system parameter BQ_HLDSSYYMC is "XMKQYY".
        /// BindDgvList adds its rows alongside the grid rows so that row j matches grid row j, and
        /// btnPrintf2_Click reads it back by [row][pair].
        /// </summary>
        System.Data.DataTable qmdt = new DataTable();

        /// <summary>
        /// Last value set on any date picker, as "yyyy-MM-dd HH:mm:ss". When ckbTimeCopy is
        /// checked, checkBox_CheckedChanged copies this time into each picker it reveals, so
        /// ticking several items stamps them all with the same moment.
        /// </summary>
        string currJlrqsj = "";

        /// <summary>
        /// Set only by the two-argument constructor. When it is "1", the toolbar is reduced to
        /// items whose text is exactly "打印", and both the constructor and RebindDate apply this.
        /// </summary>
        string zkhld0 = "";

        /// <summary>
        /// Builds the designer controls, then stores the current user's id as a string in lrr000
        /// and fills the header boxes from the patient. Trim is called on Dqksmc, Xm0000 and
        /// Zyh000, so those three must not be null.
        /// </summary>
        public CtrlHealthEduNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            // lrr000 is later compared as text with the fourth tag part in DataUserCheck, and it
            // is written into tags as the default recorder.
            lrr000 = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
            this.inpatientEntity = inpatientEntity;

            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
        }
        /// <summary>
        /// Same as the other constructor, but it also keeps zkhld0, which limits the toolbar when
        /// it is "1".
        /// </summary>
        public CtrlHealthEduNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity,string zkhld0)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            lrr000 = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
            this.zkhld0 = zkhld0;
            this.inpatientEntity = inpatientEntity;

            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;

            // The match is on exact text, so "打印(&P)" on btnPrint does not count; of the designer
            // items, only btnPrintf2 stays visible.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem ts in tsMain.Items)
                {
                    if (ts.Text == "打印")
                        ts.Visible = true;
                    else
                        ts.Visible = false;                    
                }
            }
        }

        /// <summary>
        /// InitControl must run before InitCmb because later handlers walk the group boxes it
        /// creates. InitCmb selects the last page with the change event detached, so no entry is
        /// loaded into the slots on Load.
        /// </summary>
        private void CtrlHealthEduNursing_Load(object sender, EventArgs e)
        {
            try
            {
                InitControl();
                InitCmb();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "健康教育记录单", MessageBoxIconX.Warning);
            }
        }
        /// <summary>
        /// Public entry point used to show another patient in grid mode. The header boxes are
        /// refilled, the combo and slots are reset, and the toolbar is switched from the
        /// slot-editing buttons to the grid buttons before the grid is rebuilt.
        /// </summary>
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            try
            {
                this.inpatientEntity = inpatientEntity;

                txtBedNo.Text = inpatientEntity.Rycwh0;
                txtSex.Text = inpatientEntity.Xb0000;
                txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
                txtName.Text = inpatientEntity.Xm0000.Trim();
                txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
                txtInHospitalDay.Text = inpatientEntity.Ryrq00;

                InitCmb();
                CleanData();
                // Called by hand because InitCmb set the last page while the event was detached;
                // with no saved entries the index is 0 and this returns at once.
                cmbJllb_SelectedIndexChanged(null, null);
                // The page selector is hidden because grid mode shows every entry at once in
                // dgvList.
                panelEx2.Visible = false;
                btnAdd2.Visible = true;
                btnUpdate2.Visible = true;
                btnPrintf2.Visible = true;

                btnAdd.Visible = false;
                btnUpdate.Visible = false;
                btnSave.Visible = false;
                btnCancle.Visible = false;
                btnReflash.Visible = false;
                btnPrint.Visible = false;

                // Rebuilds grid columns and rows from scratch for the new patient.
                BindDgvList();

                // Applied after the visibility changes above, because those lines re-show btnAdd2
                // and btnUpdate2 and would otherwise override the restriction.
                if (zkhld0 == "1")
                {
                    foreach (ToolStripItem ts in tsMain.Items)
                    {
                        if (ts.Text == "打印")
                            ts.Visible = true;
                        else
                            ts.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "健康教育记录单", MessageBoxIconX.Warning);
            }
        }
        /// <summary>
        /// Lays out the slot editor. Each configuration entry gets a label and three
        /// checkbox/picker pairs on one row, and a new GroupBox starts whenever Xmlbid differs from
        /// the previous entry's. Row r of a group sits at y=(r+1)*24. Checkboxes sit at x=421, 621
        /// and 821, with their pickers 21 pixels further right.
        /// </summary>
        private void InitControl()
        {
            try
            {
                Vw_bq_hlblpzDTO pzDto = new Vw_bq_hlblpzDTO();
                // The entries must arrive with each Xmlbid's entries adjacent; an Xmlbid that
                // reappears after another one opens a second group box with the same title.
                ArrayList pzList = handler.GetHlblpzList("6", "");
                // Starts at 0, so the first entry needs a non-zero Xmlbid; otherwise gb is still
                // null when its first label is added.
                int xmlbid = 0;//分组项目类别

                int iTop = 12;
                int i = 0;
                GroupBox gb = null;
                for (int index = 0; index < pzList.Count; index++)
                {
                    pzDto = (Vw_bq_hlblpzDTO)pzList[index];

                    // Same group as the previous entry, so the row is appended to the current gb.
                    if (pzDto.Xmlbid == xmlbid) { }
                    else
                    {
                        // Closes the group just finished before a new one starts; at index 0 there
                        // is none yet.
                        if (index != 0)
                        {
                            // Height covers a header band plus one 24-pixel band per row: a group
                            // with 2 rows gets (2+1)*24 = 72.
                            gb.Size = new System.Drawing.Size(pnlControl.Width - 25, (i + 1) * 24);//设置 区块的宽和高
                            pnlControl.Controls.Add(gb);
                            gb.Location = new System.Drawing.Point(12, iTop);//区块显示位置
                            // The next group goes 12 pixels below this one: from iTop 12 with 3
                            // rows, the height is 96 and the next top is 12+96+12 = 120.
                            iTop = iTop + (i + 1) * 24 + 12;
                        }
                        i = 0;
                        gb = new GroupBox();
                        gb.Text = pzDto.Xmlbmc;
                        // Remembered so that the following entries with the same Xmlbid join this
                        // group.
                        xmlbid = Convert.ToInt32(pzDto.Xmlbid);
                    }
                    Label label = new Label();
                    label.Text = pzDto.Tzlbmc;
                    // The label tag has only two parts, so the tag-based lookups below, which need
                    // at least three, never match it.
                    label.Tag = Convert.ToString(pzDto.Tzlbid) + "|" + Convert.ToString(pzDto.Xmzyid);
                    gb.Controls.Add(label);
                    label.Location = new System.Drawing.Point(24, (i + 1) * 24);//标签位置
                    // About 12 pixels per character plus 24 of padding.
                    label.Width = pzDto.Tzlbmc.Length * 12 + 24;

                    // Slot x positions step by 200 from here: checkboxes at 400+21, 600+21 and
                    // 800+21.
                    int width = 400;//日期控件战胜的宽度
                    // Slot numbers 1 to 3 become the third tag part. A checkbox and its picker get
                    // identical tags, and that is how checkBox_CheckedChanged and BindControlData
                    // pair them.
                    for (int j = 1; j < 4; j++)
                    {
                        CheckBox cb = new CheckBox();
                        cb.Tag = Convert.ToString(pzDto.Tzlbid) + "|" + Convert.ToString(pzDto.Xmzyid) + "|" + j;
                        cb.Size = new System.Drawing.Size(21, 21);
                        // Disabled until ControlEnable(true) runs from Add or Update.
                        cb.Enabled = false;
                        gb.Controls.Add(cb);
                        cb.Location = new System.Drawing.Point(width + 21, (i + 1) * 24);//选择框的位置
                        // Checking or unchecking shows or hides the paired picker.
                        cb.CheckedChanged += new EventHandler(checkBox_CheckedChanged);

                        DateTimePicker dtp = new DateTimePicker();
                        dtp.Tag = Convert.ToString(pzDto.Tzlbid) + "|" + Convert.ToString(pzDto.Xmzyid) + "|" + j;
                        dtp.CustomFormat = "yyyy-MM-dd HH:mm:ss";
                        dtp.Format = DateTimePickerFormat.Custom;
                        dtp.ValueChanged += new EventHandler(DateTime_ValueChanged);
                        dtp.Size = new System.Drawing.Size(150, 21);
                        // Hidden until its checkbox is checked; btnSave stores only visible
                        // pickers, so visibility is what marks a slot as done.
                        dtp.Visible = false;
                        gb.Controls.Add(dtp);
                        dtp.Location = new System.Drawing.Point(width + 42, (i + 1) * 24);//选择框的位置
                        width += 200;
                    }
                    i++;
                }
                // The loop closes a group only when a new one begins, so the last group is placed
                // here; an empty configuration list leaves gb null and adds nothing.
                if (gb != null)
                {
                    gb.Size = new System.Drawing.Size(pnlControl.Width - 25, (i + 1) * 24);//设置 区块的宽和高
                    pnlControl.Controls.Add(gb);
                    gb.Location = new System.Drawing.Point(12, iTop);//区块显示位置
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "健康教育记录单", MessageBoxIconX.Warning);
            }
        }
        /// <summary>
        /// Rebuilds the page list with the change event detached, so that setting DataSource and
        /// SelectedIndex does not load anything. Index 0 is a placeholder, and entry i becomes page
        /// i+1 with value "Lrrq00 Lrsj00". With 3 saved entries the list is placeholder, 第1页, 第2页,
        /// 第3页, and index 3 selects the last page; with none, index 0 selects the placeholder.
        /// </summary>
        private void InitCmb()
        {
            try
            {
                cmbJllb.SelectedIndexChanged -= new System.EventHandler(cmbJllb_SelectedIndexChanged);
                // The returned entries are edited in place below: Jlrq00 is overwritten with the
                // page caption and Bz0000 with the entry key.
                ArrayList recordList = handler.GetPatientList("6", inpatientEntity.Zyid00);//根据护理大类获取病人信息 
                ArrayList objList = new ArrayList();
                Bq_brtzxxExtDTO aBq_brtzxxExtDTO = new Bq_brtzxxExtDTO();
                aBq_brtzxxExtDTO.Jlrq00 = "请选择记录点";
                aBq_brtzxxExtDTO.Bz0000 = "";
                objList.Add(aBq_brtzxxExtDTO);
                for (int i = 0; i < recordList.Count; i++)
                {
                    aBq_brtzxxExtDTO = (Bq_brtzxxExtDTO)recordList[i];
                    aBq_brtzxxExtDTO.Jlrq00 = "第" + (i + 1) + "页";
                    // The space-separated key is split again by cmbJllb_SelectedIndexChanged and
                    // btnDelete_Click, so neither part may contain a space.
                    aBq_brtzxxExtDTO.Bz0000 = aBq_brtzxxExtDTO.Lrrq00 + " " + aBq_brtzxxExtDTO.Lrsj00;
                    objList.Add(aBq_brtzxxExtDTO);
                }

                cmbJllb.DataSource = objList;
                cmbJllb.DisplayMember = "JLRQ00";
                cmbJllb.ValueMember = "BZ0000";
                //初始化设置为最后一页数据
                cmbJllb.SelectedIndex = recordList.Count;
              
                // Reattached only after the selection is set, so later user choices do load the
                // chosen entry.
                cmbJllb.SelectedIndexChanged += new System.EventHandler(cmbJllb_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "健康教育记录单", MessageBoxIconX.Warning);
            }
        }

       
        /// <summary>
        /// Starts a new entry: opflag "1" tells btnSave to stamp a fresh entry key, the slots are
        /// enabled, and every slot is cleared. Unchecking fires checkBox_CheckedChanged, which
        /// hides each picker, and setting the pickers fires DateTime_ValueChanged.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                opflag = "1";
                // Index 0 fires cmbJllb_SelectedIndexChanged, which returns at once for the
                // placeholder, so no entry is loaded. lrrq00 and lrsj00 keep their old values
                // until btnSave replaces them.
                cmbJllb.SelectedIndex = 0;
                DateTime now = DateTime.Now;
                ControlEnable(true);
                foreach (Control currentControl in pnlControl.Controls)
                {
                    if (currentControl is GroupBox)
                    {
                        foreach (Control subControl in currentControl.Controls)
                        {
                            if (subControl is CheckBox)
                                ((CheckBox)subControl).Checked = false;
                            else if (subControl is DateTimePicker)
                                ((DateTimePicker)subControl).Value = now;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮事件", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Edits the entry last selected in the combo, whose key is held in lrrq00 and lrsj00.
        /// DataUserCheck runs after ControlEnable so that its per-recorder disabling takes
        /// precedence.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            opflag = "2"; 
            ControlEnable(true);
            DataUserCheck();
        }

        /// <summary>
        /// Deletes the selected entry. One delete item is built per checkbox, so each configured
        /// item appears three times, once per slot, all with the same Tzlbid and entry date/time.
        /// In the designer the button starts hidden.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder and has no key to delete.
                if (cmbJllb.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择记录，再进行操作！");
                    return;
                }
                if (MessageBox.Show("是否确定删除该条记录？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                ArrayList inpatientRecord = new ArrayList();
                Bq_brtzxxDTO aBq_brtzxxDTO = null;
                // SelectedValue is the "Lrrq00 Lrsj00" key from InitCmb; index 0 is the date part
                // and index 1 the time part.
                string[] splitRecordDT = Convert.ToString(cmbJllb.SelectedValue).Split(' ');

                string[] tag;
                string tzlbid;

                foreach (Control currentControl in pnlControl.Controls)
                {
                    if (currentControl is GroupBox)
                    {
                        foreach (Control subControl in currentControl.Controls)
                        {
                            if (subControl is CheckBox)
                            {
                                tag = Convert.ToString(subControl.Tag).Split('|');
                                tzlbid = tag[0];
                                aBq_brtzxxDTO = new Bq_brtzxxDTO();
                                aBq_brtzxxDTO.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                                aBq_brtzxxDTO.Tzlbid = Convert.ToInt32(tzlbid);
                                aBq_brtzxxDTO.Jlrq00 = splitRecordDT[0];
                                aBq_brtzxxDTO.Jlsj00 = splitRecordDT[1];
                                inpatientRecord.Add(aBq_brtzxxDTO);
                            }
                        }
                    }
                }

                // After the delete, the slots are cleared, the remembered key is dropped, and the
                // combo is rebuilt; the manual call then loads whichever page InitCmb selected.
                handler.DeleteBqbrtzxx(inpatientRecord);
                CleanData();
                lrrq00 = "";
                lrsj00 = "";
                InitCmb();
                cmbJllb_SelectedIndexChanged(null, null);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "删除按钮事件", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "删除按钮事件", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Loads the chosen entry into the slots and remembers its key for Save and Delete. It is
        /// also called directly with null arguments by RebindDate, btnDelete_Click and
        /// btnReflash_Click, and index 0 always returns without loading.
        /// </summary>
        private void cmbJllb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbJllb.SelectedIndex == 0)
                    return;
                // The key must contain a space, or record[1] is out of range and the catch reports
                // it.
                string[] record = Convert.ToString(cmbJllb.SelectedValue).Split(new char[] { ' ' });

                BindControlData(record[0], record[1]);
                lrrq00 = record[0];
                lrsj00 = record[1];
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "列表下拉框选择改变时", MessageBoxIconX.Warning);
            }

        }

        /// <summary>
        /// Writes the slot editor's state as one entry. When editing, every category-6 row for the
        /// entry key lrrq00/lrsj00 is deleted first; when adding, the key is set to now. Then each
        /// visible picker becomes one row with Tznr00 "1", its own date and time, and the recorder
        /// from its tag, while unchecked slots produce no row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList inpatientRecord = new ArrayList();

                Bq_brtzxxDTO aBq_brtzxxDTO = null;
              

                Bq_brtzxxExtDTO aBq_brtzxxExtDTO;
                //修改时先删除
                if (opflag != "1")
                {
                    aBq_brtzxxExtDTO = new Bq_brtzxxExtDTO();
                    aBq_brtzxxExtDTO.Hldlb0 = "6";
                    aBq_brtzxxExtDTO.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                    aBq_brtzxxExtDTO.Lrrq00 = lrrq00;
                    aBq_brtzxxExtDTO.Lrsj00 = lrsj00;
                    // The delete runs before any insert, so in edit mode an entry with every slot
                    // unchecked ends up with no rows at all.
                    handler.DeleteBrtzxxByHldlb0(aBq_brtzxxExtDTO);
                }
                else
                {
                    // Date as yyyyMMdd and time as HH:mm:ss; the two together become the new
                    // entry's key, shown later as a combo page.
                    lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                    lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                }
                int currUserid = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());

                string[] tag;
                string tzlbid;

                foreach (Control currentControl in pnlControl.Controls)
                {
                    if (currentControl is GroupBox)
                    {
                        foreach (Control subControl in currentControl.Controls)
                        {
                            if (subControl is DateTimePicker)
                            {
                                // A hidden picker belongs to an unchecked slot and is not stored.
                                if (!subControl.Visible)
                                {
                                    continue;
                                }

                                // Tag layout is "Tzlbid|Xmzyid|slot|recorderId"; the slot part is
                                // not stored.
                                tag = Convert.ToString(subControl.Tag).Split('|');
                                tzlbid = tag[0];

                                aBq_brtzxxDTO = new Bq_brtzxxDTO();
                                aBq_brtzxxDTO.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                                aBq_brtzxxDTO.Tzlbid = Convert.ToInt32(tzlbid);
                                aBq_brtzxxDTO.Jlrq00 = ((DateTimePicker)subControl).Value.ToString("yyyyMMdd");
                                aBq_brtzxxDTO.Jlsj00 = ((DateTimePicker)subControl).Value.ToString("HH:mm:ss");
                                // A visible picker has received its checkbox's four-part tag in
                                // checkBox_CheckedChanged, so index 3 exists; it holds the
                                // original recorder when BindControlData loaded the slot, and the
                                // current user for new ticks.
                                aBq_brtzxxDTO.Lrr000 =Convert.ToInt32( Convert.ToString(subControl.Tag).Split('|')[3]);
                                aBq_brtzxxDTO.Lrrq00 = lrrq00;
                                aBq_brtzxxDTO.Lrsj00 = lrsj00;
                                aBq_brtzxxDTO.Tznr00 = "1";

                                // Xmzyid comes from the configuration entry through the tag's
                                // second part.
                                aBq_brtzxxDTO.Xmzyid = Convert.ToString(Convert.ToString(subControl.Tag).Split('|')[1]);


                                inpatientRecord.Add(aBq_brtzxxDTO);
                            }
                        }
                    }
                }
                // When nothing is visible no insert is made, yet the success message below is
                // still shown.
                if(inpatientRecord!=null&&inpatientRecord.Count>0)
                    handler.InsertBrtzxx(inpatientRecord);

             

                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ControlEnable(false);
                // The combo is rebuilt and the last page selected with the event detached, so the
                // slots keep showing what was just saved.
                InitCmb();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Warning);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Only switches buttons and checkboxes back to read mode. The slot values and opflag stay
        /// as they were until the next Add, Update or page selection.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            ControlEnable(false);
        }

        /// <summary>
        /// Prints from stored records rather than from the grid. A patient table and a wide table
        /// are built, with columns CLM{Tzlbid}_{slot}{k} for slot 1 to 3 and k 1 to 3 (date, time,
        /// recorder name). Records are ordered by entry key, and each entry becomes one DataRow;
        /// row CH0000 and KS0000 come from the handler's ward-transfer helpers, given date bounds
        /// that reset every three rows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList ldArray = handler.GetBrldxxList(inpatientEntity.Zyid00);
                ArrayList recordList = handler.GetBrtzxx("6", inpatientEntity.Zyid00, null, null);//根据护理大类获取病人信息
                ArrayList objList = new ArrayList();
                DataTable dtPatient = new DataTable();
                dtPatient.Columns.Add("XM0000", typeof(string));
                dtPatient.Columns.Add("KS0000", typeof(string));
                dtPatient.Columns.Add("CH0000", typeof(string));
                dtPatient.Columns.Add("ZYH000", typeof(string));
                dtPatient.Rows.Add(new object[] { inpatientEntity.Xm0000, inpatientEntity.Dqksmc, inpatientEntity.Rycwh0, inpatientEntity.Zyh000 });

                DataTable dt = new DataTable();

                // Column ids come from BQ_TZLB00 for HLDLB0 '6' in ascending TZLBID order; each
                // record's Tzlbid must be among them for its cells to exist.
                ArrayList tzlbList = CommonHandler.getComboxList("TZLBID", "TZLBID", "BQ_TZLB00"," where HLDLB0='6' order by TZLBID", null, null, -1);

                for (int i = 0; i < tzlbList.Count; i++)
                {
                    NameValueEntity aNameValueEntity = (NameValueEntity)tzlbList[i];//护理名称：护理项目类别
                    for (int j = 1; j < 4; j++)
                    {
                        for (int k = 1; k < 4; k++)
                        {
                            dt.Columns.Add("CLM" + Convert.ToString(aNameValueEntity.Value).Trim() + "_" + j + k, typeof(string));
                        }
                    }
                }
                dt.Columns.Add("KS0000", typeof(string));
                dt.Columns.Add("CH0000", typeof(string));

                string jlrqsjq = "";
                string jlrqsjz = "";
                // With no records the table keeps its columns but has no rows, and the report is
                // opened with just the patient table data.
                if (recordList != null && recordList.Count > 0)
                {
                    Hashtable htRecord = new Hashtable();
                    Hashtable htSorted = new Hashtable();
                    Bq_brtzxxExtDTO aBq_brtzxxExtDTO;
                    for (int i = 0; i < recordList.Count; i++)
                    {
                        aBq_brtzxxExtDTO = (Bq_brtzxxExtDTO)recordList[i];
                        // The key is Lrrq00 followed directly by Lrsj00, such as
                        // "yyyyMMddHH:mm:ss". Because both parts are fixed width, ordinal string
                        // order matches time order.
                        if (!htRecord.ContainsKey(aBq_brtzxxExtDTO.Lrrq00 + aBq_brtzxxExtDTO.Lrsj00))
                            htRecord.Add(aBq_brtzxxExtDTO.Lrrq00 + aBq_brtzxxExtDTO.Lrsj00, aBq_brtzxxExtDTO.Lrrq00 + aBq_brtzxxExtDTO.Lrsj00);
                    }

                    //按录入时间先后排列记录
                    while (htRecord.Count != htSorted.Count)
                    {
                        // Selection sort: each pass picks the smallest key not yet sorted and
                        // appends all of its records, so n distinct entries take n passes over the
                        // key set.
                        string minKey = "";
                        foreach (string key in htRecord.Keys)
                        {
                            if (htSorted.ContainsKey(key))
                                continue;
                            // Ties cannot occur here since the keys are distinct; >= just lets the
                            // first unsorted key seed minKey.
                            if (minKey == "" || minKey.CompareTo(key) >= 0)
                                minKey = key;
                        }
                        if (minKey != "")
                        {
                            htSorted.Add(minKey, minKey);
                            for (int i = 0; i < recordList.Count; i++)
                            {
                                aBq_brtzxxExtDTO = (Bq_brtzxxExtDTO)recordList[i];
                                if (minKey == aBq_brtzxxExtDTO.Lrrq00 + aBq_brtzxxExtDTO.Lrsj00)
                                    objList.Add(aBq_brtzxxExtDTO);
                            }
                        }
                    }

                    // iRq counts the rows of the current group of three; when it reaches 4, the
                    // date bounds passed to the handler are cleared.
                    int iRq = 1;
                    string currKey = "";
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < objList.Count; i++)
                    {
                        aBq_brtzxxExtDTO = (Bq_brtzxxExtDTO)objList[i];
                        if (i == 0)
                            currKey = aBq_brtzxxExtDTO.Lrrq00 + aBq_brtzxxExtDTO.Lrsj00;
                        // A change of entry key closes the current DataRow. jlrqsjq is the next
                        // entry's Jlrq00 and jlrqsjz the first Jlrq00 seen since the last reset,
                        // and these bounds go to the two handler calls before the row is added and
                        // a new one begins.
                        if (currKey != aBq_brtzxxExtDTO.Lrrq00 + aBq_brtzxxExtDTO.Lrsj00)
                        {
                            jlrqsjq = aBq_brtzxxExtDTO.Jlrq00;
                            dr["CH0000"] = handler.DisplayCwldxx(jlrqsjq, jlrqsjz, ldArray, "", -1, "");
                            dr["KS0000"] = handler.DisplayKsChangeMess(jlrqsjq, jlrqsjz, ldArray, "", -1, "");
                            iRq++;
                            currKey = aBq_brtzxxExtDTO.Lrrq00 + aBq_brtzxxExtDTO.Lrsj00;
                            dt.Rows.Add(dr);
                            dr = dt.NewRow();
                            if (iRq == 4)
                            {
                                iRq = 1;
                                jlrqsjq = "";
                                jlrqsjz = "";
                            }
                        }

                        int column = 0;
                        // Finds the first of the three slots whose date cell is still empty for
                        // this Tzlbid. When all three are filled, column stays 0, and the table
                        // defines no _01 to _03 columns.
                        if (Convert.ToString(dr["CLM" + aBq_brtzxxExtDTO.Tzlbid.ToString() + "_11"]).Trim() == "")
                            column = 1;
                        else if (Convert.ToString(dr["CLM" + aBq_brtzxxExtDTO.Tzlbid.ToString() + "_21"]).Trim() == "")
                            column = 2;
                        else if (Convert.ToString(dr["CLM" + aBq_brtzxxExtDTO.Tzlbid.ToString() + "_31"]).Trim() == "")
                            column = 3;

                        // Only records with Tznr00 "1" print a date, time and recorder; others
                        // leave the slot blank, so the next record for the same item in this row
                        // reuses it.
                        bool isDone = aBq_brtzxxExtDTO.Tznr00 == "1";
                        // Jlrq00 must be yyyyMMdd and becomes "yyyy.MM.dd"; Jlsj00 is cut to its
                        // first five characters, HH:mm.
                        dr["CLM" + aBq_brtzxxExtDTO.Tzlbid.ToString() + "_" + column + "1"] = isDone ? aBq_brtzxxExtDTO.Jlrq00.Substring(0, 4) + "." + aBq_brtzxxExtDTO.Jlrq00.Substring(4, 2) + "." + aBq_brtzxxExtDTO.Jlrq00.Substring(6, 2) : "";
                        dr["CLM" + aBq_brtzxxExtDTO.Tzlbid.ToString() + "_" + column + "2"] = isDone ? aBq_brtzxxExtDTO.Jlsj00.Substring(0, 5) : "";
                        dr["CLM" + aBq_brtzxxExtDTO.Tzlbid.ToString() + "_" + column + "3"] = isDone ? aBq_brtzxxExtDTO.Lrrxm0 : "";
                        // Set once after each reset, to the first record date of the group.
                        jlrqsjz = jlrqsjz == "" ? aBq_brtzxxExtDTO.Jlrq00 : jlrqsjz;
                    }
                    // dr is never null here; the last row's bounds are today's date and the
                    // group's first date.
                    if (dr != null)
                    {
                        dr["CH0000"] = handler.DisplayCwldxx(DateTime.Now.ToString("yyyyMMdd"), jlrqsjz, ldArray, "", -1, "");
                        dr["KS0000"] = handler.DisplayKsChangeMess(DateTime.Now.ToString("yyyyMMdd"), jlrqsjz, ldArray, "", -1, "");

                        dt.Rows.Add(dr);
                    }
                }

                // The report file receives the patient table and the record table, and the modal
                // dialog blocks until it is closed.
                fr3printf printForm = new fr3printf("健康教育记录单.frx", dtPatient, dt);
                printForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Unchecks every slot; each change fires checkBox_CheckedChanged, which hides the paired
        /// picker. Picker values and tags are left as they are.
        /// </summary>
        private void CleanData()
        {
            foreach (Control currentControl in pnlControl.Controls)
            {
                if (currentControl is GroupBox)
                {
                    foreach (Control subControl in currentControl.Controls)
                    {
                        if (subControl is CheckBox)
                        {
                            ((CheckBox)subControl).Checked = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads one entry into the slots. For each stored record it takes the first unchecked
        /// checkbox with the same Tzlbid in control order, checks it when Tznr00 is "1", and notes
        /// its slot. The picker with the same Tzlbid and slot then gets the record's date and time,
        /// and both controls take the record's Lrr000 as their fourth tag part. Two records for one
        /// Tzlbid therefore fill slots 1 and 2 in turn.
        /// </summary>
        private void BindControlData(string lrrq00,string lrsj00)
        {
            try
            {
                CleanData();
                // Fetches only the rows whose entry key is lrrq00/lrsj00.
                ArrayList pzList = handler.GetBrtzxx("6", inpatientEntity.Zyid00, lrrq00, lrsj00);

                string[] tag;
                Bq_brtzxxExtDTO aBq_brtzxxExtDTO;

                // Walks only the panel's direct children, the group boxes and the grid, and
                // rewrites only those whose tag has at least three parts.
                foreach (Control currentControl in pnlControl.Controls)
                {
                    tag = Convert.ToString(currentControl.Tag).Split('|');
                    if (tag.Length < 3)
                        continue;
                    currentControl.Tag = tag[0] + "|" + tag[1] + "|" + tag[2] + "|" + lrr000;
                }

                for (int i = 0; i < pzList.Count; i++)
                {
                    aBq_brtzxxExtDTO = (Bq_brtzxxExtDTO)pzList[i];
                    bool isOk = false;
                    bool isOk2 = false;
                    string opFlag2 = "";
                    foreach (Control currentControl in pnlControl.Controls)
                    {
                        // Both controls for this record are done, so the rest of the panel is
                        // skipped.
                        if (isOk && isOk2)
                        {
                            break;
                        }
                        if (currentControl is GroupBox)
                        {
                            foreach (Control subControl in currentControl.Controls)
                            {
                                if (isOk && isOk2)
                                {
                                    break;
                                }
                                // InitControl adds each checkbox before its picker, so the
                                // checkbox is matched first and opFlag2 is known when the picker
                                // is reached. Pickers met earlier compare against an empty opFlag2
                                // and are skipped.
                                if (subControl is CheckBox && !((CheckBox)subControl).Checked && !isOk)
                                {
                                    if (Convert.ToString(subControl.Tag).Split('|')[0] == aBq_brtzxxExtDTO.Tzlbid.ToString().Trim())//判断问题是否相同
                                    {
                                        // The slot number decides which picker takes this record's
                                        // time. A record whose Tznr00 is not "1" leaves the
                                        // checkbox unchecked, so the next record for the same item
                                        // lands on that same slot again.
                                        opFlag2 = Convert.ToString(subControl.Tag).Split('|')[2];
                                        (((CheckBox)subControl)).Checked = aBq_brtzxxExtDTO.Tznr00.Trim() == "1";//判断问题的状态
                                        isOk = true;

                                        tag = Convert.ToString(subControl.Tag).Split('|');
                                        subControl.Tag = tag[0] + "|" + tag[1] + "|" + tag[2] + "|" + aBq_brtzxxExtDTO.Lrr000.ToString();

                                    }
                                    else
                                    {
                                    }
                                }
                                else if (subControl is DateTimePicker && !isOk2)
                                {
                                    if (Convert.ToString(subControl.Tag).Split('|')[0] == aBq_brtzxxExtDTO.Tzlbid.ToString().Trim() && opFlag2 == Convert.ToString(subControl.Tag).Split('|')[2])//判断问题是否相同
                                    {
                                        DateTime dtp;
                                        // Jlrq00 yyyyMMdd and Jlsj00 are rebuilt as "yyyy-MM-dd
                                        // HH:mm:ss". If parsing fails, dtp is default(DateTime),
                                        // which is below the picker's MinDate, so the assignment
                                        // throws and the catch reports it.
                                        string dtStr = aBq_brtzxxExtDTO.Jlrq00.Substring(0, 4) + "-" + aBq_brtzxxExtDTO.Jlrq00.Substring(4, 2) + "-" + aBq_brtzxxExtDTO.Jlrq00.Substring(6, 2) + " " + aBq_brtzxxExtDTO.Jlsj00;
                                        DateTime.TryParse(dtStr, out dtp);
                                        (((DateTimePicker)subControl)).Value = dtp;//时间
                                        isOk2 = true;

                                        tag = Convert.ToString(subControl.Tag).Split('|');
                                        // Setting Value fired DateTime_ValueChanged, which may
                                        // already have written lrr000 into the tag; this
                                        // assignment afterwards leaves the record's own recorder
                                        // in place.
                                        subControl.Tag = tag[0] + "|" + tag[1] + "|" + tag[2] + "|" + aBq_brtzxxExtDTO.Lrr000.ToString();
                                    }
                                    else
                                    {
                                    }
                                }
                                else
                                { 
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "绑定控件", MessageBoxIconX.Warning);
            }
        }
        /// <summary>
        /// true switches to edit mode, enabling Save, Cancel and the checkboxes and disabling the
        /// other actions and the page combo; false reverses it. Pickers are not touched here, and
        /// DataUserCheck can still disable individual slots afterwards.
        /// </summary>
        private void ControlEnable(bool flag)
        {
            btnAdd.Enabled = !flag;
            btnUpdate.Enabled = !flag;
            btnReflash.Enabled = !flag;
            btnSave.Enabled = flag;
            btnCancle.Enabled = flag;
            btnDelete.Enabled = !flag;
            cmbJllb.Enabled = !flag;

            foreach (Control currentControl in pnlControl.Controls)
            {
                if (currentControl is GroupBox)
                {
                    foreach (Control subControl in currentControl.Controls)
                    {
                        if (subControl is CheckBox)
                            subControl.Enabled = flag;
                    }
                }
            }
        }

        /// <summary>
        /// Pairs a checkbox with the picker in the same group whose first three tag parts match,
        /// shows that picker only while the box is checked, and gives the box a four-part tag with
        /// the current user if it has none. The box's tag is then copied to the picker, so btnSave
        /// reads the recorder from the picker.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string curTag = ((CheckBox)sender).Tag.ToString().Trim();
                string curDtpTag;
                DateTime dtp;
                foreach (Control currentControl in ((CheckBox)sender).Parent.Controls)
                {
                    if (currentControl is DateTimePicker)
                    {
                        curDtpTag = ((DateTimePicker)currentControl).Tag.ToString();
                        // The parts are joined without a separator, so "1|23|1" and "12|3|1" would
                        // compare equal.
                        if (curDtpTag.Split('|')[0] + curDtpTag.Split('|')[1] + curDtpTag.Split('|')[2] == curTag.Split('|')[0] + curTag.Split('|')[1] + curTag.Split('|')[2])
                        {
                            currentControl.Visible = ((CheckBox)sender).Checked;
                            if (curTag.Split('|').Length != 4)
                                ((CheckBox)sender).Tag = curTag.Split('|')[0] + "|" + curTag.Split('|')[1] + "|" + curTag.Split('|')[2] + "|" + lrr000;

                            // Copying keeps the picker's recorder in step with its checkbox,
                            // including a recorder set by BindControlData.
                            currentControl.Tag = ((CheckBox)sender).Tag;
                            if (ckbTimeCopy.Checked)
                            {
                                dtp = new DateTime();
                                // Setting Value fires DateTime_ValueChanged, which writes the same
                                // time back into currJlrqsj.
                                if (DateTime.TryParse(currJlrqsj, out dtp))
                                    ((DateTimePicker)currentControl).Value = dtp;
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sets every picker in every group to the current time; each assignment fires
        /// DateTime_ValueChanged, so currJlrqsj ends as the last picker's value.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Control currentControl in pnlControl.Controls)
                {
                    if (currentControl is GroupBox)
                    {
                        foreach (Control subControl in currentControl.Controls)
                        {
                            if (subControl is DateTimePicker)
                            {
                                ((DateTimePicker)subControl).Value = DateTime.Now;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Remembers the time for ckbTimeCopy and gives a three-part tag the current user as its
        /// recorder. Tags that already have four parts keep their recorder, so changing the time of
        /// a loaded slot does not change who recorded it.
        /// </summary>
        private void DateTime_ValueChanged(object sender, EventArgs e)
        {
            currJlrqsj = ((DateTimePicker)sender).Value.ToString("yyyy-MM-dd HH:mm:ss");
            string[] tag = Convert.ToString(((DateTimePicker)sender).Tag).Split('|');
            if (tag.Length != 4)
                ((DateTimePicker)sender).Tag = tag[0] + "|" + tag[1] + "|" + tag[2] + "|" + lrr000;
        }

        /// <summary>
        /// Unless the user holds the function checked below, slots whose tag names a recorder other
        /// than lrr000 are disabled. Slots with three-part tags keep the state ControlEnable gave
        /// them. The comparison is on text, so "07" and "7" differ.
        /// </summary>
        private void DataUserCheck()
        {
            try
            {
                if (SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))//不是本人填写的无法修改功能的编号
                    return;
                string[] tag;
                foreach (Control currentControl in pnlControl.Controls)
                {
                    if (currentControl is GroupBox)
                    {
                        foreach (Control subControl in currentControl.Controls)
                        {
                            if (subControl is CheckBox || subControl is DateTimePicker)
                            {
                                tag = Convert.ToString(subControl.Tag).Split('|');
                                if (tag.Length == 4)
                                    subControl.Enabled = (lrr000 == tag[3]);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reloads the selected page from storage; with the placeholder selected, nothing happens.
        /// </summary>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            cmbJllb_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Builds the read-only grid: one row per configuration item and one date/recorder column
        /// pair per stored record of the most-recorded item. Each record fills the first empty pair
        /// of its item's row, in the order the handler returned them. For example, with two records
        /// for item 3 and one for item 4, hb is 2, the columns are clmHeader, clm01, clm02, clm11,
        /// clm12, and item 4's row fills only clm01 and clm02.
        /// </summary>
        private void BindDgvList()
        {
            try
            {
                qmdt = new DataTable();
                dgvList.Rows.Clear();
                dgvList.AutoGenerateColumns = false;
                dgvList.AllowUserToAddRows = false;
                dgvList.ReadOnly = true;
                // Columns are rebuilt on every call, so the pair count follows the current data.
                dgvList.Columns.Clear();
                DataGridViewTextBoxColumn dgvtc = new DataGridViewTextBoxColumn();
                dgvtc.Name = "clmHeader";
                dgvtc.HeaderText = "宣教内容";
                dgvtc.Width = 250;
                dgvList.Columns.Add(dgvtc);
                string strWhere = "";
                // Called with empty date and time strings, unlike BindControlData, which passes
                // one entry key.
                ArrayList objList = handler.GetBrtzxx("6", inpatientEntity.Zyid00, "", "");//根据护理大类获取病人信息
                Hashtable ht = new Hashtable();
                for (int i = 0; i < objList.Count; i++)
                {
                    Bq_brtzxxExtDTO aBq_brtzxxExtDTO = (Bq_brtzxxExtDTO)objList[i];
                    // Counts records per Tzlbid; the largest count becomes the number of column
                    // pairs.
                    if (ht.ContainsKey(aBq_brtzxxExtDTO.Tzlbid))
                        ht[aBq_brtzxxExtDTO.Tzlbid] = Convert.ToInt32(ht[aBq_brtzxxExtDTO.Tzlbid]) + 1;
                    else
                        ht.Add(aBq_brtzxxExtDTO.Tzlbid, 1);
                }
                int hb = 0;
                foreach (int key in ht.Keys)
                {
                    if (hb < Convert.ToInt32(ht[key]))
                        hb = Convert.ToInt32(ht[key]);
                }

                // Pair i is named clm{i}1 for "Jlrq00 Jlsj00" and clm{i}2 for the recorder name;
                // btnPrintf2_Click and btnZkChxx_Click read them by position instead, as cells
                // 2i+1 and 2i+2.
                for (int i = 0; i < hb; i++)
                {
                    dgvtc = new DataGridViewTextBoxColumn();
                    dgvtc.Name = "clm" + i + "1";
                    dgvtc.HeaderText = "宣教日期" + i;
                    dgvtc.Width = 120;
                    dgvList.Columns.Add(dgvtc);

                    dgvtc = new DataGridViewTextBoxColumn();
                    dgvtc.Name = "clm" + i + "2";
                    dgvtc.HeaderText = "宣教人" + i;
                    dgvtc.Width = 80;
                    dgvList.Columns.Add(dgvtc);

                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "XMKQYY")
                    {
                        qmdt.Columns.Add("clmlrres0" + i + "2", typeof(byte[]));
                    }
                }

                ArrayList objList2 = handler.GetHlblpzList("6", "");
                // The where clause selects this patient's BQ_BRHLBT rows for category-6 items;
                // only the first result is used below, to rename the header of the one row whose
                // Tzlbid matches it.
                ArrayList btList = CommonHandler.getComboxList("BTNR00", "TZLBID", "BQ_BRHLBT", " WHERE TZLBID in (select TZLBID From VW_BQ_HLBLPZ where HLDLB0 = 6) AND ZYID00=" + Convert.ToInt64(inpatientEntity.Zyid00), null, null, -1);
                
                for (int i = 0; i < objList2.Count; i++)
                {
                    Vw_bq_hlblpzDTO aVw_bq_hlblpzDTO = (Vw_bq_hlblpzDTO)objList2[i];
                    // Under that system parameter this one Tzlbid gets no grid row, so its records
                    // are never shown.
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "XMKQYY" && aVw_bq_hlblpzDTO.Tzlbid.GetValueOrDefault() == 6032)
                    { 
                        continue;
                    }

                    // Rows.Add(1) returns the index of the new row, which is used for the cells
                    // that follow.
                    int rowIndex = dgvList.Rows.Add(1);

                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "XMKQYY" && qmdt.Columns.Count > 0)
                    {
                        qmdt.Rows.Add(new object[] { 1 });
                    }

                    if (btList != null && btList.Count > 0 && aVw_bq_hlblpzDTO.Tzlbid == Convert.ToInt32(((NameValueEntity)btList[0]).Value))
                        dgvList.Rows[rowIndex].Cells[clmHeader.Index].Value = ((NameValueEntity)btList[0]).Name;
                    else
                        dgvList.Rows[rowIndex].Cells[clmHeader.Index].Value = aVw_bq_hlblpzDTO.Tzlbmc;
                    // The header cell's tag carries Tzlbid; record matching below, both print
                    // paths and btnZdyxm_Click read it back.
                    dgvList.Rows[rowIndex].Cells[clmHeader.Index].Tag = aVw_bq_hlblpzDTO.Tzlbid;
			    }

                // Records whose Tzlbid has no row are dropped. Because hb is the largest count per
                // item, a free pair always exists for a row that does match.
                for (int i = 0; i < objList.Count; i++)
                {
                    Bq_brtzxxExtDTO aBq_brtzxxExtDTO = (Bq_brtzxxExtDTO)objList[i];
                    for (int j = 0; j < dgvList.Rows.Count; j++)
                    {
                        string curTzlbid = Convert.ToString(dgvList.Rows[j].Cells["clmHeader"].Tag);
                        if (curTzlbid == Convert.ToString(aBq_brtzxxExtDTO.Tzlbid))
                        {
                            for (int k = 0; k < hb; k++)
                            {
                                if (Convert.ToString(dgvList.Rows[j].Cells["clm" + k + "1"].Value).Trim() == "")
                                {
                                    dgvList.Rows[j].Cells["clm" + k + "1"].Value = aBq_brtzxxExtDTO.Jlrq00 + " " + aBq_brtzxxExtDTO.Jlsj00;
                                    dgvList.Rows[j].Cells["clm" + k + "2"].Value = aBq_brtzxxExtDTO.Lrrxm0;
                                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "XMKQYY")
                                    {
                                        // qmdt row j and grid row j were added together, so they
                                        // refer to the same item.
                                        qmdt.Rows[j]["clmlrres0" + k + "2"] = aBq_brtzxxExtDTO.Lrres0;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Prints from the grid. Pairs are taken three at a time into one DataRow, and pair i fills
        /// slot i%3+1 of each item with k 0 to 3 (header text, date, time, recorder). With 5 pairs,
        /// row 1 holds pairs 0 to 2 and row 2 holds pairs 3 and 4. When a row closes, CH0000 and
        /// KS0000 come from the handler with that row's date bounds, category "6", the row number
        /// and Zyid00.
        /// </summary>
        private void btnPrintf2_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList ldArray = handler.GetBrldxxList(inpatientEntity.Zyid00);
                DataTable dtPatient = new DataTable();
                dtPatient.Columns.Add("XM0000", typeof(string));
                dtPatient.Columns.Add("KS0000", typeof(string));
                dtPatient.Columns.Add("CH0000", typeof(string));
                dtPatient.Columns.Add("ZYH000", typeof(string));
                dtPatient.Columns.Add("XB0000", typeof(string));
                dtPatient.Columns.Add("NL0000", typeof(string));
                dtPatient.Columns.Add("RYRQ00", typeof(string));
                dtPatient.Rows.Add(new object[] { inpatientEntity.Xm0000, inpatientEntity.Dqksmc, inpatientEntity.Rycwh0, inpatientEntity.Zyh000,inpatientEntity.Xb0000,inpatientEntity.Brnl00,inpatientEntity.Ryrqsj });

                DataTable dt = new DataTable();

                ArrayList tzlbList = CommonHandler.getComboxList("TZLBID", "TZLBID", "BQ_TZLB00"," where HLDLB0='6' order by TZLBID", null, null, -1);

                for (int i = 0; i < tzlbList.Count; i++)
                {
                    NameValueEntity aNameValueEntity = (NameValueEntity)tzlbList[i];
                    for (int j = 1; j < 4; j++)
                    {
                        // Unlike btnPrint_Click, k starts at 0 here, adding a header-text cell per
                        // slot.
                        for (int k = 0; k < 4; k++)
                        {
                            dt.Columns.Add("CLM" + Convert.ToString(aNameValueEntity.Value).Trim() + "_" + j + k, typeof(string));
                            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "XMKQYY")
                            {
                                 dt.Columns.Add("LRRES0" + Convert.ToString(aNameValueEntity.Value).Trim() + "_" + j + k, typeof(byte[]));
                            }
                        }
                    }
                }
                dt.Columns.Add("KS0000", typeof(string));
                dt.Columns.Add("CH0000", typeof(string));

                string jlrqsjq = "";
                string jlrqsjz = "";
                int iRq = 1;
                DataRow dr = dt.NewRow();
                // Column 0 is the header, so (Columns.Count - 1) / 2 equals hb, the number of
                // pairs.
                for (int i = 0; i < (dgvList.Columns.Count - 1) / 2; i++)
                {
                    if (i % 3 == 0 && i != 0)
                    {
                        dr["CH0000"] =handler.DisplayCwldxx( jlrqsjq, jlrqsjz, ldArray, "6", iRq,Convert.ToString(inpatientEntity.Zyid00));
                        dr["KS0000"] = handler.DisplayKsChangeMess(jlrqsjq, jlrqsjz, ldArray, "6", iRq, Convert.ToString(inpatientEntity.Zyid00));
                        dt.Rows.Add(dr);
                        dr = dt.NewRow();
                        jlrqsjq = "";
                        jlrqsjz = "";
                        iRq++;
                    }

                    for (int j = 0; j < dgvList.Rows.Count; j++)
                    {
                        string tzlbid = Convert.ToString(dgvList.Rows[j].Cells["clmHeader"].Tag);
                        string header = Convert.ToString(dgvList.Rows[j].Cells["clmHeader"].Value);
                        // Pair i sits in cells 2i+1 (date time) and 2i+2 (recorder).
                        string jlrqsj = Convert.ToString(dgvList.Rows[j].Cells[i * 2 + 1].Value);
                        string jlr = Convert.ToString(dgvList.Rows[j].Cells[i * 2 + 2].Value);
                        if (!string.IsNullOrEmpty(jlrqsj))
                        {
                            dr["CLM" + tzlbid + "_" + (i % 3 + 1) +"0"] = header;
                            // The cell text is "Jlrq00 Jlsj00", so the date part must be yyyyMMdd
                            // and the time part at least five characters; it prints as
                            // "yyyy.MM.dd" and "HH:mm".
                            dr["CLM" + tzlbid + "_" + (i % 3 + 1) +"1"] = jlrqsj.Split(' ')[0].Substring(0, 4) + "." + jlrqsj.Split(' ')[0].Substring(4, 2) + "." + jlrqsj.Split(' ')[0].Substring(6, 2);
                            dr["CLM" + tzlbid + "_" + (i % 3 + 1) +"2"] = jlrqsj.Split(' ')[1].Substring(0, 5);
                            dr["CLM" + tzlbid + "_" + (i % 3 + 1)+"3"] = jlr;
                            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "N") == "XMKQYY")
                            {
                                 // Column i of qmdt is pair i's byte[] column, built in
                                 // BindDgvList's column loop.
                                 dr["LRRES0" + tzlbid + "_" + (i % 3 + 1)+"3"] = qmdt.Rows[j][i];
                            }

                            // jlrqsjq ends as the latest date in the group of three pairs.
                            if (jlrqsjq == "" || jlrqsjq.CompareTo(jlrqsj.Split(' ')[0]) < 0)
                                jlrqsjq = jlrqsj.Split(' ')[0];

                            // jlrqsjz ends as the earliest date in the group of three pairs.
                            if (jlrqsjz == "" || jlrqsjz.CompareTo(jlrqsj.Split(' ')[0]) > 0)
                                jlrqsjz = jlrqsj.Split(' ')[0];
                        }
                    }
                }
                // dr is never null here. With no pairs the loop never runs, and one empty row is
                // still added with today and an empty earliest date.
                if (dr != null)
                {
                    dr["CH0000"] =handler.DisplayCwldxx( DateTime.Now.ToString("yyyyMMdd"), jlrqsjz, ldArray, "6", iRq, Convert.ToString(inpatientEntity.Zyid00));
                    dr["KS0000"] = handler.DisplayKsChangeMess( DateTime.Now.ToString("yyyyMMdd"), jlrqsjz, ldArray, "6", iRq, Convert.ToString(inpatientEntity.Zyid00));

                    dt.Rows.Add(dr);
                }

                fr3printf printForm = new fr3printf("健康教育记录单.frx", dtPatient, dt);
                printForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Opens the entry dialog in mode "1" with no entry key; the grid is rebuilt after the
        /// dialog closes, whatever the outcome.
        /// </summary>
        private void btnAdd2_Click(object sender, EventArgs e)
        {
            try
            {
                FrmHealthEduEntry frmHealthEduEntry = new FrmHealthEduEntry(inpatientEntity.Zyid00, "1", "",inpatientEntity.Ryrq00);
                frmHealthEduEntry.ShowDialog();
                BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮事件", MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Opens the entry dialog in mode "2". The current cell is passed as the entry key only
        /// when it holds a space, which the "Jlrq00 Jlsj00" date cells do; header and other cells
        /// pass an empty key.
        /// </summary>
        private void btnUpdate2_Click(object sender, EventArgs e)
        {
            try
            {
                string jlrqsj = "";
                if (dgvList.CurrentCell != null)
                    jlrqsj = Convert.ToString(dgvList.CurrentCell.Value).Trim();
                if (!jlrqsj.Contains(" "))
                    jlrqsj = "";
                FrmHealthEduEntry frmHealthEduEntry = new FrmHealthEduEntry(inpatientEntity.Zyid00, "2", jlrqsj, inpatientEntity.Ryrq00);
                frmHealthEduEntry.ShowDialog();

                BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "编辑按钮事件", MessageBoxIconX.Warning);
            }

        }

        /// <summary>
        /// Shared by the ward-transfer and bed-move buttons; yslb is 1 for btnZkxx and 2 otherwise.
        /// It walks the grid pairs in groups of three, like btnPrintf2_Click, and sends one
        /// NameValueEntity per group to FrmKsChUpdate, with Name the group number and Value a date
        /// range.
        /// </summary>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                int yslb = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                string minStr = "";
                string maxStr = "";
                int iRq = 1;

                ArrayList rqlist = new ArrayList();
                for (int i = 0; i < (dgvList.Columns.Count - 1) / 2; i++)
                {
                    if (i % 3 == 0 && i != 0)
                    {
                        NameValueEntity nve = new NameValueEntity();
                        nve.Name = iRq.ToString();
                        nve.Value = maxStr + "|" + minStr;
                        rqlist.Add(nve);

                        iRq++;
                        minStr = "";
                        maxStr = "";
                    }

                    for (int j = 0; j < dgvList.Rows.Count; j++)
                    {
                        string tzlbid = Convert.ToString(dgvList.Rows[j].Cells["clmHeader"].Tag);
                        string jlrqsj = Convert.ToString(dgvList.Rows[j].Cells[i * 2 + 1].Value);
                        string jlr = Convert.ToString(dgvList.Rows[j].Cells[i * 2 + 2].Value);

                        if (!string.IsNullOrEmpty(jlrqsj))
                        {
                            // minStr ends as the latest date and maxStr as the earliest, so each
                            // Value reads earliest|latest: dates d1 < d2 < d3 in one group give
                            // "d1|d3".
                            if (minStr == "" || minStr.CompareTo(jlrqsj.Split(' ')[0]) < 0)
                                minStr = jlrqsj.Split(' ')[0];

                            if (maxStr == "" || maxStr.CompareTo(jlrqsj.Split(' ')[0]) > 0)
                                maxStr = jlrqsj.Split(' ')[0];

                        }

                    }
                }

                // The last group is added only if it has a date, and its range runs from its
                // earliest date to today; earlier groups are added even when empty, as "|".
                if (maxStr != "")
                {
                    NameValueEntity nve = new NameValueEntity();
                    nve.Name = iRq.ToString();
                    nve.Value = maxStr + "|" + System.DateTime.Now.ToString("yyyyMMdd");
                    rqlist.Add(nve);
                }

                FrmKsChUpdate frmKsChUpdate = new FrmKsChUpdate("健康宣教单", "6", Convert.ToString(inpatientEntity.Zyid00), rqlist,yslb);
                frmKsChUpdate.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets the host enable or disable the whole toolbar at once.
        /// </summary>
        public void SetTsMainEnabled(bool flag)
        {
            tsMain.Enabled = flag;
        }

        /// <summary>
        /// Opens the custom-item dialog for the selected grid row, but only when that row's item
        /// name in BQ_TZLB00 contains "其他"; the grid is rebuilt afterwards.
        /// </summary>
        private void btnZdyxm_Click(object sender, EventArgs e)
        {
            if (dgvList.CurrentCell == null)
            {
                MessageBox.Show("请选中一行进行自定义！");
                return;
            }

            // Cell 0's tag is the Tzlbid set by BindDgvList; a non-numeric tag leaves tzlbidValue
            // at 0 for the query below.
            string tzlbid = Convert.ToString(dgvList.CurrentRow.Cells[0].Tag);
            int tzlbidValue;
            int.TryParse(tzlbid, out tzlbidValue);
            ArrayList ary = CommonHandler.getComboxList("TZLBMC", "TZLBID", "BQ_TZLB00", " WHERE TZLBID=" + tzlbidValue, null, null, -1);
            // No match in BQ_TZLB00 means the click does nothing, with no message.
            if (ary != null && ary.Count > 0)
            {
                string tzmc=((NameValueEntity)ary[0]).Name.ToString();
                if (tzmc.IndexOf("其他") < 0)
                {
                    MessageBox.Show("当前行不能进行自定义！");
                    return;
                }
                FrmZdyProject frmzdy = new FrmZdyProject(inpatientEntity.Zyid00, tzlbid);
                frmzdy.ShowDialog();
                BindDgvList();
            }

        }


    }
}
