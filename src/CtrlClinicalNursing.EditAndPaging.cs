/*
 * Handles the edit, delete, cancel, print and paging buttons of the nursing record grid, plus the
 * pick-list popups that open while a cell is being edited. Update and delete first check that a
 * record is selected and that the user may change it, then use the record's JLRQSJ timestamp to
 * find all grid rows that belong to it. Update unlocks only those rows and switches the buttons
 * into edit mode through ButtonState(true). Cancel and delete go back to browse mode by reloading
 * through BindDate. The selector controls fill the current cell from their ReturnObject when a
 * value is picked.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;

using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlClinicalNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region "按钮事件"
        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // A row with an empty JLRQSJ has no stored record behind it, so it cannot be
                // edited.
                if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Intake total rows are blocked here because they can only be edited through the
                // intake and output dialog. The "24小时总入量" row is always blocked; other "分总入量"
                // totals are blocked only when the BQ_CRLSFJQDF parameter is "Y".
                if (clmIntakeName != "" && dgvList.CurrentRow.Cells[clmIntakeName].Value != null && (Convert.ToString(dgvList.CurrentRow.Cells[clmIntakeName].Value) == "24小时总入量" || (SystemUtil.GetSystemParameter("BQ_CRLSFJQDF", "N") == "Y" && Convert.ToString(dgvList.CurrentRow.Cells[clmIntakeName].Value).Contains("分总入量"))))
                {
                    MessageBox.Show(Convert.ToString(dgvList.CurrentRow.Cells[clmIntakeName].Value) + "修改请选择上面 出入量 按钮进行修改", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // When BQ_CRLJZSJSFKX is "Y", any row whose intake name contains "小时总入量" is also
                // sent to the intake and output dialog.
                if (SystemUtil.GetSystemParameter("BQ_CRLJZSJSFKX", "N") == "Y")
                {
                    if (clmIntakeName != "" && dgvList.CurrentRow.Cells[clmIntakeName].Value != null && Convert.ToString(dgvList.CurrentRow.Cells[clmIntakeName].Value).Contains("小时总入量"))
                    {
                        MessageBox.Show(Convert.ToString(dgvList.CurrentRow.Cells[clmIntakeName].Value) + "修改请选择上面 出入量 按钮进行修改", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                //判断是否有权限删除修改他人信息
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    // This applies to users without the HS_FRONT_RCGL00_0024 function: they may
                    // edit only rows whose clmUser matches their own staff number.
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //不需要权限管控，只有录入人才能修改
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                // If bq_hlxgpz returns any row for this record type with sfyxxg equal to '0', only
                // the person who entered the record may edit it, even with the function above.
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                #region
                //首先设置哪些可以修改
                //获得日期时间字符串
                opFlag = "UPDATE";
                // oldDateTime is the key used below to pick the rows being edited. It must contain
                // a space, because the part after the space is read as the time.
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                //将修改前的数据值得到
                if (SystemUtil.GetSystemParameter("BQ_XGLCHLDCRL", "N") == "Y")
                {
                    // When BQ_XGLCHLDCRL is "Y" and the record is at "07:00", the intake, output
                    // and urine values are kept in the old* fields. The column names for these
                    // values come from the ClmList section of the config file. The urine column is
                    // read only when it is configured.
                    if (btnDaysOutVolume.Visible && oldDateTime.Split(' ')[1] == "07:00")
                    {
                        oldinName = Convert.ToString(dgvList.CurrentRow.Cells[ReadValue("ClmList", "DrugImport1", configureFile)].Value);
                        oldinValue = Convert.ToString(dgvList.CurrentRow.Cells[ReadValue("ClmList", "DrugImport2", configureFile)].Value);
                        oldoutName = Convert.ToString(dgvList.CurrentRow.Cells[clmOutName].Value);
                        oldoutValue = Convert.ToString(dgvList.CurrentRow.Cells[ReadValue("ClmList", "clmOutValue", configureFile)].Value);
                        oldpeeValue = "";
                        if (!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile))))
                            oldpeeValue = Convert.ToString(dgvList.CurrentRow.Cells[ReadValue("ClmList", "clmPeeValue", configureFile)].Value);
                    }
                }
                //设置由系统产生的内容不能修改和辅助输入的列 
                int celStart = -1;
                // celStart is the grid index of the first row with this timestamp, and celCount is
                // how many rows share it. The reload step below compares celCount with the stored
                // row count.
                int celCount = 0;
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    // Only rows with the selected timestamp stay editable. Within them the
                    // date/time cell stays locked, and rows whose intake or output name contains
                    // "入量" or "出量" are locked again.
                    dr.ReadOnly = (Convert.ToString(dr.Cells["JLRQSJ"].Value).Trim() != oldDateTime);
                    dr.Cells[clmDateTime.Index].ReadOnly = true;//日期和时间这列默认为不能修改
                    if ((clmIntakeName != "" && Convert.ToString(dr.Cells[clmIntakeName].Value).Contains("入量")) || (clmOutName != "" && Convert.ToString(dr.Cells[clmOutName].Value).Contains("出量")))
                        dr.ReadOnly = true;
                    if (Convert.ToString(dr.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {//找出哪些行可以修改
                        if (celStart == -1) celStart = dr.Index;
                        celCount++;
                        if (measureMode.Equals("1"))//记录人为一
                        {
                            // When measureMode is "1", a measure cell whose text has more than 15
                            // characters of leading or trailing blanks is taken to hold the
                            // recorder's name. For example, a 2-character name padded to 22
                            // characters gives 22 − 2 = 20 > 15, so it moves to userName and the
                            // cell is cleared for editing.
                            if ((Convert.ToString(dr.Cells[clmMeasureName].Value).Length - Convert.ToString(dr.Cells[clmMeasureName].Value).Trim().Length) > 15)
                            {
                                userName = Convert.ToString(dr.Cells[clmMeasureName].Value).Trim();
                                dr.Cells[clmMeasureName].Value = "";
                            }

                        }
                        else if (measureMode.Equals("0"))
                            userName = Convert.ToString(dr.Cells[clmUserNameColumn].Value);
                        else
                            userName = Convert.ToString(dr.Cells[clmUserName.Index].Value);
                    }
                }

                //如果是在首行或尾行点击修改 处理：主要是对于首尾两行其他列是有数据的情况
                if (Convert.ToString(dgvList.Rows[0].Cells["JLRQSJ"].Value).Trim() == oldDateTime || Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                {
                    Bq_tzlb00DTO tz = new Bq_tzlb00DTO();
                    tz.Hldlb0 = pubHldlb0;
                    tz.Dw0000 = Convert.ToString(patient.Zyid00);
                    // For any entry other than the first in cmbList, the query is narrowed to that
                    // entry through yexm00.
                    if (cmbList.SelectedIndex != 0) tz.Tzlbmc = yexm00;
                    ArrayList list1 = handler.GetBrtzxxByDateTime(tz, oldDateTime);
                    if (list1.Count != celCount)
                    {
                        DataTable dvList = ToDataTable<Bq_brtzxxExtDTO>(list1);
                        string temptime = "";
                        if (dvList != null && dvList.Rows.Count > 0)
                        {
                            for (int i = 0; i < dvList.Rows.Count; i++)
                            {
                                DataRow dr = dvList.Rows[i];
                                // A row is inserted when the write position passes the end of the
                                // grid or lands on a read-only row belonging to another record.
                                // The new row is editable except for its date/time cell.
                                if (i + celStart == dgvList.Rows.Count || dgvList.Rows[i + celStart].ReadOnly)
                                {
                                    dgvList.Rows.Insert(i + celStart, 1);
                                    dgvList.Rows[i + celStart].ReadOnly = false;
                                    dgvList.Rows[i + celStart].Cells[clmDateTime.Index].ReadOnly = true;
                                }
                                foreach (DataGridViewCell cell in dgvList.Rows[i + celStart].Cells)
                                {
                                    // clmUser takes LRR000. Other visible cells take the DataTable
                                    // column named "clm" plus the grid column's Tag, and JLRQSJ is
                                    // copied as it is.
                                    if (cell.ColumnIndex == clmUser.Index)
                                        cell.Value = Convert.ToString(dr["LRR000"]);
                                    else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                        cell.Value = Convert.ToString(dr["clm" + dgvList.Columns[cell.ColumnIndex].Tag]);
                                    else if (cell.ColumnIndex == JLRQSJ.Index)
                                        cell.Value = Convert.ToString(dr["JLRQSJ"]);
                                    else if (cell.ColumnIndex == clmDateTime.Index && temptime != Convert.ToString(dr["JLRQSJ"]))
                                    {
                                        temptime = Convert.ToString(dr["JLRQSJ"]);
                                        cell.Value = Convert.ToString(dr["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(dr["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(dr["JLRQSJ"]).Substring(6, 2) + Convert.ToString(dr["JLRQSJ"]).Substring(8, 6);
                                    }
                                    if (cell.ColumnIndex == dgvList.Columns[clmMeasureName].Index && (Convert.ToString(cell.Value).Length - Convert.ToString(cell.Value).Trim().Length) > 15)
                                    {
                                        userName = Convert.ToString(cell.Value).Trim();
                                        cell.Value = "";
                                    }
                                    // When measureMode is not "1", userName is taken from the
                                    // clmUserName cell of each reloaded row, so the last row wins.
                                    if (measureMode != "1")
                                    {
                                        if (cell.ColumnIndex == dgvList.Columns[clmUserName.Index].Index)
                                            userName = Convert.ToString(cell.Value).Trim();
                                    }
                                }
                            }
                        }
                    }
                }

                // afterInput is true only when the current row's SFBL00 cell is "1".
                string tempStri = Convert.ToString(dgvList.CurrentRow.Cells[SFBL00.Index].Value).Trim();
                afterInput = (tempStri.Equals("1"));
                // Switches the buttons to edit mode, and the row is then repainted so its new
                // read-only state shows.
                ButtonState(true);
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);
                #endregion
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike update, the permission checks below run before the empty-timestamp check.
                if (dgvList.CurrentRow == null) return;

                //判断是否有权限删除修改他人信息
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //不需要权限管控，只有录入人才能修改
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                //获得日期时间字符创
                string str = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                if (string.IsNullOrEmpty(str))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                // The delete key is the patient's Zyid00, the record type pubHldlb0, and the date
                // and time from the part before and after the space in JLRQSJ. For entries after
                // the first in cmbList, the cmbList text is added as Yexm00.
                Bq_brtzxxExtDTO brtz = new Bq_brtzxxExtDTO();
                brtz.Zyid00 = patient.Zyid00;
                brtz.Hldlb0 = pubHldlb0;
                brtz.Jlrq00 = str.Split(' ')[0];
                brtz.Jlsj00 = str.Split(' ')[1];
                if (cmbList.SelectedIndex != 0) brtz.Yexm00 = cmbList.Text;
                handler.DeleteBrtzxxByHldlb0(brtz);
                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After deleting, the shared list is refreshed and the grid is rebound with code
                // 5, the same code cancel uses.
                GetPubList();
                BindDate(5);
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Unsaved grid edits are dropped by rebinding, and the buttons then go back to browse
            // mode.
            if (MessageBox.Show("是否【取消】，退出编辑？", "取消", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            BindDate(5);
            ButtonState(false);
        }
        /// <summary>
        /// 按钮相应的功能
        /// </summary>
        /// <param name="flag"></param>
        private void ButtonState(bool flag)
        {
            btnAdd.Enabled = !flag;
            btnBlgd.Enabled = !flag;
            btnUpdate.Enabled = !flag;
            btnDelete.Enabled = !flag;
            btnSave.Enabled = flag;
            btnCancle.Enabled = flag;
            btnPrint.Enabled = !flag;
            btnDaysOutVolume.Enabled = !flag;
            btnDrugImport.Enabled = flag;
            btnDrainTube.Enabled = flag;
            btnAnimalHeatImport.Enabled = flag;
            btnSegmentImport.Enabled = flag;
            panelEx3.Enabled = !flag;
            btnAddRow.Enabled = flag;
            btnCopy.Enabled = !flag;
            btnUpdateTime.Enabled = flag;
            cmbList.Enabled = !flag;
            btnHljhyy.Enabled = flag;
        }
        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The patient's age is filled from CommonHelper only when Brnl00 is empty and the
                // lookup returns a value.
                string nl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (string.IsNullOrEmpty(patient.Brnl00) && !string.IsNullOrEmpty(nl))
                    patient.Brnl00 = nl;
                string yemc = "";
                frxprintHL m_tNote = null;
                string rowCount = ReadValue("UserDefind", "rowCount", configureFile).Trim();//打印数
                string dayField = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();
                // An empty configured print row count falls back to 15. A value that is not
                // numeric makes Convert.ToInt32 throw, and the catch reports it.
                if (rowCount == null || rowCount == "") rowCount = "15";

                string zyysid = "";
                string zyysxm = "";
                int signType = 1;
                // signType starts at 1 and becomes 3 when BQ_HLDSSYYMC equals "SERMYY".
                if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY") signType = 3;
                if (cmbLzxx.Visible)
                {

                    // When cmbLzxx is shown, its SelectedValue must have the form "id|name|type".
                    // These three parts override zyysid, zyysxm and signType.
                    zyysid = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    zyysxm = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                    signType = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }
                if (cmbList.SelectedIndex != 0) yemc = yexm00;
                m_tNote = new frxprintHL(patient, yemc, pubHldlb0, Convert.ToInt32(rowCount), dayField, zyysid, zyysxm, signType, dateType);
                m_tNote.ShowDialog();
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Codes passed to BindDate: 1 first page, 2 previous, 3 next, 4 last.
                BindDate(1);
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // pageIndex starts at 1, so page 1 has no previous page.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(2);
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving forward is refused once pageIndex reaches pageTotal.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(3);
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                BindDate(4);
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region "辅助输入法相关事件"
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Each time an editor is shown, the KeyUp handler is detached before it is attached
                // again. Because Windows Forms reuses the same TextBox, this keeps it to one handler.
                if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
                // Columns whose Tag is in seleboxColumn also get the space-key pick list. txt
                // keeps the last editing TextBox so txt_KeyUp and the selector callbacks can write
                // back to it.
                if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag)))
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Space opens a selector over the current cell. Its position is the cell rectangle
                // offset by the grid's own location, so it sits above the cell in the grid's
                // parent.
                if (e.KeyCode == Keys.Space)
                {
                    Rectangle rm = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                    // The output-name selector is used only for the clmOutName column, and only
                    // when YS_SFXMKQYY is not "Y" and sfcltwd is "Y". Otherwise the column's Tag
                    // decides whether the item selector applies.
                    if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index && SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N") != "Y" && sfcltwd == "Y")
                    {
                        Sel_OutName.Location = new Point(rm.Location.X + dgvList.Location.X, rm.Location.Y + dgvList.Location.Y);
                        Sel_OutName.Visible = true;
                        Sel_OutName.Size = rm.Size;
                        Sel_OutName.Text = txt.Text;
                        Sel_OutName.txtSelectBox_DoubleClick(null, null);
                    }
                    else if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag)))
                    {
                        selXmzy.Location = new Point(rm.Location.X + dgvList.Location.X, rm.Location.Y + dgvList.Location.Y);
                        // The item selector is limited to entries of the column's Tag as TZLBID
                        // that have both PYSM00 and WBSM00, and is sorted by PLXH00. The typed
                        // text is passed in as the starting search.
                        selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag);
                        selXmzy.Setting.OrderClause = " PLXH00";
                        selXmzy.Visible = true;
                        selXmzy.Size = rm.Size;
                        selXmzy.Text = txt.Text;
                        selXmzy.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 成员列表发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The editing TextBox and the cell value are both set, so the picked name survives
                // when editing ends. The popup is then hidden.
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Sel_OutName.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 成员列表发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The same write-back is used for the item selector, taking VALUE0 from the picked
                // row.
                txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                selXmzy.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
        #region
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog needs column Tags, not grid column names. The names are mapped
                // through the ClmList config entries, and the urine column is passed empty when it
                // is not configured.
                string drugImport1 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport1", configureFile)].Tag);
                string drugImport2 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport2", configureFile)].Tag);
                string clmOut = Convert.ToString(dgvList.Columns[clmOutName].Tag);
                string clmOutV = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmOutValue", configureFile)].Tag);
                string clmMeasure = Convert.ToString(dgvList.Columns[clmMeasureName].Tag);
                string clmPee = "";
                if (!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile))))
                    clmPee = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmPeeValue", configureFile)].Tag);
                // Only the first comma-separated value of CLMTZLBID/clmUserName is passed. A
                // missing entry becomes an empty string.
                string tzlbId = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                if (string.IsNullOrEmpty(tzlbId)) tzlbId = "";
                else tzlbId = tzlbId.Split(',')[0];
                FrmDaysOutVolume pFrm = new FrmDaysOutVolume(pubHldlb0, patient.Zyid00
                         , perSize, drugImport1, drugImport2, clmOut
                         , clmOutV, clmMeasure, clmPee, tzlbId) { MeasureMode = measureMode };
                pFrm.ShowDialog();
                // After the dialog closes, data is reloaded and the grid jumps to the last page
                // (code 4).
                GetPubList();
                BindDate(4);
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(Error, "");
            }
        }

        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSegmentImport frmSegment = new FrmSegmentImport(1, "");
                if (frmSegment.ShowDialog() == DialogResult.Yes)
                {
                    String segmentText = frmSegment.GetSegment();
                    string segmentText1 = segmentText;
                    // The "$$$$" prefix is added to every text that does not contain "抢救补记".
                    // CommonHelper.DisplayText then splits it into lines of perSize width, and
                    // each line fills the measure cell of one row.
                    if (!segmentText1.Contains("抢救补记")) segmentText1 = "$$$$" + segmentText;
                    List<string> temList = CommonHelper.DisplayText(segmentText1, perSize);
                    int startCell = -1;
                    // The measure text and clmHLJHID of every editable row are cleared first.
                    // startCell marks the first editable row, where writing starts.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        if (!dr.ReadOnly)
                        {
                            dr.Cells[clmMeasureName].Value = "";
                            dr.Cells[clmHLJHID.Index].Value = null;
                            if (startCell == -1)
                                startCell = dr.Index;
                        }
                    }
                    for (int i = 0; i < temList.Count; i++)
                    {
                        // A row is inserted whenever writing would pass the end of the grid or hit
                        // a read-only row. This keeps lines from overwriting other records, and
                        // each written row is left editable with its date/time cell locked.
                        if (startCell == dgvList.Rows.Count)
                            dgvList.Rows.Insert(startCell, 1);
                        else if (dgvList.Rows[startCell].ReadOnly)
                            dgvList.Rows.Insert(startCell, 1);
                        else if (startCell == dgvList.Rows.Count - 1 && dgvList.Rows[startCell].ReadOnly)
                            dgvList.Rows.Insert(startCell, 1);
                        dgvList.Rows[startCell].Cells[clmMeasureName].Value = temList[i];
                        dgvList.Rows[startCell].ReadOnly = false;
                        dgvList.Rows[startCell].Cells[clmDateTime.Index].ReadOnly = true;
                        startCell++;
                    }
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(Error, "");
            }
        }
        #endregion
    }
}
