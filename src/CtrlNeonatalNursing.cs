/*
 * Shows and edits a patient's nursing assessment: fixed header fields, an admission panel
 * (pnlControl) generated from configuration group "17" and a discharge panel (panelEx1) generated
 * from group "21". InitControl must run before RebindData, because loading, clearing and saving
 * all walk the generated controls and read the "tzlbid|xmzyid|value" string InitControl puts in
 * each Tag. A stored record holds one category, with item ids and values as parallel '#'-joined
 * lists. RebindData splits them onto controls, each save rebuilds them from its panel and replaces
 * its stored group, and printing flattens both groups into one report row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.ResidentControl;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.NursingStation.Fr3printf;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// Everything below the header is built at run time from configuration rows, so the set of
    /// fields follows the configuration and not this code.
    /// </summary>
    public class CtrlNeonatalNursing : ResidentControl
    {
        /// <summary>
        /// InitControl fills this panel from group "17"; loading, clearing and the admission save
        /// all iterate its Controls.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pnlControl;
        private DevComponents.DotNetBar.PanelEx pnl_BRXX;
        private System.Windows.Forms.TextBox txtSex;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.TextBox txtInHospitalId;
        private System.Windows.Forms.TextBox txtDiagnosis;
        private System.Windows.Forms.TextBox txtName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.ToolStripButton btnCancel;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.TextBox txtAge;
        private DevComponents.DotNetBar.LabelX lblAge;
        private System.Windows.Forms.TextBox txtDate;
        /// <summary>
        /// InitControl fills this panel from group "21"; the discharge save reads only this panel.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private ToolStripButton btnOutHos;
        private ToolStripButton btnInHos;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The one data-access object used for every configuration read, record read, delete and
        /// insert in this control.
        /// </summary>
        ClininalNursingHandler handler = new ClininalNursingHandler();
        /// <summary>
        /// The patient currently shown. RebindData replaces it, and the save and print handlers
        /// take Zyid00 from it, so they act on whichever patient was bound last.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO inpatientEntity = new Vw_bq_zybrlb_ydhlDTO();

        /// <summary>
        /// Builds the generated controls and binds the given patient; the toolbar keeps its
        /// designer visibility.
        /// </summary>
        public CtrlNeonatalNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
            : base()
        {
            InitializeComponent();
            this.inpatientEntity = inpatientEntity;
            FrmLoad();
        }

        /// <summary>
        /// 护理文书中
        /// 护理操作记录 职控
        /// </summary>
        /// <param name="inpatientEntity"></param>
        /// <param name="zkhld0"></param>
        public CtrlNeonatalNursing(Vw_bq_zybrlb_ydhlDTO inpatientEntity,string zkhld0)
            : base()
        {
            InitializeComponent();
            this.inpatientEntity = inpatientEntity;
            FrmLoad();

            // When zkhld0 is "1" the toolbar becomes print-only: each item whose text contains
            // "打印" is shown and all others, including both save buttons, are hidden. Any other
            // value, including null, leaves the designer settings.
            if (zkhld0 == "1")
            {
                foreach (ToolStripItem item in this.tsMain.Items)
                {
                    //打印启用
                    if (item.Text.Contains("打印")) item.Visible = true;
                    else item.Visible = false;
                }
            }       
        }

        #region 数据初始化

        /// <summary>
        /// 数据加载入口
        /// </summary>
        private void FrmLoad()
        {
            // Order matters: RebindData fills controls that InitControl creates, so reversing
            // these calls would bind nothing into either panel.
            InitControl();
            RebindData(inpatientEntity);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="inpatientEntity"></param>
        public void RebindData(Vw_bq_zybrlb_ydhlDTO inpatientEntity)
        {
            // Any exception while loading is shown in a message box and does not propagate, so a
            // failure after CleanDate can leave the form partly filled.
            try
            {
                //清空数据
                CleanDate();

                this.inpatientEntity = inpatientEntity;
                this.txtName.Text = inpatientEntity.Xm0000;
                this.txtSex.Text = inpatientEntity.Xb0000;
                // The age looked up by Zyid00 is stored back on the entity only when Brnl00 is
                // empty, so an age already on the entity wins over the lookup.
                string age = CommonHelper.GetBrRysNl(Convert.ToString(inpatientEntity.Zyid00));
                if (!String.IsNullOrEmpty(age)
                    && String.IsNullOrEmpty(inpatientEntity.Brnl00))
                    inpatientEntity.Brnl00 = age;
                this.txtAge.Text = inpatientEntity.Brnl00;
                this.txtInHospitalId.Text = inpatientEntity.Zyh000;
                this.txtDate.Text = inpatientEntity.Ryrq00;

                Bq_brtzxxExtDTO bq_brtzxxDTO = new Bq_brtzxxExtDTO();
                // Reads every stored group "17" record for this patient and indexes it by Tzlbid.
                // When a category occurs twice, the first record in list order is kept and later
                // ones are ignored.
                ArrayList alList = handler.GetBrtzxx("17", inpatientEntity.Zyid00, null, null);
                Hashtable htResult = new Hashtable();
                bq_brtzxxDTO = new Bq_brtzxxExtDTO();
                if (alList != null && alList.Count > 0)
                {
                    for (int i = 0; i < alList.Count; i++)
                    {
                        bq_brtzxxDTO = (Bq_brtzxxExtDTO)alList[i];
                        if (!htResult.ContainsKey(bq_brtzxxDTO.Tzlbid))
                            htResult.Add(bq_brtzxxDTO.Tzlbid, bq_brtzxxDTO);
                    }
                }
                // Category 1717 holds the age; a stored record replaces the displayed age, falling
                // back to Brnl00 when its Tznr00 is null.
                bq_brtzxxDTO = (Bq_brtzxxExtDTO)htResult[1717];
                if (bq_brtzxxDTO != null)
                    this.txtAge.Text = bq_brtzxxDTO.Tznr00 == null ? inpatientEntity.Brnl00 : bq_brtzxxDTO.Tznr00;

                // Each generated CheckBox or TextBox finds its category record through the first
                // Tag field, then its own position by matching the second Tag field against the
                // '#'-split Xmzyid. Example: Tag "1705|3|1" with Xmzyid "1#2#3" and Tznr00 "0#0#1"
                // matches at j = 2 and checks the box. A control whose category has no record,
                // whose id is absent, or whose position lies beyond the value list keeps the state
                // CleanDate left.
                foreach (Control ctr in this.pnlControl.Controls)
                {
                    if (ctr is CheckBox || ctr is TextBox)
                    {
                        //获取体征项目id
                        string tzlbid = Convert.ToString(ctr.Tag).Split('|')[0];
                        //获取项目子Id
                        string zixmzyid = Convert.ToString(ctr.Tag).Split('|')[1];
                        //获取护理体征
                        bq_brtzxxDTO = (Bq_brtzxxExtDTO)htResult[Convert.ToInt32(tzlbid)];
                        if (bq_brtzxxDTO == null)
                            continue;
                        // A null Tznr00 is treated as empty, so Split yields one empty value and
                        // does not throw.
                        if (bq_brtzxxDTO.Tznr00 == null)
                            bq_brtzxxDTO.Tznr00 = "";
                        string[] str1_list = bq_brtzxxDTO.Tznr00.Split('#');
                        string[] str2_list = bq_brtzxxDTO.Xmzyid.Split('#');
                        //获取显示控件
                        for (int j = 0; j < str2_list.Length; j++)
                        {
                            string str2 = str2_list[j];
                            if (str2 == zixmzyid && str1_list.Length > j)
                            {
                                if (ctr is CheckBox)
                                    ((CheckBox)ctr).Checked = str1_list[j].Trim() == "1" ? true : false;
                                else if (ctr is TextBox)
                                    ((TextBox)ctr).Text = str1_list[j].Trim();
                                break;
                            }
                        }
                    }
                }
                // Category 1716 supplies the diagnosis text; with no record the field is blanked.
                bq_brtzxxDTO = (Bq_brtzxxExtDTO)htResult[1716];
                if (bq_brtzxxDTO != null)
                    this.txtDiagnosis.Text = bq_brtzxxDTO.Tznr00;
                else
                    this.txtDiagnosis.Text = "";

                // The same lookup is rebuilt for group "21" and applied to the discharge panel.
                alList.Clear();
                htResult.Clear();
                alList = handler.GetBrtzxx("21", inpatientEntity.Zyid00, null, null);
                bq_brtzxxDTO = new Bq_brtzxxExtDTO();
                if (alList != null && alList.Count > 0)
                {
                    for (int i = 0; i < alList.Count; i++)
                    {
                        bq_brtzxxDTO = (Bq_brtzxxExtDTO)alList[i];
                        if (!htResult.ContainsKey(bq_brtzxxDTO.Tzlbid))
                            htResult.Add(bq_brtzxxDTO.Tzlbid, bq_brtzxxDTO);
                    }
                }
                foreach (Control ctr in this.panelEx1.Controls)
                {
                    if (ctr is CheckBox || ctr is TextBox)
                    {
                        //获取体征项目id
                        string tzlbid = Convert.ToString(ctr.Tag).Split('|')[0];
                        //获取项目子Id
                        string zixmzyid = Convert.ToString(ctr.Tag).Split('|')[1];
                        //获取护理体征
                        bq_brtzxxDTO = (Bq_brtzxxExtDTO)htResult[Convert.ToInt32(tzlbid)];
                        if (bq_brtzxxDTO == null)
                            continue;
                        if (bq_brtzxxDTO.Tznr00 == null)
                            bq_brtzxxDTO.Tznr00 = "";
                        string[] str1_list = bq_brtzxxDTO.Tznr00.Split('#');
                        string[] str2_list = bq_brtzxxDTO.Xmzyid.Split('#');
                        //获取显示控件
                        for (int j = 0; j < str2_list.Length; j++)
                        {
                            string str2 = str2_list[j];
                            if (str2 == zixmzyid && str1_list.Length > j)
                            {
                                if (ctr is CheckBox)
                                    ((CheckBox)ctr).Checked = str1_list[j].Trim() == "0" ? false : true;
                                else if (ctr is TextBox)
                                    ((TextBox)ctr).Text = str1_list[j].Trim();
                                break;
                            }
                        }
                    }
                }

                // The group "17" records are read again. Both blocks below run only when none are
                // stored, so they prefill a form that has never been saved and leave a saved form
                // as bound above.
                alList = handler.GetBrtzxx("17", inpatientEntity.Zyid00, null, null);
                if (alList == null || alList.Count == 0)//入院信息修改不直接写入  提交信息写入
                {
                    //没有评估记录时取入院诊断
                    ArrayList slistDiag = CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", " where zyid00=" + Convert.ToString(inpatientEntity.Zyid00) + " and zdlb00='2'");
                    if (slistDiag != null && slistDiag.Count > 0)
                    {
                        NameValueEntity entity = (NameValueEntity)slistDiag[0];
                        this.txtDiagnosis.Text = entity.Name;
                    }
                }

                if (alList == null || alList.Count == 0)//入院信息修改不直接写入  提交信息写入
                {
                    // Sums Tznr00 over the leading run of group "15" records that share the first
                    // record's Jlrq00 + Jlsj00; the loop stops at the first record with a
                    // different date and time. Each Tznr00 in that run must convert to an integer.
                    ArrayList alList2 = this.handler.GetBrtzxx(this.inpatientEntity.Zyid00, "15", "", "", "1");
                    int num = 0;
                    string str3 = "";
                    if (alList2 != null)
                    {
                        for (int j = 0; j < alList2.Count; j++)
                        {
                            bq_brtzxxDTO = (Bq_brtzxxExtDTO)alList2[j];
                            if ((str3 != (bq_brtzxxDTO.Jlrq00 + bq_brtzxxDTO.Jlsj00))
                                && (j != 0))
                                break;
                            num += Convert.ToInt32(bq_brtzxxDTO.Tznr00);
                            str3 = bq_brtzxxDTO.Jlrq00 + bq_brtzxxDTO.Jlsj00;
                        }
                    }
                    // Maps the sum to a band: 0 gives "0", 1 to 40 gives "1", 41 to 60 "2", 61 to
                    // 99 "3", exactly 100 "4"; a sum above 100 stays "0" and a negative sum falls
                    // into "1". Example: records of 30 and 25 at the same time sum to 55, giving
                    // "2".
                    string str4 = "0";
                    if (num == 0)
                        str4 = "0";
                    else if (num <= 40)
                        str4 = "1";
                    else if (num <= 60)
                        str4 = "2";
                    else if (num <= 99)
                        str4 = "3";
                    else if (num == 100)
                        str4 = "4";
                    // The band selects among the category 1714 check boxes by their third Tag
                    // field: the box whose value equals the band is checked, and band "0" unchecks
                    // every 1714 box. The other 1714 boxes stay as CleanDate left them.
                    foreach (Control ctr in this.pnlControl.Controls)
                    {
                        if (ctr is CheckBox)
                        {
                            CheckBox chk = (CheckBox)ctr;
                            if (Convert.ToString(chk.Tag).Split('|')[0] == "1714" && Convert.ToString(chk.Tag).Split('|')[2] == str4)
                                chk.Checked = true;
                            if (Convert.ToString(chk.Tag).Split('|')[0] == "1714" && str4 == "0")
                                chk.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新生儿护理评估单");
            }
        }
                
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Only adds controls and never removes any, so each call adds a full new set to both
            // panels.
            try
            {
                //初始化控件
                Vw_bq_hlblpzDTO bq_hlblpzDTO = new Vw_bq_hlblpzDTO();
                ArrayList alList = new ArrayList();
                alList = this.handler.GetHlblpzList("17");
                // Point is built as (iY, iX), so iX is the vertical position of the current row
                // and iY the horizontal cursor within it. Starting at -15 puts the first admission
                // row at 10 after the +25 step.
                int iX = -15;
                int iY = 0;
                int tzlb = 0;
                for (int i = 0; i < alList.Count; i++)
                {
                    bq_hlblpzDTO = (Vw_bq_hlblpzDTO)alList[i];
                    // A new row with a caption starts whenever Tzlbid differs from the previous
                    // row's, so rows of one category must arrive consecutively to share a line; a
                    // null Tzlbid always starts a new row.
                    if (bq_hlblpzDTO.Tzlbid != tzlb || bq_hlblpzDTO.Tzlbid == null)
                    {
                        tzlb = Convert.ToInt32(bq_hlblpzDTO.Tzlbid);
                        // Categories 1716 and 1717 get no caption row; their Tag goes onto the
                        // fixed diagnosis and age boxes so btnInHos_Click can save them, and
                        // continue skips the layout step so no empty row is left.
                        if (bq_hlblpzDTO.Tzlbid == 1716)
                        {
                            txtDiagnosis.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                            continue;
                        }
                        if (bq_hlblpzDTO.Tzlbid == 1717)
                        {
                            txtAge.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                            continue;
                        }
                        // The category captioned "病情转归:" gets 40 extra pixels above its row, on
                        // top of the usual 25.
                        if (bq_hlblpzDTO.Tzlbmc == "病情转归:")
                        {
                            iX = iX + 40;
                        }
                        iY = 21;
                        iX = iX + 25;
                        Label lb = new Label();
                        lb.AutoSize = true;
                        lb.Text = bq_hlblpzDTO.Tzlbmc;
                        this.pnlControl.Controls.Add(lb);
                        lb.Location = new Point(iY, iX);
                        iY = iY + lb.Size.Width;
                    }
                    // Both "radio" and "checkbox" rows become independent CheckBoxes. Each control
                    // is placed 10 pixels after the cursor, which then moves past the control's
                    // width.
                    if (bq_hlblpzDTO.Kjbm00.Trim() == "radio" || bq_hlblpzDTO.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox ckb = new CheckBox();
                        ckb.AutoSize = true;
                        ckb.Text = bq_hlblpzDTO.Name00;
                        ckb.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                        this.pnlControl.Controls.Add(ckb);
                        ckb.Location = new Point(iY + 10, iX);
                        iY = iY + 10 + ckb.Size.Width;
                    }
                    // A "textbox" row adds a caption Label and a TextBox; only the TextBox is read
                    // by loading and saving, which look at CheckBox and TextBox controls alone.
                    if (bq_hlblpzDTO.Kjbm00.Trim() == "textbox")
                    {
                        Label lb = new Label();
                        lb.AutoSize = true;
                        lb.Text = bq_hlblpzDTO.Name00;
                        lb.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                        this.pnlControl.Controls.Add(lb);
                        lb.Location = new Point(iY + 10, iX);
                        iY = iY + 10 + lb.Size.Width;
                        TextBox txt = new TextBox();
                        txt.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                        this.pnlControl.Controls.Add(txt);
                        txt.Location = new Point(iY, iX);
                        iY = iY + 10 + txt.Size.Width;
                    }
                    // Date pickers get a Tag too, but RebindData, CleanDate and both saves skip
                    // them, since they handle only CheckBox and TextBox.
                    if (bq_hlblpzDTO.Kjbm00.Trim() == "date" || bq_hlblpzDTO.Kjbm00.Trim() == "datetime")
                    {
                        DateTimePicker DTP = new DateTimePicker();
                        DTP.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                        this.pnlControl.Controls.Add(DTP);
                        DTP.Location = new Point(iY, iX);
                        DTP.Visible = true;
                        iY = iY + 10 + DTP.Size.Width;
                    }
                }
                bq_hlblpzDTO = new Vw_bq_hlblpzDTO();
                ArrayList alList1 = new ArrayList();
                // The discharge panel is laid out the same way from group "21", with its first row
                // at 25 and without the 1716, 1717 or caption-specific cases.
                alList1 = this.handler.GetHlblpzList("21");
                iX = 0;
                iY = 0;
                tzlb = 0;
                for (int i = 0; i < alList1.Count; i++)
                {
                    bq_hlblpzDTO = (Vw_bq_hlblpzDTO)alList1[i];
                    if (bq_hlblpzDTO.Tzlbid != tzlb || bq_hlblpzDTO.Tzlbid == null)
                    {
                        tzlb = Convert.ToInt32(bq_hlblpzDTO.Tzlbid);
                        iY = 21;
                        iX = iX + 25;
                        Label lb = new Label();
                        lb.AutoSize = true;
                        lb.Text = bq_hlblpzDTO.Tzlbmc;
                        this.panelEx1.Controls.Add(lb);
                        lb.Location = new Point(iY, iX);
                        iY = iY + lb.Size.Width;
                    }
                    if (bq_hlblpzDTO.Kjbm00.Trim() == "radio" || bq_hlblpzDTO.Kjbm00.Trim() == "checkbox")
                    {
                        CheckBox ckb = new CheckBox();
                        ckb.AutoSize = true;
                        ckb.Text = bq_hlblpzDTO.Name00;
                        ckb.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                        this.panelEx1.Controls.Add(ckb);
                        ckb.Location = new Point(iY + 10, iX);
                        iY = iY + 10 + ckb.Size.Width;
                    }
                    if (bq_hlblpzDTO.Kjbm00.Trim() == "textbox")
                    {
                        Label lb = new Label();
                        lb.AutoSize = true;
                        lb.Text = bq_hlblpzDTO.Name00;
                        lb.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                        this.panelEx1.Controls.Add(lb);
                        lb.Location = new Point(iY + 10, iX);
                        iY = iY + 10 + lb.Size.Width;
                        TextBox txt = new TextBox();
                        txt.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0;
                        this.panelEx1.Controls.Add(txt);
                        txt.Location = new Point(iY, iX);
                        iY = iY + 10 + txt.Size.Width;
                    }
                    if (bq_hlblpzDTO.Kjbm00.Trim() == "date" || bq_hlblpzDTO.Kjbm00.Trim() == "datetime")
                    {
                        DateTimePicker DTP = new DateTimePicker();
                        DTP.Tag = bq_hlblpzDTO.Tzlbid + "|" + bq_hlblpzDTO.Xmzyid + "|" + bq_hlblpzDTO.Value0 ;
                        this.panelEx1.Controls.Add(DTP);
                        DTP.Location = new Point(iY, iX);
                        DTP.Visible = true;
                        iY = iY + 10 + DTP.Size.Width;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新生儿护理评估单");
            }
        }

        #endregion


        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel starts hidden in the designer, and the zkhld0 constructor hides it as
            // well.
            this.Close();
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string strLrr1 = string.Empty;
                string strLrr2 = string.Empty;
                // Printing needs at least one stored group "17" record; group "21" may be empty.
                ArrayList alList = handler.GetBrtzxx("17", inpatientEntity.Zyid00, null, null);
                if (alList == null || alList.Count == 0)
                {
                    MessageBox.Show("未找到新生儿护理评估单信息，请先填写！", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                Bq_brtzxxExtDTO bq_brtzxxDTO = new Bq_brtzxxExtDTO();
                DataTable dt1 = new DataTable(); ;
                ArrayList alDTO;
                // One string column per item id of group "17", named "CLM" plus the id, read from
                // bq_xmzyb0 through the categories in bq_tzlb00. Columns.Add rejects a repeated
                // name, so ids listed for groups "17" and "21" must not overlap.
                alDTO = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='17')");
                for (int i = 0; i < alDTO.Count; i++)
                {
                    NameValueEntity entity = (NameValueEntity)alDTO[i];
                    dt1.Columns.Add("CLM" + entity.Value.ToString(), typeof(string));
                }
                DataRow dr1 = dt1.NewRow();
                // Every stored record writes into the single row dr1; an id with no matching
                // column makes the indexer throw, ending in the catch below. Example: Xmzyid "4#5"
                // with Tznr00 "1#x" sets CLM4 to "1" and CLM5 to "x". strLrr1 ends as the Lrrxm0
                // of the last record.
                for (int j = 0; j < alList.Count; j++)
                {
                    bq_brtzxxDTO = (Bq_brtzxxExtDTO)alList[j];
                    strLrr1 = bq_brtzxxDTO.Lrrxm0;
                    if (bq_brtzxxDTO.Tznr00 == null) bq_brtzxxDTO.Tznr00 = "";
                    string[] str1 = bq_brtzxxDTO.Xmzyid.Split('#');
                    string[] str2 = bq_brtzxxDTO.Tznr00.Split('#');
                    // This indexes ids by the value position; values beyond the last id are
                    // dropped.
                    for (int k = 0; k < str2.Length && k < str1.Length; k++)
                        dr1["CLM" + str1[k]] = str2[k];
                }
                alList.Clear();
                alDTO.Clear();
                alList = handler.GetBrtzxx("21", inpatientEntity.Zyid00, null, null);
                bq_brtzxxDTO = new Bq_brtzxxExtDTO();
                alDTO = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='21')");
                for (int i = 0; i < alDTO.Count; i++)
                {
                    NameValueEntity entity = (NameValueEntity)alDTO[i];
                    dt1.Columns.Add("CLM" + entity.Value.ToString(), typeof(string));
                }
                // Discharge values fill the same row; strLrr2 takes the last group "21" record's
                // Lrrxm0 and stays empty when there are none.
                for (int j = 0; j < alList.Count; j++)
                {
                    bq_brtzxxDTO = (Bq_brtzxxExtDTO)alList[j];
                    strLrr2 = bq_brtzxxDTO.Lrrxm0;
                    if (bq_brtzxxDTO.Tznr00 == null) bq_brtzxxDTO.Tznr00 = "";
                    string[] str1 = bq_brtzxxDTO.Xmzyid.Split('#');
                    string[] str2 = bq_brtzxxDTO.Tznr00.Split('#');
                    for (int k = 0; k < str2.Length && k < str1.Length; k++)
                        dr1["CLM" + str1[k]] = str2[k];
                }
                // The row is added only after both groups are written, so the report sees one row
                // holding every item.
                dt1.Rows.Add(dr1);
                // Header fields come from the on-screen text boxes, not from storage, so unsaved
                // edits to age or diagnosis appear on the printout.
                DataTable dt = new DataTable();
                dt.Columns.Add("XM0000", typeof(string));
                dt.Columns.Add("NL0000", typeof(string));
                dt.Columns.Add("XB0000", typeof(string));
                dt.Columns.Add("ZYH000", typeof(string));
                dt.Columns.Add("RYRQ00", typeof(string));
                dt.Columns.Add("RYZD00", typeof(string));
                dt.Columns.Add("LRRXM0", typeof(string));
                dt.Columns.Add("LRRXM1", typeof(string));
                dt.Rows.Add(this.txtName.Text, this.txtAge.Text, this.txtSex.Text, this.txtInHospitalId.Text, this.txtDate.Text, this.txtDiagnosis.Text, strLrr1, strLrr2);
                string strRptPath = "新生儿护理评估单.frx";
                // fr3printf receives the report file name, the header table dt and the item table
                // dt1, in that order.
                fr3printf fp = new fr3printf(strRptPath, dt, dt1);
                fp.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件");
            }
        }

        /// <summary>
        /// 入院信息保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInHos_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the admission records from pnlControl in the order InitControl added
                // the controls. Consecutive controls with the same first Tag field fold into one
                // record; when that field changes, the finished record goes into alList and a new
                // one starts.
                ArrayList alList = new ArrayList();
                Bq_brtzxxDTO bq_brtzxxDTO = new Bq_brtzxxDTO();
                string tzlb = "";
                string listValue = "";
                string listId = "";
                String strId;
                foreach (Control ctr in this.pnlControl.Controls)
                {
                    if (ctr is CheckBox || ctr is TextBox)
                    {
                        strId = Convert.ToString(ctr.Tag).Split('|')[0];
                        if (tzlb != strId)
                        {
                            if (tzlb != "")
                            {
                                bq_brtzxxDTO.Tznr00 = listValue;
                                bq_brtzxxDTO.Xmzyid = listId;
                                alList.Add(bq_brtzxxDTO);
                            }
                            tzlb = strId;
                            listValue = "";
                            listId = "";
                            bq_brtzxxDTO = new Bq_brtzxxDTO();
                            bq_brtzxxDTO.Zyid00 = inpatientEntity.Zyid00;
                            bq_brtzxxDTO.Tzlbid = Convert.ToInt32(strId);
                            // Recorder id and both date and time pairs are set when each record
                            // starts, and each record reads DateTime.Now on its own, so records
                            // saved together can differ by a second.
                            bq_brtzxxDTO.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            bq_brtzxxDTO.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                            bq_brtzxxDTO.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                            bq_brtzxxDTO.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                            bq_brtzxxDTO.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                        }
                        // Ids and values are appended in step, one entry per control, so position
                        // k of Xmzyid names position k of Tznr00, which RebindData and printing
                        // rely on.
                        if (listId == "")
                            listId = Convert.ToString(ctr.Tag).Split('|')[1];
                        else
                            listId = listId + "#" + Convert.ToString(ctr.Tag).Split('|')[1];
                        if (ctr is CheckBox)
                        {
                            // Check boxes store "1" or "0".
                            if (listValue == "")
                                listValue = ((CheckBox)ctr).Checked == true ? "1" : "0";
                            else
                                listValue = listValue + "#" + (((CheckBox)ctr).Checked == true ? "1" : "0");
                        }
                        else if (ctr is TextBox)
                        {
                            // '#' in text becomes the full-width '＃' so it cannot add positions.
                            // An empty first text becomes a space because the listValue == "" test
                            // decides whether to prepend '#'; left empty, the next value would be
                            // joined without a separator and later values would shift one place.
                            // Example: checked box, empty text, text "a#b" give "1##a＃b"; with the
                            // empty text first they give " #1#a＃b".
                            if (listValue == "")
                                listValue = (((TextBox)ctr).Text == "" ? " " : ((TextBox)ctr).Text.Replace("#", "＃"));
                            else
                                listValue = listValue + "#" + ((TextBox)ctr).Text.Replace("#", "＃");
                        }
                    }
                }
                // Flushes the last category, which no later change of Tzlbid would add.
                if (tzlb != "")
                {
                    bq_brtzxxDTO.Tznr00 = listValue;
                    bq_brtzxxDTO.Xmzyid = listId;
                    alList.Add(bq_brtzxxDTO);
                }
                // Diagnosis and age are saved as their own records only when non-empty, using the
                // Tag InitControl copied from categories 1716 and 1717; without such a
                // configuration row the Tag is empty and the Int32 conversion throws.
                if (this.txtDiagnosis.Text != "")
                {
                    bq_brtzxxDTO = new Bq_brtzxxDTO();
                    bq_brtzxxDTO.Zyid00 = inpatientEntity.Zyid00;
                    bq_brtzxxDTO.Tzlbid = Convert.ToInt32(Convert.ToString(this.txtDiagnosis.Tag).Split('|')[0]);
                    bq_brtzxxDTO.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    bq_brtzxxDTO.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                    bq_brtzxxDTO.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                    bq_brtzxxDTO.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                    bq_brtzxxDTO.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                    bq_brtzxxDTO.Tznr00 = this.txtDiagnosis.Text;
                    bq_brtzxxDTO.Xmzyid = Convert.ToString(this.txtDiagnosis.Tag).Split('|')[1];
                    alList.Add(bq_brtzxxDTO);
                }
                if (this.txtAge.Text != "")
                {
                    bq_brtzxxDTO = new Bq_brtzxxDTO();
                    bq_brtzxxDTO.Zyid00 = inpatientEntity.Zyid00;
                    bq_brtzxxDTO.Tzlbid = Convert.ToInt32(Convert.ToString(this.txtAge.Tag).Split('|')[0]);
                    bq_brtzxxDTO.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    bq_brtzxxDTO.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                    bq_brtzxxDTO.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                    bq_brtzxxDTO.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                    bq_brtzxxDTO.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                    bq_brtzxxDTO.Tznr00 = this.txtAge.Text;
                    bq_brtzxxDTO.Xmzyid = Convert.ToString(this.txtAge.Tag).Split('|')[1];
                    alList.Add(bq_brtzxxDTO);
                }
                // Save replaces and does not append: all stored group "17" records for this
                // patient are deleted before the new list is inserted, and the pair runs even when
                // alList is empty.
                Bq_brtzxxExtDTO bq_brtzxxExtDTO = new Bq_brtzxxExtDTO();
                bq_brtzxxExtDTO.Zyid00 = inpatientEntity.Zyid00;
                bq_brtzxxExtDTO.Hldlb0 = "17";
                if (alList != null)
                {
                    handler.DeleteBrtzxxByHldlb0(bq_brtzxxExtDTO);
                    handler.InsertBrtzxx(alList);
                }
                // The success message appears only if both calls return without throwing.
                MessageBox.Show("保存成功!");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新生儿护理评估单");
            }         
        }

        /// <summary>
        /// 出院信息保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutHos_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alList = new ArrayList();
                Bq_brtzxxDTO bq_brtzxxDTO = new Bq_brtzxxDTO();
                string tzlb = "";
                string listValue = "";
                string listId = "";
                String strId;
                // Discharge save mirrors the admission save for category "21". An empty first text
                // is stored as a space so that later values keep their positions when the record is
                // reloaded.
                foreach (Control ctr in this.panelEx1.Controls)
                {
                    if (ctr is CheckBox || ctr is TextBox)
                    {
                        strId = Convert.ToString(ctr.Tag).Split('|')[0];
                        if (tzlb != strId)
                        {
                            if (tzlb != "")
                            {
                                bq_brtzxxDTO.Tznr00 = listValue;
                                bq_brtzxxDTO.Xmzyid = listId;
                                alList.Add(bq_brtzxxDTO);
                            }
                            tzlb = strId;
                            listValue = "";
                            listId = "";
                            bq_brtzxxDTO = new Bq_brtzxxDTO();
                            bq_brtzxxDTO.Zyid00 = inpatientEntity.Zyid00;
                            bq_brtzxxDTO.Tzlbid = Convert.ToInt32(strId);
                            bq_brtzxxDTO.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            bq_brtzxxDTO.Lrrq00 = DateTime.Now.ToString("yyyyMMdd");
                            bq_brtzxxDTO.Lrsj00 = DateTime.Now.ToString("HH:mm:ss");
                            bq_brtzxxDTO.Jlrq00 = DateTime.Now.ToString("yyyyMMdd");
                            bq_brtzxxDTO.Jlsj00 = DateTime.Now.ToString("HH:mm:ss");
                        }
                        if (listId == "")
                            listId = Convert.ToString(ctr.Tag).Split('|')[1];
                        else
                            listId = listId + "#" + Convert.ToString(ctr.Tag).Split('|')[1];
                        if (ctr is CheckBox)
                        {
                            if (listValue == "")
                                listValue = ((CheckBox)ctr).Checked == true ? "1" : "0";
                            else
                                listValue = listValue + "#" + (((CheckBox)ctr).Checked == true ? "1" : "0");
                        }
                        else if (ctr is TextBox)
                        {
                            if (listValue == "")
                                listValue = (((TextBox)ctr).Text == "" ? " " : ((TextBox)ctr).Text.Replace("#", "＃"));
                            else
                                listValue = listValue + "#" + ((TextBox)ctr).Text.Replace("#", "＃");
                        }
                    }
                }
                if (tzlb != "")
                {
                    bq_brtzxxDTO.Tznr00 = listValue;
                    bq_brtzxxDTO.Xmzyid = listId;
                    alList.Add(bq_brtzxxDTO);
                }
                // Replaces the stored group "21" records for this patient; diagnosis and age are
                // not written by this save.
                Bq_brtzxxExtDTO bq_brtzxxExtDTO = new Bq_brtzxxExtDTO();
                bq_brtzxxExtDTO.Zyid00 = inpatientEntity.Zyid00;
                bq_brtzxxExtDTO.Hldlb0 = "21";
                if (alList != null)
                {
                    handler.DeleteBrtzxxByHldlb0(bq_brtzxxExtDTO);
                    handler.InsertBrtzxx(alList);
                }
                MessageBox.Show("保存成功!");
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新生儿护理评估单");
            }           
        }

        #region 清空数据

        /// <summary>
        /// 清空数据
        /// </summary>
        private void CleanDate()
        {
            // Resets only the generated check boxes and text boxes in the two panels; header
            // fields in pnl_BRXX are left for RebindData to overwrite, and date pickers are
            // untouched.
            try
            {
                foreach (Control ctr in this.pnlControl.Controls)
                {
                    if (ctr is CheckBox)
                        ((CheckBox)ctr).Checked = false;
                    if (ctr is TextBox)
                        ((TextBox)ctr).Text = "";
                }
                foreach (Control ctr in this.panelEx1.Controls)
                {
                    if (ctr is CheckBox)
                        ((CheckBox)ctr).Checked = false;
                    if (ctr is TextBox)
                        ((TextBox)ctr).Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "清空数据");
            }
        }

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Disposes the designer container when present, then the base control, which also disposes
        /// child controls, including those InitControl generated.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out from the end of Controls, so tsMain, added last, takes the
        /// top 40 pixels, pnl_BRXX the next 61, pnlControl the next 385, and panelEx1 fills the
        /// rest: 3 pixels at the designed height of 489. btnUpdate and btnCancel start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlControl = new DevComponents.DotNetBar.PanelEx();
            this.pnl_BRXX = new DevComponents.DotNetBar.PanelEx();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.lblAge = new DevComponents.DotNetBar.LabelX();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtInHospitalId = new System.Windows.Forms.TextBox();
            this.txtDiagnosis = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btnInHos = new System.Windows.Forms.ToolStripButton();
            this.btnOutHos = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pnl_BRXX.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlControl
            // 
            this.pnlControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlControl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlControl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControl.Location = new System.Drawing.Point(0, 101);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(1102, 385);
            this.pnlControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlControl.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlControl.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlControl.Style.GradientAngle = 90;
            this.pnlControl.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnlControl.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlControl.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnlControl.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnlControl.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnlControl.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlControl.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnlControl.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnlControl.TabIndex = 11;
            // 
            // pnl_BRXX
            // 
            this.pnl_BRXX.AutoScroll = true;
            this.pnl_BRXX.AutoSize = true;
            this.pnl_BRXX.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnl_BRXX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnl_BRXX.Controls.Add(this.txtDate);
            this.pnl_BRXX.Controls.Add(this.txtAge);
            this.pnl_BRXX.Controls.Add(this.lblAge);
            this.pnl_BRXX.Controls.Add(this.txtSex);
            this.pnl_BRXX.Controls.Add(this.labelX6);
            this.pnl_BRXX.Controls.Add(this.labelX2);
            this.pnl_BRXX.Controls.Add(this.txtInHospitalId);
            this.pnl_BRXX.Controls.Add(this.txtDiagnosis);
            this.pnl_BRXX.Controls.Add(this.txtName);
            this.pnl_BRXX.Controls.Add(this.labelX5);
            this.pnl_BRXX.Controls.Add(this.labelX3);
            this.pnl_BRXX.Controls.Add(this.labelX1);
            this.pnl_BRXX.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnl_BRXX.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_BRXX.Location = new System.Drawing.Point(0, 40);
            this.pnl_BRXX.Name = "pnl_BRXX";
            this.pnl_BRXX.Size = new System.Drawing.Size(1102, 61);
            this.pnl_BRXX.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnl_BRXX.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnl_BRXX.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_BRXX.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnl_BRXX.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnl_BRXX.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnl_BRXX.Style.GradientAngle = 90;
            this.pnl_BRXX.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_BRXX.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_BRXX.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.pnl_BRXX.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnl_BRXX.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.pnl_BRXX.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.pnl_BRXX.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.pnl_BRXX.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnl_BRXX.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.pnl_BRXX.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.pnl_BRXX.TabIndex = 10;
            // 
            // txtDate
            // 
            this.txtDate.Enabled = false;
            this.txtDate.Location = new System.Drawing.Point(619, 6);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(129, 21);
            this.txtDate.TabIndex = 23;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(294, 6);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(38, 21);
            this.txtAge.TabIndex = 20;
            // 
            // lblAge
            // 
            this.lblAge.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblAge.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblAge.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblAge.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblAge.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblAge.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblAge.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.Class = "";
            this.lblAge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblAge.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblAge.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblAge.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblAge.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblAge.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblAge.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblAge.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblAge.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblAge.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lblAge.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblAge.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblAge.Location = new System.Drawing.Point(259, 6);
            this.lblAge.Name = "lblAge";
            this.lblAge.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.lblAge.Size = new System.Drawing.Size(45, 23);
            this.lblAge.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblAge.TabIndex = 21;
            this.lblAge.Text = "年龄";
            this.lblAge.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblAge.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblAge.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtSex
            // 
            this.txtSex.Enabled = false;
            this.txtSex.Location = new System.Drawing.Point(201, 6);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(38, 21);
            this.txtSex.TabIndex = 18;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX6.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX6.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX6.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX6.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX6.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX6.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX6.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX6.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX6.Location = new System.Drawing.Point(164, 6);
            this.labelX6.Name = "labelX6";
            this.labelX6.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX6.Size = new System.Drawing.Size(45, 23);
            this.labelX6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX6.TabIndex = 19;
            this.labelX6.Text = "性别";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX6.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(552, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX2.Size = new System.Drawing.Size(61, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 16;
            this.labelX2.Text = "入院日期";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtInHospitalId
            // 
            this.txtInHospitalId.Enabled = false;
            this.txtInHospitalId.Location = new System.Drawing.Point(421, 6);
            this.txtInHospitalId.Name = "txtInHospitalId";
            this.txtInHospitalId.ReadOnly = true;
            this.txtInHospitalId.Size = new System.Drawing.Size(100, 21);
            this.txtInHospitalId.TabIndex = 15;
            // 
            // txtDiagnosis
            // 
            this.txtDiagnosis.Location = new System.Drawing.Point(84, 35);
            this.txtDiagnosis.Name = "txtDiagnosis";
            this.txtDiagnosis.Size = new System.Drawing.Size(248, 21);
            this.txtDiagnosis.TabIndex = 13;
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(58, 6);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(86, 21);
            this.txtName.TabIndex = 10;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX5.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX5.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX5.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX5.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX5.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX5.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX5.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX5.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX5.Location = new System.Drawing.Point(370, 6);
            this.labelX5.Name = "labelX5";
            this.labelX5.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX5.Size = new System.Drawing.Size(45, 23);
            this.labelX5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "住院号";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(21, 35);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX3.Size = new System.Drawing.Size(55, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "入院诊断";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(21, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX1.Size = new System.Drawing.Size(29, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "姓名";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpdate,
            this.btnInHos,
            this.btnOutHos,
            this.btnCancel,
            this.btnPrint});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1102, 40);
            this.tsMain.TabIndex = 9;
            this.tsMain.Text = "toolStrip1";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.修改;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(51, 37);
            this.btnUpdate.Text = "修改(&E)";
            this.btnUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnUpdate.Visible = false;
            // 
            // btnInHos
            // 
            this.btnInHos.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnInHos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInHos.Name = "btnInHos";
            this.btnInHos.Size = new System.Drawing.Size(84, 37);
            this.btnInHos.Text = "入院信息保存";
            this.btnInHos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnInHos.Click += new System.EventHandler(this.btnInHos_Click);
            // 
            // btnOutHos
            // 
            this.btnOutHos.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.存储;
            this.btnOutHos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOutHos.Name = "btnOutHos";
            this.btnOutHos.Size = new System.Drawing.Size(84, 37);
            this.btnOutHos.Text = "出院信息保存";
            this.btnOutHos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOutHos.Click += new System.EventHandler(this.btnOutHos_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.取消;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 37);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.打印;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(51, 37);
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 486);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1102, 3);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 12;
            // 
            // CtrlNeonatalNursing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pnl_BRXX);
            this.Controls.Add(this.tsMain);
            this.Name = "CtrlNeonatalNursing";
            this.Size = new System.Drawing.Size(1102, 489);
            this.pnl_BRXX.ResumeLayout(false);
            this.pnl_BRXX.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        
    }
}
