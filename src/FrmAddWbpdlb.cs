/*
 * Collects a category name, checks that it is not blank and at most 30 characters after trimming,
 * fills a Zs_wbpdlbExtDTO and passes it to ClininalNursingHandler.WbPdlbWh. The flag given to the
 * constructor picks the branch: "0" sends Opflag "1" with no id, and "1" sends Opflag "2" with the
 * parsed lbid00. Any other flag makes OK do nothing. The form closes only after the handler call
 * returns.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 新增文本片段类别
    /// </summary>
    public partial class FrmAddWbpdlb : Form
    {
        private string flag = "0";
        /// <summary>
        /// "0" ties the record to the current user's employee number, "1" to the login department;
        /// any other value leaves both numbers at 0.
        /// </summary>
        private string lbgs00 = "";
        private string lbid00 = "";
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// lbmc00 pre-fills the name box. lbid00 is parsed only in the flag "1" branch, so with
        /// flag "0" its content does not matter.
        /// </summary>
        public FrmAddWbpdlb(string lbgs00,string flag,string lbmc00, string lbid00)
        {
            InitializeComponent();
            this.lbgs00 = lbgs00;
            this.flag = flag;
            this.lbid00 = lbid00;
            txtLbmc.Text = lbmc00;
            handler = new ClininalNursingHandler();
            // The designer creates the panel hidden, so without this line the dialog shows none of
            // its controls.
            panelEx3.Visible = true;
        }

        private void FrmAddWbpdlb_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Any exception, such as a FormatException from Convert.ToInt32, is shown in a message
            // box and the dialog stays open with its input.
            try
            {
                if (flag == "0")
                {
                    // Both checks use the trimmed text, so "  abc  " is saved as "abc". A
                    // 30-character name passes; 31 characters is rejected.
                    if (txtLbmc.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入类别名称", "确定按钮事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    if (txtLbmc.Text.Trim().Length > 30)
                    {
                        MessageBox.Show("类别名称超过指定字数30字，请重新输入", "确定按钮事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    Zs_wbpdlbExtDTO baseDTO = new Zs_wbpdlbExtDTO();
                    baseDTO.Opflag = "1";
                    baseDTO.Lbbh00 = "00001";
                    baseDTO.Lbmc00 = txtLbmc.Text.Trim();
                    baseDTO.Ysbh00 = 0;
                    baseDTO.Ksbh00 = 0;
                    // Only one of Ysbh00 and Ksbh00 becomes non-zero; the other keeps the 0 set
                    // above.
                    if (lbgs00.Equals("0"))
                        baseDTO.Ysbh00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    else if (lbgs00.Equals("1"))
                        baseDTO.Ksbh00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                    baseDTO.Dzblbh = "00001";
                    baseDTO.Lbgs00 = lbgs00;
                    // The date is stored as an eight-digit yyyyMMdd string and the time as a
                    // 24-hour HH:mm:ss string.
                    baseDTO.Cjrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                    baseDTO.Cjsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                    baseDTO.Czy000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    handler.WbPdlbWh(baseDTO);
                    this.Close();
                }
                else if (flag == "1")
                {
                    Zs_wbpdlbExtDTO baseDTO = new Zs_wbpdlbExtDTO();
                    baseDTO.Opflag = "2";
                    // lbid00 is converted before the name checks, so a non-numeric id fails even
                    // when the name is valid.
                    baseDTO.Lbid00 = Convert.ToInt32(this.lbid00);
                    baseDTO.Lbbh00 = "00001";
                    baseDTO.Lbmc00 = txtLbmc.Text.Trim();
                    if (txtLbmc.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入类别名称", "确定按钮事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    if (txtLbmc.Text.Trim().Length > 30)
                    {
                        MessageBox.Show("类别名称超过指定字数30字，请重新输入", "确定按钮事件", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    baseDTO.Ysbh00 = 0;
                    baseDTO.Ksbh00 = 0;
                    if (lbgs00.Equals("0"))
                        baseDTO.Ysbh00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    else if (lbgs00.Equals("1"))
                        baseDTO.Ksbh00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                    baseDTO.Dzblbh = "00001";
                    baseDTO.Lbgs00 = lbgs00;
                    baseDTO.Cjrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                    baseDTO.Cjsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                    baseDTO.Czy000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    handler.WbPdlbWh(baseDTO);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病情措施维护", MessageBoxIconX.ERROR);
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            // Closes without calling the handler, so nothing is saved.
            this.Close();
        }
    }
}
