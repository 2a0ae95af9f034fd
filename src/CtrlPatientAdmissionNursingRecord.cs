/*
 * Shows a patient's header data, builds an assessment form at run time from configuration rows for
 * the record type in `type`, reloads saved answers into it, saves the answers back, and prints
 * them. ReBindData is the entry point that switches patient or type. It fills the header, clears
 * the panel controls, rebuilds them with InitControl and refills them with InitData, in that
 * order. The constructors only fill the header, so pnlControl stays empty until ReBindData runs.
 * Every generated control carries a Tag of the form "category|item|value". Save, load, print and
 * the change handlers find controls by splitting or searching that tag, and save groups
 * consecutive controls of one category into a single row whose item ids and contents are joined
 * with '#'.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Fr3printf;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 功能描述：病人入院护理评估单和出院护理评估单
    /// </summary>
    public partial class CtrlPatientAdmissionNursingRecord : ResidentControl
    {
        /// <summary>
        /// All reads and writes of configuration rows and saved assessment rows go through this
        /// handler.
        /// </summary>
        private ClininalNursingHandler handler = null;
        private Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();
        /// <summary>
        /// Author id of the loaded record, as a string. Empty means no saved record was loaded, so
        /// save stamps the current user as author and skips the ownership checks. InitData sets it
        /// and ReBindData resets it.
        /// </summary>
        private string oldLrr = "";
        /// <summary>
        /// Record type code used in every query and permission filter. "27" additionally shows the
        /// discharge date, and "26" selects the admission print template.
        /// </summary>
        private string type = "";
        /// <summary>
        /// Date ("yyyyMMdd") and time ("HH:mm:ss") of the first saved row; InitData joins them to
        /// restore dttTime.
        /// </summary>
        private string jlrq00 = "", jlsj00 = "";

        /// <summary>
        /// 病人护理评估单
        /// </summary>
        public CtrlPatientAdmissionNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string type)
        {
            // Must run before any designer control is touched below.
            InitializeComponent();
            handler = new ClininalNursingHandler();
            // The discharge date pair starts hidden and is shown only for type "27".
            lblCyrq.Visible = dttCyrq.Visible = false;

            this.type = type;
            this.inpatientEntity = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            // These three fields are trimmed, so a null in any of them throws out of the
            // constructor; there is no catch here.
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            txtNl.Text = inpatientEntity.Brnl00;
            if (type == "27")
                lblCyrq.Visible = dttCyrq.Visible = true;
        }

        /// <summary>
        /// 病人护理评估单，zkhld0为"1"时只显示打印按钮
        /// </summary>
        public CtrlPatientAdmissionNursingRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string type,string zkhld0)
        {
            // Same setup as the two-argument constructor, followed by an optional toolbar
            // restriction.
            InitializeComponent();
            handler = new ClininalNursingHandler();
            lblCyrq.Visible = dttCyrq.Visible = false;
            this.type = type;
            this.inpatientEntity = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            txtName.Text = inpatientEntity.Xm0000.Trim();
            txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            txtNl.Text = inpatientEntity.Brnl00;
            if (type == "27")
                lblCyrq.Visible = dttCyrq.Visible = true;
            // With "1", only toolbar items whose text contains the print caption stay visible.
            // Save, the only other item the designer leaves visible, is hidden, so the form
            // becomes print-only.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem tsItem in tsMain.Items)
                {
                    if (tsItem.Text.Contains("打印"))
                        tsItem.Visible = true;
                    else
                        tsItem.Visible = false;
                }
            }
        }

        /// <summary>
        /// Rebinds the control to another patient or record type. The header is filled first, then
        /// CleanData, InitControl and InitData run, because InitData locates the controls that
        /// InitControl creates.
        /// </summary>
        public void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity,string type)
        {
            try
            {
                // Cleared so the previous record's author does not leak into the permission check
                // or the author stamp used by save.
                oldLrr = "";
                this.type = type;
                this.inpatientEntity = inpatientEntity;
                lblCyrq.Visible = dttCyrq.Visible = false;

                txtBedNo.Text = inpatientEntity.Rycwh0;
                txtSex.Text = inpatientEntity.Xb0000;
                txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
                txtName.Text = inpatientEntity.Xm0000.Trim();
                txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
                txtInHospitalDay.Text = inpatientEntity.Ryrq00;
                txtNl.Text = inpatientEntity.Brnl00;
                // The discharge date is reset to now. Save never reads it; only print uses it.
                dttCyrq.Value = System.DateTime.Now;
                if (type == "27")
                    lblCyrq.Visible = dttCyrq.Visible = true;
                CleanData();
                InitControl();
                InitData();
            }
            catch (Exception ex)
            {
                // Any exception leaves the form partly bound and is reported in a message box.
                MessageBoxX.Show(ex.Message, ex.ToString(), "首次护理记录单", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// Lays out one row of controls per category. dw is the row's y position and x is a
        /// horizontal cursor that advances past each control placed, so controls appear left to
        /// right in the order the configuration rows are returned.
        /// </summary>
        private void InitControl()
        {
            try
            {
                this.pnlControl.Controls.Clear();
                Vw_bq_hlblpzDTO pzEntity = new Vw_bq_hlblpzDTO();
                ArrayList hlbztzpz = new ArrayList();
                // Save and load rely on this order, because save groups consecutive controls of
                // the same category.
                hlbztzpz = handler.GetHlblpzList(type);
                // dw starts at 10 and moves down 25 per new category, so the third category heads
                // a row at y 60; x restarts at 21 on each row.
                int dw = 10;
                int x = 21;
                // Zero means no category seen yet, so the first shown row always gets a header.
                int currentTzlb = 0;
                for (int i = 0; i < hlbztzpz.Count; i++)
                {
                    pzEntity = (Vw_bq_hlblpzDTO)hlbztzpz[i];
                    // Rows with these item or category ids get no control at all, so save and load
                    // ignore them.
                    if ((pzEntity.Xmzyid == 197) || (pzEntity.Xmzyid == 201)
                        || (pzEntity.Xmzyid == 202)
                        || (pzEntity.Tzlbid == 2629) || (pzEntity.Tzlbid == 2630) || (pzEntity.Tzlbid == 2632)
                        || (pzEntity.Tzlbid == 2633) || (pzEntity.Tzlbid == 2634))
                        continue;
                    //以下语言控制项目排版
                    //标题
                    if ((pzEntity.Tzlbid != currentTzlb)
                        || (pzEntity.Tzlbmc == "出院病人健康指导:"))
                    {
                        // A header is written when the category changes, and on every row of the
                        // health guidance title even inside one category. i counts skipped rows
                        // too, so if row 0 was skipped, the first header sits at y 35 rather than
                        // 10.
                        currentTzlb = Convert.ToInt32(pzEntity.Tzlbid);
                        if (i != 0)
                        {
                            dw += 25;
                            x = 21;
                        }
                        Label lblTzlb = new Label();
                        lblTzlb.AutoSize = true;
                        // The header label gets text unless the row carries the guidance title
                        // with an item other than 225. In that case the label stays empty and x
                        // moves to 128, or to 144 for items 232 and 233, which indents them.
                        if ((pzEntity.Tzlbmc != "出院病人健康指导:") || (pzEntity.Xmzyid == 225))
                            lblTzlb.Text = pzEntity.Tzlbmc;
                        else
                        {
                            if ((pzEntity.Xmzyid == 232) || (pzEntity.Xmzyid == 233))
                                x = 128 + 16;
                            else
                                x = 128;
                        }
                        this.pnlControl.Controls.Add(lblTzlb);
                        lblTzlb.Location = new Point(x, dw);
                        // Advances the cursor past the header so the row's controls follow it.
                        x += lblTzlb.Size.Width;
                    }
                    //复选框
                    if ((pzEntity.Kjbm00.Trim() == "radio") || (pzEntity.Kjbm00.Trim() == "checkbox"))
                    {
                        // Both "radio" and "checkbox" kinds become plain CheckBoxes. Save stores
                        // each one as "1" or "0".
                        CheckBox ckb = new CheckBox();
                        ckb.AutoSize = true;
                        ckb.Text = pzEntity.Name00;
                        // Save and load read only the first two tag parts, category and item id;
                        // the third part is not parsed anywhere here.
                        ckb.Tag = pzEntity.Tzlbid + "|" + pzEntity.Xmzyid + "|" + pzEntity.Value0;
                        this.pnlControl.Controls.Add(ckb);
                        // Each control is placed 10 pixels after the cursor, and the cursor then
                        // moves past its width.
                        ckb.Location = new Point(x+10, dw);
                        x = x + 10 + ckb.Size.Width;
                        ckb.CheckedChanged += new EventHandler(ckb_CheckedChanged);
                    }
                    //输入框和文本框
                    if (pzEntity.Kjbm00.Trim() == "textbox")
                    {
                        // A textbox item is a caption label followed by an input box on the same
                        // row, both carrying the same tag. Only the TextBox is read on save,
                        // because labels are excluded there.
                        Label lblTextBox = new Label();
                        lblTextBox.AutoSize = true;
                        lblTextBox.Text = pzEntity.Name00;
                        lblTextBox.Tag = pzEntity.Tzlbid + "|" + pzEntity.Xmzyid + "|" + pzEntity.Value0;
                        this.pnlControl.Controls.Add(lblTextBox);
                        lblTextBox.Location = new Point(x + 10, dw);
                        x = x + 10 + lblTextBox.Size.Width;
                        TextBox txtbox = new TextBox();
                        txtbox.Tag = pzEntity.Tzlbid + "|" + pzEntity.Xmzyid + "|" + pzEntity.Value0;
                        this.pnlControl.Controls.Add(txtbox);
                        txtbox.Location = new Point(x, dw);
                        // The cursor is advanced with the box's default width, before items 232,
                        // 233 and 234 are widened to 600 below.
                        x = x + 10 + txtbox.Size.Width;
                        if ((pzEntity.Xmzyid == 232) || (pzEntity.Xmzyid == 233) || (pzEntity.Xmzyid == 234))
                        {
                            txtbox.Width = 600;
                            txtbox.ScrollBars = ScrollBars.Vertical;
                            txtbox.Multiline = true;
                        }
                        // Every generated textbox triggers the BMI recalculation in
                        // txt_TextChanged.
                        txtbox.TextChanged += new EventHandler(txt_TextChanged);
                    }
                    //下拉菜单框
                    if (pzEntity.Kjbm00.Trim() == "combobox")
                    {
                        // Items 300, 302, 303 and 305 get fixed option lists; other combobox items
                        // get an empty list. Save stores Text, but InitData does not restore
                        // comboboxes.
                        ComboBox cbox = new ComboBox();
                        cbox.Tag = pzEntity.Tzlbid + "|" + pzEntity.Xmzyid + "|" + pzEntity.Value0;
                        string[] ms;
                        if (pzEntity.Xmzyid == 300)
                        {
                            ms = new string[] { "门诊", "急诊", "其它医疗机构转入", "其它" };
                            cbox.DataSource = ms;
                        }
                        else if (pzEntity.Xmzyid == 302)
                        {
                            ms = new string[] { "良好", "一般", "差" };
                            cbox.DataSource = ms;
                        }
                        else if (pzEntity.Xmzyid == 303)
                        {
                            ms = new string[] { "是", "否", "HIV", "BGKT", "TP", "HBsAg(+)",
                                "大三阳", "小三阳"};
                            cbox.DataSource = ms;
                        }
                        else if (pzEntity.Xmzyid == 305)
                        {
                            ms = new string[] { "正力型", "无力型", "超力型" };
                            cbox.DataSource = ms;
                        }
                        this.pnlControl.Controls.Add(cbox);
                        cbox.Location = new Point(x + 10, dw);
                        x = x + 10 + cbox.Size.Width;
                    }
                    //标签框
                    if (pzEntity.Kjbm00.Trim() == "label")
                    {
                        // Fixed-width static text; labels take no part in save or load.
                        Label lbl = new Label();
                        lbl.Size = new Size(50, lbl.Size.Height);
                        lbl.Text = pzEntity.Name00;
                        lbl.Tag = pzEntity.Tzlbid + "|" + pzEntity.Xmzyid + "|" + pzEntity.Value0;
                        this.pnlControl.Controls.Add(lbl);
                        lbl.Location = new Point(x, dw);
                        x += lbl.Size.Width;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// Keeps at most one checkbox checked among those at the same y position as the sender. It
        /// relies on InitControl adding controls row by row. k is 0 before any other box on the
        /// sender's row is met, 1 once one is met, and 2 when a checkbox on another row follows,
        /// which ends the scan. For example, with boxes A, B, C on row y 35 and D on row y 60,
        /// checking B unchecks A and C, and the scan stops at D.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int dw = ((CheckBox)sender).Location.Y;
                int k = 0;
                if (((CheckBox)sender).Checked == true)
                {
                    foreach (Control ckb in this.pnlControl.Controls)
                    {
                        // Stops at the next control after the sender's row has been passed.
                        if (k == 2)
                            return;
                        if (ckb is CheckBox)
                        {
                            if (dw == ckb.Location.Y)
                            {
                                // The sender itself is skipped, so it stays checked.
                                if (ckb == (CheckBox)sender)
                                    continue;
                                if (((CheckBox)ckb).Checked == true)
                                    ((CheckBox)ckb).Checked = false;
                                if (k == 0)
                                    k = 1;
                            }
                            else
                            {
                                if (k == 1)
                                    k = 2;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "checkBox改变事件", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// Applies only to a checkbox whose caption is "其它". Checking it enables every TextBox on
        /// the same y position, and unchecking it disables them and empties their text.
        /// </summary>
        private void checkBoxQt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((CheckBox)sender).Text.Trim() == "其它")
                {
                    int dw = ((CheckBox)sender).Location.Y;
                    foreach (Control txt in this.pnlControl.Controls)
                    {
                        if (txt is TextBox && txt.Location.Y == dw)
                        {
                            if (((CheckBox)sender).Checked == true)
                                txt.Enabled=true;
                            else
                            {
                                txt.Enabled = false;
                                txt.Text = "";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "checkBox改变事件", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// Checks edit rights, deletes all saved rows for this stay and record type, then rebuilds
        /// one row per consecutive category from the panel controls and inserts them. The author
        /// stamp keeps the original author when a record was loaded.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                #region 分散权限
                // Users without this front-end function may save only new records or records they
                // authored themselves.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                {
                    if (oldLrr != "" && oldLrr != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                #endregion

                //修改权限
                ArrayList txblb = CommonHandler.getComboxList("sfyxxg", "sfyxxg",
                    "bq_hlxgpz", " where hldlb0=" + type + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                // Any row returned means the record type is configured to forbid editing others'
                // records. This applies even to users holding the function checked above.
                if (txblb != null && txblb.Count > 0)
                {
                    if (oldLrr != "" && oldLrr != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                //先删除
                Bq_brtzxxExtDTO extDTO = new Bq_brtzxxExtDTO();
                // Existing rows are removed first, so the insert below replaces the record rather
                // than adding a second copy.
                extDTO.Zyid00 = inpatientEntity.Zyid00;
                extDTO.Hldlb0 = type;
                handler.DeleteBrtzxxByHldlb0(extDTO);

                //再插入
                Bq_brtzxxDTO brtzxxentity = new Bq_brtzxxDTO();
                ArrayList todbbrtzxxEntity = new ArrayList();
                //以下处理每行的数据
                string currentTzlbid = "", tznr = "", xmzyid = "", lrrq = DateTime.Now.ToString("yyyyMMdd"), lrsj = DateTime.Now.ToString("HH:mm:ss")
                    , jlrq = dttTime.Value.ToString("yyyyMMdd"), jlsj = dttTime.Value.ToString("HH:mm:ss");
                // Entry date and time (lrrq, lrsj) are now, while record date and time (jlrq,
                // jlsj) come from dttTime. The author is the loaded author when one exists,
                // otherwise the current user, whose id must parse as an int.
                int lrr = 0;
                if (string.IsNullOrEmpty(oldLrr))
                    lrr = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                else
                    lrr = Convert.ToInt32(oldLrr);
                // Walks controls in panel order and starts a new row whenever the category part of
                // the tag changes. For example, tags 10|1 (checked), 10|2 (unchecked) and 11|5
                // (text "x") give a row for category 10 with item ids "1#2" and content "1#0", and
                // a row for category 11 with "5" and "x". A category whose controls are not
                // consecutive produces separate rows.
                foreach (Control item in this.pnlControl.Controls)
                {
                    string StrTag = "";
                    if ((item is CheckBox) || (item is TextBox) || (item is ComboBox))
                    {
                        // Only checkboxes, textboxes and comboboxes are considered, so header and
                        // caption labels never split or start a row.
                        StrTag = Convert.ToString(item.Tag).Split('|')[0];
                        if (currentTzlbid != StrTag)
                        {
                            // The row built for the previous category is completed and queued
                            // before a new one starts.
                            if (currentTzlbid != "")
                            {
                                //再封装实体
                                brtzxxentity.Tznr00 = tznr;
                                brtzxxentity.Xmzyid = xmzyid;
                                todbbrtzxxEntity.Add(brtzxxentity);
                            }
                            //处理字符串参数
                            currentTzlbid = StrTag;
                            tznr = "";
                            xmzyid = "";
                            //封装成实体
                            brtzxxentity = new Bq_brtzxxDTO();
                            brtzxxentity.Zyid00 = inpatientEntity.Zyid00;
                            brtzxxentity.Tzlbid = Convert.ToInt32(StrTag);
                            brtzxxentity.Jlrq00 = jlrq;
                            brtzxxentity.Jlsj00 = jlsj;
                            brtzxxentity.Lrr000 = lrr;
                            brtzxxentity.Lrrq00 = lrrq;
                            brtzxxentity.Lrsj00 = lrsj;
                        }
                        // Item ids are joined with '#'. A checkbox value starts the content list
                        // while it is empty, except items 179 and 215, whose value is always
                        // appended after a '#'. A textbox value replaces the content when it is
                        // the row's first item, except items 109, 110 and 111, and is appended
                        // otherwise. '#' typed into a textbox is stored as '＃' so it cannot split
                        // the list.
                        if (xmzyid == "")
                            xmzyid = Convert.ToString(item.Tag).Split('|')[1];
                        else
                            xmzyid = xmzyid + "#" + Convert.ToString(item.Tag).Split('|')[1];
                        //判断是否注入内容（实体中的内容）
                        if (item is CheckBox)
                        {
                            //上述StrTag不能像else if那样判断，因为上述StrTag值随循环而循环。
                            if ((tznr == "") && ((Convert.ToString(item.Tag).Split('|')[1] != "179") && (Convert.ToString(item.Tag).Split('|')[1] != "215")))
                                tznr = ((CheckBox)item).Checked == true ? "1" : "0";
                            else
                                tznr = tznr + "#" + (((CheckBox)item).Checked == true ? "1" : "0");
                        }
                        else if (item is TextBox)
                        {
                            //上述StrTag不能像else if那样判断，因为上述StrTag值随循环而循环。
                            if ((xmzyid.IndexOf('#') < 0) && ((Convert.ToString(item.Tag).Split('|')[1] != "109") && (Convert.ToString(item.Tag).Split('|')[1] != "110") && (Convert.ToString(item.Tag).Split('|')[1] != "111")))
                                tznr = ((TextBox)item).Text.Replace("#", "＃");
                            else
                                tznr = tznr + "#" + ((TextBox)item).Text.Replace("#", "＃");
                        }
                        else if (item is ComboBox)
                        {
                            // A combobox replaces the whole content rather than appending to it,
                            // so its text overwrites any values already collected for the
                            // category.
                            tznr = ((ComboBox)item).Text;
                        }
                    }
                }
                // The loop queues a row only when a category changes, so the last category is
                // queued here.
                if (currentTzlbid != "")
                {
                    //再封装实体
                    brtzxxentity.Tznr00 = tznr;
                    brtzxxentity.Xmzyid = xmzyid;
                    //最后装进any常中
                    todbbrtzxxEntity.Add(brtzxxentity);
                }
                // The list is never null at this point, so the insert runs even when no rows were
                // built.
                if (todbbrtzxxEntity != null)
                    handler.InsertBrtzxx(todbbrtzxxEntity);
                // Reached only if delete and insert did not throw; any failure goes to the catch
                // and its message box.
                MessageBox.Show("保存成功", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// Reloads saved answers into the controls. Only the first row with item ids per category id
        /// is kept. The first row overall supplies the assessment time and the author for permission
        /// checks.
        /// </summary>
        private void InitData()
        {
            try
            {
                ArrayList extdbbqablbbrlyzlEntityhasttable = new ArrayList();
                // Fetches every saved row for this record type and stay.
                extdbbqablbbrlyzlEntityhasttable = handler.GetBrtzxx(type, inpatientEntity.Zyid00,null, null);
                Bq_brtzxxExtDTO extdbbqablbbrlyzlEntity = new Bq_brtzxxExtDTO();
                Hashtable ht = new Hashtable();
                // With nothing saved, the assessment time defaults to now and oldLrr stays empty,
                // so the next save stamps the current user.
                if ((extdbbqablbbrlyzlEntityhasttable == null) || (extdbbqablbbrlyzlEntityhasttable.Count == 0))
                {
                    dttTime.Enabled = true;
                    dttTime.Value = System.DateTime.Now;
                    return;
                }
                for (int i = 0; i < extdbbqablbbrlyzlEntityhasttable.Count; i++)
                {
                    extdbbqablbbrlyzlEntity = (Bq_brtzxxExtDTO)extdbbqablbbrlyzlEntityhasttable[i];
                    if (!ht.ContainsKey(extdbbqablbbrlyzlEntity.Tzlbid) && !string.IsNullOrEmpty(extdbbqablbbrlyzlEntity.Xmzyid))
                        ht.Add(extdbbqablbbrlyzlEntity.Tzlbid, extdbbqablbbrlyzlEntity);
                    if (i == 0)
                    {
                        jlrq00 = extdbbqablbbrlyzlEntity.Jlrq00;
                        jlsj00 = extdbbqablbbrlyzlEntity.Jlsj00;
                        oldLrr = Convert.ToString(extdbbqablbbrlyzlEntity.Lrr000);
                    }
                }
                // If the stored text does not match "yyyyMMdd HH:mm:ss", TryParseExact leaves dt
                // at default(DateTime), and that value is shown.
                if ((jlrq00 != "") && (jlsj00 != ""))
                {
                    DateTime dt;
                    DateTime.TryParseExact(jlrq00 + " " + jlsj00, "yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt);
                    dttTime.Value = dt;
                }
                string tzlbStr, xmzyidStr;
                // For each checkbox or textbox, the control's item id is found in the category
                // row's '#'-split item list, and the element at the same position in the content
                // list is applied. For example, item ids "1#2" with content "1#0" leave item 2's
                // checkbox unchecked.
                foreach (Control ctr in pnlControl.Controls)
                {
                    if (ctr is CheckBox || ctr is TextBox)
                    {
                        tzlbStr = Convert.ToString(ctr.Tag).Split('|')[0];
                        xmzyidStr = Convert.ToString(ctr.Tag).Split('|')[1];
                        extdbbqablbbrlyzlEntity = (Bq_brtzxxExtDTO)ht[Convert.ToInt32(tzlbStr)];
                        if (extdbbqablbbrlyzlEntity == null)
                            continue;
                        if (extdbbqablbbrlyzlEntity.Tznr00 == null)
                            extdbbqablbbrlyzlEntity.Tznr00 = "";
                        // A null content is treated as empty. If the content list is shorter than
                        // the item list, the index throws and the remaining controls stay
                        // unfilled.
                        string[] ay1 = extdbbqablbbrlyzlEntity.Tznr00.Split('#');
                        string[] ay2 = extdbbqablbbrlyzlEntity.Xmzyid.Split('#');
                        for (int i = 0; i < ay2.Length; i++)
                        {
                            if (ay2[i] == xmzyidStr)
                            {
                                if (ctr is CheckBox)//checkbox
                                    ((CheckBox)ctr).Checked = ay1[i].Trim() == "1";
                                else if (ctr is TextBox)
                                {
                                    ((TextBox)ctr).Text = ay1[i].Trim();
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征数据绑定", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// Resets checkboxes to unchecked and textboxes to empty; comboboxes and labels are left as
        /// they are.
        /// </summary>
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
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "清空数据", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// Builds two tables for the report and opens the print dialog. The header table holds
        /// patient data and the assessment time. The detail table holds one row with a column per
        /// configured item and is filled from the saved rows, not from the controls on screen.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList ary = handler.GetBrtzxx(type, inpatientEntity.Zyid00, null, null);
                // Printing requires at least one saved row.
                if ((ary == null) || (ary.Count == 0))
                {
                    MessageBox.Show("未找到患者入院护理评估单信息，请先填写！", "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Bq_brtzxxExtDTO entityhasTable = new Bq_brtzxxExtDTO();
                System.Data.DataTable dtXmzybrtz = new System.Data.DataTable();
                string lrr = "";
                string jlrq = "";
                for (int cfi = 0; cfi < ary.Count; cfi++)
                {
                    entityhasTable = (Bq_brtzxxExtDTO)ary[cfi];
                    if (string.IsNullOrEmpty(entityhasTable.Xmzyid))
                        continue;

                    // Takes author name and record date from the first row that has item ids.
                    // Jlrq00 must hold at least 8 characters or Substring throws into the catch.
                    if (lrr == "")
                    {
                        lrr = entityhasTable.Lrrxm0;
                        jlrq = entityhasTable.Jlrq00.Substring(0, 4) + "年"
                                    + entityhasTable.Jlrq00.Substring(4, 2) + "月"
                                    + entityhasTable.Jlrq00.Substring(6, 2) + "日";
                    }
                }
                //头部项目
                ArrayList xmzyidList = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0",
                    " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + type + "')", null, null, -1);
                // Creates a string column "CLM"+id for each item id of the type's categories.
                // Items 232 and 233 get "_1" and "_2" halves, and for type "27" items 235 and 236
                // also get a byte-array "_Es" column. A repeated id would make Columns.Add throw.
                for (int i = 0; i < xmzyidList.Count; i++)
                {
                    NameValueEntity nvtmp = (NameValueEntity)xmzyidList[i];
                    if (((object)nvtmp.Value).ToString() == "232")
                    {
                        dtXmzybrtz.Columns.Add("CLM232_1", typeof(string));
                        dtXmzybrtz.Columns.Add("CLM232_2", typeof(string));
                    }
                    else if (((object)nvtmp.Value).ToString() == "233")
                    {
                        dtXmzybrtz.Columns.Add("CLM233_1", typeof(string));
                        dtXmzybrtz.Columns.Add("CLM233_2", typeof(string));
                    }
                    else if (type == "27" && ((object)nvtmp.Value).ToString() == "235")
                    {
                        dtXmzybrtz.Columns.Add("CLM235", typeof(string));
                        dtXmzybrtz.Columns.Add("CLM235_Es", typeof(byte[]));
                    }
                    else if (type == "27" && ((object)nvtmp.Value).ToString() == "236")
                    {
                        dtXmzybrtz.Columns.Add("CLM236", typeof(string));
                        dtXmzybrtz.Columns.Add("CLM236_Es", typeof(byte[]));
                    }
                    else
                        dtXmzybrtz.Columns.Add("CLM" + ((object)nvtmp.Value).ToString(), typeof(string));
                }
                // Every saved answer of every category goes into this single row.
                DataRow drXmzybrtz = dtXmzybrtz.NewRow();
                // Long texts of items 232 and 233 are split at 40 characters. A 95-character text
                // puts characters 0 to 39 in "_1" and the remaining 55 in "_2", while 40
                // characters or fewer fill only "_1".
                int cut = 40;
                for (int cfi = 0; cfi < ary.Count; cfi++)
                {
                    entityhasTable = (Bq_brtzxxExtDTO)ary[cfi];
                    if (string.IsNullOrEmpty(entityhasTable.Xmzyid))
                        continue;
                    if (entityhasTable.Tznr00 == null)
                        entityhasTable.Tznr00 = "";
                    string[] xmzyids = entityhasTable.Xmzyid.Split('#');
                    string[] tznrs = entityhasTable.Tznr00.Split('#');
                    // Pairs item ids with contents up to the shorter list. An item id without a
                    // column throws and aborts printing through the catch.
                    for (int f = 0; f < tznrs.Length && f < xmzyids.Length; f++)
                    {
                        if (xmzyids[f] == "232" || xmzyids[f] == "233")
                        {
                            if (tznrs[f].Length > cut)
                            {
                                drXmzybrtz["CLM" + xmzyids[f] + "_1"] = tznrs[f].Substring(0, cut);
                                drXmzybrtz["CLM" + xmzyids[f] + "_2"] = tznrs[f].Substring(cut, tznrs[f].Length - cut);
                            }
                            else
                                drXmzybrtz["CLM" + xmzyids[f] + "_1"] = tznrs[f];
                        }
                        else
                            drXmzybrtz["CLM" + xmzyids[f]] = tznrs[f];
                    }
                    // Matches only a row whose whole item list is exactly "235" or "236". The byte
                    // arrays come from the DTO as they are.
                    if (type == "27" && entityhasTable.Xmzyid == "235")
                    {
                        drXmzybrtz["CLM235_Es"] = entityhasTable.Clm235es;
                    }
                    else if (type == "27" && entityhasTable.Xmzyid == "236")
                    {
                        drXmzybrtz["CLM236_Es"] = entityhasTable.Clm236es;
                    }
                }
                // The header table takes LRRES0 from entityhasTable, which after the loop above is
                // the last element of ary.
                dtXmzybrtz.Rows.Add(drXmzybrtz);
                System.Data.DataTable dtHead = new System.Data.DataTable();
                dtHead.Columns.Add("XM0000", typeof(string));
                dtHead.Columns.Add("NL0000", typeof(string));
                dtHead.Columns.Add("XB0000", typeof(string));
                dtHead.Columns.Add("KB0000", typeof(string));
                dtHead.Columns.Add("CH0000", typeof(string));
                dtHead.Columns.Add("ZYH000", typeof(string));
                dtHead.Columns.Add("RYRQ00", typeof(string));
                dtHead.Columns.Add("CYRQ00", typeof(string));
                dtHead.Columns.Add("PGSJ00", typeof(string));
                dtHead.Columns.Add("LRRES0", typeof(byte[]));
                // Values follow column order. Name, sex, stay number and admission date come from
                // the DTO, while age, department and bed come from the header textboxes. The
                // discharge date is included even when it is hidden, and the assessment time uses
                // the current culture's DateTime format.
                dtHead.Rows.Add(new object[] {inpatientEntity.Xm0000, txtNl.Text,
                    inpatientEntity.Xb0000, txtDeptName.Text, txtBedNo.Text, inpatientEntity.Zyh000, inpatientEntity.Ryrq00,
                    dttCyrq.Value.ToShortDateString(), dttTime.Value.ToString(), entityhasTable.Lrres0});

                //打印
                string mbmc = "";
                // Type "26" picks the admission template file; any other type picks the discharge
                // one.
                if (type == "26")
                    mbmc = "患者入院护理评估单.frx";
                else
                    mbmc = "患者出院护理评估单.frx";
                // Opens the report modally with the header and detail tables.
                fr3printf printfrm = new fr3printf(mbmc, dtHead, dtXmzybrtz);
                printfrm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", MessageBoxIconX.ERROR);
            }
        }
        /// <summary>
        /// 输入框改变事件
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes BMI when a box whose tag contains "311|" or "312|" changes; this is a
                // plain substring test anywhere in the tag.
                string tag = Convert.ToString((((TextBox)sender).Tag));
                double dWeight = 0, dHeight = 0, dBMI;
                // Weight is read from the 311 box and height from the 312 box, with empty treated
                // as 0. Every 177 box then gets weight / height² rounded to 2 places. For example,
                // 60 and 1.7 give 60 / 2.89 = 20.76, and a zero on either side gives 0. Writing
                // the 177 box raises its own TextChanged, which does nothing further unless its
                // tag also matches 311 or 312.
                if (tag.Contains("311|") || tag.Contains("312|"))
                {
                    foreach (Control item in this.pnlControl.Controls)
                    {
                        string tagItem = Convert.ToString(item.Tag);
                        if (item is TextBox && tagItem.Contains("311|"))
                        {
                            if (string.IsNullOrEmpty(item.Text))
                                dWeight = 0;
                            else
                                dWeight = Convert.ToDouble(item.Text);
                        }
                        else if (item is TextBox && tagItem.Contains("312|"))
                        {
                            if (string.IsNullOrEmpty(item.Text))
                                dHeight = 0;
                            else
                                dHeight = Convert.ToDouble(item.Text);
                        }
                    }
                    foreach (Control item in this.pnlControl.Controls)
                    {
                        string tagItem = Convert.ToString(item.Tag);
                        if (item is TextBox && tagItem.Contains("177|"))
                        {
                            if ((dWeight == 0) || (dHeight == 0))
                                dBMI = 0;
                            else
                                dBMI = Math.Round((float)dWeight / (dHeight * dHeight), 2);
                            item.Text = dBMI.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 特殊类型姓名
        /// </summary>
        private void ckb_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Handles only checkboxes whose tag contains "195|"; the tag's text is searched,
                // not split.
                string tag = Convert.ToString((((CheckBox)sender).Tag));
                if (tag.Contains("195|") && ((CheckBox)sender).Checked == true)
                {
                    string text = "";
                    // Reads the stay's saved row for category 2801. The element of the second
                    // '#'-list that sits where the first list has "1" is taken as an item id.
                    ArrayList content = CommonHandler.getComboxList("tznr00", "xmzyid", "bq_brtzxx",
                        " where zyid00=" + inpatientEntity.Zyid00 + " and tzlbid=2801", null, null, 0);
                    if (content != null && content.Count > 0)
                    {
                        string strXmzyid = "";
                        string[] xmzyids = ((NameValueEntity)content[0]).Name.Split('#');
                        string[] tzinfo = ((object)((NameValueEntity)content[0]).Value).ToString().Split('#');
                        for (int i = 0; i < xmzyids.Length; i++)
                        {
                            if (xmzyids[i] == "1")
                            {
                                strXmzyid = tzinfo[i];
                                break;
                            }
                        }
                        long xmzyidValue;
                        // The id must parse as an integer before it is used to look up that item's
                        // name, which then fills the first textbox tagged "196|". An empty lookup
                        // writes an empty string.
                        if (strXmzyid != "" && long.TryParse(strXmzyid.Trim(), System.Globalization.NumberStyles.Integer,
                            System.Globalization.CultureInfo.InvariantCulture, out xmzyidValue))
                        {
                            ArrayList patient = CommonHandler.getComboxList("name00", "name00",
                                "bq_xmzyb0", " where xmzyid=" + xmzyidValue.ToString(System.Globalization.CultureInfo.InvariantCulture), null, null, 0);
                            if (patient != null && patient.Count > 0)
                                text = ((NameValueEntity)patient[0]).Name;
                            foreach (Control item in this.pnlControl.Controls)
                            {
                                string tagItem = Convert.ToString(item.Tag);
                                if (item is TextBox && tagItem.Contains("196|"))
                                {
                                    item.Text = text;
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (tag.Contains("195|") && ((CheckBox)sender).Checked == false)
                {
                    // Unchecking the 195 checkbox empties the first textbox tagged "196|".
                    foreach (Control item in this.pnlControl.Controls)
                    {
                        string tagItem = Convert.ToString(item.Tag);
                        if (item is TextBox && tagItem.Contains("196|"))
                        {
                            item.Text = "";
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
