/*
 * Adds, views, edits and deletes the notes of one zyid00 and tzlbid pair, kept as rows of the
 * BQ_BRTZXX table keyed by a yyyyMMdd date and a time. A save splits the typed text into pieces
 * and stores each piece under the time HH:mm:NN, where NN is the piece's index. One entry is
 * therefore several rows that share a date and an HH:mm prefix. InitCmbList folds those rows into
 * one combo item per entry, whose Value is the 13-character key yyyyMMddHH:mm, with "全部" at index
 * 0. The edit, delete and selection handlers cut that key at 0–8 and 8–13, and flag makes
 * btnOk_Click either insert, or delete the selected entry and then insert.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 中医特色护理录入
    /// </summary>
    public partial class FrmFeatureNursingEntry : Form
    {
        /// <summary>
        /// Created once in the constructor and used for every insert, delete and operation-log
        /// write on this form.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// btnEdit_Click sets this to 2 and sets it back to 1 on "返回"; btnOk_Click reads it to
        /// decide whether the slot check runs and whether the old entry is deleted first.
        /// </summary>
        private int flag = 1;// 1 新增保存  2 编辑更新保存
        /// <summary>
        /// Both ids are placed into the query text as bare values and later passed to
        /// Convert.ToInt64/ToInt32, so they must hold numeric strings or those steps throw.
        /// </summary>
        private string zyid00 = "";
        private string tzlbid = "";

        #region 构  造

        public FrmFeatureNursingEntry(string zyid00, string tzlbid)
            : base()
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            this.tzlbid = tzlbid;
            // The handler must exist before any button is clicked, because the save and delete
            // paths call it without a null check.
            handler = new ClininalNursingHandler();
        }

        #endregion

        #region 加 载 事 件

        private void FrmFeatureNursingEntry_Load(object sender, EventArgs e)
        {
            // Defaults the entry time to now; choosing a record later overwrites it with that
            // record's time.
            dttTime.Value = DateTime.Now;
            InitCmbList();
        }

        #endregion

        #region 初化 录入时间下拉列表框

        /// <summary>
        /// Rebuilds the record list from the database; it runs on load and again after a delete,
        /// and each run resets the selection to the first item.
        /// </summary>
        private void InitCmbList()
        {
            try
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                System.Collections.Hashtable ht = new System.Collections.Hashtable();

                // Rows are ordered by date||time so that the pieces of one entry come out next to
                // each other and the entries come out in time order.
                System.Collections.ArrayList dates = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("JLRQ00", "JLSJ00", "BQ_BRTZXX", " WHERE ZYID00=" + zyid00 + " AND TZLBID=" + tzlbid + " ORDER BY JLRQ00||JLSJ00", null, null, -1);
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity1 = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                // Index 0 stays a placeholder; the edit, delete and selection handlers all treat
                // index 0 as "no record chosen".
                entity.Name = "全部";
                entity.Value = "全部";
                list.Add(entity);
                if (dates != null && dates.Count > 0)
                {
                    for (int i = 0; i < dates.Count; i++)
                    {
                        entity = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)dates[i];
                        // The key is date plus the first five characters of the time, e.g.
                        // "20160301" and "08:30:01" give "2016030108:30"; the next piece
                        // "08:30:02" gives the same key, so each entry is added only once.
                        if (!ht.ContainsKey(entity.Name + Convert.ToString(entity.Value).Substring(0, 5)))
                        {
                            ht.Add(entity.Name + Convert.ToString(entity.Value).Substring(0, 5), entity.Name + Convert.ToString(entity.Value).Substring(0, 5));
                            entity1 = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                            // The display text is "2016-03-01 08:30" and the value is
                            // "2016030108:30"; a date shorter than 8 characters or a time shorter
                            // than 5 throws, and the catch below reports it.
                            entity1.Name = entity.Name.Substring(0, 4) + "-" + entity.Name.Substring(4, 2) + "-" + entity.Name.Substring(6, 2) + " " + Convert.ToString(entity.Value).Substring(0, 5);
                            entity1.Value = entity.Name + Convert.ToString(entity.Value).Substring(0, 5);
                            list.Add(entity1);
                        }
                    }
                }
                // The handler is detached while binding so that setting DataSource does not run
                // the record-loading logic; it is reattached once ValueMember and DisplayMember
                // are set.
                this.cmbList.SelectedIndexChanged -= new System.EventHandler(this.cmbList_SelectedIndexChanged);
                this.cmbList.DataSource = list;
                this.cmbList.ValueMember = "Value";
                this.cmbList.DisplayMember = "Name";
                this.cmbList.SelectedIndexChanged += new System.EventHandler(this.cmbList_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 确 定 保 存 事 件

        /// <summary>
        /// Saves the note for the time in dttTime. In edit mode (flag 2) keeping the same time
        /// skips the slot check, and the selected record's pieces are deleted before inserting.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Seconds are dropped, e.g. 2016-03-01 08:30:45 gives "20160301" and "08:30", so
                // every save lands on a whole minute.
                string jlrq = dttTime.Value.ToString("yyyyMMdd");
                string jlsj = dttTime.Value.ToString("HH:mm");
                // The duplicate check is skipped only when editing and the minute is unchanged,
                // i.e. "20160301"+"08:30" equals the selected value "2016030108:30".
                if (flag != 2 || jlrq + jlsj != Convert.ToString(this.cmbList.SelectedValue))
                {
                    // The LIKE prefix matches any piece in that minute, so one existing row such
                    // as "08:30:00" blocks the save.
                    System.Collections.ArrayList alist1 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("1", "1", "BQ_BRTZXX", " where zyid00=" + zyid00 + " and tzlbid=" + tzlbid + " and jlrq00||jlsj00 like '" + jlrq + jlsj + "%'", null, null, -1);
                    if (alist1 != null && alist1.Count > 0)
                    {
                        MessageBox.Show("已存在该时间段数据，请修改处理或者请先删除！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                if (flag == 2)
                {
                    //更新操作  先删除 再新增
                    #region 先删除
                    com.obvivio.his.model.dto.Bq_brtzxxDTO dto1 = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                    dto1.Zyid00 = Convert.ToInt64(zyid00);
                    // The delete key comes from the locked combo value, not from dttTime, so the
                    // old entry is targeted even when the user moved the time.
                    dto1.Jlrq00 = Convert.ToString(this.cmbList.SelectedValue).Substring(0, 8);
                    dto1.Jlsj00 = Convert.ToString(this.cmbList.SelectedValue).Substring(8, 5);
                    dto1.Tzlbid = Convert.ToInt32(tzlbid);
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    al.Add(dto1);
                    handler.DeleteBqbrtzxx(al);
                    #endregion
                }           

             
             

                #region 保存

                // The text is prefixed with "$$$$" and passed to CommonHelper.DisplayText with 50
                // as its second argument; each returned string becomes one row.
                List<string> lst = CommonHelper.DisplayText("$$$$" + textBoxX1.Text.Trim(), 50);
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                for (int l = 0; l < lst.Count; l++)
                {
                    com.obvivio.his.model.dto.Bq_brtzxxDTO dto = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                    dto.Zyid00 = Convert.ToInt64(zyid00);
                    dto.Tzlbid = Convert.ToInt32(tzlbid);
                    dto.Jlrq00 = jlrq;
                    // The piece index becomes the seconds part: piece 0 is "08:30:00" and piece 3
                    // is "08:30:03", and two digits are kept up to 99 pieces.
                    dto.Jlsj00 = jlsj + ":" + l.ToString().PadLeft(2, '0');
                    // The user number from the current user context is converted to int, so a
                    // non-numeric value throws before anything is inserted.
                    dto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    dto.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                    dto.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                    dto.Tznr00 = lst[l];
                    list.Add(dto);
                }
                if (list != null)
                    handler.InsertBrtzxx(list);

                MessageBox.Show("保存成功！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The log entry is written with operation code "2" after the success message is
                // shown; the delete path uses "3".
                handler.insertBqhlczrz(zyid00, "37", tzlbid, jlrq, jlsj, "2", "编辑中医特色护理" + jlrq + jlsj, "");//操作日志
                // The form closes rather than refreshing the list, so the new entry is seen only
                // when the form is opened again.
                this.Close();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 取消关闭事件

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 模 板

        private void btnMb_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a DialogResult.Yes answer copies the chosen segment, and that segment
                // replaces the current text instead of being appended to it.
                FrmSegmentImport frmSegemntImport = new FrmSegmentImport(1, "");
                if (frmSegemntImport.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    this.textBoxX1.Text = frmSegemntImport.GetSegment();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 编 辑

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's caption doubles as the mode: "返回" means edit mode is on, and
                // clicking it returns to add mode without clearing the text.
                if (((DevComponents.DotNetBar.ButtonX)sender).Text == "返回")
                {
                    this.btnEdit.Text = "编辑";
                    this.btnDelete.Enabled = true;
                    flag = 1;
                    this.cmbList.Enabled = true;
                }
                else
                {
                    // The text is cleared before the index check, so clicking on "全部" still
                    // empties the box.
                    this.textBoxX1.Text = "";
                    if (this.cmbList.SelectedIndex == 0)
                    {
                        MessageBox.Show("请选择一条记录，进行修改操作", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string jlrq = Convert.ToString(this.cmbList.SelectedValue).Substring(0, 8);
                    string jlsj = Convert.ToString(this.cmbList.SelectedValue).Substring(8, 5);
                    DateTime dt;
                    // The key is rebuilt as "2016-03-01 08:30" for parsing; if the parse fails,
                    // dttTime keeps its previous value.
                    if (DateTime.TryParse(jlrq.Substring(0, 4) + "-" + jlrq.Substring(4, 2) + "-" + jlrq.Substring(6, 2) + " " + jlsj, out dt))
                    {
                        this.dttTime.Value = dt;
                    }
                    // Ordering by JLSJ00 joins the pieces ":00", ":01" and so on back into the
                    // original text.
                    System.Collections.ArrayList alist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " WHERE JLRQ00='" + jlrq + "' AND JLSJ00 LIKE '" + jlsj + "%' AND ZYID00=" + zyid00 + " AND TZLBID=" + tzlbid + " order by JLSJ00", null, null, -1);
                    if (alist != null && alist.Count > 0)
                    {
                        for (int i = 0; i < alist.Count; i++)
                            this.textBoxX1.Text += ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)alist[i]).Name;
                    }
                    // The combo is locked so that its value remains the entry being edited;
                    // btnOk_Click relies on it for the time comparison and the delete key.
                    this.cmbList.Enabled = false;
                    flag = 2;
                    this.btnEdit.Text = "返回";
                    this.btnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 删 除

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbList.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择一条记录，进行删除操作", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The confirmation shows the combo's display text, e.g. "2016-03-01 08:30".
                if (MessageBox.Show("是否确定删除【" + this.cmbList.Text + "】的中医特色护理记录？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    com.obvivio.his.model.dto.Bq_brtzxxDTO dto1 = new com.obvivio.his.model.dto.Bq_brtzxxDTO();
                    dto1.Zyid00 = Convert.ToInt64(zyid00);
                    dto1.Jlrq00 = Convert.ToString(this.cmbList.SelectedValue).Substring(0, 8);
                    dto1.Jlsj00 = Convert.ToString(this.cmbList.SelectedValue).Substring(8, 5);
                    dto1.Tzlbid = Convert.ToInt32(tzlbid);
                    System.Collections.ArrayList al = new System.Collections.ArrayList();
                    al.Add(dto1);
                    handler.DeleteBqbrtzxx(al);
                    MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The log reuses the selected value; InitCmbList runs only after logging,
                    // because rebuilding the list resets the selection.
                    handler.insertBqhlczrz(zyid00, "37", tzlbid, Convert.ToString(this.cmbList.SelectedValue).Substring(0, 8), Convert.ToString(this.cmbList.SelectedValue).Substring(8, 5), "3", "删除中医特色护理" + Convert.ToString(this.cmbList.SelectedValue).Substring(0, 8) + Convert.ToString(this.cmbList.SelectedValue).Substring(8, 5), "");//操作日志
                    InitCmbList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 选择下拉列表框事件

        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Choosing "全部" returns early and leaves the text box as it was.
                if (this.cmbList.SelectedIndex == 0)
                {
                    return;
                }
                this.textBoxX1.Text = "";
                string jlrq = Convert.ToString(this.cmbList.SelectedValue).Substring(0, 8);
                string jlsj = Convert.ToString(this.cmbList.SelectedValue).Substring(8, 5);
                DateTime dt;
                if (DateTime.TryParse(jlrq.Substring(0, 4) + "-" + jlrq.Substring(4, 2) + "-" + jlrq.Substring(6, 2) + " " + jlsj, out dt))
                {
                    this.dttTime.Value = dt;
                }
                // Unlike the edit query, this one has no ORDER BY, so the pieces are appended in
                // the order getComboxList returns them.
                System.Collections.ArrayList alist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " WHERE JLRQ00='" + jlrq + "' AND JLSJ00 LIKE '" + jlsj + "%' AND ZYID00=" + zyid00 + " AND TZLBID=" + tzlbid, null, null, -1);
                if (alist != null && alist.Count > 0)
                {
                    for (int i = 0; i < alist.Count; i++)
                        this.textBoxX1.Text += ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)alist[i]).Name;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        }
    }
