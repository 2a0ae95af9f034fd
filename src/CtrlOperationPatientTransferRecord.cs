/*
 * A Windows Forms control for the operation patient transfer record. It builds its input panel
 * from configuration rows of nursing category "25" and lists saved entries in a history grid. It
 * saves the panel as one record per item group, keyed by the selected entry's date and time.
 * InitControl lays out labels, check boxes and text boxes, each tagged "tzlbid|xmzyid|value".
 * btnSave_Click walks those tags to pack the values into '#'-joined strings, and InitData unpacks
 * them back into the same controls. ReBindData switches patients by clearing the panel, rebinding
 * the grid and loading its first entry.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlOperationPatientTransferRecord : ResidentControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service object shared by every load, delete and insert in this control; all its calls
        /// pass the category code "25".
        /// </summary>
        ClininalNursingHandler handler = new ClininalNursingHandler();
        //病人信息
        com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity = new com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO();
        /// <summary>
        /// Reused by BindDgvData as the loop variable for history records, and replaced by
        /// btnSave_Click with a fresh object that carries the delete key.
        /// </summary>
        com.obvivio.his.model.extdto.Bq_brtzxxExtDTO brtzxxExtDto = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();

        /// <summary>
        /// These three tables are handed to the selector controls as their ReturnObject in the
        /// constructors, so the selectors write into the same instances.
        /// </summary>
        private Hashtable xmzyHt = null;
        private Hashtable ylgHt = null;
        private Hashtable qmHt = null;
        private TextBox selTxt = null;
        string configureFile = "";

        public CtrlOperationPatientTransferRecord(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            InitializeComponent();
            // InitControl runs before inpatientEntity is assigned, so the layout depends only on
            // configuration, not on the patient.
            InitControl();
            this.inpatientEntity = inpatientEntity;
            xmzyHt = new Hashtable();
            ylgHt = new Hashtable();
            qmHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
            selYlg.ReturnObject = ylgHt;
            selQm.ReturnObject = qmHt;
            // Only the single-argument constructor sets the configuration file name.
            configureFile = "RcyRecord.ini";
        }

        public CtrlOperationPatientTransferRecord(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity, string zkhld0)
        {
            InitializeComponent();
            InitControl();
            this.inpatientEntity = inpatientEntity;
            xmzyHt = new Hashtable();
            ylgHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
            selYlg.ReturnObject = ylgHt;
            // When zkhld0 is "1", only toolbar items whose text contains "打印" stay visible, and
            // every other item is hidden.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem item in tsMain.Items)
                {
                    if (item.Text.Contains("打印"))
                        item.Visible = true;
                    else
                        item.Visible = false;
                }
            }
        }

        //重置病人信息
        public void ReBindData(com.obvivio.his.model.dto.Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            try
            {
                // Clearing first means controls whose item has no stored value for the new patient
                // stay empty rather than keeping the previous patient's entries.
                CleanData();
                this.inpatientEntity = inpatientEntity;
                //绑定病人基本信息
                txtSex.Text = inpatientEntity.Xb0000;
                txtName.Text = inpatientEntity.Xm0000.Trim();
                txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();

                // The helper's age is used only when the entity has no age of its own, and it is
                // written back into the entity.
                string nl = CommonHelper.GetBrRysNl(Convert.ToString(inpatientEntity.Zyid00));
                if (!string.IsNullOrEmpty(nl) && string.IsNullOrEmpty(inpatientEntity.Brnl00))
                    inpatientEntity.Brnl00 = nl;
                txtAge.Text = inpatientEntity.Brnl00;

                //设置按钮状态
                ButtonState(true);
                BindDgvData();
                // Selecting the first row gives the grid a CurrentRow, which btnSave_Click reads
                // to build its save and delete keys.
                if (dgvHistory.Rows.Count > 0)
                    dgvHistory.CurrentCell = dgvHistory.Rows[0].Cells[clmRecord.Index];
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "手术病人交接记录单", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Fills the history grid with one row per saved entry of category "25" and then loads the
        /// first row into the panel. Passing null for both range arguments fetches all of the
        /// patient's records.
        /// </summary>
        private void BindDgvData()
        {
            try
            {
                dgvHistory.Rows.Clear();
                ArrayList al = handler.GetBrtzxx("25", inpatientEntity.Zyid00, null, null);
                brtzxxExtDto.Zyid00 = Convert.ToInt64(inpatientEntity.Zyid00);
                if (al != null && al.Count > 0)
                {
                    for (int i = 0; i < al.Count; i++)
                    {
                        brtzxxExtDto = (Bq_brtzxxExtDTO)al[i];
                        // The duplicate check compares only against the last added row. It
                        // therefore folds consecutive records that share date, minute and recorder
                        // into one history entry, because every item group of one save is a
                        // separate record.
                        if (i > 0)
                        {
                            if (dgvHistory.Rows[dgvHistory.Rows.Count - 1].Cells[clmRecord.Index].Value.ToString() == brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00.ToString().Substring(0, 5) + "_" + brtzxxExtDto.Lrrxm0.ToString())
                                continue;
                        }
                        dgvHistory.Rows.Add(1);
                        int rowIndex = dgvHistory.Rows.Count - 1;
                        // The visible label shows the date, the first five characters of the time
                        // and the recorder name. For example, a time of "08:30:15" shows as
                        // "08:30".
                        dgvHistory.Rows[rowIndex].Cells[clmRecord.Index].Value = brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00.ToString().Substring(0, 5) + "_" + brtzxxExtDto.Lrrxm0.ToString();
                        // The Tag keeps the full date, a space and the full time. InitData and
                        // btnSave_Click cut it back apart at fixed positions (0–8 and 9–17).
                        dgvHistory.Rows[rowIndex].Cells[clmRecord.Index].Tag = brtzxxExtDto.Lrrq00 + " " + brtzxxExtDto.Lrsj00;
                    }
                }
                if (dgvHistory.Rows.Count > 0)
                {
                    InitData(dgvHistory.Rows[0].Cells[clmRecord.Index].Tag.ToString());
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "手术病人交接记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the panel from configuration rows in list order, moving a cursor (x, y). A change
        /// in Tzlbid places that item's caption. Each row then adds its input control to the right
        /// of the cursor.
        /// </summary>
        private void InitControl()
        {
            try
            {
                com.obvivio.his.model.dto.Vw_bq_hlblpzDTO item = new com.obvivio.his.model.dto.Vw_bq_hlblpzDTO();
                ArrayList list = new ArrayList();
                list = handler.GetHlblpzList("25");
                // y starts at -10, so a first item with Tzlbid 2506 puts its header at y 25. The
                // cursor then moves to y 46, and the caption is placed at (21, 46).
                int y = -10;
                int x = 0;
                int tzlbid = 0;
                for (int i = 0; i < list.Count; i++)
                {

                    item = (com.obvivio.his.model.dto.Vw_bq_hlblpzDTO)list[i];
                    // Captions are placed only when Tzlbid changes, so all rows of one item share
                    // a caption and sit on one line.
                    if (item.Tzlbid != tzlbid)
                    {
                        if (item.Tzlbid == 2506)
                        {
                            Label label = new Label();
                            label.AutoSize = true;
                            label.Text = "病房至手术室交接项目：";
                            this.pnlControl.Controls.Add(label);
                            label.Location = new Point(21, y + 35);
                            // The header is placed 35 below the old cursor and the caption 56
                            // below it, leaving room for the header line.
                            y = y + 56;
                            x = 21;

                        }
                        else if (item.Tzlbid == 2525)
                        {
                            Label label = new Label();
                            label.AutoSize = true;
                            label.Text = "手术室至病房交接项目：";
                            this.pnlControl.Controls.Add(label);
                            label.Location = new Point(21, y + 60);
                            y = y + 81;
                            x = 21;
                        }
                        else if (item.Tzlbid == 2501)
                        {
                            // These ids stay on the current line and start at a fixed x instead of
                            // moving down. That puts their caption beside the item placed before
                            // them.
                            x = 270;
                        }
                        else if (item.Tzlbid == 2505 || item.Tzlbid == 2524 || item.Tzlbid == 2539)
                        {
                            x = 500;
                        }
                        else if (item.Tzlbid == 2504)
                        {
                            x = 320;
                        }
                        else
                        {
                            y = y + 25;
                            x = 21;
                        }

                        tzlbid = Convert.ToInt32(item.Tzlbid);
                        Label label1 = new Label();
                        label1.AutoSize = true;
                        label1.Text = item.Tzlbmc;
                        this.pnlControl.Controls.Add(label1);
                        label1.Location = new Point(x, y);
                        // The cursor advances by the measured label width. Reading Size right
                        // after adding the AutoSize label is what lets following controls line up
                        // after the text.
                        x = x + label1.Size.Width;
                        //若项目为时间类，则加时间控件
                        if (item.Tzlbmc == "返回病房时间:")
                        {
                            dttTime3.Visible = true;
                            dttTime3.Location = new Point(x + 10, y);
                        }


                    }
                    // "radio" and "checkbox" rows both become CheckBox controls. Radio behaviour
                    // comes only from the extra handler attached below.
                    if (item.Kjbm00.Trim() == "radio" || item.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox rb = new CheckBox();
                        rb.AutoSize = true;
                        rb.Text = item.Name00;
                        // The Tag layout "tzlbid|xmzyid|value" is what btnSave_Click and InitData
                        // parse. Index 0 groups controls into one record, and index 1 places the
                        // value inside it.
                        rb.Tag = (item.Tzlbid + "|" + item.Xmzyid + "|" + item.Value0);
                        this.pnlControl.Controls.Add(rb);
                        if (item.Kjbm00.Trim() == "radio")
                            rb.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
                        // Every check box also gets the handler that enables or disables same-row
                        // text boxes for the "其它" option.
                        rb.CheckedChanged += new EventHandler(checkBoxQt_CheckedChanged);
                        rb.Location = new Point(x + 10, y);
                        x = x + 10 + rb.Size.Width;
                    }


                    if (item.Kjbm00.Trim() == "textbox")
                    {
                        Label label1 = new Label();
                        label1.AutoSize = true;
                        label1.Text = item.Name00;
                        label1.Tag = (item.Tzlbid + "|" + item.Xmzyid + "|" + item.Value0);
                        this.pnlControl.Controls.Add(label1);
                        label1.Location = new Point(x + 10, y);
                        x = x + 10 + label1.Size.Width;
                        TextBox txt = new TextBox();
                        // Text boxes also append the caption text as a fourth Tag field. The save
                        // and load code reads only the first two fields.
                        txt.Tag = (item.Tzlbid + "|" + item.Xmzyid + "|" + item.Value0 + "|" + item.Tzlbmc);
                        this.pnlControl.Controls.Add(txt);
                        txt.Location = new Point(x, y);
                        //determine textbox width
                        if (item.Tzlbid == 2501)
                            txt.Width = 200;

                        else if (item.Tzlbid == 2505 || item.Tzlbid == 2515 || item.Tzlbid == 2517
                           || item.Tzlbid == 2523 || item.Tzlbid == 2524
                            || item.Tzlbid == 2538 || item.Tzlbid == 2539 || item.Tzlbid == 2541
                            || item.Tzlbid == 2542)
                            txt.Width = 100;

                        else if (item.Tzlbid == 2519 || item.Tzlbid == 2522 || item.Tzlbid == 2502
                           || item.Tzlbid == 2520 || item.Tzlbid == 2521)
                            txt.Width = 700;
                        else if (item.Tzlbid == 2511 || item.Tzlbid == 2512 || item.Tzlbid == 2513
                           || item.Tzlbid == 2516 || item.Tzlbid == 2528
                           || item.Tzlbid == 2529 || item.Tzlbid == 2530
                            || item.Tzlbid == 2536 || item.Tzlbid == 2537
                            || item.Tzlbid == 2515
                            || item.Tzlbid == 2523
                            || item.Tzlbid == 2533
                            || item.Tzlbid == 2534
                            || item.Tzlbid == 2535
                            || item.Tzlbid == 2540)
                            txt.Width = 600;
                        else
                            txt.Width = 60;


                        x = x + 10 + txt.Size.Width;
                        //签名项目控件响应进入及按键事件
                        if (item.Tzlbid == 2505
                            || item.Tzlbid == 2533
                            || item.Tzlbid == 2516
                            || item.Tzlbmc.Contains("护士签名"))
                        {
                            txt.Enter += new EventHandler(txt_Enter);
                            txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                            txt.BackColor = System.Drawing.Color.FromArgb(206, 235, 205);
                            txt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        }

                    }

                    // Date rows add no new control here. They only tag the designer controls
                    // dttTime, dttTime2 or dttTime3, so their value is saved under that row's
                    // tzlbid.
                    if (item.Kjbm00.Trim() == "date" || item.Kjbm00.Trim() == "datetime")
                    {
                        DevComponents.Editors.DateTimeAdv.DateTimeInput dttTimes = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
                        if (item.Kjbm00.Trim() == "date")
                        {
                            dttTime.Tag = (item.Tzlbid + "|" + item.Xmzyid + "|" + item.Value0);
                        }
                        else if (item.Kjbm00.Trim() == "datetime")
                        {
                            if (item.Tzlbid == 2503)
                            {
                                dttTime2.Tag = (item.Tzlbid + "|" + item.Xmzyid + "|" + item.Value0);
                            }
                            else if (item.Tzlbid == 2543)
                            {
                                dttTime3.Tag = (item.Tzlbid + "|" + item.Xmzyid + "|" + item.Value0);
                            }
                        }

                    }

                }
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "手术病人交接记录单", MessageBoxIconX.Error);
            }


        }

        /// <summary>
        /// Makes check boxes on one row act as radio buttons. When one is checked, it unchecks
        /// every other check box at the same Y in the panel. Unchecking does nothing.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int y = ((CheckBox)sender).Location.Y;
                int count = 0;
                if (((CheckBox)sender).Checked)
                {
                    foreach (Control ctr in this.pnlControl.Controls)
                    {
                        // count is 0 until another check box on the row is met, and then 1.
                        // Meeting a check box on a different row after that sets it to 2, and the
                        // scan stops. This relies on a row's check boxes being next to each other
                        // in the Controls order, as InitControl adds them.
                        if (count == 2)
                            break;
                        if (ctr is CheckBox)
                        {
                            if (y == ctr.Location.Y)
                            {
                                if (ctr == (CheckBox)sender)
                                {
                                    continue;
                                }
                                else
                                {
                                    // Unchecking a sibling raises this handler again for it. That
                                    // call does no work because its sender is no longer checked.
                                    if (((CheckBox)ctr).Checked)
                                        ((CheckBox)ctr).Checked = false;
                                    if (count == 0)
                                        count = 1;
                                }
                            }
                            else
                            {
                                if (count == 1)
                                    count = 2;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "checkBox改变事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// For a check box whose text is "其它", text boxes at the same Y follow its state. Checking
        /// enables them, and unchecking disables and clears them.
        /// </summary>
        private void checkBoxQt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((CheckBox)sender).Text.Trim() == "其它")
                {
                    int y = ((CheckBox)sender).Location.Y;
                    foreach (Control ctr in this.pnlControl.Controls)
                    {
                        if (ctr is TextBox && ctr.Location.Y == y)
                        {
                            if (((CheckBox)sender).Checked)
                                ctr.Enabled = true;
                            else
                            {
                                ctr.Enabled = false;
                                ctr.Text = "";
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "checkBox改变事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Turns the panel into one record per Tzlbid group and replaces the stored records for the
        /// selected history entry. Controls are grouped by runs of equal Tzlbid in Controls order,
        /// so a Tzlbid that comes back after another id starts a second record.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                com.obvivio.his.model.dto.Bq_brtzxxDTO instance = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                ArrayList list = new ArrayList();
                string strtzlbid = "";
                string c = "";
                string xmzyId = "";
                int userId = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                foreach (Control ctr in this.pnlControl.Controls)
                {
                    if (ctr is CheckBox || ctr is TextBox || ctr is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        // A control without a Tag gives an empty string here and is skipped.
                        // Labels carry Tags but are excluded by the type check above.
                        string tzlbid = Convert.ToString(ctr.Tag).Split('|')[0];
                        if (tzlbid == "")
                        {
                            continue;
                        }
                        if (strtzlbid != tzlbid)
                        {
                            // A change of id closes the previous group and adds it to the list.
                            // The last group is added after the loop.
                            if (strtzlbid != "")
                            {
                                instance.Tznr00 = c;
                                instance.Xmzyid = xmzyId;
                                list.Add(instance);
                            }
                            strtzlbid = tzlbid;
                            c = "";
                            xmzyId = "";
                            instance = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                            instance.Zyid00 = inpatientEntity.Zyid00;
                            instance.Tzlbid = Convert.ToInt32(tzlbid);
                            instance.Lrr000 = userId;
                            // Date and time come from the selected history row's Tag: the first 8
                            // characters, and 8 characters from index 9. The record is saved under
                            // the selected entry's time.
                            instance.Lrrq00 = Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag).Substring(0, 8);
                            instance.Lrsj00 = Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag).Substring(9, 8);
                        }
                        if (xmzyId == "")
                        {
                            xmzyId = Convert.ToString(ctr.Tag).Split('|')[1];
                        }
                        else
                        {
                            // Xmzyid and Tznr00 are built in step, one '#'-separated entry per
                            // control. For example, three check boxes 11, 12 and 13 with only the
                            // second checked give "11#12#13" and "0#1#0".
                            xmzyId = xmzyId + "#" + Convert.ToString(ctr.Tag).Split('|')[1];
                        }
                        if (ctr is CheckBox)
                        {
                            if (c == "")
                                c = (((CheckBox)ctr).Checked ? "1" : "0");
                            else
                                c = c + "#" + (((CheckBox)ctr).Checked ? "1" : "0");
                        }
                        else if (ctr is TextBox)
                        {
                            if (c == "")
                            {
                                if (((TextBox)ctr).Text == "")
                                {
                                    // An empty first text box is stored as a space, so c stops
                                    // being "" and the next control is appended after a '#'. That
                                    // keeps the positions in Tznr00 and Xmzyid aligned.
                                    c = " ";
                                }
                                else c = ((TextBox)ctr).Text.Replace("#", "＃");
                            }
                            else
                                c = c + "#" + ((TextBox)ctr).Text.Replace("#", "＃");
                        }
                        else if (ctr is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                        {
                            // Date controls replace c instead of appending, so a group holding a
                            // date stores only the date text as its content.
                            if (ctr.Name == "dttTime")
                                c = dttTime.Value.ToString("yyyy-MM-dd");
                            else if (ctr.Name == "dttTime2")
                                c = dttTime2.Value.ToString("yyyy-MM-dd HH:mm:ss");
                            else if (ctr.Name == "dttTime3")
                                c = dttTime3.Value.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }

                }
                if (strtzlbid != "")
                {
                    instance.Tznr00 = c;
                    instance.Xmzyid = xmzyId;
                    list.Add(instance);
                }
                brtzxxExtDto = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                if (list != null)
                {
                    brtzxxExtDto.Zyid00 = inpatientEntity.Zyid00;
                    brtzxxExtDto.Hldlb0 = "25";
                    brtzxxExtDto.Lrrq00 = Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag).Substring(0, 8);
                    // The delete key takes 8 time characters from index 9, as the rows above
                    // store.
                    brtzxxExtDto.Lrsj00 = Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag).Substring(9, 8);
                    // The delete runs before the insert so the selected entry is replaced rather
                    // than duplicated. The insert is a separate call after it.
                    handler.DeleteBrtzxxByHldlb0(brtzxxExtDto);
                    handler.InsertBrtzxx(list);
                    MessageBox.Show("保存成功!");
                    dgvHistory.Rows.Clear();
                    ButtonState(true);
                    // After reloading, the grid's first row is loaded by BindDgvData. CleanData
                    // then clears the panel, and InitData fills it again from the current row.
                    BindDgvData();
                    CleanData();
                    InitData(Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag));
                }
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "保存按钮事件", MessageBoxIconX.Error);


            }
        }

        /// <summary>
        /// Loads one history entry into the panel. It fetches the records for the date (first 8 Tag
        /// characters) and time (8 characters from index 9), then matches each control to a record
        /// by Tzlbid and to a value by position.
        /// </summary>
        private void InitData(string currentDate)
        {
            try
            {
                string sDate = currentDate.Substring(0, 8);
                string eDate = currentDate.Substring(9, 8);
                ArrayList list = handler.GetBrtzxx("25", inpatientEntity.Zyid00, sDate, eDate);
                Hashtable ht = new Hashtable();
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO instance = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        instance = (Bq_brtzxxExtDTO)list[i];
                        // Only the first record for each Tzlbid is kept. Later records with the
                        // same id are ignored.
                        if (!ht.ContainsKey(instance.Tzlbid))
                        {
                            ht.Add(instance.Tzlbid, instance);

                        }
                    }
                }

                foreach (Control ctr in this.pnlControl.Controls)
                {
                    if (ctr is CheckBox || ctr is TextBox || ctr is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                    {
                        if (ctr.Tag == "" || ctr.Tag == null)
                        {
                            continue;
                        }
                        string tzlbid = Convert.ToString(ctr.Tag).Split('|')[0];
                        string xmzyId = Convert.ToString(ctr.Tag).Split('|')[1];
                        // Controls whose group has no stored record are skipped and keep their
                        // current value, which is why callers clear the panel first.
                        instance = (Bq_brtzxxExtDTO)ht[Convert.ToInt32(tzlbid)];
                        if (instance == null)
                        {
                            continue;
                        }
                        if (instance.Tznr00 == null) instance.Tznr00 = "";
                        string[] nr = instance.Tznr00.Split('#');
                        string[] xmzyid1 = instance.Xmzyid.Split('#');
                        // The control's xmzyid is looked up in the record's Xmzyid list, and the
                        // value at the same index in Tznr00 is used. For "11#12#13" with "0#1#0",
                        // control 12 becomes checked.
                        for (int j = 0; j < xmzyid1.Length; j++)
                        {
                            string str = xmzyid1[j];
                            if (str == xmzyId)
                            {
                                if (ctr is CheckBox)
                                    ((CheckBox)ctr).Checked = (nr[j].Trim() == "1") ? true : false;
                                else if (ctr is TextBox)
                                    ((TextBox)ctr).Text = nr[j].Trim();
                                else if (ctr is DevComponents.Editors.DateTimeAdv.DateTimeInput)
                                {
                                    ((DevComponents.Editors.DateTimeAdv.DateTimeInput)ctr).Value = Convert.ToDateTime(nr[j].Trim());
                                }
                                break;

                            }
                        }

                    }
                }

            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "病人体征数据绑定", MessageBoxIconX.Error);
            }
        }

        //清空输入框中的数据
        private void CleanData()
        {
            try
            {
                foreach (Control ctr in this.pnlControl.Controls)
                {
                    if (ctr is CheckBox)
                        ((CheckBox)ctr).Checked = false;
                    if (ctr is TextBox)
                        ((TextBox)ctr).Text = "";

                }
               
            }
            catch (Exception exp)
            {
                MessageBoxX.Show(exp.Message, exp.ToString(), "清空数据", MessageBoxIconX.Error);
            }
        }
    }
}
