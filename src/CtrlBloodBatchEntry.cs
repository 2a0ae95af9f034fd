/*
 * Shows the current ward's inpatients for one record date in a grid and lets the user enter,
 * change or clear one value per patient in each column that is read from an INI file. On load the
 * date is set to today, the configured columns are added, and then the rows are filled. Changing
 * the date, refreshing or saving rebuilds the rows. When the rows are filled, each existing record
 * is placed in the cell whose column Tag holds its tzlbid, the record id goes into the cell Tag,
 * and the original text is kept in htnr. Save compares each cell against htnr to decide whether to
 * insert, update, delete or skip it.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using DevComponents.DotNetBar;
using System.Collections;
using System.Runtime.InteropServices;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlBloodBatchEntry : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Win32 INI reader from kernel32, used only by ReadValue.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Maps each loaded record id to the text it had when loaded. It is replaced on every bind,
        /// and btnSave_Click uses it to skip cells whose text has not changed.
        /// </summary>
        Hashtable htnr = new Hashtable();
        /// <summary>
        /// Both fonts are created once and kept in readonly fields, so the paint handler can
        /// compare a row's font by reference before assigning it.
        /// </summary>
        private readonly System.Drawing.Font rowBoldFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
        private readonly System.Drawing.Font rowRegularFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular);
        public CtrlBloodBatchEntry()
        {
            InitializeComponent();
            // Only the designer columns and the ones added in BindColumn are shown; columns are
            // never generated from a data source.
            dgvList.AutoGenerateColumns = false;
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlBloodBatchEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // The date is set before ValueChanged is attached, so this assignment does not
                // start an extra bind.
                dttJlrq.Value = DateTime.Now;
                dttJlrq.ValueChanged += new EventHandler(dttJlrq_ValueChanged);
                // Columns must exist first, because BindDgvlist places values by matching each
                // column's Tag against the record's tzlbid.
                BindColumn();//绑定列
                BindDgvlist();//绑定表格
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"页面加载事件",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
        }
        /// <summary>
        /// 记录日期改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dttJlrq_ValueChanged(object sender, EventArgs e)
        {
            // Any new date reloads the rows and the records for that date; unsaved edits in the
            // grid are discarded.
            BindDgvlist();//绑定表格
        }
        /// <summary>
        /// 绑定表格明细
        /// </summary>
        private void BindDgvlist()
        {
            try
            {
                // A fresh table is used so that ids from a previous date or an earlier load do not
                // stay in it.
                htnr = new Hashtable();//保存原始数据
                dgvList.Rows.Clear();
                //病区信息
                NurseHandler nHandler = new NurseHandler();                
                Vw_bq_zybrlb_ydhlDTO dto = new Vw_bq_zybrlb_ydhlDTO();
                // The ward code of the logged-in user selects which inpatients are listed.
                dto.Dqbq00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());//当前科室
                dto.GroupType = 1;
                ArrayList blist = new ArrayList();
                ArrayList rlist = nHandler.GetZybrlbList(dto);
                // With the parameter missing the default is "Y", so patients are filtered by their
                // orders; only an explicit "N" shows every inpatient.
                if (SystemUtil.GetSystemParameter("BQ_XTPLLRSFGLYZ", "Y") == "N")//是否启用了已开立血糖医嘱的病人才显示出来
                {
                    blist = rlist;
                }
                else
                {
                    blist = FilterPatient(rlist);
                }
                Hashtable hashrow=new Hashtable();
                string zyids = "";
                for (int i = 0; i < blist.Count; i++)
                {
                    dto = (Vw_bq_zybrlb_ydhlDTO)blist[i];
                    // Rows are added one at a time, so row i always matches list item i and the
                    // later hashrow lookup can use that index.
                    dgvList.Rows.Add(1);
                    //赋值:床号  姓名 性别 体征列 性别与男女
                    dgvList.Rows[i].Cells["CH0000"].Value = dto.Rycwh0;
                    dgvList.Rows[i].Cells["XM0000"].Value = dto.Xm0000;
                    dgvList.Rows[i].Cells["XB0000"].Value = dto.Xb0000;
                    dgvList.Rows[i].Cells["ZYID00"].Value = dto.Zyid00;
                    int rt = 0;
                    // Rytsms is read as a number followed by 天. When the admission date is not
                    // today the count is raised by one and padded to three characters, e.g. "5天"
                    // becomes 6, then "6天", then "06天", while "12天" stays "12天". Text that does
                    // not parse is only padded.
                    if (int.TryParse(dto.Rytsms.Replace("天", ""), out rt))
                    {
                        if (dto.Ryrq00 != DateTime.Now.ToString("yyyyMMdd")) rt++;
                        dgvList.Rows[i].Cells["RYTS00"].Value = (rt + "天").PadLeft(3, '0');
                    }
                    else
                    {
                        dgvList.Rows[i].Cells["RYTS00"].Value = dto.Rytsms.PadLeft(3, '0');
                    }
                    // The ids are built into a comma-separated list for the SQL IN clause below,
                    // e.g. "101,102,105".
                    zyids = zyids == "" ? Convert.ToString(dto.Zyid00) : (zyids + "," + Convert.ToString(dto.Zyid00));
                    // Maps each id to its grid row so that records from the query can be placed in
                    // the right row.
                    hashrow.Add(dto.Zyid00.ToString(), i);
                }

                // With no patients the grid stays empty and no record query is sent, which also
                // keeps the IN clause from being empty.
                if (zyids == "") return;
                //血糖记录内容
                ArrayList values = CommonHandler.getComboxList("ID0000||'|'||ZYID00||'|'||TZLBID||'|'||JLRQ00||'|'||JLSJ00||'|'||TZNR00", "ID0000||'|'||ZYID00||'|'||TZLBID||'|'||JLRQ00||'|'||JLSJ00||'|'||TZNR00", "BQ_BRTZXX", " where (YEXM00 is null or YEXM00='') and ZYID00 in(" + zyids + ") and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='3') and jlrq00='" + dttJlrq.Value.ToString("yyyyMMdd") + "'", null, null, -1);
                //给体征赋值
                string id, zyid, tzlbid, jlrq, jlsj, nr;
                int rindex;
                string ptzlbid, pjytype;
                foreach (NameValueEntity item in values)
                {
                    id = item.Name.Split('|')[0];
                    zyid = item.Name.Split('|')[1];
                    tzlbid = item.Name.Split('|')[2];
                    jlrq = item.Name.Split('|')[3];
                    jlsj = item.Name.Split('|')[4];
                    nr = item.Name.Split('|')[5];
                    // The IN clause restricts the results to ids already added to hashrow, so this
                    // lookup finds the row of the record's patient.
                    rindex = Convert.ToInt32(hashrow[zyid]);
                    foreach (DataGridViewColumn col in dgvList.Columns)
                    {
                        // Only columns whose Tag is set to "tzlbid|1" by BindColumn take part; the
                        // designer columns have no Tag.
                        if (col.Tag != null && Convert.ToString(col.Tag).Contains("|"))
                        {
                            ptzlbid = Convert.ToString(col.Tag).Split('|')[0];
                            pjytype = Convert.ToString(col.Tag).Split('|')[1];
                            if (ptzlbid == tzlbid)//体征列赋值
                            {
                                dgvList.Rows[rindex].Cells[col.Index].Value = nr;
                                // The cell Tag keeps the record id so that save can update or
                                // delete that record later.
                                dgvList.Rows[rindex].Cells[col.Index].Tag = id;
                                if (id != "")
                                {
                                    htnr.Add(id,nr);
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"列表绑定",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
        }
        #region 血糖的病人筛选-根据医嘱筛选
        /// <summary>
        /// 血糖的病人筛选
        /// </summary>
        /// <param name="list"></param>
        private ArrayList FilterPatient(ArrayList list)
        {
            try
            {
                ArrayList elist = new ArrayList();
                //是否启用脚本，血糖检查的项目ID
                string isScript = SystemUtil.GetSystemParameter("BQ_CLXTDYZLXMID", "0");
                string strwhere = "";
                if (isScript != "0") 
                    strwhere = " and zlxmid in (" + isScript + ")";
                else
                    strwhere = " and zlxmjc like '%血糖%'";
                //当天开立医嘱的住院id
                ArrayList zylist = CommonHandler.getComboxList("to_char(ZYID00)", "to_char(ZYID00)", "zy_brxxb0 a", " where dqbq00=" + CommonUIUtil.GetCurUserContext().getLoginBmbh00() + " and exists(select 1 From bq_yjyz00 where zyid00=a.zyid00 and yzzt00 in(1,2,3) " + strwhere + " and (tzrq00 is null or tzrq00>='" + dttJlrq.Value.ToString("yyyyMMdd") + "'))", null, null, -1);
                string zyids = "";
                if (zylist != null && zylist.Count > 0)
                {
                    for (int i = 0; i < zylist.Count; i++)
                    {
                        NameValueEntity item = (NameValueEntity)zylist[i];
                        zyids = zyids == "" ? item.Name : zyids + "," + item.Name;
                    }
                }
                //循环判断住院病人
                foreach (Vw_bq_zybrlb_ydhlDTO item in list)
                {
                    // Both sides are wrapped in commas so that only whole ids match; "12" does not
                    // match inside ",123,".
                    if (("," + zyids + ",").Contains("," + item.Zyid00.ToString() + ",")) 
                    {
                        elist.Add(item);
                    }
                }
                return elist;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "根据医嘱筛选病人", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // After an error the message is shown and an empty list is returned, so the grid shows
            // no patients.
            return new ArrayList();
        }
        #endregion
        /// <summary>
        /// 绑定体征列
        /// </summary>
        private void BindColumn()
        {
            try
            {
                //10个体征列
                System.Windows.Forms.DataGridViewTextBoxColumn col;
                // Reads keys clmDefind00 to clmDefind09 in section CLMTZLBID; a missing or empty
                // key adds no column, so up to ten columns are added.
                for (int i = 0; i < 10; i++)
                {
                    // Each value has the form "tzlbid,width,header"; for example "12,80,Fasting"
                    // adds a column 80 wide headed Fasting with Tag "12|1".
                    string tzlb = ReadValue("CLMTZLBID", "clmDefind" + i.ToString().PadLeft(2,'0'), "BloodGlucoseMonitor.ini");
                    if (!string.IsNullOrEmpty(tzlb))
                    {
                        //标题名称
                        string name = tzlb.Split(',')[2];
                        //tzlbid
                        string tzlbid = tzlb.Split(',')[0];
                        //定义列
                        col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                        col.HeaderText = name;
                        col.Tag = tzlbid + "|1";
                        col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                        col.Width = Convert.ToInt32(tzlb.Split(',')[1]);
                        this.dgvList.Columns.Add(col);
                    }
                }
                //备注列
                string bz = ReadValue("CLMTZLBID", "clmBz", "BloodGlucoseMonitor.ini");
                if (!string.IsNullOrEmpty(bz))
                {
                    //标题名称
                    string name = bz.Split(',')[2];
                    //tzlbid
                    string tzlbid = bz.Split(',')[0];
                    //定义列
                    col = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    col.HeaderText = name;
                    col.Tag = tzlbid + "|1";
                    col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                    col.Width = Convert.ToInt32(bz.Split(',')[1]);
                    this.dgvList.Columns.Add(col);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"绑定体征类别",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
        }
        /// <summary>
        /// 读取INI文件信息(键，值)
        /// </summary>
        /// <param name="section">节名</param>
        /// <param name="key">键名</param>
        /// <param name="ininame">文件名称</param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame)
        {
            // The file is looked up next to the executable. A missing key returns the empty
            // default, and values longer than the 255-character buffer are cut off.
            string path = Application.StartupPath + "\\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(section, key, "", temp, 255, path);
            return temp.ToString();
        }
        #region 按钮事件
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell currently being edited, so that its typed text is included in
                // the values read below.
                dgvList.EndEdit();
                string zyid = "";
                string nr = "";
                string id = "";
                string time = "";
                int tzlbid = -1;
                // The user id of the login is recorded as the entering user on every inserted or
                // updated record.
                int userid = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                string date = DateTime.Now.ToString("yyyyMMdd");
                time = DateTime.Now.ToString("HH:mm:ss");
                tzlbid = -1;
                ArrayList alist = new ArrayList();
                ArrayList delalist = new ArrayList();
                Bq_brtzxxDTO tdto = new Bq_brtzxxDTO();
                //循环表格记录
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    zyid = Convert.ToString(dgvList.Rows[i].Cells["ZYID00"].Value);
                    //循环体征列
                    for (int j = 0; j < dgvList.Columns.Count; j++)
                    {
                        if (dgvList.Columns[j].Tag != null && Convert.ToString(dgvList.Columns[j].Tag).Contains("|"))
                        {
                            nr = Convert.ToString(dgvList.Rows[i].Cells[j].Value).Trim();
                            id = Convert.ToString(dgvList.Rows[i].Cells[j].Tag);
                            tzlbid = Convert.ToInt32(Convert.ToString(dgvList.Columns[j].Tag).Split('|')[0]);
                            
                            //过滤空值
                            if (string.IsNullOrEmpty(nr))
                            {
                                // A cleared cell that had a record is collected for deletion; a
                                // cleared cell with no record is ignored.
                                if (!string.IsNullOrEmpty(id))
                                {
                                    tdto = new Bq_brtzxxDTO();
                                    tdto.Id0000 = Convert.ToInt64(id);
                                    delalist.Add(tdto);
                                }
                            }
                            else
                            {
                                tdto = new Bq_brtzxxDTO();
                                if (!string.IsNullOrEmpty(id))
                                {
                                    string value = Convert.ToString(htnr[id]);
                                    // An unchanged value needs no request; only new cells or
                                    // edited ones go on to be saved.
                                    if (value == nr) continue;//原来与修改后的数据是一致的就不需要保存
                                    // Setting the id makes this an update of the loaded record;
                                    // without an id the record is sent as a new one.
                                    tdto.Id0000 = Convert.ToInt64(id);
                                }
                                tdto.Zyid00 = Convert.ToInt64(zyid);
                                tdto.Tzlbid = tzlbid;
                                // The record date comes from the picker, while the entry date and
                                // time come from the clock, so past dates can be filled in.
                                tdto.Jlrq00 = dttJlrq.Value.ToString("yyyyMMdd");
                                tdto.Jlsj00 = "00:00:00";
                                tdto.Lrr000 = userid;
                                tdto.Lrrq00 = date;
                                //记录时间，时间上进行了加减操作(加减是为了表格体征左右移动记录时间顺序不一样，后台返回数据顺序也会不一致问题)
                                tdto.Lrsj00 = DateTime.Now.AddSeconds(j).ToString("HH:mm:ss");
                                tdto.Tznr00 = nr;
                                alist.Add(tdto);
                            }
                        }
                    }
                }
                if (alist != null && alist.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    ht.Add("Bq_brtzxxDTO", alist);
                    // All inserts and updates go in a single service call under the key
                    // Bq_brtzxxDTO.
                    GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", ht);
                }
                if (delalist != null && delalist.Count > 0)
                {
                    // Each deletion is sent as its own service call.
                    foreach (Bq_brtzxxDTO item in delalist)
                    {
                        Hashtable ht = new Hashtable();
                        ht.Add("Bq_brtzxxDTO", item);
                        GetOutPutDataFromService.GetOutPutData("HS_BACK_EMR_HLJLD0_DELETE", ht);
                    }
                }
                // Only a call that comes with real event arguments shows the message and reloads
                // the grid; a call with nulls saves without either.
                if (sender != null && e != null)
                {
                    MessageBox.Show("保存成功", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Reloading picks up the new record ids and refills htnr, so another save does
                    // not insert the same values again.
                    BindDgvlist();//绑定表格
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"保存按钮事件",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
        }
        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            try
            {
                BindDgvlist();//绑定表格
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "刷新按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        /// <summary>
        /// 退出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseForm.Invoke();
        }
        #endregion
        #region 行列点击效果
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Rows are left as they are until the grid has a current row.
            if (dgvList.CurrentRow == null) return;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // The current row is drawn bold on a light blue background and every other row
                // regular on white. Each style is set only when it differs, so repeated paints do
                // not keep assigning it again.
                if (dgvList.CurrentRow.Index == e.RowIndex)
                {
                    if (dgvList.Rows[e.RowIndex].DefaultCellStyle.Font != rowBoldFont) dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    if (dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor != Color.FromArgb(187, 216, 255)) dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
                else
                {
                    if (dgvList.Rows[e.RowIndex].DefaultCellStyle.Font != rowRegularFont) dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowRegularFont;
                    if (dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor != Color.White) dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        #endregion
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is made from the user's ward name, and the picked record date is
                // printed below it.
                PrintDataGridView.Print(dgvList, CommonUIUtil.GetCurUserContext().getLoginBmmc00() + " 血糖记录单", "记录日期：" + dttJlrq.Value.ToString("yyyy-MM-dd"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"打印",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }
        }
    }
}
