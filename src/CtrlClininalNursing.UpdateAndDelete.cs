/*
 * Loads a selected nursing-record row from dgvAnimalHeat into the entry panel for editing, and
 * deletes a row both from the grid and from stored data. Both handlers first run the same
 * two-stage ownership check against the row's clmUser cell. Editing maps each enabled panel
 * control to a grid column named "CLM" plus the control's Tag. It also refills the intake/output
 * sub-grids and the measure text boxes from queries keyed by the row's record time. Deleting
 * builds one DTO per visible data column, and any exception ends in a MessageBoxX error dialog.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 临床护理记录单
    /// </summary>
    public partial class CtrlClininalNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 事件处理

        /// <summary>
        /// Copies the current grid row into the panel controls, shows the panel and flags the save
        /// button for edit mode. Nothing changes when no row is selected or an ownership check
        /// fails.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAnimalHeat.CurrentRow == null) return;

                // Without this front-end function, a user may edit only rows they entered. The
                // check compares clmUser with the current user's employee number as strings.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                {
                    if (Convert.ToString(dgvAnimalHeat.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // A second check applies even to holders of the function above. If bq_hlxgpz
                // returns any row for this record type with sfyxxg equal to '0' or null, only the
                // row's entrant may edit.
                System.Collections.ArrayList qxList = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz",
                   " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'",null,null,0);
                if (qxList != null && qxList.Count > 0)
                {
                    if (Convert.ToString(dgvAnimalHeat.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                // The row index is saved to the selectRowIndex field before the panel is filled.
                selectRowIndex = dgvAnimalHeat.CurrentRow.Index;
                #region 血压的数据绑定

                // Blood pressure is stored in one cell as "max/min", e.g. "120/80" gives 120 and
                // 80. Any other shape, such as an empty cell, clears both inputs instead.
                string bloodPressure = dgvAnimalHeat.CurrentRow.Cells["CLM" + Unud_MaxBloodPressure.Tag.ToString()].Value.ToString();
                string[] bpArray = bloodPressure.Split('/');
                if (bpArray.Length == 2)
                {
                    Unud_MaxBloodPressure.Value = Convert.ToDecimal(bpArray[0].Trim());
                    Unud_MinBloodPressure.Value = Convert.ToDecimal(bpArray[1].Trim());
                }
                else
                {
                    Unud_MaxBloodPressure.Uc_NumericUpDown.Text = "";
                    Unud_MinBloodPressure.Uc_NumericUpDown.Text = "";
                }

                #endregion 血压的数据绑定

                // Each enabled control is filled from the column "CLM" + its Tag. A control type
                // that is not matched below is left unchanged.
                foreach (Control control in pnlControl.Controls)
                {
                    if (control is UcComboBox && control.Enabled)
                    {
                        ((UcComboBox)control).uc_ComboBox.Text = dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString().Trim();
                    }
                    else if (control is UcNumericUpDown && control.Enabled)
                    {
                        // The two blood-pressure inputs were already filled from the split value
                        // above. Skipping them here keeps the raw "max/min" text from being
                        // converted as one number.
                        if (control.Name != "Unud_MaxBloodPressure" && control.Name != "Unud_MinBloodPressure")
                        {
                            // An empty cell blanks the input's text instead of converting "" to a
                            // decimal.
                            if (dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString() != "")
                            {
                                ((UcNumericUpDown)control).Uc_NumericUpDown.Value = Convert.ToDecimal(dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString().Trim());
                            }
                            else
                            {
                                ((UcNumericUpDown)control).Uc_NumericUpDown.Text = "";
                            }
                        }
                    }
                    else if (control is UcTextBox && control.Enabled)
                    {
                        ((UcTextBox)control).uc_TextBox.Text = dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString().Trim();
                    }
                    else if (control is UcMTextBox && control.Enabled)
                        ((UcMTextBox)control).uc_TextBox.Text = dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString().Trim();
                    else if (control is UcDateTimeInput && control.Enabled)
                    {
                        // The cell is expected to hold a date and a time separated by one space.
                        // The date goes through FormatDateString and ":00" seconds are appended.
                        // Any other shape leaves the picker's value as it was.
                        string t = dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString().Trim();
                        string[] s = t.Split(' ');
                        if (s.Length == 2)
                        {
                            ((UcDateTimeInput)control).uc_DateTime.Value = Convert.ToDateTime(FormatDateString(s[0]) + " " + s[1] + ":00");
                        }
                    }
                    else if (control is CheckBox && control.Enabled)
                    {
                        CheckBox chkHigh = (CheckBox)control;
                        // Any non-empty text in the cell checks the box; only an empty cell
                        // unchecks it.
                        if (dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString().Trim() != "")
                        {
                            chkHigh.Checked = true;
                        }
                        else
                        {
                            chkHigh.Checked = false;
                        }
                    }
                    else if (control is UcTitleComboBox && control.Enabled)
                    {
                        ((UcTitleComboBox)control).TitleText = dgvAnimalHeat.Columns["CLM" + control.Tag.ToString()].HeaderText;
                        ((UcTitleComboBox)control).ComboBoxText = dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString().Trim();
                    }
                    else if (control is UcTitleTextBox && control.Enabled)
                    {
                        ((UcTitleTextBox)control).TitleTextBoxText = dgvAnimalHeat.Columns["CLM" + control.Tag.ToString()].HeaderText;
                        ((UcTitleTextBox)control).TextBoxText = dgvAnimalHeat.CurrentRow.Cells["CLM" + control.Tag.ToString()].Value.ToString().Trim();
                    }

                    #region 自定义护理记录中的输液量栏,和手术护理记录中的其它措施

                    //Dgv_Intake,Dgv_Out表示是自定义护理记录中的输液量和出量
                    string jlsj = Convert.ToString(dgvAnimalHeat.CurrentRow.Cells["clmTime"].Value);
                    // Removes the spaces from the row's clmTime so the key matches the
                    // concatenated date-and-time form used in the lookups below. For example,
                    // "yyyyMMdd HH:mm" becomes "yyyyMMddHH:mm".
                    string tempJlsj = "";
                    foreach (string tempStr in jlsj.Split(' '))
                        tempJlsj += tempStr;

                    // The intake and output sub-grids are reloaded from handler.GetIntakeOutList
                    // for this control's category, the hospital stay and the space-free time key.
                    if (control.Name == "Dgv_Intake" || control.Name == "Dgv_Out")
                    {
                        string tzlbID = Convert.ToString(control.Tag);
                        ArrayList extDTOList = handler.GetIntakeOutList(tzlbID, inHospitalId, tempJlsj);
                        #region 清除输液表格的内容

                        // The target grid is cleared first so reopening a row does not append
                        // duplicate entries.
                        if (control.Name == "Dgv_Intake")
                            Dgv_Intake.Rows.Clear();
                        else if (control.Name == "Dgv_Out")
                            Dgv_Out.Rows.Clear();

                        #endregion
                        // Which DTO properties hold name, value and route or color depends on the
                        // record type in pubHldlb0. Only types "2" and "4" add rows; other types
                        // leave the grid empty.
                        for (int i = 0; i < extDTOList.Count; ++i)
                        {
                            Bq_brtzxxExtDTO extDTO = (Bq_brtzxxExtDTO)extDTOList[i];
                            if (control.Name == "Dgv_Intake")
                            {
                                if (pubHldlb0 == "2")//手术护理记录单
                                {
                                    // The loop stops at the first DTO whose three intake fields
                                    // are all null or empty. Entries after it are not shown.
                                    if (!((extDTO.Clm2006 != null && extDTO.Clm2006 != "") ||
                                        (extDTO.Clm2007 != null && extDTO.Clm2007 != "") ||
                                        (extDTO.Clm2008 != null && extDTO.Clm2008 != "")))
                                        break;

                                    Dgv_Intake.Rows.Add(1);
                                    // The new row's index is taken as Count - 2, which expects the
                                    // grid to keep one trailing new-row entry after the added row.
                                    int rowIndex = Dgv_Intake.Rows.Count - 2;
                                    Dgv_Intake.Rows[rowIndex].Cells["IntakeName"].Value = extDTO.Clm2006;
                                    Dgv_Intake.Rows[rowIndex].Cells["IntakeValue"].Value = extDTO.Clm2007;
                                    Dgv_Intake.Rows[rowIndex].Cells["IntakePath"].Value = extDTO.Clm2008;
                                }
                                else if (pubHldlb0 == "4")//自定义护理记录单
                                {
                                    if (!((extDTO.Clm4006 != null && extDTO.Clm4006 != "") ||
                                        (extDTO.Clm4007 != null && extDTO.Clm4007 != "") ||
                                        (extDTO.Clm4008 != null && extDTO.Clm4008 != "")))
                                        break;

                                    Dgv_Intake.Rows.Add(1);
                                    int rowIndex = Dgv_Intake.Rows.Count - 2;
                                    Dgv_Intake.Rows[rowIndex].Cells["IntakeName"].Value = extDTO.Clm4006;
                                    Dgv_Intake.Rows[rowIndex].Cells["IntakeValue"].Value = extDTO.Clm4007;
                                    Dgv_Intake.Rows[rowIndex].Cells["IntakePath"].Value = extDTO.Clm4008;
                                }
                            }
                            else if (control.Name == "Dgv_Out")
                            {
                                if (pubHldlb0 == "2")//手术护理记录单
                                {
                                    // For type "2", output needs at least a name or a value.
                                    // Otherwise the loop stops, as for intake.
                                    if ((extDTO.Clm2009 == null || extDTO.Clm2009 == "") &&
                                        ((extDTO.Clm2010 == null || extDTO.Clm2010 == "")))
                                        break;

                                    Dgv_Out.Rows.Add(1);
                                    int rowIndex = Dgv_Out.Rows.Count - 2;
                                    Dgv_Out.Rows[rowIndex].Cells["OutName"].Value = extDTO.Clm2009;
                                    Dgv_Out.Rows[rowIndex].Cells["OutValue"].Value = extDTO.Clm2010;
                                }
                                else if (pubHldlb0 == "4")//自定义护理记录单
                                {
                                    // Type "4" output also carries a color in Clm4011. The loop
                                    // stops when all three fields are empty.
                                    if (!((extDTO.Clm4009 != null && extDTO.Clm4009 != "") ||
                                        (extDTO.Clm4010 != null && extDTO.Clm4010 != "") ||
                                        (extDTO.Clm4011 != null && extDTO.Clm4011 != "")))
                                        break;

                                    Dgv_Out.Rows.Add(1);
                                    int rowIndex = Dgv_Out.Rows.Count - 2;
                                    Dgv_Out.Rows[rowIndex].Cells["OutName"].Value = extDTO.Clm4009;
                                    Dgv_Out.Rows[rowIndex].Cells["OutValue"].Value = extDTO.Clm4010;
                                    Dgv_Out.Rows[rowIndex].Cells["OutColor"].Value = extDTO.Clm4011;
                                }
                            }
                        }
                    }
                    #endregion
                    #region 自定义护理记录单的 体温及抽搐
                    //Umtxt_Measure,Utxt_Measure表示自定义护理记录单上的体温及抽搐的温度
                    else if ((control.Name == "Umtxt_Measure" || control.Name == "Utxt_Measure") && control.Enabled)
                    {
                        // Both boxes are cleared whichever of the two controls is current, so when
                        // both are enabled the second pass refills them instead of doubling the
                        // text.
                        Umtxt_Measure.TextBoxText = "";
                        Utxt_Measure.TextBoxText = "";
                        string tzlbID = Convert.ToString(control.Tag);
                        // Single quotes are doubled so the category ID and time key can sit inside
                        // SQL string literals in the query text.
                        string safeTzlbID = tzlbID.Replace("'", "''");
                        string safeJlsj = tempJlsj.Replace("'", "''");
                        // Groups this stay's records of this record type by date and time, and
                        // picks this category's content with max(DECODE(...)). The date
                        // concatenated with the first five characters of the time must equal the
                        // space-free time key.
                        ArrayList aListMeasureText = CommonHandler.getComboxList("to_char(max(DECODE(bq_brtzxx.TZLBID, '" + safeTzlbID + "', TZNR00, null)))"
                            , "to_char(max(DECODE(bq_brtzxx.TZLBID, '" + safeTzlbID + "', TZNR00, null)))",
                             " BQ_BRTZXX left join BQ_TZLB00 on BQ_TZLB00.TZLBID = BQ_BRTZXX.TZLBID",
                            "where hldlb0 = '" + pubHldlb0 + "' and zyid00 = "
                            + inHospitalId + " and jlrq00||substr2(jlsj00,0,5)='"
                            + (safeJlsj) + "' group by JLRQ00, JLSJ00 order by JLRQ00, JLSJ00", null, null, -1);
                        // 得到这个项目，这个时间点的值,可能有两个值的拼接或者回车键符号
                        for (int i = 0; i < aListMeasureText.Count; i++)
                        {
                            // Every returned value is appended to both boxes, so several matches
                            // are joined with no separator.
                            NameValueEntity entity = (NameValueEntity)aListMeasureText[i];
                            Umtxt_Measure.TextBoxText += Convert.ToString(entity.Value);
                            Utxt_Measure.TextBoxText += Convert.ToString(entity.Value);
                        }

                    }

                    #endregion
                }

                // The panel is shown only after every control has been filled. The tag "edit" on
                // btnSave marks edit mode, and the button states follow the clicked
                // ToolStripButton.
                pnlControl.Visible = true;
                btnSave.Tag = "edit";
                SetButtonEnable(((ToolStripButton)sender).Name);
            }
            catch (Exception exp)
            {
                // Any failure while filling, such as a non-numeric cell or a missing column, is
                // shown as an error dialog. Controls filled before the failure keep their new
                // values.
                MessageBoxX.Show(exp.Message, exp.ToString(), "护理记录单",
                    PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Deletes the current row after the same ownership checks and a Yes/No confirmation. Rows
        /// tagged "add" leave only the grid; others are also deleted through handler first.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAnimalHeat.CurrentRow != null)
                {
                    // Same entrant rule as editing: without this function, only the row's entrant
                    // may delete it.
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                    {
                        if (Convert.ToString(dgvAnimalHeat.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                        {
                            MessageBox.Show("您无删除他人记录权限，请联系护长删除或录入人删除！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // Same bq_hlxgpz rule as editing, which limits deletion to the entrant even
                    // for holders of the function.
                    System.Collections.ArrayList qxList = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz",
                        " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'",null,null,0);
                    if (qxList != null && qxList.Count > 0)
                    {
                        if (Convert.ToString(dgvAnimalHeat.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                        {
                            MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    if (MessageBox.Show("是否确定删除？", "护理记录单", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // A row tagged "add" exists only in the grid, so it is removed without a
                        // call to handler. Any other tag, or no tag, means stored data must be
                        // deleted too.
                        if (dgvAnimalHeat.CurrentRow.Tag == null || dgvAnimalHeat.CurrentRow.Tag.ToString().Trim().ToLower() != "add")
                        {
                            // These three columns hold time, entrant name and input time rather
                            // than record items, so they are excluded from the DTOs.
                            int colJlsj = dgvAnimalHeat.Columns["clmTime"].Index;
                            int colLrrUserName = dgvAnimalHeat.Columns["clmUserName"].Index;
                            int colJlrqSj = dgvAnimalHeat.Columns["clmInputTime"].Index;
                            #region 删除
                            try
                            {
                                ArrayList aList = new ArrayList();
                                Bq_brtzxxDTO item = new Bq_brtzxxDTO();
                                string strJlsj00 = dgvAnimalHeat.CurrentRow.Cells["clmTime"].Value.ToString().Trim();
                                // The time cell is cut by position: the first 8 characters are the
                                // date, and the 5 after the separator at index 8 are the time. A
                                // shorter value throws and aborts the delete.
                                string newJlrq00 = strJlsj00.Substring(0, 8);
                                string newJlsj00 = strJlsj00.Substring(9, 5);
                                // One DTO is built per visible item column, keyed by hospital
                                // stay, date, time and the column's Tag as the category ID. Hidden
                                // columns are not deleted.
                                foreach (DataGridViewCell cell in dgvAnimalHeat.CurrentRow.Cells)
                                {
                                    if (cell.ColumnIndex != colJlsj
                                        && cell.ColumnIndex != colLrrUserName
                                        && cell.ColumnIndex != colJlrqSj
                                        && cell.Visible)
                                    {
                                        item = new Bq_brtzxxDTO();
                                        item.Zyid00 = Convert.ToInt64(inHospitalId);
                                        item.Jlrq00 = newJlrq00;
                                        item.Jlsj00 = newJlsj00;
                                        // The column Tag must convert to an int, or the whole
                                        // delete fails before handler is called.
                                        item.Tzlbid = Convert.ToInt32(dgvAnimalHeat.Columns[cell.ColumnIndex].Tag);
                                        aList.Add(item);
                                    }
                                }

                                // The stored items are deleted in one call with the whole list,
                                // and only when at least one item column was found.
                                if (aList != null && aList.Count > 0) handler.DeleteBqbrtzxx(aList);
                            }
                            catch (Exception exp)
                            {
                                // The exception is passed on to the outer catch, so the grid row
                                // is not removed when the stored delete fails.
                                throw exp;
                            }
                            #endregion
                        }

                        // The row leaves the grid only after confirmation and, for saved rows,
                        // after handler.DeleteBqbrtzxx returned without an exception.
                        dgvAnimalHeat.Rows.Remove(dgvAnimalHeat.CurrentRow);
                    }
                }
                // Button states are refreshed even when no row is selected or the user answered
                // No.
                SetButtonEnable(((ToolStripButton)sender).Name);
            }
            catch (Exception exp)
            {
                // Failures from the inner block or from grid access end here as an error dialog.
                MessageBoxX.Show(exp.Message, exp.ToString(), "护理记录单",
                    PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }
     
        #endregion 事件处理
    }
}
