/*
 * Toolbar and side-panel handlers of the nursing-record control. Most handlers open a modal dialog
 * seeded from the grid dgvList, the current patient, pubHldlb0 and column Tags or keys read from
 * configureFile, then write the dialog's result back into the grid or reload the grid's data.
 * Page-based handlers build their page lists from pageTotal, rowlength, pubList and the starting
 * page held in cmbLzxx. The surgery panel is a small state machine: the captions of btnSs1/btnSs2
 * and btnSs1.Tag choose whether a click enters edit mode, saves, or cancels. GetLrr000 resolves a
 * signature name to an employee number when IsNoChangeUserSignForUpdate is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 展示病人护理记录单
    /// </summary>
    public partial class CtrlNursingRecord : ResidentControl
    {
        #region 按钮事件
        /// <summary>
        /// 文本片段导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSegmentImport frm = new FrmSegmentImport(1, "");
                // Only a Yes result imports anything; any other result leaves the grid untouched.
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string strClinad = frm.GetSegment();

                    //为了兼容历史数据,每行前面加4个$符号。
                    string temp = strClinad;
                    // Text that already contains the "抢救补记" marker is passed through without the
                    // prefix.
                    if (!temp.Contains("抢救补记"))
                        temp = "$$$$" + strClinad;

                    // Each string in list fills the clmMeasureName cell of one grid row, so the
                    // split width perSize decides how many rows the segment takes.
                    List<string> list = CommonHelper.DisplayText(temp, perSize);
                    int iPos = -1;
                    // First pass clears the measure text of every editable row and remembers the
                    // index of the first one, so the import replaces earlier editable text rather
                    // than appending to it.
                    foreach (DataGridViewRow row in dgvList.Rows)                            // 遍历DataGridView所有行
                    {
                        if (row.ReadOnly == false)
                        {
                            row.Cells[clmMeasureName].Value = "";            // 清空可编辑行
                            if (iPos == -1) iPos = row.Index;                       //获取可编辑的第一行
                        }
                    }

                    // 现在得到的iPos 就是第一个可编辑的行
                    for (int i = 0; i < list.Count; i++)
                    {

                        // A blank row is inserted at iPos when iPos is past the last row or lands
                        // on a read-only row, so imported lines push read-only rows down instead
                        // of overwriting them. Example: rows 0–1 read-only, rows 2–3 editable,
                        // three lines: lines go to rows 2 and 3, then iPos is 4 and equals
                        // Rows.Count, so row 4 is inserted for the third line.
                        if (iPos == dgvList.Rows.Count)                    // 加行的情况
                            dgvList.Rows.Insert(iPos, 1);
                        else if (dgvList.Rows[iPos].ReadOnly == true)      // 加行情况
                            dgvList.Rows.Insert(iPos, 1);
                        else if (iPos == dgvList.Rows.Count - 1 && dgvList.Rows[iPos].ReadOnly == true) // 加行情况
                            dgvList.Rows.Insert(iPos, 1);

                        dgvList.Rows[iPos].Cells[clmMeasureName].Value = list[i];          // 防止把不可编辑行数掺杂进行
                        // Inserted rows become editable like the rest, but their date-time cell is
                        // kept read-only.
                        dgvList.Rows[iPos].ReadOnly = false;
                        dgvList.Rows[iPos].Cells[clmDateTime.Index].ReadOnly = true;

                        iPos++;
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Errors are both shown and logged here, unlike the drain-tube, copy and transfer
                // handlers, which only show them.
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 引流管片段选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                //确定患者ID
                if (dgvList.CurrentRow == null) return;

                // A current row is required because the chosen tube text is written into that
                // row's clmOutName cell, replacing whatever was there.
                FrmDrainTubeImport frm = new FrmDrainTubeImport(patient.Zyid00.ToString());
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string tube = frm.GetDrainTube();
                    dgvList.CurrentRow.Cells[clmOutName].Value = tube;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 出入量按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // Each category id is the first comma-separated part of a column's Tag, with the
                // column name taken from the "ClmList" section of configureFile; a Tag of "12,34"
                // gives "12", and a null Tag gives "" through Convert.ToString.
                string drugTzlbid = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport1", configureFile)].Tag).Split(',')[0];

                string oralTzlbid = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport2", configureFile)].Tag).Split(',')[0];

                string drainTzlbid = Convert.ToString(dgvList.Columns[clmOutName].Tag).Split(',')[0];

                string infusionTzlbid = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmOutValue", configureFile)].Tag).Split(',')[0];

                string urineTzlbid = Convert.ToString(dgvList.Columns[clmMeasureName].Tag).Split(',')[0];

                string defecateTzlbid = "";
                // This id is only read when the key is configured, and it is the whole Tag, not
                // split at commas.
                if (!string.IsNullOrEmpty(ReadValue("ClmList", "clmPeeValue", configureFile)))
                    defecateTzlbid = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmPeeValue", configureFile)].Tag);

                // This id comes straight from the "CLMTZLBID" section rather than from a column
                // Tag; empty stays "", otherwise its first comma-separated part is used.
                string insertUserTzlbid = ReadValue("CLMTZLBID", "clmUserName", configureFile);

                if (string.IsNullOrEmpty(insertUserTzlbid))
                    insertUserTzlbid = "";
                else
                    insertUserTzlbid = insertUserTzlbid.Split(',')[0];

                FrmDaysOutVolume frm = new FrmDaysOutVolume(pubHldlb0, patient.Zyid00,
                        perSize, drugTzlbid, oralTzlbid, drainTzlbid, infusionTzlbid,
                        urineTzlbid, defecateTzlbid, insertUserTzlbid);
                // The dialog result is ignored; the data is reloaded after every close of the
                // dialog.
                frm.ShowDialog();

                GetPubList();
                // 刷新出入量
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                // Page list for the dialog: a "请选择页码" placeholder first, then one entry per page
                // numbered from iPageTest. Example: SelectedValue "x|y|3" and pageTotal 2 give the
                // placeholder, "3" and "4"; a pageTotal of 0 still yields one page.
                ArrayList gridData = new ArrayList(); //页码列表

                int iPageTest = 1;
                if (cmbLzxx.Visible)
                    iPageTest = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                int int_pageCount = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < int_pageCount; i++)
                {
                    if (i == 0)
                    {
                        NameValueEntity nameVal1 = new NameValueEntity();

                        nameVal1.Name = "请选择页码";
                        nameVal1.Value = "请选择页码";
                        gridData.Add(nameVal1);
                    }

                    NameValueEntity nameVal = new NameValueEntity();

                    nameVal.Name = (iPageTest + i).ToString();
                    nameVal.Value = "";
                    gridData.Add(nameVal);

                }


                //开启用户自定义
                string isValue = ReadValue("UserDefindClm", "isValid", configureFile);
                // The page list is built before this check, and the handler returns silently when
                // the feature is off ("N" or no value).
                if (string.IsNullOrEmpty(isValue) || isValue == "N") return;

                //取体征类别ID
                string tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);

                //取体征类别名称
                string tzlbmc = ReadValue("UserDefindClm", "Tzlbmc", configureFile);


                // Hldlb0 "57" uses the nursing title form keyed by the current row's JLRQSJ value;
                // any other value falls through to FrmNursingTitle.
                if (pubHldlb0 == "57")
                {
                    //弹出设置界面
                    FrmUserDefindNursing frm = null;



                    string headTxt = null;
                    if (dgvList.CurrentRow.Cells["JLRQSJ"].Value != null)
                    {
                        headTxt = dgvList.CurrentRow.Cells["JLRQSJ"].Value.ToString();
                    }
                    frm = new FrmUserDefindNursing(patient.Zyid00, headTxt, tzlbid, gridData, tzlbmc);

                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        if (frm.SFDBT)
                        {
                            //如果新增取消弹出页面不会到保存页面显示到页面上，因此需要从最近一次内容表查询用户自定义标题用来显示到页面上
                            InitUserDefindColumn(true);
                        }
                        //修补时修补护理标题
                        if (frm.SFXBT)
                        {
                            // Order matters: the grid is put into update mode first, then the
                            // title text is written, then btnSave_Click stores it.
                            btnUpdate_Click(sender, e);
                            // Scans upward from the current row for the first row whose
                            // clmDateTime, with '-' removed, equals JLRQSJ, e.g. "01-02" matches
                            // "0102"; the new title goes into column 2 of that row. If no row
                            // matches, nothing is written, but the save still runs.
                            for (int i = dgvList.CurrentRow.Index; i >= 0; i--)
                            {
                                if (Convert.ToString(dgvList.Rows[i].Cells["clmDateTime"].Value).Replace("-", "").Equals(dgvList.CurrentRow.Cells["JLRQSJ"].Value.ToString()))
                                {
                                    dgvList.Rows[i].Cells[2].Value = frm.headTxt;
                                    break;
                                }
                            }

                            btnSave_Click(sender, e);
                        }
                    }
                }
                else
                {
                    FrmNursingTitle titleInfo = null;
                    // Type "1" opens the title form without the page list; any other value passes
                    // gridData. The columns are reloaded whatever the dialog returns.
                    string codeType = ReadValue("UserDefindClm", "Type", configureFile);
                    if (codeType == "1")
                        titleInfo = new FrmNursingTitle(patient.Zyid00, tzlbid);
                    else
                        titleInfo = new FrmNursingTitle(patient.Zyid00, tzlbid, gridData);
                    titleInfo.ShowDialog();
                    InitUserDefindColumn(true);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string printData = "";
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Selected cell values are joined in row order, then cell order, with no
                    // separator; cells "A" and "B" give "AB", and null values add nothing.
                    foreach (DataGridViewCell dvc in dgvList.Rows[i].Cells)
                    {
                        if (dvc.Selected)
                            printData += Convert.ToString(dvc.Value);
                    }
                }
                Clipboard.SetDataObject(printData);
                // The clipboard is set before this check, so an all-blank selection still replaces
                // the clipboard content.
                if (printData.Trim() == "")
                    MessageBox.Show("没有内容可以复制");
                else
                    MessageBox.Show("复制成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 获取转科信息及查询转科信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                // Two buttons share this handler: the one named "btnZkxx" passes type 1, every
                // other sender passes type 2, and the sender must be a ToolStripButton.
                int type = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList pageSource = new ArrayList();
                //遍历记录每页开始时间
                int iPageTest = 1;
                if (cmbLzxx.Visible) iPageTest = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                // Unlike the user-defined handler, there is no placeholder entry here, and a
                // pageTotal of 0 gives an empty list.
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity nameVal = new NameValueEntity();

                    nameVal.Name = (iPageTest + i).ToString();
                    string firstDate = "";
                    string lastDate = "";
                    if (pubList != null && pubList.Count > 0)
                    {
                        // The start date is read from the first record of page i, at index
                        // i*rowlength, while the end date is read from
                        // the end of page i, at index (i+1)*rowlength-1, or from the last record
                        // on a short final page. For example, with rowlength 20 and 45 records,
                        // page 1 ends at index 19 and page 3 ends at index 44.
                        firstDate =
                            ((Bq_brtzxxExtDTO)pubList[i * rowlength]).Jlrq00;
                        //判断是否到最后一天
                        if (pubList.Count > (i + 1) * rowlength)
                            lastDate = ((Bq_brtzxxExtDTO)pubList[(i + 1) * rowlength - 1]).Jlrq00;
                        else
                            lastDate = ((Bq_brtzxxExtDTO)pubList[pubList.Count - 1]).Jlrq00;
                    }
                    // Value has the form "first|last"; both parts stay empty when pubList has no
                    // records.
                    nameVal.Value = firstDate + "|" + lastDate;

                    pageSource.Add(nameVal);
                }
                FrmKsChUpdate frm = new FrmKsChUpdate("护理记录单", pubHldlb0,
                    Convert.ToString(patient.Zyid00), pageSource, type);
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 病情措施查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBqcsCx_Click(object sender, EventArgs e)
        {
            try
            {
                Bq_tzlb00DTO tzlb = new Bq_tzlb00DTO();

                // The first comma-separated part of the Tag must parse as an integer; otherwise
                // the exception is shown in the message box below.
                tzlb.Tzlbid = Convert.ToInt32(Convert.ToString(dgvList.Columns[clmMeasureName].Tag).Split(',')[0]);
                tzlb.Hldlb0 = pubHldlb0;

                tzlb.Dw0000 = Convert.ToString(patient.Zyid00);
                FrmSegmentSearch frm = new FrmSegmentSearch(tzlb);
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病情措施查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 自定义方法

        /// <summary>
        /// 修改不变用户签名
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="lrr000"></param>
        /// <returns></returns>
        private int GetLrr000(string userName, int lrr000)
        {
            try
            {
                // When the flag is off, the incoming lrr000 is returned unchanged and no lookup is
                // made.
                if (!IsNoChangeUserSignForUpdate) return lrr000;

                int returnLrr000 = lrr000;

                if (!string.IsNullOrEmpty(userName))
                {
                    string[] arr = userName.Split(new char[] { '/' });

                    string userNameUpdate = string.Empty;
                    // Only the last '/'-separated segment is kept; "A/B" gives "B".
                    foreach (string name in arr)
                    {
                        userNameUpdate = name;
                    }

                    // Single quotes are doubled so the name stays inside the SQL string literal;
                    // rows with CZBZ00 equal to '2' are excluded.
                    ArrayList userList = CommonHandler.getComboxList("YGBH00", "YGBH00", " BM_YGBM00", " where ZWXM00='" + userNameUpdate.Replace("'", "''") + "' and CZBZ00<>'2'", null, null, -1);
                    // The first match's Value becomes the result; with no match, or with an empty
                    // name, lrr000 is returned.
                    if (userList != null && userList.Count > 0)
                        returnLrr000 = Convert.ToInt32(((NameValueEntity)userList[0]).Value);
                }

                return returnLrr000;
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// 补充手术数据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSs1_Click(object sender, EventArgs e)
        {
            try
            {
                #region 保存按钮
                // "增加" only switches the panel into add mode: the diagnosis box is prefilled from
                // zdmc00, the other two are cleared, and Tag "ADD" tells the next save to insert.
                if (btnSs1.Text.Trim() == "增加")
                {
                    btnSs1.Text = "保存";
                    btnSs2.Text = "取消";
                    txtZd.Text = zdmc00;
                    txtTc.Text = "";
                    txtCc.Text = "";
                    txtZd.Enabled = true;
                    txtTc.Enabled = true;
                    txtCc.Enabled = true;
                    btnSs1.Tag = "ADD";
                }
                else if (btnSs1.Text.Trim() == "保存")
                {
                    Bq_brhlbtExtDTO dto = new Bq_brhlbtExtDTO();
                    // One record is sent per text box: pass 1 is txtZd with category 5710, pass 2
                    // txtTc with 5702, pass 3 txtCc with 5703. The same dto is reused, so each
                    // pass overwrites the previous fields.
                    for (int i = 1; i <= 3; i++)
                    {
                        if (btnSs1.Tag.ToString() == "ADD")
                        {
                            dto.Opflag = "1";
                        }
                        else
                        {
                            // Update mode sends Opflag "2" with the record id kept in the matching
                            // text box's Tag.
                            dto.Opflag = "2";
                            dto.Id0000 = Convert.ToInt64(i == 1 ? txtZd.Tag : i == 2 ? txtTc.Tag : txtCc.Tag);
                        }
                        dto.Tzlbid = i == 1 ? 5710 : i == 2 ? 5702 : 5703;
                        dto.Zyid00 = patient.Zyid00;
                        dto.Btnr00 = i == 1 ? txtZd.Text.Trim() : i == 2 ? txtTc.Text.Trim() : txtCc.Text.Trim();
                        dto.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                        // Seconds are always written as ":00".
                        dto.Jlsj00 = DateTime.Now.ToString("HH:mm") + ":00";
                        dto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        handler.BqBrhlbtWh(dto);
                    }

                    MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    btnSs1.Text = "增加";
                    btnSs2.Text = "修改";
                    txtZd.Enabled = false;
                    txtTc.Enabled = false;
                    txtCc.Enabled = false;
                    // After saving, the boxes keep their text but are disabled, and the columns
                    // are reloaded; Cancel clears them instead.
                    InitUserDefindColumn(true);
                }
                #endregion 保存按钮


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "手术按钮1", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 补充手术修改跟删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSs2_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnSs2.Text.Trim() == "修改")
                {
                    // With no stored id in txtZd.Tag there is nothing to update, so the click is
                    // routed to btnSs1, whose caption is "增加" in this state, and the panel enters
                    // add mode instead.
                    if (txtZd.Tag == null)
                    {
                        btnSs1_Click(null, null);
                        return;
                    }
                    btnSs1.Text = "保存";
                    btnSs2.Text = "取消";
                    txtZd.Enabled = true;
                    txtTc.Enabled = true;
                    txtCc.Enabled = true;
                    // Tag "UPDATE" makes the next save take the Opflag "2" path, using the ids
                    // held in the text box Tags.
                    btnSs1.Tag = "UPDATE";
                }
                else if (btnSs2.Text.Trim() == "取消")
                {
                    // Cancel restores the idle captions, clears and disables the boxes, and
                    // reloads the columns so they show the stored values again.
                    btnSs1.Text = "增加";
                    btnSs2.Text = "修改";
                    txtZd.Enabled = false;
                    txtTc.Enabled = false;
                    txtCc.Enabled = false;
                    txtZd.Text = "";
                    txtTc.Text = "";
                    txtCc.Text = "";
                    InitUserDefindColumn(true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "手术按钮2", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
