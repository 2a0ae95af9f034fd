/*
 * Event handlers and helpers for the nursing record grid dgvList. Rows whose ReadOnly flag is
 * false form the entry area: cell painting highlights them, and the segment, vital-sign, add-row
 * and drain-tube actions write into them. Rows that carry marker values are painted as one band
 * across all visible columns, and their indexes are kept in sumRowIndex so that scrolling repaints
 * them. DisplayList splits intake and output records into 07:00-to-07:00 windows and inserts a
 * summary record after each finished window, using SumHour to round the length of each window.
 * Settings come from configureFile through ReadValue and from system parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using System.Collections;
using System.IO;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlClinicalNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 用户自定义页面按钮
        /// </summary>
        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                // The page list starts with one placeholder entry and then has one entry per page,
                // numbered from pageNumber; with pageTotal 0 it still gets one page. For example,
                // pageNumber 3 and pageTotal 2 give the placeholder, "3" and "4".
                ArrayList list = new ArrayList();
                int pageNumber = 1;
                if (cmbLzxx.Visible)
                {
                    // When the selector is shown, the first page number is the third '|'-separated
                    // field of its selected value.
                    pageNumber = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                }
                for (int i = 0; i < (pageTotal == 0 ? 1 : pageTotal); i++)
                {
                    if (i == 0)
                    {
                        NameValueEntity nve1 = new NameValueEntity();
                        nve1.Name = "请选择页码";
                        nve1.Value = "请选择页码";
                        list.Add(nve1);
                    }
                    NameValueEntity nve = new NameValueEntity();
                    nve.Name = (pageNumber + i).ToString();
                    nve.Value = "";
                    list.Add(nve);
                }
                // The list is built first, but the handler stops here unless the UserDefindClm
                // section marks the feature valid with a value other than "N".
                string isValid = ReadValue("UserDefindClm", "isValid", configureFile);

                if (string.IsNullOrEmpty(isValid) || isValid == "N")
                {
                    return;
                }
                string Tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                string Type = ReadValue("UserDefindClm", "Type", configureFile);

                FrmNursingTitle frm = null;
                // Type "1" opens the dialog without the page list; any other value passes the list
                // so a page can be chosen.
                if (Type == "1")
                {
                    frm = new FrmNursingTitle(patient.Zyid00, Tzlbid);
                }
                else
                {
                    frm = new FrmNursingTitle(patient.Zyid00, Tzlbid, list);
                }
                frm.ShowDialog();
                // The user-defined columns are rebuilt after the dialog closes, whatever the
                // dialog returned.
                InitUserDefindColumn(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// One bold font instance is shared by the style of every editable row, so painting does
        /// not create a new font for each cell.
        /// </summary>
        private readonly Font rowBoldFont = new Font("宋体", 9, System.Drawing.FontStyle.Bold);
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {

                // Editable rows get the bold font and a background colour that depends on
                // afterInput. Read-only rows keep their own style.
                if (!dgvList.Rows[e.RowIndex].ReadOnly)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    //逐行缓录
                    if (afterInput)
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(249, 204, 226);
                    else
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }

                
                // A row whose date cell holds the fixed marker "0000-00-00000000", or whose LRRQSJ
                // cell holds "转单标志", is drawn as one merged band. Its index is recorded once in
                // sumRowIndex so the scroll handler can repaint it.
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000"
                    || Convert.ToString(dgvList.Rows[e.RowIndex].Cells[LRRQSJ.Index].Value) == "转单标志")
                {
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);
                    if (!sumRowIndex.ContainsKey(e.RowIndex))
                    {
                        sumRowIndex.Add(e.RowIndex, e.RowIndex);
                    }
                }
                // When system parameter BQ_CYLTJSFHBJZ is "Y", rows whose JLSJ00 text contains
                // "07:00:6" or "07:00:7" are merged and recorded in the same way.
                if (SystemUtil.GetSystemParameter("BQ_CYLTJSFHBJZ", "N") == "Y")
                {
                    if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[JLSJ00.Index].Value).Contains("07:00:6")
                    || Convert.ToString(dgvList.Rows[e.RowIndex].Cells[JLSJ00.Index].Value).Contains("07:00:7"))
                    {
                        MergeCellInOneColumn(dgvList, e.RowIndex, e);
                        if (!sumRowIndex.ContainsKey(e.RowIndex))
                        {
                            sumRowIndex.Add(e.RowIndex, e.RowIndex);
                        }
                    }
                }
                //级护理自动加下划线

                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmMeasureName].Value).Contains("级护理")
                    && SystemUtil.GetSystemParameter("BQ_SFYCHLJBHX", "N") != "Y")
                {
                    // The underline is applied to the single measure cell, not the row, and is
                    // skipped when parameter BQ_SFYCHLJBHX is "Y".
                    dgvList.Rows[e.RowIndex].Cells[clmMeasureName].Style.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Underline);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // This runs only for Enter while the grid has a current cell. The base handler still
            // receives Enter afterwards.
            if (keyData == Keys.Enter && dgvList.CurrentCell != null)
            {
                // On the last row only Tab is sent. On any other row Up is sent before Tab.
                if (dgvList.CurrentCell.RowIndex == dgvList.Rows.Count - 1)
                {
                    SendKeys.Send("{Tab}");
                }
                else
                {
                    SendKeys.Send("{Up}");
                    SendKeys.Send("{Tab}");
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

            // Only the measure-name column of an editable row is handled here. For that cell the
            // normal editor is always cancelled at the end, so the text can only change through
            // the segment dialog.
            if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex
                && !dgvList.CurrentRow.ReadOnly)
            {
                string seg = "";
                // The measure text of all editable rows is joined in grid order, with no
                // separator, to form the text the dialog starts with.
                foreach (DataGridViewRow r in dgvList.Rows)
                {
                    if (!r.ReadOnly)
                    {
                        seg = seg + Convert.ToString(r.Cells[clmMeasureName].Value);
                    }
                }

                if (measureMode == "1")
                {
                    // Mode "1" removes every occurrence of the value returned by
                    // getBm_ygbm00_zwxm00 for the current user context, then trims trailing space.
                    seg = seg.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "").TrimEnd();
                }
                else if (measureMode == "2")
                {
                    // Mode "2" splits at the first space after trimming the start. The rest is
                    // kept in oldName and only the first word goes to the dialog. For example, "
                    // abc def" gives oldName "def" and seg "abc".
                    oldName = seg.TrimStart().Substring(seg.TrimStart().Split(' ')[0].Length).TrimStart();
                    seg = seg.TrimStart().Split(' ')[0];
                }

                FrmSegmentImport frm = new FrmSegmentImport(0, seg);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string segment = (string)frm.GetSegment();
                    string temp = segment;
                    // Unless the segment contains "抢救补记", "$$$$" is put in front of it before
                    // CommonHelper.DisplayText splits it into pieces by perSize.
                    if (!temp.Contains("抢救补记"))
                    {
                        temp = "$$$$" + segment;
                    }

                    List<string> list = CommonHelper.DisplayText(temp, perSize);

                    int index = -1;
                    // Every editable row loses its measure text and its HLJHID value. index keeps
                    // the first editable row as the place where writing starts.
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        if (!row.ReadOnly)
                        {
                            row.Cells[clmMeasureName].Value = "";
                            row.Cells[clmHLJHID.Index].Value = null;
                            if (index == -1)
                            {
                                index = row.Index;
                            }
                        }
                    }

                    // Each piece goes into the next row. A new row is inserted when index is past
                    // the end or lands on a read-only row, so read-only rows are pushed down
                    // instead of being overwritten.
                    for (int n = 0; n < list.Count; n++)
                    {
                        if (index == dgvList.Rows.Count)
                        {
                            dgvList.Rows.Insert(index, 1);
                        }
                        else if (dgvList.Rows[index].ReadOnly)
                        {
                            dgvList.Rows.Insert(index, 1);
                        }
                        else if (index == dgvList.Rows.Count - 1 && dgvList.Rows[index].ReadOnly)
                        {
                            dgvList.Rows.Insert(index, 1);
                        }
                        dgvList.Rows[index].Cells[clmMeasureName].Value = list[n];
                        // A row that receives text becomes editable, but its date cell stays
                        // read-only.
                        dgvList.Rows[index].ReadOnly = false;
                        dgvList.Rows[index].Cells[clmDateTime.Index].ReadOnly = true;
                        
                        index++;
                    }

                    // In mode "3", clmDefind09 is cleared on editable rows after the last written
                    // row, up to but not including the final grid row.
                    if (measureMode == "3")
                    {
                        //清除所有记录项数据
                        for (int n = 0; n < dgvList.Rows.Count - 1; n++)
                        {
                            if (!dgvList.Rows[n].ReadOnly && n >= index)
                            {
                                dgvList.Rows[n].Cells[clmDefind09.Index].Value = "";
                            }
                        }
                    }

                }
                e.Cancel = true;
            }
        }

        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {

            try
            {
                bool flag = false;
                // Each key in the AnimalheatRef section names a grid column, and its value holds
                // an id and a title separated by a comma.
                List<string> keys = Com.Obvivio.PubSystem.Common.Util.CommonUtil.ReadKeys("AnimalheatRef", configureFile);
                List<AnimalheatRef> ahrList = new List<AnimalheatRef>();
                {
                    string tzlbmcs = string.Empty;
                    foreach (string str in keys)
                    {
                        AnimalheatRef animalHeatRef = new AnimalheatRef();
                        ahrList.Add(animalHeatRef);
                        string value = ReadValue("AnimalheatRef", str, configureFile);
                        animalHeatRef.colunmName = str;
                        animalHeatRef.colunmID = value.Split(',')[0];
                        animalHeatRef.colunmTitle = value.Split(',')[1];
                        // Titles are quoted with single quotes doubled and joined with commas, for
                        // use in the SQL IN list below.
                        tzlbmcs += "'" + animalHeatRef.colunmTitle.Replace("'", "''") + "',";
                    }
                    if (ahrList.Count > 0)
                    {
                        // The expected column count is the number of comma-separated entries in
                        // config/timespan of animalheatConfig.xml. It stays 0 when the file is
                        // missing or the entry is empty.
                        int columnNumber = 0;
                        flag = true;
                        ///校验配置时间列数同数据库配置时间列数是否一致
                        if (File.Exists("animalheatConfig.xml"))
                        {

                            System.Xml.XmlDocument rootDom = new System.Xml.XmlDocument();
                            rootDom.Load("animalheatConfig.xml");
                            string timestr = rootDom.SelectSingleNode("config/timespan").InnerText;
                            if (!string.IsNullOrEmpty(timestr))
                            {
                                columnNumber = timestr.Split(',').Length;
                            }
                        }
                        // This looks up bq_tzlb00 rows with hldlb0 '0' whose tzlbmc is one of the
                        // configured titles, using tzlbmc as the name and ls0000 as the value.
                        ArrayList arr = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("tzlbmc", "ls0000", "bq_tzlb00", " where hldlb0='0' and tzlbmc in(" + tzlbmcs.TrimEnd(',') + ")", null, null, -1);
                        if (arr != null && arr.Count > 0)
                        {
                            foreach (NameValueEntity nve in arr)
                            {
                                if (nve.Value != null)
                                {
                                    // Every returned item with a value must equal the expected
                                    // count. On the first mismatch a warning is shown and nothing
                                    // is imported.
                                    if (Convert.ToInt32(nve.Value) != columnNumber)
                                    {
                                        MessageBox.Show("体温单引用项目【" + nve.Name + "】数据库设置列数同体温单配置时间间隔数不一致，无法引用体温单，请联系管理员！", "体温单引用", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        flag = false;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                FrmAnimalHeat frm = new FrmAnimalHeat(patient.Xm0000, patient.Zyid00.ToString(), ahrList);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    // The ClmList section gives the grid column names for temperature, pulse and
                    // breathing.
                    string Temper = ReadValue("ClmList", "Temper", configureFile);
                    string Pulse = ReadValue("ClmList", "Pulse", configureFile);
                    string Breathing = ReadValue("ClmList", "Breathing", configureFile);
                 
                    string result = frm.GetResult();
                    // The dialog result is split on commas. Nothing is written unless it has
                    // exactly three parts, in the order temperature, pulse, breathing.
                    string[] str = result.Split(',');
                    int index = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        {
                            if (!dgvList.Rows[i].ReadOnly)
                            {
                                // Only the first editable row is filled: its three vital-sign
                                // cells and every reference column returned by the dialog. Then
                                // the handler returns.
                                index = index == -1 ? i : index;
                                {
                                    if (str.Length == 3)
                                    {
                                        dgvList.Rows[i].Cells[Temper].Value = (str[0] == "" ? "" : str[0]);
                                        dgvList.Rows[i].Cells[Pulse].Value = (str[1] == "" ? "" : Convert.ToString( str[1]));
                                        dgvList.Rows[i].Cells[Breathing].Value = (str[2] == "" ? "" : Convert.ToString(str[2]));
                                        foreach (AnimalheatRef animalheatref in frm.GetAnimalheatRefResult())
                                        {
                                            AnimalheatRef ar = animalheatref;
                                            dgvList.Rows[i].Cells[ar.colunmName].Value = ar.colunmValue;
                                        }
                                        return;
                                    }
                                }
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
        /// Returns the records with a summary record inserted after each completed 07:00-to-07:00
        /// window. The totals of the last window are shown in labelX7 instead. A null list gives an
        /// empty list.
        /// </summary>
        private ArrayList DisplayList(ArrayList list)
        {
            try
            {
                if (list == null)
                {
                    return new ArrayList();
                }
                else
                {
                    ArrayList arr = new ArrayList();
                    decimal sumIntake = 0;
                    decimal sumOut = 0;
                    string strOil = "";
                    string qsrq00 = patient.Ryrq00;
                    string jzrq00 = patient.Ryrq00;
                    string qssj00 = patient.Rysj00;
                    string jzsj00 = "";
                    // The first window runs from admission to 07:00. With admission before 07:00,
                    // the window's base date moves back one day so that it ends at 07:00 on the
                    // admission date.
                    if (patient.Rysj00.CompareTo("07:00:00") < 0)
                    {
                        jzrq00 = Convert.ToDateTime(jzrq00.Substring(0, 4) + "-" + jzrq00.Substring(4, 2) + "-" + jzrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd");
                    }
                    Hashtable hash = new Hashtable();
                    Bq_brtzxxExtDTO newTotalIntake = new Bq_brtzxxExtDTO();
                    for (int i = 0; i < list.Count; i++)
                    {
                        Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)list[i];
                        // A record belongs to the current window when it is on the base date after
                        // 07:00, or on the next day at or before 07:00. Jlrqsj characters 9 to 13
                        // are read as the HH:mm time.
                        if (!(dto.Jlrq00 == jzrq00
                            && dto.Jlrqsj.Substring(9, 5).CompareTo("07:00") > 0
                            || Convert.ToDateTime(jzrq00.Substring(0, 4) + "-" + jzrq00.Substring(4, 2) + "-" + jzrq00.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd") == dto.Jlrq00
                            && dto.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0))
                        {

                            // When a record falls outside the window, the window's totals are
                            // closed out as a summary record. The first record never closes a
                            // window, because no records came before it.
                            if (i != 0)
                            {
                                strOil = "";
                                foreach (string key in hash.Keys)
                                {
                                    // Output per drain name is listed as name plus amount plus
                                    // "ml", joined with commas in hash-table order, which is not
                                    // sorted.
                                    strOil = strOil + (strOil == "" ? "" : ",") + key + System.Convert.ToString(hash[key]) + "ml";
                                }
                                jzsj00 = Convert.ToDateTime(jzrq00.Substring(0, 4) + "-" + jzrq00.Substring(4, 2) + "-" + jzrq00.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                                newTotalIntake = new Bq_brtzxxExtDTO();
                                // The summary record is recognised by its all-zero Jlrqsj. Its
                                // text goes in Clm4007 and covers the start, 07:00 on the day
                                // after the base date, the rounded hours, total intake, total
                                // output and the per-drain breakdown.
                                newTotalIntake.Jlrqsj = "00000000000000000";
                                newTotalIntake.Clm4007 = " 自" + qsrq00.Substring(0, 4) + "-" + qsrq00.Substring(4, 2) + "-" + qsrq00.Substring(6, 2) + " " + qssj00.Substring(0, 5) + "至" + Convert.ToDateTime(jzrq00.Substring(0, 4) + "-" + jzrq00.Substring(4, 2) + "-" + jzrq00.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(qsrq00, qssj00, jzsj00, "07:00:00") + "小时总入量："
                                    + sumIntake + "ml 总出量：" + sumOut + "ml"
                                    + (strOil == "" ? "" : " 其中" + strOil);
                                arr.Add(newTotalIntake);
                            }
                            // The new window starts at 07:00 on this record's date, or the day
                            // before for a record at or before 07:00. Totals and per-drain sums
                            // restart at zero.
                            jzrq00 = dto.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0 ? Convert.ToDateTime(dto.Jlrq00.Substring(0, 4) + "-" + dto.Jlrq00.Substring(4, 2) + "-" + dto.Jlrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd") : dto.Jlrq00;
                            qsrq00 = jzrq00;
                            qssj00 = "07:00";
                            sumIntake = 0;
                            sumOut = 0;
                            hash = new Hashtable();
                        }
                        // Clm4007 counts as intake and Clm4010 as output only when they parse as
                        // non-zero decimals. Text that does not parse adds nothing.
                        decimal i10 = 0;
                        decimal o10 = 0;
                        if (decimal.TryParse(dto.Clm4007, out i10))
                        {
                            if (i10 != 0)
                            {
                                sumIntake = sumIntake + i10;
                            }
                        }
                        if (decimal.TryParse(dto.Clm4010, out o10))
                        {
                            if (o10 != 0)
                            {
                                sumOut = sumOut + o10;
                                // Output with a non-empty Clm4009 name is also added to that
                                // name's running sum for the window.
                                if (!string.IsNullOrEmpty(dto.Clm4009))
                                {
                                    if (hash.ContainsKey(dto.Clm4009))
                                    {
                                        hash[dto.Clm4009] = System.Convert.ToDecimal(hash[dto.Clm4009]) + o10;
                                    }
                                    else
                                    {
                                        hash[dto.Clm4009] = o10;
                                    }
                                }
                            }
                        }
                        // Every original record is kept in order after any summary inserted before
                        // it.
                        arr.Add(dto);
                    }
                    labelX7.Visible = true;
                    strOil = "";
                    foreach (string key in hash.Keys)
                    {
                        strOil = strOil + (strOil == "" ? "" : ",") + key + System.Convert.ToString(hash[key]) + "ml";
                    }
                    // The last window is not added to the list. Its summary text goes to labelX7
                    // using the full qssj00 string.
                    jzsj00 = Convert.ToDateTime(jzrq00.Substring(0, 4) + "-" + jzrq00.Substring(4, 2) + "-" + jzrq00.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                    labelX7.Text = " 自" + qsrq00.Substring(0, 4) + "-" + qsrq00.Substring(4, 2) + "-" + qsrq00.Substring(6, 2) + " " + qssj00 + "至" + Convert.ToDateTime(jzrq00.Substring(0, 4) + "-" + jzrq00.Substring(4, 2) + "-" + jzrq00.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 " + SumHour(qsrq00, qssj00, jzsj00, "07:00:00") + "小时总入量："
                            + sumIntake + "ml 总出量：" + sumOut + "ml"
                            + (strOil == "" ? "" : " 其中" + strOil);
                    return arr;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return new ArrayList();
            }
        }

        /// <summary>
        /// Returns the hours from the start date and time to the end date and time, rounded up to
        /// the next quarter hour. Different dates are assumed to be one day apart, so 24 is added.
        /// Times are read from characters 0-1 and 3-4.
        /// </summary>
        private string SumHour(string qsrq00, string qssj00, string jzrq00, string jzsj00)
        {
            decimal d = 0;
            decimal qssj = System.Convert.ToDecimal(qssj00.Substring(0, 2)) + System.Convert.ToDecimal(qssj00.Substring(3, 2)) / 60;
            decimal jzsj = System.Convert.ToDecimal(jzsj00.Substring(0, 2)) + System.Convert.ToDecimal(jzsj00.Substring(3, 2)) / 60;
            // For example, a start of 10:10 with an end of 07:00 the next day gives 7 - 10.1667 +
            // 24 = 20.83, about 50 minutes past the hour, which rounds to 21. A start of 03:20
            // with an end of 07:00 the same day gives 3.67, which rounds to 3.75.
            d = qsrq00 == jzrq00 ? jzsj - qssj : jzsj - qssj + 24;
            decimal minutes = (d - Math.Floor(d)) * 60;
            // Whole hours are returned as they are. Any other fraction rounds up to .25, .5, .75
            // or the next hour.
            if (d == System.Convert.ToInt32(d))
            {
                return d.ToString();
            }
            else if (minutes <= 15)
            {
                return System.Convert.ToString(Math.Floor(d) + 0.25m);
            }
            else if (minutes <= 30)
            {
                return System.Convert.ToString(Math.Floor(d) + 0.5m);
            }
            else if (minutes <= 45)
            {
                return System.Convert.ToString(Math.Floor(d) + 0.75m);
            }
            else
            {
                return System.Convert.ToString(Math.Floor(d) + 1);
            }
        }

        private void MergeCellInOneColumn(DataGridView dgv, int rowIndex, DataGridViewCellPaintingEventArgs e)
        {

            try
            {
                {
                    if (e.RowIndex == rowIndex)
                    {
                        // The band is as wide as the sum of all visible column widths. It starts
                        // at the displayed top-left of the date cell, so it spans the row whatever
                        // cell is being painted.
                        int newWidth = 0;
                        foreach (DataGridViewColumn dc in dgvList.Columns)
                        {
                            if (dc.Visible)
                            {
                                newWidth = newWidth + dc.Width;
                            }
                        }

                        Brush gridBrush = new SolidBrush(dgv.GridColor);
                        Brush myBackBrush = new SolidBrush(e.CellStyle.BackColor);
                        Pen gridLinePen = new Pen(gridBrush);
                        // The cell's own background and bottom grid line are painted first,
                        // because the default painting is suppressed by e.Handled.
                        e.Graphics.FillRectangle(myBackBrush, e.CellBounds);
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);

                        Rectangle rectangle1 = dgvList.GetCellDisplayRectangle(clmDateTime.Index, rowIndex, true);
                        Rectangle rectangle2 = dgvList.GetCellDisplayRectangle(dgvList.Columns[clmMeasureName].Index, rowIndex, true);
                        Rectangle merge = new Rectangle(rectangle1.Left - 1, rectangle1.Top - 1, newWidth, rectangle1.Height + 5);

                        e.Graphics.DrawRectangle(new Pen(gridBrush, 0), merge);

                        Graphics g = e.Graphics;
                        StringFormat f = new StringFormat();
                        f.LineAlignment = StringAlignment.Center;
                        f.FormatFlags = StringFormatFlags.LineLimit;
                        f.Trimming = StringTrimming.EllipsisWord;
                        // When DrugImport2 names a column, the band shows intake name and amount,
                        // output name and amount, and the measure text in red, centred.
                        if (!string.IsNullOrEmpty(DrugImport2))
                        {
                            string str = System.Convert.ToString(dgvList.Rows[rowIndex].Cells[clmIntakeName].Value) + ":"
                                + System.Convert.ToString(dgvList.Rows[rowIndex].Cells[DrugImport2].Value) + "ml,"
                                + System.Convert.ToString(dgvList.Rows[rowIndex].Cells[clmOutName].Value) + ":"
                                + System.Convert.ToString(dgvList.Rows[rowIndex].Cells[clmOutValue].Value)
                                + "ml" + System.Convert.ToString(dgvList.Rows[rowIndex].Cells[clmMeasureName].Value);
                            f.Alignment = StringAlignment.Center;
                            g.DrawString(str, this.Font, Brushes.Red, merge, f);
                            if (e.ColumnIndex != clmDateTime.Index && e.ColumnIndex != dgvList.Columns[DrugImport2].Index)
                            {
                                e.Graphics.DrawString((String)e.Value, e.CellStyle.Font,
                                                Brushes.Transparent, e.CellBounds.X + 2,
                                                e.CellBounds.Y + 5, StringFormat.GenericDefault);
                            }
                        }
                        // A row marked "转单标志" in LRRQSJ also shows its date cell text in red,
                        // centred in the band.
                        if (Convert.ToString(dgvList.Rows[rowIndex].Cells[LRRQSJ.Index].Value) == "转单标志")
                        {
                            f.Alignment = StringAlignment.Center;
                           
                            g.DrawString(System.Convert.ToString(dgvList.Rows[rowIndex].Cells[clmDateTime.Index].Value), this.Font, Brushes.Red, merge, f);
                        }
                        e.Handled = true;
                       
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dgvList_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Merged text spans several cells, so each recorded merged row is invalidated
                // after a scroll to redraw the band as a whole.
                foreach (int index in sumRowIndex.Keys)
                {
                    dgvList.InvalidateRow(index);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表滚动条滚动处理事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                //新增一行按钮 获取下方空白行
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (!row.ReadOnly)
                        index = row.Index;
                }
                if (index != -1)
                {
                    dgvList.Rows.Insert(index + 1, 1);
                    // The new row's date cell is read-only, as it is for rows filled by segment
                    // import.
                    dgvList.Rows[index + 1].Cells[clmDateTime.Index].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "新增一行按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                // Selected cell values are joined row by row in column order, with no separator.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    foreach (DataGridViewCell dgc in dgvList.Rows[i].Cells)
                    {
                        if (dgc.Selected)
                        {
                            str = str + System.Convert.ToString(dgc.Value);
                        }
                    }
                }
                // The clipboard is set even when the text is empty. The message only reports
                // whether the trimmed text was empty.
                Clipboard.SetDataObject(str);
                if (str.Trim() == "")
                    MessageBox.Show("没有内容可以复制");
                else
                    MessageBox.Show("复制成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnDrainTube_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is nowhere to write the result, so the dialog is not
                // opened.
                if (dgvList.CurrentRow == null)
                    return;
                FrmDrainTubeImport frm = new FrmDrainTubeImport(patient.Zyid00.ToString());
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string result = frm.GetDrainTube();
                    // The chosen drain tube text replaces the current row's output-name cell.
                    dgvList.CurrentRow.Cells[clmOutName].Value = result;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "引流管按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnBlgd_Click(object sender, EventArgs e)
        {
            try
            {
                FrmRecordExchange frm = new FrmRecordExchange(patient.Ryrq00, pubHldlb0, patient.Zyid00);
                frm.ShowDialog();

                // After the dialog closes, whatever its result, InitCmbLzxx, GetPubList and
                // BindDate(5) are called in that order to reload the view.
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


    }
}
