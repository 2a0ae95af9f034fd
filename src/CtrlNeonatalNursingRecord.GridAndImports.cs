/*
 * Provides the editing aids and import buttons for the neonatal nursing record grid. While a cell
 * is being edited, the shared text box txt gets a KeyUp hook, so pressing Space opens one of two
 * popup selectors over the cell, and the chosen value is written back into that cell. The button
 * handlers open modal dialogs for daily intake and output, text segments, user-defined titles and
 * the temperature chart. Each dialog is set up from the configuration file, and afterwards the
 * handler either refills the editable rows or reloads the grid. Editable rows are the rows not
 * marked read-only; painting makes them bold and coloured and merges summary rows. DisplayList
 * splits records into 07:00-to-07:00 nursing days, adds one summary entry per day and shows the
 * running day's totals in a label.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    using Com;
    using Com.Obvivio;
    using Com.Obvivio.NursingStation;
    using Com.Obvivio.NursingStation.Common.Handler;
    using Com.Obvivio.PubSystem.ResidentControl;
    using com.obvivio.his.model.dto;
    using Com.Obvivio.NursingStation.Entity.Common;
    using System.Xml;
    using System.Xml.XPath;
    using System.IO;
    using Com.Obvivio.PubSystem.Common.Util;
    using DevComponents.DotNetBar.Controls;
    using com.obvivio.his.model.extdto;
    public partial class CtrlNeonatalNursingRecord : ResidentControl
    {
        /// <summary>
        /// Runs each time the grid shows an editing control. The grid can hand back the same
        /// TextBox again, so the handler is removed before it is added, which keeps exactly one
        /// KeyUp subscription. Only the out-name column and columns whose Tag's first comma field
        /// is in seleboxColumn get the hook. The box is stored in txt, where the other handlers
        /// read it.
        /// </summary>
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The empty check comes first, so the lookup by column name runs only when an
                // out-name column is configured.
                if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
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
            catch (Exception ex)
            {
                // Errors are shown as an information box and not rethrown.
                MessageBox.Show(ex.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //按下空格键触发打开辅助输入项目
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Space opens a lookup in any hooked column except the date-time column.
                if (e.KeyCode == Keys.Space && dgvList.CurrentCell.ColumnIndex != dgvList.Columns[clmDateTime.Index].Index)
                {
                    // GetCellDisplayRectangle gives coordinates relative to the grid. Adding the
                    // grid's Location places the selector over the cell only when the selector
                    // shares the grid's parent.
                    Rectangle rect = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                    if (clmOutName != "" && dgvList.CurrentCell.ColumnIndex == dgvList.Columns[clmOutName].Index)
                    {
                        Sel_OutName.Location = new Point(rect.Location.X + dgvList.Location.X, rect.Location.Y + dgvList.Location.Y);
                        Sel_OutName.Visible = true;
                        Sel_OutName.Size = rect.Size;
                        // The typed text seeds the selector, and calling its double-click handler
                        // directly opens its list filtered by that text.
                        Sel_OutName.Text = txt.Text;
                        Sel_OutName.txtSelectBox_DoubleClick(null, null);
                    }
                    else if (seleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                    {
                        // WhereClause is rebuilt on every open. This limits the list to the
                        // current column's category, and only to entries that have both PYSM00 and
                        // WBSM00 set.
                        selXmzy.Location = new Point(rect.Location.X + dgvList.Location.X, rect.Location.Y + dgvList.Location.Y);
                        //选择列名当前列tag中存储的二级目录ID
                        selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0];
                        selXmzy.Visible = true;
                        selXmzy.Size = rect.Size;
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
        /// Runs when the out-name selector returns a pick. TZLBMC of the returned row goes into
        /// both the edit box and the cell value, keeping the two equal, and then the popup hides.
        /// </summary>
        private void Sel_OutName_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// Works the same as the out-name handler, but takes VALUE0 from the item selector's
        /// returned row.
        /// </summary>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                selXmzy.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up configured column names, takes the first Tag field of each, and passes them to
        /// the intake/output dialog together with pubHldlb0, the patient's Zyid00 and perSize.
        /// After the modal dialog closes, the grid data is reloaded and rebound whatever the dialog
        /// did.
        /// </summary>
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                //入量
                string DrugImport1 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport1", configureFile)].Tag).Split(',')[0];
                //日间摄入量
                string DrugImport2 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport2", configureFile)].Tag).Split(',')[0];
                //出量
                string OutName = Convert.ToString(dgvList.Columns[clmOutName].Tag).Split(',')[0];
                string OutValue = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmOutValue", configureFile)].Tag).Split(',')[0];
                string measureName = Convert.ToString(dgvList.Columns[clmMeasureName].Tag).Split(',')[0];
                //输尿量
                string PeeValue = "";
                // The urine column is optional, and PeeValue stays empty when its config key is
                // empty. When the key is present, the whole Tag is passed, not only its first
                // field.
                if (!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile))))
                    PeeValue = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmPeeValue", configureFile)].Tag);
                //护理记录单中项目
                string Tzlbid = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                // A missing category setting becomes an empty string; otherwise only its first
                // comma field is used.
                if (string.IsNullOrEmpty(Tzlbid))
                    Tzlbid = "";
                else Tzlbid = Tzlbid.Split(',')[0];
                Boolean url = true;
                FrmDaysOutVolume frm = new FrmDaysOutVolume(pubHldlb0, patient.Zyid00, perSize, DrugImport1, DrugImport2, OutName, OutValue, measureName, PeeValue, Tzlbid, url);
                frm.ShowDialog();
                GetPubList();
                BindDate(4);
            }
            catch (Exception ex)
            {
                // Errors are both shown and logged.
                MessageBox.Show(ex.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);                
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Lets the user pick a text segment and spreads it down the measure column of the editable
        /// rows.
        /// </summary>
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                FrmSegmentImport frm = new FrmSegmentImport(1, "");
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string getresult = frm.GetSegment();
                    string segment = getresult;
                    // Unless the segment contains the marker text in this check, it gets a $$$$
                    // prefix. DisplayText then breaks the text into pieces according to perSize.
                    if (!segment.Contains("抢救补记"))
                        segment = "$$$$" + getresult;
                    List<string> lstSeg = CommonHelper.DisplayText(segment, perSize);
                    int tmpRowIndex = -1;
                    // First pass: blanks the measure cell of every editable row and remembers the
                    // first editable row as the start index.
                    foreach (DataGridViewRow dgvRows in dgvList.Rows)
                    {
                        if (!dgvRows.ReadOnly)
                        {
                            dgvRows.Cells[clmMeasureName].Value = "";
                            if (tmpRowIndex == -1)
                                tmpRowIndex = dgvRows.Index;
                        }
                    }
                    // Second pass: one row per piece. When the index runs past the end or reaches
                    // a read-only row, a new row is inserted there, which pushes the read-only row
                    // down so it is not overwritten. Example: with editable rows 5 and 6 and three
                    // pieces, rows 5 and 6 take pieces 0 and 1, and a new row is inserted at 7 for
                    // piece 2.
                    for (int i = 0; i < lstSeg.Count; i++)
                    {
                        if (tmpRowIndex == dgvList.Rows.Count)
                        { dgvList.Rows.Insert(tmpRowIndex, 1); }
                        else if (dgvList.Rows[tmpRowIndex].ReadOnly)
                        { dgvList.Rows.Insert(tmpRowIndex, 1); }

                        dgvList.Rows[tmpRowIndex].Cells[clmMeasureName].Value = lstSeg[i];
                        dgvList.Rows[tmpRowIndex].ReadOnly = false;
                        // A filled row becomes editable, but its date-time cell stays read-only.
                        dgvList.Rows[tmpRowIndex].Cells[clmDateTime.Index].ReadOnly = true;
                        tmpRowIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// Builds the page list for the title dialog: a prompt entry first, then one entry per page
        /// named from 1 up to pageTotal. A pageTotal of 0 still gives one page. Example: pageTotal
        /// 3 gives prompt, 1, 2, 3.
        /// </summary>
        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList ar = new ArrayList();
                int index = 1;
                int total = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < total; i++)
                {
                    if (i == 0)
                    {
                        NameValueEntity nvTitle = new NameValueEntity();
                        nvTitle.Name = "请选择页码";
                        nvTitle.Value = "请选择页码";
                        ar.Add(nvTitle);
                    }

                    NameValueEntity nv = new NameValueEntity();
                    nv.Name = (index + i).ToString();
                    nv.Value = "";
                    ar.Add(nv);
                }
                string isValid = ReadValue("UserDefindClm", "isValid", configureFile);
                // The feature is off when isValid is missing or N, and the list built above is
                // then simply discarded.
                if (string.IsNullOrEmpty(isValid) || isValid == "N") return;
                string tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                FrmNursingTitle frm = new FrmNursingTitle(patient.Zyid00, tzlbid, ar);
                // The user-defined columns are reloaded only after the modal dialog closes.
                frm.ShowDialog();
                //重新查找项目
                InitUserDefindColumn(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
        }

        /// <summary>
        /// A single bold font shared by all editable rows, created once rather than on every paint.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9.0f, FontStyle.Bold);
        /// <summary>
        /// Runs for every cell paint, so row styles and merge checks are applied again on each
        /// repaint.
        /// </summary>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                #region 录入行加粗 加颜色
                if (!dgvList.Rows[e.RowIndex].ReadOnly)
                {
                    dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    // afterInput chooses the background colour of editable rows: pink when set,
                    // light blue otherwise.
                    if (afterInput)
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(249, 204, 226);
                    else
                        dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
                #endregion

                #region 相同时间点下的记录是否合并显示
                // Rows whose date-time cell holds this all-zero text are passed to
                // MergeCellInOneColumn and recorded in sumRowIndex. The ContainsKey check keeps
                // one entry per row, since painting repeats for every cell.
                if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[clmDateTime.Index].Value) == "0000-00-00000000")
                {
                    MergeCellInOneColumn(dgvList, e.RowIndex, e);
                    if (!sumRowIndex.ContainsKey(e.RowIndex)) sumRowIndex.Add(e.RowIndex, e.RowIndex);
                }
                // When system parameter BQ_CYLTJSFHBJZ is Y (default N), rows whose ZLJLSJ text
                // contains 07:00:6 or 07:00:7 are handled the same way. The parameter is read on
                // every cell paint.
                if (SystemUtil.GetSystemParameter("BQ_CYLTJSFHBJZ", "N") == "Y")
                {
                    if (Convert.ToString(dgvList.Rows[e.RowIndex].Cells[ZLJLSJ.Index].Value).Contains("07:00:6") || Convert.ToString(dgvList.Rows[e.RowIndex].Cells[ZLJLSJ.Index].Value).Contains("07:00:7") )
                    {
                        MergeCellInOneColumn(dgvList, e.RowIndex, e);
                        if (!sumRowIndex.ContainsKey(e.RowIndex)) sumRowIndex.Add(e.RowIndex, e.RowIndex);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Handles Enter anywhere in the control while the grid has a current cell. The grid itself
        /// moves down a row on Enter, so on other rows Up is queued to come back and Tab to step
        /// right, which makes Enter move across the row. On the last row only Tab is queued.
        /// SendKeys queues the keys, and the base call still processes Enter.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            if (keyData == Keys.Return && dgvList.CurrentCell != null)
            {
                if (dgvList.CurrentCell.RowIndex == dgvList.Rows.Count - 1)
                {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
                else
                {
                    System.Windows.Forms.SendKeys.Send("{Up}");
                    System.Windows.Forms.SendKeys.Send("{Tab}");

                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Editing the measure cell of an editable row opens the segment dialog instead of inline
        /// editing. e.Cancel is set on this branch whatever the dialog returns.
        /// </summary>
        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex && !dgvList.CurrentRow.ReadOnly)
            {
                string nrlb = "";
                // Joins the trimmed text of all editable rows and removes every occurrence of the
                // current user's name text. The dialog receives the result as its starting
                // content.
                foreach (DataGridViewRow dgvRows in dgvList.Rows)
                {
                    if (!dgvRows.ReadOnly)
                        nrlb += Convert.ToString(dgvRows.Cells[clmMeasureName].Value).Trim();
                }
                nrlb = nrlb.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");

                FrmSegmentImport frmImport = new FrmSegmentImport(0, nrlb);
                if (frmImport.ShowDialog() == DialogResult.Yes)
                {
                    string getresult = frmImport.GetSegment();
                    string segment = getresult;
                    if (!segment.Contains("抢救补记"))
                        segment = "$$$$" + getresult;
                    // From here the row fill works exactly as in btnSegmentImport_Click.
                    List<string> lstSeg = CommonHelper.DisplayText(segment, perSize);
                    int tmpRowIndex = -1;
                    foreach (DataGridViewRow dgvRows in dgvList.Rows)
                    {
                        if (!dgvRows.ReadOnly)
                        {
                            dgvRows.Cells[clmMeasureName].Value = "";
                            if (tmpRowIndex == -1)
                                tmpRowIndex = dgvRows.Index;
                        }
                    }
                    for (int i = 0; i < lstSeg.Count; i++)
                    {
                        if (tmpRowIndex == dgvList.Rows.Count)
                        { dgvList.Rows.Insert(tmpRowIndex, 1); }
                        else if (dgvList.Rows[tmpRowIndex].ReadOnly)
                        { dgvList.Rows.Insert(tmpRowIndex, 1); }

                        dgvList.Rows[tmpRowIndex].Cells[clmMeasureName].Value = lstSeg[i];
                        dgvList.Rows[tmpRowIndex].ReadOnly = false;
                        dgvList.Rows[tmpRowIndex].Cells[clmDateTime.Index].ReadOnly = true;
                        tmpRowIndex++;
                    }
                }
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fills the first editable row from the temperature chart dialog, after checking that the
        /// configured chart items agree with the chart's time slot count.
        /// </summary>
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            #region 体温单引用
            try
            {
                List<String> lstcolunmName = CommonUtil.ReadKeys("AnimalheatRef", configureFile);
                List<AnimalheatRef> AnimalheatRefList = new List<AnimalheatRef>();
                string tzlbmc = string.Empty;
                // Each key in the AnimalheatRef section names a grid column, and its value must
                // hold at least ID,title or the [1] index throws into the catch. Titles are
                // gathered as a quoted list such as 'a','b', for the SQL IN clause.
                foreach (string k in lstcolunmName)
                {
                    AnimalheatRef aref = new AnimalheatRef();
                    AnimalheatRefList.Add(aref);
                    string v = ReadValue("AnimalheatRef", k, configureFile);
                    aref.colunmName = k;
                    aref.colunmID = v.Split(',')[0];
                    aref.colunmTitle = v.Split(',')[1];
                    tzlbmc += "'" + aref.colunmTitle + "',";
                }

                if (AnimalheatRefList.Count > 0)
                {
                    int totalCount = 0;
                    // totalCount is the number of comma-separated slots in config/timespan of
                    // animalheatConfig.xml, read from the working directory; without the file it
                    // stays 0. Example: six slots give 6.
                    if (File.Exists("animalheatConfig.xml"))
                    {
                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.Load("animalheatConfig.xml");
                        string timeSpan = xmldoc.SelectSingleNode("config/timespan").InnerText;
                        if (!string.IsNullOrEmpty(timeSpan))
                            totalCount = timeSpan.Split(',').Length;
                    }
                    String checkScale = "tzlbmc";
                    string checkScaleID = "ls0000";
                    string tableName = "bq_tzlb00";
                    string whereClause = " where hldlb0='0' and tzlbmc in(" + tzlbmc.TrimEnd(',') + ")";
                    // Loads ls0000 for each referenced item from bq_tzlb00 where hldlb0 is 0.
                    // Every non-null value must equal totalCount, or the import stops with a
                    // warning before the dialog opens.
                    ArrayList lst = CommonHandler.getComboxList(checkScale, checkScaleID, tableName, whereClause, null, null, -1);
                    if (lst != null && lst.Count > 0)
                    {
                        foreach (NameValueEntity ss in lst)
                        {
                            if (ss.Value != null)
                            {
                                if (Convert.ToInt32(ss.Value) != totalCount)
                                {
                                    MessageBox.Show("体温单引用项目【" + ss.Name + "】数据库设置列数同体温单配置时间间隔数不一致，无法引用体温单，请联系管理员！", "体温单引用", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                        }
                    }
                }

                // The dialog opens even when no chart references are configured.
                FrmAnimalHeat frm = new FrmAnimalHeat(patient.Xm0000, patient.Zyid00.ToString(), AnimalheatRefList);
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    string clmTemper = ReadValue("ClmList", "Temper", configureFile);
                    string clmPulse = ReadValue("ClmList", "Pulse", configureFile);
                    string clmBreathing = ReadValue("ClmList", "Breathing", configureFile);
                    string result = frm.GetResult();
                    // The result is read as temperature,pulse,breathing.
                    string[] lstresult = result.Split(',');
                    int tmpRowIndex = -1;
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            tmpRowIndex = tmpRowIndex == -1 ? i : tmpRowIndex;
                            // Only a three-part result is used, and only the first editable row is
                            // filled before the method returns. An empty part clears its cell, and
                            // a non-numeric part makes Convert.ToDecimal throw. A column is
                            // skipped when its config name is empty.
                            if (lstresult.Length == 3)
                            {
                                //常规的列直接赋值
                                if (clmTemper != "") dgvList.Rows[i].Cells[clmTemper].Value = lstresult[0] == "" ? "" : Convert.ToDecimal(lstresult[0]).ToString();
                                if (clmPulse != "") dgvList.Rows[i].Cells[clmPulse].Value = lstresult[1] == "" ? "" : Convert.ToDecimal(lstresult[1]).ToString();
                                if (clmBreathing != "") dgvList.Rows[i].Cells[clmBreathing].Value = lstresult[2] == "" ? "" : Convert.ToDecimal(lstresult[2]).ToString();
                                //生成的体温单单列项目计算后赋值
                                foreach (AnimalheatRef animal in frm.GetAnimalheatRefResult())
                                {
                                    // Values computed by the dialog go into the columns named by
                                    // the AnimalheatRef keys.
                                    dgvList.Rows[i].Cells[animal.colunmName].Value = animal.colunmValue;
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
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, "");
            }
            #endregion

        }

        /// <summary>
        /// Walks the records in list order and groups them into nursing days that run from 07:00 to
        /// 07:00 the next day; the first window starts at the admission date and time. When a
        /// record falls outside the open window, a summary DTO is appended after the previous
        /// window's records and a new window opens. Null input returns an empty list, and so does
        /// an exception after it is shown.
        /// </summary>
        private ArrayList DisplayList(ArrayList list)
        {
            try
            {
                if (list == null) return new ArrayList();

                ArrayList newList = new ArrayList();
                decimal totalPurview = 0;
                decimal totalOutput = 0;
                string tmpETime = patient.Ryrq00;
                string stDate = patient.Ryrq00;
                string stTime = patient.Rysj00;
                // An admission before 07:00 belongs to the previous date's nursing day, so the
                // window date moves back one day. Times are compared as text, which works for
                // zero-padded values.
                if (patient.Rysj00.CompareTo("07:00:00") < 0)
                    tmpETime = Convert.ToDateTime(tmpETime.Substring(0, 4) + "-" + tmpETime.Substring(4, 2) + "-" + tmpETime.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd");
                string clamDate = "";
                Hashtable ht = new Hashtable();
                Bq_brtzxxExtDTO obj = new Bq_brtzxxExtDTO();

                for (int i = 0; i < list.Count; i++)
                {
                    Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)list[i];

                    // tmpETime is the date whose 07:00 opens the window. A record is inside it
                    // when it falls on that date after 07:00, or on the next date at or before
                    // 07:00. Characters 9 to 13 of Jlrqsj are read as HH:mm. Example: for window
                    // date D, records at D 08:00 and D+1 07:00 are inside, while D+1 07:01 opens a
                    // new window.
                    if (!((dto.Jlrq00 == tmpETime && dto.Jlrqsj.Substring(9, 5).CompareTo("07:00") > 0) ||
                        (Convert.ToDateTime(tmpETime.Substring(0, 4) + "-" + tmpETime.Substring(4, 2) + "-" + tmpETime.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd") == dto.Jlrq00 && dto.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0)))
                    {
                        //如果是新的一天，且不是第一行放入中插入一行
                        if (i != 0)
                        {
                            // Lists each output name (Clm4009) with its summed amount, e.g.
                            // a30ml,b20ml. Hashtable key order is not the order in which the names
                            // first appeared.
                            clamDate = "";
                            foreach (string key in ht.Keys)
                            {
                                clamDate = clamDate + (clamDate == "" ? "" : ",") + key + Convert.ToString(ht[key]) + "ml";
                            }
                            String eTime = Convert.ToDateTime(tmpETime.Substring(0, 4) + "-" + tmpETime.Substring(4, 2) + "-" + tmpETime.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                            obj = new Bq_brtzxxExtDTO();
                            // The all-zero Jlrqsj marks this entry as a summary. Its text goes
                            // into Clm4007 and holds the window start (HH:mm), the end at next day
                            // 07:00, the hours from SumHour, the intake and output totals and the
                            // per-name outputs.
                            obj.Jlrqsj = "00000000000000000";
                            obj.Clm4007 = " 自" + stDate.Substring(0, 4) + "-" + stDate.Substring(4, 2) + "-" + stDate.Substring(6, 2) + " " + stTime.Substring(0, 5) + "至" + Convert.ToDateTime(tmpETime.Substring(0, 4) + "-" + tmpETime.Substring(4, 2) + "-" + tmpETime.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 "
                            + SumHour(stDate, stTime, eTime, "07:00:00") + "小时总入量：" + totalPurview + "ml" + " 总出量：" + totalOutput + "ml" + (clamDate == "" ? "" : " 其中" + clamDate);
                            newList.Add(obj);
                        }
                        // Every window after the first starts at 07:00 of the nursing day the
                        // record falls in. The window starts there, even if dates in between
                        // had no records.
                        tmpETime = dto.Jlrqsj.Substring(9, 5).CompareTo("07:00") <= 0
                            ? Convert.ToDateTime(dto.Jlrq00.Substring(0, 4) + "-" + dto.Jlrq00.Substring(4, 2) + "-" + dto.Jlrq00.Substring(6, 2)).AddDays(-1).ToString("yyyyMMdd")
                            : dto.Jlrq00;
                        // Later windows always start at 07:00, with totals and per-name sums
                        // reset. The first record never gets a summary, so if it lies outside the
                        // admission window, that window ends without any entry.
                        stDate = tmpETime;
                        stTime = "07:00";
                        totalPurview = 0;
                        totalOutput = 0;
                        ht = new Hashtable();
                    }

                    decimal clm4007;
                    decimal clm4010;
                    // Clm4007 counts as intake and Clm4010 as output; zero or non-numeric values
                    // add nothing. Output with a non-empty Clm4009 also adds to that name's sum.
                    if (decimal.TryParse(dto.Clm4007, out clm4007) && clm4007 != 0)
                        totalPurview += clm4007;
                    if (decimal.TryParse(dto.Clm4010, out clm4010) && clm4010 != 0)
                    {
                        totalOutput += clm4010;
                        if (!string.IsNullOrEmpty(dto.Clm4009))
                        {
                            if (ht.ContainsKey(dto.Clm4009))
                                ht[dto.Clm4009] = Convert.ToDecimal(ht[dto.Clm4009]) + clm4010;
                            else
                                ht[dto.Clm4009] = clm4010;
                        }
                    }
                    // Every record is kept, placed after any summary added for the window before
                    // it.
                    newList.Add(dto);
                }
                // The last window never gets a summary entry. Its totals appear in labelX7
                // instead, with stTime shown in full rather than cut to five characters.
                labelX7.Visible = true;
                clamDate = "";
                foreach (string key in ht.Keys)
                {
                    clamDate = clamDate + (clamDate == "" ? "" : ",") + key + Convert.ToString(ht[key]) + "ml";
                }
                string eDate = Convert.ToDateTime(tmpETime.Substring(0, 4) + "-" + tmpETime.Substring(4, 2) + "-" + tmpETime.Substring(6, 2)).AddDays(1).ToString("yyyyMMdd");
                labelX7.Text = " 自" + stDate.Substring(0, 4) + "-" + stDate.Substring(4, 2) + "-" + stDate.Substring(6, 2) + " " + stTime
                    + "至" + Convert.ToDateTime(tmpETime.Substring(0, 4) + "-" + tmpETime.Substring(4, 2) + "-" + tmpETime.Substring(6, 2)).AddDays(1).ToString("yyyy-MM-dd") + " 07:00 "
                    + SumHour(stDate, stTime, eDate, "07:00:00") + "小时总入量：" + totalPurview + "ml" + " 总出量：" + totalOutput + "ml" + (clamDate == "" ? "" : " 其中" + clamDate);
                return newList;
            }
            catch (Exception ex)
            {
                // The error is shown, and the method then returns an empty list.
                MessageBox.Show(ex.Message, "合并同一列中值相同的相邻单元格", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return new ArrayList();
        }
    }
}
