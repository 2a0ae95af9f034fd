/*
 * Lets the user fill four boxes labelled A to D by picking entries from one dictionary picker,
 * then joins them into a single string. Typing in a box moves the hidden picker over it, filters
 * the picker by the constructor's id and opens the list. The chosen entry's name lands in the box
 * held in txtTemp, which the mouse, key and value-changed handlers all share. The OK and exit
 * buttons only set DialogResult; GetResult builds the string from the boxes.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Medical.Control.DictionarySelector;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 部位性质引用
    /// </summary>
    public partial class FrmPainEvaluationNursingBWXZRef : Form
    {
        /// <summary>
        /// The picker fills this table with the chosen row, and selXmzy_OnValueChanged reads NAME00
        /// and VALUE0 from it.
        /// </summary>
        private System.Collections.Hashtable xmzyHt = null;    //项目作用Hashtable

        string m_tzlbid;
        public FrmPainEvaluationNursingBWXZRef(string tzlbid)
        {
            InitializeComponent();
            m_tzlbid = tzlbid;
            ////项目作用Hashtable
            xmzyHt = new System.Collections.Hashtable();
            this.selXmzy.ReturnObject = xmzyHt;
            // Gives txtTemp a box before any box has been clicked or typed in.
            txtTemp = txtXZ_VALUEA;
        }
        private void txt_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking only retargets; it does not open the picker.
            txtTemp = ((TextBoxX)sender);
        }
        DevComponents.DotNetBar.Controls.TextBoxX txtTemp;
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The box being typed in becomes the target, so the picker is placed over it and
                // its choice is written to it.
                txtTemp = (TextBoxX)sender;
                long tzlbid;
                // Only a number goes into the SQL text; e.g. "12" gives TZLBID=12, while "" or
                // "abc" gives TZLBID=NULL, which matches no row under SQL comparison rules.
                string tzlbidSql = long.TryParse(m_tzlbid, out tzlbid) ? tzlbid.ToString() : "NULL";
                this.selXmzy.Location = (txtTemp.Location);
                // Rebuilt on every key release, replacing the WhereClause set in the designer.
                this.selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + tzlbidSql;
                this.selXmzy.Setting.OrderClause = " PLXH00";
                this.selXmzy.Visible = true;
                this.selXmzy.Size = (txtTemp.Size);
                // The picker starts from what was typed, and the double-click call then opens its
                // list.
                this.selXmzy.Text = (txtTemp.Text);
                selXmzy.txtSelectBox_DoubleClick(null, null);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "输入法相关事件");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "输入法相关事件");
            }
        }

        /// <summary>
        /// 下拉框值改变后调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes to the box remembered by txt_MouseDown or txt_KeyUp, or A by default; Tag keeps the
                // code and Text keeps the name.
                txtTemp.Text = Convert.ToString(this.selXmzy.ReturnObject["NAME00"]);
                txtTemp.Tag = Convert.ToString(this.selXmzy.ReturnObject["VALUE0"]);
                // Cleared and hidden so the next box starts with an empty picker.
                this.selXmzy.Text = string.Empty;
                this.selXmzy.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理记录单", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //返回结果
        public string GetResult()
        {
            try
            {
                string m_strTAG = string.Empty;
                // Only Text is read, never Tag. Non-empty boxes are added in A, B, C, D order; A
                // "x" and C "y" give "A/x C/y", only B "z" gives " B/z" with a leading space, and
                // all empty gives "".
                if (!string.IsNullOrEmpty(txtXZ_VALUEA.Text.Trim()))
                {
                    m_strTAG = m_strTAG + "A/" + txtXZ_VALUEA.Text.Trim();

                }
                if (!string.IsNullOrEmpty(txtXZ_VALUEB.Text.Trim()))
                {
                    m_strTAG = m_strTAG + " B/" + txtXZ_VALUEB.Text.Trim();

                }
                if (!string.IsNullOrEmpty(txtXZ_VALUEC.Text.Trim()))
                {
                    m_strTAG = m_strTAG + " C/" + txtXZ_VALUEC.Text.Trim();

                }
                if (!string.IsNullOrEmpty(txtXZ_VALUED.Text.Trim()))
                {
                    m_strTAG = m_strTAG + " D/" + txtXZ_VALUED.Text.Trim();

                }
                return m_strTAG;
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns this
            // value.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
