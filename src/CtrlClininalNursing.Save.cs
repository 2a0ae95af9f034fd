/*
 * Saves the nursing record panel in one of two ways, chosen by btnSave.Tag. With "add" it stores a
 * new time-stamped entry; with "edit" it replaces the entry selected in dgvAnimalHeat. Each
 * visible control in pnlControl takes part through its Tag: a single numeric id for value
 * controls, or a comma list of two or three ids for the intake and output grids. The click turns
 * these into Bq_brtzxxDTO items for handler. It also fills a Hashtable of column values, which
 * updates the dgvAnimalHeat row directly. Blood pressure is read from a paired pair of controls
 * after the loop and stored as one "max/min" item, and BindDate runs unless a validation step
 * returned early.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.ResidentControl;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlClininalNursing : ResidentControl
    {
        #region "事件"

        /// <summary>
        /// A null btnSave.Tag makes the click do nothing at all. A Tag other than "add" or "edit"
        /// skips both branches and only reaches BindDate at the end.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (btnSave.Tag != null)
            {            
                //用于保存
                string perFormat = "";
                // perFormat, perValue and perHeadName carry one control's Tag, value and title
                // from its type branch down to the item-building step. They are cleared after
                // every control that set perFormat, so a title or value never spills into the next
                // control.
                string perValue = "";
                string perHeadName = "";
                // EndEdit commits any cell still being edited in the two grids. Without it, the
                // row loops below would read the cell's previous value instead of what was typed.
                this.Dgv_Intake.EndEdit();
                this.Dgv_Out.EndEdit();
                // ht maps grid column keys to display values. Hashtable.Add throws on a duplicate
                // key, so two visible controls with the same Tag end in the catch below before
                // anything is inserted.
                Hashtable ht = new Hashtable();
                ht.Clear();

                //用于记录时间
                string userRecDate = Udti_Time.uc_DateTime.Value.ToString("yyyyMMdd HH:mm");
                // userRecDate comes from Udti_Time in the form "yyyyMMdd HH:mm". Splitting at the
                // space gives the 8-digit date in [0] and "HH:mm" in [1]. Every item then appends
                // its own seconds to [1].
                string[] strRecTime = userRecDate.Split(' ');
                DateTime inputTime = DateTime.Now;
                // curTime is the moment of this click. The comma separator keeps the time part
                // whole, so [0] is the date and [1] is "HH:mm:ss". These values fill Lrrq00/Lrsj00
                // on every item.
                string[] curTime = inputTime.ToString("yyyyMMdd,HH:mm:ss").Split(',');
                // bq is reassigned to a new DTO before every arList.Add, so each list entry is its
                // own object even though one variable is reused.
                com.obvivio.his.model.dto.Bq_brtzxxDTO bq = null;
                

                #region "添加模式"

                // Add mode leaves Tag as "add" on success. Because of that, the edit check below
                // is false for the same click, and at most one branch runs.
                if (btnSave.Tag.ToString().ToLower() == "add")
                {
                    // The lookup uses the panel's time with seconds fixed at ":00", together with
                    // Zyid00 and Hldlb0. Any row returned by CheckBrtzxx counts as an existing
                    // entry for that minute.
                    com.obvivio.his.model.extdto.Bq_brtzxxExtDTO extDTO = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                    extDTO.Zyid00 = Convert.ToInt64(inHospitalId);
                    extDTO.Hldlb0 = pubHldlb0;
                    extDTO.Jlrq00 = strRecTime[0];
                    extDTO.Jlsj00 = strRecTime[1] + ":00";
                    ArrayList arrLi = handler.CheckBrtzxx(extDTO);
                    if (arrLi != null && arrLi.Count > 0)
                    {
                        //提示已录入
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The panel stays visible and nothing has been written yet, so the user
                        // can change the time and press save again.
                        this.pnlControl.Visible = true;
                        return;
                    }

                    try
                    {
                        // These three keys give the new grid row its time, the current user
                        // context's getBm_ygbm00_zwxm00 value, and the entry time. The DataTable
                        // behind dgvAnimalHeat must have columns with these names, or the row fill
                        // below throws.
                        ht.Add("JLRQSJ", userRecDate);
                        ht.Add("LRRXM0", CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                        ht.Add("LRRQSJ", inputTime.ToString("yyyyMMdd HH:mm:ss"));
                        // arList collects every item and is inserted in one call after the loop. A
                        // throw anywhere during the loop therefore writes nothing.
                        ArrayList arList = new ArrayList();
                        foreach (Control ct in this.pnlControl.Controls)
                        {
                            Control ctl = (Control)ct;
                            // Hidden controls are skipped completely: they produce no item and no
                            // ht entry, so their grid cell stays empty in the new row.
                            if (ctl.Visible == true)
                            {
                                // Combo, text and multi-line text values go into ht even when
                                // empty, which writes an empty cell. The perValue check further
                                // down still stops an empty value from becoming an item.
                                if (ctl is UcComboBox)
                                {
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcComboBox)ctl).uc_ComboBox.Text.Trim();
                                    ht.Add("CLM" + perFormat, perValue);
                                }
                                else if (ctl is UcNumericUpDown && ctl.Name != "Unud_MaxBloodPressure" && ctl.Name != "Unud_MinBloodPressure")
                                {
                                    // A numeric control always holds some Value, so its text is
                                    // what tells a blank field apart. A blank one is skipped
                                    // before perFormat is set, which also skips the item step.
                                    if (((UcNumericUpDown)ctl).Uc_NumericUpDown.Text == "")
                                    { continue; }
                                    perFormat = ctl.Tag.ToString();
                                    // The value goes through double before ToString, which drops
                                    // trailing zeros of the decimal. For example, 37.50 is stored
                                    // as "37.5", not "37.50".
                                    perValue = Convert.ToDouble(((UcNumericUpDown)ctl).Uc_NumericUpDown.Value).ToString();
                                    ht.Add("CLM" + perFormat, perValue);
                                }
                                else if (ctl is UcTextBox)
                                {
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcTextBox)ctl).uc_TextBox.Text.Trim();
                                    ht.Add("CLM" + perFormat, perValue);
                                }
                                else if (ctl is UcMTextBox)
                                {
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcMTextBox)ctl).uc_TextBox.Text.Trim();
                                    ht.Add("CLM" + perFormat, perValue);
                                }
                                else if (ctl is UcTitleComboBox)
                                {
                                    // Title controls are skipped when blank. Otherwise the title
                                    // text renames the dgvAnimalHeat column "CLM"+Tag and is also
                                    // saved as Bz0000 on the item built below.
                                    if (((UcTitleComboBox)ctl).ComboBoxText == "")
                                    { continue; }
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcTitleComboBox)ctl).ComboBoxText;
                                    ht.Add("CLM" + perFormat, perValue);
                                    perHeadName = ((UcTitleComboBox)ctl).TitleText;
                                    // The header rename takes effect at once. It remains even if
                                    // the blood pressure check later refuses the save.
                                    this.dgvAnimalHeat.Columns["CLM" + perFormat].HeaderText = perHeadName;
                                }
                                else if (ctl is UcTitleTextBox)
                                {
                                    if (((UcTitleTextBox)ctl).TextBoxText == "")
                                    { continue; }
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcTitleTextBox)ctl).TextBoxText;
                                    ht.Add("CLM" + perFormat, perValue);
                                    perHeadName = ((UcTitleTextBox)ctl).TitleTextBoxText;
                                    this.dgvAnimalHeat.Columns["CLM" + perFormat].HeaderText = perHeadName;
                                }
                                else if (ctl is DataGridView)
                                {
                                    // For a grid only the Tag is taken, a list of ids. The rows
                                    // themselves are read in the Dgv_Intake and Dgv_Out loops
                                    // below, and perValue stays empty.
                                    perFormat = ctl.Tag.ToString();
                                }
                                // Controls that match none of the type branches, such as labels,
                                // leave perFormat empty and are ignored.
                                if (perFormat != "")
                                {
                                    if (ctl.Name == "Dgv_Intake")
                                    {
                                        // The loop stops one short of Rows.Count, so the last grid
                                        // row is never read. A grid holding only one row yields no
                                        // items.
                                        for (int i = 0; i < Dgv_Intake.Rows.Count - 1; i++)
                                        {

                                            // The result of GetSeqNum for the row's Path cell is
                                            // put in front of the IntakeName text in the first
                                            // item.
                                            string seqNum = GetSeqNum(Convert.ToString(Dgv_Intake.Rows[i].Cells["Path"].Value));
                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            // Each intake row becomes two or three items sharing
                                            // the same time. Id [0] of the Tag holds the name, [1]
                                            // the value and, when present, [2] the IntakePath
                                            // cell. A Tag with only one id makes Split(',')[1]
                                            // throw, which ends in the catch.
                                            bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[0]);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            // The row index becomes the seconds, so several rows
                                            // in one minute get distinct, ordered times. For
                                            // example, row 2 at "08:30" is stored as "08:30:02".
                                            // An index of 100 or more is appended as is, with no
                                            // padding.
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = seqNum + Convert.ToString(Dgv_Intake.Rows[i].Cells["IntakeName"].Value);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);

                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[1]);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = Convert.ToString(Dgv_Intake.Rows[i].Cells["IntakeValue"].Value);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);
                                            // The third item is built only when the Tag lists
                                            // exactly three ids. Two ids give two items per row.
                                            if (perFormat.Split(',').Length == 3)
                                            {
                                                bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                                bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                                bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[2]);
                                                bq.Lrrq00 = curTime[0];
                                                bq.Lrsj00 = curTime[1];
                                                bq.Jlrq00 = strRecTime[0];
                                                bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                                bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                                bq.Tznr00 = Convert.ToString(Dgv_Intake.Rows[i].Cells["IntakePath"].Value);
                                                bq.Bz0000 = perHeadName;
                                                arList.Add(bq);
                                            }
                                        }
                                    }
                                    else if (ctl.Name == "Dgv_Out")
                                    {
                                        // Output rows follow the same pattern as intake rows, with
                                        // OutName, OutValue and optionally OutColor. There is no
                                        // sequence prefix here.
                                        for (int i = 0; i < Dgv_Out.Rows.Count - 1; i++)
                                        {
                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[0]);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = Convert.ToString(Dgv_Out.Rows[i].Cells["OutName"].Value);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);

                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[1]);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = Convert.ToString(Dgv_Out.Rows[i].Cells["OutValue"].Value);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);
                                            if (perFormat.Split(',').Length == 3)
                                            {
                                                bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                                bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                                bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[2]);
                                                bq.Lrrq00 = curTime[0];
                                                bq.Lrsj00 = curTime[1];
                                                bq.Jlrq00 = strRecTime[0];
                                                bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                                bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                                bq.Tznr00 = Convert.ToString(Dgv_Out.Rows[i].Cells["OutColor"].Value);
                                                bq.Bz0000 = perHeadName;
                                                arList.Add(bq);
                                            }
                                        }
                                    }
                                    else if ((ctl.Name == "Utxt_Measure" || ctl.Name == "Umtxt_Measure") && perSize != 0)
                                    {
                                        // The text is indented with two full-width spaces and
                                        // followed by the current user context's
                                        // getBm_ygbm00_zwxm00 value. DisplayText returns the list
                                        // of pieces, and each piece becomes one item. An empty
                                        // measure text still produces items here.
                                        List<string> lst = this.DisplayText("　　" + perValue + "  " + CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                                        // When YS_SFXMKQYY is "Y", the text is split without the
                                        // appended name.
                                        if (SystemUtil.YS_SFXMKQYY == "Y")
                                            lst = this.DisplayText("　　" + perValue);
                                        for (int i = 0; i < lst.Count; i++)
                                        {
                                            string str = "";
                                            // When YS_SFXMKQYY is "N", the last piece is rebuilt.
                                            // The name is cut off, the remaining text is padded
                                            // with spaces, and the name is put back at the end.
                                            if (SystemUtil.YS_SFXMKQYY == "N" && i == lst.Count - 1)
                                            {
                                                // If the name is not found in the last piece, str
                                                // stays empty. That item then holds only spaces
                                                // followed by the name.
                                                int n = lst[i].IndexOf(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                                                if (n != -1)
                                                    str = lst[i].Substring(0, n);
                                                // The width is perSize*3 + 2 minus twice the text
                                                // length. For example, perSize 10 with 5 characters
                                                // of text gives 32 - 10 = 22, so 17 spaces follow
                                                // the text. A negative width makes PadRight throw,
                                                // which ends in the catch.
                                                int num = perSize * 3 + 2 - str.Length * 2;
                                                str = str.PadRight(num, ' ') + CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                                            }
                                            else
                                                str = lst[i];
                                            // Each piece is one item with the same Tzlbid, and its
                                            // seconds are the piece index, so the pieces keep
                                            // their order at one recorded minute.
                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = Convert.ToString(str);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);
                                        }
                                    }
                                    else if (perValue != "")                                   
                                    {
                                        bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                        bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                        bq.Tzlbid = Convert.ToInt32(perFormat);
                                        bq.Lrrq00 = curTime[0];
                                        bq.Lrsj00 = curTime[1];
                                        bq.Jlrq00 = strRecTime[0];
                                        bq.Jlsj00 = strRecTime[1] + ":00";
                                        bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                        bq.Tznr00 = perValue;
                                        bq.Bz0000 = perHeadName;
                                        arList.Add(bq);
                                    }
                                    // This reset happens only for controls that reached this
                                    // block. Controls skipped by a continue never set the fields
                                    // in the first place.
                                    perFormat = "";
                                    perValue = "";
                                    perHeadName = "";
                                }
                            }                                
                        }

                        // Blood pressure is handled only when the max control is visible. The min
                        // control is read alongside it without its own visibility check.
                        if (Unud_MaxBloodPressure.Visible)
                        {
                            // A max lower than the min, such as 80 over 120, is refused. This runs
                            // after the loop but before InsertBrtzxx, so returning here leaves the
                            // database unchanged. Focus moves to the max field.
                            if (Convert.ToInt32(Unud_MaxBloodPressure.Value.ToString()) < Convert.ToInt32(Unud_MinBloodPressure.Value.ToString()))
                            {
                                MessageBox.Show("您输入血压的格式有错，请重新输入！");
                                Unud_MaxBloodPressure.Focus();
                                this.pnlControl.Visible = true;
                                return;
                            }

                            // The pair is saved when either field has text, as one item under the
                            // max control's Tag with the text "max/min". For example, 120 and 80
                            // give "120/80". This item gets no Bz0000.
                            if (Unud_MaxBloodPressure.Uc_NumericUpDown.Text != "" || Unud_MinBloodPressure.Uc_NumericUpDown.Text != "")
                            {
                                bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                bq.Tzlbid = Convert.ToInt32(Unud_MaxBloodPressure.Tag.ToString());
                                bq.Lrrq00 = curTime[0];
                                bq.Lrsj00 = curTime[1];
                                bq.Jlrq00 = strRecTime[0];
                                bq.Jlsj00 = strRecTime[1] + ":00";
                                bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                bq.Tznr00 = Unud_MaxBloodPressure.Value.ToString() + "/" + Unud_MinBloodPressure.Value.ToString();
                                arList.Add(bq);
                                // The same "max/min" text is placed in ht under the max control's
                                // Tag, so the grid shows it in that column.
                                ht.Add("CLM" + Unud_MaxBloodPressure.Tag.ToString(), Unud_MaxBloodPressure.Value.ToString() + "/" + Unud_MinBloodPressure.Value.ToString());
                            }
                        }

                        // One insert call writes all items from this click. If the list is empty,
                        // no database call is made.
                        if (arList != null && arList.Count > 0)
                            handler.InsertBrtzxx(arList);

                        // The grid's DataSource must be a DataTable. The new row is appended first
                        // and then filled from ht. Any key in ht that is not a column name in that
                        // table makes the indexer throw.
                        DataTable dt = (DataTable)dgvAnimalHeat.DataSource;
                        DataRow row = dt.NewRow();
                        dt.Rows.Add(row);
                        foreach (DictionaryEntry strDe in ht)
                        {
                            row[strDe.Key + ""] = strDe.Value;
                        }
                        // Reassigning the same table shows the new row at once, without reading
                        // back from the database.
                        dgvAnimalHeat.DataSource = dt;

                        // Tag stays "add" and the panel stays open, so the next entry can be typed
                        // right away. ClearData is called with false.
                        btnSave.Tag = "add";
                        this.pnlControl.Visible = true;
                        this.ClearData(false);
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the add steps is shown as a message. If it is raised
                        // after InsertBrtzxx has run, the items stay stored but the grid row is
                        // not added. BindDate still runs afterwards.
                        MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally { }

                }
                #endregion

                #region "修改模式"

                // Edit mode does not call CheckBrtzxx. It finds the existing entry by the time
                // shown in the selected grid row instead.
                if (btnSave.Tag.ToString().ToLower() == "edit")
                {
                    com.obvivio.his.model.extdto.Bq_brtzxxExtDTO extDTO = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                    extDTO.Zyid00 = Convert.ToInt64(inHospitalId);
                    extDTO.Hldlb0 = pubHldlb0;
                    // The selected row's clmTime must be at least 14 characters in the "yyyyMMdd
                    // HH:mm" form. Substring(0, 8) takes the date and Substring(9, 5) the "HH:mm".
                    // These steps run before the try, so a shorter value is not caught here.
                    string inDate = dgvAnimalHeat.Rows[selectRowIndex].Cells["clmTime"].Value.ToString().Trim();
                    extDTO.Jlrq00 = inDate.Substring(0, 8);
                    extDTO.Jlsj00 = inDate.Substring(9, 5);

                    try
                    {
                        // Items are built exactly as in add mode. The difference is that ht keys
                        // here are the bare Tags: the "CLM" prefix is added only when the grid row
                        // is written back below.
                        ArrayList arList = new ArrayList();
                        foreach (Control ct in this.pnlControl.Controls)
                        {
                            Control ctl = (Control)ct;
                            if (ctl.Visible == true)
                            {
                                if (ctl is UcComboBox)
                                {
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcComboBox)ctl).uc_ComboBox.Text.Trim();
                                    // The add-mode rules for empty values apply here too. Empty
                                    // combo and text values still reach ht, which later blanks the
                                    // cell.
                                    ht.Add(perFormat, perValue);
                                }
                                else if (ctl is UcNumericUpDown && ctl.Name != "Unud_MaxBloodPressure" && ctl.Name != "Unud_MinBloodPressure")
                                {
                                    if (((UcNumericUpDown)ctl).Uc_NumericUpDown.Text == "")
                                    { continue; }
                                    perFormat = ctl.Tag.ToString();
                                    perValue = Convert.ToDouble(((UcNumericUpDown)ctl).Uc_NumericUpDown.Value).ToString();
                                    ht.Add(perFormat, perValue);
                                }
                                else if (ctl is UcTextBox)
                                {
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcTextBox)ctl).uc_TextBox.Text.Trim();
                                    ht.Add(perFormat, perValue);
                                }
                                else if (ctl is UcMTextBox)
                                {
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcMTextBox)ctl).uc_TextBox.Text.Trim();
                                    ht.Add(perFormat, perValue);
                                }
                                else if (ctl is UcTitleComboBox)
                                {
                                    if (((UcTitleComboBox)ctl).ComboBoxText == "")
                                    { continue; }
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcTitleComboBox)ctl).ComboBoxText;
                                    ht.Add(perFormat, perValue);
                                    perHeadName = ((UcTitleComboBox)ctl).TitleText;
                                    // The header rename uses the prefixed column name, even though
                                    // the ht key stored just above has no prefix.
                                    this.dgvAnimalHeat.Columns["CLM" + perFormat].HeaderText = perHeadName;
                                }
                                else if (ctl is UcTitleTextBox)
                                {
                                    if (((UcTitleTextBox)ctl).TextBoxText == "")
                                    { continue; }
                                    perFormat = ctl.Tag.ToString();
                                    perValue = ((UcTitleTextBox)ctl).TextBoxText;
                                    ht.Add(perFormat, perValue);
                                    perHeadName = ((UcTitleTextBox)ctl).TitleTextBoxText;
                                    this.dgvAnimalHeat.Columns["CLM" + perFormat].HeaderText = perHeadName;
                                }
                                else if (ctl is DataGridView)
                                {
                                    perFormat = ctl.Tag.ToString();
                                }
                                if (perFormat != "")
                                {
                                    if (ctl.Name == "Dgv_Intake")
                                    {
                                        // Intake and output rows produce two or three items per
                                        // row, with the row index as seconds, exactly as in add
                                        // mode.
                                        for (int i = 0; i < Dgv_Intake.Rows.Count - 1; i++)
                                        {
                                            string seqNum = GetSeqNum(Convert.ToString(Dgv_Intake.Rows[i].Cells["Path"].Value));
                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[0]);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = seqNum + Convert.ToString(Dgv_Intake.Rows[i].Cells["IntakeName"].Value);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);

                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[1]);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = Convert.ToString(Dgv_Intake.Rows[i].Cells["IntakeValue"].Value);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);
                                            if (perFormat.Split(',').Length == 3)
                                            {
                                                bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                                bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                                bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[2]);
                                                bq.Lrrq00 = curTime[0];
                                                bq.Lrsj00 = curTime[1];
                                                bq.Jlrq00 = strRecTime[0];
                                                bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                                bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                                bq.Tznr00 = Convert.ToString(Dgv_Intake.Rows[i].Cells["IntakePath"].Value);
                                                bq.Bz0000 = perHeadName;
                                                arList.Add(bq);
                                            }
                                        }
                                    }
                                    else if (ctl.Name == "Dgv_Out")
                                    {
                                        for (int i = 0; i < Dgv_Out.Rows.Count - 1; i++)
                                        {
                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[0]);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = Convert.ToString(Dgv_Out.Rows[i].Cells["OutName"].Value);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);

                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[1]);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = Convert.ToString(Dgv_Out.Rows[i].Cells["OutValue"].Value);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);
                                            if (perFormat.Split(',').Length == 3)
                                            {
                                                bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                                bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                                bq.Tzlbid = Convert.ToInt32(perFormat.Split(',')[2]);
                                                bq.Lrrq00 = curTime[0];
                                                bq.Lrsj00 = curTime[1];
                                                bq.Jlrq00 = strRecTime[0];
                                                bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                                bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                                bq.Tznr00 = Convert.ToString(Dgv_Out.Rows[i].Cells["OutColor"].Value);
                                                bq.Bz0000 = perHeadName;
                                                arList.Add(bq);
                                            }
                                        }
                                    }
                                    else if ((ctl.Name == "Utxt_Measure" || ctl.Name == "Umtxt_Measure") && perSize != 0)
                                    {
                                        // In edit mode, every piece from DisplayText is stored as
                                        // is. The last piece is not re-padded around the name,
                                        // whatever YS_SFXMKQYY holds.
                                        List<string> lst = this.DisplayText("　　" + perValue + "  " + CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                                        if (SystemUtil.YS_SFXMKQYY == "Y")
                                            lst = this.DisplayText("　　" + perValue);
                                        for (int i = 0; i < lst.Count; i++)
                                        {
                                            bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                            bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                            bq.Tzlbid = Convert.ToInt32(perFormat);
                                            bq.Lrrq00 = curTime[0];
                                            bq.Lrsj00 = curTime[1];
                                            bq.Jlrq00 = strRecTime[0];
                                            bq.Jlsj00 = strRecTime[1] + ":" + i.ToString().PadLeft(2, '0');
                                            bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                            bq.Tznr00 = Convert.ToString(lst[i]);
                                            bq.Bz0000 = perHeadName;
                                            arList.Add(bq);
                                        }
                                    }
                                    else if (perValue != "")
                                    {
                                        bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                        bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                        bq.Tzlbid = Convert.ToInt32(perFormat);
                                        bq.Lrrq00 = curTime[0];
                                        bq.Lrsj00 = curTime[1];
                                        bq.Jlrq00 = strRecTime[0];
                                        bq.Jlsj00 = strRecTime[1] + ":00";
                                        bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                        bq.Tznr00 = perValue;
                                        bq.Bz0000 = perHeadName;
                                        arList.Add(bq);
                                    }
                                    perFormat = "";
                                    perValue = "";
                                    perHeadName = "";
                                }
                            }
                        }

                        // The same max-versus-min rule applies as in add mode.
                        if (Unud_MaxBloodPressure.Visible)
                        {
                            if (Convert.ToInt32(Unud_MaxBloodPressure.Value.ToString()) < Convert.ToInt32(Unud_MinBloodPressure.Value.ToString()))
                            {
                                MessageBox.Show("您输入血压的格式有错，请重新输入！");

                                // Returning here happens before DeleteBrtzxxByHldlb0, so the old
                                // entry and its grid row are left as they were.
                                this.pnlControl.Visible = true;
                                return;
                            }
                            if (Unud_MaxBloodPressure.Uc_NumericUpDown.Text != "" || Unud_MinBloodPressure.Uc_NumericUpDown.Text != "")
                            {
                                bq = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                                bq.Zyid00 = Convert.ToInt64(inHospitalId);
                                bq.Tzlbid = Convert.ToInt32(Unud_MaxBloodPressure.Tag.ToString());
                                bq.Lrrq00 = curTime[0];
                                bq.Lrsj00 = curTime[1];
                                bq.Jlrq00 = strRecTime[0];
                                bq.Jlsj00 = strRecTime[1] + ":00";
                                bq.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                bq.Tznr00 = Unud_MaxBloodPressure.Value.ToString() + "/" + Unud_MinBloodPressure.Value.ToString();
                                arList.Add(bq);
                                // The key has no "CLM" prefix, in line with the other edit-mode
                                // keys; the write-back loop adds it.
                                ht.Add(Unud_MaxBloodPressure.Tag.ToString(), Unud_MaxBloodPressure.Value.ToString() + "/" + Unud_MinBloodPressure.Value.ToString());
                            }
                        }

                        // The old entry is deleted and logged with type "3" only now, after the
                        // blood-pressure check and the building of the new items, so a refused or
                        // failed build keeps it.
                        handler.DeleteBrtzxxByHldlb0(extDTO);
                        // The removal is logged as type "3" with the entry's Hldlb0 and the
                        // current user's number.
                        handler.insertBqhlczrz(Convert.ToString(inHospitalId), pubHldlb0, "", "", "", "3", "删除临床护理记录单", "", Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));
                        // The new items carry the time from Udti_Time. That time can differ from
                        // the deleted entry's time if the user changed it.
                        if (arList != null && arList.Count > 0)
                            handler.InsertBrtzxx(arList);

                        // A second log entry of type "1" is written after the new items are
                        // inserted.
                        handler.insertBqhlczrz(Convert.ToString(inHospitalId), pubHldlb0, "", "", "", "1", "增加临床护理记录单", "", Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));

                        // Every cell of the edited row is blanked first. Columns whose controls
                        // are now hidden or blank then show empty instead of old values.
                        foreach (DataGridViewColumn strDe in this.dgvAnimalHeat.Columns)
                        {
                            dgvAnimalHeat.Rows[selectRowIndex].Cells[strDe.Name].Value = DBNull.Value;
                        }

                        foreach (DictionaryEntry strDe in ht)
                        {
                            // Each bare ht key is prefixed with "CLM" to find its column. This
                            // includes the blood pressure Tag.
                            dgvAnimalHeat.Rows[selectRowIndex].Cells["CLM" + strDe.Key].Value = strDe.Value;
                        }
                        // The row shows the time chosen in the panel, the current
                        // getBm_ygbm00_zwxm00 value, and the moment of this click.
                        dgvAnimalHeat.Rows[selectRowIndex].Cells["clmTime"].Value = userRecDate;
                        dgvAnimalHeat.Rows[selectRowIndex].Cells["clmUserName"].Value = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                        dgvAnimalHeat.Rows[selectRowIndex].Cells["clmInputTime"].Value = inputTime.ToString("yyyyMMdd HH:mm:ss");

                        MessageBox.Show("修改成功", "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Tag "save" ends edit mode, so a later click reaches neither branch. The
                        // panel is hidden and SetButtonEnable is given the save button's name.
                        btnSave.Tag = "save";
                        this.pnlControl.Visible = false;
                        SetButtonEnable(btnSave.Name);
                    }
                    catch (Exception ex)
                    {
                        // On an exception, Tag stays "edit" and the panel stays as it was, so the
                        // save can be tried again. BindDate still runs.
                        MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally { }
                }

                #endregion

                // BindDate runs after either branch completes or is caught, and also for a Tag
                // that matched neither branch. It does not run after the early returns above.
                BindDate();
            }
        }
        #endregion
    }
}
