using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.NursingPlan;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.dto;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FallingBedNursing : ResidentControl
    {
        #region "属性"
        private System.ComponentModel.IContainer components = null;
        private ClininalNursingHandler handler = null;
        /**
         * 护理计划模板操作对象
         * */
        private NursingPlanHandler nursingPlanHandler= new NursingPlanHandler();
        /**
         * 病人对象
         * **/
        private Vw_bq_zybrlb_ydhlDTO inpatientEntity = null;
        /**
         * 操作标记(新增/修改)
         * */
        private int opflag = 0;
        /**
         * 记录病人编码
         * **/
        private string jlrbh0="";
        /**
         * 是否要显示测量数值
         * */
        private bool showMeasure=false;
        /**
         * 内蒙测试模块开关
         * */
        private string Xmlbid="6";
        /// <summary>
        /// 科室和位置的哈希表
        /// </summary>
        private System.Collections.Hashtable ZyHt = null;
        /// <summary>
        /// The text box most recently typed into when its Tzlbid part is 9021 or 90024.
        /// selZy_OnValueChanged writes the chosen value into it. Until such a key press it is a
        /// separate box that is never added to the form, so a selection made before then is not
        /// shown anywhere.
        /// </summary>
        private TextBox txt=new TextBox();
        /// <summary>
        /// The same Hldlb0 value goes to GetHlblpzList in InitControl and InitDgvListColumn and to
        /// GetBrtzxx in BindDgvList. This keeps the input controls, the grid columns and the loaded
        /// records on one configuration.
        /// </summary>
        private string Hldlb0 = "9";

        #endregion

        /// <summary>
        /// Fills the header text boxes from the patient DTO without trimming, unlike RebindDate,
        /// and makes both grids read-only. It then picks the display mode from the category query,
        /// where Xmlbid becomes "91" or stays "6".
        /// </summary>
        public FallingBedNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.inpatientEntity = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc;
            txtName.Text = inpatientEntity.Xm0000;
            txtInHospitalId.Text = inpatientEntity.Zyh000;
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "XMKQYY")
            {
                this.btnPrintf2.Visible = false;
            }
            dgvList.ReadOnly = true;
            dgvList.AutoGenerateColumns = false;
            dgvList.AllowUserToAddRows = false;
            dgvPatient.ReadOnly = true;
            dgvPatient.AutoGenerateColumns = false;
            dgvPatient.AllowUserToAddRows = false;
            // Reassigns the visibility set by the parameter check above. From here on, btnPrintf2
            // is shown exactly when the .frx template exists under the startup folder's FrxReport
            // directory, unless mode "91" hides it below.
            btnPrintf2.Visible = System.IO.File.Exists(Application.StartupPath + "\\FrxReport\\患者安全因素评估单.frx");

            //读取检伤表的模块并设置特殊显示项目
            ArrayList list = CommonHandler.getComboxList("XMLBID", "XMLBID", "BQ_WSXMLB", " where wsid00=8 order by XMLBID desc ", null, null, 0);
            // The query sorts XMLBID in descending order and only its first entry is checked. So
            // Xmlbid switches to "91" only when "91" is the top value; any other result, or an
            // empty or null list, keeps "6".
            if (list != null && list.Count > 0)
            {
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity model = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)list[0];
                if (model.Value.ToString() == "91")//内蒙
                    this.Xmlbid = model.Value.ToString();
            }
            // In mode "91", btnPrint, btnPrintf2 and btnRemind are hidden and btnPrintf3 is shown
            // instead.
            if (Xmlbid == "91")
            {
                btnPrint.Visible = false;
                btnPrintf2.Visible = false;
                btnPrintf3.Visible = true;
                btnRemind.Visible = false;
            }
            // The hashtable is handed to selZy as its ReturnObject. selZy_OnValueChanged later
            // reads the "ZWXM00" entry from that object.
            ZyHt = new System.Collections.Hashtable();
            selZy.ReturnObject = ZyHt;
        }

        //中控护理单方案
        public FallingBedNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity, string zkhld0)
        {
            // InitializeComponent must run first, because the toolbar loop and every visibility
            // setting below need the designer's controls to exist.
            InitializeComponent();
            handler = new ClininalNursingHandler();
            this.inpatientEntity = inpatientEntity;
            txtBedNo.Text = inpatientEntity.Rycwh0;
            txtSex.Text = inpatientEntity.Xb0000;
            txtDeptName.Text = inpatientEntity.Dqksmc;
            txtName.Text = inpatientEntity.Xm0000;
            txtInHospitalId.Text = inpatientEntity.Zyh000;
            txtInHospitalDay.Text = inpatientEntity.Ryrq00;

            //如果是中控护理单入口过来,则屏蔽添加/编辑按钮
            if (zkhld0 == "1")
            {
                // When zkhld0 is "1", only toolbar items whose text contains 打印 stay visible. The
                // assignments further down run after this loop and can still change the visibility
                // of btnPrintf2, btnPrint, btnPrintf3 and btnRemind.
                foreach (ToolStripItem item in tsMain.Items)
                {
                    if (item.Text.Contains("打印"))
                        item.Visible = true;
                    else
                        item.Visible = false;
                }
            }
            #region 原有代码
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "XMKQYY")
            {
                this.btnPrintf2.Visible = false;
            }
            dgvList.ReadOnly = true;
            dgvList.AutoGenerateColumns = false;
            dgvList.AllowUserToAddRows = false;
            dgvPatient.ReadOnly = true;
            dgvPatient.AutoGenerateColumns = false;
            dgvPatient.AllowUserToAddRows = false;
            btnPrintf2.Visible = System.IO.File.Exists(Application.StartupPath + "\\FrxReport\\患者安全因素评估单.frx");

            //读取检伤表的模块并设置特殊显示项目
            ArrayList list = CommonHandler.getComboxList("XMLBID", "XMLBID", "BQ_WSXMLB", " where wsid00=8 order by XMLBID desc ", null, null, 0);
            if (list != null && list.Count > 0)
            {
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity model = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)list[0];
                if (model.Value.ToString() == "91")//内蒙
                    this.Xmlbid = model.Value.ToString();
            }
            if (Xmlbid == "91")
            {
                btnPrint.Visible = false;
                btnPrintf2.Visible = false;
                btnPrintf3.Visible = true;
                btnRemind.Visible = false;
            }
            #endregion
            ZyHt = new System.Collections.Hashtable();
            selZy.ReturnObject = ZyHt;
        }
        #region "事件"
        /// <summary>
        /// InitControl must run before btnMeasure is set. Its loop is where showMeasure becomes
        /// true, when a Tzlbid 9099 item is found. InitDgvListColumn adds the dynamic columns that
        /// the binding methods later fill by name.
        /// </summary>
        private void FallingBedNursing_Load(object sender, EventArgs e)
        {
            try
            {
                InitControl();
                this.InitDgvListColumn();
                btnMeasure.Visible = showMeasure;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "Braden Scale压疮危险因素评估表", MessageBoxIconX.Error);
            }
        }


        /// <summary>
        /// Switches the form to another patient and reloads the record grid. The Trim calls throw
        /// on a null Dqksmc, Xm0000 or Zyh000, and the catch shows that error in a box. BindDgvList
        /// writes cells by column name, so it relies on Load having built the columns already.
        /// </summary>
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            try
            {
                this.inpatientEntity = inpatientEntity;
                txtBedNo.Text = inpatientEntity.Rycwh0;
                txtSex.Text = inpatientEntity.Xb0000;
                txtDeptName.Text = inpatientEntity.Dqksmc.Trim();
                txtName.Text = inpatientEntity.Xm0000.Trim();
                txtInHospitalId.Text = inpatientEntity.Zyh000.Trim();
                txtInHospitalDay.Text = inpatientEntity.Ryrq00;
                BindDgvList();
                pnlPatient.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "首次护理记录单", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region "方法"

        #region "初始化方法"

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                // Builds the input controls inside pnlControl from the configuration list. Row
                // breaks move y down 25 pixels and reset pos_x to 21, and each added control moves
                // pos_x right by its own width.
                Vw_bq_hlblpzDTO model = new Vw_bq_hlblpzDTO();
                ArrayList list = handler.GetHlblpzList(Hldlb0);
                int y = 10;
                int pos_x = 0; int pos_y = 0;
                int flag = 0;
                // Default mode example: y starts at 10. The first item with a Tzlbid of 9001
                // differs from flag 0, so x becomes 21 and y becomes 35. Later 9001 items stay on
                // that row, and the first 9002 item moves to y = 60.
                for (int i = 0; i < list.Count; i++)
                {
                    model = (Vw_bq_hlblpzDTO)list[i];
                    // A 9099 item gets no control. It only turns on showMeasure, which makes
                    // btnMeasure visible.
                    if (model.Tzlbid.Equals(9099)) //入量与出量,禁止在这里显示
                    {
                        showMeasure = true;
                    }
                    else
                    {
                        if (Xmlbid == "91")
                        {
                            // In mode "91", a new row starts only for the Tzlbid values listed
                            // here, or when Xmzyid is 9021. flag is still updated but no longer
                            // causes line breaks.
                            if (model.Tzlbid == 9003 || model.Tzlbid == 9005 || model.Tzlbid == 9009 || model.Tzlbid == 9000 || model.Tzlbid == 9012
                           || model.Tzlbid == 9015 || model.Tzlbid == 9018 || model.Xmzyid == 9021 || model.Tzlbid == 9021)
                            {
                                pos_x = 21;
                                y = y + 25;
                            }
                            flag = Convert.ToInt32(model.Tzlbid);
                            // An Xmzyid of 9021 adds a caption label of Tzlbmc plus "：". The
                            // control for its Kjbm00 kind is then placed right after it on the
                            // same row.
                            if (model.Xmzyid == 9021)//护送人--特殊显示(只显示科室,无选择输入框)
                            {
                                System.Windows.Forms.Label lblShow = new Label();
                                lblShow.AutoSize = true;
                                lblShow.Text = model.Tzlbmc + "：";
                                this.pnlControl.Controls.Add(lblShow);
                                lblShow.Location = new Point(pos_x, y);
                                pos_x = pos_x + lblShow.Size.Width;
                            }
                        }
                        else
                        {
                            if (model.Tzlbid!=flag)
                            {
                                pos_x = 21;
                                y = y + 25;
                                flag=Convert.ToInt32(model.Tzlbid);
                            }
                        }
                        // Kjbm00 is trimmed before it is compared. Any value other than the four
                        // handled here adds no control, although the row break above may already
                        // have moved y.
                        if (model.Kjbm00.Trim() == "textbox")
                        {
                            if (Xmlbid == "91")
                            {
                                Label lab = new Label();
                                lab.AutoSize = true;
                                lab.Text = model.Tzlbmc;
                                // Every control's Tag holds "Tzlbid|Xmzyid|Value0".
                                // txtJbxx_KeyDown splits that string on '|' and reads the first
                                // two parts, so the order of the parts must not change.
                                lab.Tag = model.Tzlbid + "|" + model.Xmzyid + "|" + model.Value0;//备选表内容
                                this.pnlControl.Controls.Add(lab);
                                lab.Location = new Point(pos_x + 10, y);
                                pos_x = pos_x + 10 + lab.Size.Width;

                                TextBox txt = new TextBox();
                                txt.Tag = model.Tzlbid + "|" + model.Xmzyid + "|" + model.Value0;//备选表内容
                                // A Tzlbid of 90023 gets a 300-pixel-wide box. Every other box
                                // keeps the default width.
                                if (model.Tzlbid == 90023)//责任网格特殊对待
                                {
                                    txt.Size = new Size(300, txt.Size.Height);
                                }
                                // Every mode "91" text box gets this handler. Only the Tzlbid
                                // values 9021 and 90024 actually open the selector.
                                txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJbxx_KeyDown);
                                this.pnlControl.Controls.Add(txt);
                                txt.Location = new Point(pos_x, y - 5);
                                txt.MaxLength = 100;
                                pos_x = pos_x + 10 + txt.Size.Width;
                            }
                            else
                            {
                                // Outside mode "91", a "textbox" item becomes a CheckBoxX showing
                                // its score, for example Tzlbmc plus "(2分)" when Value0 is 2.
                                CheckBoxX chk = new CheckBoxX();
                                chk.AutoSize = true;
                                chk.Text = model.Tzlbmc + "(" + model.Value0 + "分)";
                                chk.Tag = model.Tzlbid + "|" + model.Xmzyid + "|" + model.Value0;//备选表内容
                                this.pnlControl.Controls.Add(chk);
                                chk.Location = new Point(pos_x, y);
                                pos_x = pos_x + chk.Size.Width;
                            }
                        }
                        else if (model.Kjbm00.Trim() == "checkbox")
                        {
                            CheckBox chk = new CheckBox();
                            chk.AutoSize = true;
                            // Mode "91" adds the score suffix to every checkbox except those under
                            // Tzlbid 9020. Default mode shows only Name00.
                            if (Xmlbid == "91" && model.Tzlbid != 9020)
                            {
                                chk.Text = model.Name00 + "(" + model.Value0 + "分)";
                            }
                            else
                            {
                                chk.Text = model.Name00;
                            }
                            chk.Tag = model.Tzlbid + "|" + model.Xmzyid + "|" + model.Value0;//备选表内容
                            this.pnlControl.Controls.Add(chk);
                            chk.Location = new Point(pos_x + 10, y);
                            pos_x = pos_x + 10 + chk.Size.Width;
                        }
                        else if (model.Kjbm00.Trim() == "date")
                        {
                            System.Windows.Forms.Label lblShow = new Label();
                            lblShow.AutoSize = true;
                            lblShow.Text = model.Tzlbmc;
                            lblShow.Tag = model.Tzlbid + "|" + model.Xmzyid + "|" + model.Value0;//备选表内容
                            this.pnlControl.Controls.Add(lblShow);
                            lblShow.Location = new Point(pos_x + 10, y);
                            pos_x = pos_x + 10 + lblShow.Size.Width;

                            // The date picker starts at the current time and is 120 pixels wide.
                            // It is offset 5 pixels up to line up with its label, like the mode
                            // "91" text boxes.
                            DateTimePicker dtp = new DateTimePicker();
                            dtp.Width = 120;
                            dtp.CustomFormat = "yyyy-MM-dd";
                            dtp.Tag = model.Tzlbid + "|" + model.Xmzyid + "|" + model.Value0;//备选表内容
                            dtp.Value = DateTime.Now;
                            this.pnlControl.Controls.Add(dtp);
                            dtp.Location = new Point(pos_x + 10, y - 5);
                            pos_x = pos_x + 10 + dtp.Size.Width;
                        }
                        else if (model.Kjbm00.Trim() == "subcheckbox")
                        {
                            // A "subcheckbox" item shows only Name00, with no score suffix and no
                            // 10-pixel gap before it, unlike "checkbox".
                            CheckBoxX chk = new CheckBoxX();
                            chk.AutoSize = true;
                            chk.Text = model.Name00;
                            chk.Tag = model.Tzlbid + "|" + model.Xmzyid + "|" + model.Value0;//备选表内容
                            this.pnlControl.Controls.Add(chk);
                            chk.Location = new Point(pos_x, y);
                            pos_x = pos_x + chk.Size.Width;
                        }
                    }
                }
                // The panel height follows the last row. For example, three rows leave y at 85,
                // which gives a height of 105.
                this.pnlControl.Size = new Size(pnlControl.Size.Width, y + 20);
            }
            catch (Exception ex)
            {
                // A failure partway through still leaves the controls added before it inside
                // pnlControl.
                MessageBoxX.Show(ex.Message, ex.ToString(), "动态加载页面控件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 初始化DataGridView
        /// </summary>
        private void InitDgvListColumn()
        {
            try
            {
                // Loads the same configuration list again and adds one text column named "clm"
                // plus the Tzlbid each time the Tzlbid changes from the previous item. Items with
                // the same Tzlbid share a column only when they sit next to each other.
                DataGridViewTextBoxColumn tbc = null;
                Vw_bq_hlblpzDTO model = new Vw_bq_hlblpzDTO();
                ArrayList list = handler.GetHlblpzList(Hldlb0);
                int flag = 0;
                for (int i = 0; i < list.Count; i++)
                {
                    model = (Vw_bq_hlblpzDTO)list[i];
                    // 9099 items are skipped here just as in InitControl, so no column exists for
                    // them.
                    if (model.Tzlbid.Equals(9099)) continue;
                    if (flag != model.Tzlbid)
                    {
                        // In mode "91", the "Total" column is inserted just before the 9020
                        // column, with a 总评估 header. Otherwise it is appended after all item
                        // columns, so a "Total" column exists in both modes.
                        if (Xmlbid == "91" && model.Tzlbid == 9020)//总评估
                        {
                            tbc = new DataGridViewTextBoxColumn();
                            tbc.Name = "Total";
                            tbc.HeaderText = "总评估";
                            this.dgvList.Columns.Add(tbc);
                        }
                        tbc = new DataGridViewTextBoxColumn();
                        tbc.Name = "clm" + model.Tzlbid;
                        tbc.HeaderText = model.Tzlbmc;
                        this.dgvList.Columns.Add(tbc);
                        flag = Convert.ToInt32(model.Tzlbid);
                    }
                }
                if(Xmlbid!="91")
                {
                    tbc = new DataGridViewTextBoxColumn();
                    tbc.Name = "Total";
                    tbc.HeaderText = "总分";
                    this.dgvList.Columns.Add(tbc);
                }
                // The signer column always exists, so binding can write "Author" without a check.
                // It is only hidden in mode "91".
                tbc = new DataGridViewTextBoxColumn();
                tbc.Name = "Author";
                tbc.HeaderText = "签名";
                if (Xmlbid == "91")
                {
                    tbc.Visible = false;
                }
                this.dgvList.Columns.Add(tbc);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "初始化DataGridView列", MessageBoxIconX.Error);
            }
        }

        #endregion

        /// <summary>
        /// 护送人选择处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtJbxx_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is TextBox)
            {
                // Tag is read without a null check, which is safe only because InitControl sets a
                // Tag on every text box it wires to this handler.
                string tag = ((TextBox)sender).Tag.ToString();
                string tzlbid = tag.Split('|')[0];
                string Xmzyid = tag.Split('|')[1];
                if (tzlbid == "9021" || tzlbid == "90024")
                {
                    // Clears the search text, opens the selector through its double-click handler,
                    // and remembers which box should receive the result. The selector is placed at
                    // that box's location.
                    selZy.Visible = true;
                    selZy.txtSelectBox.Text = "";
                    selZy.txtSelectBox_DoubleClick(null, null);
                    this.txt = (TextBox)sender;
                    this.selZy.Location = new Point(txt.Location.X, txt.Location.Y);
                }
            }
        }

        private void selZy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the "ZWXM00" entry that the selector put into ReturnObject into the
                // remembered box.
                txt.Text = Convert.ToString(selZy.ReturnObject["ZWXM00"]);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindDgvList()
        {
            try
            {
                // Clearing first makes a rebind replace the rows rather than append to them. A
                // null list leaves the grid empty.
                this.dgvList.Rows.Clear();
                // Records are queried by the patient's Zyid00 and by Hldlb0, with the three
                // remaining filters left empty.
                ArrayList list = handler.GetBrtzxx(inpatientEntity.Zyid00, Hldlb0, "", "", "");
                if (list == null)
                    return;
                // Mode "91" uses BindDgvListND. Every other mode uses the summing layout in
                // BindDgvListDefault.
                if (Xmlbid == "91")
                {
                    BindDgvListND(list);
                }
                else
                {
                    BindDgvListDefault(list);
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "列表数据绑定事件", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 护理记录绑定
        /// </summary>
        /// <param name="list"></param>
        private void BindDgvListDefault(ArrayList list)
        {
            // Collapses records that share the same Jlrq00 plus Jlsj00 into one grid row. Each
            // record's score goes into its item column and is added to that row's total.
            Bq_brtzxxExtDTO model = null;
            int row = 0;
            int baradenSum = 0;
            string TempDateTime = "";
            for (int i = 0; i < list.Count; i++)
            {
                model = (Bq_brtzxxExtDTO)list[i];
                // A new row starts whenever the timestamp differs from the previous record's. The
                // list must therefore be ordered so that records with equal timestamps are
                // adjacent, or a repeated timestamp opens a second row.
                if (TempDateTime != model.Jlrq00 + model.Jlsj00)
                {
                    //汇总整行数据
                    if (i != 0)
                    {
                        // Before a new row starts, the finished sum is written to the previous
                        // row. The very first record has no previous row, so i = 0 skips this
                        // step.
                        this.dgvList.Rows[row].Cells["Total"].Value = baradenSum.ToString();
                        baradenSum = 0;
                    }
                    this.dgvList.Rows.Add(1);
                    row = this.dgvList.Rows.Count - 1;
                    TempDateTime = model.Jlrq00 + model.Jlsj00;
                    // Jlrq00 is read as at least eight characters: positions 0–3, 4–5 and 6–7,
                    // joined by dots and followed by Jlsj00. A shorter string throws, and the
                    // catch in BindDgvList reports it.
                    this.dgvList.Rows[row].Cells["Date"].Value = model.Jlrq00.Substring(0, 4) + "." + model.Jlrq00.Substring(4, 2) + "." + model.Jlrq00.Substring(6, 2) + " " + model.Jlsj00;
                    this.dgvList.Rows[row].Cells["JLRQ00"].Value = model.Jlrq00;
                    this.dgvList.Rows[row].Cells["JLSJ00"].Value = model.Jlsj00;
                    this.dgvList.Rows[row].Cells["Author"].Value = model.Lrrxm0;
                    this.dgvList.Rows[row].Cells["LRR000"].Value = model.Lrr000;
                }

                // Only the part before the first '#' is kept. For example, "3#..." shows and adds
                // 3, and "2" adds 2, so a row holding these two has a total of 5.
                string Temp = model.Tznr00.Contains("#") ? model.Tznr00.Split('#')[0] : model.Tznr00;
                // The cell name must match a column built by InitDgvListColumn. A Tzlbid without a
                // column makes this lookup throw.
                this.dgvList.Rows[row].Cells["clm" + model.Tzlbid.ToString().Trim()].Value = Temp;
                // Non-numeric content throws here. The rows added so far stay in the grid, and
                // BindDgvList shows the error.
                baradenSum += Convert.ToInt32(Temp);

            }
            //汇总最后一行数据
            if (this.dgvList.Rows.Count != 0)
            {
                // The row count check skips the final total when the list was empty, so no row is
                // added for an empty result.
                this.dgvList.Rows[row].Cells["Total"].Value = baradenSum.ToString();
            }
        }

        #endregion
    }
}
