/*
 * Dialog that lists one patient's vital-sign readings for a chosen day and hands the selected row
 * back to the caller. Loading the form first adds any extra grid columns requested through
 * AnimalheatRef items, then GetBrtzxx queries the readings for the date in dttTime and folds them
 * into one grid row per record time. Changing the date re-runs the query, and the selection
 * handler keeps a single row ticked. Pressing the OK button stores temperature, pulse and
 * respiration in result and writes each extra column's value into the caller's AnimalheatRef
 * objects; the caller reads them through GetResult or GetAnimalheatRefResult after the dialog
 * closes with DialogResult.Yes.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Reflection;
using com.obvivio.his.model.extdto;
using DevComponents.Editors;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmAnimalHeat : Form
    {
        /// <summary>
        /// Admission id used to filter the query.
        /// </summary>
        private string zyid00;
        /// <summary>
        /// When set, the query also keeps rows whose YEXM00 matches this value or is null.
        /// </summary>
        private string yexm00;
        /// <summary>
        /// True only when the list constructor receives a non-empty list; it gates the extra
        /// columns in InitForm.
        /// </summary>
        private bool sfyyxy;
        /// <summary>
        /// Comma-joined temperature, pulse and respiration of the chosen row, set by btnOk_Click.
        /// </summary>
        private string result;
        /// <summary>
        /// Extra sign categories to show as columns; the list constructor replaces this with the
        /// caller's own list instance, so values written into it are visible to the caller.
        /// </summary>
        private List<AnimalheatRef> m_animalheatRefs = new List<AnimalheatRef>();

        #region 构造函数区
        public FrmAnimalHeat(string brxm00, string zyid00)
        {
            InitializeComponent();
            dgvList.AllowUserToAddRows = false;
            dgvList.AutoGenerateColumns = false;

            this.zyid00 = zyid00;

            lblBrxx.Text += brxm00;
        }
        /// <summary>
        /// Only this constructor enables extra columns; the other two leave the list empty and
        /// sfyyxy false.
        /// </summary>
        public FrmAnimalHeat(string brxm00, string zyid00, List<AnimalheatRef> animalheatRefs)
        {
            InitializeComponent();
            dgvList.AllowUserToAddRows = false;
            dgvList.AutoGenerateColumns = false;

            this.zyid00 = zyid00;

            lblBrxx.Text += brxm00;
            m_animalheatRefs = animalheatRefs;
            sfyyxy = animalheatRefs.Count > 0;
        }
        public FrmAnimalHeat(string brxm00, string zyid00, string yexm00)
        {
            InitializeComponent();
            dgvList.AllowUserToAddRows = false;
            dgvList.AutoGenerateColumns = false;

            this.zyid00 = zyid00;

            this.yexm00 = yexm00;

            // The label shows yexm00 here, not brxm00.
            lblBrxx.Text += yexm00;
        }
        #endregion

        #region 操作函数区
        private void FrmAnimalHeat_Load(object sender, EventArgs e)
        {
            dttTime.Value = DateTime.Now;
            // InitForm must run before GetBrtzxx because it assigns the colunmID values that the
            // query result mapping and btnOk_Click rely on.
            InitForm();
            GetBrtzxx();
        }

        /// <summary>
        /// 根据动态传入的体貌征集体温单生成表格
        /// </summary>
        private void InitForm()
        {
            try
            {
                #region 追加有动态体貌征集时的处理
                if (sfyyxy == true)
                {
                    #region 根据体貌征集的动态数量，增加体温单窗体的宽度
                    // Each extra column is 60 pixels wide, so the form widens and both buttons
                    // shift by count times 60; with two extra categories that is 120 pixels.
                    this.Width += (m_animalheatRefs.Count * 60);
                    btnClose.Location = new System.Drawing.Point(btnClose.Location.X + m_animalheatRefs.Count * 60, btnClose.Location.Y);
                    btnOk.Location = new System.Drawing.Point(btnOk.Location.X + m_animalheatRefs.Count * 60, btnOk.Location.Y);
                    #endregion
                    #region 动态处理Grid
                    int j = 0;
                    DataGridViewColumn dc;
                    foreach (AnimalheatRef animalheatRef in m_animalheatRefs)
                    {
                        // Ids are sequential from "0", giving column names CLM0, CLM1 and so on;
                        // btnOk_Click looks cells up by these names.
                        animalheatRef.colunmID = Convert.ToString(j++);

                        dc = new DataGridViewColumn();
                        dc.CellTemplate = new DataGridViewTextBoxCell();
                        dc.Name = "CLM" + animalheatRef.colunmID;
                        dc.HeaderText = animalheatRef.colunmTitle;
                        dc.DataPropertyName = "CLM" + animalheatRef.colunmID;
                        dc.Width = 60;
                        dgvList.Columns.Add(dc);
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception)
            {
                // Rethrows unchanged, so a failure here reaches the Load handler's caller.
                throw;
            }
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps a value inside its quoted SQL literal; for example
            // O'Neil becomes O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }

        private void GetBrtzxx()
        {
            try
            {
                string spanName;
                {
                    // Builds the quoted category list for the IN clause, starting with the three
                    // fixed categories.
                    spanName = "'" + "体温" + "'" + ",";
                    spanName += "'" + "脉搏" + "'" + ",";
                    spanName += "'" + "呼吸" + "'";
                }
                #region 动态增加拼接字符串
                foreach (AnimalheatRef animalheatRef in m_animalheatRefs)
                {
                    // Each extra category title is appended as another quoted literal.
                    spanName += ",'" + EscapeSql(animalheatRef.colunmTitle) + "'";
                }
                #endregion

                ArrayList tzxxList;//病人体征信息
                #region 获取当前日期下当前病人的生命指征
                if (yexm00 != "" && yexm00 != null)
                {
                    // Each row's name packs date, time and category joined by commas, and its
                    // value is the reading; the loop below splits the name on those commas.
                    string strName = "a.jlrq00||','||a.jlsj00||','||b.tzlbmc";
                    string strValue = "a.tznr00";
                    string strBase = " bq_brtzxx a,bq_tzlb00 b";
                    // Rows are ordered by date plus time, then category id, so all readings for
                    // one time arrive together; the grouping loop depends on this order.
                    string sqlWhere = " where a.tzlbid=b.tzlbid and b.hldlb0='0' and b.tzlbmc in(" + spanName + ") and zyid00='" + EscapeSql(zyid00) + "' and (YEXM00 ='" + EscapeSql(yexm00) + "' or YEXM00 is null) and JLRQ00='" + dttTime.Value.ToString("yyyyMMdd") + "' order by JLRQ00||JLSJ00,B.TZLBID";
                    tzxxList = CommonHandler.getComboxList(strName, strValue, strBase, sqlWhere, null, null, -1);
                }
                else
                {
                    string strName = "a.jlrq00||','||a.jlsj00||','||b.tzlbmc";
                    string strValue = "a.tznr00";
                    string strBase = " bq_brtzxx a,bq_tzlb00 b";
                    string sqlWhere = " where a.tzlbid=b.tzlbid and b.hldlb0='0' and b.tzlbmc in(" + spanName + ") and zyid00='" + EscapeSql(zyid00) + "' and JLRQ00='" + dttTime.Value.ToString("yyyyMMdd") + "' order by JLRQ00||JLSJ00,B.TZLBID";
                    tzxxList = CommonHandler.getComboxList(strName, strValue, strBase, sqlWhere, null, null, -1);
                }
                #endregion

                #region 转换体温单格式
                ArrayList tzxxFormecList = new ArrayList();//格式化体征信息
                Bq_brtzxxExtDTO tzxx_ext = new Bq_brtzxxExtDTO();
                string sjwz = "";//时间位置
                Type obj_type = typeof(Bq_brtzxxExtDTO);
                System.Reflection.PropertyInfo[] pis = obj_type.GetProperties();//使用反射获取该类型的所有属性值
                // Folds the flat rows into one DTO per record time: a new time closes the current
                // DTO and starts another. For example, rows 0800 temperature 36.5, 0800 pulse 80
                // and 1400 temperature 37 give two grid rows, 0800 holding 36.5 and 80 and 1400
                // holding only 37.
                for (int i = 0; i < tzxxList.Count; i++)
                {
                    NameValueEntity nve = (NameValueEntity)tzxxList[i];
                    string name = nve.Name;
                    string value = Convert.ToString(nve.Value);
                    string[] strArr = name.Split(',');

                    #region 按时间顺序拼接
                    if (sjwz != strArr[1].Trim())
                    {
                        sjwz = strArr[1].Trim();
                        // On the first row there is no finished DTO to add yet, so the fresh one
                        // from before the loop is reused.
                        if (i != 0)
                        {
                            //添加上一行
                            tzxxFormecList.Add(tzxx_ext);
                            //生成一个新行
                            tzxx_ext = new Bq_brtzxxExtDTO();
                        }
                        tzxx_ext.Jlsj00 = sjwz;//记录时间

                    }
                    #endregion
                    #region 按照体征类别分列展示
                    {
                        {
                            if (strArr[2].Trim() == "体温")
                                tzxx_ext.Clm4000 = value;
                            else if (strArr[2].Trim() == "脉搏")
                                tzxx_ext.Clm4001 = value;
                            else if (strArr[2].Trim() == "呼吸")
                                tzxx_ext.Clm4002 = value;
                            else
                            {
                                // An extra category's value is stored through reflection into the
                                // DTO property named Clm plus its colunmID, so it shows only if
                                // Bq_brtzxxExtDTO has such a property.
                                foreach (AnimalheatRef animalheatRef in m_animalheatRefs)
                                {
                                    if (strArr[2].Trim() == animalheatRef.colunmTitle)
                                    {
                                        foreach (PropertyInfo pi in pis)
                                        {
                                            if ("Clm" + animalheatRef.colunmID == pi.Name)
                                            {
                                                pi.SetValue(tzxx_ext, value, null);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                // The last group is never added inside the loop; when no rows came back sjwz stays
                // empty and the grid gets an empty list.
                if (sjwz != "")//当存在时间位置是将添加到结束
                    tzxxFormecList.Add(tzxx_ext);
                #endregion

                // Detaching the handler while rebinding keeps it from running as rows are created;
                // it is then called once by hand to tick the current row.
                dgvList.SelectionChanged -= new EventHandler(dgvList_SelectionChanged);
                dgvList.DataSource = tzxxFormecList;
                dgvList.SelectionChanged += new EventHandler(dgvList_SelectionChanged);
                dgvList_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体温单内容引用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 事件函数区
        private void dttTime_ValueChanged(object sender, EventArgs e)
        {
            GetBrtzxx();
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears every tick and then ticks only the current row, so at most one row shows
                // as chosen.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                    dgvList.Rows[i].Cells["Select"].Value = "0";
                // Column names are matched by the grid without regard to case, so "SElect" finds
                // the Select column.
                if (dgvList.CurrentRow != null)
                    dgvList.CurrentRow.Cells["SElect"].Value = "1";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体温单内容引用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 同签名函数区
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选择要引用的内容", "体温单内容引用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Convert.ToString gives an empty string for a null cell, so a missing pulse
                // yields a result such as "36.5,,20".
                result = Convert.ToString(dgvList.CurrentRow.Cells["TW0000"].Value) +
                    "," + Convert.ToString(dgvList.CurrentRow.Cells["MB0000"].Value) +
                    "," + Convert.ToString(dgvList.CurrentRow.Cells["HX0000"].Value);
                foreach (AnimalheatRef animalheatRef in m_animalheatRefs)
                {
                    // Copies each extra column's value into the caller's AnimalheatRef objects,
                    // found by the CLM name given in InitForm.
                    animalheatRef.colunmValue = Convert.ToString(dgvList.CurrentRow.Cells["CLM" + animalheatRef.colunmID].Value);
                }
                // Yes signals the caller that result and the AnimalheatRef values were filled in;
                // btnClose_Click uses No.
                DialogResult = DialogResult.Yes;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "体温单内容引用", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        /// <summary>
        /// 无体貌征集签名调用方法
        /// </summary>
        /// <returns></returns>
        public string GetResult()
        {
            // Null until the OK button has succeeded.
            return result;
        }

        /// <summary>
        /// 有体貌征集签名调用方法
        /// </summary>
        /// <returns></returns>
        public List<AnimalheatRef> GetAnimalheatRefResult()
        {
            return m_animalheatRefs;
        }
        #endregion
    }
}

#pragma warning restore 1591
