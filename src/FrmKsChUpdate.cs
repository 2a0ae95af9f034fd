/*
 * Edits and saves one department or bed transfer note for a chosen page of a patient's record. The
 * constructor stores the caller's context, and Load fills the page list with a placeholder
 * followed by the caller's entries. Choosing a page looks up an existing BQ_BRHLBT row for it or
 * builds default text through the handler, and sets id0000. OK then sends a DTO that inserts when
 * id0000 is 0 or updates otherwise, so id0000 is the state that links the selection handler to the
 * save.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.extdto;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmKsChUpdate : Form
    {
        #region 成员变量
        ClininalNursingHandler handler = null;
        /// <summary>
        /// 1 selects department transfer text and label; any other value gets the bed label, but
        /// only 2 builds default bed text.
        /// </summary>
        int opflag;
        string hldlb0 = "";
        string zyid00 = "";
        /// <summary>
        /// Items must be NameValueEntity, or the cast in InitCmbPageNo throws and is reported by
        /// its catch.
        /// </summary>
        ArrayList qszjrqHt = new ArrayList();
        /// <summary>
        /// Id of the saved row for the selected page; 0 means none was found, so the next save
        /// inserts.
        /// </summary>
        long id0000 = 0;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mc0000"></param>
        /// <param name="hldlb0"></param>
        /// <param name="zyid00"></param>
        /// <param name="qszjrqHt"></param>
        /// <param name="opflag"></param>
        public FrmKsChUpdate(string mc0000, string hldlb0, string zyid00, ArrayList qszjrqHt, int opflag)
        {
            InitializeComponent();
            this.opflag = opflag;
            lblName.Text = mc0000;
            this.hldlb0 = hldlb0;
            this.zyid00 = zyid00;
            this.qszjrqHt = qszjrqHt;
            // The designer hides the page list, so it is shown here.
            cmbPageNo.Visible = true;
            handler = new ClininalNursingHandler();
        }
        #endregion

        private void FrmKsChUpdate_Load(object sender, EventArgs e)
        {
            InitCmbPageNo();
        }

        #region 保存流转信息
        /// <summary>
        /// 保存流转信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder added by InitCmbPageNo, not a real page.
                if (cmbPageNo.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择一条记录，再进行修改操作！", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtLznr.Text.Trim() == "")
                {
                    MessageBox.Show("请填写流转信息", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                Bq_brhlbtExtDTO dto = new Bq_brhlbtExtDTO();
                // 已存在的数据id不为0，判断为修改
                if (id0000 != 0) dto.Opflag = "2"; else dto.Opflag = "1";
                dto.Id0000 = id0000;
                dto.Zyid00 = Convert.ToInt64(zyid00);
                dto.Tzlbid = 0;
                dto.Jlrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                dto.Jlsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                dto.Btnr00 = txtLznr.Text.Trim();
                // The current user's employee number must parse as Int32, or the catch shows the
                // error and nothing is saved.
                dto.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // The displayed page name must be numeric; it is the same value the lookup matched
                // on YM0000.
                dto.Ym0000 = Convert.ToInt64(cmbPageNo.Text);
                // Must use the same label rule as the lookup's BZ0000 filter, or this row will not
                // be found again for the page.
                dto.Bz0000 = opflag == 1 ? "科室流转" : "床位流转";
                dto.Hldlb0 = hldlb0;

                handler.BqBrhlbtWh(dto);
                MessageBox.Show("保存成功", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Yes tells the caller a row was written; on any exception the dialog stays open.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "确定按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.No;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "取消按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        /// <summary>
        /// 初始化页码下拉框
        /// </summary>
        private void InitCmbPageNo()
        {
            try
            {
                ArrayList list = new ArrayList();
                NameValueEntity entity = new NameValueEntity();
                entity.Name = "请选择";
                entity.Value = "请选择";
                list.Add(entity);
                // Caller entries follow the placeholder, so entry i sits at combo index i + 1.
                for (int i = 0; i < qszjrqHt.Count; i++)
                {
                    entity = (NameValueEntity)qszjrqHt[i];
                    list.Add(entity);
                }
                cmbPageNo.DataSource = list;
                cmbPageNo.DisplayMember = "Name";
                cmbPageNo.ValueMember = "Value";
                // Subscribing after binding keeps any selection change raised during binding from
                // running the lookup.
                cmbPageNo.SelectedIndexChanged += new EventHandler(cmbPageNo_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化页码下拉框", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
        /// <summary>
        /// 页码下拉选择改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cmbPageNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbPageNo.SelectedIndex == 0) return;
                string jlrq00 = Convert.ToString(cmbPageNo.SelectedValue);
                string ym0000 = Convert.ToString(cmbPageNo.Text);
                string ld1 = "";
                string ld2 = "";
                // Value is expected as two parts split by '|': "A|B" gives ld1 "A" and ld2 "B",
                // while "A" alone leaves both empty.
                if (jlrq00.Split('|').Length == 2)
                {
                    ld1 = jlrq00.Split('|')[0];
                    ld2 = jlrq00.Split('|')[1];
                }
                string bz00 = opflag == 1 ? "科室流转" : "床位流转";
                ArrayList lst = CommonHandler.getComboxList("BTNR00", "ID0000", "BQ_BRHLBT",
                                        " where HLDLB0='" + (hldlb0 ?? "").Replace("'", "''") + "' and ZYID00=" + Convert.ToInt64(zyid00) + " and YM0000=" + Convert.ToInt64(ym0000) + " and BZ0000='" + bz00 + "'");
                if (lst != null && lst.Count > 0)
                {
                    // Only the first match is used: its value becomes id0000 and its name becomes
                    // the note text.
                    NameValueEntity entity = (NameValueEntity)lst[0];
                    id0000 = Convert.ToInt64(entity.Value);
                    txtLznr.Text = Convert.ToString(entity.Name);
                }
                else
                {
                    id0000 = 0;
                    // With no saved row, default text is built from the patient's transfer list;
                    // ld2 is passed before ld1.
                    ArrayList list = handler.GetBrldxxList(Convert.ToInt64(zyid00));
                    if (opflag == 1)
                        txtLznr.Text = handler.DisplayKsChangeMess(ld2, ld1, list, hldlb0, -1, "");
                    else if (opflag == 2)
                        txtLznr.Text = handler.DisplayCwldxx(ld2, ld1, list, hldlb0, -1, "");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "下拉选择改变事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
    }
}
