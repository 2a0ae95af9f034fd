/*
 * Loads a patient's blood pressure, heart rate and respiration entries for one chosen date, groups
 * them into one grid row per record time, and hands the row the user picks back to the caller. The
 * form's Load event sets the date to now and calls GetBrtzxx, and any later date change reloads
 * the grid the same way. Selecting a row ticks only that row. OK joins the row's three values into
 * one string, sets DialogResult.Yes and closes, after which the caller reads it through GetResult.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.Common.Handler;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmAnimalHeatXT : Form
    {
        private string zyid00;
        private string yexm00;
        /// <summary>
        /// Set only by btnOk_Click, so it stays null if the dialog is closed any other way.
        /// </summary>
        private string result;

        public FrmAnimalHeatXT(string brxm00, string zyid00)
        {
            InitializeComponent();
            // Columns are not generated from the bound objects, so only the designer columns
            // appear, each filled through its DataPropertyName (JLSJ00, Clm4000, Clm4001,
            // Clm4002).
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AutoGenerateColumns = false;;
            this.zyid00 = zyid00;
            this.lblBrxx.Text += brxm00;//显示病人姓名
        }

        private void FrmAnimalHeatXT_Load(object sender, EventArgs e)
        {
            this.dttTime.Value = DateTime.Now;
            GetBrtzxx();
        }

        //获取病人体征资料
        private void GetBrtzxx()
        {
            try
            {
                ArrayList alist = null;
                if (this.yexm00 != "" && yexm00 != null)
                {
                    // Each returned entry has a Name of "jlrq00,jlsj00,tzlbmc" and a Value of
                    // tznr00, sorted by date plus time and then by category, so entries sharing a
                    // time arrive next to each other.
                    alist = CommonHandler.getComboxList("a.jlrq00||','||a.jlsj00||','||b.tzlbmc", "a.tznr00",
                        " bq_brtzxx a,bq_tzlb00 b", 
                        " where a.tzlbid=b.tzlbid and b.hldlb0='0' and b.tzlbmc in('血压','心率','呼吸') and zyid00=" + this.zyid00
                            + "and (YEXM00 ='" + yexm00 + "' or YEXM00 is null) and JLRQ00='" + this.dttTime.Value.ToString("yyyyMMdd") + "' order by JLRQ00||JLSJ00,B.TZLBID"
                        , null, null, -1);
                }
                else
                {
                    alist = CommonHandler.getComboxList("a.jlrq00||','||a.jlsj00||','||b.tzlbmc", "a.tznr00",
                        " bq_brtzxx a,bq_tzlb00 b", 
                        " where a.tzlbid=b.tzlbid and b.hldlb0='0' and b.tzlbmc in('血压','心率','呼吸') and zyid00=" + zyid00
                            + " and JLRQ00='" + this.dttTime.Value.ToString("yyyyMMdd") + "' order by JLRQ00||JLSJ00,B.TZLBID"
                        , null, null, -1);
                }

                ArrayList list = new ArrayList();
                com.obvivio.his.model.extdto.Bq_brtzxxExtDTO dto = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                string Jlsj00 = "";

                // A new object is started whenever the time changes, and the previous one is added
                // to the list. For example, (0800, 血压, 120/80), (0800, 心率, 72), (1200, 呼吸, 18)
                // becomes two rows: 0800 with 120/80 and 72, and 1200 with only 18.
                for (int i = 0; i < alist.Count; i++)
                {
                    NameValueEntity nvEntity = (NameValueEntity)alist[i];
                    string name = nvEntity.Name;
                    string value = Convert.ToString(nvEntity.Value);

                    string[] names = name.Split(',');//分割名称 jlrq00,jlsj00,tzlbmc
                    if (Jlsj00 != names[1].Trim())
                    {
                        Jlsj00 = names[1].Trim();
                        if (i != 0)
                        {
                            list.Add(dto);
                            dto = new com.obvivio.his.model.extdto.Bq_brtzxxExtDTO();
                        }
                        dto.Jlsj00 = Jlsj00;//添加记录时间
                    }
                    if (names[2].Trim() == "血压")
                        dto.Clm4000 = value;//添加血压
                    else if (names[2].Trim() == "心率")
                        dto.Clm4001 = value;//添加心率
                    else if (names[2].Trim() == "呼吸")
                        dto.Clm4002 = value;//添加呼吸
                }
                // The last group is added here, after the loop ends. When there are no entries,
                // Jlsj00 is still "", so the grid gets an empty list.
                if (Jlsj00 != "")
                    list.Add(dto);

                // The handler is detached while the data source is replaced and then called once
                // by hand, so the tick is set only after the new rows exist.
                this.dgvList.SelectionChanged -= new EventHandler(dgvList_SelectionChanged);
                this.dgvList.DataSource = list;
                this.dgvList.SelectionChanged += new EventHandler(dgvList_SelectionChanged);
                this.dgvList_SelectionChanged(null, null);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "体温单内容引用", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void dttTime_ValueChanged(object sender, EventArgs e)
        {
            GetBrtzxx();
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The Select column works as a single choice: every row is set to FalseValue "0",
                // then the current row to TrueValue "1".
                for (int i = 0; i < this.dgvList.Rows.Count; i++)
                {
                    this.dgvList.Rows[i].Cells["Select"].Value = "0";
                }
                if (this.dgvList.CurrentRow != null)
                {
                    this.dgvList.CurrentRow.Cells["SElect"].Value = "1";
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "体温单内容引用", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选择要引用的内容", "体温单内容引用", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An empty cell stays null and joins as an empty string, so a row with only a
                // blood pressure of 120/80 gives "120/80,,".
                string xy = null, xl = null, hx = null;
                if (this.dgvList.CurrentRow.Cells["XY0000"].Value != null)
                {
                    xy = Convert.ToString(this.dgvList.CurrentRow.Cells["XY0000"].Value);
                }
                if (this.dgvList.CurrentRow.Cells["XL0000"].Value != null)
                {
                    xl = Convert.ToString(this.dgvList.CurrentRow.Cells["XL0000"].Value);
                }
                if (this.dgvList.CurrentRow.Cells["HX0000"].Value != null)
                {
                    hx = Convert.ToString(this.dgvList.CurrentRow.Cells["HX0000"].Value);
                }
                this.result = xy + "," + xl + "," + hx;
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "体温单内容引用", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // No tells the caller that nothing was chosen, and result keeps whatever it held
            // before.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        public string GetResult()
        {
            return this.result;
        }
    }
}
