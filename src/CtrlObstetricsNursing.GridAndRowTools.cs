/*
 * Drives the obstetric nursing record grid dgvList: custom painting of editable and summary rows,
 * Enter-key navigation, segment and vital-sign import into editable rows, and several toolbar
 * actions. Rows with ReadOnly false form the editing block that most handlers look for, usually
 * taking the first or last such row. Summary rows are painted as one wide band across all visible
 * columns, and their indexes are kept in sumRowIndex so dgvList_Scroll can repaint them.
 * DisplayList takes intake/output records, splits them into 07:00-to-07:00 windows, and inserts a
 * summary record after each closed window. It also writes the totals of the last, still open
 * window into labelX7, using SumHour for the window length.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Entity.Common;
using System.Xml;
using System.IO;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.UCPartogram;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlObstetricsNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 产科护理记录单列表DataGridViewRow单元格格式化

        /// <summary>
        /// One shared bold font for all editable rows, so the per-cell paint handler does not build
        /// a new Font on every repaint.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9f, FontStyle.Bold);
        /// <summary>
        /// 单元格绘制前处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells (index -1) are skipped; only data cells get styling or merging.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Editable rows are the current editing block. They are restyled on every cell
                // paint, so the bold font and colour always follow each row's current ReadOnly
                // flag.
                if (!dgvList.Rows[e.RowIndex].ReadOnly)
                {
                    this.dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    // The afterInput flag picks between two background colours for the editing
                    // block: pink when set, light blue otherwise.
                    if (afterInput)
                        this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(249, 204, 226);
                    else
                        this.dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
                // A row whose date-time cell holds exactly this marker string is a summary row.
                // The whole row is painted as one merged band, and its index is recorded once so
                // the scroll handler can invalidate it later.
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                {
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);
                    if (!this.sumRowIndex.ContainsKey(e.RowIndex))
                        this.sumRowIndex.Add(e.RowIndex, e.RowIndex);
                }
                // When the system parameter BQ_CYLTJSFHBJZ is "Y" (default "N"), rows whose JLSJ00
                // value contains either of these time substrings are also treated as summary rows
                // and merged.
                if (SystemUtil.GetSystemParameter("BQ_CYLTJSFHBJZ", "N") == "Y")
                {
                    // Plain substring checks on the cell text, so any value containing "07:00:6"
                    // or "07:00:7" matches, wherever the substring appears.
                    if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[JLSJ00.Index].Value).Contains("07:00:6") || Convert.ToString(dgvList.Rows[e.RowIndex].Cells[JLSJ00.Index].Value).Contains("07:00:7"))
                    {
                        MergeCellInOneColumn(dgvList, e.RowIndex, e);
                        if (!this.sumRowIndex.ContainsKey(e.RowIndex))
                            this.sumRowIndex.Add(e.RowIndex, e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// /屏蔽回车，敲击回车时移动下一格
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only Enter pressed while the grid has a current cell is changed. The keystrokes
            // below are queued by SendKeys, so they are handled after this Enter has passed on to
            // base processing.
            if (keyData == Keys.Return && dgvList.CurrentCell != null)
            {
                // On the last row only Tab is sent, moving the cell focus to the right.
                if (dgvList.CurrentCell.RowIndex == dgvList.Rows.Count - 1)
                {
                    SendKeys.Send("{Tab}");//焦点变到下个控件
                }
                else
                {
                    // On other rows, Up offsets the grid's own move to the next row on Enter, and
                    // Tab then moves one cell right. The net effect is a sideways move within the
                    // same row.
                    SendKeys.Send("{Up}");
                    SendKeys.Send("{Tab}");
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 单元格开始编辑时跳出片段录入框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only the measure column of an editable row opens the segment picker. Editing is
            // cancelled at the end of this branch, so that cell can never be typed into directly.
            if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex
                && !dgvList.CurrentRow.ReadOnly)
            {
                // Joins the trimmed measure text of every editable row into one string, which is
                // handed to the picker below.
                string zyxxAll = "";
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (!row.ReadOnly)
                        zyxxAll += Convert.ToString(row.Cells[clmMeasureName].Value).Trim();
                }
                // Removes every occurrence of the string returned by the current user context's
                // getBm_ygbm00_zwxm00() from the joined text before it is passed on.
                zyxxAll = zyxxAll.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");
                
                // The picker is opened with 0 and the joined text; only a Yes result changes the
                // grid.
                FrmSegmentImport frm = new FrmSegmentImport(0, zyxxAll);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string segment = frm.GetSegment();
                    string insertSegment = segment;
                    // Segments that do not contain "抢救补记" get a "$$$$" prefix before being split
                    // into lines.
                    if (!insertSegment.Contains("抢救补记"))
                        insertSegment = "$$$$" + segment;
                    // Breaks the segment into display lines sized by perSize; each line goes into
                    // the measure cell of its own row.
                    List<string> sList = CommonHelper.DisplayText(insertSegment, perSize);

                    // Every editable row's measure cell is cleared, and insertRow becomes the
                    // first editable row. That row always exists here, because the current row is
                    // editable.
                    int insertRow = -1;
                    foreach (DataGridViewRow row in this.dgvList.Rows)
                    {
                        if (!row.ReadOnly)
                        {
                            row.Cells[clmMeasureName].Value = "";
                            if (insertRow == -1)
                                insertRow = row.Index;
                        }
                    }
                    // Lines fill the editable rows in order. A new row is inserted when insertRow
                    // runs past the end or lands on a read-only row. Example: 3 lines and 2
                    // editable rows before a read-only row give rows 1–2 filled and a new row
                    // inserted before the read-only one. Extra editable rows are left with an
                    // empty measure cell.
                    for (int i = 0; i < sList.Count; i++)
                    {
                        if (insertRow == dgvList.Rows.Count)
                            dgvList.Rows.Insert(insertRow, 1);
                        else if (dgvList.Rows[insertRow].ReadOnly)
                            dgvList.Rows.Insert(insertRow, 1);
                        else if (insertRow == dgvList.Rows.Count - 1 && dgvList.Rows[insertRow].ReadOnly)
                            dgvList.Rows.Insert(insertRow, 1);
                        // Each filled row is made editable, but its date-time cell is locked, so
                        // inserted continuation rows cannot get their own time.
                        dgvList.Rows[insertRow].Cells[clmMeasureName].Value = sList[i];
                        dgvList.Rows[insertRow].ReadOnly = false;
                        dgvList.Rows[insertRow].Cells[clmDateTime.Index].ReadOnly = true;
                        insertRow += 1;
                    }
                }
                // Cancelling stops the grid's own editor from opening; the cell is only changed
                // through the picker above.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 引用体温单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Each key in the AnimalheatRef section maps a grid column name to an "id,title"
                // pair. A value without a comma throws at Split(',')[1] and ends in the catch
                // below.
                List<string> keys = CommonUtil.ReadKeys("AnimalheatRef", configureFile);
                List<AnimalheatRef> animalheatRefs = new List<AnimalheatRef>();
                string codeName = string.Empty;
                foreach (string key in keys)
                {
                    AnimalheatRef animalheatRef = new AnimalheatRef();
                    animalheatRefs.Add(animalheatRef);
                    string colunmInfo = ReadValue("AnimalheatRef", key, configureFile);
                    animalheatRef.colunmName = key;
                    animalheatRef.colunmID = colunmInfo.Split(',')[0];
                    animalheatRef.colunmTitle = colunmInfo.Split(',')[1];
                    // Builds a quoted, comma-separated title list, e.g. 'a','b', and the trailing
                    // comma is trimmed before it goes into the IN clause.
                    codeName += "'" + animalheatRef.colunmTitle + "',";
                }
                if (animalheatRefs.Count > 0)
                {
                    //获取体温单时间跨度
                    int spanDateCount = 0;
                    // The timespan node's entry count, split on commas, is the number of time
                    // slots per day. The count stays 0 when animalheatConfig.xml does not exist.
                    if (System.IO.File.Exists("animalheatConfig.xml"))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load("animalheatConfig.xml");
                        string strSpanDateCount = doc.SelectSingleNode("config/timespan").InnerText;
                        if (!string.IsNullOrEmpty(strSpanDateCount))
                            spanDateCount = strSpanDateCount.Split(',').Length;
                    }
                    // Looks up the configured titles in bq_tzlb00 (hldlb0='0'). Each returned
                    // entity with a non-null Value must match the slot count as an integer, or the
                    // import is refused with a warning and nothing is written.
                    ArrayList alist = CommonHandler.getComboxList("tzlbmc", "ls0000", "bq_tzlb00",
                        " where hldlb0='0' and tzlbmc in(" + codeName.TrimEnd(',') + ")", null, null, -1);
                    if (alist != null && alist.Count > 0)
                    {
                        foreach (NameValueEntity nve in alist)
                        {
                            if(nve.Value != null){
                                if (Convert.ToInt32(nve.Value) != spanDateCount)
                                {
                                    MessageBox.Show("体温单引用项目【" + nve.Name + "】数据库设置列数同体温单配置时间间隔数不一致，无法引用体温单，请联系管理员！"
                                        , "体温单引用", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                    }
                }
                // The dialog gets the patient's name, admission id and the configured column list;
                // only a Yes result writes to the grid.
                FrmAnimalHeat frmAnimalHeat = new FrmAnimalHeat(patient.Xm0000, patient.Zyid00.ToString(), animalheatRefs);

                if (frmAnimalHeat.ShowDialog() == DialogResult.Yes)
                {
                    // Grid column names for temperature, pulse and breathing are read from the
                    // ClmList section of the same configuration file.
                    string clmTemper = ReadValue("ClmList", "Temper", configureFile);
                    string clmPulse = ReadValue("ClmList", "Pulse", configureFile);
                    string clmBreathing = ReadValue("ClmList", "Breathing", configureFile);

                    string selectValue = frmAnimalHeat.GetResult();
                    // The result is expected as "temperature,pulse,breathing". With any other
                    // count of parts, the loop below writes nothing.
                    string[] values = selectValue.Split(',');

                    //获取第一个非只读的单元格
                    int index = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            // index is only set from the first editable row.
                            index = index == -1 ? i : index;
                            // Writes the three decimals and every extra configured column value
                            // into the first editable row only, then stops. Non-numeric parts
                            // throw in Convert.ToDecimal and end in the catch.
                            if (values.Length == 3)
                            {
                                dgvList.Rows[i].Cells[clmTemper].Value = Convert.ToDecimal(values[0]);
                                dgvList.Rows[i].Cells[clmPulse].Value = Convert.ToDecimal(values[1]);
                                dgvList.Rows[i].Cells[clmBreathing].Value = Convert.ToDecimal(values[2]);
                                foreach (AnimalheatRef animalheatRef in frmAnimalHeat.GetAnimalheatRefResult())
                                {
                                    dgvList.Rows[i].Cells[animalheatRef.colunmName].Value = animalheatRef.colunmValue;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, configuration parsing or writing is shown to the user
                // and logged.
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        #endregion

        /// <summary>
        /// 处理统计数据到当前表格
        /// </summary>
        /// <param name="list"></param>
        private ArrayList DisplayList(ArrayList list)
        {
            // Returns the input records with a summary record inserted after each closed
            // 07:00-to-07:00 window. The still-open last window is only shown in labelX7. Null
            // input gives an empty list, and any exception shows a message and returns an empty
            // list.
            try
            {
                if (list == null)
                    return new ArrayList();
                ArrayList tmpArrayList = new ArrayList();
                decimal intakeNum = 0;
                decimal outNum = 0;
                string dayintakeNum = "";
                // asdate is the yyyyMMdd day on which the current window's 07:00 start falls.
                // qsrq00/qssj00 are the displayed start, which for the first window is the
                // admission date and time.
                string asdate = patient.Ryrq00;
                string qsrq00 = patient.Ryrq00;
                string qssj00 = patient.Rysj00;
                string jzrq00 = "";
                //入院时间0点-7点
                if (patient.Rysj00.CompareTo("07:00:00") < 0)
                {
                    // Admission before 07:00 belongs to the window that began at 07:00 the
                    // previous day, so asdate moves back one day, while the displayed start stays
                    // the admission time.
                    asdate = qsrq00.Substring(0, 4) + "-" + qsrq00.Substring(4, 2) + "-" + qsrq00.Substring(6, 2);
                    DateTime qsrq = Convert.ToDateTime(asdate);
                    qsrq = qsrq.AddDays(-1);
                    asdate = qsrq.ToString("yyyyMMdd");
                }
                // ht sums output amounts per output name (Clm4009) for the current window; cl
                // holds the summary record being built.
                Hashtable ht = new Hashtable();
                Bq_brtzxxExtDTO cl = new Bq_brtzxxExtDTO();
                for (int index = 0; index < list.Count; index++)
                {
                    Bq_brtzxxExtDTO cl1 = (Bq_brtzxxExtDTO)list[index];
                    // A record stays in the current window only when it is on asdate after 07:00,
                    // or on the next day at or before 07:00 (time read from Jlrqsj offset 9,
                    // "HH:mm"). Any other record closes the window and opens a new one.
                    if ((cl1.Jlrq00 != asdate || cl1.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0)
                        && (System.Convert.ToDateTime(asdate.Substring(0, 4) + "-" + asdate.Substring(4, 2) + "-" + asdate.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd") != cl1.Jlrq00 || cl1.Jlrqsj.Substring(9, 5).CompareTo("07:00") > 0))
                    {
                        // The first record only starts a window; no summary is emitted before it.
                        if (index != 0)
                        {
                            dayintakeNum = "";
                            foreach (string key in ht.Keys)
                            {
                                // Builds the per-item output breakdown, e.g. name1 200ml,name2
                                // 50ml, in hashtable key order.
                                dayintakeNum += (dayintakeNum == "" ? "" : ",") + key + ht[key] + "ml";
                            }
                            jzrq00 = asdate.Substring(0, 4) + "-" +
                            asdate.Substring(4, 2) + "-" +
                            asdate.Substring(6, 2);
                            // The window closes at 07:00 on the day after asdate, which is also
                            // the end date passed to SumHour.
                            jzrq00 = System.Convert.ToDateTime(jzrq00).AddDays(1).ToString("yyyyMMdd");
                            cl = new Bq_brtzxxExtDTO();
                            // The summary record carries an all-zero Jlrqsj, and its text goes
                            // into Clm4007, the same field that holds the intake amount in
                            // ordinary records.
                            cl.Jlrqsj = "00000000000000000";
                            cl.Clm4007 = " 自" + qsrq00.Substring(0, 4) + "-" + qsrq00.Substring(4, 2) + "-" + qsrq00.Substring(6, 2) + " " + qssj00.Substring(0, 5) + "至" + System.Convert.ToDateTime(asdate.Substring(0, 4) + "-" +
                                asdate.Substring(4, 2) + "-" +
                                asdate.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(qsrq00, qssj00, jzrq00, "07:00:00") + "小时总入量：" + intakeNum + "ml 总出量：" + outNum + "ml" + (dayintakeNum == "" ? "" : " 其中" + dayintakeNum); ;
                            tmpArrayList.Add(cl);
                        }
                        // The next window starts at 07:00 on this record's date, or on the day
                        // before when the record is at or before 07:00, and the totals and
                        // per-item table restart at zero.
                        asdate = cl1.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0 ? System.Convert.ToDateTime(cl1.Jlrq00.Substring(0, 4) + "-" + cl1.Jlrq00.Substring(4, 2) + "-" + cl1.Jlrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd") : cl1.Jlrq00;
                        // A reopened window always starts at 07:00, so later summaries show 24
                        // hours unless the days are not consecutive.
                        qsrq00 = asdate;
                        qssj00 = "07:00";
                        intakeNum = 0;
                        outNum = 0;
                        ht = new Hashtable();
                    }
                    decimal tmpnum = 0;
                    decimal tmpout = 0;
                    // Intake is read from Clm4007 and output from Clm4010. Values that are not
                    // numbers, or are zero, are ignored, and only counted outputs with a non-empty
                    // name enter the breakdown.
                    if (decimal.TryParse(cl1.Clm4007, out tmpnum) && tmpnum != 0)
                        intakeNum += tmpnum;
                    if (decimal.TryParse(cl1.Clm4010, out tmpout) && tmpout != 0)
                    {
                        outNum += tmpout;
                        if (!String.IsNullOrEmpty(cl1.Clm4009))
                        {
                            if(ht.ContainsKey(cl1.Clm4009))
                                ht[cl1.Clm4009] = System.Convert.ToDecimal(ht[cl1.Clm4009]) + tmpout;
                            else
                                ht[cl1.Clm4009] = tmpout;
                        }
                    }
                    // Every input record is kept, in its original order, after any summary
                    // inserted before it.
                    tmpArrayList.Add(cl1);
                }
                // The last window has no following record to close it, so its totals go to labelX7
                // instead of a summary record. Its start time is shown as stored, which can
                // include seconds when it is still the admission time.
                labelX7.Visible = true;
                dayintakeNum = "";
                foreach (string key in ht.Keys)
                {
                    dayintakeNum += (dayintakeNum == "" ? "" : ",") + key + ht[key] + "ml";
                }
                jzrq00 = asdate.Substring(0, 4) + "-" +
                        asdate.Substring(4, 2) + "-" +
                        asdate.Substring(6, 2);
                jzrq00 = System.Convert.ToDateTime(jzrq00).AddDays(1).ToString("yyyyMMdd");
                //将结果显示到界面中
                labelX7.Text = " 自" + qsrq00.Substring(0, 4) + "-" + qsrq00.Substring(4, 2) + "-" + qsrq00.Substring(6, 2) + " " + qssj00 + "至" + jzrq00.Substring(0, 4) + "-" +
                        jzrq00.Substring(4, 2) + "-" +
                        jzrq00.Substring(6, 2) + " 07:00 " + SumHour(qsrq00, qssj00, jzrq00, "07:00:00") + "小时总入量：" + intakeNum + "ml 总出量：" + outNum + "ml" + (dayintakeNum == "" ? "" : " 其中" + dayintakeNum);
                return tmpArrayList;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return new ArrayList();
        }

        /// <summary>
        /// Returns the hours between the start and end times, rounded up to the next quarter hour.
        /// Times are read as "HH:mm" from the first five characters, and when the dates differ
        /// exactly one day is assumed (24 hours added).
        /// </summary>
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            decimal  hour = 0;
            decimal qStime = System.Convert.ToDecimal(qssj00.Substring(0,2)) + System.Convert.ToDecimal(qssj00.Substring(3, 2)) / (decimal)60;
            decimal jzStime = System.Convert.ToDecimal(jzsj00.Substring(0, 2)) + System.Convert.ToDecimal(jzsj00.Substring(3, 2)) / (decimal)60;
            // Example: start 05:30 and end 07:00 on the same date give 1.5. Start 10:00 with end
            // 07:00 the next day gives (7−10)+24 = 21.
            hour = qsrq00 == jzrq00 ? jzStime - qStime : (jzStime - qStime) + (decimal)24;
            if (hour == (decimal)Convert.ToInt32(hour))
                return hour.ToString();
            // Fractions are rounded up in quarter steps: 07:00 minus 05:40 is 1.333…, which falls
            // in the ≤0.5 band and returns "1.5"; a fraction above 0.75 returns the next whole
            // hour.
            if (hour - (decimal)(int)hour <= 0.25m)
                return Convert.ToString((int)hour + 0.25);

            if (hour - (decimal)(int)hour <= 0.5m)
                return Convert.ToString((int)hour + 0.5);

            if (hour - (decimal)(int)hour <= 0.75m)
                return Convert.ToString((int)hour + 0.75);
            return Convert.ToString((int)hour + 1);
            
        }
       
        /// <summary>
        /// 合并汇总行的单元格并绘制汇总文本
        /// </summary>
        /// <param name="dgv">表格</param>
        /// <param name="rowIndex">汇总行索引</param>
        /// <param name="e">单元格绘制参数</param>
        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {
            try
            {
                // Only the cell being painted in the given row is handled; each cell of a summary
                // row comes through here once per repaint.
                if (e.RowIndex == rowIndex)
                {
                    // The merged band is as wide as all visible columns together, no matter which
                    // cell is being painted.
                    int swidth = 0;
                    foreach (DataGridViewColumn ss in dgvList.Columns)
                    {
                        if (ss.Visible)
                            swidth += ss.Width;
                    }
                    Brush gridBrush = new SolidBrush(dgv.GridColor);
                    Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen gridLinePen = new Pen(gridBrush);
                    // Clears the cell to its back colour and draws only its bottom grid line, so
                    // the row's vertical cell borders disappear and it looks like one merged cell.
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    Rectangle rect = dgvList.GetCellDisplayRectangle(clmDateTime.Index, rowIndex, true);
                    Rectangle rective = dgvList.GetCellDisplayRectangle(dgvList.Columns[clmMeasureName].Index, rowIndex, true);

                    // The band starts at the date-time cell's displayed position, with the total
                    // visible width and the row height plus 5 pixels.
                    Rectangle pRect = new Rectangle((int)rect.Left - 1, (int)rect.Top - 1, (int)swidth, (int)rect.Height + 5);
                    e.Graphics.DrawRectangle(new Pen(gridBrush, 0), pRect);
                    Graphics g = e.Graphics;

                    StringFormat sf = new StringFormat();

                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    sf.FormatFlags = StringFormatFlags.LineLimit;
                    sf.Trimming = StringTrimming.EllipsisWord;
                    // The merged text is drawn only when DrugImport2 names a column. It reads
                    // "intake name:amount ml, output name:amount ml" followed by the measure text,
                    // centred in red across the band.
                    if (!String.IsNullOrEmpty(DrugImport2))
                    {
                        string text = Convert.ToString(dgvList.Rows[rowIndex].Cells[clmIntakeName].Value) + ":" +
                                   Convert.ToString(dgvList.Rows[rowIndex].Cells[DrugImport2].Value) + "ml," +
                                   Convert.ToString(dgvList.Rows[rowIndex].Cells[clmOutName].Value) + ":" +
                                   Convert.ToString(dgvList.Rows[rowIndex].Cells[clmOutValue].Value) + "ml" +
                                   Convert.ToString(dgvList.Rows[rowIndex].Cells[clmMeasureName].Value);
                        sf.Alignment = StringAlignment.Center;
                        g.DrawString(text, this.Font, Brushes.Red, pRect, sf);
                        if (e.ColumnIndex != clmDateTime.Index 
                            && e.ColumnIndex != dgvList.Columns[DrugImport2].Index)
                            e.Graphics.DrawString((String)e.Value, e.CellStyle.Font,
                            Brushes.Transparent, e.CellBounds.X + 2,
                            e.CellBounds.Y + 5, StringFormat.GenericDefault);
                    }
                    // Marking the paint as handled suppresses the grid's default painting for
                    // every summary-row cell, including its own value text.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 列表滚动条滚动处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The summary band is drawn over the whole row width from per-cell paints, so
                // after a scroll every recorded summary row is invalidated and redrawn in full.
                foreach (int rowIndex in this.sumRowIndex.Keys)
                    dgvList.InvalidateRow(rowIndex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 新增一行按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                //获取编辑行
                int index = -1;
                // Finds the last editable row, and the new blank row goes right after it. Nothing
                // happens when no row is editable.
                foreach (DataGridViewRow row in this.dgvList.Rows)
                {
                    if (!row.ReadOnly)
                        index = row.Index;
                }
                if (index == -1) return;
                dgvList.Rows.Insert(index + 1, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                string text = "";
                // Selected cell values are joined with no separator, row by row and then column by
                // column. The clipboard is set even when the text is empty.
                for (int row = 0; row < dgvList.Rows.Count; row++)
                {
                    foreach (DataGridViewCell cell in dgvList.Rows[row].Cells)
                    {
                        if(cell.Selected)
                            text += Convert.ToString(cell.Value);
                    }
                }
                Clipboard.SetDataObject(text);
                if (text.Trim() == "")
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
        /// 引流管按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a current row; the chosen drain tube text replaces that row's output-name
                // cell.
                if (dgvList.CurrentRow == null) return;
                FrmDrainTubeImport frm = new FrmDrainTubeImport(patient.Zyid00.ToString());
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string s = frm.GetDrainTube();
                    dgvList.CurrentRow.Cells[clmOutName].Value = s;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 转科信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZkChxx_Click(object sender, EventArgs e)
        {
            try
            {
                //ch_type=1 查询转科 
                //ch_type=2 查询生产
                int ch_type = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList alist = new ArrayList();
                int temp = 1;
                // The first page number is the third '|' field of the selected cmbLzxx value when
                // the combo is visible, otherwise 1.
                if (cmbLzxx.Visible)
                    temp = System.Convert.ToInt32(System.Convert.ToString(this.cmbLzxx.SelectedValue).Split('|')[2]);
                // One entry per page with consecutive numbers and empty values, e.g. start 3 with
                // pageTotal 2 gives "3" and "4".
                for (int i = 0; i < pageTotal; i++)
                {
                    NameValueEntity itemDTO = new NameValueEntity();
                    itemDTO.Name = (temp + i).ToString();
                    itemDTO.Value = "";
                    alist.Add(itemDTO);
                }
                FrmKsChUpdate frm = new FrmKsChUpdate("产科护理记录单", "23", System.Convert.ToString(patient.Zyid00), alist, ch_type);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 保存新增按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Save runs before add, and each handler runs only when its button is enabled.
                // btnAdd.Enabled is read after the save handler has finished.
                if (btnSave.Enabled)
                    btnSave_Click(null, null);
                if (btnAdd.Enabled)
                    btnAdd_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存新增按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 时间修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets the admission date. Only a Yes result writes the chosen value,
                // and only into the first editable row's date-time cell.
                FrmDateTimeInput frm = new FrmDateTimeInput(patient.Ryrq00);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    for (int rowIndex = 0; rowIndex < dgvList.Rows.Count; rowIndex++)
                    {
                        if (!dgvList.Rows[rowIndex].ReadOnly)
                        {
                            dgvList.Rows[rowIndex].Cells[clmDateTime.Index].Value = frm.GetDateTime();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "时间修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 病历归档按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBlgd_Click(object sender, EventArgs e)
        {
            try
            {
                FrmRecordExchange frm = new FrmRecordExchange(patient.Ryrq00, pubHldlb0, patient.Zyid00);
                frm.ShowDialog();
                // The page/record combo is reloaded after the archive dialog closes, whatever the
                // dialog result was.
                InitCmbLzxx();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病历归档按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
    }
}
