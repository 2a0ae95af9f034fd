/*
 * Handles one part of an intensive-nursing record control: printing the sheet, the paging buttons,
 * a pop-up picker for grid cells opened with Space, importing text segments into the editable
 * rows, a user-defined column dialog, row painting with cell merging, and Enter-key navigation.
 * State is shared through fields. patient and pubHldlb0 drive printing and import. pageIndex and
 * pageTotal gate paging. cmbLzxx supplies a "begin|end|dimension" value to printing and the page
 * list. txt is the editing TextBox saved by dgvList_EditingControlShowing and then read by
 * txt_KeyUp and both OnValueChanged handlers, so that event must fire first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Kenny.Controls.WinForm;

using DevComponents.DotNetBar.Controls;


using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;

using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理记录单
    /// </summary>
    public partial class CtrlIntensiveNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region  打印方法
        /// <summary>
        /// 打印功能
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs ex)
        {
            try
            {
                // Patient.Brnl00 is filled from the helper only when it is still empty and the
                // helper returned text; an existing value is kept.
                string divideJoin = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                if (!string.IsNullOrEmpty(divideJoin))
                {
                    if (string.IsNullOrEmpty(patient.Brnl00))
                    {
                        patient.Brnl00 = divideJoin;
                    }
                }
                // endDate stays empty and is passed unchanged to frxprintHL.
                string endDate = "";

                frxprintHL frx = null;

                // Rows per page come from section "UserDefind" of configureFile and fall back to
                // "15" when blank; a non-numeric value fails in Convert.ToInt32 below and ends in
                // the catch message.
                string rowCount = ReadValue("UserDefind", "rowCount", configureFile).Trim();

                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile).Trim();
                if (rowCount == null || rowCount == "")
                    rowCount = "15";

                //更具下拉随意选择时间维度进行重新加载数据
                string beginDate = "";
                string endDateSel = "";
                // These defaults apply when cmbLzxx is hidden: an empty range and dimension 1.
                // When it is visible, SelectedValue is split on '|', so "A|B|3" gives beginDate A,
                // endDateSel B and timeDimension 3; fewer than three parts throws and is caught
                // below.
                int timeDimension = 1;
                if (cmbLzxx.Visible == true)
                {
                    beginDate = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[0];
                    endDateSel = Convert.ToString(cmbLzxx.SelectedValue).Split('|')[1];
                    timeDimension = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }

                // Only pubHldlb0 "49" builds the two-table print here; every other value is
                // printed by frxprintHL in the else branch.
                if (pubHldlb0 == "49")
                {
                    #region 初始化打印数据集合
                    // dic maps the start key of each 16-record page to the key that ends it; it is
                    // handed to GetTimeIntervalChange to find beds and departments per interval.
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // dtMain gets at most one header row, and only when records exist; with no
                    // records it is passed to the report empty.
                    DataTable dtMain = new DataTable();
                    dtMain.Columns.Add("Name", typeof(string));
                    dtMain.Columns.Add("DepartName", typeof(string));
                    dtMain.Columns.Add("BedNo", typeof(string));
                    dtMain.Columns.Add("InHospitalNo", typeof(string));
                    dtMain.Columns.Add("InHospitalDate", typeof(string));
                    dtMain.Columns.Add("Sex", typeof(string));
                    dtMain.Columns.Add("Age", typeof(string));
                    dtMain.Columns.Add("Diagnosis", typeof(string));

                    string diagName = "";
                    // Takes the first diagnosis name from BQ_BRZDXX where ZDLB00 = 'h'; it is
                    // printed only when system parameter BQ_HLDSSYYMC equals "SERMYY", otherwise
                    // patient.Ryzd00 is used.
                    ArrayList nlist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZDMC00", "ZDM000", "BQ_BRZDXX", "where ZDLB00 = 'h' and ZYID00 = " + patient.Zyid00, null, null, -1);
                    if (nlist != null && nlist.Count > 0)
                    {
                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)nlist[0];
                        diagName = entity.Name;
                    }
                    // Records are fetched for the patient's Zyid00 and pubHldlb0 within
                    // beginDate..endDateSel, which are both empty when the combo is hidden.
                    ClininalNursingHandler cnHeadler = new ClininalNursingHandler();
                    ArrayList searchList = new ArrayList();
                    //调用处理器方法
                    searchList = cnHeadler.GetPrintList(patient.Zyid00.ToString(), pubHldlb0, beginDate, endDateSel, "");


                    ArrayList glist = new ArrayList();
                    //参数
                    string cpjlrqChange = "";
                    // These hold the previous record's year, month-day and time, so repeated parts
                    // can be left out of the printed date column.
                    string cpjlrqCurr = "";
                    string year = "";
                    string monthDay = "";
                    string hourMin = "";
                    string dateStr = "";
                    string style = "";

                    string hourminCompere = "";
                    string beijingTime = "";
                    string bedNo = "";
                    string depart = "";

                    // 时间区间划分
                    if (searchList != null && searchList.Count > 0)
                    {
                        // The printed tables of this sheet hold 16 rows per page, so pages are
                        // counted in the same 16 rows here.
                        int num = 16;
                        for (int i = 0; i < searchList.Count; i++)
                        {
                            Bq_brtzxxExtDTO entity = (Bq_brtzxxExtDTO)searchList[i];
                            dateStr = "";
                            if (entity.Jlrqsj != null && entity.Jlrqsj != "")
                            {
                                // Jlrqsj is read by position: chars 0-3 year, 4-7 month and day,
                                // 9-13 time, so "yyyyMMdd HH:mm" works; a shorter string throws
                                // and ends in the catch. For example, the first record prints
                                // "yyyy.MM.dd HH:mm", and a later record on the same day with a
                                // new time prints only "HH:mm".
                                year = entity.Jlrqsj.Substring(0, 4);
                                monthDay = entity.Jlrqsj.Substring(4, 4);
                                hourMin = entity.Jlrqsj.Substring(9, 5);
                                if (cpjlrqChange != year)
                                    dateStr += year;
                                // The day and month are printed when the year or day changes, or
                                // when row i starts a new print page of num rows (i % num ==
                                // 0), so each page opens with a full date.
                                if (cpjlrqChange != year || cpjlrqCurr != monthDay || i % num == 0)
                                    dateStr += (dateStr == "" ? "" : ".") + monthDay.Substring(0, 2) + "." + monthDay.Substring(2, 2);
                                // The time is printed only when it differs from the previous row
                                // or a new page starts; otherwise the cell stays blank. Rows 0,
                                // 16, 32 and so on always carry their date.
                                if (cpjlrqChange != year || cpjlrqCurr != monthDay || hourminCompere != hourMin || i % num == 0)
                                    dateStr += (dateStr == "" ? "" : " ") + hourMin;
                                cpjlrqChange = year;
                                cpjlrqCurr = monthDay;
                                hourminCompere = hourMin;
                            }
                            // Jlrqsj is overwritten with the shortened text. With dateType "1", a
                            // blank result shows hourMin instead, which is the last parsed time
                            // and may belong to an earlier record when this one had no Jlrqsj.
                            entity.Jlrqsj = dateStr;
                            if (dateType == "1" && dateStr == "")
                            {
                                entity.Jlrqsj = hourMin;
                            }

                            glist.Add(entity);
                            // At each page start after the first, the previous page's pair is
                            // added and the new page starts at the key of the record just before
                            // it. With 40 records the pairs are (key0,key15), (key15,key31), and
                            // then (key31,now) after the loop. A repeated key throws
                            // ArgumentException.
                            if (i % num == 0)
                            {
                                if (i != 0)
                                {
                                    dic.Add(style, beijingTime);
                                    style = beijingTime;
                                }
                                else
                                    style = entity.Jlrq00 + entity.Jlsj00;
                            }

                            // The last record's interval is closed with the current time in
                            // "yyyyMMddHH:mm:ss", the same shape as Jlrq00 + Jlsj00 keys appear to
                            // take.
                            if (i == searchList.Count - 1)
                                beijingTime = System.DateTime.Now.ToString("yyyyMMddHH:mm:ss");
                            else
                                beijingTime = entity.Jlrq00 + entity.Jlsj00;
                        }
                        // Adds the last page's pair; with a single page this is (key of record 0,
                        // now).
                        if (style != "" && beijingTime != "")
                            dic.Add(style, beijingTime);

                        // The CH0000 and KSMC00 values of every returned row are joined with
                        // commas into the BedNo and DepartName texts, e.g. two rows give "x,y".
                        DataTable dtTemp = GetTimeIntervalChange(dic, timeDimension);

                        foreach (DataRow row in dtTemp.Rows)
                        {
                            bedNo = bedNo == "" ? Convert.ToString(row["CH0000"]) : bedNo + "," + Convert.ToString(row["CH0000"]);
                            depart = depart == "" ? Convert.ToString(row["KSMC00"]) : depart + "," + Convert.ToString(row["KSMC00"]);
                        }
                        // Values must stay in the order of the dtMain columns added above.
                        dtMain.Rows.Add(new object[] { patient.Xm0000, depart, bedNo, patient.Zyh000, patient.Ryrq00, patient.Xb0000, patient.Brnl00, SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY" ? diagName : patient.Ryzd00});
                    }

                    //临时存放 DataTable
                    DataTable t1tempDt = new DataTable();
                    // t1tempDt and t2tempDt share one column layout; records are dealt into them
                    // in alternating blocks of 16 below.
                    t1tempDt.Columns.Add("JLRQSJ", typeof(string));
                    t1tempDt.Columns.Add("Clm4901", typeof(string));
                    t1tempDt.Columns.Add("Clm4902", typeof(string));
                    t1tempDt.Columns.Add("Clm4903", typeof(string));
                    t1tempDt.Columns.Add("Clm4904", typeof(string));
                    t1tempDt.Columns.Add("Clm4905", typeof(string));
                    t1tempDt.Columns.Add("Clm4906", typeof(string));
                    t1tempDt.Columns.Add("Clm4908", typeof(string));
                    t1tempDt.Columns.Add("lrrxm0", typeof(string));

                    DataTable t2tempDt = new DataTable();
                    t2tempDt.Columns.Add("JLRQSJ", typeof(string));
                    t2tempDt.Columns.Add("Clm4901", typeof(string));
                    t2tempDt.Columns.Add("Clm4902", typeof(string));
                    t2tempDt.Columns.Add("Clm4903", typeof(string));
                    t2tempDt.Columns.Add("Clm4904", typeof(string));
                    t2tempDt.Columns.Add("Clm4905", typeof(string));
                    t2tempDt.Columns.Add("Clm4906", typeof(string));
                    t2tempDt.Columns.Add("Clm4908", typeof(string));
                    t2tempDt.Columns.Add("lrrxm0", typeof(string));

                    // Block m = i / 16 picks the table: even blocks go to t1tempDt, odd blocks to
                    // t2tempDt. So records 0-15 go to t1, 16-31 to t2 and 32-47 to t1 again;
                    // switchInt ends as the table of the last block.
                    int switchInt = 0;
                    int m = 0;
                    //处理切换表中的数据赋值给临时表
                    for (int i = 0; i < glist.Count; i++)
                    {
                        if (i == 0)
                        {
                            switchInt = 0;
                        }
                        else
                        {
                            if (i % 16 == 0)
                            {
                                m = i / 16;
                                if (m % 2 == 0)
                                {
                                    switchInt = 0;
                                }
                                else
                                {
                                    switchInt = 1;
                                }
                            }
                        }

                        Bq_brtzxxExtDTO entity = (Bq_brtzxxExtDTO)glist[i];
                        if (switchInt == 0)
                        {
                            DataRow row = t1tempDt.NewRow();
                            row["JLRQSJ"] = entity.Jlrqsj;
                            row["Clm4901"] = entity.Clm4901;
                            row["Clm4902"] = entity.Clm4902;
                            row["Clm4903"] = entity.Clm4903;
                            row["Clm4904"] = entity.Clm4904;
                            row["Clm4905"] = entity.Clm4905;
                            row["Clm4906"] = entity.Clm4906;
                            row["Clm4908"] = entity.Clm4908;
                            row["lrrxm0"] = entity.Lrrxm0;
                            t1tempDt.Rows.Add(row);
                        }
                        else if (switchInt == 1)
                        {
                            DataRow row = t2tempDt.NewRow();
                            row["JLRQSJ"] = entity.Jlrqsj;
                            row["Clm4901"] = entity.Clm4901;
                            row["Clm4902"] = entity.Clm4902;
                            row["Clm4903"] = entity.Clm4903;
                            row["Clm4904"] = entity.Clm4904;
                            row["Clm4905"] = entity.Clm4905;
                            row["Clm4906"] = entity.Clm4906;
                            row["Clm4908"] = entity.Clm4908;
                            row["lrrxm0"] = entity.Lrrxm0;
                            t2tempDt.Rows.Add(row);
                        }
                    }

                    #region  手动处理无数据默认为空行
                    // Each table is padded with empty rows to a multiple of 16, e.g. 20 rows get
                    // 12 blanks to reach 32; an empty t1tempDt gets one full blank block of 16.
                    int rowNum = 16;
                    //第一页需要省略部分
                    int lastrow = t1tempDt.Rows.Count % rowNum;//计算取余
                    if (lastrow > 0)//如果有剩下的
                    {
                        for (int i = 0; i < (rowNum - lastrow); i++)
                        {
                            DataRow row = t1tempDt.NewRow();
                            t1tempDt.Rows.Add(row);
                        }
                    }
                    else if (lastrow == 0 && t1tempDt.Rows.Count == 0)
                    {
                        for (int i = 0; i < rowNum; i++)
                        {
                            DataRow row = t1tempDt.NewRow();
                            t1tempDt.Rows.Add(row);
                        }
                    }

                    //第二页需要省略部分
                    int lastrow1 = t2tempDt.Rows.Count % rowNum;//计算取余
                    // When t2tempDt is a multiple of 16 and the last block went to t1tempDt
                    // (switchInt 0), a full blank block is added. Both tables therefore end with
                    // the same row count. With 40 records, t1 has 24+8 and t2 has 16+16, both 32;
                    // with no records, each gets 16 blanks.
                    if (lastrow1 > 0)//如果有剩下的
                    {
                        for (int i = 0; i < (rowNum - lastrow1); i++)
                        {
                            DataRow row = t2tempDt.NewRow();
                            t2tempDt.Rows.Add(row);
                        }
                    }
                    else if (lastrow1 == 0 && switchInt == 0)
                    {
                        for (int i = 0; i < rowNum; i++)
                        {
                            DataRow row = t2tempDt.NewRow();
                            t2tempDt.Rows.Add(row);
                        }
                    }
                    #endregion

                    //打印出入量记录单
                    Hashtable ht = new Hashtable();
                    ht.Add("dtMain", dtMain);
                    ht.Add("dt1", t1tempDt);
                    ht.Add("dt2", t2tempDt);
                    Com.Obvivio.NursingStation.Fr3printf.fr3printf5 frx49 = new Com.Obvivio.NursingStation.Fr3printf.fr3printf5("出入量记录单.frx", ht, null);
                    frx49.ShowDialog();
                    #endregion
                }
                else
                {
                    // All other sheet types go to frxprintHL with the configured page rows,
                    // Tzlbid, the chosen range, timeDimension and dateType.
                    frx = new frxprintHL(patient, endDate, pubHldlb0, Convert.ToInt32(rowCount), Tzlbid, beginDate, endDateSel, timeDimension, dateType);
                    frx.ShowDialog();
                }
            }
            catch (Exception emsg)
            {
                // Any failure while printing only shows its message; nothing is logged.
                MessageBox.Show(emsg.Message, "打印按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 翻页按钮
        /// <summary>
        /// 翻首页
        /// </summary>
        private void btnFastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Each paging button passes a code to BindDate: 1 here, and 2, 3 and 4 for
                // previous, next and last.
                BindDate(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "首页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 翻上页
        /// </summary>
        private void btnUpPage_Click(object sender, EventArgs e)
        {
            try
            {
                // pageIndex counts from 1, so on page 1 the previous request is refused before
                // BindDate runs.
                if (pageIndex - 1 == 0)
                {
                    MessageBox.Show("无更多页", "上一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "上页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 翻下页
        /// </summary>
        private void btnDownPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Next is refused once pageIndex has reached pageTotal, e.g. on page 3 of 3.
                if (pageIndex + 1 > pageTotal)
                {
                    MessageBox.Show("无更多页", "下一页", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                BindDate(3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "下页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 翻末页
        /// </summary>
        private void btnLastPage_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike previous and next, first and last pages are requested without a bounds
                // check.
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "末页按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region dataGridView输入法相关事件
        /// <summary>
        /// 加载DataGridView中辅助输入法的触发事件(把文本框绑定键盘指定键)
        /// </summary>
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // A KeyUp handler is attached each time an editor is shown. The editing TextBox can be
            // reused, so the handler is detached first to keep a single subscription.
            try
            {
                // Two kinds of cells get the Space handler: the column named by clmOutName when it
                // is set, and any column whose Tag text is in seleboxColumn. Both branches store
                // the editor in the shared txt field.
                if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)//转出地点
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
                // A null Tag becomes "" through Convert.ToString and is looked up like any other
                // value.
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

        /// <summary>
        /// 文本框的键盘事件（监听按键）
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Space opens a picker; other keys are left to the TextBox.
                if (e.KeyCode == Keys.Space)
                {
                    // The cell rectangle is in grid coordinates. Adding dgvList.Location moves it
                    // into the grid's container, so the picker is placed over the current cell
                    // with the cell's size.
                    Rectangle rect = (Rectangle)dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                    if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)//转出地点
                    {
                        Sel_OutName.Location = new Point(rect.Location.X + dgvList.Location.X, rect.Location.Y + dgvList.Location.Y); //SelectBox 赋值
                        Sel_OutName.Visible = true;
                        Sel_OutName.Size = rect.Size;
                        Sel_OutName.Text = txt.Text;
                        // The typed text is set first, then the box's double-click handler is
                        // called directly with null arguments.
                        Sel_OutName.txtSelectBox_DoubleClick(null, null);//执行 SelectBox txtSelectBox_DoubleClick事件
                    }
                    else if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag)))
                    {
                        selXmzy.Location = new Point(rect.Location.X + dgvList.Location.X, rect.Location.Y + dgvList.Location.Y); //SelectBox 赋值
                        // The picker list is limited to entries with PYSM00 and WBSM00 present
                        // whose TZLBID equals the column Tag, which is inserted into the clause as
                        // it stands.
                        selXmzy.Setting.WhereClause = " PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag);
                        selXmzy.Visible = true;
                        selXmzy.Size = rect.Size;
                        // The "管道护理" column starts the search with empty text because its chosen
                        // values are appended, not replaced, in selXmzy_OnValueChanged.
                        if (dgvList.Columns[dgvList.CurrentCell.ColumnIndex].HeaderText == "管道护理")
                            selXmzy.Text = "";
                        else
                            selXmzy.Text = txt.Text;
                        selXmzy.txtSelectBox_DoubleClick(null, null);//执行 SelectBox txtSelectBox_DoubleClick事件
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 转出地点输入法中有选中值等情况
        /// </summary>
        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The chosen TZLBMC is written to both the editor and the cell value, then the
                // picker is hidden; txt must already have been set by
                // dgvList_EditingControlShowing.
                txt.Text = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                dgvList.CurrentCell.Value = Convert.ToString(Sel_OutName.ReturnObject["TZLBMC"]);
                Sel_OutName.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 项目自由录入文本编辑框
        /// </summary>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // In the "管道护理" column each choice is appended with a comma, so "a" followed by a
                // pick of "b" gives "a,b"; other columns replace the text with VALUE0.
                if (dgvList.Columns[dgvList.CurrentCell.ColumnIndex].HeaderText == "管道护理")
                {
                    if (txt.Text.Trim() == "") txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    else
                        txt.Text = txt.Text.Trim() + "," + Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    dgvList.CurrentCell.Value = txt.Text;
                    selXmzy.Visible = false;
                }
                else
                {
                    txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    selXmzy.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 文本片段、用户自定义按钮相关事件
        /// <summary>
        /// 文本片段按钮(文本片段导入)
        /// </summary>
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 1 with empty text is passed to FrmSegmentImport; only DialogResult.Yes
                // continues.
                FrmSegmentImport frs = new FrmSegmentImport(1, "");
                if (frs.ShowDialog() == DialogResult.Yes)
                {
                    string geshi = frs.GetSegment();
                    string geshi1 = geshi;
                    // Text without "抢救补记" gets "$$$$" in front before CommonHelper.DisplayText
                    // splits it by perSize into the lines written below.
                    if (!geshi1.Contains("抢救补记"))
                        geshi1 = "$$$$" + geshi;
                    List<string> result = CommonHelper.DisplayText(geshi1
                        , perSize);
                    //跳转解决对应的行
                    int rowIndex = -1;
                    //加入体温单测量列清空
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        // Every editable row has its clmMeasureName cell cleared, and the first
                        // editable row becomes the start point. With no editable row, rowIndex
                        // stays -1 and the first write throws into the catch.
                        if (!row.ReadOnly)
                        {
                            row.Cells[clmMeasureName].Value = "";
                            if (rowIndex == -1)
                                rowIndex = row.Index;
                        }
                    }
                    for (int i = 0; i < result.Count; i++)
                    {
                        // A row is inserted at rowIndex when the end is reached or the row there
                        // is read-only, so read-only rows are pushed down, never overwritten. For
                        // example, with editable rows 5-6 and three lines, the third line goes
                        // into a new row 7 and the old row 7 moves to 8.
                        if (rowIndex == dgvList.Rows.Count)
                        { dgvList.Rows.Insert(rowIndex, 1); }
                        else if (dgvList.Rows[rowIndex].ReadOnly)
                        { dgvList.Rows.Insert(rowIndex, 1); }
                        else if (rowIndex == dgvList.Rows.Count - 1 && dgvList.Rows[rowIndex].ReadOnly)
                        { dgvList.Rows.Insert(rowIndex, 1); }
                        dgvList.Rows[rowIndex].Cells[clmMeasureName].Value = result[i];
                        // Each written row becomes editable while its clmDateTime cell stays
                        // locked.
                        dgvList.Rows[rowIndex].ReadOnly = false;
                        dgvList.Rows[rowIndex].Cells[clmDateTime.Index].ReadOnly = true;
                        rowIndex++;

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }

        }
        #endregion

        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                // The page list starts with a "请选择页码" entry, then one entry per page numbered from
                // lastIndex. With pageTotal 3 and lastIndex 5 it holds the placeholder, "5", "6"
                // and "7"; pageTotal 0 counts as one page.
                ArrayList lst = new ArrayList();
                int lastIndex = 1;
                if (cmbLzxx.Visible == true)
                    lastIndex = Convert.ToInt32((Convert.ToString(cmbLzxx.SelectedValue)).Split('|')[2]);
                int pageCount = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < pageCount; i++)
                {
                    if (i == 0)
                    {
                        Com.Obvivio.NursingStation.Entity.Common.NameValueEntity One = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                        One.Name = "请选择页码";
                        One.Value = "请选择页码";
                        lst.Add(One);
                    }
                    Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                    entity.Name = (lastIndex + i).ToString();
                    entity.Value = "";
                    lst.Add(entity);
                }
                //判断是否有效 无则跳出
                string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                // The dialog opens only when isValid is set and not "N"; the page list is built
                // before this check either way.
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                //阶段护理记录单添加补个类型的自定义
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                FrmNursingTitle f = null;

                string type = ReadValue("UserDefindClm", "Type", configureFile);
                // Type "1" opens FrmNursingTitle without the page list; any other value passes it.
                if (type == "1")
                    f = new FrmNursingTitle(patient.Zyid00, Tzlbid);
                else
                    f = new FrmNursingTitle(patient.Zyid00, Tzlbid, lst);
                f.ShowDialog();
                // The custom columns are rebuilt after the dialog closes, whatever the dialog
                // returned.
                InitUserDefindColumn(true);//重新初始化自定义列


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }

        }

        #region 单元格自动合并（体温类别填写相同显示为一个单元格，体温也相同） 体温类别的条件：1、列信息里签名属性为 0-0-0-0 2、记录日期属性为 1（单元格合并）

        /// <summary>
        /// The bold font is static, so one instance is shared by every control and paint call, not
        /// created per cell.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9, FontStyle.Bold);
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Negative indexes mark header cells, which are not styled or merged.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)//行列标记>=0防止dgv内容没有
            {
                // Editable rows are drawn bold, with background RGB 249,204,226 when afterInput is
                // true and 187,216,255 otherwise.
                if (!dgvList.Rows[e.RowIndex].ReadOnly)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;

                    if(afterInput)
                       dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(249,204,226);  
                    else
                       dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187,216,255);
                }

                // Rows whose clmDateTime value is "0000-00-00000000" or whose LRRQSJ value is
                // "转单标志" are merged by MergeCellInOneColumn. Their index is stored in sumRowIndex
                // once, since repaints would otherwise add a duplicate key.
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000" || Convert.ToString(dgvList.Rows[e.RowIndex].Cells[LRRQSJ.Index].Value) == "转单标志") //记录日期
                {
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);

                    //重置 Dictionary(click时不合并)
                    if (!sumRowIndex.ContainsKey(e.RowIndex))
                    {
                        sumRowIndex.Add(e.RowIndex, e.RowIndex);
                    }
                }
                //功能单元格合并
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_CYLTJSFHBJZ", "N") == "Y")//创伤予催眠镇静生命体征合并方法
                {
                    if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[JLSJ00.Index].Value).Contains("07:00:6") || Convert.ToString(dgvList.Rows[e.RowIndex].Cells[JLSJ00.Index].Value).Contains("07:00:7"))
                    {
                        MergeCellInOneColumn(dgvList, e.RowIndex, e);
                        //重置 Dictionary(click时不合并)
                        if (!sumRowIndex.ContainsKey(e.RowIndex))
                        {
                            sumRowIndex.Add(e.RowIndex, e.RowIndex);
                        }
                    }
                }
            }
        }
        #endregion

        #region 回车换行直接定位至下一行固定列
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // On the last grid row Enter only queues Tab. On other rows Up is queued before Tab to
            // undo the grid's own move down, so focus moves one column right on the same row.
            if (keyData == Keys.Return && this.dgvList.CurrentCell != null)
            {
                if (this.dgvList.CurrentCell.RowIndex == this.dgvList.Rows.Count - 1)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    SendKeys.Send("{Up}");
                    SendKeys.Send("{Tab}");
                }
            }
            // The base call still runs, so Enter is not swallowed.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 输入完再输文本由覆盖前面需求
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                //文本片段内容列
                if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex)
                {
                    if (!dgvList.CurrentRow.ReadOnly)
                    {
                        string geshi = "";
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            if (!row.ReadOnly)
                                geshi = geshi + Convert.ToString(row.Cells[clmMeasureName].Value).Trim();
                        }
                        geshi = geshi.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");
                        FrmSegmentImport frs = new FrmSegmentImport(0, geshi);
                        if (frs.ShowDialog() == DialogResult.Yes)
                        {
                            string geshi2 = frs.GetSegment();
                            string geshi3 = geshi2;
                            if (!geshi3.Contains("抢救补记"))
                                geshi3 = "$$$$" + geshi2;
                            // The edited text goes through the same "$$$$" prefix, split and
                            // row-spreading steps as btnSegmentImport_Click.
                            List<string> result = CommonHelper.DisplayText(geshi3
                                , perSize);


                            //跳转解决对应的行
                            int rowIndex = -1;

                            //加入体温单测量列清空
                            foreach (DataGridViewRow row in dgvList.Rows)
                            {
                                if (!row.ReadOnly)
                                {
                                    row.Cells[clmMeasureName].Value = "";
                                    if (rowIndex == -1)
                                        rowIndex = row.Index;
                                }
                            }
                            for (int i = 0; i < result.Count; i++)
                            {
                                if (rowIndex == dgvList.Rows.Count)
                                { dgvList.Rows.Insert(rowIndex, 1); }
                                else if (dgvList.Rows[rowIndex].ReadOnly)
                                { dgvList.Rows.Insert(rowIndex, 1); }
                                else if (rowIndex == dgvList.Rows.Count - 1 && dgvList.Rows[rowIndex].ReadOnly)
                                { dgvList.Rows.Insert(rowIndex, 1); }
                                dgvList.Rows[rowIndex].Cells[clmMeasureName].Value = result[i];
                                dgvList.Rows[rowIndex].ReadOnly = false;
                                dgvList.Rows[rowIndex].Cells[clmDateTime.Index].ReadOnly = true;

                                rowIndex++;
                            }
                        }
                        // The inline editor is cancelled even when the dialog is closed without
                        // Yes, so this column is only ever changed through the dialog.
                        e.Cancel = true;//取消进入编辑状态

                    }

                }
            }
            catch (Exception)
            {
            }

        }
        #endregion

    }
}
