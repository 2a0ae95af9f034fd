/*
 * Lists patients in the user's ward who have blood-pressure orders, filters them with checkboxes
 * built from an INI file, and prints the ticked rows. The constructor calls BindCheckBox, which
 * reads BloodPressureMonitor.ini from the startup folder and adds a "全部" box, one box per
 * configured frequency and an "其他" box to panelEx1. Each box's CheckedChanged handler and the
 * refresh button rerun BindDgvlist. BindDgvlist fetches the ward's rows through the handler, keeps
 * those the checkbox state allows, binds them and ticks every row. Printing copies the ticked rows
 * into a DataTable for the report viewer, and a click on the select column header ticks or clears
 * all rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using DevComponents.DotNetBar;
using com.obvivio.his.model.mobilepc.dto;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 测血压管理界面
    /// </summary>
    public partial class CtrlBloodPressureManage : ResidentControl
    {
        /// <summary>
        /// 测血压配置文件
        /// </summary>
        string configureFile = "";
        /// <summary>
        /// 处理类
        /// </summary>
        ClininalNursingHandler handler = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlBloodPressureManage()
        {
            InitializeComponent();
            // Columns come only from the designer's DataPropertyName bindings, so DTO properties
            // without a column are not shown.
            dgvList.AutoGenerateColumns = false;
            dgvList.AllowUserToAddRows = false;
            // The handler is created before BindCheckBox, although no data loads until a checkbox
            // changes or refresh is clicked.
            handler = new ClininalNursingHandler();
            //生成多选条件
            BindCheckBox();
        }

        #region 生成多选过滤条件
        /// <summary>
        /// 生成由多选框组成的过滤条件
        /// </summary>
        private void BindCheckBox()
        {
            try
            {
                //生成过滤条件的坐标
                int positionX = 20;
                // All boxes share this y value and sit in one row; positionX grows by each box's
                // width so the next box starts where the last one ends.
                int positionY = 20;
                //生成过滤条件的配置文件
                configureFile = "BloodPressureMonitor.ini";
                //生成全部的过滤条件
                CheckBox allCheckbox = new CheckBox();
                // The "全部" box has no Tag, so BindDgvlist recognises it by its text and never adds
                // it to either frequency string.
                allCheckbox.Text = "全部";
                allCheckbox.CheckedChanged += new EventHandler(ckb_CheckedChanged);
                allCheckbox.AutoSize = true;
                allCheckbox.Location = new Point(positionX, positionY);
                positionX += allCheckbox.Width;
                panelEx1.Controls.Add(allCheckbox);

                //生成频次组成的过滤条件
                string freqs = Convert.ToString(ReadValue("PCMC00", "PCMC00", configureFile));
                // The PCMC00 key in the PCMC00 section holds the comma-separated display names. If
                // the file or key is missing, ReadValue returns an empty string, which Split turns
                // into one empty name and so one box with no text.
                string[] freqNames = freqs.Split(',');
                foreach (string s in freqNames)
                {
                    CheckBox checkbox = new CheckBox();
                    checkbox.Text = s;
                    // The Tag holds the match text for this frequency, read from the PCMC00
                    // section under the display name as key; BindDgvlist looks for it as a
                    // substring of the order name or frequency.
                    checkbox.Tag = Convert.ToString(ReadValue("PCMC00", s, configureFile));
                    checkbox.CheckedChanged += new EventHandler(ckb_CheckedChanged);
                    checkbox.AutoSize = true;
                    checkbox.Location = new Point(positionX, positionY);
                    positionX += checkbox.Width;
                    panelEx1.Controls.Add(checkbox);
                }


                //生成其他的过滤条件
                CheckBox otherCheckbox = new CheckBox();
                // Like "全部", the "其他" box has no Tag and is found by its text.
                otherCheckbox.Text = "其他";
                otherCheckbox.CheckedChanged += new EventHandler(ckb_CheckedChanged);
                otherCheckbox.AutoSize = true;
                otherCheckbox.Location = new Point(positionX, positionY);
                positionX += otherCheckbox.Width;
                panelEx1.Controls.Add(otherCheckbox);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }

        }
        private void ckb_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                BindDgvlist();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }


        /// <summary>
        /// 读取配置文件
        /// </summary> 	
        /// <param name="section"> 节点名称</param>
        /// <param name="key"> 键名 </param>
        /// <param name="ininame"> ini文件 </param>
        /// <returns> string </returns>
        public string ReadValue(string section, String key, string ininame)
        {
            // The INI path is always the executable's folder plus the given name; ReadValue does
            // not search any other folder.
            String iniFilePath = Application.StartupPath + "\\" + ininame;
            StringBuilder temp = new StringBuilder(255);
            // The empty default means a missing section or key yields an empty string. The
            // 255-character buffer limits how long a returned value can be.
            GetPrivateProfileString(section, key, "", temp, 255, iniFilePath);
            return temp.ToString();
        }

        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
        string def, StringBuilder retVal, int size, string filePath);
        #endregion

        /// <summary>
        /// 根据当前医师病区及勾选情况,绑定数据源
        /// </summary>
        private void BindDgvlist()
        {
            try
            {
                //获取医师所在病区
                Vw_bq_cxybrlbDTO q_dto = new Vw_bq_cxybrlbDTO();
                // The ward number is the login department code converted to an integer; a
                // non-numeric code throws, and the catch below shows the message.
                q_dto.Bqh000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());

                ArrayList arr = handler.GetBloodPresurePatientList(q_dto);
                if (arr == null || arr.Count == 0)
                {
                    // With no rows, an empty list is bound and the tick and current-cell steps are
                    // skipped.
                    dgvList.DataSource = new ArrayList();
                    return;
                }
                bool isAllSelected = false;     //是否全选
                bool isOtherSelected = false;   //是否其他
                // Tags of checked boxes are appended with no separator, so the Split on commas
                // below yields separate tokens only where the tag values hold their own commas.
                string freqs = "";              //选中的频次加空格导致model中频次时，不能查询出测血压的pc记录，改为不加空格
                string noChoosedFreqs = "";
                //判断哪些ckb被选中
                foreach (Control ctrl in panelEx1.Controls)
                {
                    // The cast holds because BindCheckBox puts only CheckBox controls into
                    // panelEx1.
                    if (((CheckBox)ctrl).Checked)
                    {
                        // A checked "全部" ends the scan at once, so the state of the other boxes no
                        // longer matters.
                        if (((CheckBox)ctrl).Text == "全部") { isAllSelected = true; break; }
                        if (((CheckBox)ctrl).Text == "其他") { isOtherSelected = true; }
                        string tempStr = Convert.ToString(ctrl.Tag);
                        if (!string.IsNullOrEmpty(tempStr)) { freqs += tempStr; }
                    }
                    else
                    {
                        string tempStr = Convert.ToString(ctrl.Tag);
                        // Tags of unchecked boxes are collected for the "其他" branch, which drops
                        // rows that match them.
                        if (!string.IsNullOrEmpty(tempStr)) { noChoosedFreqs += tempStr; }
                    }

                }
                if (isAllSelected) { dgvList.DataSource = arr; }//为全选时,直接绑定所有数据
                else if (isOtherSelected)   //不是全选,是其他,绑定除频次外的其他数据
                {
                    ArrayList tempArr = new ArrayList();
                    foreach (var item in arr)
                    {
                        Vw_bq_cxybrlbDTO t_item = (Vw_bq_cxybrlbDTO)item;
                        bool isExist = false;
                        // A row is kept unless its order name or frequency contains any tag of an
                        // unchecked box. With tag "bid" unchecked and "qd" checked, a "qd" row is
                        // kept, a "bid" row is dropped, and a row that matches no tag is kept as
                        // "other".
                        foreach (var f in noChoosedFreqs.Split(','))
                        {
                            //判断是否已经包含
                            if (string.IsNullOrEmpty(f)) { continue; }
                            if ((t_item.Zlxmjc != null && t_item.Zlxmjc.Contains(f))
                                || (t_item.Pcmc00 != null && t_item.Pcmc00.Contains(f)))
                            {
                                isExist = true;
                                break;
                            }
                        }
                        // Rows that match a checked frequency stay too, so "其他" adds unmatched
                        // rows on top of the checked frequencies.
                        if (!isExist) { tempArr.Add(t_item); }
                    }
                    dgvList.DataSource = tempArr;
                }
                else//不是全选,不是其他,绑定所选数据
                {

                    ArrayList tempArr = new ArrayList();
                    foreach (var item in arr)
                    {
                        Vw_bq_cxybrlbDTO t_item = (Vw_bq_cxybrlbDTO)item;
                        // Matching is by substring on either field. Once a row matches it is added
                        // and the loop breaks, so each row appears at most once. If nothing is
                        // checked, freqs is empty, every token is skipped, and the grid is
                        // cleared.
                        foreach (var f in freqs.Split(','))
                        {
                            //判断是否已经包含
                            if (string.IsNullOrEmpty(f)) { continue; }
                            if ((t_item.Zlxmjc != null && t_item.Zlxmjc.Contains(f))
                                || (t_item.Pcmc00 != null && t_item.Pcmc00.Contains(f)))
                            {
                                tempArr.Add(t_item);
                                break;
                            }
                        }
                    }
                    dgvList.DataSource = tempArr;
                }

                //选中所有项
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Set as a boolean: Mono's checkbox cell ignores the column's TrueValue "1" and
                    // FalseValue "0", and a click there stores true/false; print takes true or "1".
                    dgvList.Rows[i].Cells[dgv_Select.Index].Value = true;
                }
                //选中第一行
                if (dgvList.Rows.Count > 0) { dgvList.CurrentCell = dgvList.Rows[0].Cells[dgv_RYCWH0.Index]; }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }


        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReflash_Click(object sender, EventArgs e)
        {
            try
            {
                BindDgvlist();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit commits a checkbox that was just clicked but not yet committed, so its
                // new value is counted when the ticked rows are read.
                dgvList.EndEdit();
                //创建datatable
                DataTable dt = new DataTable();
                dt.Columns.Add("BQH000");
                dt.Columns.Add("BQMC00");
                dt.Columns.Add("RYCWH0");
                dt.Columns.Add("ZYH000");
                dt.Columns.Add("XM0000");
                dt.Columns.Add("ZLXMJC");
                dt.Columns.Add("PCMC00");
                dt.Columns.Add("YZZTMC");

                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Convert.ToString turns a boolean true into "True", so both the "1" TrueValue
                    // and boolean values count as ticked.
                    string selected = Convert.ToString(dgvList.Rows[i].Cells[dgv_Select.Index].Value);
                    if (selected == "1" || selected == "True")
                    {
                        DataRow dr = dt.NewRow();
                        dr["BQH000"] = Convert.ToString(dgvList.Rows[i].Cells[dgv_BQH000.Index].Value);
                        dr["RYCWH0"] = Convert.ToString(dgvList.Rows[i].Cells[dgv_RYCWH0.Index].Value);
                        dr["ZYH000"] = Convert.ToString(dgvList.Rows[i].Cells[dgv_ZYH000.Index].Value);
                        dr["XM0000"] = Convert.ToString(dgvList.Rows[i].Cells[dgv_XM0000.Index].Value);
                        dr["ZLXMJC"] = Convert.ToString(dgvList.Rows[i].Cells[dgv_ZLXMJC.Index].Value);
                        dr["PCMC00"] = Convert.ToString(dgvList.Rows[i].Cells[dgv_PCMC00.Index].Value);
                        dr["YZZTMC"] = Convert.ToString(dgvList.Rows[i].Cells[dgv_YZZTMC.Index].Value);
                        // The ward name comes from the login context for every row, not from the
                        // grid, which has no such column.
                        dr["BQMC00"] = CommonUIUtil.GetCurUserContext().getLoginBmmc00();
                        dt.Rows.Add(dr);
                    }
                }
                // The report layout file is opened by name and fed the ticked-row table; an empty
                // table is still passed when no row is ticked.
                Com.Obvivio.NursingStation.Fr3printf.fr3printf hwfr = new Com.Obvivio.NursingStation.Fr3printf.fr3printf(
                "测血压管理.frx", dt, null);
                hwfr.ShowDialog();
            }
            catch (Exception ex) 
            { 
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try 
            { 
                // CloseForm is a delegate supplied by the host; if it is unset, Invoke throws and
                // the catch shows the message.
                this.CloseForm.Invoke();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        /// <summary>
        /// 全选/全不选
        /// </summary>
        bool flag = false;
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 marks a header click, so this branch runs only for a click on the
                // select column's header, not on its cells.
                if (e.RowIndex == -1 && e.ColumnIndex == dgv_Select.Index)
                {
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        dgvList.Rows[i].Cells[dgv_Select.Index].Value = flag;
                    }
                    flag = !flag;

                    // Moving the current cell to the bed column takes focus off the checkbox
                    // column, so the grid does not hold an edited checkbox cell.
                    if (dgvList.Rows.Count > 0) { dgvList.CurrentCell = dgvList.Rows[0].Cells[dgv_RYCWH0.Index]; }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

    
    }
}
