/*
 * Lets the user pick one of the patient's transfer periods from a drop-down and jump to a page of
 * the nursing record. InitCmbLzxx loads the periods for the current patient and nursing category,
 * turns each into a display label and a packed value, then binds them to cmbLzxx with the last
 * period selected. Changing the selection refreshes the shared list through GetPubList and rebinds
 * with BindDate(4). The page-jump button checks the typed page number against pageTotal, sets
 * pageIndex and rebinds with BindDate(5).
 */
#region Using 命名空间
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar.Controls;
using com.obvivio.his.model.dto;
using System.Collections;
using DevComponents.DotNetBar;
#endregion

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlObstetricsNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 加载病人流转信息
        /// <summary>
        /// 加载病人流转信息
        /// </summary>
        private void InitCmbLzxx()
        {
            try
            {
                // The query is keyed by the current patient's Zyid00 and this control's pubHldlb0,
                // and the handler returns an ArrayList of the same DTO type.
                Bq_brhllzExtDTO queryParam = new Bq_brhllzExtDTO();
                queryParam.Zyid00 = patient.Zyid00;
                queryParam.Hldlb0 = this.pubHldlb0;
                ArrayList listDTO = handler.GetBqbrhllzList(queryParam);
                // With no records the combo is only hidden and returns early, so its earlier data
                // source is not replaced.
                if (listDTO == null || listDTO.Count == 0)
                {
                    this.cmbLzxx.Visible = false;
                    return;
                }
                Bq_brhllzExtDTO temp;
                ArrayList listEntity = new ArrayList();
                for (int i = 0; i < listDTO.Count; i++)
                {
                    temp = (Bq_brhllzExtDTO)listDTO[i];
                    NameValueEntity entity = new NameValueEntity();
                    if (!string.IsNullOrEmpty(temp.Jsrq00))
                    {
                        // Dates get a dash after their fourth and sixth characters, times are cut
                        // to their first five characters, and the two ends are joined with 至.
                        // Qsrq00 needs at least 8 characters and Qssj00 at least 5; shorter values
                        // throw and are reported by the catch below.
                        entity.Name = temp.Qsrq00.Substring(0, 4) + "-" + temp.Qsrq00.Substring(4, 2) + "-" + temp.Qsrq00.Substring(6, 2) + " " + temp.Qssj00.Substring(0, 5) + "至" + temp.Jsrq00.Substring(0, 4) + "-" + temp.Jsrq00.Substring(4, 2) + "-" + temp.Jsrq00.Substring(6, 2) + " " + temp.Jssj00.Substring(0, 5);
                        // The value packs start, end and Qsym00 separated by |, so it always
                        // splits into three parts.
                        entity.Value = temp.Qsrq00 + " " + temp.Qssj00 + "|" + temp.Jsrq00 + " " + temp.Jssj00 + "|" + temp.Qsym00;
                    }
                    else
                    {
                        entity.Name = temp.Qsrq00.Substring(0, 4) + "-" + temp.Qsrq00.Substring(4, 2) + "-" + temp.Qsrq00.Substring(6, 2) + " " + temp.Qssj00.Substring(0, 5) + "至今";
                        // An open-ended period keeps an empty middle field (||), so Qsym00 stays
                        // third, as in closed periods.
                        entity.Value = temp.Qsrq00 + " " + temp.Qssj00 + "||" + temp.Qsym00;
                    }
                    listEntity.Add(entity);
                }
                if (listEntity != null && listEntity.Count > 0)
                {
                    // The handler is detached while binding, so setting DataSource and
                    // SelectedIndex does not trigger a reload; it is reattached after the
                    // selection is set.
                    this.cmbLzxx.SelectedIndexChanged -= new EventHandler(cmbLzxx_SelectedIndexChanged);
                    this.cmbLzxx.DataSource = listEntity;
                    this.cmbLzxx.DisplayMember = "Name";
                    this.cmbLzxx.ValueMember = "Value";
                    this.cmbLzxx.Visible = true;
                    // The last entry is selected by default.
                    this.cmbLzxx.SelectedIndex = listEntity.Count - 1;
                    this.cmbLzxx.SelectedIndexChanged += new EventHandler(cmbLzxx_SelectedIndexChanged);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病历列表绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, String.Empty);
            }
        }
        #endregion

        #region 流转信息下拉选项改变时触发的对应的事件

        /// <summary>
        /// 流转信息下拉选项改变时触发的对应的事件
        /// </summary>
        private void cmbLzxx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The shared list is refreshed before the rebind in mode 4.
                GetPubList();
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "流转信息下拉改变事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Com.Obvivio.PubSystem.Common.Util.SystemUtil.LogError(ex, String.Empty);
            }
        }
        #endregion

        #region 页面跳转
        /// <summary>
        /// 调转到指定页
        /// </summary>
        private void btnTurnTo_Click(object sender, EventArgs e)
        {

            try
            {
                int startAdd = 0;//跳转页起始偏移量
                int tempPage = 0;
                // Non-numeric input fails TryParse, and the click then does nothing.
                if (int.TryParse(this.txtPageNo.Text.Trim(), out tempPage))
                {
                    // startAdd is 0, so the typed number is used as is; typing 0 shows the message
                    // "不能小于等于1页".
                    tempPage = tempPage - startAdd;
                    if (tempPage <= 0)
                    {
                        MessageBox.Show("页码不能小于等于" + (startAdd + 1) + "页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtPageNo.Focus();
                        return;
                    }
                    // For example, with pageTotal 5, typing 7 is rejected, while typing 3 sets
                    // pageIndex to 3 and rebinds in mode 5.
                    if (tempPage > this.pageTotal)
                    {
                        MessageBox.Show("页码超出最大页，请重新输入！", "跳转", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.txtPageNo.Focus();
                        return;
                    }
                    this.pageIndex = tempPage;
                    BindDate(5);
                }
            }
            catch (Exception ex)
            {
                // This error is shown but, unlike the other handlers, not passed to LogError.
                MessageBox.Show(ex.Message, "页面跳转事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

    }
}
