/*
 * Handles the grid side of a nursing record control: paging buttons that rebind through BindDate,
 * space-key popups that fill a cell from dictionary selectors, and import dialogs (text segments,
 * vital signs, intake and output, user-defined columns) that write into the grid's editable rows.
 * Editable rows (ReadOnly false) form the entry area; segment imports clear and refill the
 * measure-name column across them and insert rows when the text needs more rows. The field txt
 * holds the live cell editor, and the selector callbacks write their picks back through it.
 * DisplayList groups records into 07:00-to-07:00 periods, inserts a summary record with intake and
 * output totals when a period closes, and puts the last period's summary in labelX7. SumHour
 * supplies the rounded hour span used in those summaries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Medical.Control.DictionarySelector;
using Com.Obvivio.NursingStation.NursingPlan;
using Com.Obvivio.NursingStation.NursingRecord;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Entity;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.CA;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.ResidentControl;
using FastReport;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlJchlNursing : ResidentControl
    {
        #region 窗体

        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // On page 1 the test 1 - 1 == 0 stops here, so BindDate(2) is only reached when an
                // earlier page exists.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(2);
            }
            catch (Exception exp)
            {
                // Unlike most handlers here, this one shows exp.ToString(), which includes the
                // stack trace, not just the message.
                MessageBox.Show(exp.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // With pageTotal 5 and pageIndex 5, 6 > 5 blocks the call, so BindDate(3) runs
                // only while a later page exists.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(3);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // The last-page button has no bounds check; BindDate(4) is the same call used
                // after the intake/output dialog closes.
                BindDate(4);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 单元格编辑相关事件：编辑和取消编辑

        /// <summary>
        /// 入量果值入量名称列，点击“空格”绑定下拉控件可修改
        /// </summary>
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The KeyUp handler is attached each time an editor is shown. The grid reuses its
                // TextBox, so any earlier handler is removed first.
                if (clmOutName != null && clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                {
                    // Only a TextBox editor gets the handler; other editor types are left without
                    // it.
                    if (e.Control is TextBox)
                    {
                        // txt is the shared field that txt_KeyUp and both selector callbacks read
                        // and write, so it must point at the live editor before a popup can open.
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
                // A column's Tag is a comma-separated string. Its first item is matched against
                // seleboxColumn, and txt_KeyUp later uses that same item as TZLBID in the selector
                // filter.
                if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 入量术值入量名称列，点击“空格”绑定下拉控件可修改
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Space opens a popup in any column except the date-time column, found by
                // comparing the current column index with clmDateTime's.
                if (e.KeyCode == Keys.Space &&
                      dgvList.CurrentCell.ColumnIndex != dgvList.Columns[clmDateTime.Index].Index)
                {
                    // The display rectangle is relative to the grid, so the grid's Location is
                    // added below to place the selector over the cell in the parent control's
                    // coordinates.
                    Rectangle rectangle = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                    if (clmOutName != null && clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                    {
                        Sel_OutName.Location = new Point(rectangle.Location.X + dgvList.Location.X, rectangle.Location.Y + dgvList.Location.Y);
                        Sel_OutName.Visible = true;
                        Sel_OutName.Size = rectangle.Size;
                        // The selector is seeded with the editor's current text, and its
                        // double-click handler is then called directly with null arguments.
                        Sel_OutName.Text = txt.Text;
                        Sel_OutName.txtSelectBox_DoubleClick(null, null);
                    }
                    else if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                    {
                        selXmzy.Location = new Point(rectangle.Location.X + dgvList.Location.X, rectangle.Location.Y + dgvList.Location.Y);
                        // The filter keeps entries where both PYSM00 and WBSM00 are present and
                        // TZLBID equals the first Tag item, e.g. a Tag of "12,x" gives TZLBID=12.
                        selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0];
                        selXmzy.Visible = true;
                        selXmzy.Size = rectangle.Size;
                        // The 管道护理 column, and the 其他 column when pubHldlb0 is "74", start the
                        // selector empty because selXmzy_OnValueChanged appends picks to these
                        // cells instead of replacing them.
                        if ((dgvList.Columns[dgvList.CurrentCell.ColumnIndex].HeaderText == "管道护理") || ("74".Equals(pubHldlb0) && dgvList.Columns[dgvList.CurrentCell.ColumnIndex].HeaderText == "其他"))
                            selXmzy.Text = "";
                        else
                            selXmzy.Text = txt.Text;
                        selXmzy.txtSelectBox_DoubleClick(null, null);
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 入量审核入量名称列 值改变后触发
        /// </summary>
        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // TZLBMC from the picked record goes to both the live editor and the cell value,
                // so the two agree before the popup is hidden.
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Sel_OutName.Visible = false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 入量审核入量名称列 值改变后触发
        /// </summary>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((dgvList.Columns[dgvList.CurrentCell.ColumnIndex].HeaderText == "管道护理") || ("74".Equals(pubHldlb0) && dgvList.Columns[dgvList.CurrentCell.ColumnIndex].HeaderText == "其他"))
                {
                    // For these multi-value columns each pick is appended after a comma: editor
                    // text "A" plus pick "B" becomes "A,B", and a blank editor takes the pick
                    // alone.
                    if (txt.Text.Trim() == "")
                        txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    else
                        txt.Text = txt.Text.Trim() + ',' + Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    dgvList.CurrentCell.Value = txt.Text;
                    selXmzy.Visible = false;
                }
                else
                {
                    // Every other column has its value replaced by the pick's VALUE0.
                    txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    selXmzy.Visible = false;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region 出入量相关

        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // Column names come from the ClmList section of configureFile, and only each
                // column's first Tag item is passed to FrmDaysOutVolume.
                string DrugImport1 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport1", configureFile)].Tag).Split(',')[0];
                string DrugImport2 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport2", configureFile)].Tag).Split(',')[0];
                // This local clmOutName shadows the field, so the field is reached through
                // this.clmOutName to find the column.
                string clmOutName = Convert.ToString(dgvList.Columns[this.clmOutName].Tag).Split(',')[0];
                string clmOutValue = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmOutValue", configureFile)].Tag).Split(',')[0];
                string clmMeasureName = Convert.ToString(dgvList.Columns[this.clmMeasureName].Tag).Split(',')[0];
                // clmPeeValue stays empty when it is not configured; when it is, the whole Tag is
                // passed, not just its first item.
                string clmPeeValue = "";
                if (!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile))))
                    clmPeeValue = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmPeeValue", configureFile)].Tag);
                // Read from the CLMTZLBID section; a null or empty setting becomes "", and a set
                // value keeps only its first comma-separated item.
                string _clmUserName = (string)ReadValue("CLMTZLBID", "clmUserName", configureFile);
                if (string.IsNullOrEmpty(_clmUserName))
                    _clmUserName = "";
                else
                    _clmUserName = _clmUserName.Split(',')[0];
                bool ischild = true;       //保存用于传参使用，表示为记录单进入引发换班数据的生成             

                FrmDaysOutVolume Iam = new FrmDaysOutVolume(pubHldlb0, patient.Zyid00, perSize, DrugImport1, DrugImport2, clmOutName, clmOutValue, clmMeasureName, clmPeeValue, _clmUserName, ischild);
                // After the modal dialog closes, GetPubList reloads the data and BindDate(4)
                // rebinds, the same call the last-page button makes.
                Iam.ShowDialog();
                GetPubList();
                BindDate(4);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp);
            }
        }
        #endregion

        #region 文本片段相关
        /// <summary>
        /// 文本片段引入按钮事件
        /// </summary>
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 1 with empty text; dgvList_CellBeginEdit opens the same dialog in mode 0
                // with the rows' current text.
                FrmSegmentImport Iam = new FrmSegmentImport(1, "");
                // Only a Yes result imports; any other result leaves the grid unchanged.
                if (Iam.ShowDialog() == DialogResult.Yes)
                {
                    string scontent = Iam.GetSegment();
                    string temp = scontent;
                    // Unless the segment contains 抢救补记, "$$$$" is put in front before
                    // CommonHelper.DisplayText turns it into one string per row for perSize.
                    if (!temp.Contains("抢救补记"))
                    {
                        temp = "$$$$" + scontent;
                    }
                    List<string> result = CommonHelper.DisplayText(temp, perSize);
                    int begin = -1;
                    // First pass blanks the measure-name cell of every editable row and remembers
                    // the index of the first one; begin stays -1 when there is no editable row.
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        if (row.ReadOnly == false)
                        {
                            row.Cells[clmMeasureName].Value = "";
                            if (begin == -1)
                                begin = row.Index;
                        }
                    }
                    // Second pass writes one returned string per row from begin onward. A row is
                    // inserted when begin is past the end or lands on a read-only row, so saved
                    // rows move down instead of being overwritten. With editable rows 8 and 9 and
                    // three strings, rows 8 and 9 are filled and a new row is inserted at 10 if
                    // row 10 is read-only or missing.
                    for (int i = 0; i < result.Count; i++)
                    {
                        //如果要插入的行为最后行
                        if (begin == dgvList.Rows.Count)
                        {
                            dgvList.Rows.Insert(begin, 1);
                        }
                        //如果插入的行的前一行为只读行，则要在前一行之前插入新行，否则会在前一行之后插入新行
                        else if (dgvList.Rows[begin].ReadOnly == true)
                        {
                            dgvList.Rows.Insert(begin, 1);
                        }
                        //如果插入行为倒数第一行
                        else if (begin == dgvList.Rows.Count - 1 && dgvList.Rows[begin].ReadOnly == true)
                        {
                            dgvList.Rows.Insert(begin, 1);
                        }
                        dgvList.Rows[begin].Cells[clmMeasureName].Value = result[i];
                        // Each filled row becomes editable, but its date-time cell stays locked.
                        dgvList.Rows[begin].ReadOnly = false;
                        dgvList.Rows[begin].Cells[clmDateTime.Index].ReadOnly = true;
                        begin++;
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp);
            }
        }
        #endregion

        #region 用户自定义相关
        /// <summary>
        /// 用户自定义栏目设置
        /// </summary>
        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList pages = new ArrayList();
                int page = 1;
                // With pageTotal 0 the picker still gets one page, so pages holds the placeholder
                // and "1".
                int totalPage = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < totalPage; i++)
                {
                    // The 请选择页码 placeholder goes in front only once, on the first pass; page
                    // entries are numbered from 1 with empty values.
                    if (i == 0)
                    {
                        NameValueEntity nameValueEntity0 = new NameValueEntity();
                        nameValueEntity0.Name = "请选择页码";
                        nameValueEntity0.Value = "请选择页码";
                        pages.Add(nameValueEntity0);
                    }
                    NameValueEntity nameValueEntity = new NameValueEntity();
                    nameValueEntity.Name = (page + i).ToString();
                    nameValueEntity.Value = "";
                    pages.Add(nameValueEntity);
                }
                string isValid = (string)ReadValue("UserDefindClm", "isValid", configureFile);
                // The feature is off when isValid is missing or "N"; the page list built above is
                // then simply dropped.
                if (string.IsNullOrEmpty(isValid) || isValid == "N")
                    return;
                string Tzlbid = (string)ReadValue("UserDefindClm", "Tzlbid", configureFile);
                FrmNursingTitle Iam = new FrmNursingTitle(patient.Zyid00, Tzlbid, pages);
                // After the dialog closes, however it was closed, InitUserDefindColumn(true)
                // reloads the user-defined headers.
                Iam.ShowDialog();
                //加载用户自定义列表头部
                InitUserDefindColumn(true);

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp);
            }
        }

        #endregion

        #region 作废相关
        /// <summary>
        /// One shared bold font is reused for every editable row in CellPainting, so painting
        /// doesn't create a new Font on each call.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9, FontStyle.Bold);
        /// <summary>
        /// 合并同一列中值相同的相邻单元格
        /// </summary>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells come with index -1 and are skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                //只读行和编辑行设置不同的背景颜色和字体 
                if (dgvList.Rows[e.RowIndex].ReadOnly == false)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    // Editable rows are painted pink while afterInput is set and light blue
                    // otherwise.
                    if (afterInput)
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(249, 204, 226);
                    else
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
                //合并总入出量列
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                {
                    // Rows whose date-time cell holds the 0000-00-00000000 marker are summary
                    // rows: MergeCellInOneColumn paints them merged, and sumRowIndex records each
                    // such row index once, keyed by itself.
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);
                    if (!sumRowIndex.ContainsKey(e.RowIndex))
                        sumRowIndex.Add(e.RowIndex, e.RowIndex);
                }
            }
        }

        /// <summary>
        /// 按键监控，监控全局的 Enter 
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is only remapped when the grid has a current cell; SendKeys queues the
            // replacement keys.
            if (keyData == Keys.Enter && dgvList.CurrentCell != null)
            {
                if (dgvList.CurrentCell.RowIndex == dgvList.Rows.Count - 1)
                {
                    //Enter转Tab
                    SendKeys.Send("{tab}");
                }
                else
                {
                    //Enter转上方向+Tab
                    SendKeys.Send("{Up}");
                    SendKeys.Send("{tab}");
                }
            }
            // The original key is still passed on to base.ProcessCmdKey after the replacement keys
            // are queued.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 文本片段弹出框 
        /// </summary>
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Editing the measure-name cell of an editable row opens the segment dialog instead;
            // e.Cancel at the end blocks in-cell editing whether or not the dialog returns Yes.
            if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex
                && dgvList.CurrentRow.ReadOnly == false)
            {
                /**
                 * 统计信息--用于界面的展示
                 */
                string result = "";
                // The trimmed texts of all editable rows are joined without separators, and the
                // current user's name is removed, to give the dialog its starting content.
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (row.ReadOnly == false)
                        result += Convert.ToString(row.Cells[clmMeasureName].Value).Trim();
                }
                result = result.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");  //去掉自动引入的签字名称
                FrmSegmentImport Iam = new FrmSegmentImport(0, result);
                if (Iam.ShowDialog() == DialogResult.Yes)
                {
                    string scontent = Iam.GetSegment();
                    string temp = scontent;
                    if (!temp.Contains("抢救补记"))
                    {
                        temp = "$$$$" + scontent;
                    }
                    // From here the same clear-then-fill steps as btnSegmentImport_Click run, so a
                    // change to one should be matched in the other.
                    List<string> result1 = CommonHelper.DisplayText(temp, perSize);
                    int begin = -1;
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        if (row.ReadOnly == false)
                        {
                            row.Cells[clmMeasureName].Value = "";
                            if (begin == -1)
                                begin = row.Index;
                        }
                    }
                    for (int i = 0; i < result1.Count; i++)
                    {
                        //如果要插入的行为最后行
                        if (begin == dgvList.Rows.Count)
                        {
                            dgvList.Rows.Insert(begin, 1);
                        }
                        //如果插入的行的前一行为只读行，则要在前一行之前插入新行，否则会在前一行之后插入新行
                        else if (dgvList.Rows[begin].ReadOnly == true)
                        {
                            dgvList.Rows.Insert(begin, 1);
                        }
                        //如果插入行为倒数第一行
                        else if (begin == dgvList.Rows.Count - 1 && dgvList.Rows[begin].ReadOnly == true)
                        {
                            dgvList.Rows.Insert(begin, 1);
                        }
                        dgvList.Rows[begin].Cells[clmMeasureName].Value = result1[i];
                        dgvList.Rows[begin].ReadOnly = false;
                        dgvList.Rows[begin].Cells[clmDateTime.Index].ReadOnly = true;
                        begin++;
                    }
                }
                //e.Cancel表示是否取消编辑和禁止编辑
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 体温单生命体征引入
        /// </summary>
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            try
            {

                FrmAnimalHeat Iam = new FrmAnimalHeat(patient.Xm0000, patient.Zyid00.ToString());
                if (Iam.ShowDialog() == DialogResult.Yes)
                {
                    string Temper = (string)ReadValue("ClmList", "Temper", configureFile);
                    string Pulse = (string)ReadValue("ClmList", "Pulse", configureFile);
                    string Breathing = (string)ReadValue("ClmList", "Breathing", configureFile);
                    string result = Iam.GetResult();
                    // The result is split on commas and used only when it has exactly three parts,
                    // read in order as temperature, pulse and breathing columns named in ClmList.
                    string[] arrResult = result.Split(new Char[] { ',' });
                    int begin = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (dgvList.Rows[i].ReadOnly == false)
                        {
                            begin = begin == -1 ? i : begin;
                            if (arrResult.Length == 3)
                            {
                                // A blank part clears the cell; any other part goes through
                                // Convert.ToDecimal, so a non-numeric part throws and is reported
                                // by the catch below.
                                dgvList.Rows[i].Cells[Temper].Value = arrResult[0] == "" ? "" : Convert.ToDecimal(arrResult[0]).ToString();
                                dgvList.Rows[i].Cells[Pulse].Value = arrResult[1] == "" ? "" : Convert.ToDecimal(arrResult[1]).ToString();
                                dgvList.Rows[i].Cells[Breathing].Value = arrResult[2] == "" ? "" : Convert.ToDecimal(arrResult[2]).ToString();
                                // Values go into the first editable row only and the method
                                // returns there; a result without three parts writes nothing.
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(exp);
            }
        }

        #endregion

        /// <summary>
        /// 将原始数据按照时间的顺序添加到信息列表中，并在信息时间列中指定的地方加入总计信息以及总入出量显示格式调整
        /// </summary>
        /// <returns></returns>
        private ArrayList DisplayList(ArrayList list)
        {
            try
            {
                // A null list gives an empty list; if an exception is caught, a message is shown
                // and an empty list is returned too.
                if (list == null)
                    return new ArrayList();
                ArrayList _list = new ArrayList();
                decimal inSum = 0;
                decimal outSum = 0;
                string drugDetail = "";
                string saveJlrq00 = patient.Ryrq00;
                string jlrq00 = patient.Ryrq00;
                string jlsj00 = patient.Rysj00;
                string nextJlrq00 = "";
                // Periods run from 07:00 to 07:00, so an admission before 07:00 belongs to the
                // previous day's period: admitted on day D at 05:30 gives jlrq00 = D-1. The first
                // period starts at the admission time, later ones at 07:00.
                if (patient.Rysj00.CompareTo("07:00:00") < 0)
                {
                    jlrq00 = Convert.ToDateTime(jlrq00.Substring(0, 4) + "-" + jlrq00.Substring(4, 2) + "-" + jlrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd");
                }
                Hashtable drugInfo = new Hashtable();
                Bq_brtzxxExtDTO newInfo = new Bq_brtzxxExtDTO();
                for (int i = 0; i < list.Count; i++)
                {
                    Bq_brtzxxExtDTO info = (Bq_brtzxxExtDTO)list[i];
                    // A record stays in the current period when it is on jlrq00 after 07:00, or on
                    // the next day at or before 07:00. The HH:mm taken from index 9 of Jlrqsj is
                    // compared as a string, and the empty branch means such records are only
                    // summed and added.
                    if ((info.Jlrq00 == jlrq00 && info.Jlrqsj.Substring(9, 5).CompareTo("07:00") > 0) ||
                        (Convert.ToDateTime(jlrq00.Substring(0, 4) + "-" + jlrq00.Substring(4, 2) + "-" + jlrq00.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd") == info.Jlrq00 && info.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0)
                        )
                    {

                    }
                    else
                    {
                        // When a record leaves the period, except for the first record, a summary
                        // record is emitted before it. Its Jlrqsj is all zeros, and its Clm4007
                        // holds the period start and end (next day 07:00), the SumHour span, the
                        // intake and output sums, and the per-key output detail.
                        if (i != 0)
                        {
                            drugDetail = "";
                            foreach (string key in drugInfo.Keys)
                            {
                                // The detail joins each Clm4009 key with its amount and "ml" using
                                // commas; Hashtable enumeration order is not defined, so the order
                                // of the items can vary.
                                drugDetail += (drugDetail == "" ? "" : ",") + key + Convert.ToString(drugInfo[key]) + "ml";
                            }
                            nextJlrq00 = Convert.ToDateTime(jlrq00.Substring(0, 4) + "-" + jlrq00.Substring(4, 2) + "-" + jlrq00.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                            newInfo = new Bq_brtzxxExtDTO();
                            newInfo.Jlrqsj = "00000000000000000";
                            newInfo.Clm4007 = " 自" + saveJlrq00.Substring(0, 4) + "-" + saveJlrq00.Substring(4, 2) + "-" + saveJlrq00.Substring(6, 2) + " " + jlsj00.Substring(0, 5) + "至" + Convert.ToDateTime(jlrq00.Substring(0, 4) + "-" + jlrq00.Substring(4, 2) + "-" + jlrq00.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(saveJlrq00, jlsj00, nextJlrq00, "07:00:00") + "小时总入量：" + inSum + "ml 总出量：" + outSum + "ml" + (drugDetail == "" ? "" : " 其中" + drugDetail);
                            _list.Add(newInfo);

                        }
                        // The new period starts on the record's day, or on the day before if its
                        // time is at or before 07:00, and starts at 07:00 with sums and the detail
                        // table reset.
                        jlrq00 = info.Jlrq00;
                        if (info.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0)
                            jlrq00 = Convert.ToDateTime(jlrq00.Substring(0, 4) + "-" + jlrq00.Substring(4, 2) + "-" + jlrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd");
                        saveJlrq00 = jlrq00;
                        jlsj00 = "07:00";
                        inSum = 0;
                        outSum = 0;
                        drugInfo = new Hashtable();

                    }
                    decimal curInSum = 0;
                    decimal curOutSum = 0;
                    // Clm4007 is summed as intake and Clm4010 as output; values that don't parse
                    // or are zero are skipped.
                    if (decimal.TryParse(info.Clm4007, out curInSum) && curInSum != 0)
                        inSum += curInSum;
                    if (decimal.TryParse(info.Clm4010, out curOutSum) && curOutSum != 0)
                    {
                        outSum += curOutSum;
                        // Output with a non-empty Clm4009 is also totalled per key, e.g. two 100
                        // outputs under key K appear as K200ml.
                        if (!string.IsNullOrEmpty(info.Clm4009))
                        {
                            if (drugInfo.ContainsKey(info.Clm4009))
                                drugInfo[info.Clm4009] = Convert.ToDecimal(drugInfo[info.Clm4009]) + curOutSum;
                            else
                                drugInfo[info.Clm4009] = curOutSum;
                        }
                    }
                    // Every input record is kept in input order; periods close whenever a record
                    // falls outside the current one, so the grouping matches days only if the list
                    // is ordered by time.
                    _list.Add(info);
                }
                //将末记汇总一起
                labelX7.Visible = true;
                // The final open period gets no summary record; its text goes to labelX7 instead.
                drugDetail = "";
                foreach (string key in drugInfo.Keys)
                {
                    drugDetail += (drugDetail == "" ? "" : ",") + key + Convert.ToString(drugInfo[key]) + "ml";
                }
                nextJlrq00 = Convert.ToDateTime(jlrq00.Substring(0, 4) + "-" + jlrq00.Substring(4, 2) + "-" + jlrq00.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                labelX7.Text = " 自" + saveJlrq00.Substring(0, 4) + "-" + saveJlrq00.Substring(4, 2) + "-" + saveJlrq00.Substring(6, 2) + " " + jlsj00 + "至" + Convert.ToDateTime(jlrq00.Substring(0, 4) + "-" + jlrq00.Substring(4, 2) + "-" + jlrq00.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(saveJlrq00, jlsj00, nextJlrq00, "07:00:00") + "小时总入量：" + inSum + "ml 总出量：" + outSum + "ml" + (drugDetail == "" ? "" : " 其中" + drugDetail);
                return _list;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return new ArrayList();
        }

        /// <summary>
        /// Returns the hours from start to end as text, rounded up to the next quarter hour. Dates
        /// are only compared for equality, so different dates always add exactly 24. Example: from
        /// 10:20 to 07:00 on a later date gives -3.3333 + 24 = 20.6667, minutes about 40, so the
        /// result is 20.75; from 07:00 to 07:00 on the next date gives 24.
        /// </summary>
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            decimal hour = 0;
            // Hours are read at index 0 and minutes at index 3, so both "07:00" and "07:00:00"
            // parse.
            decimal qs = Convert.ToDecimal(qssj00.Substring(0, 2)) + Convert.ToDecimal(qssj00.Substring(3, 2)) / 60;
            decimal jz = Convert.ToDecimal(jzsj00.Substring(0, 2)) + Convert.ToDecimal(jzsj00.Substring(3, 2)) / 60;
            hour = qsrq00 == jzrq00 ? jz - qs : (jz - qs) + 24;
            int wholeHour = (int)Math.Truncate(hour);
            decimal minutes = (hour - wholeHour) * 60;
            // A whole hour returns the decimal's own text; otherwise a quarter fraction is added
            // to wholeHour as a double, e.g. 3 hours 10 minutes gives "3.25".
            if (minutes == 0)
                return hour.ToString();
            else if (minutes <= 15)
                return Convert.ToString(wholeHour + 0.25);
            else if (minutes <= 30)
                return Convert.ToString(wholeHour + 0.50);
            else if (minutes <= 45)
                return Convert.ToString(wholeHour + 0.75);
            else
                return Convert.ToString(wholeHour + 1);
        }
        #endregion
    }
}
