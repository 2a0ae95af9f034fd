/*
 * Batch entry grid for one kind of vital-sign record across every patient of the logged-in ward:
 * one row per patient, one column per sign category loaded for the HLDLB0 record type, all sharing
 * one record date-time. The history combo lists the date-times already stored for these patients;
 * picking one fills the grid through BindData, while Add starts a new date-time with defaults.
 * Cell Tags hold the stored record id and column Tags the category id, so Save can split cells
 * into upserts (non-empty) and deletes (emptied with an id) and send them to backend services.
 * Zyid00s and Zyid00RowIndex, built by BindPatient, scope every query and map results back to
 * rows, so BindPatient must run before any load, update or delete. Columns listed in the ini file
 * get a dictionary selector popped over the edited cell.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Medical.Control.DictionarySelector;
using com.obvivio.his.model.dto;
using System.Collections;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Threading;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class jsbMonitorRecordBatchEntry : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 常量
        /// <summary>
        /// 护理记录类型：住院护理记录描记
        /// </summary>
        private const string HLDLB0 = "74";
        /// <summary>
        /// 本模块配置文件
        /// </summary>
        private const string CONFIGURE_FILE = "jsbMonitorNDSKFConfig.ini";
        #endregion

        public jsbMonitorRecordBatchEntry()
        {
            InitializeComponent();
            // Points the selector's ReturnObject at XmzyHt; the designer sets it to null, so this
            // must follow InitializeComponent, and selXmzy_OnValueChanged reads each pick from
            // this table under "VALUE0".
            selXmzy.ReturnObject = XmzyHt;
        }

        #region 页面载入
        /// <summary>
        /// Setup order matters: categories must be read before InitColumn creates their columns,
        /// columns must exist before rows are filled, and the grid ends read-only until a date-time
        /// is chosen or added. Any failure is shown in a message box and leaves the control partly
        /// set up.
        /// </summary>
        private void jsbMonitorRecordBatchEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // Ward number of the logged-in user, used by BindCmbJlrqsj to limit history times
                // to patients now in this ward.
                Dqbq00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                //取值域文本类型
                SeleboxColumn = CommonUtil.ReadValue("SelectBox", "TZLBID", CONFIGURE_FILE);
                // Categories for this record type, ordered by plxh00; each NameValueEntity gives a
                // header (Name) and a category id (Value), and this one list drives column
                // creation, defaults and clearing.
                TzlbList = CommonHandler.getComboxList("tzlbmc", "tzlbid", "bq_tzlb00", 
                    string.Format(" where hldlb0='{0}' order by plxh00", HLDLB0), null,null,-1);
                InitColumn();
                BindCmbJlrqsj();
                BindPatient();
                FormState(false);
            }
            catch (ServiceException svEx) { MessageBoxX.Show(svEx.ErrMsg, svEx.ErrInfo, "界面载入", MessageBoxIconX.Error); }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "界面载入", MessageBoxIconX.Error); }
        }
        #endregion

        #region btnAdd_Click
        /// <summary>
        /// Starts a new record date-time. Seconds are forced to 00, so a picked 08:05:37 becomes
        /// "... 08:05:00", matching the shape of the combo values that CheckTime compares against;
        /// a date-time that already exists is refused so it is edited through the combo instead.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmDateTimeInput frmDt = new FrmDateTimeInput("20991231"))
                {
                    frmDt.isShowCkbQjbl = false;
                    frmDt.isFirstRecord = false;
                    if (frmDt.ShowDialog() == DialogResult.Yes)
                    {
                        string dqrqsj = frmDt.GetDateTime1().ToString("yyyyMMdd HH:mm:00");
                        if (!CheckTime(dqrqsj)) return;
                        txtDQRQSJ.Text = dqrqsj;
                        // Defaults are written first, then the combo is moved back to index 0 with
                        // its handler detached; if the handler ran it would clear the grid and the
                        // current time just set.
                        SetDefaultValue();
                        ResetCmbJLRQSJIndex();
                        FormState(true);
                    }
                }
            }
            catch (ServiceException svEx) { MessageBoxX.Show(svEx.ErrMsg, svEx.ErrInfo, "新增按钮", MessageBoxIconX.Error); }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮", MessageBoxIconX.Error); }
        }
        #endregion

        #region btnUpdateTime_Click
        /// <summary>
        /// Two cases: with a history time selected, rewrites the date and time of every stored
        /// record of this record type for the listed patients from the old value to the new one;
        /// with none selected (a new, unsaved entry) it only changes the pending time in txtDQRQSJ
        /// and touches no stored data.
        /// </summary>
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires a current date-time, which comes either from a chosen history time or
                // from Add.
                if(string.IsNullOrEmpty(txtDQRQSJ.Text.Trim()))
                {
                    MessageBox.Show("当前无修改时间！"+Environment.NewLine+"注：该功能为修改新增记录时间以及更新历史数据记录时间！", "时间修改", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!string.IsNullOrEmpty(cmbJLRQSJ.Text.Trim()))
                {
                    using (FrmDateTimeInput frmDt = new FrmDateTimeInput("20991231"))
                    {
                        frmDt.isShowCkbQjbl = false;
                        frmDt.isFirstRecord = false;
                        if (frmDt.ShowDialog() == DialogResult.Yes)
                        {
                            string dqrqsj = frmDt.GetDateTime1().ToString("yyyyMMdd HH:mm:00");
                            if (!CheckTime(dqrqsj)) return;

                            if (MessageBox.Show(string.Format("确认将所有病人记录时间由{0}改为{1}？", cmbJLRQSJ.Text, dqrqsj), "时间修改", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
                            string sql = "update BQ_BRTZXX set jlrq00='{0}',jlsj00='{1}' where zyid00 in({2}) and jlrq00='{3}' and jlsj00='{4}' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='{5}')";
                            // Both times are split on the space: "yyyyMMdd HH:mm:00" gives the
                            // date part for jlrq00 and the time part for jlsj00, for the new and
                            // the old value alike.
                            string whereSql = string.Format(sql, dqrqsj.Split(' ')[0], dqrqsj.Split(' ')[1], Zyid00s, cmbJLRQSJ.Text.Split(' ')[0], cmbJLRQSJ.Text.Split(' ')[1], HLDLB0);
                            Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                            dto.WhereSql = whereSql;
                            Hashtable ht = new Hashtable();
                            ht.Add(typeof(Bq_brtzxxExtDTO).Name, dto);
                            // The whole statement travels in the DTO's WhereSql and is run by the
                            // named service; one call covers all patients in Zyid00s.
                            GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00041", ht);
                            LogHelper.Info(string.Format("【时间修改】 操作员：{0}，原记录时间：{1}，更新后记录时间：{2}", CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00(),
                                cmbJLRQSJ.Text, dqrqsj));
                            BindCmbJlrqsj();
                            // Rebinding reattached the change handler, so selecting the new value
                            // loads that date-time into the grid through BindData.
                            cmbJLRQSJ.SelectedValue = dqrqsj;
                            MessageBox.Show("时间修改成功！", "时间修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else return;
                    }
                }
                else
                {
                    using (FrmDateTimeInput frmDt = new FrmDateTimeInput("20991231"))
                    {
                        frmDt.isShowCkbQjbl = false;
                        frmDt.isFirstRecord = false;
                        if (frmDt.ShowDialog() == DialogResult.Yes)
                        {
                            string dqrqsj = frmDt.GetDateTime1().ToString("yyyyMMdd HH:mm:00");
                            if (!CheckTime(dqrqsj)) return;
                            txtDQRQSJ.Text = dqrqsj;
                        }else return;
                    }
                }
            }
            catch (ServiceException svEx) { MessageBoxX.Show(svEx.ErrMsg, svEx.ErrInfo, "时间修改", MessageBoxIconX.Error); }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "时间修改", MessageBoxIconX.Error); }
        }
        #endregion

        #region btnDelete_Click
        /// <summary>
        /// Removes, after confirmation, all records of this record type at the selected date-time
        /// for every listed patient. The button is hidden in the designer.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cmbJLRQSJ.Text.Trim()))
                {
                    MessageBox.Show("请选择一笔历史记录时间后再操作！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (MessageBox.Show(string.Format("确认删除所有病人记录时间为{0}数据？", cmbJLRQSJ.Text.Trim()), "删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)return;

                string sql = "delete BQ_BRTZXX  where zyid00 in({0}) and jlrq00='{1}' and jlsj00='{2}' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='{3}')";
                string whereSql = string.Format(sql, Zyid00s, cmbJLRQSJ.Text.Split(' ')[0], cmbJLRQSJ.Text.Split(' ')[1], HLDLB0);
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.WhereSql = whereSql;
                Hashtable ht = new Hashtable();
                ht.Add(typeof(Bq_brtzxxExtDTO).Name, dto);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00041", ht);
                LogHelper.Info(string.Format("【删除数据】 操作员：{0}，记录时间：{1}", CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00(), cmbJLRQSJ.Text));
                BindCmbJlrqsj();
                // When an item with value " " exists, selecting it leaves the combo text blank and
                // the change handler then clears the grid and sets it read-only.
                cmbJLRQSJ.SelectedValue =" ";
                MessageBox.Show("数据删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (ServiceException svEx) { MessageBoxX.Show(svEx.ErrMsg, svEx.ErrInfo, "删除", MessageBoxIconX.Error); }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "时间修改", MessageBoxIconX.Error); }
        }
        #endregion

        #region btnSave_Click
        /// <summary>
        /// Walks every cell of the category columns (only they carry a column Tag) and sorts them:
        /// non-empty text becomes an upsert DTO stamped with the current user, today, now and the
        /// date-time in txtDQRQSJ; emptied text with a stored id in the cell Tag becomes a delete.
        /// Cells empty and without an id are skipped. Upserts go in one call, deletes in one call
        /// each.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited so its text, not the pre-edit value, is read
                // below.
                dgvList.EndEdit();
                string zyid00 = string.Empty, value = string.Empty, id0000 = string.Empty;
                int lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                string lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                string lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                int tzlbid = -1;
                ArrayList bq_brtzxxDTOList = new ArrayList();
                ArrayList bq_brtzxxDelList = new ArrayList();
                Bq_brtzxxDTO newDTO = new Bq_brtzxxDTO();
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    zyid00 = Convert.ToString(dgvList.Rows[i].Cells[clmZYID00.Name].Value);
                    for (int j = 0; j < dgvList.Columns.Count; j++)
                    {
                        if (dgvList.Columns[j].Tag != null)
                        {
                            value = Convert.ToString(dgvList.Rows[i].Cells[j].Value).Trim();
                            // The cell Tag holds the stored record id written by BindData;
                            // ClearValue resets it to null, so a blank id means no stored record
                            // is known for this cell.
                            id0000 = Convert.ToString(dgvList.Rows[i].Cells[j].Tag);
                            tzlbid = Convert.ToInt32(dgvList.Columns[j].Tag);
                            if (string.IsNullOrEmpty(value))//体征内容为空则删除数据库对应数据
                            {
                                if (!string.IsNullOrEmpty(id0000))
                                {
                                    newDTO = new Bq_brtzxxDTO();
                                    newDTO.Id0000 = Convert.ToInt64(id0000);
                                    newDTO.Tzlbid = tzlbid;
                                    newDTO.Zyid00 = Convert.ToInt32(zyid00);
                                    bq_brtzxxDelList.Add(newDTO);
                                }
                            }
                            else//体征内容不为空则按如下规则处理:
                            {
                                newDTO = new Bq_brtzxxDTO();
                                if (!string.IsNullOrEmpty(id0000))
                                {
                                    newDTO.Id0000 = Convert.ToInt64(id0000);
                                }
                                newDTO.Zyid00 = Convert.ToInt64(zyid00);
                                newDTO.Tzlbid = tzlbid;
                                newDTO.Lrr000 = lrr000;
                                newDTO.Lrrq00 = lrrq00;
                                newDTO.Lrsj00 = lrsj00;
                                newDTO.Tznr00 = value;
                                // txtDQRQSJ must hold "date time"; if it is empty, Split yields
                                // one part and index 1 throws, which the catch reports.
                                newDTO.Jlrq00 = txtDQRQSJ.Text.Split(' ')[0];
                                newDTO.Jlsj00 = txtDQRQSJ.Text.Split(' ')[1];
                                bq_brtzxxDTOList.Add(newDTO);
                            }
                        }
                    }
                }
                if (bq_brtzxxDTOList != null && bq_brtzxxDTOList.Count > 0)
                {
                    // The working form runs modally on its own background thread so it keeps
                    // painting while this UI thread blocks on the service calls; IsBackground lets
                    // the process exit even if that thread is still alive.
                    thread = new Thread(new ThreadStart(ShowWorkdingForm));
                    thread.IsBackground = true;
                    thread.Start();

                    for (int i = 0; i < bq_brtzxxDTOList.Count; i++)
                    {
                        Bq_brtzxxDTO dto = (Bq_brtzxxDTO)bq_brtzxxDTOList[i];
                        string str = string.IsNullOrEmpty(dto.Yexm00) ? " and YEXM00 is null" : " and YEXM00='"+dto.Yexm00+"'";
                        string whereSql = string.Format(" where ZYID00={0} and TZLBID={1} and JLRQ00='{2}' and JLSJ00='{3}' ", dto.Zyid00, dto.Tzlbid, dto.Jlrq00, dto.Jlsj00) + str;
                        // Looks up a stored row for the same patient, category, date and time. If
                        // one exists and the DTO has no id (for example a date-time entered
                        // through Add that already has data), its ID0000 is adopted; if none
                        // exists, any id carried over from the grid is dropped. With several
                        // matches the first one returned is used.
                        ArrayList arr = CommonHandler.getComboxList("ID0000", "ID0000", "BQ_BRTZXX", whereSql, null, null, -1);
                        if (arr != null && arr.Count>0) {
                            if(!dto.Id0000.HasValue)dto.Id0000 = Convert.ToInt64(((NameValueEntity)arr[0]).Value);
                        }
                        else {
                            if(dto.Id0000.HasValue)dto.Id0000 = null;
                        }
                    }
                    Hashtable ht = new Hashtable();
                    ht.Add("Bq_brtzxxDTO", bq_brtzxxDTOList);
                    // All upserts are sent in one request as an ArrayList under the key
                    // "Bq_brtzxxDTO".
                    GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", ht);
                }

                if (bq_brtzxxDelList != null && bq_brtzxxDelList.Count > 0)
                {
                    ArrayList delZyidList = new ArrayList();
                    foreach (Bq_brtzxxDTO dto in bq_brtzxxDelList)
                    {
                        zyid00 = Convert.ToString(dto.Zyid00);
                        Hashtable ht = new Hashtable();
                        ht.Add("Bq_brtzxxDTO", dto);
                        // Each delete is sent as its own request, after all upserts.
                        GetOutPutDataFromService.GetOutPutData("HS_BACK_EMR_HLJLD0_DELETE", ht);
                    }
                }
                // Checked only after both lists were processed; when both are empty nothing was
                // sent, the warning is shown, and finally still runs.
                if ((bq_brtzxxDTOList == null || bq_brtzxxDTOList.Count<=0)&&(bq_brtzxxDelList == null || bq_brtzxxDelList.Count<=0))
                {
                    MessageBox.Show("请录入数据！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A call with null sender and e (from code rather than a click) skips the message
                // and the reload. After a click, selecting the saved date-time fires the change
                // handler, which reloads the grid so cells get the ids of rows just inserted and a
                // second save updates them.
                if (sender != null && e != null)
                {
                    CloseWorkdingForm();
                    MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BindCmbJlrqsj();
                    cmbJLRQSJ.SelectedValue =txtDQRQSJ.Text;
                }
                
                LogHelper.Info(string.Format("【保存操作】 操作员：{0}，记录日期时间：{1})", lrr000, txtDQRQSJ.Text));
            }
            catch (ServiceException svEx) { MessageBoxX.Show(svEx.ErrMsg, svEx.ErrInfo, "保存", MessageBoxIconX.Error); }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "保存", MessageBoxIconX.Error); }
            finally 
            {
                try
                {
                    // Runs on every path, including the early return and errors; CloseWorkdingForm
                    // ignores a form already disposed, and a thread still Running is aborted and
                    // then joined so it has ended before the method returns.
                    CloseWorkdingForm();
                    if (thread != null && thread.ThreadState == System.Threading.ThreadState.Running)
                    {
                        thread.Abort();
                        thread.Join();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "保存");
                }
            }
        }
        #endregion

        #region btnExit_Click
        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseForm();
        }
        #endregion

        #region 历史记录时间选择变更
        /// <summary>
        /// Blank text (no history time) clears the grid and the current time and locks the grid;
        /// any other text becomes the current date-time and its stored values are loaded and made
        /// editable. Code that sets DataSource or SelectedIndex detaches this handler first to
        /// avoid these side effects.
        /// </summary>
        private void cmbJLRQSJ_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cmbJLRQSJ.Text.Trim()))
                {                    
                    ClearValue();
                    txtDQRQSJ.Text = string.Empty;
                    FormState(false);
                }
                else
                {
                    // Trimmed text keeps the "date time" shape that Save and BindData split on the
                    // space.
                    txtDQRQSJ.Text = cmbJLRQSJ.Text.Trim();
                    BindData();
                    FormState(true);
                }
            }
            catch (ServiceException svEx) { MessageBoxX.Show(svEx.ErrMsg, svEx.ErrInfo, "历史记录时间选择变更", MessageBoxIconX.Error); }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "历史记录时间选择变更", MessageBoxIconX.Error); }
        }
        #endregion

        #region btnReflash_Click
        /// <summary>
        /// Reloads history times and patients; BindPatient removes every row, so entered values are
        /// dropped without a prompt. Index 0 is then selected with the handler detached, and the
        /// current time is blanked.
        /// </summary>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            try
            {
                BindCmbJlrqsj();
                BindPatient();
                ResetCmbJLRQSJIndex();
                txtDQRQSJ.Text = string.Empty;
            }
            catch (ServiceException svEx) { MessageBoxX.Show(svEx.ErrMsg, svEx.ErrInfo, "历史记录时间选择变更", MessageBoxIconX.Error); }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "历史记录时间选择变更", MessageBoxIconX.Error); }
        }
        #endregion

        #region 值域选择变更
        /// <summary>
        /// Runs when the selector returns a pick, read from XmzyHt["VALUE0"]. In a column whose
        /// header contains "其他" (other) the pick is appended with a comma, so "A" then "B" gives
        /// "A,B"; in other columns it replaces the text. The value goes both to the editing TextBox
        /// and to the cell, and the selector is hidden.
        /// </summary>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Columns[dgvList.CurrentCell.ColumnIndex].HeaderText.Contains("其他"))
                {
                    if (txt.Text.Trim() == "")
                        txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    else
                        txt.Text = txt.Text.Trim() + "," + Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    dgvList.CurrentCell.Value = txt.Text;

                    selXmzy.Visible = false; 
                }
                else//非其他[警示项]
                {
                    txt.Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                    dgvList.CurrentCell.Value = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);   //赋值
                    selXmzy.Visible = false;
                }
            }
            catch (ServiceException svEx) { MessageBoxX.Show(svEx.ErrMsg, svEx.ErrInfo, "值域值变更", MessageBoxIconX.Error); }
            catch (Exception ex) { MessageBoxX.Show(ex.Message, ex.ToString(), "值域值变更", MessageBoxIconX.Error); }
        }
        #endregion

        #region 辅助输入法相关事件
        private void dgvList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only columns whose category id is found in SeleboxColumn get selector support.
                // The check is a substring test: id 1 also matches a list holding 12, and a column
                // with no Tag yields an empty id, which Contains always accepts.
                if (SeleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        // Removing before adding keeps a single KeyUp subscription, since the grid
                        // reuses the same editing TextBox for later cells.
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "辅助输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        #endregion

        #region 输入法相关事件
        /// <summary>
        /// On every key release in a selector column, moves the selector onto the current cell and
        /// opens it. Cell coordinates are relative to the grid, so the grid's location in panelEx2
        /// is added; the selector sits in that same panel.
        /// </summary>
        void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Rectangle cur = dgvList.GetCellDisplayRectangle(dgvList.CurrentCell.ColumnIndex, dgvList.CurrentCell.RowIndex, true);
                if (SeleboxColumn.Contains(Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]))
                {
                    selXmzy.Location = new Point(cur.Location.X + dgvList.Location.X, cur.Location.Y + dgvList.Location.Y);
                    // Replaces the designer's where clause on each key: only entries of this
                    // category that have both PYSM00 and WBSM00 are offered.
                    selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + Convert.ToString(dgvList.Columns[dgvList.CurrentCell.ColumnIndex].Tag).Split(',')[0]; 
                    selXmzy.Size = cur.Size;
                    // In "其他" columns the search starts empty because picks are appended to the
                    // existing text; elsewhere the typed text is used as the search.
                    if (dgvList.Columns[dgvList.CurrentCell.ColumnIndex].HeaderText.Contains("其他"))
                        selXmzy.Text = "";
                    else
                        selXmzy.Text = txt.Text;
                    // Calls the selector's double-click handler directly to open its list.
                    selXmzy.txtSelectBox_DoubleClick(null, null);
                }

            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
        #endregion
        #region 功能函数
        /// <summary>
        /// 绑定历史记录时间
        /// </summary>
        private void BindCmbJlrqsj()
        {
            try
            {
                // Detached so assigning DataSource does not run the change handler and reload the
                // grid; it is reattached at the end, and stays detached if the query throws.
                cmbJLRQSJ.SelectedValueChanged -= new EventHandler(cmbJLRQSJ_SelectedValueChanged);
                // Each entry is a distinct "JLRQ00 JLSJ00" pair, used as both name and value, for
                // patients now in ward Dqbq00 and categories of this record type, newest first by
                // the joined date and time.
                ArrayList list = CommonHandler.getComboxList("JLRQ00|| ' '||JLSJ00",
                                        "JLRQ00|| ' '||JLSJ00",
                                            "BQ_BRTZXX",
                                         string.Format(" where ZYID00 in(select ZYID00 from ZY_BRXXB0 where DQBQ00={0}) and TZLBID in(select TZLBID from BQ_TZLB00 where HLDLB0='{1}') group by JLRQ00,JLSJ00 order by JLRQ00||JLSJ00 desc", Dqbq00, HLDLB0),
                                         " ", " ", 0);
                cmbJLRQSJ.DataSource = list;
                cmbJLRQSJ.DisplayMember = "Name";
                cmbJLRQSJ.ValueMember = "Value";
                cmbJLRQSJ.SelectedValueChanged += new EventHandler(cmbJLRQSJ_SelectedValueChanged);
            }
            catch (ServiceException svEx) { throw svEx; }
            catch (Exception ex) {  throw ex; }
        }
        
        /// <summary>
        /// 重设历史记录时间索引
        /// </summary>
        private void ResetCmbJLRQSJIndex()
        {
            try
            {
                cmbJLRQSJ.SelectedValueChanged -= new EventHandler(cmbJLRQSJ_SelectedValueChanged);
                // Setting SelectedIndex 0 on an empty list throws ArgumentOutOfRangeException,
                // which leaves the handler detached.
                cmbJLRQSJ.SelectedIndex = 0;
                cmbJLRQSJ.SelectedValueChanged += new EventHandler(cmbJLRQSJ_SelectedValueChanged);
            }
            catch (Exception ) { throw; }
        }
        /// <summary>
        /// 动态创建表格列
        /// </summary>
        private void InitColumn()
        {
            // Adds one text column per category after the four designer columns. The name "clm"+id
            // is how ClearValue, SetDefaultValue and BindData find a category's cells; the Tag is
            // the id string read by Save, BindData and the selector checks.
            try
            {
                string name = "", value = "";
                DataGridViewTextBoxColumn dgvTxtColumn = null;
                foreach (NameValueEntity en in TzlbList)
                {
                    name = en.Name;
                    value = Convert.ToString(en.Value);
                    dgvTxtColumn = new DataGridViewTextBoxColumn();
                    dgvTxtColumn.HeaderText = name;
                    dgvTxtColumn.Tag = Convert.ToString(en.Value);
                    dgvTxtColumn.Name = "clm" + value;
                    dgvTxtColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    dgvList.Columns.Add(dgvTxtColumn);
                }
            }
            catch (Exception ) { throw; }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            try
            {
                // Clears first so cells of categories with no stored row don't keep values or ids
                // from the previous date-time.
                ClearValue();
                // Each stored row comes back as one pipe-joined string
                // "ID|ZYID|TZLBID|JLRQ|JLSJ|TZNR"; for example "9001|101|7|d|t|36.5" gives id
                // 9001, patient 101, category 7 and content 36.5. Content holding a '|' keeps only
                // its first segment.
                string filedList = "ID0000||'|'||ZYID00||'|'||TZLBID||'|'||JLRQ00||'|'||JLSJ00||'|'||TZNR00";
                string valueList = "ID0000||'|'||ZYID00||'|'||TZLBID||'|'||JLRQ00||'|'||JLSJ00||'|'||TZNR00";
                string tableStr = "BQ_BRTZXX";
                // Rows with a YEXM00 value are excluded, and the date and time come from the combo
                // text, not from txtDQRQSJ.
                string whereSql = " where (YEXM00 is null or YEXM00='') and ZYID00 in({0}) and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='{1}') and jlrq00='{2}' and jlsj00='{3}'";
                ArrayList arr = CommonHandler.getComboxList(filedList, valueList,
                                            tableStr,
                                            string.Format(whereSql, Zyid00s, HLDLB0, cmbJLRQSJ.Text.Split(' ')[0], cmbJLRQSJ.Text.Split(' ')[1]), 
                                            null,null,-1);
                string id0000 = string.Empty, zyid00 = string.Empty, tzlbid = string.Empty
                    , tznr00 = string.Empty,config=string.Empty;
                int row = -1;
                foreach (NameValueEntity en in arr)
                {
                    id0000 = en.Name.Split('|')[0];
                    zyid00 = en.Name.Split('|')[1];
                    tzlbid = en.Name.Split('|')[2];
                    tznr00 = en.Name.Split('|')[5];
                    
                    // Throws KeyNotFoundException if a returned patient has no row; the map and
                    // Zyid00s both come from the last BindPatient, so the query only returns
                    // mapped patients.
                    row = Convert.ToInt32(Zyid00RowIndex[Convert.ToInt64(zyid00)]);
                    foreach (DataGridViewColumn dgvTxtColumn in dgvList.Columns)
                    {
                        if (dgvTxtColumn.Tag != null)
                        {
                            string value = Convert.ToString(dgvTxtColumn.Tag);
                            if (value == tzlbid)
                            {
                                dgvList.Rows[row].Cells[dgvTxtColumn.Index].Value = tznr00;
                                // The stored id in the cell Tag is what lets Save update or delete
                                // this record.
                                dgvList.Rows[row].Cells[dgvTxtColumn.Index].Tag = id0000;
                            }
                        }
                    }
                }
                // Cells left without an id get defaults: the current user's name in categories
                // whose name contains "签名" (signature), "0" elsewhere, while "其他" categories stay
                // blank. These defaults are non-empty, so Save writes them as new records.
                foreach (NameValueEntity en in TzlbList)
                {
                    if (!en.Name.Contains("其他"))
                    {
                        tzlbid = Convert.ToString(en.Value);
                        config = en.Name;
                        string name = "clm" + tzlbid;
                        foreach (DataGridViewRow row1 in dgvList.Rows)
                        {
                            if (row1.Cells[name].Tag == null)
                                if(config.Contains("签名"))row1.Cells[name].Value = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                                else row1.Cells[name].Value = "0";

                        }
                    }
                }
            }
            catch (ServiceException svEx) { throw svEx; }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 绑定病人
        /// </summary>
        private void BindPatient()
        {
            try
            {
                // Rows, the row map and the id list are reset together so they stay in step.
                dgvList.Rows.Clear();
                Zyid00RowIndex.Clear();
                Zyid00s = string.Empty;
                NurseHandler nurseHandler = new NurseHandler();
                Vw_bq_zybrlb_ydhlDTO dto = new Vw_bq_zybrlb_ydhlDTO();
                dto.Dqbq00 = Convert.ToInt32( CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                dto.GroupType = 1;
                // Patients of the logged-in ward; the row index i of each one is recorded for
                // BindData.
                ArrayList list = nurseHandler.GetZybrlbList(dto);
                for (int i = 0; i < list.Count; i++)
                {
                    dto = (Vw_bq_zybrlb_ydhlDTO)list[i];
                    dgvList.Rows.Add(1);
                    dgvList.Rows[i].Cells[clmZYID00.Name].Value = dto.Zyid00;
                    dgvList.Rows[i].Cells[clmXM0000.Name].Value = dto.Xm0000;
                    dgvList.Rows[i].Cells[clmCH0000.Name].Value = dto.Rycwh0;
                    dgvList.Rows[i].Cells[clmZYH000.Name].Value = dto.Zyh000;
                    // Builds the comma list used in every "in(...)" clause: ids 101 and 102 give
                    // "101,102" once the trailing comma is trimmed. With no patients it stays
                    // empty. A repeated id would make Dictionary.Add throw.
                    Zyid00s += dto.Zyid00 + ",";
                    Zyid00RowIndex.Add(dto.Zyid00, i);
                }
                Zyid00s = Zyid00s.TrimEnd(',');
            }
            catch (Exception ) { throw; }
        }
        /// <summary>
        /// 表单状态
        /// </summary>
        /// <param name="flag"></param>
        private void FormState(bool flag)
        {
            try
            {
                // flag true means editable, so it is inverted for SetColumnReadOnly.
                SetColumnReadOnly(!flag);
            }
            catch (Exception ) { throw; }
        }

        /// <summary>
        /// 新增时设置默认值
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                // Used for a new date-time: every row gets the defaults whatever was stored, and
                // ClearValue has already set all ids to null, so Save treats every cell as new.
                ClearValue();
                string tzlbid = "", config = "", name = "";
                foreach (NameValueEntity en in TzlbList)
                {
                    if (!en.Name.Contains("其他"))
                    {
                        tzlbid = Convert.ToString(en.Value);
                        config = en.Name;
                        name = "clm" + tzlbid;
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            if (config.Contains("签名")) row.Cells[name].Value = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                            else row.Cells[name].Value = "0";
                        }
                    }
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// 清空各类别值
        /// </summary>
        private void ClearValue()
        {
            try
            {
                string tzlbid = "",  name = "";
                foreach (NameValueEntity en in TzlbList)
                {
                    tzlbid = Convert.ToString(en.Value);
                    name = "clm" + tzlbid;
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        row.Cells[name].Value = string.Empty;
                        // Resetting the Tag matters as much as the value: a stale id would make
                        // Save update or delete a record of another date-time.
                        row.Cells[name].Tag = null;
                    }
                }
            }
            catch (Exception ) { throw; }
        }
        /// <summary>
        /// 设置字段所有为只读
        /// </summary>
        private void SetColumnReadOnly(bool isReadOnly)
        {
            try
            {
                foreach (DataGridViewColumn dgvTxtColumn in dgvList.Columns)
                {
                    // Bed, name and admission-number columns keep the designer's read-only
                    // setting; all others, the hidden id column included, follow isReadOnly.
                    if(dgvTxtColumn.Name!=clmCH0000.Name&& dgvTxtColumn.Name != clmXM0000.Name&& dgvTxtColumn.Name != clmZYH000.Name)
                    dgvTxtColumn.ReadOnly = isReadOnly;
                    // Signature columns are locked in every state; they are filled from the
                    // logged-in user instead.
                    if (dgvTxtColumn.HeaderText.Contains("签名")) dgvTxtColumn.ReadOnly = true;
                }
            }
            catch (Exception ) { throw; }
        }

        void ShowWorkdingForm()
        {
            // Runs on the save thread: the form is created and shown modally there, so its message
            // loop lives on that thread, and frmWorking is set only once this line has run, which
            // the UI thread may see late.
            frmWorking = new FrmWorking();
            frmWorking.ShowDialog();
        }
        void CloseWorkdingForm()
        {
            // If the worker has not yet created the form, waits one second and checks once more;
            // if it is still missing, nothing is closed.
            if (frmWorking == null) Thread.Sleep(1000);
            // Save calls this twice (after saving and in finally); the second call finds it disposed.
            if (frmWorking != null && !frmWorking.IsDisposed)
            {
                if (frmWorking.InvokeRequired)
                {
                    // The form is closed on its own thread (it was run there); Invoke on this
                    // control ran the close on the caller's thread, which left its dialog open.
                    frmWorking.Invoke(new Action<string>(a =>
                    {
                        // Setting DialogResult ends ShowDialog on the worker thread, letting
                        // ShowWorkdingForm return and the thread finish.
                        frmWorking.DialogResult = DialogResult.OK;
                        frmWorking.Close();
                        if (!frmWorking.IsDisposed)
                        {
                            frmWorking.Dispose();
                        }
                    }), "");
                }
                else
                {
                    frmWorking.DialogResult = DialogResult.OK;
                    frmWorking.Close();
                    if (!frmWorking.IsDisposed)
                    {
                        frmWorking.Dispose();
                    }
                }
            }
        }

        private bool CheckTime(string dqrqsj) 
        {
            try
            {
                // Compares against each combo item's Value, which has the same "yyyyMMdd HH:mm:00"
                // shape as the new time; a match shows a warning and returns false so callers
                // stop. Items must be NameValueEntity or the foreach cast throws.
                foreach (NameValueEntity en in cmbJLRQSJ.Items)
                {
                    if (dqrqsj.Equals(Convert.ToString(en.Value)))
                    {
                        MessageBox.Show(string.Format("记录日期时间{0}已存在，请从下拉框中选择后操作！",dqrqsj), "时间校验", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ) { throw; }
        }
        #endregion
    }
}
