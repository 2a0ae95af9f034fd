/*
 * Lets the user edit one column name for a timed record entry and write a header text over a range
 * of pages for one inpatient and category. The constructor binds both page combos from pageNoHt.
 * Load fills the single grid row with the time and its stored or default name. Picking a start
 * page copies its index to the end combo and looks up any stored header. The OK handler turns the
 * grid edit into headTxt and SFXBT, then, if a name or a page is given, replaces the BQ_BRHLBT
 * rows of that range and sets SFDBT.
 */
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmUserDefindNursing : Form
    {
        /// <summary>
        /// zyid00 goes into every query filter. tzlbids must parse as Int16 wherever it is used.
        /// </summary>
        long zyid00 = 0;
        /// <summary>
        /// The first 8 characters are read as the record date, and the 5 characters from index 9 as
        /// the time. A non-empty value shorter than 14 characters makes Substring throw in Load.
        /// </summary>
        string datetime = "";
        string tzlbids = "";
        string tzlbmc = "";
        /// <summary>
        /// 参数用
        /// </summary>
        public string headTxt = "";
        /// <summary>
        /// Each item is cast to NameValueEntity, so any other item type sends ComListym to its
        /// error box.
        /// </summary>
        System.Collections.ArrayList pageNoHt;
        public bool SFDBT = false;//是否动标题 添加动标题
        public bool SFXBT = false;//是否修标题 修改标题内容
        /// <summary>
        /// Holds the name loaded from BQ_BRTZXX, or empty when none was found. btn_Sure_Click
        /// compares the edited cell against it to tell whether the name changed.
        /// </summary>
        string userdf = "";
        public FrmUserDefindNursing(long zyid00, string datetime, string tzlbids, System.Collections.ArrayList pageNoHt, string tzlbmc)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            this.datetime = datetime;
            this.tzlbids = tzlbids;
            this.pageNoHt = pageNoHt;
            this.tzlbmc = tzlbmc;
            ComListym();
        }

        private void FrmUserDefindNursing_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(datetime))
            {
                // AllowUserToAddRows is false, so this is the only row, and index 0 addresses it
                // in every handler.
                dgv.Rows.Add(1);
                dgv.Rows[0].Cells[SELECTDATE.Index].Value = datetime;
                string jlrq = datetime.Substring(0, 8);
                // Only the hour and minute are matched. The trailing % lets any longer stored time
                // match, and quotes are doubled before the value enters the SQL text.
                string jlsj = datetime.Substring(9, 5) + "%";
                System.Collections.ArrayList nvlst = CommonHandler.getComboxList("TZNR00", "TZLBID", "BQ_BRTZXX", "WHERE ZYID00=" + zyid00 + " AND TZLBID=" + Convert.ToString(System.Convert.ToInt16(tzlbids)) + " AND JLRQ00=" + Convert.ToString(System.Convert.ToInt32(jlrq)) + " AND JLSJ00 like '" + jlsj.Replace("'", "''") + "'", null, null, 0);
                if (nvlst != null && nvlst.Count > 0)
                {
                    dgv.Rows[0].Cells[USERDEFAUL.Index].Value = ((NameValueEntity)nvlst[0]).Name;
                    userdf = ((NameValueEntity)nvlst[0]).Name;
                }
                else 
                {
                    // With no stored name, userdf stays empty. Confirming without editing then
                    // still counts as a change and sets headTxt to tzlbmc.
                    dgv.Rows[0].Cells[USERDEFAUL.Index].Value = tzlbmc;
                    userdf = "";
                }
            }
        }
        private void ComListym()
        {
            try
            {
                if (pageNoHt != null)
                {
                    this.cmbYm.DataSource = pageNoHt;
                    cmbYm.ValueMember = "Value";
                    cmbYm.DisplayMember = "Name";
                    // The handler is attached after DataSource is set, so the selection changes
                    // caused by binding do not run the lookup query.
                    cmbYm.SelectedIndexChanged += new System.EventHandler(cmbYm_SelectedIndexChanged);
                    // A separate ArrayList holding the same items gives cmbJzym its own binding
                    // position. If both combos were bound to one list object, they would share a
                    // CurrencyManager and always select together.
                    System.Collections.ArrayList list = new System.Collections.ArrayList();
                    for (int i = 0; i < pageNoHt.Count; i++)
                    {
                        NameValueEntity nvt = (NameValueEntity)pageNoHt[i];
                        list.Add(nvt);
                    }
                    this.cmbJzym.DataSource = list;
                    cmbJzym.ValueMember = "Value";
                    cmbJzym.DisplayMember = "Name";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("绑定页码下拉报错！");
            }
        }
        private void cmbYm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The end page follows the start page, so the range covers exactly one page until
                // the user changes the end combo.
                cmbJzym.SelectedIndex = cmbYm.SelectedIndex;
                // Index 0 counts as no page chosen, here and in btn_Sure_Click.
                if (cmbYm.SelectedIndex == 0)
                    return;
                // Both combo texts must parse as Int32; if not, the catch below shows the error.
                // Only the first header found fills the name box.
                System.Collections.ArrayList nvlst = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " WHERE YM0000>=" + Convert.ToString(System.Convert.ToInt32(cmbYm.Text)) + " AND YM0000<=" + Convert.ToString(System.Convert.ToInt32(cmbJzym.Text)) + " AND TZLBID=" + Convert.ToString(System.Convert.ToInt16(tzlbids))+" AND ZYID00="+Convert.ToString(zyid00), null, null, -1);
                if (nvlst != null && nvlst.Count > 0)
                {
                    txtLbmc.Text = ((NameValueEntity)nvlst[0]).Name;
                }
                else
                {
                    // When nothing is stored for the page, the name box gets this fixed template
                    // text.
                    if (cmbJzym.SelectedIndex > 0)
                        this.txtLbmc.Text = "____%生理盐水____ml 加催产素____单位";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "起始页码联动截止页码", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btn_Sure_Click(object sender, EventArgs e)
        {
            Com.Obvivio.NursingStation.NursingRecord.ClininalNursingHandler diccl = new ClininalNursingHandler();
            if (dgv.Rows.Count > 0)
            {
                // A null cell is turned into an empty string so that the ToString calls below
                // cannot fail.
                if (dgv.Rows[0].Cells[USERDEFAUL.Index].Value == null)
                    dgv.Rows[0].Cells[USERDEFAUL.Index].Value = "";
                // An unchanged name or the template text counts as no edit. SFXBT is then cleared
                // and headTxt is left as it was.
                if (userdf == dgv.Rows[0].Cells[USERDEFAUL.Index].Value.ToString() || dgv.Rows[0].Cells[USERDEFAUL.Index].Value.ToString().Trim() == "____%生理盐水____ml 加催产素____单位")
                {
                    SFXBT = false;
                }
                else
                { 
                    if (dgv.Rows[0].Cells[USERDEFAUL.Index].Value == null || dgv.Rows[0].Cells[USERDEFAUL.Index].Value.ToString().Trim() == "")
                    {
                        // A blank cell is reported as a change, with headTxt set to null.
                        headTxt = null;
                        SFXBT = true;
                    }
                    else
                    {
                        headTxt = dgv.Rows[0].Cells[USERDEFAUL.Index].Value.ToString();
                        SFXBT = true;
                    }
                }
            }
            try
            {
                // If all three controls are empty, nothing is written. If any one is filled, all
                // three become required.
                if (txtLbmc.Text.Trim() != "" || cmbYm.SelectedIndex != 0 || cmbJzym.SelectedIndex != 0)
                {
                    if (txtLbmc.Text.Trim() == "")
                    {
                        MessageBox.Show("请输入名称", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmbYm.SelectedIndex == 0)
                    {
                        MessageBox.Show("请选择起始页码", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    if (cmbJzym.SelectedIndex == 0)
                    {
                        MessageBox.Show("请选择截止页码", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    int ks = System.Convert.ToInt32(cmbYm.Text);
                    int js = System.Convert.ToInt32(cmbJzym.Text);
                    // Pages are compared as numbers. Start 3 and end 5 passes and later writes
                    // pages 3, 4 and 5; start 5 and end 3 stops here.
                    if (js < ks)
                    {
                        MessageBox.Show("截止页码不能小于起始页码", "确定", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Every header row found in the page range is removed, with Opflag 3, before
                    // the new rows are written.
                    System.Collections.ArrayList list = CommonHandler.getComboxList("BTNR00", "ID0000", "BQ_BRHLBT", " WHERE YM0000>=" + Convert.ToString(ks) + " AND YM0000<=" + Convert.ToString(js) + " AND TZLBID=" + Convert.ToString(System.Convert.ToInt16(tzlbids)) + " AND ZYID00=" + Convert.ToString(zyid00), null, null, -1);
                    for (int j = 0; list != null && j < list.Count; j++)
                    {
                        string id0000chzy = ((NameValueEntity)list[j]).Value.ToString();
                        var para1 = new Bq_brhlbtExtDTO();
                        para1.Opflag = "3";
                        para1.Id0000 = System.Convert.ToInt64(id0000chzy);
                        diccl.BqBrhlbtWh(para1);
                    }
                    // One header row is inserted with Opflag 1 per page, bounds included.
                    for (int i = ks; i <= js; i++)
                    {
                        var para = new Bq_brhlbtExtDTO();
                        para.Opflag = "1";
                        para.Tzlbid = System.Convert.ToInt16(tzlbids);
                        para.Zyid00 = zyid00;
                        para.Btnr00 = txtLbmc.Text.Trim();
                        para.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                        // Seconds are fixed at 00. The date and time come from the local clock,
                        // not from the datetime field.
                        para.Jlsj00 = DateTime.Now.ToString("HH:mm")+":00";
                        // The current user's code must parse as Int32, or the catch below reports
                        // the error.
                        para.Lrr000 = System.Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        para.Ym0000 = (long)i;
                        diccl.BqBrhlbtWh(para);
                    }
                    // This line is reached only when every delete and insert has returned without
                    // throwing.
                    SFDBT = true;
                }
            }
            catch (Exception ex)
            {
                // An exception partway through leaves earlier deletes and inserts in place and
                // SFDBT unchanged. Execution then continues to set DialogResult.
                MessageBox.Show(ex.Message, "确定按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // This runs after the name step and after the write step or its exception, but not
            // after a validation return.
            this.DialogResult = DialogResult.Yes;
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            // With no rows left, btn_Sure_Click skips the column-name step, leaving SFXBT and
            // headTxt at their current values.
            dgv.Rows.Clear();
        }
    }
}
