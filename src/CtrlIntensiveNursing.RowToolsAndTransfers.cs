/*
 * Supports the intensive-nursing grid dgvList. It imports vital signs from the temperature chart
 * into an editable row, and splits fluid rows into 07:00-to-07:00 windows with intake/output
 * summaries. It paints summary rows across the full visible width, and opens dialogs for drains,
 * daily in/out volumes and record transfer. Grid column names and tags come from sections of
 * configureFile such as ClmList, AnimalheatRef and CLMTZLBID. Dialogs that change stored records
 * are followed by GetPubList and then BindDate to reload the grid. Every event handler catches
 * exceptions and reports them in a message box, and some also log them.
 */
using Com.Obvivio.NursingStation.UCPartogram;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.PubSystem.Common.Util;

using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using System.Xml;

using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common;





namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// CtrlIntensiveNursing
    /// </summary>
    public partial class CtrlIntensiveNursing : ResidentControl
    {
        /// <summary>
        /// Aborts before the dialog opens if any referenced temperature-chart item's database
        /// column count differs from the number of time slots in animalheatConfig.xml. On Yes,
        /// writes temperature, pulse, breathing and the extra referenced values into the first
        /// editable row.
        /// </summary>
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> list = CommonUtil.ReadKeys("AnimalheatRef", this.configureFile);
                List<AnimalheatRef> apList = new List<AnimalheatRef>();
                String sqlClm = String.Empty;
                foreach (string key in list)
                {
                    AnimalheatRef ar = new AnimalheatRef();
                    apList.Add(ar);
                    // Each AnimalheatRef value is read as "id,title". A value with no comma makes
                    // the [1] index throw, which ends in the catch below.
                    String m = this.ReadValue("AnimalheatRef", key, configureFile);

                    ar.colunmName = key;
                    ar.colunmID = m.Split(',')[0];
                    ar.colunmTitle = m.Split(',')[1];
                    // Titles are single-quoted with embedded quotes doubled, building the list for
                    // the SQL IN clause; the trailing comma is trimmed when the query is built.
                    sqlClm = sqlClm + "'" + (ar.colunmTitle ?? "").Replace("'", "''") + "',";
                }

                if (apList.Count > 0)
                {
                    // Stays 0 when the XML file is absent or its timespan text is empty. A
                    // timespan of six comma-separated entries gives 6; a missing config/timespan
                    // node throws instead.
                    int maxSzlgs = 0;     //体温单列数，从文件里索取
                    if (System.IO.File.Exists("animalheatConfig.xml"))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load("animalheatConfig.xml");
                        string timespans = doc.SelectSingleNode("config/timespan").InnerText;
                        if (!(string.IsNullOrEmpty(timespans)))
                        {
                            maxSzlgs = timespans.Split(',').Length;
                        }
                    }

                    //判断查询到的体温单项目是否和体温单的列数相等
                    ArrayList listParam = CommonHandler.getComboxList("tzlbmc", "ls0000", "bq_tzlb00", " where hldlb0='0' and tzlbmc in(" + sqlClm.TrimEnd(',') + ")", null, null, -1);
                    // The first returned item whose non-null value is not equal to maxSzlgs stops
                    // the import with a warning. If no AnimalheatRef keys are configured, this
                    // check is skipped and the dialog still opens.
                    if (listParam != null && listParam.Count > 0)
                    {
                        foreach (NameValueEntity item in listParam)
                        {
                            if (item.Value != null)
                            {
                                if (Convert.ToInt32(item.Value) != maxSzlgs)
                                {
                                    MessageBox.Show("体温单引用项目【" + item.Name + "】数据库设置列数同体温单配置时间间隔数不一致，无法引用体温单，请联系管理员！", "体温单引用", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                    }
                }

                FrmAnimalHeat dialog = new FrmAnimalHeat(patient.Xm0000, patient.Zyid00.ToString(), apList);
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    String stWen = this.ReadValue("ClmList", "Temper", this.configureFile);
                    String stMai = this.ReadValue("ClmList", "Pulse", this.configureFile);
                    String stHu = this.ReadValue("ClmList", "Breathing", this.configureFile);
                    String stGetValue = dialog.GetResult();
                    String[] arr = stGetValue.Split(',');
                    // All three target column names must be configured; otherwise the dialog
                    // result is discarded.
                    if (stWen == "" || stMai == "" || stHu == "")
                        return;
                    int currentRow = -1;
                    // Only the first non-read-only row is filled, and the method returns right
                    // after it. If the result does not split into exactly three parts, the loop
                    // runs on but writes nothing.
                    for (int i = 0; i < this.dgvList.Rows.Count; i++)
                    {
                        if (this.dgvList.Rows[i].ReadOnly == false)
                        {
                            currentRow = (currentRow == -1) ? i : currentRow;
                            if (arr.Length == 3)
                            {
                                // Empty parts leave the existing cell value; a part that is not a
                                // decimal number throws and reaches the catch.
                                if (arr[0] != null && arr[0] != "") this.dgvList.Rows[i].Cells[stWen].Value = Convert.ToDecimal(arr[0]);
                                if (arr[1] != null && arr[1] != "") this.dgvList.Rows[i].Cells[stMai].Value = Convert.ToDecimal(arr[1]);
                                if (arr[2] != null && arr[2] != "") this.dgvList.Rows[i].Cells[stHu].Value = Convert.ToDecimal(arr[2]);

                                // Each extra referenced item goes into the grid column named by
                                // its config key.
                                foreach (AnimalheatRef refEntity in dialog.GetAnimalheatRefResult())
                                {
                                    this.dgvList.Rows[i].Cells[refEntity.colunmName].Value = refEntity.colunmValue;
                                }
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Walks the records in list order, grouping them into windows that run from 07:00 on one
        /// day to 07:00 the next. A summary row is inserted after each finished window, and the
        /// last window's totals go to labelX7 instead.
        /// </summary>
        private ArrayList DisplayList(ArrayList list)
        {
            try
            {
                // A null list returns an empty list without touching labelX7.
                if (list == null) return new ArrayList();
                #region 小时统计
                ArrayList alSum = new ArrayList();
                decimal decSrl = 0, decCcl = 0;
                string strCcl = "", strJzrq = "", strJlrq = "", strJlsj = "";
                // The first window starts at the admission date and time, not at 07:00, so its
                // summary covers only the part of the day since admission.
                strJzrq = patient.Ryrq00;
                strJlrq = patient.Ryrq00;
                strJlsj = patient.Rysj00;
                string strNextRq = "";
                //住院时间比7点早，即'住院日期'从前一日开始计算
                if (patient.Rysj00.CompareTo("07:00:00") < 0)
                {
                    // For admission at 06:30 on day D, strJlrq becomes D-1, so the first window is
                    // D-1 07:00 to D 07:00, and later rows up to D 07:00 stay in it.
                    strJlrq = Convert.ToDateTime(strJlrq.Substring(0, 4) + "-" + strJlrq.Substring(4, 2) + "-" + strJlrq.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd");
                }
                // Output totals keyed by the output name in Clm2018. Hashtable key order is
                // unspecified, so the order of the breakdown text is not fixed.
                Hashtable htSumTemp = new Hashtable();

                Bq_brtzxxExtDTO sumBean = new Bq_brtzxxExtDTO();

                for (int i = 0; i < list.Count; i++)
                {
                    Bq_brtzxxExtDTO bean = (Bq_brtzxxExtDTO)list[i];
                    // Characters 9 to 13 of Jlrqsj are read as HH:mm. A row stays in the current
                    // window if it is on the start date after 07:00, or on the next date at or
                    // before 07:00. Zero-padded times make the string comparison match time order.
                    if (!(bean.Jlrq00 == strJlrq && bean.Jlrqsj.Substring(9, 5).CompareTo("07:00") > 0 || Convert.ToDateTime(strJlrq.Substring(0, 4) + "-" + strJlrq.Substring(4, 2) + "-" + strJlrq.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd") == bean.Jlrq00 && bean.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0))
                    {
                        if (i != 0)    //统计不能从第1个开始
                        {
                            // Builds the breakdown, such as "name1300ml,name2150ml", from the
                            // finished window's per-name output totals.
                            strCcl = "";
                            foreach (string strKey in htSumTemp.Keys)
                            {
                                strCcl = strCcl + (strCcl == "" ? "" : ",") + strKey + Convert.ToString(htSumTemp[strKey]) + "ml";
                            }
                            strNextRq = Convert.ToDateTime(strJlrq.Substring(0, 4) + "-" + strJlrq.Substring(4, 2) + "-" + strJlrq.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                            sumBean = new Bq_brtzxxExtDTO();
                            // An all-zero Jlrqsj marks this entry as a summary row rather than a
                            // recorded one; its text is carried in Clm2016.
                            sumBean.Jlrqsj = "00000000000000000";
                            // The hour count comes from SumHour between the window start and 07:00
                            // of the following day. For the 06:30 admission example, both dates
                            // are D, which gives 0.5 hours.
                            sumBean.Clm2016 = " 自" + strJzrq.Substring(0, 4) + "-" + strJzrq.Substring(4, 2) + "-" + strJzrq.Substring(6, 2) + " " + strJlsj.Substring(0, 5) + "至" + Convert.ToDateTime(strJlrq.Substring(0, 4) + "-" + strJlrq.Substring(4, 2) + "-" + strJlrq.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(strJzrq, strJlsj, strNextRq, "07:00:00") + "小时总入量：" + decSrl + "ml 总出量：" + decCcl + "ml" + (strCcl == "" ? "" : " 其中" + strCcl);
                            alSum.Add(sumBean);
                        }
                        // strJzrq and strJlrq are both reset to the new window's start date (the
                        // previous day for a row at or before 07:00), so only the
                        // first window can span from an earlier admission date.
                        strJlrq = bean.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0 ? Convert.ToDateTime(bean.Jlrq00.Substring(0, 4) + "-" + bean.Jlrq00.Substring(4, 2) + "-" + bean.Jlrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd") : bean.Jlrq00;
                        strJzrq = strJlrq;
                        strJlsj = "07:00";
                        decSrl = 0;
                        decCcl = 0;
                        htSumTemp = new Hashtable();
                    }
                    // Intake sums Clm2016; empty, non-numeric or zero values add nothing.
                    decimal decTemp = 0;
                    if (decimal.TryParse(bean.Clm2016, out decTemp) && decTemp != 0) decSrl += decTemp;
                    // Output sums Clm2020, and is also split by the name in Clm2018 when that name
                    // is present; rows with no name count only toward the total.
                    if (decimal.TryParse(bean.Clm2020, out decTemp) && decTemp != 0)
                    {
                        decCcl += decTemp;
                        if (!string.IsNullOrEmpty(bean.Clm2018))
                        {
                            if (htSumTemp.ContainsKey(bean.Clm2018)) htSumTemp[bean.Clm2018] = Convert.ToDecimal(htSumTemp[bean.Clm2018]) + decTemp;
                            else htSumTemp[bean.Clm2018] = decTemp;
                        }
                    }
                    // Every input row is kept, so the result holds all input rows plus one summary
                    // per window closed by a later row.
                    alSum.Add(bean);
                }

                // The last window never gets a summary row; its totals are shown in labelX7
                // instead.
                labelX7.Visible = true;
                strCcl = "";
                foreach (string strKey in htSumTemp.Keys)
                {
                    strCcl = strCcl + (strCcl == "" ? "" : ",") + strKey + Convert.ToString(htSumTemp[strKey]) + "ml";
                }
                strNextRq = Convert.ToDateTime(strJlrq.Substring(0, 4) + "-" + strJlrq.Substring(4, 2) + "-" + strJlrq.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                // Unlike the in-loop summary, strJlsj is not cut to five characters here. When the
                // list has a single window, the start time shows the admission time exactly as
                // stored in Rysj00.
                labelX7.Text = " 自" + strJzrq.Substring(0, 4) + "-" + strJzrq.Substring(4, 2) + "-" + strJzrq.Substring(6, 2) + " " + strJlsj + "至" + Convert.ToDateTime(strJlrq.Substring(0, 4) + "-" + strJlrq.Substring(4, 2) + "-" + strJlrq.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(strJzrq, strJlsj, strNextRq, "07:00:00") + "小时总入量：" + decSrl + "ml 总出量：" + decCcl + "ml" + (strCcl == "" ? "" : " 其中" + strCcl);
                return alSum;
                #endregion
            }
            catch (Exception err)
            {
                // Any failure shows a message and the method falls through to return an empty
                // list.
                MessageBox.Show(err.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return new ArrayList();
        }

        /// <summary>
        /// 小时统计
        /// </summary>
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            // Both times are read as "HH:mm..." and turned into decimal hours; for example,
            // "14:10" gives about 14.1667.
            decimal decTemp = 0;
            decimal decQssj = Convert.ToDecimal(qssj00.Substring(0, 2)) + Convert.ToDecimal(qssj00.Substring(3, 2)) / 60;    //‘起始时间’转化为小时
            decimal decJzsj = Convert.ToDecimal(jzsj00.Substring(0, 2)) + Convert.ToDecimal(jzsj00.Substring(3, 2)) / 60;    //‘截止时间’转化为小时
            // Differing dates are assumed to be one day apart; 24 hours is added whatever the
            // actual date gap.
            decTemp = (qsrq00 == jzrq00 ? (decJzsj - decQssj) : (decJzsj + 24 - decQssj));        //***************    小时求解     ********************
            int intHour = (int)decimal.Truncate(decTemp);
            decimal decMinute = (decTemp - intHour) * 60;
            // Whole-hour spans are returned as they are; other spans round up to the next quarter
            // hour. For 14:10 to 07:00 the next day, the span is about 16.83 hours, whose 50
            // minutes exceed 45, giving "17". For 06:30 to 07:00 the same day, 30 minutes gives
            // "0.5".
            if (decTemp == intHour) return decTemp.ToString();
            else if (decMinute <= 15) return Convert.ToString(intHour + 0.25);
            else if (decMinute <= 30) return Convert.ToString(intHour + 0.5);
            else if (decMinute <= 45) return Convert.ToString(intHour + 0.75);
            else return Convert.ToString(intHour + 1);
        }

        /// <summary>
        /// 合并同一列中值相同的相邻单元格
        /// </summary>
        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {
            // Used for cell painting on one row, so that row reads as a single band across the
            // grid with its text drawn once over the whole width.
            try
            {
                // Cells of other rows are left untouched, and their default painting goes ahead.
                if (e.RowIndex == rowIndex)
                {
                    // The band width is the sum of all visible dgvList column widths, taken from
                    // dgvList even though GridColor is taken from the dgv argument.
                    int width = 0;
                    foreach (DataGridViewColumn col in dgvList.Columns)
                    {
                        if (col.Visible)
                            width = width + col.Width;
                    }

                    Brush gridBrush = new SolidBrush(dgv.GridColor);
                    Brush backColorBrush = new SolidBrush(e.CellStyle.BackColor);
                    Pen gridLinePen = new Pen(gridBrush);

                    //填充整个CellRectangle 
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                    //只画填充该Cell底部横线 
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                    //计算“出入量统计”位置
                    Rectangle rect = dgvList.GetCellDisplayRectangle(this.clmDateTime.Index, rowIndex, true);
                    Rectangle rect2 = dgvList.GetCellDisplayRectangle(dgvList.Columns[this.clmMeasureName].Index, rowIndex, true);
                    // The band starts at the left edge of the date-time cell as currently
                    // displayed, which is why scrolling must trigger a repaint.
                    Rectangle newRect = new Rectangle(rect.Left - 1, rect.Top - 1, width, rect.Height + 5);

                    e.Graphics.DrawRectangle(new Pen(gridBrush, 0.0F), newRect);

                    Graphics gra = e.Graphics;
                    StringFormat SF = new StringFormat();
                    SF.LineAlignment = StringAlignment.Center;
                    SF.FormatFlags = StringFormatFlags.LineLimit;              //截断多余的文本
                    SF.Trimming = StringTrimming.EllipsisWord;               //截断多余的文本

                    // With no DrugImport2 column configured, no intake/output text is drawn.
                    if (!string.IsNullOrEmpty(this.DrugImport2))
                    {
                        // The text reads "intake name:intake amount ml, output name:output amount
                        // ml" followed by the clmMeasureName value, drawn centered in red over the
                        // band.
                        string cellText = Convert.ToString(dgvList.Rows[rowIndex].Cells[clmIntakeName].Value) + ":" + Convert.ToString(dgvList.Rows[rowIndex].Cells[this.DrugImport2].Value) + "ml," +
                            Convert.ToString(dgvList.Rows[rowIndex].Cells[clmOutName].Value) + ":" + Convert.ToString(dgvList.Rows[rowIndex].Cells[this.clmOutValue].Value) + "ml" +
                            Convert.ToString(dgvList.Rows[rowIndex].Cells[clmMeasureName].Value);
                        SF.Alignment = System.Drawing.StringAlignment.Center;
                        gra.DrawString(cellText, this.Font, Brushes.Red, newRect, SF);
                        if (e.ColumnIndex != this.clmDateTime.Index && e.ColumnIndex != dgvList.Columns[this.DrugImport2].Index)
                        {
                            // Cells outside the date-time and DrugImport2 columns get their value
                            // drawn with a transparent brush, so it does not show over the band.
                            e.Graphics.DrawString((String)e.Value, e.CellStyle.Font, Brushes.Transparent, e.CellBounds.X + 2, e.CellBounds.Y + 5, StringFormat.GenericDefault);
                        }
                    }
                    // Rows whose LRRQSJ cell holds "转单标志" instead show the date-time cell's value
                    // centered over the band.
                    if (Convert.ToString(dgvList.Rows[rowIndex].Cells[LRRQSJ.Index].Value) == "转单标志")
                    {
                        SF.Alignment = System.Drawing.StringAlignment.Center;
                        gra.DrawString(Convert.ToString(dgvList.Rows[rowIndex].Cells[this.clmDateTime.Index].Value), this.Font, Brushes.Red, newRect, SF);
                    }
                    // Marking the event handled stops the grid's own painting, which would
                    // otherwise draw the separate cells over the band.
                    e.Handled = true;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 列表滚动条滚动处理事件
        /// </summary>
        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            // Rows listed in sumRowIndex are painted relative to the displayed position of other
            // columns, so each one is invalidated on every scroll to redraw its band.
            try
            {
                //要强制更新界面
                foreach (int rowIndex in sumRowIndex.Keys) dgvList.InvalidateRow(rowIndex);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 新增一行按钮事件
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                // The loop leaves currRow at the last non-read-only row, not the first.
                int currRow = -1;
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (row.ReadOnly == false)
                        currRow = row.Index;
                }
                // With no editable row, no row is added.
                if (currRow != -1)
                    this.dgvList.Rows.Insert(currRow + 1, 1);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 复制按钮事件
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Selected cell values are joined in row order and then column order, with no
                // separator between them.
                String strTemp = "";
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (cell.Selected == true)
                            strTemp += Convert.ToString(cell.Value);
                    }
                }
                // The clipboard is set even when nothing is selected; the message then reports
                // that there was nothing to copy.
                Clipboard.SetDataObject(strTemp);
                if (strTemp.Trim() == "")
                    MessageBox.Show("没有内容可以复制");
                else
                    MessageBox.Show("复制成功！");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 引流管按钮事件
        /// </summary>
        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a current row; the dialog's result replaces that row's
                // output-name cell.
                if (dgvList.CurrentRow == null)
                    return;
                FrmDrainTubeImport dialog = new FrmDrainTubeImport(patient.Zyid00.ToString());
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    string result = dialog.GetDrainTube();
                    dgvList.CurrentRow.Cells[this.clmOutName].Value = result;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 出入量按钮事件
        /// </summary>
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // Each column is found by a name read from the ClmList section, and its Tag is
                // passed on. A lookup that fails ends in the catch below, which shows and logs the
                // error.
                string drugImportTag = Convert.ToString(dgvList.Columns[this.ReadValue("ClmList", "DrugImport1", this.configureFile)].Tag);
                string drugImport2Tag = Convert.ToString(dgvList.Columns[this.ReadValue("ClmList", "DrugImport2", this.configureFile)].Tag);
                string RowIntakeTag = Convert.ToString(dgvList.Columns[clmOutName].Tag);
                string RowOutputTag = Convert.ToString(dgvList.Columns[this.ReadValue("ClmList", "clmOutValue", this.configureFile)].Tag);
                string excrementTag = Convert.ToString(dgvList.Columns[clmMeasureName].Tag);
                string urineTag = "";
                string sweatTag = "";
                // Urine and sweat columns are optional; an empty config value leaves their tag as
                // "".
                if (!string.IsNullOrEmpty(Convert.ToString(this.ReadValue("ClmList", "clmPeeValue", this.configureFile)))) urineTag = Convert.ToString(dgvList.Columns[this.ReadValue("ClmList", "clmPeeValue", this.configureFile)].Tag);
                if (!string.IsNullOrEmpty(Convert.ToString(this.ReadValue("ClmList", "ClmSurValue", this.configureFile)))) sweatTag = Convert.ToString(dgvList.Columns[this.ReadValue("ClmList", "ClmSurValue", this.configureFile)].Tag);
                string tzlbid = this.ReadValue("CLMTZLBID", "clmUserName", this.configureFile);
                // Only the part before the first comma of the CLMTZLBID value is passed on.
                if (string.IsNullOrEmpty(tzlbid)) tzlbid = ""; else tzlbid = tzlbid.Split(',')[0];
                FrmDaysOutVolume dialog = new FrmDaysOutVolume(pubHldlb0, patient.Zyid00, this.perSize, drugImportTag, drugImport2Tag, RowIntakeTag, RowOutputTag, excrementTag, urineTag, sweatTag, tzlbid);
                // The grid is reloaded after the dialog closes, whatever the dialog result.
                dialog.ShowDialog();
                GetPubList();
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 病历归档按钮事件
        /// </summary>
        private void btnBlgd_Click(object sender, EventArgs e)
        {
            try
            {
                // After the transfer dialog closes, the record-period list is rebuilt before the
                // grid is reloaded, so the combo reflects any new or closed period.
                FrmRecordExchange fm = new FrmRecordExchange(patient.Ryrq00, pubHldlb0, patient.Zyid00);
                fm.ShowDialog();
                //重新绑定病历记录
                InitCmbLzxx();
                GetPubList();
                BindDate(5);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病历归档按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// 病历列表绑定事件
        /// </summary>
        private void InitCmbLzxx()
        {
            try
            {
                // Queries the record periods for this patient and nursing-record type.
                Bq_brhllzExtDTO bean = new Bq_brhllzExtDTO();
                bean.Zyid00 = new long?(patient.Zyid00);
                bean.Hldlb0 = this.pubHldlb0;
                ArrayList result = handler.GetBqbrhllzList(bean);

                // With no periods, the combo is only hidden, and its previous data source is left
                // in place.
                if (result == null || result.Count == 0)
                {
                    cmbLzxx.Visible = false;
                }
                else
                {
                    ArrayList list = new ArrayList();

                    for (int i = 0; i < result.Count; i++)
                    {
                        bean = (Bq_brhllzExtDTO)result[i];
                        NameValueEntity entity = new NameValueEntity();
                        if (!string.IsNullOrEmpty(bean.Jsrq00))
                        {
                            // A closed period shows "start 至 end"; its value is "startDate
                            // startTime|endDate endTime|Qsym00".
                            entity.Name = bean.Qsrq00.Substring(0, 4) + "-" + bean.Qsrq00.Substring(4, 2) + "-" + bean.Qsrq00.Substring(6, 2) + " " + bean.Qssj00.Substring(0, 5) + "至" + bean.Jsrq00.Substring(0, 4) + "-" + bean.Jsrq00.Substring(4, 2) + "-" + bean.Jsrq00.Substring(6, 2) + " " + bean.Jssj00.Substring(0, 5);
                            entity.Value = bean.Qsrq00 + " " + bean.Qssj00 + "|" + bean.Jsrq00 + " " + bean.Jssj00 + "|" + bean.Qsym00;
                        }
                        else
                        {
                            // An open period shows "start 至今"; its value leaves the middle field
                            // empty, as in "startDate startTime||Qsym00".
                            entity.Name = bean.Qsrq00.Substring(0, 4) + "-" + bean.Qsrq00.Substring(4, 2) + "-" + bean.Qsrq00.Substring(6, 2) + " " + bean.Qssj00.Substring(0, 5) + "至今";
                            entity.Value = bean.Qsrq00 + " " + bean.Qssj00 + "||" + bean.Qsym00;
                        }
                        list.Add(entity);
                    }
                    if (list != null && list.Count > 0)
                    {
                        // The handler is detached while binding and selecting, so these steps do
                        // not reload the grid. The handler is re-added afterwards, which keeps
                        // exactly one subscription.
                        this.cmbLzxx.SelectedIndexChanged -= new System.EventHandler(this.cmbLzxx_SelectedIndexChanged);
                        cmbLzxx.DataSource = list;
                        cmbLzxx.DisplayMember = "Name";
                        cmbLzxx.ValueMember = "Value";
                        cmbLzxx.Visible = true;
                        // The last period returned is selected by default.
                        cmbLzxx.SelectedIndex = list.Count - 1;
                        this.cmbLzxx.SelectedIndexChanged += new System.EventHandler(this.cmbLzxx_SelectedIndexChanged);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "病历列表绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(err, "");
            }
        }

        /// <summary>
        /// A user's change of record period reloads the list and rebinds the grid with mode 4.
        /// </summary>
        private void cmbLzxx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GetPubList();
                BindDate(4);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "流转信息下拉改变事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(err, "");
            }
        }
    }
}
