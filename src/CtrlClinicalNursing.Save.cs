/*
 * Saves the edited rows of the nursing-record grid as a list of Bq_brtzxxDTO entries, one per
 * filled cell, plus one or more rows carrying the nurse's name. btnSave_Click reads the record
 * date and time from the first editable row, rejects a time slot that already holds data, and
 * builds delDto to remove the old rows when editing. It then adds the name rows in a layout chosen
 * by measureMode. When BQ_SFQYCA is Y it signs the collected text before saving. The old rows are
 * then deleted, the new list is inserted and the grid is reloaded, with GetLrr000 supplying the
 * employee number used for Lrr000.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.CA;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using FastReport;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlClinicalNursing : PubSystem.ResidentControl.ResidentControl
    {
        #region 保存

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnSave_Click(object sender, EventArgs e)
        {
            // Any exception thrown in the steps below, including from the database handlers, is
            // shown in a message box and ends the save.
            try
            {
                // When BQ_WSSFBJCARZ is Y, a failed CA check from cerUserHandler ends the save
                // before anything is read or written.
                if (SystemUtil.GetSystemParameter("BQ_WSSFBJCARZ", "N") == "Y")
                {
                    if (!cerUserHandler.ChkCaAuth()) return;
                }
                // Commits the cell being edited, so the loops below see its value.
                dgvList.EndEdit();
                StringBuilder sbMsg = new StringBuilder();
                string dateTime = "";//记录时间
                // row ends as the index of the first editable row; the save loop starts there, and
                // every saved time is offset from it.
                int row = -1;
                string clmDateTime = "";
                string clmDateTime1 = "";
                bool flag = false;
                ArrayList lstPatients1 = null;

                #region 关于时间处理
                // Finds the first row that is not read-only and takes its date-time cell. flag
                // stops the scan after that one row.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (flag)
                    {
                        break;
                    }
                    if (dgvList.Rows[i].ReadOnly)
                    {
                        continue;
                    }
                    foreach (DataGridViewCell dgvcell in dgvList.Rows[i].Cells)
                    {
                        if (dgvcell.ColumnIndex == this.clmDateTime.Index)
                        {
                            var date = Convert.ToString(dgvcell.Value);
                            // Assumes text laid out as yyyy?MM?dd?HH:mm with single separators,
                            // and rebuilds it as "yyyyMMdd HH:mm". Text shorter than 16 characters
                            // throws ArgumentOutOfRangeException, which the catch block reports.
                            dateTime = date.Substring(0, 4) + date.Substring(5, 2) + date.Substring(8, 2) + " " + date.Substring(11, 5);
                            clmDateTime = dateTime.Split(' ')[0];
                            clmDateTime1 = dateTime.Split(' ')[1];
                            row = i;
                            flag = true;
                            break;
                        }
                    }
                }
                // dateTime stays empty only when no editable row with a date-time cell was found.
                // In that case row is still -1, so no cell gets focus.
                if (string.IsNullOrEmpty(dateTime))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (row >= 0)
                        dgvList.CurrentCell = dgvList.Rows[row].Cells[this.clmDateTime.Index];
                    return;
                }
                // A duplicate check is needed for a new record, or for an edit that moved the
                // record to another time. An edit that keeps its time would otherwise find its own
                // rows.
                if (opFlag == "NEW" || (opFlag == "UPDATE" && oldDateTime != dateTime))
                {
                    string yexm = "";
                    // Index 0 of cmbList matches rows whose YEXM00 is null or empty. Any other
                    // entry matches its text, with single quotes doubled for the SQL literal.
                    if (cmbList.SelectedIndex != 0) yexm = " and YEXM00='" + cmbList.Text.Replace("'", "''") + "'";
                    else yexm = " and (YEXM00 is null or YEXM00='')";
                    // Looks in BQ_BRTZXX for rows of the same Zyid00 and date whose time starts
                    // with the HH:mm part, limited to categories under pubHldlb0. Any hit blocks
                    // the save.
                    lstPatients1 = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + patient.Zyid00 + " and jlrq00='" + clmDateTime.Replace("'", "''") +
                        "' and jlsj00 like '" + clmDateTime1.Replace("'", "''") + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + pubHldlb0 + ")" + yexm, "", "", -1);
                    if (lstPatients1 != null && lstPatients1.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                #endregion
                var isupd = false;
                Bq_brtzxxExtDTO delDto = null;
                // Only an edit deletes old rows. delDto keys them by the old date and time, not
                // the new ones, so a moved record loses its previous slot.
                if (opFlag == "UPDATE")
                {
                    if (SystemUtil.GetSystemParameter("BQ_XGLCHLDCRL", "N") == "Y")
                    {
                        // At the 07:00 slot, with the out-volume button shown, the intake and
                        // output values are compared with the old ones. isupd becomes true if any
                        // compared value changed.
                        if (this.btnDaysOutVolume.Visible == true && oldDateTime.Split(' ')[1] == "07:00")
                        {
                            #region 判断小出入量
                            if (oldinName == Convert.ToString(this.dgvList.CurrentRow.Cells[ReadValue("ClmList", "DrugImport1", configureFile)].Value))
                            {
                                if (oldinValue == Convert.ToString(this.dgvList.CurrentRow.Cells[ReadValue("ClmList", "DrugImport2", configureFile)].Value))
                                {
                                    if (oldoutName == Convert.ToString(this.dgvList.CurrentRow.Cells[this.clmOutName].Value))
                                    {
                                        if (oldoutValue == Convert.ToString(this.dgvList.CurrentRow.Cells[ReadValue("ClmList", "clmOutValue", configureFile)].Value))
                                        {
                                            // The pee column takes part in the comparison only
                                            // when the config file names one for clmPeeValue.
                                            if (!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile))))
                                            {
                                                //当尿量存在时，比较尿量是否发生更改
                                                if (oldpeeValue == Convert.ToString(this.dgvList.CurrentRow.Cells[ReadValue("ClmList", "clmPeeValue", configureFile)].Value))
                                                {
                                                    isupd = false;
                                                }
                                                else
                                                {
                                                    isupd = true;
                                                }
                                            }
                                            else
                                            {
                                                isupd = false;
                                            }
                                        }
                                        else
                                        {
                                            isupd = true;
                                        }
                                    }
                                    else
                                    {
                                        isupd = true;
                                    }
                                }
                                else
                                {
                                    isupd = true;
                                }
                            }
                            else
                            {
                                isupd = true;
                            }
                            var db = new Bq_brtzxxExtDTO
                            {
                                Zyid00 = patient.Zyid00,
                                Hldlb0 = pubHldlb0,
                                Jlrq00 = oldDateTime.Split(' ')[0],
                                Jlsj00 = oldDateTime.Split(' ')[1]
                            };
                            if (!isupd)
                            {
                                // When nothing compared has changed, the delete is narrowed to
                                // rows where BZ0000 is null. Other rows at that slot are kept.
                                db.WhereSql = " and BZ0000 is null";
                            }
                            if (cmbList.SelectedIndex != 0) db.Yexm00 = cmbList.Text;
                            // The old rows are picked here and removed just before the new rows
                            // are inserted further down.
                            delDto = db;
                            #endregion
                        }
                        else
                        {
                            var db = new Bq_brtzxxExtDTO
                            {
                                Zyid00 = patient.Zyid00,
                                Hldlb0 = pubHldlb0,
                                Jlrq00 = oldDateTime.Split(' ')[0],
                                Jlsj00 = oldDateTime.Split(' ')[1]
                            };
                            if (cmbList.SelectedIndex != 0) db.Yexm00 = cmbList.Text;
                            delDto = db;
                        }
                    }
                    else
                    {
                        var db = new Bq_brtzxxExtDTO
                        {
                            Zyid00 = patient.Zyid00,
                            Hldlb0 = pubHldlb0,
                            Jlrq00 = oldDateTime.Split(' ')[0],
                            Jlsj00 = oldDateTime.Split(' ')[1]
                        };
                        if (cmbList.SelectedIndex != 0) db.Yexm00 = cmbList.Text;
                        delDto = db;
                    }

                }
                // lstPatients collects every row to insert. patientNu is reused as the "current"
                // DTO across the loop and the nurse-name sections.
                ArrayList lstPatients = new ArrayList();
                Bq_brtzxxDTO patientNu = new Bq_brtzxxDTO();
                int colRow = -1;
                int colRow1 = -1;
                // All rows of one save share the same entry date and time.
                string lrrq = DateTime.Now.ToString("yyyyMMdd");
                string lrsj = DateTime.Now.ToString("HH:mm:ss");
                // Looks up the employee number for the nurse name already on the record. It falls
                // back to the current user's number when the lookup finds nothing.
                int lrr000 = GetLrr000(userName, Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));
                // Each editable row gets a seconds suffix equal to its distance from the first
                // editable row. For example, clmDateTime1 "08:30" on the third row after row gives
                // "08:30:03". Skipped read-only rows still use up an offset.
                for (int i = row; i < dgvList.Rows.Count; i++)
                {
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell dgvcell in dgvList.Rows[i].Cells)
                    {
                        #region 保存项目列数据
                        // Every visible cell with non-blank text becomes one row, except the
                        // date-time and nurse columns. The column's Tag supplies Tzlbid.
                        if (dgvcell.Visible && dgvcell.ColumnIndex != this.clmDateTime.Index && dgvcell.ColumnIndex != this.clmUserName.Index
                            && !string.IsNullOrEmpty(Convert.ToString(dgvcell.Value).Trim()))
                        {
                            patientNu = new Bq_brtzxxDTO();
                            patientNu.Zyid00 = patient.Zyid00;
                            patientNu.Tzlbid = Convert.ToInt32(dgvList.Columns[dgvcell.ColumnIndex].Tag);
                            patientNu.Jlrq00 = clmDateTime;
                            patientNu.Jlsj00 = clmDateTime1 + ":" + (i - row).ToString().PadLeft(2, '0');
                            // With IsNoChangeUserSignForUpdate set, the row keeps the looked-up
                            // author of the record. Otherwise the current user is recorded.
                            if (IsNoChangeUserSignForUpdate) patientNu.Lrr000 = lrr000;
                            else patientNu.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            patientNu.Lrrq00 = lrrq;
                            patientNu.Lrsj00 = lrsj;
                            // Measure-column text is stored untrimmed, so its leading and trailing
                            // spaces survive. Other columns are trimmed.
                            if (dgvList.Columns[dgvcell.ColumnIndex].Name != clmMeasureName)//测量
                            {
                                patientNu.Tznr00 = Convert.ToString(dgvcell.Value).Trim();
                            }
                            else patientNu.Tznr00 = Convert.ToString(dgvcell.Value);
                            patientNu.Sfbl00 = afterInput ? "1" : "0";
                            if (cmbList.SelectedIndex != 0) patientNu.Yexm00 = cmbList.Text;
                            lstPatients.Add(patientNu);
                            // colRow1 ends as the offset of the last row that produced any saved
                            // cell.
                            colRow1 = i - row;
                            if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                            {
                                // Builds the text to be signed, one "|"-terminated segment per
                                // saved cell. Nurse-name rows added later are not part of it.
                                sbMsg.Append("zyid00=" + patientNu.Zyid00 + ",tzlbid=" + patientNu.Tzlbid + ",jlrqsj=" + patientNu.Jlrq00 + " " + patientNu.Jlsj00 + ",lrr000=" + patientNu.Lrr000 + ",yexm00=" + patientNu.Yexm00 + ",tznr00=" + patientNu.Tznr00 + ",sfbl00=" + patientNu.Sfbl00 + "|");
                            }
                        }
                        #endregion

                        // The plan id goes onto the most recently built DTO. If no cell has been
                        // saved yet, that is the DTO created before the loop, which is not in the
                        // list.
                        if (dgvcell.ColumnIndex == this.clmHLJHID.Index)//计划护理id
                        {
                            if (dgvcell.Value != null && !string.IsNullOrEmpty(Convert.ToString(dgvcell.Value)))
                                patientNu.Hljhid = Convert.ToInt64(dgvcell.Value);
                        }
                    }

                    // colRow ends as the offset of the last row with text in the measure column,
                    // or -1 if none.
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[clmMeasureName].Value).Trim()))
                        colRow = i - row;
                }
                #region 责任护士操作
                // An empty name becomes the current user's name. A name without the current user
                // gets the current user put in front, unless HS_FRONT_RCGL00_0027 is granted or
                // IsNoChangeUserNameForUpdate is set. For example, with current user C, "A"
                // becomes "C/A" and "A/B" becomes "C/B".
                if (userName == "")
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                {
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027") && !IsNoChangeUserNameForUpdate)
                    {
                        if (userName.Split('/').Length > 1)
                            userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1];
                        else userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                    }
                }
                // If bq_hlxgpz has any row for this pubHldlb0 with sfyxsq null or '0', the name is
                // replaced outright by the current user's name.
                var bq_huliyang = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxsq,'0')='0'", null, null, 0);
                if (bq_huliyang != null && bq_huliyang.Count > 0)
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                // Mode "1" or empty adds one right-aligned name row. The width starts at 51
                // (perSize*2 when isHandleMeasure) and loses 3 for each character beyond two, with
                // "/" not counted. For example, a 4-letter name pads to 51-6 = 45.
                if (measureMode.Equals("1") || measureMode == "")
                {
                    #region 责任护士体温
                    patientNu = assignment_Dto(clmDateTime, clmDateTime1, colRow, colRow1);
                    int userRow = 51;
                    if (isHandleMeasure) userRow = perSize * 2;
                    int userLen = userName.Length;
                    if (userName.Contains("/")) userLen--;
                    if (userLen > 2) userRow = userRow - (userLen - 2) * 3;
                    patientNu.Tznr00 = userName.PadLeft(userRow, ' ');
                    lstPatients.Add(patientNu);
                    #endregion
                }
                else if (measureMode.Equals("3"))
                {
                    // The category id is the first comma-separated field of clmUserName under
                    // CLMTZLBID in the config file.
                    int userDefineId = Convert.ToInt32((ReadValue("CLMTZLBID", "clmUserName", configureFile)).Split(',')[0]);
                    int czygid = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    // Runs for i from 0 to the larger of colRow and colRow1, adding one name row
                    // per offset. For example, colRow 1 and colRow1 3 give four rows. With both at
                    // -1 it still adds one row at offset 0.
                    for (int i = 0; !(i > colRow && i > colRow1); i++)
                    {
                        patientNu = new Bq_brtzxxDTO();
                        patientNu.Zyid00 = patient.Zyid00;
                        patientNu.Jlrq00 = clmDateTime;
                        patientNu.Jlsj00 = clmDateTime1 + ":" + (i).ToString().PadLeft(2, '0');
                        patientNu.Lrr000 = czygid;
                        patientNu.Lrrq00 = lrrq;
                        patientNu.Lrsj00 = lrsj;
                        patientNu.Tzlbid = userDefineId;
                        patientNu.Tznr00 = userName;
                        patientNu.Sfbl00 = afterInput ? "1" : "0";
                        if (cmbList.SelectedIndex != 0) patientNu.Yexm00 = cmbList.Text;
                        lstPatients.Add(patientNu);
                    }
                }
                else if (measureMode.Equals("0") || measureMode.Equals("5"))//用户自定义
                {
                    Bq_brtzxxDTO sourceDto = new Bq_brtzxxDTO();
                    Bq_brtzxxDTO newDto = new Bq_brtzxxDTO();
                    // In these modes, when nothing was entered the method leaves without saving.
                    // The old rows are deleted at that point when editing.
                    if (lstPatients == null || lstPatients.Count <= 0)
                    {
                        if (delDto != null) handler.DeleteBrtzxxByHldlb0(delDto);
                        return;
                    }
                    // The extra name row copies date, time and authoring fields from the last
                    // collected row, so it shares that row's time slot.
                    sourceDto = (Bq_brtzxxDTO)lstPatients[lstPatients.Count - 1];
                    if (opFlag != "UPDATE")
                    {
                        newDto.Zyid00 = patient.Zyid00;
                        newDto.Jlrq00 = sourceDto.Jlrq00;
                        newDto.Jlsj00 = sourceDto.Jlsj00;
                        newDto.Lrr000 = sourceDto.Lrr000;
                        newDto.Lrrq00 = sourceDto.Lrrq00;
                        newDto.Lrsj00 = sourceDto.Lrsj00;
                        // Tzlbid comes from UserName under UserDefind in the config file.
                        newDto.Tzlbid = Convert.ToInt32(ReadValue("UserDefind", "UserName", configureFile));
                        newDto.Tznr00 = userName;
                        newDto.Sfbl00 = afterInput ? "1" : "0";
                        if (cmbList.SelectedIndex != 0) newDto.Yexm00 = cmbList.Text;
                        lstPatients.Add(newDto);
                    }
                    else
                    {
                        if (measureMode.Equals("5"))
                        {
                            newDto.Zyid00 = patient.Zyid00;
                            newDto.Jlrq00 = sourceDto.Jlrq00;
                            newDto.Jlsj00 = sourceDto.Jlsj00;
                            newDto.Lrr000 = sourceDto.Lrr000;
                            newDto.Lrrq00 = sourceDto.Lrrq00;
                            newDto.Lrsj00 = sourceDto.Lrsj00;
                            newDto.Tzlbid = Convert.ToInt32(ReadValue("UserDefind", "UserName", configureFile));
                            newDto.Tznr00 = userName;
                            newDto.Sfbl00 = afterInput ? "1" : "0";
                            if (cmbList.SelectedIndex != 0) newDto.Yexm00 = cmbList.Text;
                            lstPatients.Add(newDto);
                        }
                        else
                        {
                            // Mode "0" adds no row when editing. It takes the last collected DTO
                            // as newDto and sets its Tznr00, Sfbl00 and Yexm00 to the nurse-name
                            // values.
                            newDto = sourceDto;
                            if (userName == "")
                            {
                                userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                            }
                            else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                            {
                                if (userName.Split('/').Length > 1)
                                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1];
                                else userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                            }
                            newDto.Tznr00 = userName;
                            newDto.Sfbl00 = afterInput ? "1" : "0";
                            if (cmbList.SelectedIndex != 0) newDto.Yexm00 = cmbList.Text;
                        }
                    }
                }
                else if (measureMode.Equals("2"))//姓名体温同行
                {
                    patientNu = assignment_Dto(clmDateTime, clmDateTime1, colRow, colRow1);
                    string value = "";
                    // value is the measure text that may share a line with the name. It is read
                    // from the last row with measure text, at grid index colRow + row.
                    if (colRow != -1)
                    {
                        if (opFlag == "UPDATE")
                        {
                            // When editing the first row, only the first space-separated token is
                            // kept, and the name comes from the nurse column. "$$$$" is prefixed
                            // unless the text contains 抢救补记; it marks the text for the colRow == 0
                            // handling below.
                            if (colRow == 0)
                            {
                                value = Convert.ToString(dgvList.Rows[colRow + row].Cells[clmMeasureName].Value).TrimStart(new char[] { }).Split(' ')[0];
                                userName = Convert.ToString(dgvList.Rows[colRow + row].Cells[clmUserNameColumn].Value);
                                if (!value.Contains("抢救补记")) value = "$$$$" + value;
                            }
                            else
                            {
                                value = Convert.ToString(dgvList.Rows[colRow + row].Cells[clmMeasureName].Value).Split(' ')[0];
                                userName = Convert.ToString(dgvList.Rows[colRow + row].Cells[clmUserNameColumn].Value);
                                if (userName == "") userName = oldName;
                                // If the first token is empty, the old name is cut out of the full
                                // cell text and the rest is used.
                                if (value == "" && oldName != "")
                                    value = Convert.ToString(dgvList.Rows[colRow + row].Cells[clmMeasureName].Value).Replace(oldName, " ").Trim();
                            }
                        }
                        else value = Convert.ToString(dgvList.Rows[colRow + row].Cells[clmMeasureName].Value);

                    }
                    // An empty name falls back to the current user for new records and to oldName
                    // for edits. Otherwise the current user is put in front as above.
                    if (userName == "" && opFlag != "UPDATE") userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                    else if (userName == "" && opFlag == "UPDATE") userName = oldName;
                    else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                    {
                        if (userName.Split('/').Length > 1)
                            userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1];
                        else userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                    }
                    var chars = value.ToCharArray();//24.5 18.5
                    double measurelen = 0;
                    // measurelen is the sum of CommonHelper.Validate over each character of value
                    // and is used as the measure text's width.
                    for (int i = 0; i < chars.Length; i++)
                    {
                        measurelen = CommonHelper.Validate(chars[i].ToString()) + measurelen;
                    }
                    if (colRow == 0)
                    {
                        // When no "$" was added, 2 is taken off the width. Every "$" is then
                        // turned into a space, so "$$$$37.5" becomes "    37.5".
                        if (!value.Contains("$")) measurelen = measurelen - 2;
                        char[] tempCh = value.ToCharArray();
                        value = "";
                        for (int i = 0; i < tempCh.Length; i++)
                        {
                            if (tempCh[i].ToString() != "$") value += tempCh[i].ToString();
                            else value += " ";
                        }
                    }
                    // Name and measure share one line when the width plus the name plus 2 fits in
                    // perSize, the last measure row is the last saved row, and there is measure
                    // text.
                    if (measurelen + userName.Length + 2 <= perSize && colRow1 == colRow && value != "")//护士签名和体温在一行
                    {
                        if (opFlag == "UPDATE")
                        {
                            // Drops the last collected entry, two when editing, before the
                            // combined row is appended.
                            lstPatients.RemoveAt(lstPatients.Count - 1);
                            lstPatients.RemoveAt(lstPatients.Count - 1);
                        }
                        else lstPatients.RemoveAt(lstPatients.Count - 1);
                        patientNu = assignment_Dto(clmDateTime, clmDateTime1, colRow, colRow1);
                        // Example with perSize 40, measurelen 24.5 and a 3-character name.
                        // Convert.ToInt32 rounds 24.5 to 24, so userRow = 13.
                        int userRow = perSize - Convert.ToInt32(measurelen) - userName.Length;
                        // Math.Round rounds halves to even: 24.5 gives 24, so remeasure is 0.5;
                        // 25.5 gives 26, so it is -0.5. In the example above the name pads to
                        // 13*2+2 = 28.
                        double remeasure = measurelen - Math.Round(measurelen, 0);
                        if (remeasure == -0.5) patientNu.Tznr00 = value + userName.PadLeft(userRow * 2 + 4, ' ');//24.5
                        else if (remeasure == 0.5) patientNu.Tznr00 = value + userName.PadLeft(userRow * 2 + 2, ' ');
                        else if (userName.Contains("/")) patientNu.Tznr00 = value + userName.PadLeft(userRow * 2 + 8, ' ');
                        else patientNu.Tznr00 = value + userName.PadLeft(userRow * 2 + 3, ' ');
                        lstPatients.Add(patientNu);
                    }
                    else
                    {
                        patientNu = assignment_Dto(clmDateTime, clmDateTime1, colRow, colRow1);
                        // A separate name row is padded from 32, less 3 for each character beyond
                        // two. A name containing "/" first has 3 taken off its length, so "C/B"
                        // counts as 0 and keeps the full 32.
                        int userRow = 32;
                        int userLen = userName.Length;
                        if (userName.Contains("/")) userLen = userLen - 3;
                        if (userLen > 2) userRow = userRow - (userLen - 2) * 3;
                        patientNu.Tznr00 = userName.PadLeft(userRow, ' ');
                        // When editing, the last collected entry is dropped before the name row is
                        // added.
                        if (opFlag == "UPDATE")
                        {
                            //修改体温
                            lstPatients.RemoveAt(lstPatients.Count - 1);
                        }
                        lstPatients.Add(patientNu);
                    }
                }
                #endregion
                // Nothing is written if the list is empty, and no message is shown.
                if (lstPatients != null && lstPatients.Count > 0)
                {
                    if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                    {
                        string data = sbMsg.ToString();
                        string userId = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        // If signing returns nothing, the save stops. For 身份未认证 or 认证已超时 messages
                        // a QR code is requested for the user first.
                        string cerResult = wzthandler.Sign(userId, data, SystemUtil.WztUserToken);
                        if (string.IsNullOrEmpty(cerResult))
                        {
                            if (wzthandler.CheckMessge.Contains("身份未认证") || wzthandler.CheckMessge.Contains("认证已超时"))
                                wzthandler.GetQcCode(userId);
                            return;
                        }
                        // The signature record is stored before the old rows are deleted or the
                        // new ones inserted. It holds the signed text, the signature and pubHldlb0
                        // as Lyid00.
                        var dzqmjl = new Zs_dzqmjlDTO();
                        dzqmjl.Zyid00 = patient.Zyid00;
                        dzqmjl.Lx0000 = "1";
                        dzqmjl.Lyid00 = Convert.ToInt64(pubHldlb0);
                        dzqmjl.Hlqmyw = data;
                        dzqmjl.Cjyhbh = userId;
                        dzqmjl.Qmz000 = cerResult;
                        dzqmjl.Qmrq00 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        dzqmjl.Czly00 = "1";
                        wzthandler.InserDzqmjl(dzqmjl);
                    }
                    // Deletion runs before insertion, so a record saved at an unchanged time
                    // replaces its own rows.
                    if (delDto != null) handler.DeleteBrtzxxByHldlb0(delDto);
                    handler.InsertBrtzxx(lstPatients);
                    // Passing null sender or e saves without showing the success message.
                    if (sender != null && e != null)
                    {
                        string msg = "保存成功！";
                        if (btnDaysOutVolume.Visible == true)
                        {
                            if (SystemUtil.GetSystemParameter("BQ_CRLJZSJSFKX", "N") == "Y")//出入量就诊时间是否控制
                            {
                                // With BQ_CRLJZSJSFKX set, the reminder is appended once for each
                                // grid row at the old time whose intake or output column mentions
                                // 入量 or 出量.
                                foreach (DataGridViewRow item in dgvList.Rows)
                                {

                                    if (Convert.ToString(item.Cells["JLRQSJ"].Value).Trim() == oldDateTime && ((clmIntakeName != "" && Convert.ToString(item.Cells[clmIntakeName].Value).Contains("入量")) || (clmOutName != "" && Convert.ToString(item.Cells[clmOutName].Value).Contains("出量"))))
                                    {
                                        msg += "(备注，您保存的是" + oldDateTime.Split(' ')[1] + "点时刻的记录，请重新生成24小时出入量信息)";
                                    }
                                }
                            }
                            else
                            {
                                if (SystemUtil.GetSystemParameter("BQ_XGLCHLDCRL", "N") == "Y")
                                {
                                    // With BQ_XGLCHLDCRL set, the 7:00 reminder appears only when
                                    // isupd found a changed intake or output value.
                                    if (clmDateTime1 == "07:00" && isupd == true) msg += "(备注，您保存的是7点时刻的记录，请重新生成24小时出入量信息)";
                                }
                                else
                                {
                                    if (clmDateTime1 == "07:00") msg += "(备注，您保存的是7点时刻的记录，请重新生成24小时出入量信息)";
                                }
                            }
                        }
                        MessageBox.Show(msg, "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Refreshes state after a save: isSave is set, the grid is rebound with 5 for
                    // edits or 4 for new records, and ButtonState(false) is applied.
                    GetPubList();
                    isSave = true;
                    if (opFlag == "UPDATE") BindDate(5);
                    else BindDate(4);
                    ButtonState(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion


        /// <summary>
        /// 查询录入人的员工号
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="lrr000"></param>
        /// <returns></returns>
        private int GetLrr000(string userName, int lrr000)
        {
            try
            {
                var lrr = lrr000;
                if (!string.IsNullOrEmpty(userName))
                {
                    var userNameArray = userName.Split('/');
                    string name = string.Empty;
                    // Leaves name holding the last "/"-separated segment.
                    foreach (var item in userNameArray)
                    {
                        name = item;
                    }
                    // Quotes in the name are doubled for the SQL literal. Value holds the YGBH00
                    // column.
                    var userId = CommonHandler.getComboxList("YGBH00", "YGBH00", " BM_YGBM00", " where ZWXM00='" + name.Replace("'", "''") + "' and CZBZ00<>'2'", null, null, -1);
                    if (userId != null && userId.Count > 0)
                        lrr = Convert.ToInt32(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)userId[0]).Value);
                }
                return lrr;
            }
            catch (Exception)
            {
                // Rethrows the exception unchanged, so lookup or conversion errors reach the
                // caller's catch block.
                throw;
            }
        }
    }
}
