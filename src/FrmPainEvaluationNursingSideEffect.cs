/*
 * Dialog that lists one sign category's side effects as tick boxes, loaded from BQ_XMZYB0 through
 * CommonHandler.getComboxList. It hands the ticked names back as one string through GetResult.
 * Errors while loading are shown in a message box and leave the list empty.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 副作用引用：勾选疼痛评估副作用项目
    /// </summary>
    public partial class FrmPainEvaluationNursingSideEffect : Form
    {
        /// <summary>
        /// 副作用体征类别，其项目作用（BQ_XMZYB0）即可选的副作用
        /// </summary>
        private string m_tzlbid;

        public FrmPainEvaluationNursingSideEffect(string tzlbid)
        {
            InitializeComponent();
            // Kept as text and checked only when the list loads.
            m_tzlbid = tzlbid;
        }

        private void FrmPainEvaluationNursingSideEffect_Load(object sender, EventArgs e)
        {
            try
            {
                long tzlbid;
                // Only a numeric category id reaches the SQL text; anything else matches no rows.
                string tzlbidSql = long.TryParse(m_tzlbid, out tzlbid) ? tzlbid.ToString() : "NULL";
                // The where clause is appended to the query text, and rows come sorted by PLXH00.
                ArrayList list = CommonHandler.getComboxList("NAME00", "XMZYID", "BQ_XMZYB0", " where TZLBID=" + tzlbidSql + " order by PLXH00", null, null, -1);
                // A null list leaves the box empty and shows no message.
                if (list == null) return;
                foreach (NameValueEntity entity in list)
                    clbSideEffect.Items.Add(entity.Name);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "副作用", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //返回结果
        public string GetResult()
        {
            string result = string.Empty;
            // The ticked items in list order, joined with "、"; nothing ticked gives "".
            foreach (object item in clbSideEffect.CheckedItems)
            {
                // Ticking A and then C, when A stands above C in the list, gives "A、C".
                result = result == string.Empty ? Convert.ToString(item) : result + "、" + Convert.ToString(item);
            }
            return result;
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only sets the result; GetResult reads the ticks whichever button was pressed, so the
            // caller should check for OK first.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
