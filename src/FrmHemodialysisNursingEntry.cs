/*
 * Edits one patient's nursing entries of the pubHldlb0 category in a grid whose columns are
 * configured from an INI file. Load runs InitControls, GetPubList and BindDate in that order: the
 * INI decides which columns show and gives each a Tag of "tzlbid,num", the handler supplies the
 * records, and BindDate lays them out as read-only rows. Add and Update switch into edit mode
 * through ButtonState(true) and leave only the rows of one entry editable. That set of
 * non-read-only rows is the shared state that the time dialog, the text imports, the painting and
 * the save all key on. Save turns each filled cell of those rows into a Bq_brtzxxDTO stamped with
 * the entry's date and a per-row time suffix, may add signature rows, deletes the old entry on
 * update, inserts the list and reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmHemodialysisNursingEntry : Form
    {
        /// <summary>
        /// Name of the INI file in the startup folder. InitControls chooses it from pubHldlb0
        /// ("51", "53" or "54"), and for any other value it stays empty.
        /// </summary>
        private string configureFile = "";
        private int rowlength = 15;
        private Hashtable xmzyHt = null;
        private TextBox txt = null;
        /// <summary>
        /// Line width passed to CommonHelper.DisplayText when imported text is split into rows.
        /// During InitControls the INI value UserDefind/perSize replaces this default.
        /// </summary>
        private int perSize = 20;
        private string opFlag = "";//操作标记.NEW 新增; UPDATE 修改
        /// <summary>
        /// JLRQSJ text of the entry being edited. btnSave_Click compares it with the rebuilt
        /// "yyyyMMdd HH:mm" value and splits it on the space to delete the old entry.
        /// </summary>
        private string oldDateTime = "";
        private string pubHldlb0 = "";//护理单类别
        /// <summary>
        /// Supplies Zyid00 for every query and record, Ryrq00 for the time dialog and Xm0000 for
        /// the temperature dialog.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO patient;
        /// <summary>
        /// Converted to Int64 for the record query and written to each saved record's Blsjid, so it
        /// must be numeric text.
        /// </summary>
        private string ID0000 = "";
        /// <summary>
        /// Used as a cell key by column name, so the INI value ClmList/ClmMeasure must match a
        /// designer column name exactly. btnUpdate_Click and the text imports read and write this
        /// column.
        /// </summary>
        private string clmMeasureName = "";//测量值列名称
        private string seleboxColumn = "";//下拉选择类型对应的字段名称
        /// <summary>
        /// Only the value "3" has an effect: btnSave_Click then adds one signature record per saved
        /// row offset.
        /// </summary>
        private string measureMode = "";//模式
        /// <summary>
        /// Signature text that btnSave_Click writes when measureMode is "3". btnAdd_Click clears it
        /// and btnUpdate_Click may fill it from the edited entry.
        /// </summary>
        private string userName = "";
        /// <summary>
        /// Records cached by the last successful GetPubList. BindDate, and through it
        /// btnCancle_Click, redraw from this list without querying again.
        /// </summary>
        private ArrayList pubList = new ArrayList();
        private ClininalNursingHandler handler = null;
        private string xmlbid = "";//项目类别ID
        /// <summary>
        /// A single static instance, because CellPainting compares the row font by reference. With
        /// a shared instance the style is not assigned again on every paint.
        /// </summary>
        private static readonly Font rowBoldFont = new Font("宋体", 9, FontStyle.Bold);
        /// <summary>
        /// Only stores the arguments and creates the handler. Nothing is read or queried until the
        /// Load event.
        /// </summary>
        public FrmHemodialysisNursingEntry(string xmlbid, string ID0000, Vw_bq_zybrlb_ydhlDTO patient, string hldlb0)
        {
            InitializeComponent();
            this.xmlbid = xmlbid;
            this.patient = patient;
            this.ID0000 = ID0000;
            this.pubHldlb0 = hldlb0;
            handler = new ClininalNursingHandler();

        }
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmHemodialysisNursingEntry_Load(object sender, EventArgs e)
        {
            try
            {
                if (pubHldlb0 == "54")
                {
                    this.Text = "治疗录入";
                }
                // With the blank new-row disabled, rows appear only when btnAdd_Click or a text
                // import adds them.
                dgvList.AllowUserToAddRows = false;
                // Order matters. BindDate reads the Visible flag and Tag that InitControls sets on
                // each column, and it reads the records that GetPubList loads into pubList.
                InitControls();
                GetPubList();
                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitControls()
        {
            try
            {
                // Maps the category to its INI file. The same file serves every later ReadValue
                // call in this form.
                if (pubHldlb0 == "51") configureFile = "Hemodialysis.ini";
                else if (pubHldlb0 == "53") configureFile = "ICUHemodialysis.ini";
                else if (pubHldlb0 == "54") configureFile = "IntenZljlNursingConfig.ini";
                
                // Convert.ToInt32 throws on an empty or non-numeric value. Control then jumps to
                // the catch below before any column is configured, which leaves the designer's
                // column layout and no Tags.
                perSize = Convert.ToInt32(ReadValue("UserDefind", "perSize", configureFile));
                clmMeasureName = ReadValue("ClmList", "ClmMeasure", configureFile);
                seleboxColumn = ReadValue("SelectBox", "TZLBID", configureFile);
                measureMode = ReadValue("UserDefind", "MeasureMode", configureFile);

                // Each column is looked up by its Name in a section picked from pubHldlb0 and
                // xmlbid. An entry has the form "tzlbid,width[,header[,num]]", and an empty result
                // hides the column. Example: "12,60,Pulse,07" shows the column 60 wide with header
                // Pulse and Tag "12,07", so BindDate reads it from field clm07 and btnSave_Click
                // stores it under category 12.
                foreach (DataGridViewColumn item in dgvList.Columns)
                {
                    item.SortMode = DataGridViewColumnSortMode.NotSortable;
                    String str = "";
                    if (pubHldlb0 == "53")
                    {
                        if (xmlbid == "72")
                        {
                            str = ReadValue("CLMZLJL", item.Name, configureFile);
                        }
                        else if (xmlbid == "73")
                        {
                            str = ReadValue("CLMYZ", item.Name, configureFile);
                            // For this xmlbid the text import button is hidden. The same
                            // assignment repeats for every column with the same effect.
                            btnSegmentImport.Visible = false;
                        }
                    }
                    else if (pubHldlb0 == "51")
                    {
                        if (xmlbid == "52")
                        {
                            str = ReadValue("CLMZLJL", item.Name, configureFile);
                        }
                        else if (xmlbid == "53")
                        {
                            str = ReadValue("CLMYZ", item.Name, configureFile);
                            btnSegmentImport.Visible = false;
                        }
                    }
                    else if (pubHldlb0 == "54")
                    {
                        str = ReadValue("CLMTZLBID", item.Name, configureFile);
                    }
                    if (!string.IsNullOrEmpty(str))
                    {
                        string[] arr = str.Split(',');
                        // An entry with one part, or more than four, is ignored and the column
                        // keeps its current visibility. With two or three parts the Tag ends with
                        // an empty num after the comma, and a third part is not applied as the
                        // header.
                        if (arr.Length == 2 || arr.Length == 3 || arr.Length == 4)
                        {
                            item.Visible = true;
                            item.Width = Convert.ToInt32(arr[1]);
                            // clmDateTime gets no Tag. BindDate and btnSave_Click skip this column
                            // before they read any Tag.
                            if (item != clmDateTime) item.Tag = Convert.ToString(arr[0]) + "," + (arr.Length == 4 ? Convert.ToString(arr[3]) : "");
                            if (arr.Length == 4) item.HeaderText = arr[2];

                        }
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }


            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "初始化控件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 读取配置
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="ininame"></param>
        /// <returns></returns>
        public string ReadValue(string section, string key, string ininame) 
        {
            // Reads from an INI file in the program's startup folder through the Win32 profile
            // API. A missing file, section or key yields the empty default, and longer values are
            // cut to fit the 255-character buffer.
            string tmpPath = Application.StartupPath + "\\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, tmpPath);
            return temp.ToString();
        }

        [DllImport("kernel32")] private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);


        #region ToDataTable

        /// <summary>
        /// Builds a DataTable with one column per public property of T, then copies each element's
        /// property values into a row. Nullable&lt;&gt; is unwrapped because DataTable columns
        /// cannot use nullable types. A null list yields an empty table that still has the columns.
        /// An element whose runtime type is not exactly T, including a subclass, throws.
        /// </summary>
        private DataTable ToDataTable<T>(ArrayList entitys)
        {
            Type entityType = typeof(T);
            PropertyInfo[] entityProperties = entityType.GetProperties();

            DataTable t = new DataTable();
            //生成DataTable列
            for (int i = 0; i < entityProperties.Length; i++)
            {
                Type colType = entityProperties[i].PropertyType;
                if (colType.IsGenericType && colType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    colType = colType.GetGenericArguments()[0];
                }
                t.Columns.Add(entityProperties[i].Name, colType);
            }

            if (entitys == null)
            {
                return t;
            }

            foreach (object entity in entitys)
            {
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                DataRow row = t.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    PropertyInfo p = entityProperties[i];
                    object value = entityProperties[i].GetValue(entity, null);
                    // Null values are stored as DBNull. DataRow lookups by column name fall back
                    // to a case-insensitive match, which matters for BindDate's "LRR000", "JLRQSJ"
                    // and "clm"+num keys.
                    row[p.Name] = value == null ? DBNull.Value : value;
                }
                t.Rows.Add(row);
            }
            return t;
        }
        #endregion

        /// <summary>
        /// 获取表数据
        /// </summary>
        private void GetPubList()
        {
            try
            {
                // Filter for the record query: the category, the patient's Zyid00 as text in
                // Dw0000, and xmlbid as an integer or null. A non-numeric xmlbid or ID0000 throws
                // into the catch.
                Bq_tzlb00DTO tempModel = new Bq_tzlb00DTO();
                tempModel.Hldlb0 = pubHldlb0;
                tempModel.Dw0000 = Convert.ToString(patient.Zyid00);
                if (xmlbid == null) tempModel.Xmlbid = null;
                else tempModel.Xmlbid = Convert.ToInt32(xmlbid);
                // pubList is replaced only on success. After an error it keeps its previous
                // records, and the next BindDate redraws them.
                pubList = handler.GetBrtzxxNew(tempModel, Convert.ToInt64(ID0000));

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "获取病人护理信息列表", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 按钮状态控制
        /// </summary>
        /// <param name="flag"></param>
        private void ButtonState(bool flag)
        {
            // true enters edit mode: add, update and delete are disabled while save, cancel, time
            // change and both imports are enabled. false reverses this. Every path that leaves
            // edit mode must call it with false.
            btnAdd.Enabled = !flag;
            btnUpdate.Enabled = !flag;
            btnDelete.Enabled = !flag;
            btnSave.Enabled = flag;
            btnCancle.Enabled = flag;
            btnSegmentImport.Enabled = flag;
            btnUpdateTime.Enabled = flag;
            btnAnimalHeatImport.Enabled = flag;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDate()
        {
            try
            {
                // Rebuilds every row from pubList, which also discards any rows made editable or
                // inserted during an edit.
                dgvList.Rows.Clear();
                if (pubList != null && pubList.Count > 0)
                {
                    DataTable dt = ToDataTable<Bq_brtzxxExtDTO>(pubList);
                    string tempDateTime = "";
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            dgvList.Rows.Add(1);
                            // Loaded rows start read-only. Only btnAdd_Click, btnUpdate_Click and
                            // the text imports make rows editable.
                            dgvList.Rows[i].ReadOnly = true;
                            DataRow dr = dt.Rows[i];
                            foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                            {
                                // The hidden clmUser cell holds the author's number. The update
                                // and delete permission checks compare it with the current user's
                                // number.
                                if (cell.ColumnIndex == clmUser.Index) cell.Value = Convert.ToString(dr["LRR000"]);
                                else if (cell.Visible && cell.ColumnIndex != clmDateTime.Index)
                                {
                                    // Every visible column except clmDateTime must carry a Tag
                                    // from InitControls. The Tag's second part selects the source
                                    // field, so a Tag of "12,07" reads clm07.
                                    String num = Convert.ToString((dgvList.Columns[cell.ColumnIndex].Tag)).Split(',')[1];
                                    string value = Convert.ToString(dr["clm" + num]);
                                    cell.Value = value;
                                }
                                else if (cell.ColumnIndex == JLRQSJ.Index) cell.Value = Convert.ToString(dr["JLRQSJ"]);
                                else if (cell.ColumnIndex == clmDateTime.Index && tempDateTime != Convert.ToString(dr["JLRQSJ"]))
                                {
                                    tempDateTime = Convert.ToString(dr["JLRQSJ"]);
                                    // Inserts dashes into "yyyyMMdd HH:mm". Characters 8 to 13
                                    // already begin with the space, so the result is "yyyy-MM-dd
                                    // HH:mm", the form btnSave_Click parses back.
                                    cell.Value = Convert.ToString(dr["JLRQSJ"]).Substring(0, 4) + "-" + Convert.ToString(dr["JLRQSJ"]).Substring(4, 2) + "-" + Convert.ToString(dr["JLRQSJ"]).Substring(6, 2) + Convert.ToString(dr["JLRQSJ"]).Substring(8, 6); ;
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "数据绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // NEW makes btnSave_Click run the duplicate-time check. Clearing userName lets the
                // save sign with the current user's name.
                opFlag = "NEW";
                userName = "";
                ButtonState(true);
                int index = 0;
                // Looks for a row whose cells are all empty, such as one left by an earlier Add
                // whose time dialog was dismissed, and reuses it instead of appending another.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    bool erflag = true;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        {
                            erflag = false;
                        }
                    }
                    if (erflag)
                    {
                        index = dgvList.Rows[i].Index;
                        for (int j = 0; j < dgvList.Rows.Count; j++)
                        {
                            // Only the chosen row becomes editable. Date cells stay locked in
                            // every row so the time changes only through the dialog.
                            dgvList.Rows[j].ReadOnly = j == index ? false : true;
                            dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                        }
                        // Any answer other than Yes leaves edit mode but keeps the blank row,
                        // which the search above reuses on the next Add.
                        FrmDateTimeInput fi = new FrmDateTimeInput(patient.Ryrq00);
                        if (fi.ShowDialog() == DialogResult.Yes) dgvList.Rows[i].Cells["clmDateTime"].Value = fi.GetDateTime();
                        else ButtonState(false);
                        return;
                    }
                }
                // No empty row exists, so a new row is appended at the end and handled the same
                // way.
                dgvList.Rows.Add(1);
                index = dgvList.Rows.Count - 1;
                for (int j = 0; j < dgvList.Rows.Count; j++)
                {
                    dgvList.Rows[j].ReadOnly = j == index ? false : true;
                    dgvList.Rows[j].Cells[clmDateTime.Index].ReadOnly = true;
                }
                FrmDateTimeInput fidt = new FrmDateTimeInput(patient.Ryrq00);
                if (fidt.ShowDialog() == DialogResult.Yes) dgvList.Rows[index].Cells["clmDateTime"].Value = fidt.GetDateTime();
                else ButtonState(false);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, er.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The hidden JLRQSJ must hold a value, which rules out blank rows that were never
                // saved.
                if (dgvList.CurrentRow == null || string.IsNullOrEmpty(Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim()))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Without the HS_FRONT_RCGL00_0024 function, the user may edit only rows whose
                // hidden clmUser equals the current user's number.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // If bq_hlxgpz has any row for this category with sfyxxg 0 or null, only the
                // author may edit, even with the function above.
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz"," where hldlb0="+pubHldlb0+" and nvl(sfyxxg,'0')='0'");
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                opFlag = "UPDATE";
                // The whole entry is edited as a group: every row that shares this JLRQSJ becomes
                // editable and all other rows become read-only.
                oldDateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                int index = -1;
                int numn = 0;
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.ReadOnly = Convert.ToString(dr.Cells["JLRQSJ"].Value).Trim() != oldDateTime ? true : false;
                    dr.Cells[clmDateTime.Index].ReadOnly = true;
                    if (Convert.ToString(dr.Cells["JLRQSJ"].Value).Trim() == oldDateTime)
                    {
                        if (index == -1) index = dr.Index;
                        numn++;
                        // A measure cell with more than 15 whitespace characters around its text
                        // is treated specially; for example, 20 spaces around the text gives 20 >
                        // 15. Its trimmed text moves into userName and the cell is cleared so the
                        // text is not saved again. If several rows qualify, the last one wins.
                        if (Convert.ToString(dr.Cells[clmMeasureName].Value).Length - Convert.ToString(dr.Cells[clmMeasureName].Value).Trim().Length > 15)
                        {
                            userName = Convert.ToString(dr.Cells[clmMeasureName].Value).Trim();
                            dr.Cells[clmMeasureName].Value = "";
                        }
                    }
                }
                ButtonState(true);
                // Repaints the current row so CellPainting applies the edit style. Other rows of
                // the group change when they next repaint.
                dgvList.InvalidateRow(dgvList.CurrentRow.Index);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null) return;
                // Uses the same two permission rules as btnUpdate_Click, checked before the JLRQSJ
                // test below.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无删除他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxxg,'0')='0'");
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["clmUser"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                string dateTime = Convert.ToString(dgvList.CurrentRow.Cells["JLRQSJ"].Value).Trim();
                // An empty JLRQSJ means the selected row was never saved, so there is nothing to
                // delete.
                if (string.IsNullOrEmpty(dateTime))
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作", "更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("是否确认删除该条数据？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // Deletes the whole entry within this category and xmlbid (Bz0000), identified by
                // its date and time, which are split on the space in "yyyyMMdd HH:mm".
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO() { Zyid00 = patient.Zyid00, Hldlb0 = pubHldlb0, Jlrq00 = dateTime.Split(' ')[0], Jlsj00 = dateTime.Split(' ')[1], Bz0000 = xmlbid };
                handler.DeleteBrtzxxByHldlb0(dto);
                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads from the handler so the grid matches what remains stored.
                GetPubList();
                BindDate();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the new time only into clmDateTime of the first editable row. That is the
                // row btnSave_Click takes the entry's time from.
                FrmDateTimeInput fi = new FrmDateTimeInput(patient.Ryrq00);
                if (fi.ShowDialog() == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            dgvList.Rows[i].Cells[clmDateTime.Index].Value = fi.GetDateTime();
                            return;
                        }
                    }

                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "时间修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any open cell edit so its value is included below.
                dgvList.EndEdit();
                string dateTime = "";
                int rowbegin = -1;
                string jlrqDate = "", jlrqTime = "";
                bool flag = false;
                // Finds the first editable row. Its clmDateTime supplies the entry's time, and its
                // index becomes rowbegin, the zero point of the per-row time suffix. flag stops
                // the outer loop, because the inner break only leaves the cell loop.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (flag)
                    {
                        break;
                    }

                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (cell.ColumnIndex == clmDateTime.Index)
                        {
                            string dateT = Convert.ToString(cell.Value);
                            // Converts "yyyy-MM-dd HH:mm" to "yyyyMMdd HH:mm" by position (0-4,
                            // 5-7, 8-10, 11-16), dropping any seconds. Text shorter than 16
                            // characters makes Substring throw into the catch.
                            dateTime = dateT.Substring(0, 4) + dateT.Substring(5, 2) + dateT.Substring(8, 2) + " " + dateT.Substring(11, 5);
                            jlrqDate = dateTime.Split(' ')[0];
                            jlrqTime = dateTime.Split(' ')[1];
                            rowbegin = i;
                            flag = true;
                            break;
                        }
                    }

                }
                // dateTime stays empty only when no editable row was found. A row that is found
                // either yields text or throws above.
                if (string.IsNullOrEmpty(dateTime))
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dgvList.CurrentCell = dgvList.Rows[rowbegin].Cells[clmDateTime.Index];
                    return;
                }
                // && binds tighter than ||, so the check runs for every new entry, and for an
                // update only when the time moved. An update kept at its own time would otherwise
                // clash with itself.
                if (opFlag == "NEW" || opFlag == "UPDATE" && oldDateTime != dateTime)
                {
                    // The time test is a prefix match, so any stored "HH:mm:NN" row in the same
                    // minute counts. The match is limited to this patient, date, category and
                    // xmlbid.
                    ArrayList date = CommonHandler.getComboxList("TZNR00", "TZNR00", "BQ_BRTZXX", " where ZYID00=" + patient.Zyid00 + " and jlrq00='" + jlrqDate + "' and jlsj00 like '" + jlrqTime + "%' and tzlbid in(select tzlbid from bq_tzlb00 where hldlb0=" + pubHldlb0 + ") and BZ0000='"+xmlbid+"'", "", "", -1);
                    if (date != null && date.Count > 0)
                    {
                        MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }


                ArrayList list = new ArrayList();
                Bq_brtzxxDTO model = new Bq_brtzxxDTO();
                string sdate = DateTime.Now.ToString("yyyyMMdd");
                string stime = DateTime.Now.ToString("HH:mm:ss");
                // The current user's number must be numeric. It becomes Lrr000 on every record
                // built below.
                int opid = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                int maxNum = -1;
                int maxMinute = -1;
                // Each visible, non-empty cell of an editable row becomes one record, except in
                // the date and clmUserName columns. The Visible test skips hidden columns such as
                // clmUser and JLRQSJ.
                for (int i = rowbegin; i < dgvList.Rows.Count; i++)
                {
                    if (dgvList.Rows[i].ReadOnly) continue;
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (cell.Visible && cell.ColumnIndex != clmDateTime.Index && cell.ColumnIndex != clmUserName.Index && !string.IsNullOrEmpty(Convert.ToString(cell.Value).Trim()))
                        {
                            model = new Bq_brtzxxDTO();
                            model.Zyid00 = patient.Zyid00;
                            // The Tag's first part is the category id, and Convert.ToInt32 throws
                            // if it is not numeric.
                            model.Tzlbid = Convert.ToInt32(Convert.ToString(dgvList.Columns[cell.ColumnIndex].Tag).Split(',')[0]);
                            model.Jlrq00 = dateTime.Split(' ')[0];
                            // Rows of one entry share the date and minute and differ by a
                            // two-digit suffix. For example, the third editable row after rowbegin
                            // (i - rowbegin = 2) gets "HH:mm:02".
                            model.Jlsj00 = dateTime.Split(' ')[1] + ":" + (i - rowbegin).ToString().PadLeft(2, '0');
                            model.Lrr000 = opid;
                            model.Lrrq00 = sdate;
                            model.Lrsj00 = stime;
                            // Only the measure column keeps its surrounding whitespace.
                            // btnUpdate_Click's padding test reads that same column.
                            if (dgvList.Columns[cell.ColumnIndex].Name != clmMeasureName) model.Tznr00 = Convert.ToString(cell.Value).Trim();
                            else model.Tznr00 = Convert.ToString(cell.Value);
                            model.Blsjid = Convert.ToInt64(ID0000);
                            model.Bz0000 = xmlbid;
                            list.Add(model);
                            // maxMinute tracks the last row offset that produced any record.
                            // maxNum, set below, tracks the last offset with measure text.
                            // Together they size the signature rows.
                            maxMinute = i - rowbegin;
                        }
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvList.Rows[i].Cells[clmMeasureName].Value).Trim())) maxNum = i - rowbegin;
                }
                // With no carried signature, the current user's name is used. If the carried
                // signature lacks that name and the user lacks HS_FRONT_RCGL00_0027, the current
                // name is prefixed: "A/B" edited by C becomes "C/B", and "A" becomes "C/A".
                if (userName == "")
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                else if (!userName.Contains(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00())))
                {
                    if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0027"))
                    {
                        if (userName.Split('/').Length > 1) userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName.Split('/')[1]; else userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()) + "/" + userName;
                    }
                }
                // When bq_hlxgpz has a row for this category with sfyxsq 0 or null, the signature
                // becomes the current user's name alone, overriding the rules above.
                ArrayList listSfyxsq = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0=" + pubHldlb0 + " and nvl(sfyxsq,'0')='0'");
                if (listSfyxsq != null && listSfyxsq.Count > 0)
                {
                    userName = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00());
                }
                // Mode "3" adds one signature record per row offset from 0 up to the larger of
                // maxNum and maxMinute. With maxNum 1 and maxMinute 3 that is offsets 0 to 3, four
                // records. The category id comes from the clmUserName entry in the same section
                // InitControls used, and it stays 0 for combinations that match none.
                if (measureMode.Equals("3"))
                {
                    int tzlbid = 0;
                    if (pubHldlb0 == "51")
                    {
                        if (xmlbid == "52")
                        {
                            tzlbid = Convert.ToInt32(ReadValue("CLMZLJL", "clmUserName", configureFile).Split(',')[0]);
                        }
                        else if (xmlbid == "53")
                        {
                            tzlbid = Convert.ToInt32(ReadValue("CLMYZ", "clmUserName", configureFile).Split(',')[0]);
                        }
                    }
                    else if (pubHldlb0 == "53")
                    {
                        if (xmlbid == "72")
                        {
                            tzlbid = Convert.ToInt32(ReadValue("CLMZLJL", "clmUserName", configureFile).Split(',')[0]);
                        }
                        else if (xmlbid == "73")
                        {
                            tzlbid = Convert.ToInt32(ReadValue("CLMYZ", "clmUserName", configureFile).Split(',')[0]);
                        }
                    }
                    else if (pubHldlb0 == "54")
                    {
                        tzlbid = Convert.ToInt32(ReadValue("CLMTZLBID", "clmUserName", configureFile).Split(',')[0]);
                    }
                    // When nothing was saved, both limits are -1 and no signature rows are added.
                    for (int i = 0; i <= maxNum || i <= maxMinute; i++)
                    {
                        model = new Bq_brtzxxDTO();
                        model.Zyid00 = patient.Zyid00;
                        model.Jlrq00 = dateTime.Split(' ')[0];
                        model.Jlsj00 = dateTime.Split(' ')[1] + ":" + i.ToString().PadLeft(2, '0');
                        model.Lrr000 = opid;
                        model.Lrrq00 = sdate;
                        model.Lrsj00 = stime;
                        model.Tzlbid = tzlbid;
                        model.Tznr00 = userName;
                        model.Bz0000 = xmlbid;
                        model.Blsjid = Convert.ToInt64(ID0000);
                        list.Add(model);
                    }
                }
                // The old entry is deleted only after the duplicate check has passed and the new
                // records have been built, so a time clash returns before anything is removed.
                if (opFlag == "UPDATE")
                {
                    // Removes the entry at its old time, so a changed time moves the entry instead
                    // of copying it.
                    Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO() { Zyid00 = patient.Zyid00, Hldlb0 = pubHldlb0, Jlrq00 = oldDateTime.Split(' ')[0], Jlsj00 = oldDateTime.Split(' ')[1], Bz0000 = xmlbid };
                    handler.DeleteBrtzxxByHldlb0(dto);
                }
                // If no cell had content, the list is empty: nothing is inserted and the form
                // stays in edit mode. For an update, the old entry has already been deleted above.
                if (list != null && list.Count > 0)
                {
                    handler.InsertBrtzxx(list);
                    // The message appears only for a real click. Calling btnSave_Click(null, null)
                    // saves without it.
                    if (sender != null && e != null) MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reloads from the handler, redraws and leaves edit mode.
                    GetPubList();
                    BindDate();
                    ButtonState(false);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Redraws from the cached pubList without a query, dropping unsaved edits and any
            // inserted rows.
            BindDate();

            ButtonState(false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have index -1 and are skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Editable rows get a bold font and a light-blue background, and the comparisons
                // keep the style from being set again on every paint. Rows never lose this style,
                // but BindDate replaces them with fresh rows.
                if (!dgvList.Rows[e.RowIndex].ReadOnly)
                {
                    if (dgvList.Rows[e.RowIndex].DefaultCellStyle.Font != rowBoldFont) dgvList.Rows[e.RowIndex].DefaultCellStyle.Font = rowBoldFont;
                    if (dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor != Color.FromArgb(187, 216, 255)) dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(187, 216, 255);
                }
            }
        }

        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the dialog in mode 1 with empty text. On Yes the chosen text is prefixed
                // with "$$$$" and split by CommonHelper.DisplayText with perSize into a list of
                // strings, each written to one row.
                FrmSegmentImport fsi = new FrmSegmentImport(1, "");
                if (fsi.ShowDialog() == DialogResult.Yes)
                {
                    string result = fsi.GetSegment();
                    string strNew = "$$$$" + result;
                    List<string> listStr = CommonHelper.DisplayText(strNew, perSize);
                    int index = -1;
                    // Clears the measure text of every editable row and remembers the first
                    // editable row as the start.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        if (!dr.ReadOnly)
                        {
                            dr.Cells[clmMeasureName].Value = "";
                            if (index == -1) index = dr.Index;
                        }
                    }
                    // Writes the pieces into successive rows. At the end of the grid, or at a
                    // read-only row, a new row is inserted there and later rows shift down, so a
                    // long text grows the entry instead of overwriting other entries. Each written
                    // row becomes editable with its date cell locked. For example, a two-row entry
                    // that receives four pieces gains two inserted rows.
                    for (int i = 0; i < listStr.Count; i++)
                    {
                        if (index == dgvList.Rows.Count) dgvList.Rows.Insert(index, 1);
                        else if (dgvList.Rows[index].ReadOnly) dgvList.Rows.Insert(index, 1);
                        else if (index == dgvList.Rows.Count - 1 && dgvList.Rows[index].ReadOnly) dgvList.Rows.Insert(index, 1);
                        dgvList.Rows[index].Cells[clmMeasureName].Value = listStr[i];
                        dgvList.Rows[index].ReadOnly = false;
                        dgvList.Rows[index].Cells[clmDateTime.Index].ReadOnly = true;
                        index++;
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "文本片段按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(er, "");
            }
        }

        private void dgvList_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Intercepts edits to the measure column in an editable row. The text of all editable
            // rows is joined and offered in FrmSegmentImport mode 0 for editing, and the result is
            // laid out as in btnSegmentImport_Click.
            if (dgvList.CurrentCell.ColumnIndex == dgvList.CurrentRow.Cells[clmMeasureName].ColumnIndex && !dgvList.CurrentRow.ReadOnly)
            {
                string str = "";
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    if (!dr.ReadOnly) str += Convert.ToString(dr.Cells[clmMeasureName].Value).Trim();
                }
                // Removes the current user's name wherever it occurs in the joined text.
                str = str.Replace(Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00()), "");
                FrmSegmentImport fsi = new FrmSegmentImport(0, str);
                if (fsi.ShowDialog() == DialogResult.Yes)
                {
                    string result = fsi.GetSegment();
                    string strNew = "$$$$" + result;
                    List<string> listStr = CommonHelper.DisplayText(strNew, perSize);
                    int index = -1;
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        if (!dr.ReadOnly)
                        {
                            dr.Cells[clmMeasureName].Value = "";
                            if (index == -1) index = dr.Index;
                        }
                    }
                    for (int i = 0; i < listStr.Count; i++)
                    {
                        if (index == dgvList.Rows.Count) dgvList.Rows.Insert(index, 1);
                        else if (dgvList.Rows[index].ReadOnly) dgvList.Rows.Insert(index, 1);
                        else if (index == dgvList.Rows.Count - 1 && dgvList.Rows[index].ReadOnly) dgvList.Rows.Insert(index, 1);
                        dgvList.Rows[index].Cells[clmMeasureName].Value = listStr[i];
                        dgvList.Rows[index].ReadOnly = false;
                        dgvList.Rows[index].Cells[clmDateTime.Index].ReadOnly = true;
                        index++;
                    }
                }
                // Always cancels the in-cell edit, even when the dialog is dismissed, so this
                // column changes only through the dialog.
                e.Cancel = true;
            }
        }
        private void btnAnimalHeatImport_Click(object sender, EventArgs e)
        {
            try
            {
                // FrmAnimalHeatXT receives the patient's Xm0000 and Zyid00. Its result is used
                // only when it splits into exactly three comma-separated values.
                FrmAnimalHeatXT fm = new FrmAnimalHeatXT(patient.Xm0000, Convert.ToString(patient.Zyid00));
                if (fm.ShowDialog() == DialogResult.Yes)
                {
                    // The INI ClmList entries give the grid column names for the three values.
                    string pre = ReadValue("ClmList", "pressure", configureFile);
                    string hea = ReadValue("ClmList", "heartrate", configureFile);
                    string bre = ReadValue("ClmList", "breathing", configureFile);
                    string result = fm.GetResult();
                    string[] temp = result.Split(',');
                    int index = -1;
                    // Writes only into the first editable row and then returns. A result with any
                    // other number of parts writes nothing.
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (!dgvList.Rows[i].ReadOnly)
                        {
                            index = index == -1 ? i : index;
                            if (temp.Length == 3)
                            {
                                dgvList.Rows[i].Cells[pre].Value = temp[0]=="" ? "": Convert.ToString(temp[0]);
                                dgvList.Rows[i].Cells[hea].Value = temp[1]=="" ? "": Convert.ToString(temp[1]);
                                dgvList.Rows[i].Cells[bre].Value = temp[2]=="" ? "": Convert.ToString(temp[2]);
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "血液透析治疗记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(er, "");
            }
        }
    }
}
