/*
 * Shows and edits one patient's renal therapy records, which are stored as sign-entry rows of
 * record category "19". The constructors build the designer layout and then apply an INI file
 * beside the executable, which decides which grid columns and input boxes appear, their widths,
 * the item id each box saves under, and optional header texts. RebindData fills the patient header
 * and calls BindData, which reloads the grid through the shared handler. Add and Update switch to
 * edit mode and set opflag. Save removes the edited timestamp first when opflag is "2", then
 * inserts one row per input box and returns to browse mode.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.NursingRecord;
using System.Globalization;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 功能摘要：  肾脏治疗记录单控件
    /// 功能详细：  
    /// </summary>
    public class CtrlRenalTherapyRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Data access shared by every operation. GetBrtzxxNew loads the grid, DeleteBrtzxxByHldlb0
        /// removes every row at one timestamp, and InsertBrtzxx adds a batch.
        /// </summary>
        private ClininalNursingHandler handler = new ClininalNursingHandler();
        /// <summary>
        /// Starts as an empty DTO and is replaced only by RebindData, because the constructors do
        /// not store their argument. The Zyid00 used by loading, saving and deleting therefore
        /// comes from the last RebindData call.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();
        /// <summary>
        /// Compared with the current user's employee number in both ownership checks of
        /// btnUpdate_Click. An empty value lets both checks pass.
        /// </summary>
        private String oldLrr = "";
        /// <summary>
        /// File name only; ReadValue prefixes the startup directory. It must be set before
        /// InitControls runs.
        /// </summary>
        private String configureFile = "";

        /// <summary>
        /// "1" after Add and "2" after Update. btnSave_Click deletes the old record only when the
        /// value is "2".
        /// </summary>
        private String opflag = "";
        /// <summary>
        /// Raw text of the date cell captured by Update in "yyyyMMdd HH:mm" form. Save slices it by
        /// position: Substring(0, 8) gives the yyyyMMdd part and Substring(9, 5) gives the five
        /// HH:mm characters after the space at index 8.
        /// </summary>
        private String editDateKey = "";

        #region 声明方法
        /// <summary>  
        /// 读取ini文件

        /// </summary>  
        /// <param name="section">节点名</param>  
        /// <param name="key">键</param>  
        /// <param name="filePath">文件路径</param>  
        /// <returns></returns>  
        [System.Runtime.InteropServices.DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        #endregion

        /// <summary>
        /// Leaves every toolbar item visible. The patient data only arrives later through
        /// RebindData.
        /// </summary>
        public CtrlRenalTherapyRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // Must run first, because InitControls walks dgvList.Columns and panelInput.Controls,
            // and both are created here.
            InitializeComponent();
            // Set before InitControls, which passes it to every ReadValue call.
            configureFile = "RenalTherapyRecordConfig.ini";
            InitControls();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="inpatientEntity">入院基本信息实体</param>
        /// <param name="zkhld0">是否开放护理单标识护理单标识【1是未开放护理单】</param>
        public CtrlRenalTherapyRecord(Vw_bq_zybrlb_ydhlDTO inpatientEntity, String zkhld0)
        {
            // Creates tsMain's items, which the visibility loop below needs to exist.
            InitializeComponent();
            configureFile = "RenalTherapyRecordConfig.ini";
            //开放护理单
            if (zkhld0 == "1")
            {
                //未开放护理单则工具栏只能使用打印
                foreach (var tempItem in tsMain.Items)
                {
                    //其它按钮不允许使用，只能显示
                    if (((ToolStripItem)tempItem).Text.Contains("打印"))
                    {
                        ((ToolStripItem)tempItem).Visible = true;
                    }
                    else
                    {
                        ((ToolStripItem)tempItem).Visible = false;
                    }
                };
            }
            // Runs after the toolbar change; the two steps touch different controls.
            InitControls();
        }

        /// <summary>
        /// 新建入参信息
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            try
            {
                // Browse mode: the input panel is hidden, Save and Cancel are disabled, and the
                // other buttons are enabled.
                ButtonState(true);
                // No blank new row is kept, which BindData relies on when it addresses rows by
                // index.
                dgvList.ReadOnly = true;
                dgvList.AllowUserToAddRows = false;
                // Must be stored before BindData, which reads Zyid00 from this field.
                this.inpatientEntity = inpatientEntity;
                this.txtName.Text = inpatientEntity.Xm0000;
                this.txtSex.Text = inpatientEntity.Xb0000;
                this.txtAge.Text = inpatientEntity.Brnl00;
                this.txtInHospitalId.Text = inpatientEntity.Zyh000;
                this.txtDate.Text = inpatientEntity.Ryrq00;
                this.txtDiagnosis.Text = inpatientEntity.Ryzd00;
                // Loads the grid only after the header fields are filled. A failure in either step
                // is reported by the catch below.
                BindData();

            }
            catch (Exception ex)
            {
                // Shows the short message together with the full exception text.
                MessageBoxX.Show(ex.Message, ex.ToString(), "肾脏治疗记录");
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls()
        {
            // A malformed INI number makes Convert.ToInt32 throw, which stops configuring the
            // remaining columns and boxes.
            try
            {
                //列初始化 数据栏
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    // Applied to every column whatever the configuration says, so rows keep the
                    // order BindData added them in.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Section "CLMTZLBID", keyed by column name. The value reads
                    // "id,width[,header]"; for example "12,80,Flow" gives Tag 12, width 80 and
                    // header "Flow". A missing key returns "".
                    string keyValue = ReadValue("CLMTZLBID", col.Name, configureFile);
                    if (!string.IsNullOrEmpty(keyValue))
                    {
                        string[] keyArray = keyValue.Split(',');
                        // Values with one part or more than three parts leave the column with its
                        // designer visibility and width.
                        if (keyArray.Length == 2 || keyArray.Length == 3)
                        {
                            col.Visible = true;
                            col.Width = Convert.ToInt32(keyArray[1]);
                            // The date column's first part is required for the count but is not
                            // stored.
                            if (col != clmDate)
                            {
                                col.Tag = Convert.ToInt32(keyArray[0]);         //单元格设定Tag 存放当前体征栏参数配置表对应id TZLBID
                            }
                            if (keyArray.Length == 3)
                            {
                                // Without a third part the designer header text stays.
                                col.HeaderText = keyArray[2];                  //单元格设定持久化节点名称
                            }
                        }
                    }
                    else
                    {
                        // Only an absent or empty key hides the column.
                        col.Visible = false;
                    }
                }

                //文本录入信息栏
                foreach (Control control in panelInput.Controls)
                {
                    // Only UcTextBox controls are configured, so uc_Label and uc_DateTime always
                    // stay visible inside the panel.
                    if (control is MyCtrl.UcTextBox)
                    {
                        // Section "UCTEXTBOX" uses the same "id,width" layout; a third part is
                        // accepted but ignored. On a wrong part count the designer Tag "3000"
                        // stays, and btnSave_Click saves that box's text under it.
                        string keyValue = ReadValue("UCTEXTBOX", control.Name, configureFile);
                        if (!string.IsNullOrEmpty(keyValue))
                        {
                            string[] keyArray = keyValue.Split(',');
                            if (keyArray.Length == 2 || keyArray.Length == 3)
                            {
                                ((Control)control).Visible = true;
                                ((Control)control).Width = Convert.ToInt32(keyArray[1]);
                                ((Control)control).Tag = Convert.ToInt32(keyArray[0]);

                            }
                        }

                        else
                        {
                            ((Control)control).Visible = false;
                        }
                    }

                }


            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "肾脏治疗记录");
            }

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            // Any exception is shown in a plain message box, and the grid keeps whatever rows were
            // added before the failure.
            try
            {
                //获取体征栏数据绑定数据表格数据源
                Bq_brtzxxExtDTO temModel = new Bq_brtzxxExtDTO();

                // Query filter: Hldlb0 "19" picks this record category, and Dw0000 carries the
                // admission id as a string.
                Bq_tzlb00DTO model = new Bq_tzlb00DTO();
                model.Hldlb0="19";
                model.Dw0000= Convert.ToString(inpatientEntity.Zyid00);

                // Cleared so that reloading never duplicates rows.
                dgvList.Rows.Clear();
                // Each element is one Bq_brtzxxExtDTO that becomes one grid row. A null or empty
                // list leaves the grid empty.
                ArrayList lst = handler.GetBrtzxxNew(model);
                if (lst != null && lst.Count > 0)
                {
                    for (int i = 0; i < lst.Count; i++)
                    {
                        temModel = (Bq_brtzxxExtDTO)lst[i];
                        // Row i is the row just added, because the grid was cleared and has no
                        // new-row placeholder.
                        dgvList.Rows.Add();
                        // This text is what Update and Delete later slice by position, so it has
                        // to follow "yyyyMMdd HH:mm".
                        dgvList.Rows[i].Cells[clmDate.Index].Value = Convert.ToString(temModel.Jlrqsj);
                        // The mapping is positional: Clm0 through Clm17 fill clmText1 through
                        // clmText18. btnUpdate_Click copies clmTextN back into ucTxtN in the same
                        // order.
                        dgvList.Rows[i].Cells[clmText1.Index].Value = temModel.Clm0;
                        dgvList.Rows[i].Cells[clmText2.Index].Value = temModel.Clm1;
                        dgvList.Rows[i].Cells[clmText3.Index].Value = temModel.Clm2;
                        dgvList.Rows[i].Cells[clmText4.Index].Value = temModel.Clm3;
                        dgvList.Rows[i].Cells[clmText5.Index].Value = temModel.Clm4;
                        dgvList.Rows[i].Cells[clmText6.Index].Value = temModel.Clm5;
                        dgvList.Rows[i].Cells[clmText7.Index].Value = temModel.Clm6;
                        dgvList.Rows[i].Cells[clmText8.Index].Value = temModel.Clm7;
                        dgvList.Rows[i].Cells[clmText9.Index].Value = temModel.Clm8;
                        dgvList.Rows[i].Cells[clmText10.Index].Value = temModel.Clm9;
                        dgvList.Rows[i].Cells[clmText11.Index].Value = temModel.Clm10;
                        dgvList.Rows[i].Cells[clmText12.Index].Value = temModel.Clm11;
                        dgvList.Rows[i].Cells[clmText13.Index].Value = temModel.Clm12;
                        dgvList.Rows[i].Cells[clmText14.Index].Value = temModel.Clm13;
                        dgvList.Rows[i].Cells[clmText15.Index].Value = temModel.Clm14;
                        dgvList.Rows[i].Cells[clmText16.Index].Value = temModel.Clm15;
                        dgvList.Rows[i].Cells[clmText17.Index].Value = temModel.Clm16;
                        dgvList.Rows[i].Cells[clmText18.Index].Value = temModel.Clm17;//护理记录
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one uses the plain MessageBox.
                MessageBox.Show(ex.Message, "肾脏治疗记录", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }


        /// <summary>
        /// 新增按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks a new record so Save skips the delete step.
                opflag = "1";
                // Edit mode shows the input panel. The boxes are not cleared here; cleanData
                // clears them after a save or cancel.
                ButtonState(false);
                // The record time defaults to the current clock, and the user can change it.
                uc_DateTime.Value = DateTime.Now;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "肾脏治疗记录");
            }
        }

        /// <summary>
        /// 修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                //根据权限判断是否可修改所有护理记录
                // HS_FRONT_RCGL00_0024 可修改所有护理记录权限
                if ((!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024")) && (oldLrr != "") && (oldLrr != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00())))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Second check: if bq_hlxgpz has any row for category 19 whose sfyxxg is null or
                // '0', even a privileged user is blocked from editing another person's record.
                ArrayList queryUserBqParamList = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='19' and nvl(sfyxxg,'0')='0'", null, null, 0);
                if (queryUserBqParamList != null && queryUserBqParamList.Count > 0)
                {
                    if (oldLrr != "" && oldLrr != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                // Edit mode is entered before the selected row is read.
                ButtonState(false);
                opflag = "2";
                // Kept unparsed, so Save can delete exactly the timestamp being edited.
                editDateKey = Convert.ToString(this.dgvList.CurrentRow.Cells[clmDate.Index].Value);
                DateTime dtTemp;
                // If the text does not match "yyyyMMdd HH:mm", TryParseExact leaves dtTemp at
                // DateTime.MinValue and the picker shows that value.
                DateTime.TryParseExact(Convert.ToString(this.dgvList.CurrentRow.Cells[clmDate.Index].Value), "yyyyMMdd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtTemp);
                this.uc_DateTime.Value = dtTemp;
                // ucTxt1 through ucTxt18 are filled from clmText1 through clmText18, in the same
                // positional mapping BindData uses.
                this.ucTxt1.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText1.Index].Value);
                this.ucTxt2.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText2.Index].Value);
                this.ucTxt3.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText3.Index].Value);
                this.ucTxt4.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText4.Index].Value);
                this.ucTxt5.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText5.Index].Value);
                this.ucTxt6.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText6.Index].Value);
                this.ucTxt7.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText7.Index].Value);
                this.ucTxt8.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText8.Index].Value);
                this.ucTxt9.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText9.Index].Value);
                this.ucTxt10.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText10.Index].Value);
                this.ucTxt11.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText11.Index].Value);
                this.ucTxt12.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText12.Index].Value);
                this.ucTxt13.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText13.Index].Value);
                this.ucTxt14.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText14.Index].Value);
                this.ucTxt15.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText15.Index].Value);
                this.ucTxt16.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText16.Index].Value);
                this.ucTxt17.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText17.Index].Value);
                this.ucTxt18.uc_TextBox.Text = Convert.ToString(dgvList.CurrentRow.Cells[clmText18.Index].Value);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "肾脏治疗记录");
            }
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Bq_brtzxxDTO tempEntity = new Bq_brtzxxDTO();
                // On edit, every row at the old timestamp is deleted before the new set is
                // inserted. This lets the user change the time itself.
                if (opflag == "2")
                {
                    Bq_brtzxxExtDTO deleteModel = new Bq_brtzxxExtDTO();
                    deleteModel.Zyid00 = inpatientEntity.Zyid00;
                    deleteModel.Hldlb0 = "19";
                    // The date part is characters 0 to 7 and the time part is characters 9 to 13
                    // of the stored cell text.
                    deleteModel.Jlrq00 = editDateKey.Substring(0, 8);
                    deleteModel.Jlsj00 = editDateKey.Substring(9, 5);
                    handler.DeleteBrtzxxByHldlb0(deleteModel);
                }
                ArrayList inLst = new ArrayList();
                foreach (Control con in panelInput.Controls)
                {
                    if (con is MyCtrl.UcTextBox)
                    {
                        if (con.Name != "ucTxtDate")
                        {
                        // Null text is skipped, while an empty string is still saved. Each kept
                        // box becomes one row keyed by its Tag id.
                        if (((MyCtrl.UcTextBox)con).TextBoxText != null)
                        {
                            tempEntity = new Bq_brtzxxDTO();
                            tempEntity.Zyid00 = inpatientEntity.Zyid00;
                            // The Tag holds either the int set by InitControls or the designer
                            // string "3000", and Convert.ToInt32 accepts both.
                            tempEntity.Tzlbid = Convert.ToInt32(con.Tag);
                            // The current user's employee number is recorded as the author. A
                            // non-numeric value throws, and the catch below shows it.
                            tempEntity.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            // Every row from one save shares this date and time pair, the same
                            // pair Delete uses to remove the record.
                            tempEntity.Jlrq00 = uc_DateTime.Value.ToString("yyyyMMdd");
                            tempEntity.Jlsj00 = uc_DateTime.Value.ToString("HH:mm:ss");
                            // The entry time comes from the system clock, independent of the
                            // chosen record time.
                            tempEntity.Lrrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                            tempEntity.Lrsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                            tempEntity.Tznr00 = ((MyCtrl.UcTextBox)con).TextBoxText;

                            inLst.Add(tempEntity);

                        }
                    }
                    }
                }
                // The list is never null. If it is empty nothing is inserted and the control stays
                // in edit mode.
                if ((inLst != null) && (inLst.Count > 0))
                {
                    handler.InsertBrtzxx(inLst);
                    MessageBox.Show("保存成功！");
                    // Clears the boxes, reloads the grid and returns to browse mode, in that
                    // order.
                    cleanData();
                    dgvList.Rows.Clear();
                    BindData();
                    ButtonState(true);
                }

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "肾脏治疗记录");
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                // Discards typed values without saving. opflag is left as it was, and the next Add
                // or Update resets it.
                ButtonState(true);
                cleanData();
                dgvList.Rows.Clear();
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "肾脏治疗记录");
            }
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected row there is no timestamp to delete.
                if (dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选中一条记录再进行删除操作", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DialogResult dResult = MessageBox.Show("确定删除吗？", "删除", MessageBoxButtons.OKCancel);
                if (dResult == DialogResult.OK)
                {
                    Bq_brtzxxExtDTO deleteModel = new Bq_brtzxxExtDTO();
                    deleteModel.Zyid00 = inpatientEntity.Zyid00;
                    deleteModel.Hldlb0 = "19";
                    // Uses the same positional slicing as Save, so this deletes every category-19
                    // row of this admission at that date and time.
                    deleteModel.Jlrq00 = Convert.ToString(dgvList.CurrentRow.Cells[clmDate.Index].Value).Substring(0, 8);
                    deleteModel.Jlsj00 = Convert.ToString(dgvList.CurrentRow.Cells[clmDate.Index].Value).Substring(9, 5);
                    handler.DeleteBrtzxxByHldlb0(deleteModel);
                    MessageBox.Show("删除成功！","删除",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
                //重新加载表格
                dgvList.Rows.Clear();
                // The grid reloads even when the user cancels the confirmation.
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "肾脏治疗记录");
            }
        }

        /// <summary>
        /// 打印按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the print dialog modally for the current patient and category "19". Print
            // stays available in the read-only toolbar mode.
            frxprintHL fr = new frxprintHL(inpatientEntity, "", "19", "");
            fr.ShowDialog();
        }

        #region 辅助

        /// <summary>
        /// 读取ini文件数据

        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="ininame"></param>
        /// <returns></returns>
        public string ReadValue(string section, string key,string ininame)
        {
            // Resolved against the executable's directory, not the current working directory.
            string filePath = System.Windows.Forms.Application.StartupPath + "\\" + ininame;
            // 每次从ini中读取多少字节
            StringBuilder temp = new StringBuilder(255);

            // The default "" makes a missing key return an empty string. With a 255-character
            // buffer, longer values are cut to 254 characters.
            GetPrivateProfileString(section, key, "", temp, 255, filePath);

            return temp.ToString();
        }


        /// <summary>
        /// 清空文本框内容
        /// </summary>
        private void cleanData()
        {
            // Resets only the UcTextBox entries; uc_DateTime keeps its last value.
            foreach (var item in panelInput.Controls)
            {
                if (item is MyCtrl.UcTextBox)
                {
                    ((MyCtrl.UcTextBox)item).TextBoxText = "";
                }
            }
        }


        /// <summary>
        /// 控制文本显示
        /// </summary>
        /// <param name="flag"></param>
        private void ButtonState(Boolean flag)
        {
            // true means browse mode and false means edit mode. Save and Cancel are always the
            // inverse of the other buttons.
            btnAdd.Enabled = flag;
            btnUpdate.Enabled = flag;
            btnDelete.Enabled = flag;
            btnSave.Enabled = !flag;
            btnCancle.Enabled = !flag;
            btnPrint.Enabled= flag;
            // The input panel is visible only while editing; the designer also starts it hidden.
            panelInput.Visible = !flag;
        }
        #endregion



        #region 代码设计器生成

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, then the base class releases the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码


        /// <summary>
        /// Designer layout. Every input box starts with Tag "3000", panelInput starts hidden, and
        /// dgvList starts read-only with user row adding off.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clmDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmText18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelInput = new DevComponents.DotNetBar.PanelEx();
            this.ucTxt18 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt12 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt13 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt14 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt16 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt15 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt17 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt11 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt6 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt7 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt8 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt10 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt9 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt2 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt3 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt4 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt5 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.ucTxt1 = new Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox();
            this.pnl_BRXX = new DevComponents.DotNetBar.PanelEx();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.lblAge = new DevComponents.DotNetBar.LabelX();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtInHospitalId = new System.Windows.Forms.TextBox();
            this.txtDiagnosis = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnCancle = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.uc_Label = new System.Windows.Forms.Label();
            this.uc_DateTime = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.pnlControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelInput.SuspendLayout();
            this.pnl_BRXX.SuspendLayout();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uc_DateTime)).BeginInit();
            this.SuspendLayout();
            // pnlControl
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.Controls.Add(this.dgvList);
            this.pnlControl.Controls.Add(this.panelInput);
            this.pnlControl.Controls.Add(this.pnl_BRXX);
            this.pnlControl.Controls.Add(this.tsMain);
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(0, 0);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(974, 444);
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 13;
            // dgvList
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvList.ColumnHeadersHeight = 64;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDate,
            this.clmText1,
            this.clmText2,
            this.clmText3,
            this.clmText4,
            this.clmText5,
            this.clmText6,
            this.clmText7,
            this.clmText8,
            this.clmText9,
            this.clmText10,
            this.clmText11,
            this.clmText12,
            this.clmText13,
            this.clmText14,
            this.clmText15,
            this.clmText16,
            this.clmText17,
            this.clmText18});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvList.Location = new System.Drawing.Point(0, 212);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersWidth = 10;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvList.Size = new System.Drawing.Size(974, 232);
            this.dgvList.TabIndex = 20;
            // clmDate
            this.clmDate.DataPropertyName = "JLSJ00";
            this.clmDate.HeaderText = "记录时间";
            this.clmDate.Name = "clmDate";
            this.clmDate.ReadOnly = true;
            this.clmDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDate.Width = 150;
            // clmText1
            this.clmText1.HeaderText = "血流速度(ml/min)";
            this.clmText1.Name = "clmText1";
            this.clmText1.ReadOnly = true;
            // clmText2
            this.clmText2.HeaderText = "前置换液(ml/hr)";
            this.clmText2.Name = "clmText2";
            this.clmText2.ReadOnly = true;
            // clmText3
            this.clmText3.HeaderText = "后置换液(ml/hr)";
            this.clmText3.Name = "clmText3";
            this.clmText3.ReadOnly = true;
            // clmText4
            this.clmText4.HeaderText = "透析液(ml/hr)";
            this.clmText4.Name = "clmText4";
            this.clmText4.ReadOnly = true;
            // clmText5
            this.clmText5.HeaderText = "脱水速度(ml/hr)";
            this.clmText5.Name = "clmText5";
            this.clmText5.ReadOnly = true;
            // clmText6
            this.clmText6.HeaderText = "抗凝剂量(ml/hr)";
            this.clmText6.Name = "clmText6";
            this.clmText6.ReadOnly = true;
            // clmText7
            this.clmText7.HeaderText = "葡萄糖(ml/hr)";
            this.clmText7.Name = "clmText7";
            this.clmText7.ReadOnly = true;
            // clmText8
            this.clmText8.HeaderText = "动脉压(mm/Hg)";
            this.clmText8.Name = "clmText8";
            this.clmText8.ReadOnly = true;
            // clmText9
            this.clmText9.HeaderText = "滤器压(mm/Hg)";
            this.clmText9.Name = "clmText9";
            this.clmText9.ReadOnly = true;
            // clmText10
            this.clmText10.HeaderText = "静脉压(mm/Hg)";
            this.clmText10.Name = "clmText10";
            this.clmText10.ReadOnly = true;
            // clmText11
            this.clmText11.HeaderText = "跨膜压(mm/Hg)";
            this.clmText11.Name = "clmText11";
            this.clmText11.ReadOnly = true;
            // clmText12
            this.clmText12.HeaderText = "压力下降(mm/Hg)";
            this.clmText12.Name = "clmText12";
            this.clmText12.ReadOnly = true;
            // clmText13
            this.clmText13.HeaderText = "前置换液量(ml)";
            this.clmText13.Name = "clmText13";
            this.clmText13.ReadOnly = true;
            // clmText14
            this.clmText14.HeaderText = "后置换液量(ml)";
            this.clmText14.Name = "clmText14";
            this.clmText14.ReadOnly = true;
            // clmText15
            this.clmText15.HeaderText = "透析液量(ml)";
            this.clmText15.Name = "clmText15";
            this.clmText15.ReadOnly = true;
            // clmText16
            this.clmText16.HeaderText = "脱水量(ml)";
            this.clmText16.Name = "clmText16";
            this.clmText16.ReadOnly = true;
            // clmText17
            this.clmText17.HeaderText = "NS冲管量(ml)";
            this.clmText17.Name = "clmText17";
            this.clmText17.ReadOnly = true;
            // clmText18
            this.clmText18.HeaderText = "护理记录";
            this.clmText18.Name = "clmText18";
            this.clmText18.ReadOnly = true;
            // panelInput
            this.panelInput.AutoScroll = true;
            this.panelInput.AutoSize = true;
            this.panelInput.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelInput.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelInput.Controls.Add(this.uc_Label);
            this.panelInput.Controls.Add(this.uc_DateTime);
            this.panelInput.Controls.Add(this.ucTxt18);
            this.panelInput.Controls.Add(this.ucTxt12);
            this.panelInput.Controls.Add(this.ucTxt13);
            this.panelInput.Controls.Add(this.ucTxt14);
            this.panelInput.Controls.Add(this.ucTxt16);
            this.panelInput.Controls.Add(this.ucTxt15);
            this.panelInput.Controls.Add(this.ucTxt17);
            this.panelInput.Controls.Add(this.ucTxt11);
            this.panelInput.Controls.Add(this.ucTxt6);
            this.panelInput.Controls.Add(this.ucTxt7);
            this.panelInput.Controls.Add(this.ucTxt8);
            this.panelInput.Controls.Add(this.ucTxt10);
            this.panelInput.Controls.Add(this.ucTxt9);
            this.panelInput.Controls.Add(this.ucTxt2);
            this.panelInput.Controls.Add(this.ucTxt3);
            this.panelInput.Controls.Add(this.ucTxt4);
            this.panelInput.Controls.Add(this.ucTxt5);
            this.panelInput.Controls.Add(this.ucTxt1);
            this.panelInput.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInput.Location = new System.Drawing.Point(0, 101);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(974, 111);
            this.panelInput.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelInput.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelInput.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelInput.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelInput.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelInput.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelInput.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelInput.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelInput.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelInput.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelInput.Style.GradientAngle = 90;
            this.panelInput.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelInput.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelInput.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelInput.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelInput.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelInput.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelInput.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelInput.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelInput.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelInput.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelInput.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelInput.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelInput.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelInput.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelInput.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelInput.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelInput.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelInput.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelInput.TabIndex = 24;
            this.panelInput.Visible = false;
            // ucTxt18
            this.ucTxt18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt18.LabelText = "护理记录";
            this.ucTxt18.Location = new System.Drawing.Point(21, 87);
            this.ucTxt18.Multiline = false;
            this.ucTxt18.Name = "ucTxt18";
            this.ucTxt18.Size = new System.Drawing.Size(289, 21);
            this.ucTxt18.TabIndex = 49;
            this.ucTxt18.Tag = "3000";
            this.ucTxt18.TextBoxText = "";
            // ucTxt12
            this.ucTxt12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt12.LabelText = "压力下降(mm/Hg)";
            this.ucTxt12.Location = new System.Drawing.Point(21, 60);
            this.ucTxt12.Multiline = false;
            this.ucTxt12.Name = "ucTxt12";
            this.ucTxt12.Size = new System.Drawing.Size(132, 21);
            this.ucTxt12.TabIndex = 48;
            this.ucTxt12.Tag = "3000";
            this.ucTxt12.TextBoxText = "";
            // ucTxt13
            this.ucTxt13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt13.LabelText = "前置换液量(ml)";
            this.ucTxt13.Location = new System.Drawing.Point(178, 60);
            this.ucTxt13.Multiline = false;
            this.ucTxt13.Name = "ucTxt13";
            this.ucTxt13.Size = new System.Drawing.Size(132, 21);
            this.ucTxt13.TabIndex = 47;
            this.ucTxt13.Tag = "3000";
            this.ucTxt13.TextBoxText = "";
            // ucTxt14
            this.ucTxt14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt14.LabelText = "后置换液量(ml)";
            this.ucTxt14.Location = new System.Drawing.Point(336, 59);
            this.ucTxt14.Multiline = false;
            this.ucTxt14.Name = "ucTxt14";
            this.ucTxt14.Size = new System.Drawing.Size(132, 21);
            this.ucTxt14.TabIndex = 46;
            this.ucTxt14.Tag = "3000";
            this.ucTxt14.TextBoxText = "";
            // ucTxt16
            this.ucTxt16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt16.LabelText = "脱水量(ml)";
            this.ucTxt16.Location = new System.Drawing.Point(644, 59);
            this.ucTxt16.Multiline = false;
            this.ucTxt16.Name = "ucTxt16";
            this.ucTxt16.Size = new System.Drawing.Size(132, 21);
            this.ucTxt16.TabIndex = 45;
            this.ucTxt16.Tag = "3000";
            this.ucTxt16.TextBoxText = "";
            // ucTxt15
            this.ucTxt15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt15.LabelText = "透析液量(ml)";
            this.ucTxt15.Location = new System.Drawing.Point(491, 59);
            this.ucTxt15.Multiline = false;
            this.ucTxt15.Name = "ucTxt15";
            this.ucTxt15.Size = new System.Drawing.Size(132, 21);
            this.ucTxt15.TabIndex = 44;
            this.ucTxt15.Tag = "3000";
            this.ucTxt15.TextBoxText = "";
            // ucTxt17
            this.ucTxt17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt17.LabelText = "NS冲管量(ml)";
            this.ucTxt17.Location = new System.Drawing.Point(797, 59);
            this.ucTxt17.Multiline = false;
            this.ucTxt17.Name = "ucTxt17";
            this.ucTxt17.Size = new System.Drawing.Size(132, 21);
            this.ucTxt17.TabIndex = 43;
            this.ucTxt17.Tag = "3000";
            this.ucTxt17.TextBoxText = "";
            // ucTxt11
            this.ucTxt11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt11.LabelText = "跨膜压(mm/Hg)";
            this.ucTxt11.Location = new System.Drawing.Point(797, 33);
            this.ucTxt11.Multiline = false;
            this.ucTxt11.Name = "ucTxt11";
            this.ucTxt11.Size = new System.Drawing.Size(132, 21);
            this.ucTxt11.TabIndex = 42;
            this.ucTxt11.Tag = "3000";
            this.ucTxt11.TextBoxText = "";
            // ucTxt6
            this.ucTxt6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt6.LabelText = "抗凝剂量(ml/hr)";
            this.ucTxt6.Location = new System.Drawing.Point(21, 33);
            this.ucTxt6.Multiline = false;
            this.ucTxt6.Name = "ucTxt6";
            this.ucTxt6.Size = new System.Drawing.Size(132, 21);
            this.ucTxt6.TabIndex = 41;
            this.ucTxt6.Tag = "3000";
            this.ucTxt6.TextBoxText = "";
            // ucTxt7
            this.ucTxt7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt7.LabelText = "葡萄糖(ml/hr)";
            this.ucTxt7.Location = new System.Drawing.Point(178, 33);
            this.ucTxt7.Multiline = false;
            this.ucTxt7.Name = "ucTxt7";
            this.ucTxt7.Size = new System.Drawing.Size(132, 21);
            this.ucTxt7.TabIndex = 40;
            this.ucTxt7.Tag = "3000";
            this.ucTxt7.TextBoxText = "";
            // ucTxt8
            this.ucTxt8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt8.LabelText = "动脉压(mm/Hg)";
            this.ucTxt8.Location = new System.Drawing.Point(336, 33);
            this.ucTxt8.Multiline = false;
            this.ucTxt8.Name = "ucTxt8";
            this.ucTxt8.Size = new System.Drawing.Size(132, 21);
            this.ucTxt8.TabIndex = 39;
            this.ucTxt8.Tag = "3000";
            this.ucTxt8.TextBoxText = "";
            // ucTxt10
            this.ucTxt10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt10.LabelText = "静脉压(mm/Hg)";
            this.ucTxt10.Location = new System.Drawing.Point(644, 32);
            this.ucTxt10.Multiline = false;
            this.ucTxt10.Name = "ucTxt10";
            this.ucTxt10.Size = new System.Drawing.Size(132, 21);
            this.ucTxt10.TabIndex = 38;
            this.ucTxt10.Tag = "3000";
            this.ucTxt10.TextBoxText = "";
            // ucTxt9
            this.ucTxt9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt9.LabelText = "滤器压(mm/Hg)";
            this.ucTxt9.Location = new System.Drawing.Point(491, 32);
            this.ucTxt9.Multiline = false;
            this.ucTxt9.Name = "ucTxt9";
            this.ucTxt9.Size = new System.Drawing.Size(132, 21);
            this.ucTxt9.TabIndex = 37;
            this.ucTxt9.Tag = "3000";
            this.ucTxt9.TextBoxText = "";
            // ucTxt2
            this.ucTxt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt2.LabelText = "前置换液(ml/hr)";
            this.ucTxt2.Location = new System.Drawing.Point(407, 6);
            this.ucTxt2.Multiline = false;
            this.ucTxt2.Name = "ucTxt2";
            this.ucTxt2.Size = new System.Drawing.Size(132, 21);
            this.ucTxt2.TabIndex = 36;
            this.ucTxt2.Tag = "3000";
            this.ucTxt2.TextBoxText = "";
            // ucTxt3
            this.ucTxt3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt3.LabelText = "后置换液(ml/hr)";
            this.ucTxt3.Location = new System.Drawing.Point(564, 6);
            this.ucTxt3.Multiline = false;
            this.ucTxt3.Name = "ucTxt3";
            this.ucTxt3.Size = new System.Drawing.Size(132, 21);
            this.ucTxt3.TabIndex = 35;
            this.ucTxt3.Tag = "3000";
            this.ucTxt3.TextBoxText = "";
            // ucTxt4
            this.ucTxt4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt4.LabelText = "透析液(ml/hr)";
            this.ucTxt4.Location = new System.Drawing.Point(718, 6);
            this.ucTxt4.Multiline = false;
            this.ucTxt4.Name = "ucTxt4";
            this.ucTxt4.Size = new System.Drawing.Size(132, 21);
            this.ucTxt4.TabIndex = 34;
            this.ucTxt4.Tag = "3000";
            this.ucTxt4.TextBoxText = "";
            // ucTxt5
            this.ucTxt5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt5.LabelText = "脱水速度(ml/hr)";
            this.ucTxt5.Location = new System.Drawing.Point(869, 6);
            this.ucTxt5.Multiline = false;
            this.ucTxt5.Name = "ucTxt5";
            this.ucTxt5.Size = new System.Drawing.Size(132, 21);
            this.ucTxt5.TabIndex = 33;
            this.ucTxt5.Tag = "3000";
            this.ucTxt5.TextBoxText = "";
            // ucTxt1
            this.ucTxt1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ucTxt1.LabelText = "血流速度(ml/min)";
            this.ucTxt1.Location = new System.Drawing.Point(256, 6);
            this.ucTxt1.Multiline = false;
            this.ucTxt1.Name = "ucTxt1";
            this.ucTxt1.Size = new System.Drawing.Size(132, 21);
            this.ucTxt1.TabIndex = 32;
            this.ucTxt1.Tag = "3000";
            this.ucTxt1.TextBoxText = "";
            // pnl_BRXX
            this.pnl_BRXX.AutoScroll = true;
            this.pnl_BRXX.AutoSize = true;
            this.pnl_BRXX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_BRXX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_BRXX.Controls.Add(this.txtDate);
            this.pnl_BRXX.Controls.Add(this.txtAge);
            this.pnl_BRXX.Controls.Add(this.lblAge);
            this.pnl_BRXX.Controls.Add(this.txtSex);
            this.pnl_BRXX.Controls.Add(this.labelX6);
            this.pnl_BRXX.Controls.Add(this.labelX2);
            this.pnl_BRXX.Controls.Add(this.txtInHospitalId);
            this.pnl_BRXX.Controls.Add(this.txtDiagnosis);
            this.pnl_BRXX.Controls.Add(this.txtName);
            this.pnl_BRXX.Controls.Add(this.labelX5);
            this.pnl_BRXX.Controls.Add(this.labelX3);
            this.pnl_BRXX.Controls.Add(this.labelX1);
            this.pnl_BRXX.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnl_BRXX.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_BRXX.Location = new System.Drawing.Point(0, 40);
            this.pnl_BRXX.Name = "pnl_BRXX";
            this.pnl_BRXX.Size = new System.Drawing.Size(974, 61);
            this.pnl_BRXX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_BRXX.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_BRXX.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_BRXX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_BRXX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_BRXX.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_BRXX.Style.GradientAngle = 90;
            this.pnl_BRXX.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_BRXX.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_BRXX.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_BRXX.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_BRXX.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.TabIndex = 12;
            // txtDate
            this.txtDate.Enabled = false;
            this.txtDate.Location = new System.Drawing.Point(619, 6);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(129, 21);
            this.txtDate.TabIndex = 23;
            // txtAge
            this.txtAge.Location = new System.Drawing.Point(294, 6);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(38, 21);
            this.txtAge.TabIndex = 20;
            // lblAge
            this.lblAge.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblAge.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.lblAge.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblAge.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblAge.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblAge.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblAge.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.Class = "";
            this.lblAge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAge.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblAge.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblAge.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblAge.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblAge.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblAge.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblAge.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblAge.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lblAge.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblAge.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblAge.Location = new System.Drawing.Point(259, 6);
            this.lblAge.Name = "lblAge";
            this.lblAge.RenderMode = DevComponents.DotNetBar.eRenderMode.ColorTable;
            this.lblAge.Size = new System.Drawing.Size(45, 23);
            this.lblAge.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblAge.TabIndex = 21;
            this.lblAge.Text = "年龄";
            this.lblAge.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblAge.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblAge.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // txtSex
            this.txtSex.Location = new System.Drawing.Point(201, 6);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(38, 21);
            this.txtSex.TabIndex = 18;
            // labelX6
            this.labelX6.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX6.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX6.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX6.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX6.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(164, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.ColorTable;
            this.labelX6.Size = new System.Drawing.Size(45, 23);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = "性别";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // labelX2
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(552, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.ColorTable;
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "入院日期";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // txtInHospitalId
            this.txtInHospitalId.Location = new System.Drawing.Point(421, 6);
            this.txtInHospitalId.Name = "txtInHospitalId";
            this.txtInHospitalId.ReadOnly = true;
            this.txtInHospitalId.Size = new System.Drawing.Size(100, 21);
            this.txtInHospitalId.TabIndex = 15;
            // txtDiagnosis
            this.txtDiagnosis.Location = new System.Drawing.Point(84, 35);
            this.txtDiagnosis.Name = "txtDiagnosis";
            this.txtDiagnosis.ReadOnly = true;
            this.txtDiagnosis.Size = new System.Drawing.Size(248, 21);
            this.txtDiagnosis.TabIndex = 13;
            // txtName
            this.txtName.Location = new System.Drawing.Point(58, 6);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(86, 21);
            this.txtName.TabIndex = 10;
            // labelX5
            this.labelX5.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX5.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX5.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(370, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.ColorTable;
            this.labelX5.Size = new System.Drawing.Size(45, 23);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "住院号";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // labelX3
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(21, 35);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.ColorTable;
            this.labelX3.Size = new System.Drawing.Size(55, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "入院诊断";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // labelX1
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(21, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.ColorTable;
            this.labelX1.Size = new System.Drawing.Size(29, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓名";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // tsMain
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btnDelete,
            this.btnSave,
            this.btnCancle,
            this.btnPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(974, 40);
            this.tsMain.TabIndex = 21;
            this.tsMain.Text = "toolStrip1";
            // btnAdd
            this.btnAdd.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.增加;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(52, 37);
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // btnUpdate
            this.btnUpdate.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(51, 37);
            this.btnUpdate.Text = "修改(&E)";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // btnDelete
            this.btnDelete.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.删除;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 37);
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnSave
            this.btnSave.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(51, 37);
            this.btnSave.Text = "保存(&S)";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnCancle
            this.btnCancle.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(52, 37);
            this.btnCancle.Text = "取消(&C)";
            this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // btnPrint
            this.btnPrint.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(51, 37);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // uc_Label
            this.uc_Label.AutoSize = true;
            this.uc_Label.Location = new System.Drawing.Point(25, 15);
            this.uc_Label.Name = "uc_Label";
            this.uc_Label.Size = new System.Drawing.Size(29, 12);
            this.uc_Label.TabIndex = 51;
            this.uc_Label.Text = "时间";
            // uc_DateTime
            this.uc_DateTime.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_DateTime.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.uc_DateTime.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.uc_DateTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_DateTime.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_DateTime.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_DateTime.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.uc_DateTime.ButtonClear.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.uc_DateTime.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.uc_DateTime.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.uc_DateTime.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.uc_DateTime.ButtonDropDown.Visible = true;
            this.uc_DateTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.uc_DateTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.uc_DateTime.FieldNavigation = DevComponents.Editors.eInputFieldNavigation.Hierarchical;
            this.uc_DateTime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.uc_DateTime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.uc_DateTime.Location = new System.Drawing.Point(66, 7);
            this.uc_DateTime.MonthCalendar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.uc_DateTime.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.Class = "";
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.uc_DateTime.MonthCalendar.ClearButtonVisible = true;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.CommandsBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.uc_DateTime.MonthCalendar.DisplayMonth = new System.DateTime(2010, 12, 1, 0, 0, 0, 0);
            this.uc_DateTime.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.uc_DateTime.MonthCalendar.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.uc_DateTime.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.uc_DateTime.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.uc_DateTime.MonthCalendar.NavigationBackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.uc_DateTime.MonthCalendar.TodayButtonVisible = true;
            this.uc_DateTime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.uc_DateTime.MonthCalendar.WeekOfYearRule = System.Globalization.CalendarWeekRule.FirstDay;
            this.uc_DateTime.Name = "uc_DateTime";
            this.uc_DateTime.RenderMode = DevComponents.DotNetBar.eRenderMode.ColorTable;
            this.uc_DateTime.ShowUpDown = true;
            this.uc_DateTime.Size = new System.Drawing.Size(178, 21);
            this.uc_DateTime.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.uc_DateTime.TabIndex = 50;
            this.uc_DateTime.Value = new System.DateTime(2010, 12, 6, 14, 24, 0, 0);
            this.uc_DateTime.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            // CtrlRenalTherapyRecord
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlControl);
            this.Name = "CtrlRenalTherapyRecord";
            this.Size = new System.Drawing.Size(974, 444);
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.pnl_BRXX.ResumeLayout(false);
            this.pnl_BRXX.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uc_DateTime)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Outer panel that docks the toolbar, patient header, input panel and grid together.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.TextBox txtAge;
        private DevComponents.DotNetBar.LabelX lblAge;
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.TextBox txtDiagnosis;
        private System.Windows.Forms.TextBox txtName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Read-only grid holding one row per record timestamp.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnCancle;
        private System.Windows.Forms.ToolStripButton btnPrint;
        /// <summary>
        /// Holds the record timestamp text, which Update and Delete use as the key.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDate;
        /// <summary>
        /// clmText1 to clmText18 correspond by number to ucTxt1 to ucTxt18 and to Clm0 to Clm17 of
        /// the loaded DTO.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText4;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText5;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText6;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText7;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText8;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText9;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText10;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText11;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText12;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText13;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText14;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText15;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText16;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText17;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmText18;
        /// <summary>
        /// Container scanned by InitControls, btnSave_Click and cleanData; only its UcTextBox
        /// children are handled.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelInput;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt1;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt12;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt13;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt14;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt16;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt15;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt17;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt11;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt6;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt7;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt8;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt10;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt9;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt2;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt3;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt4;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt5;
        private Com.Obvivio.NursingStation.NursingRecord.MyCtrl.UcTextBox ucTxt18;
        public System.Windows.Forms.Label uc_Label;
        /// <summary>
        /// Supplies the record date and time for every row a save inserts.
        /// </summary>
        public DevComponents.Editors.DateTimeAdv.DateTimeInput uc_DateTime;

        #endregion
    }
}
