/*
 * Lets the user pick a patient's drug orders and turns the picked rows into intake entries for the
 * caller. The grid is reloaded through BindDgvList whenever the order category, the date, the
 * frequency selector or the infusion checkbox changes. Row clicks set the hidden "Select" cell to
 * "1" or "0" for every row sharing one order id. OK and "继续" read the selected rows and append one
 * NameValueEntity per row to the shared list: Name holds display text, Value holds "amount|route",
 * Value01 holds the order id and Value02 holds YZNR01. Once the dialog returns Yes, the caller
 * reads GetIntakeList and GetImportMode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Medical.Control;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmIntake : Form
    {
        /// <summary>
        /// Accumulates entries across "继续" clicks and the final OK; only the "清空" button replaces
        /// it with an empty list.
        /// </summary>
        ArrayList list = null;
        string zyid00 = null;
        /// <summary>
        /// Frequency id passed to the order query; set from the selector and reset to "" when the
        /// selector text is blank.
        /// </summary>
        string pcid00;
        ClininalNursingHandler handler = null;
        /// <summary>
        /// "1" while the "病情摘要" box is checked, otherwise "0"; handed to the caller through
        /// GetImportMode.
        /// </summary>
        string importMode = "0";
        bool multiCheck = false;
        /// <summary>
        /// Output format switch: "0" derives name and amount from the order text or the drug name,
        /// and "1" always uses the drug name plus amount and unit.
        /// </summary>
        string type = "0";
        /// <summary>
        /// "1" hides the paging and continue controls and lets row clicks toggle orders instead of
        /// selecting just one.
        /// </summary>
        string IntakeMode = "0";
        /// <summary>
        /// Filled by the frequency selector, which receives it as its ReturnObject;
        /// selPcmc_OnValueChanged reads its PCID00 and PCMC00 keys.
        /// </summary>
        Hashtable pcHt = new Hashtable();
        /// <summary>
        /// For each order id, the largest Encoding.Default byte length of any entry name, used by
        /// AddTzSymbol to pad names so the bracket symbols line up.
        /// </summary>
        Dictionary<string, int> dicMaxTzYpmcLength = new Dictionary<string, int>();

        #region "构造函数"
        /// <summary>
        /// An empty type is treated as "0", so a blank setting from the caller gives the order-text
        /// format.
        /// </summary>
        public FrmIntake(string zyid00, string type)
        {
            InitializeComponent();
            list = new ArrayList();
            this.zyid00 = zyid00;
            handler = new ClininalNursingHandler();
            pcHt = new Hashtable();
            selPcmc.ReturnObject = pcHt;
            this.type = type;
            if (type == "")
                this.type = "0";
            dicMaxTzYpmcLength = new Dictionary<string, int>();

        }

        public FrmIntake(string zyid00, bool multiCheck, bool sfsyyp, string type)
        {
            InitializeComponent();
            list = new ArrayList();
            this.zyid00 = zyid00;
            this.multiCheck = multiCheck;
            handler = new ClininalNursingHandler();
            pcHt = new Hashtable();
            selPcmc.ReturnObject = pcHt;
            // Checking the box here raises CheckedChanged, so the grid is loaded once while the
            // constructor is still running, before Load.
            if (sfsyyp)
                ckbSy.Checked = true;
            this.type = type;
            if (type == "")
                this.type = "0";
            dicMaxTzYpmcLength = new Dictionary<string, int>();
        }

        public FrmIntake(string zyid00, string type, string intakeMode)
        {
            InitializeComponent();
            list = new ArrayList();
            this.zyid00 = zyid00;
            handler = new ClininalNursingHandler();
            pcHt = new Hashtable();
            selPcmc.ReturnObject = pcHt;
            this.type = type;
            if (type == "")
                this.type = "0";
            dicMaxTzYpmcLength = new Dictionary<string, int>();
            // Only this constructor sets IntakeMode; the other two leave it at "0".
            IntakeMode = intakeMode;
        }

        #endregion

        #region "事件处理" 

        private void FrmIntake_Load(object sender, EventArgs e)
        {
            dgvList.AutoGenerateColumns = false;
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            InitCmbList();
            // Assigning the date raises ValueChanged, which performs the first grid load with the
            // combos already bound.
            dttTime.Value = DateTime.Now;
            if ("1".Equals(IntakeMode))
            {
                buttonX2.Visible = false;
                buttonX1.Visible = false;
                lblPage.Visible = false;
                cmbList.Visible = false;
            }
        }

        private void InitCmbList()
        {
            // Item 0 is the "路数" placeholder; btnOk and buttonX2 add a circled-number prefix only
            // when a later item is chosen.
            NameValueEntity[] nve = { new NameValueEntity("路数", "路数") ,
                                      new NameValueEntity("①", "①") ,
                                    new NameValueEntity("②", "②") ,
                                    new NameValueEntity("③", "③") ,
                                    new NameValueEntity("④", "④") ,
                                    new NameValueEntity("⑤", "⑤") ,
                                    new NameValueEntity("⑥", "⑥") ,
                                    new NameValueEntity("⑦", "⑦") ,
                                    new NameValueEntity("⑧", "⑧") ,
                                    new NameValueEntity("⑨", "⑨") ,
                                    new NameValueEntity("⑩", "⑩") ,
                                    new NameValueEntity("⑪", "⑪") ,
                                    new NameValueEntity("⑫", "⑫") ,
                                    new NameValueEntity("⑬", "⑬") ,
                                    new NameValueEntity("⑭", "⑭") ,
                                    new NameValueEntity("⑮", "⑮") ,
                                    new NameValueEntity("⑯", "⑯") ,
                                    new NameValueEntity("⑰", "⑰") ,
                                    new NameValueEntity("⑱", "⑱") ,
                                    new NameValueEntity("⑲", "⑲") ,
                                    new NameValueEntity("⑳", "⑳") };
            cmbList.DataSource = nve;
            // These assignments replace the "Text" DisplayMember set in the designer.
            cmbList.DisplayMember = "Name";
            cmbList.ValueMember = "Value";

            // "全部" maps to -1, but BindDgvList checks the index and sends an empty category for
            // it, not this value.
            NameValueEntity[] yzlbList = { new NameValueEntity("全部", "-1"), 
                                           new NameValueEntity("长嘱", "0"),
                                           new NameValueEntity("临嘱", "1") };
            cmbYzlb.DataSource = yzlbList;
            cmbYzlb.DisplayMember = "Name";
            cmbYzlb.ValueMember = "Value";
            // The handler is attached after DataSource is set, so binding the combo does not start
            // a query before the form has loaded.
            cmbYzlb.SelectedIndexChanged += new EventHandler(cmbYzlb_SelectedIndexChanged);

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string yfnr = "";
            bool firstRow = true;
            // Appends to the existing list, so entries gathered earlier with "继续" stay in it.
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                if (Convert.ToString(dgvList.Rows[i].Cells["Select"].Value) == "1")
                {
                    string yzmc00 = Convert.ToString(dgvList.Rows[i].Cells["YPYFMC"].Value);
                    string yptype = Convert.ToString(dgvList.Rows[i].Cells["SFRMYP"].Value);
                    yfnr = "";
                    // The order of the tests matters: "静脉滴注" contains "滴注" and becomes "ivgtt"
                    // before the "静脉" plus "注射" test is reached. A usage that matches none of the
                    // tests leaves the route empty.
                    if (yzmc00.Contains("输液") || yzmc00.Contains("滴注"))
                        yfnr = "ivgtt";
                    else if (yzmc00.Contains("静脉") && yzmc00.Contains("注射"))
                        yfnr = "iv";
                    else if (yzmc00.Contains("肌肉") && yzmc00.Contains("注射"))
                        yfnr = "im";
                    else if (yzmc00.Contains("皮下") && yzmc00.Contains("注射"))
                        yfnr = "H";
                    else if (yzmc00.Contains("口服"))
                        yfnr = "P.O.";
                    else if (yzmc00.Contains("鼻饲"))
                        yfnr = "鼻饲";
                    else if (yzmc00.Contains("泵入"))
                        yfnr = "泵入";
                    string mcsl00 = Convert.ToString(dgvList.Rows[i].Cells["MCSL00"].Value);
                    string jldw00 = Convert.ToString(dgvList.Rows[i].Cells["JLDW00"].Value);

                    string yznr = Convert.ToString(dgvList.Rows[i].Cells["YZNR00"].Value);
                    // Removes "*" and "Δ" markers from the order text before it becomes the entry
                    // name.
                    if (yznr.Contains("*") || yznr.Contains("Δ"))
                        yznr = yznr.Replace("*", "").Replace("Δ", "");
                    // Drops only the first bracketed part, trying ASCII brackets before full-width
                    // ones. For example, "葡萄糖(5%) 250ml" becomes "葡萄糖 250ml".
                    if ((yznr.Contains("(") && yznr.Contains(")")) || (yznr.Contains("（") && yznr.Contains("）")))
                    {
                        int startIndex = 0;
                        int endIndex = 0;
                        if (yznr.Contains("(") && yznr.Contains(")"))
                        {
                            startIndex = yznr.IndexOf("(");
                            endIndex = yznr.IndexOf(")");
                            yznr = yznr.Substring(0, startIndex) + yznr.Substring(endIndex + 1, yznr.Length - endIndex - 1);
                        }
                        else
                        {
                            startIndex = yznr.IndexOf("（");
                            endIndex = yznr.IndexOf("）");
                            yznr = yznr.Substring(0, startIndex) + yznr.Substring(endIndex + 1, yznr.Length - endIndex - 1);
                        }
                    }

                    string mlsl = ""; decimal param;
                    if (type == "0")
                    {
                        // When SFRMYP is "1", the drug name replaces the order text and a numeric
                        // MCSL00 becomes the amount. If MCSL00 does not parse, mlsl stays empty
                        // and the order text is kept.
                        if (yptype == "1")
                        {
                            if (decimal.TryParse(mcsl00, out param))
                            {
                                yznr = Convert.ToString(dgvList.Rows[i].Cells["YPMC00"].Value);
                                mlsl = param.ToString() + "|" + yfnr;
                            }

                        }
                        else if (jldw00.Contains("ml"))
                        {
                            // For volumes in ml, bladder and nebulization usages are not counted.
                            // Otherwise the amount and unit are cut out of the name, so "葡萄糖
                            // 250ml" with MCSL00 "250" and JLDW00 "ml" gives name "葡萄糖 " and value
                            // "250|ivgtt". decimal keeps the parsed scale, so "250.0" is searched
                            // for as "250.0ml".
                            if (decimal.TryParse(mcsl00, out param) && !yzmc00.Contains("膀胱") && !yzmc00.Contains("雾化"))
                            {
                                yznr = yznr.Replace(param.ToString() + jldw00, "");
                                mlsl = param.ToString() + "|" +  yfnr;
                            }

                        }
                        else
                        {
                            // Non-ml orders carry no amount, only "|" plus the route.
                            mlsl = "|" + yfnr;
                        }
                    }
                    else if (type == "1")
                    {
                        yznr = Convert.ToString(dgvList.Rows[i].Cells["YPMC00"].Value);
                        // Amount and unit are joined as text, for example "500ml|ivgtt". When no
                        // route was mapped, the raw usage name follows the bar.
                        mlsl = Convert.ToString(dgvList.Rows[i].Cells["MCSL00"].Value) + Convert.ToString(dgvList.Rows[i].Cells["JLDW00"].Value) + "|" + (yfnr != "" ? yfnr : yzmc00);
                    }

                    NameValueEntity nve = new NameValueEntity();
                    // The firstRow flag limits the circled number to the first selected row of
                    // this click.
                    if (cmbList.SelectedIndex != 0 && firstRow)
                    {
                        nve.Name = Convert.ToString(cmbList.SelectedValue) + yznr;
                        firstRow = false;
                    }
                    else
                    {
                        nve.Name = yznr;
                    }

                    nve.Value = mlsl;

                    nve.Value01 = Convert.ToString(dgvList.Rows[i].Cells["YZID00"].Value);//医嘱id00
                    nve.Value02 = Convert.ToString(dgvList.Rows[i].Cells["YZNR01"].Value);//医嘱内容
                    list.Add(nve);
                    // Must run for every entry before AddTzSymbol, which reads this order id's
                    // maximum and would fail on an id it has not seen.
                    SetDicMaxTzYpmcLenth(Convert.ToString(nve.Value01), nve.Name);
                }
            }
            // The list only holds entries added by this click or by "继续", so OK with nothing
            // selected shows the prompt and keeps the dialog open.
            if (list == null || list.Count == 0)
            {
                MessageBox.Show("请选择药品", "确定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Padding has to wait until all rows are in, because the width depends on the longest
            // name in each order id group.
            foreach (NameValueEntity nve in list)
            {
                nve.Name = AddTzSymbol(nve.Name, Convert.ToString(nve.Value02), Convert.ToString(nve.Value01));
            }
            this.DialogResult = DialogResult.Yes;
            this.Close();

        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Holds the entries after the dialog closes with Yes; it may also hold partial entries if
        /// the dialog was cancelled after "继续".
        /// </summary>
        public ArrayList GetIntakeList()
        {
            return list;
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            try
            {
                // Discards the entries gathered so far; grid check marks stay as they are.
                list = new ArrayList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Appends the current selection without closing, so the user can change filters and add
        /// more orders before OK. It uses the same route and amount rules as btnOk, but keeps "*",
        /// "Δ" and brackets in the names and does not skip bladder or nebulization ml rows.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            try
            {
                string yfnr = "";
                bool firstRow = true;
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if (Convert.ToString(dgvList.Rows[i].Cells["Select"].Value) == "1")
                    {
                        string yzmc00 = Convert.ToString(dgvList.Rows[i].Cells["YPYFMC"].Value);
                        string yptype = Convert.ToString(dgvList.Rows[i].Cells["SFRMYP"].Value);
                        yfnr = "";
                        if (yzmc00.Contains("输液") || yzmc00.Contains("滴注"))
                            yfnr = "ivgtt";
                        else if (yzmc00.Contains("静脉") && yzmc00.Contains("注射"))
                            yfnr = "iv";
                        else if (yzmc00.Contains("肌肉") && yzmc00.Contains("注射"))
                            yfnr = "im";
                        else if (yzmc00.Contains("皮下") && yzmc00.Contains("注射"))
                            yfnr = "H";
                        else if (yzmc00.Contains("口服"))
                            yfnr = "P.O.";
                        else if (yzmc00.Contains("鼻饲"))
                            yfnr = "鼻饲";
                        else if (yzmc00.Contains("泵入"))
                            yfnr = "泵入";
                        string mcsl00 = Convert.ToString(dgvList.Rows[i].Cells["MCSL00"].Value);
                        string jldw00 = Convert.ToString(dgvList.Rows[i].Cells["JLDW00"].Value);

                        string yznr = Convert.ToString(dgvList.Rows[i].Cells["YZNR00"].Value);
                        string mlsl = "";
                        decimal param;

                        if (type == "0")
                        {
                            if (yptype == "1")
                            {
                                if (decimal.TryParse(mcsl00, out param))
                                {
                                    yznr = Convert.ToString(dgvList.Rows[i].Cells["YPMC00"].Value);
                                    mlsl = param.ToString() + "|" + yfnr;
                                }
                            }
                            else if (jldw00.Contains("ml"))
                            {
                                if (decimal.TryParse(mcsl00, out param))
                                {
                                    yznr = yznr.Replace(param.ToString() + jldw00, "");
                                    mlsl = param.ToString() + "|" + yfnr;
                                }
                            }
                            else
                            {
                                mlsl = "|" + yfnr;
                            }
                        }
                        else if (type == "1")
                        {
                            yznr = Convert.ToString(dgvList.Rows[i].Cells["YPMC00"].Value);
                            mlsl = Convert.ToString(dgvList.Rows[i].Cells["MCSL00"].Value) + Convert.ToString(dgvList.Rows[i].Cells["JLDW00"].Value) + "|" + (yfnr != "" ? yfnr : yzmc00);
                        }

                        NameValueEntity nve = new NameValueEntity();
                        if (cmbList.SelectedIndex != 0 && firstRow)
                        {
                            nve.Name = Convert.ToString(cmbList.SelectedValue) + yznr;
                            firstRow = false;
                        }
                        else
                        {
                            nve.Name = yznr;
                        }

                        nve.Value = mlsl;
                        nve.Value01 = Convert.ToString(dgvList.Rows[i].Cells["YZID00"].Value);//医嘱id00
                        nve.Value02 = Convert.ToString(dgvList.Rows[i].Cells["YZNR01"].Value);//医嘱内容
                        list.Add(nve);
                        SetDicMaxTzYpmcLenth(Convert.ToString(nve.Value01), nve.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pads the name with spaces up to the group's maximum byte length, then appends the
        /// bracket symbol that starts YZNR01. For example, with a maximum of 20 and a 14-byte name,
        /// six spaces come before "┓". Names whose YZNR01 has no such symbol come back unpadded.
        /// </summary>
        private string AddTzSymbol(string yznr00,string yfnr,string yzid00)
        {
            try
            {
                string space = string.Empty.PadLeft(dicMaxTzYpmcLength[yzid00] - Encoding.Default.GetBytes(yznr00).Length);
                if (yfnr.StartsWith("┓"))
                {
                    return yznr00 + space + "┓";
                }
                else if (yfnr.StartsWith("┃"))
                {
                    return yznr00 + space + "┃";
                }
                else if (yfnr.StartsWith("┛"))
                {
                    return yznr00 + space + "┛";
                }
                else
                {
                    return yznr00;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void SetDicMaxTzYpmcLenth(string yzid, string yznr)
        {
            try
            {
                // Byte length under Encoding.Default is used rather than character count, so a
                // character that encodes to two bytes counts as two columns.
                int curLenth = Encoding.Default.GetBytes(yznr).Length;
                if (dicMaxTzYpmcLength.ContainsKey(yzid))
                {
                    if (dicMaxTzYpmcLength[yzid] < curLenth)
                        dicMaxTzYpmcLength[yzid] = curLenth;
                }
                else
                {
                    dicMaxTzYpmcLength.Add(yzid, curLenth);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "方法"
        private void BindDgvList()
        {
            try
            {
                string yzlb00 = "";
                string sfsyyp ="";
                // Index 0 ("全部") sends an empty category, which leaves the category unfiltered.
                if (cmbYzlb.SelectedIndex != 0)
                    yzlb00 = Convert.ToString(cmbYzlb.SelectedValue);
                if (selPcmc.Text.Trim() == "")
                    pcid00 = "";
                if (ckbSy.Checked)
                    sfsyyp = "1";
                // The handler is detached while DataSource is swapped, so rebinding does not fire
                // it repeatedly; it is called once by hand after reattaching.
                dgvList.SelectionChanged -= new EventHandler(dgvList_SelectionChanged);
                // The date goes to the query as "yyyyMMdd". The infusion flag is "1" when checked
                // and empty otherwise.
                ArrayList al = handler.GetBrypyzxx(zyid00, yzlb00, dttTime.Value.ToString("yyyyMMdd"), pcid00, sfsyyp);
                dgvList.DataSource = al;
                dgvList.SelectionChanged += new EventHandler(dgvList_SelectionChanged);
                dgvList_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void dttTime_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbYzlb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindDgvList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ckbBqzy_CheckedChanged(object sender, EventArgs e)
        {
            importMode = ckbBqzy.Checked ? "1" : "0";
        }

        public string GetImportMode()
        {
            return importMode;
        }

        private void selPcmc_OnValueChanged(object sender, EventArgs e)
        {
            // Reads the row that the selector wrote into pcHt, stores its id for the query, and
            // shows its name before reloading.
            pcid00 = Convert.ToString(selPcmc.ReturnObject["PCID00"]);
            selPcmc.Text = Convert.ToString(selPcmc.ReturnObject["PCMC00"]);
            BindDgvList();
        }

        private void ckbSy_CheckedChanged(object sender, EventArgs e)
        {
            BindDgvList();
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null)
                    return;
                string yzid00 = Convert.ToString(dgvList.CurrentRow.Cells["YZID00"].Value);
                // Single-select mode: every row with the clicked order id is checked and all other
                // rows are unchecked, so a multi-row order is always taken as a whole.
                if (!multiCheck && !"1".Equals(IntakeMode))
                {
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (yzid00 == Convert.ToString(dgvList.Rows[i].Cells["YZID00"].Value))
                        {
                            dgvList.Rows[i].Cells["Select"].Value = "1";
                            dgvList.Rows[i].Selected = true;
                        }
                        else
                        {
                            dgvList.Rows[i].Cells["Select"].Value = "0";
                        }
                    }
                }
                else
                {
                    // Toggle mode: the clicked row's current value decides the new value for the
                    // whole group. Empty or "0" becomes "1", and anything else becomes "0".
                    string selectValue = Convert.ToString(dgvList.CurrentRow.Cells["Select"].Value);
                    for (int i = 0; i < dgvList.Rows.Count; i++)
                    {
                        if (yzid00 == Convert.ToString(dgvList.Rows[i].Cells["YZID00"].Value))
                        {
                            dgvList.Rows[i].Cells["Select"].Value = (selectValue == "0" || string.IsNullOrEmpty(selectValue)) ? "1" : "0";
                            dgvList.Rows[i].Selected = true;
                        }
                    }
                }
                // Commits the pending cell edit so the "Select" values just set are in place when
                // OK reads them.
                dgvList.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
   }
}
