/*
 * Hosts a nursing-record entry screen for one inpatient: a constructor fills the patient header
 * from a Vw_bq_zybrlb_ydhlDTO and picks an INI file name from the hldlb0 code, then runs
 * InitControls and InitData. ReBindData later swaps the patient without rebuilding the controls.
 * Entry happens in pnlControl, where btnAdd_Click shows the panel, tags btnSave with "add" and
 * resets every input through ClearData. ProcessCmdKey lets Enter move through the panel and saves
 * when Enter is pressed on its last control. btnSave.Tag is the state shared by these steps.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Medical.Control;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.dto;
using Medical.Control.DictionarySelector;
using DevComponents.DotNetBar;
using System.Runtime.InteropServices;
using System.Linq;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using System.IO;
using FastReport;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlClininalNursing : ResidentControl
    {

        public const int IME_CMODE_FULLSHAPE = 0x0008;

        public const int IME_CHOTKEY_SHAPE_TOGGLE = 0x11;

        /// <summary>
        /// IME开关状态，判定IME是否处于打开状态
        /// </summary>
        /// <param name="hIMC"></param>
        /// <returns>打开返回true</returns>
        [DllImport("imm32.dll")]
        public static extern bool ImmGetOpenStatus(IntPtr hIMC);

        /// <summary>
        /// 当前输入窗口的句柄，一个控件一个句柄
        /// </summary>
        /// <param name="hWnd">当前控件句柄</param>
        /// <returns>句柄对应的IME信息</returns>
        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hWnd);

        /// <summary>
        /// IME转换状态
        /// </summary>
        /// <param name="hIMC">当前控件句柄对应的IME信息</param>
        /// <param name="lpdw">IME转换状态包含如IME_CMODE_FULLSHAPE</param>
        /// <param name="lpdw2">忽略</param>
        /// <returns></returns>

        [DllImport("imm32.dll")]
        public static extern bool ImmGetConversionStatus(IntPtr hIMC, ref Int32 lpdw, ref Int32 lpdw2);
        /// <summary>
        /// 打开IME开关函数
        /// </summary>
        /// <param name="hIMC">当前控件句柄对应的IME信息</param>
        /// <param name="b">true表示打开IME开关</param>
        /// <returns>成功返回true</returns>
        [DllImport("imm32.dll")]
        public static extern bool ImmSetOpenStatus(IntPtr hIMC, bool b);

        /// <summary>
        /// 模拟按键
        /// </summary>

        [DllImport("imm32.dll")]
        public static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);

        /// <summary>
        /// Win32 INI reader: returns the value of key in section from filePath into retVal, or def
        /// when the key is absent, and writes at most size characters.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);



        /// <summary>
        /// Holds paging state; pageSize below starts at 28.
        /// </summary>
        private DataPagerInfo dataPagerInfo = new DataPagerInfo();

        System.Windows.Forms.Control preCtrl = null;
        /// <summary>
        /// Initialised empty; not read by the methods here.
        /// </summary>
        private string m_EnterEndControlName = string.Empty;
        List<DataGridViewRow> m_NewRowList = new List<DataGridViewRow>();

        private long inHospitalId;
        private string pubHldlb0;
        private string configureFile;
        private int pageSize = 28;
        /// <summary>
        /// Starts at -1 before any row is chosen.
        /// </summary>
        private int selectRowIndex = -1;
        private frxprintHL frxHL = null;
        private bool isShowMeasureCtrl = false;
        /// <summary>
        /// Created only by the patient constructors, so it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        private ClininalNursingHandler handler = null;
        private Hashtable mbpdht = null;
        private Hashtable outNameht = null;
        private Hashtable outColorht = null;
        private Hashtable intakePathht = null;
        private System.Windows.Forms.TextBox txt = null;
        private int perSize = 0;

        /// <summary>
        /// Runs only the designer setup: no patient, handler, config file or lookup tables are set.
        /// </summary>
        public CtrlClininalNursing()
        {
            InitializeComponent();
         
        }
        /// <summary>
        /// Starts as an empty DTO so the field is never null before a constructor or ReBindData
        /// assigns the real patient.
        /// </summary>
        Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();

        public CtrlClininalNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity,string hldlb0)
        {

            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            // A hldlb0 other than "4", "5" or "2" leaves configureFile null. Only "4" shows
            // OutColor and resizes Dgv_Out to 309x85.
            if (this.pubHldlb0 == "4")
            {
                this.configureFile = "ClinicalNursingConfig.ini";
                OutColor.Visible = true;
                Dgv_Out.Size = new Size(309, 85);
            }
            else if (this.pubHldlb0 == "5")
            {
                this.configureFile = "OperationNursingConfig.ini";
            }
            else if (this.pubHldlb0 == "2")
            {
                this.configureFile = "IntenCareUnitNursingConfig.ini";
            }
            tsMain.Visible = true;
            this.SetButtonEnable("");
          
            this.inpatientEntity = inpatientEntity;
            this.inHospitalId = inpatientEntity.Zyid00;
            
            Udti_Time.uc_DateTime.Value = System.DateTime.Now;

            // Rycwh0, Xb0000 and Ryrq00 are copied as given, while Dqksmc, Xm0000 and Zyh000 are
            // trimmed, so a null in any of those three throws NullReferenceException here.
            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            this.txtName.Text = inpatientEntity.Xm0000.Trim();
            this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            // InitControls and InitData run before the four lookup Hashtables below are created,
            // so code reached from them sees those fields as null.
            this.InitControls();
            this.InitData();
            if (this.pubHldlb0 == "5")
            {
                pnl_SSXX.Visible = true;
                GetSsxx();
            }
            mbpdht = new Hashtable();
            outNameht = new Hashtable();
            outColorht = new Hashtable();
            intakePathht = new Hashtable();
            // Each selector gets its own Hashtable as ReturnObject, so the selector and this
            // control share the same table instance.
            Sel_Bqzy.ReturnObject = mbpdht;
            Sel_OutName.ReturnObject = outNameht;
            Sel_OutColor.ReturnObject = outColorht;
            Sel_IntakePath.ReturnObject = intakePathht;

            // The measure box is made multiline with height 100 after initialisation, which
            // overrides any layout set earlier.
            Utxt_Measure.Multiline = true;
            Utxt_Measure.Height = 100;
            
        }


        public CtrlClininalNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string hldlb0, string zkhld0)
        {

            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.pubHldlb0 = hldlb0;
            if (this.pubHldlb0 == "4")
            {
                this.configureFile = "ClinicalNursingConfig.ini";
                OutColor.Visible = true;
                Dgv_Out.Size = new Size(309, 85);
            }
            else if (this.pubHldlb0 == "5")
            {
                this.configureFile = "OperationNursingConfig.ini";
            }
            else if (this.pubHldlb0 == "2")
            {
                this.configureFile = "IntenCareUnitNursingConfig.ini";
            }
            tsMain.Visible = true;
            // With zkhld0 "1", every toolbar item except btnPrint is hidden, leaving a print-only
            // view. Any other value leaves visibility as the designer set it.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem item in tsMain.Items)
                {
                    if (item.Name == "btnPrint")
                    {
                        item.Visible = true;
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }
            }
            this.SetButtonEnable("");

            this.inpatientEntity = inpatientEntity;
            this.inHospitalId = inpatientEntity.Zyid00;

            Udti_Time.uc_DateTime.Value = System.DateTime.Now;

            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            this.txtName.Text = inpatientEntity.Xm0000.Trim();
            this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            this.InitControls();
            this.InitData();
            if (this.pubHldlb0 == "5")
            {
                pnl_SSXX.Visible = true;
                GetSsxx();
            }
            mbpdht = new Hashtable();
            outNameht = new Hashtable();
            outColorht = new Hashtable();
            intakePathht = new Hashtable();
            Sel_Bqzy.ReturnObject = mbpdht;
            Sel_OutName.ReturnObject = outNameht;
            Sel_OutColor.ReturnObject = outColorht;
            Sel_IntakePath.ReturnObject = intakePathht;

            Utxt_Measure.Multiline = true;
            Utxt_Measure.Height = 100;

        }

        /// <summary>
        /// Switches the already built control to another patient. Unlike the constructors it skips
        /// InitControls and keeps the existing Hashtables, and it hides pnlControl so an unfinished
        /// entry for the previous patient is dropped from view.
        /// </summary>
        public  void ReBindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            tsMain.Visible = true;
            this.SetButtonEnable("");

            this.inpatientEntity = inpatientEntity;
            this.inHospitalId = inpatientEntity.Zyid00;

            Udti_Time.uc_DateTime.Value = System.DateTime.Now;

            this.txtBedNo.Text = inpatientEntity.Rycwh0;
            this.txtSex.Text = inpatientEntity.Xb0000;
            this.txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
            this.txtName.Text = inpatientEntity.Xm0000.Trim();
            this.txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
            this.txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            this.pnlControl.Visible = false;
            this.InitData();
            if (this.pubHldlb0 == "5")
            {
                // For hldlb0 "5", the three surgery fields are blanked before GetSsxx reloads
                // them, so the previous patient's values are not left in view.
                txt_Fhbfsj.Text = "";
                txt_Mzfs.Text = "";
                txt_Ssmc.Text = "";
                GetSsxx();
            }
        }


        #region 控件进入退出事件处理函数
        /// <summary>
        /// Selects characters 0 to 20 so typing replaces the shown number. An index past the text
        /// length throws, and the exception is shown in a message box.
        /// </summary>
        private void NumericUpDown_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UcNumericUpDown)sender).Uc_NumericUpDown.Select(0, 20);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单");
            }
        }
        /// <summary>
        /// 文本框进入时设置全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UcTextBox)sender).uc_TextBox.Select(0, ((UcTextBox)sender).TextBoxText.Length);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单");
            }
        }

        void MTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UcMTextBox)sender).uc_TextBox.Select(0, ((UcMTextBox)sender).TextBoxText.Length);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单");
            }
        }

        /// <summary>
        /// The empty try block makes entering a selector do nothing.
        /// </summary>
        private void SelectBox_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单");
            }
        }

        private void ComboBox_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UcComboBox)sender).uc_ComboBox.Select(0, ((UcComboBox)sender).uc_ComboBox.Text.Length);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单");
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base handler runs first, and its result is kept unless the Enter handling below
            // claims the key.
            bool result = base.ProcessCmdKey(ref msg, keyData);
            try
            {
                // Only Enter pressed while the visible entry panel holds focus is intercepted.
                // Other keys, and Enter with modifiers such as Shift, keep the base result.
                if (pnlControl.ContainsFocus && pnlControl.Visible)
                {
                    //如果是最后一个控件，则自动调用保存方法，同时焦点回到第一个控件
                    if (keyData == Keys.Return)
                    {
                        // The last control is the last item of pnlControl.Controls, compared by
                        // name, not by tab order. Saving also needs a non-null btnSave.Tag that is
                        // not "save" in any case. btnAdd_Click sets "add", so after Add, Enter on
                        // the last field saves and focus returns to the first field for the next
                        // entry.
                        if ((ActiveControl.Name == pnlControl.Controls[pnlControl.Controls.Count - 1].Name) && (btnSave.Tag != null) && (btnSave.Tag.ToString().ToLower() != "save"))
                        {
                            btnSave_Click(btnSave, new EventArgs());
                            pnlControl.Controls[0].Focus();
                            result = true;
                        }
                        else
                        {
                            // Any other Enter is turned into a Tab, which moves focus to the next
                            // control in tab order.
                            SendKeys.Send("{TAB}");
                            result = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单");
            }
            return result;
        }

        #endregion


        /// <summary>
        /// 清空控件中录入的内容--自定义
        /// </summary>
        private void ClearData(bool isFirst)
        {
            // The branches form an else-if chain, so each control is handled only by the first
            // type test it matches. Control types not listed here are left untouched.
            foreach (Control ctr in pnlControl.Controls)
            {
                if (ctr is UcNumericUpDown)
                {
                    // Temperature gets a range of 35 to 42 and a value of 36.7, while other
                    // numeric fields get 0 to 1000 and a value of 0. The text is then blanked, so
                    // the box shows empty even though Value still holds that default.
                    if (((UcNumericUpDown)ctr).Name == "Unud_Temperature")
                    {
                        ((UcNumericUpDown)ctr).Maximum = 42;
                        ((UcNumericUpDown)ctr).Minimum = 35;
                        ((UcNumericUpDown)ctr).Value = Convert.ToDecimal(36.7);
                    }
                    else
                    {
                        ((UcNumericUpDown)ctr).Maximum = 1000;
                        ((UcNumericUpDown)ctr).Minimum = 0;
                        ((UcNumericUpDown)ctr).Value = 0;
                    }
                    ((UcNumericUpDown)ctr).Uc_NumericUpDown.Text = "";
                }
                else if (ctr is UcTextBox)
                {
                    ((UcTextBox)ctr).uc_TextBox.Text = "";
                }
                else if (ctr is UcMTextBox)
                {
                    ((UcMTextBox)ctr).uc_TextBox.Text = "";
                }
                else if (ctr is UcDateTimeInput)
                {
                    // For a new entry (isFirst) the time is set to the current hour, so 14:37
                    // becomes 14:00:00. Otherwise one hour is added to the value already in the
                    // box, so 14:00 becomes 15:00. The round trip through a seconds-precision
                    // string drops any fraction of a second.
                    UcDateTimeInput ucDtInput = (UcDateTimeInput)ctr;
                    if (isFirst)
                    {
                        ucDtInput.uc_DateTime.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd") + " " + System.DateTime.Now.Hour.ToString() + ":00:00");
                    }
                    else
                    {
                        ucDtInput.uc_DateTime.Value = Convert.ToDateTime((ucDtInput.uc_DateTime.Value).AddHours(1).ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    // Focus is moved to the date input, so if the panel has several, the last one
                    // handled keeps focus.
                    ucDtInput.uc_DateTime.Focus();
                }
                else if (ctr is UcTitleComboBox)
                {
                    ((UcTitleComboBox)ctr).TitleText = dgvAnimalHeat.Columns["CLM" + ctr.Tag.ToString()].HeaderText;
                }
                else if (ctr is UcComboBox)
                {
                    ((UcComboBox)ctr).ComboBoxText = "";
                }
                else if (ctr is UcTitleTextBox)
                {
                    ((UcTitleTextBox)ctr).TitleTextBoxText = dgvAnimalHeat.Columns["CLM" + ctr.Tag.ToString()].HeaderText;
                    ((UcTitleTextBox)ctr).TextBoxText = "";

                }
                else if (ctr is DataGridView)
                {
                    ((DataGridView)ctr).Rows.Clear();
                }
            }
        }


        /// <summary>
        /// Sets btnSave.Tag to "add", which ProcessCmdKey checks before saving on Enter, and sets
        /// the time to the current hour. The cast requires sender to be a ToolStripButton, and any
        /// other sender throws an exception that is shown in the message box.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                pnlControl.Visible = true;
                this.btnSave.Tag = "add";
                ClearData(true);
                SetButtonEnable(((ToolStripButton)sender).Name);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理记录单");
            }
        }

        /// <summary>
        /// Container for designer components, starting as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
