/*
 * Records one value per patient, category and day, edits the stored value for that day, and saves
 * it. Construction reads two settings from an INI file beside the executable, binds the category
 * list and hooks the date picker, so that changing either the date or the category reruns
 * cmbList_SelectedIndexChanged. That reload looks up any stored entry, fills the text box, and
 * sets opflag and txtTznr00.Tag, which later decide between insert and update; it may also lock
 * the box. Saving checks the length, signs the record through wzthandler when system parameter
 * BQ_SFQYCA is "Y", then writes and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.CA;
using com.obvivio.his.model;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Collections.Generic;
using Com.Obvivio.NursingStation.Entity.Common;
using System.Runtime.InteropServices;
using System.Text;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;


namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 血糖录入
    /// </summary>
    public partial class FrmBloodGlucoseInput : Form
    {

        #region 变量定义
        /// <summary>
        /// Readonly, but constructors may still assign it; the second constructor replaces it. It
        /// is also the caption of every error box.
        /// </summary>
        private readonly string TITLE = "血糖录入";//界面标题
        ClininalNursingHandler handler = new ClininalNursingHandler();
        Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();
        string configureFile = "";
        WZTCAHandler wzthandler = new WZTCAHandler();

        /// <summary>
        /// "NEW" when the reload found no stored entry for the selected category and date, "UPDATE"
        /// when it found one; it chooses Bz0000 and insert or update on save.
        /// </summary>
        string opflag = "";

        /// <summary>
        /// Win32 INI reader used only by ReadValue.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        string rowId = "";

        /// <summary>
        /// Only "1" lets the reload lock another user's entry; an empty value from a missing key
        /// leaves it editable.
        /// </summary>
        string isPower="";

        /// <summary>
        /// 血糖录入
        /// </summary>
        /// <param name="inpatientEntity"></param>
        /// <param name="titleList"></param>
        public FrmBloodGlucoseInput(Vw_bq_zybrlb_ydhlDTO inpatientEntity, List<NameValueEntity> titleList)
        {
            InitializeComponent();
            this.inpatientEntity = inpatientEntity;
            configureFile = "BloodGlucoseMonitor.ini";
            ddtDate.uc_DateTime.Value = DateTime.Now;
            isPower = ReadValue("UserDefind", "isPower", configureFile);
            rowId = ReadValue("UserDefind", "rowId", configureFile);
            // Subscribed after the initial Value is set, so that assignment does not trigger a
            // lookup before the category list is bound.
            ddtDate.uc_DateTime.ValueChanged += uc_DateTime_ValueChanged;
            InitCmb(titleList);
        }

        /// <summary>
        /// 血糖录入
        /// </summary>
        /// <param name="inpatientEntity"></param>
        /// <param name="titleList"></param>
        /// <param name="nursingType"></param>
        public FrmBloodGlucoseInput(Vw_bq_zybrlb_ydhlDTO inpatientEntity, List<NameValueEntity> titleList, String nursingType)
        {
            InitializeComponent();
            this.inpatientEntity = inpatientEntity;
            // "3" keeps the blood glucose title and any other value, null included, gives the
            // blood ketone title; both use the same INI file.
            if ("3".Equals(nursingType))
            {
                configureFile = "BloodGlucoseMonitor.ini";
                TITLE = "血糖录入";
            }
            else
            {
                configureFile = "BloodGlucoseMonitor.ini";
                TITLE = "血酮录入";
            }
            this.Text = TITLE;
            ddtDate.uc_DateTime.Value = DateTime.Now;
            isPower = ReadValue("UserDefind", "isPower", configureFile);
            rowId = ReadValue("UserDefind", "rowId", configureFile);
            ddtDate.uc_DateTime.ValueChanged += uc_DateTime_ValueChanged;
            InitCmb(titleList);
        }

        /// <summary>
        /// The handler is detached while binding so that setting DataSource and SelectedIndex does
        /// not query once per change, then it is reattached and called once by hand. titleList
        /// needs at least one item for SelectedIndex = 0.
        /// </summary>
        private void InitCmb(List<NameValueEntity> titleList)
        {
            cmbList.SelectedIndexChanged -= cmbList_SelectedIndexChanged;
            cmbList.DataSource = titleList;
            cmbList.ValueMember = "Value";
            cmbList.DisplayMember = "Name";
            cmbList.SelectedIndex = 0;
            cmbList.SelectedIndexChanged += cmbList_SelectedIndexChanged;
            cmbList_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 检查保存信息
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            try
            {

                // The 250-character limit counts the text without surrounding whitespace, while
                // the saved text keeps it.
                if (txtTznr00.Text.Trim().TrimEnd().Length > 250)
                {
                    MessageBox.Show("输入的内容超过限制长度（250字），请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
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
                if (!CheckBeforeSave())
                {
                    return;
                }
                // Filled only when signing is on; it holds the exact text that is signed and
                // stored with the signature.
                StringBuilder put = new StringBuilder();
                Bq_brtzxxDTO bq_brtzxxDTO = new Bq_brtzxxDTO();
                ArrayList list = new ArrayList();
                bq_brtzxxDTO.Zyid00 = inpatientEntity.Zyid00;
                bq_brtzxxDTO.Tzlbid = Convert.ToInt32(cmbList.SelectedValue);

                bq_brtzxxDTO.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                bq_brtzxxDTO.Jlrq00 = ddtDate.uc_DateTime.Value.ToString("yyyyMMdd");
                // The time is always fixed, so there is one record per category and day; the
                // reload matches on JLRQ00 alone.
                bq_brtzxxDTO.Jlsj00 = "00:00:00";
                bq_brtzxxDTO.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                bq_brtzxxDTO.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");

                bq_brtzxxDTO.Bz0000 = opflag == "NEW" ? "0" : "1";
                // Slashes become commas because the reload joins content, recorder and name with
                // '/' and splits on it; a slash in the content would shift those fields.
                bq_brtzxxDTO.Tznr00 = txtTznr00.Text.Replace("/", ",");
                list.Add(bq_brtzxxDTO);

                if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                {
                    // Produces for example "zyid00=123,tzlbid=5,jlrqsj=<yyyyMMdd>
                    // 00:00:00,lrr000=1024,bz0000=0,tznr00=6.5|".
                    put.Append(
                        "zyid00=" + bq_brtzxxDTO.Zyid00 +
                        ",tzlbid=" + bq_brtzxxDTO.Tzlbid +
                        ",jlrqsj=" + bq_brtzxxDTO.Jlrq00 + " " + bq_brtzxxDTO.Jlsj00 +
                        ",lrr000=" + bq_brtzxxDTO.Lrr000 +
                        ",bz0000=" + bq_brtzxxDTO.Bz0000 +
                        ",tznr00=" + bq_brtzxxDTO.Tznr00 +
                        "|");
                }
                if (list != null && list.Count > 0)
                {

                    #region 文正通CA签名
                    if (SystemUtil.GetSystemParameter("BQ_SFQYCA", "N") == "Y")
                    {
                        string str = put.ToString();
                        string username = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        string signature = wzthandler.Sign(username, str, SystemUtil.WztUserToken);
                        // With no signature nothing is saved; for the unauthenticated or timed-out
                        // messages GetQcCode is called for the user first.
                        if (string.IsNullOrEmpty(signature))
                        {
                            if (wzthandler.CheckMessge.Contains("身份未认证") || wzthandler.CheckMessge.Contains("认证已超时"))
                                wzthandler.GetQcCode(username);
                            return;
                        }
                        else
                        {
                            //插入电子签名记录表
                            Zs_dzqmjlDTO zsDTO = new Zs_dzqmjlDTO();
                            zsDTO.Zyid00 = inpatientEntity.Zyid00;
                            zsDTO.Lx0000 = "1";
                            zsDTO.Lyid00 = 3;
                            zsDTO.Hlqmyw = str;
                            zsDTO.Cjyhbh = username;
                            zsDTO.Qmz000 = signature;
                            zsDTO.Qmrq00 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            zsDTO.Czly00 = "1";
                            wzthandler.InserDzqmjl(zsDTO);
                        }
                    }
                    #endregion

                    // opflag and Tag are set together by the reload, so both give the same choice.
                    if (opflag == "NEW" || txtTznr00.Tag.ToString() == "0")
                    {
                        handler.InsertBrtzxx(list);
                    }
                    else
                    {
                        handler.updateBrtzxx(list);
                    }
                    MessageBox.Show("保存成功！");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // On any failure the form stays open with its input intact.
                MessageBoxX.Show(ex.Message, ex.ToString(), TITLE, MessageBoxIconX.Error);
            }

        }

        /// <summary>
        /// Reads the key from the INI file in the startup folder. A missing file or key gives "",
        /// and the 255-character buffer holds at most 254 characters of value.
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            string file = Application.StartupPath + "\\" + ininame;
            StringBuilder sb = new StringBuilder(255);
            int i = GetPrivateProfileString(section, key, "", sb, 255, file);
            return sb.ToString();
        }

        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtTznr00.Enabled = true;
                lblName.Visible = false;
                // Returns rows of "content/recorder id/recorder name" for this patient, category
                // and date as yyyyMMdd. Only the first row is used: "6.5/1024/X" shows 6.5 in the
                // box and "X" as the recorder.
                ArrayList list = CommonHandler.getComboxList("TZNR00 || '/' || LRR000 || '/' || ZWXM00", "ZYID00", "BQ_BRTZXX A,BM_YGBM00 B", "where A.LRR000 = B.YGBH00 and ZYID00 = " + inpatientEntity.Zyid00 + " and TZLBID = " + Convert.ToInt32(cmbList.SelectedValue) + " and JLRQ00 = " + ddtDate.uc_DateTime.Value.ToString("yyyyMMdd"), null, null, -1);
                if (list != null && list.Count > 0)
                {
                    NameValueEntity nv = (NameValueEntity)list[0];
                    txtTznr00.Text = nv.Name.Split('/')[0];
                    txtTznr00.Tag = "1";
                    opflag = "UPDATE";
                    lblName.Visible = true;
                    lblName.Text = "录入人:" + nv.Name.Split('/')[2];
                    // Locks the box only when the entry was recorded by someone else, the user
                    // lacks front function HS_FRONT_RCGL00_0024, and isPower is "1".
                    if (nv.Name.Split('/')[1] != CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString() &&!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && isPower == "1")
                    {
                        txtTznr00.Enabled = false;
                    }
                }
                else
                {
                    // Clears the text so a value from the previous category or date is not saved
                    // as new.
                    txtTznr00.Text = "";
                    txtTznr00.Tag = "0";
                    opflag = "NEW";
                }
                // The separator button appears only for categories whose name contains "备注".
                if (cmbList.Text.Contains("备注"))
                {
                    btnSpilte.Visible = true;
                }
                else
                {
                    btnSpilte.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), TITLE, MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// A new date means a different stored entry may apply, so the lookup is rerun.
        /// </summary>
        private void uc_DateTime_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cmbList_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), TITLE, MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Inserts ';' at the caret unless the box is blank or a ';' already touches the caret.
        /// "5.6" with the caret at 1 becomes "5;.6" with the caret at 2; with the caret at 3 it
        /// becomes "5.6;" and selIndex equals Length - 1, so the caret goes to the end.
        /// </summary>
        private void btnSpilte_Click(object sender, EventArgs e)
        {
            try
            {
                int selIndex = txtTznr00.SelectionStart;
                if (txtTznr00.Text.Trim() == "")
                {
                    return;
                }
                string str1 = txtTznr00.Text.Substring(0, selIndex);
                string str2 = txtTznr00.Text.Substring(selIndex, txtTznr00.Text.Length - selIndex);
                if (str1.EndsWith(";") || str2.StartsWith(";"))
                {
                    return;
                }
                txtTznr00.Text = str1 + ";" + str2;
                if (selIndex == txtTznr00.Text.Length - 1)
                {
                    txtTznr00.Focus();
                    txtTznr00.SelectionStart = txtTznr00.Text.Length;
                }
                else
                {
                    txtTznr00.Focus();
                    txtTznr00.Select(selIndex + 1, 0);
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
