/*
 * Builds a day-by-day pain assessment and nursing entry window for one inpatient. The constructor
 * fills the patient header and reads column hours from an ini file. It then builds two input areas
 * from configuration fetched through services: a line of items per base category in pnlOnce, and a
 * grid row per detail category in pnlMulity. Finally it loads the chosen day. Each control's Name
 * encodes kind, category id and hour or item id, and BindData, btnSave_Click and the helper
 * buttons all parse those names, so they must stay in step. txtTemp holds the last clicked grid
 * cell, the target of the drug, tick, site, side-effect and selector inputs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using Medical.Control.DictionarySelector;
using Com.Obvivio.NursingStation.Signs;
using CheckBoxX = DevComponents.DotNetBar.Controls.CheckBoxX;
using TextBoxX = DevComponents.DotNetBar.Controls.TextBoxX;

namespace Com.Obvivio.NursingStation.Signs
{
    public partial class FrmPainEvaluationNursingEntry : Form
    {
        #region  变量区

        /// <summary>
        /// Ini file name passed to CommonUtil.ReadValue; InitConfig reads the comma-separated
        /// column hours from its BaseSetting section, key timespan.
        /// </summary>
        private const string CONFIG_NAME = "PainEvaluationNursing.ini";

        /// <summary>
        /// 模块类别
        /// </summary>
        private const string HLDLB0 = "65";


        /// <summary>
        /// 数据交互区
        /// </summary>
        private Hashtable ht = null;

        /// <summary>
        /// 体征检测时间行数
        /// </summary>
        private int changeCount = 7;

        /// <summary>
        /// 项目值域辅助输入法返回值
        /// </summary>
        private Hashtable xmzyHt = null;
        /// <summary>
        /// 病人流动信息
        /// </summary>
        private Bq_brldxxDTO brldxxDto = new Bq_brldxxDTO();
        /// <summary>
        /// 获取病人流动信息返回值
        /// </summary>
        private ArrayList resultBrldxx = new ArrayList();
        /// <summary>
        /// 跨度数组
        /// </summary>
        private int[] timeSpan = null;
        /// <summary>
        /// 当前病人对象
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO currInpatient = null;
        /// <summary>
        /// 病人信息操作类
        /// </summary>
        private SignsHander signhandler = null;

        /// <summary>
        /// 护理业务数据逻辑处理类
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// 开始时间
        /// </summary>
        private string beginTime = null;
        /// <summary>
        /// 结束时间
        /// </summary>
        private string endTime;
        /// <summary>
        /// 当前用户上下文
        /// </summary>
        private UserContext user;
        /// <summary>
        /// 上次保存是否完成（分值非法或出错时为 false）
        /// </summary>
        private bool saved;

        #endregion

        #region  构造和销毁区
        /// <summary>
        /// 体征录入
        /// </summary>
        /// <param name="currInpatient">当前病人</param>
        /// <param name="beginTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        public FrmPainEvaluationNursingEntry(Vw_bq_zybrlb_ydhlDTO currInpatient, string beginTime, string endTime)
        {
            // Creates the designer controls and wires their events first, so every field used
            // below exists before it is touched.
            InitializeComponent();
            this.handler = new ClininalNursingHandler();

            this.signhandler = new SignsHander();
            // xmzyHt is handed to the selector as its ReturnObject; selXmzy_OnValueChanged later
            // reads the NAME00 and VALUE0 entries from it after a pick.
            xmzyHt = new Hashtable();
            selXmzy.ReturnObject = xmzyHt;
            this.currInpatient = currInpatient;
            this.beginTime = beginTime;
            this.endTime = endTime;
            // user is read by PackBrtzxxDTO to fill the entering staff number of every record that
            // btnSave_Click builds.
            this.user = CommonUIUtil.GetCurUserContext();
            // Setting Value raises dtStart_ValueChanged whenever the new value differs, which runs
            // ShowWeek and BindData while the panels are still empty; the explicit calls at the
            // end of the constructor load the day again once the controls exist.
            this.dtStart.Value = SystemUtil.Now;

            // Looks up, for the same module code as HLDLB0, any category whose name contains the
            // aggravating-factor text; the result only decides whether the third footnote line,
            // label1, is shown.
            ArrayList listLBZ = CommonHandler.getComboxList("tzlbmc", "tzlbid", "bq_tzlb00"
  , "where hldlb0='65' and tzlbmc like '%使疼痛加重的因素%'"
, null, null
, 0);
            // label1 is visible only when at least one matching row came back; a null or empty
            // list hides it.
            if (listLBZ != null && listLBZ.Count > 0)
                label1.Visible = true;
            else
                label1.Visible = false;
            // Order matters: InitConfig must fill timeSpan before InitControl, because
            // CreateTextBoxX and CreateCheckBoxX append timeSpan entries to control names, and
            // InitControl must build the controls before BindData, which finds them by those
            // names.
            InitPatientInfo();
            InitConfig();
            InitControl();
            ShowWeek();
            BindData();

        }

        /// <summary>
        /// 默认的初始化方法
        /// </summary>
        private void InitConfig()
        {
            try
            {
                // The value is expected as a comma-separated list of whole hours, such as
                // "3,7,11"; each part goes through int.Parse, so a part that is not a number makes
                // this method throw.
                string tstr = CommonUtil.ReadValue("BaseSetting", "timespan", CONFIG_NAME);
                // An all-blank value leaves timeSpan as it was before the call.
                if (tstr.Trim() != string.Empty)
                {
                    string[] temp = tstr.Split(',');
                    timeSpan = Array.ConvertAll<string, int>(temp, s => int.Parse(s));
                }

                // Only lbl0 to lbl5 exist, so at most six hours are shown; with "3,7,11" maxIndex
                // is 3, lbl0 to lbl2 show 3, 7 and 11, and lbl3 to lbl5 keep their designer text.
                int maxIndex = timeSpan.Length > 6 ? 6 : timeSpan.Length;
                for (int i = 0; i < maxIndex; i++)
                {
                    // Labels are matched by Name among panelEx1's direct children, where the
                    // designer placed lbl0 to lbl5.
                    for (int j = 0; j < this.panelEx1.Controls.Count; j++)
                    {
                        if (this.panelEx1.Controls[j].Name == "lbl" + i.ToString())
                        {
                            this.panelEx1.Controls[j].Text = timeSpan[i].ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {

                // Rethrows unchanged, so a missing or malformed setting stops the constructor.
                throw;
            }
        }

        /// <summary>
        /// 画面上显示第几周
        /// </summary>
        private void ShowWeek()
        {
            try
            {
                int week = 1;
                DateTime now = dtStart.Value;
                // Week of the month counts weeks that start on Sunday: the day offset from the
                // first of the month plus the weekday number of that first day (Sunday = 0),
                // divided by 7.
                DateTime firstDayOfMonth = new DateTime(now.Year, now.Month, 1);
                // dtStart.Value carries a time of day, so TotalDays can be fractional;
                // Convert.ToInt32 rounds it to the nearest whole number.
                int days = Convert.ToInt32((now - firstDayOfMonth).TotalDays);
                days += Convert.ToInt32(firstDayOfMonth.DayOfWeek);

                // Worked example: if the first of the month is a Wednesday (3) and the chosen day
                // is the 10th at midnight, days = 9 + 3 = 12, week = 12 / 7 = 1, and the label
                // reads week 2, day 5.
                week = days / 7;
                // The day number is DayOfWeek as an integer, so Sunday shows as day 0 and Saturday
                // as day 6.
                int week1 = Convert.ToInt32(now.DayOfWeek);
                lblWeek.Text = "第" + (week + 1) + "周" + "第" + week1 + "天";
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 递归清空面板上的录入内容
        /// </summary>
        /// <param name="pnl">面板</param>
        private void ClearPanel(Panel pnl)
        {
            try
            {
                // TableLayoutPanel derives from Panel, so the grid rows in pnlMulity and the row
                // panels in pnlOnce are both reached by this recursion.
                foreach (Control ctrl in pnl.Controls)
                {
                    // Labels fall into no branch, so category titles and pain-site captions
                    // survive a clear.
                    if (ctrl is Panel)
                    {
                        Panel subPnl = (Panel)ctrl;
                        ClearPanel(subPnl);
                    }
                    else if (ctrl is TextBoxX)
                    {
                        TextBoxX txt = (TextBoxX)ctrl;
                        // Read-only boxes, such as the grid header cells, keep their text; every
                        // editable box, including the hidden signature cell, is blanked.
                        if (!txt.ReadOnly) txt.Text = string.Empty;
                    }
                    else if (ctrl is CheckBoxX)
                    {
                        CheckBoxX chk = (CheckBoxX)ctrl;
                        // Unticks both the radio-style items in pnlOnce and the checkbox cells of
                        // the grid.
                        chk.Checked = false;
                    }
                    else if (ctrl is SelectBox)
                    {
                        SelectBox sel = (SelectBox)ctrl;
                        sel.Text = string.Empty;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 清空画面数据
        /// </summary>
        private void ClearData()
        {
            try
            {
                // Both areas are blanked before BindData fills them, so values from the previously
                // shown day never remain where the new day has no record.
                ClearPanel(pnlOnce);
                ClearPanel(pnlMulity);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            try
            {
                // Fetches the base-item configuration (Sfjbxm "N") for this module: one row per
                // selectable item, each carrying its category id and name, item id and name,
                // control kind (Kjbm00) and default text (Value0).
                Vw_bq_hlblpzDTO model = new Vw_bq_hlblpzDTO();
                model.Hldlb0 = HLDLB0;
                model.Sfjbxm = "N";
                ArrayList list = handler.GetHlblpzList(model);
                // Groups the flat rows by category id so each category becomes one line of items;
                // a repeated category id appends to the existing entry instead of creating
                // another.
                Dictionary<string, PainTzlb> htTzlb = new Dictionary<string, PainTzlb>();
                if (list != null && list.Count > 0)
                {
                    foreach (Vw_bq_hlblpzDTO dto in list)
                    {
                        PainTzlb tzlb = null;
                        string tzlbid = Convert.ToString(dto.Tzlbid);
                        if (htTzlb.ContainsKey(tzlbid))
                        {
                            tzlb = htTzlb[tzlbid];
                        }
                        else
                        {
                            tzlb = new PainTzlb();
                            tzlb.Tzlbid = tzlbid;
                            tzlb.Tzlbmc = dto.Tzlbmc;
                            htTzlb.Add(tzlbid, tzlb);
                        }

                        PainXmzy xmzy = new PainXmzy();
                        // The item is added to the list before its fields are set; the list holds
                        // the same object, so the assignments below are still seen through it.
                        tzlb.painXmzyList.Add(xmzy);
                        xmzy.Xmzyid = Convert.ToString(dto.Xmzyid);
                        xmzy.Xmzymc = dto.Name00;
                        xmzy.Kjbm00 = dto.Kjbm00;
                        xmzy.Value0 = dto.Value0;
                    }

                    // addHeight is used as the x coordinate of each row panel and stays 0; itop
                    // starts at 5 and grows by the 26-pixel row height plus 10, giving rows at y =
                    // 5, 41, 77 and so on.
                    int addHeight = 0;
                    int itop = 5;
                    foreach (PainTzlb item in htTzlb.Values)
                    {
                        PainTzlb tzlb = item;
                        string strPrefixPnl = string.Empty;
                        // The prefix marks the four known categories inside control names;
                        // BindData relies on pnl_ttpgff_ and ckb_ttpgff to find the
                        // assessment-method row. Any other category gets an empty prefix.
                        if ("疼痛原因".Equals(tzlb.Tzlbmc))
                        {
                            strPrefixPnl = "ttyy";
                        }
                        else if ("疼痛频率".Equals(tzlb.Tzlbmc))
                        {
                            strPrefixPnl = "ttpl";
                        }
                        else if ("疼痛评估方法".Equals(tzlb.Tzlbmc))
                        {
                            strPrefixPnl = "ttpgff";
                        }
                        else if ("疼痛部位".Equals(tzlb.Tzlbmc))
                        {
                            strPrefixPnl = "ttbw";
                        }

                        Panel pnl = new Panel();
                        // Row panel names take the form pnl_<prefix>_<category id>, for example
                        // pnl_ttpgff_12.
                        pnl.Name = "pnl_" + strPrefixPnl + "_" + tzlb.Tzlbid;
                        pnl.Location = new Point(addHeight, itop);
                        pnl.Size = new Size(pnlOnce.Size.Width, 26);

                        Label lblTitle = new Label();
                        lblTitle.Name = "lblTitle" + tzlb.Tzlbid;
                        lblTitle.Text = tzlb.Tzlbmc + ":";
                        lblTitle.AutoSize = true;
                        lblTitle.Location = new Point(20, 3);
                        pnl.Controls.Add(lblTitle);

                        // Items are laid out left to right, starting 10 pixels after the right
                        // edge of the title label.
                        int iloaction = lblTitle.Location.X + lblTitle.Width + 10;
                        int itoptest = lblTitle.Location.Y;
                        foreach (PainXmzy xmzyItem in tzlb.painXmzyList)
                        {
                            PainXmzy xmzy = xmzyItem;
                            string xmzyKeyname = string.Empty;
                            // Only these three scale names get a key; BindData looks for the
                            // szpflb key to tick the numeric rating scale by default.
                            if ("面部表情疼痛量表".Equals(xmzy.Xmzymc))
                            {
                                xmzyKeyname = "mbbqttlb";
                            }
                            else if ("数字评分量表".Equals(xmzy.Xmzymc))
                            {
                                xmzyKeyname = "szpflb";
                            }
                            else if ("词语描述量表".Equals(xmzy.Xmzymc))
                            {
                                xmzyKeyname = "cymslb";
                            }

                            if ("radio".Equals(xmzy.Kjbm00))
                            {
                                CheckBoxX chebtn = new CheckBoxX();
                                chebtn.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
                                chebtn.AutoSize = true;
                                chebtn.Text = xmzy.Xmzymc;
                                // Name is ckb_<prefix><key>_<category id>_<item id>, e.g.
                                // ckb_ttpgffszpflb_12_34. Splitting on '_' puts the category id at
                                // index 2 and the item id at index 3, which btnSave_Click reads.
                                // Prefix and key contain no underscore, so those indexes hold even
                                // when both are empty.
                                chebtn.Name = "ckb_" + strPrefixPnl + xmzyKeyname + "_" + tzlb.Tzlbid + "_" + xmzy.Xmzyid;
                                pnl.Controls.Add(chebtn);
                                chebtn.Location = new Point(iloaction, itoptest);
                                // Each radio item moves the cursor by its own auto-sized width
                                // plus 15 pixels.
                                iloaction = iloaction + 15 + chebtn.Size.Width;
                            }
                            else if ("textbox".Equals(xmzy.Kjbm00))
                            {
                                // Only the pain-site category shows each item's default text
                                // (Value0) as a caption before its text box.
                                if ("疼痛部位".Equals(tzlb.Tzlbmc))
                                {
                                    Label lb = new Label();
                                    // Caption names start with lbl_ and are skipped by
                                    // btnSave_Click, which reads only CheckBoxX and TextBoxX
                                    // controls.
                                    lb.Name = "lbl_" + tzlb.Tzlbid + "_" + xmzy.Xmzyid;
                                    lb.Text = xmzy.Value0;
                                    lb.AutoSize = true;
                                    lb.Location = new Point(iloaction, itoptest);
                                    pnl.Controls.Add(lb);
                                    iloaction = iloaction + 5 + lb.Size.Width;
                                }
                                TextBoxX txt = new TextBoxX();
                                // Name is txt_<prefix>_<category id>_<item id>, e.g.
                                // txt_ttbw_12_34, again with the category id at index 2 and the
                                // item id at index 3.
                                txt.Name = "txt_" + strPrefixPnl + "_" + tzlb.Tzlbid + "_" + xmzy.Xmzyid;
                                txt.Size = new Size(137, 21);
                                txt.Location = new Point(iloaction, itoptest - 3);
                                pnl.Controls.Add(txt);
                                iloaction = iloaction + 10 + txt.Size.Width;
                            }
                        }
                        itop += pnl.Size.Height + 10;
                        pnlOnce.Controls.Add(pnl);
                    }
                }

                #region  下边生成表格区

                // Fetches the detail categories (Sfjbxm "Y") for the same module; each becomes one
                // grid row with a header cell and one cell per configured hour.
                com.obvivio.his.model.dto.Bq_tzlb00DTO modelt = new com.obvivio.his.model.dto.Bq_tzlb00DTO();
                modelt.Hldlb0 = HLDLB0;
                modelt.Sfjbxm = "Y";
                object xxobj = GetOutPutDataFromService.GetSelectObject("HS_BACK_VITAL_0013", modelt);
                int top = 0;//初始top
                int left = 0;//初始left
                string lbldw = "";
                if (xxobj != null)
                {
                    ArrayList tmzyfl = (ArrayList)xxobj;
                    foreach (Bq_tzlb00DTO item in tmzyfl)
                    {
                        if (item.Tzlbmc == null) item.Tzlbmc = "";
                        // Ls0000 holds the number of hour columns, and one more is added for the
                        // header cell. A null count gives 0 and the category is skipped; a
                        // non-numeric count throws.
                        int icol = item.Ls0000 == null ? 0 : (Convert.ToInt32(item.Ls0000.Trim()) + 1);  //列数

                        if (icol > 0)
                        {
                            TableLayoutPanel tzPanel = new System.Windows.Forms.TableLayoutPanel();
                            tzPanel.AutoSize = true;
                            // The grid row is named by category id only; BindData uses
                            // Controls.Find with searchAllChildren, so the cell names matter for
                            // lookups, not this one.
                            tzPanel.Name = item.Tzlbid.ToString().Trim();
                            tzPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
                            tzPanel.RowCount = 1;
                            tzPanel.ColumnCount = icol;
                            // Adds one absolute-size style per column so each ColumnStyles[i] used
                            // in the loop below exists.
                            while (tzPanel.ColumnStyles.Count < icol)
                            {
                                tzPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
                            }
                            tzPanel.Padding = new Padding(0);
                            tzPanel.Margin = new Padding(0);
                            tzPanel.Size = new Size(740, 15);
                            tzPanel.Location = new Point(left, top);
                            // Example: Ls0000 "6" gives icol 7; column 0 is the 140-pixel header
                            // and columns 1 to 6 each get 600 / 6 = 100 pixels and use timeSpan[0]
                            // to timeSpan[5] in their names.
                            for (int i = 0; i < icol; i++)
                            {
                                if (i == 0)
                                {
                                    TextBoxX htbx = new TextBoxX();
                                    htbx.Margin = new Padding(0);
                                    htbx.Padding = new Padding(0);
                                    htbx.BorderStyle = BorderStyle.FixedSingle;
                                    htbx.Dock = DockStyle.Fill;
                                    // A unit, when present, is shown in parentheses after the
                                    // category name in the header cell.
                                    lbldw = item.Dw0000 == null ? "" : "(" + item.Dw0000.Trim() + ")";
                                    htbx.ReadOnly = true;
                                    htbx.BackColor = Color.White;
                                    htbx.ForeColor = Color.Black;
                                    htbx.Text = item.Tzlbmc.Trim() + lbldw;
                                    htbx.TabStop = false;
                                    htbx.TextAlign = HorizontalAlignment.Center;
                                    // The signature row's header is hidden, as is each of its
                                    // cells below; the signature is still collected and saved by
                                    // btnSave_Click.
                                    if ("签名".Equals(item.Tzlbmc))
                                        htbx.Visible = false;
                                    tzPanel.ColumnStyles[i].Width = 140F;
                                    tzPanel.Controls.Add(htbx, i, 1);
                                }
                                else
                                {
                                    // The category name decides the cell kind: plain text boxes,
                                    // text boxes that open the value selector on key release,
                                    // checkboxes, or a text box for any other name.
                                    switch (item.Tzlbmc.Trim())
                                    {
                                        case "疼痛":
                                        case "用药评估效果":
                                        case "爆发后疼痛":
                                        case "爆发后用药评估效果":
                                        case "长期":
                                        case "临时":
                                        case "签名":
                                        case "部位性质":
                                        case "副作用":
                                            TextBoxX txt = CreateTextBoxX(item, i);
                                            if ("签名".Equals(item.Tzlbmc)) txt.Visible = false;
                                            tzPanel.Controls.Add(txt, i, 1);
                                            // 600 / (icol - 1) is integer division done before the
                                            // float cast: with 7 hour columns each cell gets 85
                                            // pixels, not 85.7.
                                            tzPanel.ColumnStyles[i].Width = (float)(600 / (icol - 1));

                                            break;
                                        case "睡眠":
                                        case "饮食":
                                        case "使疼痛加重的因素":
                                            TextBoxX txtsel = CreateTextBoxX(item, i);
                                            // These cells keep a code in Tag and a display text in
                                            // Text, set from the selector through
                                            // selXmzy_OnValueChanged; btnSave_Click saves them as
                                            // code|text.
                                            txtsel.KeyUp += new KeyEventHandler(txt_KeyUp);
                                            tzPanel.Controls.Add(txtsel, i, 1);
                                            tzPanel.ColumnStyles[i].Width = (float)(600 / (icol - 1));
                                            break;
                                        case "心理护理":
                                        case "分散注意力":
                                        case "物理辅助":
                                        case "音乐疗法":
                                        case "中医疗法":
                                        case "化疗":
                                        case "放疗":
                                        case "健康教育":
                                        case "副作用观察":
                                            CheckBoxX ckBox = CreateCheckBoxX(item, i);
                                            tzPanel.Controls.Add(ckBox, i, 1);
                                            tzPanel.ColumnStyles[i].Width = (float)(600 / (icol - 1));
                                            break;
                                        default:
                                            TextBoxX table = CreateTextBoxX(item, i);
                                            table.MouseDown += new MouseEventHandler(txt_MouseDown);
                                            tzPanel.Controls.Add(table, i, 1);
                                            tzPanel.ColumnStyles[i].Width = (float)(600 / (icol - 1));
                                            break;
                                    }
                                }
                            }
                            // Each grid row sits 20 pixels below the previous one, matching its
                            // single 20-pixel row style.
                            top += 20;
                            pnlMulity.Controls.Add(tzPanel);
                        }
                    }
                }

                #endregion
            }
            catch (Exception)
            {
                // Errors reach the constructor, so the window is not built when the configuration
                // cannot be read.
                throw;
            }
        }

        /// <summary>
        /// 生成体征录入文本框
        /// </summary>
        /// <param name="pc">病志类别Dto</param>
        /// <param name="col">列数</param>
        /// <returns>TextBox</returns>
        private TextBoxX CreateTextBoxX(Bq_tzlb00DTO pc, int col)
        {

            try
            {
                // col is a grid column from 1 upward and col - 1 indexes timeSpan, so the
                // configured column count must not exceed the number of hours read by InitConfig.
                TextBoxX textBox = new TextBoxX();
                textBox.BorderStyle = BorderStyle.FixedSingle;
                textBox.Dock = DockStyle.Fill;
                textBox.Text = "";
                textBox.Margin = new Padding(0);
                textBox.TextAlign = HorizontalAlignment.Center;
                textBox.TextAlign = HorizontalAlignment.Center;
                // Every cell made here reports clicks to txt_MouseDown, which records it as
                // txtTemp and enables the helper buttons that fit its kind.
                textBox.MouseDown += new MouseEventHandler(txt_MouseDown);
                // Cell names are <txt|sel>_<code>_<category id>_<hour>, with hour from
                // timeSpan[col - 1], e.g. txt_tt_12_10. btnSave_Click reads index 1 for
                // validation, 2 for the category and 3 for the hour, and BindData rebuilds the
                // same names from saved records. The sel_ prefix marks cells stored as code|text.
                if ("疼痛".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_tt_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("用药评估效果".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_yypgxg_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("爆发后疼痛".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_bfhtt_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("爆发后用药评估效果".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_bfhyypgxg_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("长期".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_cq_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("临时".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_ls_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("部位性质".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_bwxz_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("睡眠".Equals(pc.Tzlbmc))
                    textBox.Name = "sel_sm_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("饮食".Equals(pc.Tzlbmc))
                    textBox.Name = "sel_ys_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("副作用".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_fzy_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("签名".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_qm_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("使疼痛加重的因素".Equals(pc.Tzlbmc))
                    textBox.Name = "sel_ttys_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("其他".Equals(pc.Tzlbmc))
                    textBox.Name = "txt_qt_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                // A category not in this list returns with an empty Name; btnSave_Click skips
                // unnamed boxes and BindData cannot find them, so such cells are neither saved nor
                // filled.
                return textBox;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 生成体征录入复选框
        /// </summary>
        /// <param name="pc">病志类别Dto</param>
        /// <param name="col">列数</param>
        /// <returns></returns>
        private CheckBoxX CreateCheckBoxX(com.obvivio.his.model.dto.Bq_tzlb00DTO pc, int col)
        {

            try
            {
                CheckBoxX checkBox = new CheckBoxX();
                // Provisional name ckb_<category id>_<hour>; each listed category below replaces
                // it with ckb_<code>_<category id>_<hour>, so index 2 is the category and index 3
                // the hour, as btnSave_Click expects.
                checkBox.Name = "ckb_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                checkBox.Dock = DockStyle.Fill;
                checkBox.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
                checkBox.BackgroundStyle.BorderWidth = 1;
                // A one-pixel black border outlines the cell, in line with the FixedSingle borders
                // of the text cells beside it.
                checkBox.BackgroundStyle.BorderColor = Color.Black;
                checkBox.Text = "";
                checkBox.Margin = new Padding(0);
                if ("心理护理".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_xlhl_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("分散注意力".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_fszyl_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("物理辅助".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_wlfz_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("音乐疗法".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_yylf_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("中医疗法".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_zylf_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("化疗".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_hl_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("放疗".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_fl_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("健康教育".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_jkjy_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                else if ("副作用观察".Equals(pc.Tzlbmc))
                    checkBox.Name = "ckb_fzy_" + pc.Tzlbid.ToString().Trim() + "_" + timeSpan[col - 1].ToString();
                // Checkbox cells hold only ticked or unticked: btnSave_Click saves 1 for a ticked
                // cell, and BindData ticks a cell when the saved content is "1".
                return checkBox;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 初始化病人相关信息
        /// </summary>
        private void InitPatientInfo()
        {
            try
            {
                // Copies bed number, name, sex and admission number from the patient passed to the
                // constructor into the read-only header boxes; a null patient throws here and
                // stops the constructor.
                this.txtBenNum.Text = currInpatient.Rycwh0;
                this.txtName.Text = currInpatient.Xm0000;
                this.txtSex.Text = currInpatient.Xb0000;
                this.txtInHospitalId.Text = currInpatient.Zyh000.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            try
            {
                ClearData();
                string jlrq = (dtStart.Value).ToString("yyyyMMdd");
                // Zyid00 identifies the patient's stay; the same DTO serves both queries below,
                // first for base items, then with Sfjbxm and Jlrq00 changed for the day's detail.
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Zyid00 = currInpatient.Zyid00;
                dto.Hldlb0 = HLDLB0;
                dto.Sfjbxm = "N";

                #region  绑定疼痛基本项数据
                // The base-item query sets no Jlrq00 on the DTO, so the shown date does not enter
                // it; btnSave_Click stores base items as one #-joined record per category.
                object objBqtzxx = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", dto);
                if (objBqtzxx != null)
                {
                    //已录入的体征
                    ArrayList vartmzArray = (ArrayList)objBqtzxx;
                    foreach (object result in vartmzArray)
                    {
                        Bq_brtzxxExtDTO repeatDTO = (Bq_brtzxxExtDTO)result;
                        // Records missing either the item ids or the content are skipped.
                        if (repeatDTO.Xmzyid == null || repeatDTO.Tznr00 == null)
                        {
                            continue;
                        }
                        string[] xmzyArray = repeatDTO.Xmzyid.Split('#');
                        string[] tznrArray = repeatDTO.Tznr00.Split('#');
                        // Ids and contents pair by position, e.g. Xmzyid "31#32#33" with Tznr00
                        // "0#1#0" ticks item 32 only; when the counts differ the pairing cannot
                        // hold, so the record is dropped.
                        if (xmzyArray.Length != tznrArray.Length) continue;
                        switch (repeatDTO.Tzlbmc.Trim())
                        {
                            case "疼痛原因":
                            case "疼痛频率":
                            case "疼痛评估方法":
                                // Radio-style categories are restored into controls whose names
                                // start with ckb_; the pain-site category into text boxes starting
                                // with txt_.
                                BindTTPGJBX("ckb_", Convert.ToString(repeatDTO.Tzlbid), xmzyArray, tznrArray);
                                break;
                            case "疼痛部位":
                                BindTTPGJBX("txt_", Convert.ToString(repeatDTO.Tzlbid), xmzyArray, tznrArray);
                                break;
                        }
                    }
                }
                //初始化 疼痛评估方法  以下 数值评分量表
                bool isCequal = false;
                // If no assessment method came back ticked, the numeric rating scale is ticked by
                // default; isCequal ORs the Checked state of every checkbox in the
                // assessment-method row.
                foreach (Control ctrl in pnlOnce.Controls)
                {
                    if (ctrl is Panel && ctrl.Name.StartsWith("pnl_ttpgff_"))
                    {
                        Panel pnl = (Panel)ctrl;
                        foreach (Control item in pnl.Controls)
                        {
                            if (item is CheckBoxX)
                            {
                                CheckBoxX chebx = (CheckBoxX)item;
                                isCequal |= chebx.Checked;
                            }
                        }
                    }
                }
                // Only the item whose name starts with ckb_ttpgffszpflb_ is ticked; it is stored
                // with the rest on the next save.
                if (!isCequal)
                {
                    foreach (Control ctrl in pnlOnce.Controls)
                    {
                        if (ctrl is Panel && ctrl.Name.StartsWith("pnl_ttpgff_"))
                        {
                            Panel pnl = (Panel)ctrl;
                            foreach (Control item in pnl.Controls)
                            {
                                if (item is CheckBoxX && item.Name.StartsWith("ckb_ttpgffszpflb_"))
                                {
                                    CheckBoxX chebx = (CheckBoxX)item;
                                    chebx.Checked = true;
                                }
                            }
                        }
                    }
                }
                #endregion

                dto.Sfjbxm = "Y";
                // The detail query adds the shown date, so only that day's cells are filled.
                dto.Jlrq00 = (dtStart.Value).ToString("yyyyMMdd"); ;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00003", dto);
                if (obj != null)
                {
                    //已录入的体征
                    ArrayList tmzArray = (ArrayList)obj;
                    string strCtrlname = string.Empty;
                    foreach (object result in tmzArray)
                    {
                        Bq_brtzxxExtDTO resultDTO = (Bq_brtzxxExtDTO)result;
                        switch (resultDTO.Tzlbmc.Trim())
                        {
                            case "疼痛":
                                // Each detail record maps back to a cell name built from category
                                // name, category id and hour (Jlsj00): category 疼痛, id 12, time
                                // "10" gives txt_tt_12_10. Convert.ToInt32 drops leading zeros, so
                                // "06" also finds the column named 6.
                                strCtrlname = "txt_tt_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "用药评估效果":
                                strCtrlname = "txt_yypgxg_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "爆发后疼痛":
                                // Burst rows are stored two hours after their column
                                // (btnSave_Click adds 2), so 2 is taken off here: a stored time of
                                // 12 goes back to the column named 10.
                                strCtrlname = "txt_bfhtt_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim()) - 2).ToString();
                                break;
                            case "爆发后用药评估效果":
                                strCtrlname = "txt_bfhyypgxg_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim()) - 2).ToString();
                                break;
                            case "长期":
                                strCtrlname = "txt_cq_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "临时":
                                strCtrlname = "txt_ls_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "部位性质":
                                strCtrlname = "txt_bwxz_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;


                            case "睡眠":
                                strCtrlname = "sel_sm_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;

                            case "饮食":
                                strCtrlname = "sel_ys_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "心理护理":
                                strCtrlname = "ckb_xlhl_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "分散注意力":
                                strCtrlname = "ckb_fszyl_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "物理辅助":
                                strCtrlname = "ckb_wlfz_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "音乐疗法":
                                strCtrlname = "ckb_yylf_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "中医疗法":
                                strCtrlname = "ckb_zylf_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "副作用":
                                strCtrlname = "txt_fzy_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "化疗":
                                strCtrlname = "ckb_hl_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "放疗":
                                strCtrlname = "ckb_fl_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "签名":
                                strCtrlname = "txt_qm_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;

                            case "使疼痛加重的因素":
                                strCtrlname = "sel_ttys_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "健康教育":
                                strCtrlname = "ckb_jkjy_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "副作用观察":
                                strCtrlname = "ckb_fzy_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;
                            case "其他":
                                strCtrlname = "txt_qt_" + resultDTO.Tzlbid + "_" + (Convert.ToInt32(resultDTO.Jlsj00.Trim())).ToString();
                                break;

                            default:
                                // Unknown category names get a name that no control carries, so
                                // Find returns nothing and the record is ignored.
                                strCtrlname = "无此体征";
                                break;
                        }
                        // Searches every nested grid in pnlMulity for the exact name.
                        Control[] ctr1 = pnlMulity.Controls.Find(strCtrlname, true);
                        if (ctr1.Length > 0)
                        {
                            foreach (Control item in ctr1)
                            {
                                if (item is TextBoxX)
                                {
                                    TextBoxX txt1 = (TextBoxX)item;
                                    txt1.Text = resultDTO.Tznr00;
                                    // Selector cells store code|text; the part before '|' goes
                                    // back into Tag and the part after into Text. Content without
                                    // '|' makes the [1] index throw, which ends the load and is
                                    // reported by the catch below.
                                    if (txt1.Name.StartsWith("sel_"))
                                    {
                                        txt1.Tag = resultDTO.Tznr00.Split('|')[0];
                                        txt1.Text = resultDTO.Tznr00.Split('|')[1];
                                    }
                                }
                                else if (item is CheckBoxX)
                                {
                                    CheckBoxX chk = (CheckBoxX)item;
                                    // Checkbox cells are ticked only for content exactly "1".
                                    chk.Checked = ("1".Equals(resultDTO.Tznr00) ? true : false);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown here and not rethrown, so callers' own catch blocks do not
                // see them and the form stays open with whatever was filled.
                MessageBox.Show(ex.Message, "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 绑定疼痛评估方法疼痛部位疼痛原因疼痛频率
        /// </summary>
        /// <param name="ctrlNameprefix">控件名前缀</param>
        /// <param name="tzlbid">类别</param>
        /// <param name="xmzyids">项目值域</param>
        /// <param name="tznr00s">内容</param>
        private void BindTTPGJBX(string ctrlNameprefix, string tzlbid, string[] xmzyids, string[] tznr00s)
        {
            try
            {
                // index runs in step with xmzyids so each id pairs with the content at the same
                // position; BindData has already checked that both arrays have the same length.
                int index = 0;
                foreach (string item in xmzyids)
                {
                    // Controls are matched by prefix and by the suffix _<category id>_<item id>,
                    // which is how InitControl ends both radio and text box names in pnlOnce.
                    string ctrlName = "_" + tzlbid + "_" + item;
                    Control ctrl = FindContrlFromPanel(ctrlNameprefix, ctrlName, pnlOnce);
                    if (ctrl != null)
                    {
                        if (ctrl is CheckBoxX)
                        {
                            CheckBoxX chkbx = (CheckBoxX)ctrl;
                            // A radio item is ticked only for content "1"; any other value unticks
                            // it.
                            chkbx.Checked = "1".Equals(tznr00s[index]) ? true : false;
                        }
                        else if (ctrl is TextBoxX)
                        {
                            TextBoxX txt = (TextBoxX)ctrl;
                            txt.Text = tznr00s[index];
                        }
                    }
                    // index advances even when no control matches, so a missing item does not
                    // shift later pairings.
                    index++;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// 从panle递归获取控件
        /// </summary>
        /// <param name="ctrlNameprefix">控件名前缀</param>
        /// <param name="ctrlName">控件名后缀</param>
        /// <param name="pnl">面板</param>
        /// <returns>控件</returns>
        private Control FindContrlFromPanel(string ctrlNameprefix, string ctrlName, Panel pnl)
        {
            Control ctrl = null;
            foreach (Control ctrl1 in pnl.Controls)
            {
                // Depth-first: a nested panel is searched fully before later siblings, and the
                // first match wins.
                if (ctrl1 is Panel)
                {
                    Panel pnl1 = (Panel)ctrl1;
                    ctrl = FindContrlFromPanel(ctrlNameprefix, ctrlName, pnl1);
                    if (ctrl != null)
                        return ctrl;
                }
                else if (ctrl1.Name.StartsWith(ctrlNameprefix) && ctrl1.Name.EndsWith(ctrlName))
                {
                    return ctrl1;
                }
            }
            // Returns null when nothing in the panel or below it matches.
            return ctrl;
        }

        /// <summary>
        /// 打包体征DTO
        /// </summary>
        /// <param name="tzlbid">体征类别</param>
        /// <param name="tznr00">体征内容</param>
        /// <param name="xmzyid">项目值域</param>
        /// <param name="jlsj00">记录时间</param>
        /// <param name="bz0000">备注</param>
        /// <returns>Bq_brtzxxDTO</returns>
        private Bq_brtzxxDTO PackBrtzxxDTO(int? tzlbid, string tznr00, string xmzyid, string jlsj00, string bz0000)
        {
            try
            {
                // Every record takes the shown date as Jlrq00 and the current user's staff number
                // as Lrr000. That number goes through int.Parse, so a non-numeric value throws
                // FormatException, which btnSave_Click's general catch reports. Callers pass the
                // hour as jlsj00, and detail cells pass null for xmzyid.
                return new Bq_brtzxxDTO
                {
                    Zyid00 = currInpatient.Zyid00,
                    Tzlbid = tzlbid,
                    Tznr00 = tznr00,
                    Xmzyid = xmzyid,
                    Jlrq00 = (dtStart.Value).ToString("yyyyMMdd"),
                    Jlsj00 = jlsj00,
                    Lrr000 = int.Parse(user.getBm_ygbm00_ygbh00().ToString()),
                    Bz0000 = bz0000
                };
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 获取专人护士签名信息
        /// </summary>
        /// <returns>护士签名</returns>
        private string GetHsqm(string oldQm)
        {
            try
            {
                //获取签名信息
                string qm = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                // Reads the database time through the Oracle dual table instead of the local
                // clock, so the database clock decides the shift; the first entry's Value holds it
                // as yyyy-mm-dd hh24:mi:ss.
                ArrayList listTime = CommonHandler.getComboxList("1", "to_char(sysdate,'yyyy-mm-dd hh24:mi:ss')", "dual", " where 1=1"
                    , null, null, -1);
                DateTime time = Convert.ToDateTime(((NameValueEntity)listTime[0]).Value);
                string tqm = string.Empty;//分转相应字符串 
                // The stored signature has three slash-separated slots; a shorter old value is
                // padded with -1, so "101" becomes "101/-1/-1" and "101/205" becomes "101/205/-1".
                // Values with three or more parts are left as they are.
                if (!string.IsNullOrEmpty(oldQm))
                {
                    string[] tempQm = oldQm.Split('/');
                    if (tempQm.Length == 1)
                    {
                        oldQm = string.Format("{0}/{1}/{2}", tempQm[0], -1, -1);
                    }
                    else if (tempQm.Length == 2)
                    {
                        oldQm = string.Format("{0}/{1}/{2}", tempQm[0], tempQm[1], -1);
                    }
                }
                // 08:00 to 17:59 fills the first slot, 18:00 to 00:59 the second, and 01:00 to
                // 07:59 the third; the other two slots are kept from the old value.
                if ((8 <= time.Hour && time.Hour < 18))
                {
                    if (string.IsNullOrEmpty(oldQm))
                    {
                        tqm = String.Format("{0}/{1}/{2}", qm, -1, -1);
                    }
                    else
                    {
                        string[] tempQm = oldQm.Split('/');
                        tqm = String.Format("{0}/{1}/{2}", qm, tempQm[1], tempQm[2]);
                    }
                }
                else if ((18 <= time.Hour && time.Hour < 24) || time.Hour < 1)
                {
                    // Example: old "101/-1/-1" and user 205 at 19:30 give "101/205/-1"; signing
                    // again at 02:00 as user 307 gives "101/205/307".
                    if (string.IsNullOrEmpty(oldQm))
                    {
                        tqm = String.Format("{0}/{1}/{2}", -1, qm, -1);
                    }
                    else
                    {
                        string[] tempQm = oldQm.Split('/');
                        tqm = String.Format("{0}/{1}/{2}", tempQm[0], qm, tempQm[2]);
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(oldQm))
                    {
                        tqm = String.Format("{0}/{1}/{2}", -1, -1, qm);
                    }
                    else
                    {
                        string[] tempQm = oldQm.Split('/');
                        tqm = String.Format("{0}/{1}/{2}", tempQm[0], tempQm[1], qm);
                    }
                }
                // -1 marks a slot that nobody has signed.
                return tqm;
            }
            catch (Exception)
            {
                throw;
            }

        }

        #endregion


        #region  事件区
        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender">事件发出者</param>
        /// <param name="e">事件封装对象</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // saved stays false until every step succeeds; btnPrev_Click and btnNext_Click read it
            // to decide whether to move to another day.
            saved = false;
            try
            {
                ArrayList al = new ArrayList();
                ArrayList alDelLb = new ArrayList();
                // Base items: each row panel in pnlOnce becomes at most one record whose content
                // and item ids are #-joined in control order, with the record time fixed at "2".
                foreach (Control ctrl in pnlOnce.Controls)
                {
                    int num = 0;
                    string ctname = string.Empty;
                    string ctxmzyid = string.Empty;
                    if (ctrl is Panel)
                    {
                        Panel pnl = (Panel)ctrl;
                        foreach (Control item in pnl.Controls)
                        {
                            if (item is CheckBoxX)
                            {
                                CheckBoxX chebx = (CheckBoxX)item;
                                // num takes the category id from index 2 of the last item control
                                // in the row; all items in one row share it.
                                num = Convert.ToInt32(chebx.Name.Split('_')[2]);
                                // Every radio item adds 1 or 0, so three items with the second
                                // ticked give "0#1#0" with ids "31#32#33".
                                ctname += Convert.ToString(Convert.ToInt32(chebx.Checked)) + "#";
                                ctxmzyid = ctxmzyid + chebx.Name.Split('_')[3] + "#";
                            }
                            else if (item is TextBoxX)
                            {
                                TextBoxX txt = (TextBoxX)item;
                                num = Convert.ToInt32(txt.Name.Split('_')[2]);
                                // A text box adds to the content only when non-blank, and its item
                                // id is added only then, which keeps the two lists aligned.
                                ctname += txt.Text.Trim() != string.Empty ? txt.Text.Trim() + "#" : string.Empty;
                                ctxmzyid = ctxmzyid + (txt.Text.Trim() != string.Empty ? txt.Name.Split('_')[3] + "#" : string.Empty);
                            }
                        }
                    }
                    // Every category with at least one item control is queued for deletion, even
                    // one that produces no record, so clearing all its inputs removes its old
                    // record.
                    if (num > 0) alDelLb.Add(num);
                    // Radio rows always yield content, so they always produce a record; a
                    // pain-site row with every box blank produces none.
                    if (num > 0 && !string.IsNullOrEmpty(ctname))
                    {
                        ctname = ctname.TrimEnd('#');
                        ctxmzyid = ctxmzyid.TrimEnd('#');
                        al.Add(PackBrtzxxDTO(num, ctname, ctxmzyid, "2", null));
                    }
                }
                //多行内容保存前准备
                ArrayList altc = new ArrayList();

                // Detail cells: each filled text box or ticked checkbox in the grids becomes its
                // own record keyed by category and hour.
                foreach (Control ctrll in pnlMulity.Controls)
                {
                    if (ctrll is TableLayoutPanel)
                    {
                        TableLayoutPanel pnll = (TableLayoutPanel)ctrll;
                        foreach (Control item in pnll.Controls)
                        {
                            int num = 0;
                            string ctname = string.Empty;
                            string ctxmzyid = string.Empty;
                            if (item is TextBoxX)
                            {
                                TextBoxX txt = (TextBoxX)item;
                                //只读与身份原则不保存
                                if (string.IsNullOrEmpty(txt.Name) || ((string.IsNullOrEmpty(txt.Text.Trim()) || txt.ReadOnly) && !txt.Name.StartsWith("txt_qm_"))) continue;

                                // A score that is not a whole number from 0 to 10 stops the whole
                                // save before anything is deleted; Validate shows the warning and
                                // saved stays false.
                                if (!Validate(txt.Text.Trim(), txt.Name.Split('_')[1])) return;

                                num = Convert.ToInt32(txt.Name.Split('_')[2]);
                                ctname = txt.Text.Trim();
                                ctxmzyid = txt.Name.Split('_')[3];
                                // Burst rows are stored two hours after their column: the column
                                // named 10 is saved with time 12, and BindData subtracts 2 on
                                // load.
                                if (txt.Name.StartsWith("txt_bfhtt") || txt.Name.StartsWith("txt_bfhyypgxg"))
                                {
                                    ctxmzyid = Convert.ToString(Convert.ToInt32(ctxmzyid) + 2);
                                }
                                if (txt.Name.StartsWith("sel_"))
                                {
                                    // Selector cells save the code held in Tag and the shown text
                                    // as code|text, the form BindData splits.
                                    ctname = txt.Tag + "|" + txt.Text.Trim();
                                }
                                if (txt.Name.StartsWith("txt_qm_"))
                                {
                                    // The signature cell's text is replaced by the merged
                                    // three-slot value from GetHsqm.
                                    ctname = GetHsqm(txt.Text.TrimEnd());
                                }
                            }
                            else if (item is CheckBoxX)
                            {
                                CheckBoxX chebx = (CheckBoxX)item;
                                // Unticked checkboxes save nothing; once the day's records are
                                // deleted below, they come back unticked on reload.
                                if (!chebx.Checked)
                                {
                                    continue;
                                }
                                num = Convert.ToInt32(chebx.Name.Split('_')[2]);
                                ctname = Convert.ToString(Convert.ToInt32(chebx.Checked));
                                ctxmzyid = chebx.Name.Split('_')[3];
                            }
                            // The fourth argument is the hour, passed as Jlsj00; detail records
                            // carry no item id.
                            if (num != 0 && !string.IsNullOrEmpty(ctxmzyid))
                                altc.Add(PackBrtzxxDTO(num, ctname, null, ctxmzyid, null));
                        }
                    }
                }
                /// <summary>
                /// 交互区
                /// </summary>
                Hashtable htb = new Hashtable();

                ///
                ///基本项保存前更新：体征类别与病人关系表对应基本项体征数据
                /// 
                ArrayList alj = new ArrayList();
                // One delete request per queued category, all for this patient and module.
                foreach (int tzlbid in alDelLb)
                {
                    View_bq_brtzxx_tzlbDTO webDto = new View_bq_brtzxx_tzlbDTO();
                    webDto.Bq_brtzxx_zyid00 = currInpatient.Zyid00;
                    webDto.Bq_tzlb00_hldlb0 = HLDLB0;
                    webDto.Bq_brtzxx_tzlbid = tzlbid;
                    alj.Add(webDto);
                }
                htb.Add("View_bq_brtzxx_tzlbDTO", alj);
                // Removes the patient's existing base-item records for the categories shown,
                // before the day's detail is deleted and all records are inserted again.
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0028", htb);
                // Each service step is followed by an operation-log entry for the patient, module
                // and shown date.
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), HLDLB0, "", dtStart.Value.ToString("yyyyMMdd"), "",
                    "3", "疼痛评估与护理", "体征保存前删除基本项体征");

                ///
                /// 保存前删除当日已录体征
                /// 
                htb = new Hashtable();
                // Removes every record of this module for the patient on the shown date, so the
                // insert below replaces the day instead of adding to it.
                View_bq_brtzxx_tzlbDTO subdto = new View_bq_brtzxx_tzlbDTO();
                subdto.Bq_brtzxx_zyid00 = currInpatient.Zyid00;
                subdto.Bq_brtzxx_jlrq00 = (dtStart.Value).ToString("yyyyMMdd");
                subdto.Bq_tzlb00_hldlb0 = HLDLB0;
                htb.Add(subdto.GetType().Name, subdto);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0002", htb);
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), HLDLB0, "", dtStart.Value.ToString("yyyyMMdd"), "",
                    "3", "疼痛评估与护理", "体征保存前删除明细体征数据");

                ///
                /// 保存体征
                /// 
                ArrayList allog = new ArrayList();
                // Base and detail records go out in one insert request.
                allog.AddRange(al);
                allog.AddRange(altc);
                Hashtable htlog = new Hashtable();
                htlog.Add(typeof(Bq_brtzxxDTO).Name, allog);
                GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", htlog);
                signhandler.insertBqhlczrz(currInpatient.Zyid00.ToString(), HLDLB0, "", dtStart.Value.ToString("yyyyMMdd"), "",
                    "1", "疼痛评估与护理", "体征保存");
                // Set only after all three service calls returned without an exception.
                saved = true;
                //提示保存成功
                MessageBox.Show("保存成功", "病人体征", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads so the screen shows what was stored, including any default tick BindData
                // applies.
                BindData();
            }
            catch (ServiceException ex)
            {
                // Service failures and other exceptions are reported here; saved stays false, so
                // day navigation does not go on.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "病人体征保存", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "病人体征保存", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 药物引用事件
        /// </summary>
        /// <param name="sender">事件发出者</param>
        /// <param name="e">事件封装对象</param>
        private void btnDrugRef_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the drug picker for this stay; only a Yes result writes the chosen text
                // into txtTemp, the long-term or temporary medication cell last clicked, the only
                // kind that enables this button.
                using (FrmPainEvaluationNusingDrugRef frm = new FrmPainEvaluationNusingDrugRef(Convert.ToString(currInpatient.Zyid00)))
                {
                    if (frm.ShowDialog() == DialogResult.Yes)
                    {
                        txtTemp.Text = frm.GetDrug();
                    }
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "药品引用", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "药品引用", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 上一日事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件封装对象</param>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("是否保存当前页数据？", "上一日", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Saving happens before the date changes, because the controls still hold the
                    // current day's entries. If a score is invalid, the save stops and the day
                    // stays, so the entries are kept.
                    btnSave_Click(null, null);
                    if (!saved) return;
                }
                // Changing Value also raises dtStart_ValueChanged, which runs ShowWeek and
                // BindData; the calls below run them again for the new day.
                dtStart.Value = dtStart.Value.AddDays(-1);
                ShowWeek();
                BindData();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "上一日", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "上一日", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 下一日事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件封装对象</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as btnPrev_Click, one day forward: answering Yes saves first and stays
                // on the current day if the save did not finish.
                if (MessageBox.Show("是否保存当前页数据？", "下一日", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    btnSave_Click(null, null);
                    if (!saved) return;
                }
                dtStart.Value = dtStart.Value.AddDays(1);
                ShowWeek();
                BindData();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "上一日", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "上一日", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 退出事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件封装对象</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes without saving, so entries not yet saved are dropped.
                Close();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "关闭", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 项目值域辅助输入法值被改变事件
        /// </summary>
        /// <param name="sender">事件发出者</param>
        /// <param name="e">事件封装对象</param>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the picked item's name into txtTemp's Text and its value into Tag, the
                // code|text pair btnSave_Click saves for sel_ cells. txtTemp is the cell
                // txt_MouseDown last recorded, which need not be the one txt_KeyUp opened the
                // selector from.
                txtTemp.Text = Convert.ToString(selXmzy.ReturnObject["NAME00"]);
                txtTemp.Tag = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                // Clears and hides the selector so it no longer covers the grid until the next key
                // release reopens it.
                selXmzy.Text = string.Empty;
                selXmzy.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "项目值域辅助输入法值变更", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 病志录入日期选择值变更事件
        /// </summary>
        /// <param name="sender">事件发出者</param>
        /// <param name="e">事件封装对象</param>
        private void dtStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any date change reloads the chosen day; entries not yet saved are wiped by the
                // clear in BindData.
                ShowWeek();
                BindData();
            }
            catch (ServiceException ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "日期变更", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "日期变更", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }
        private void dtStart_CloseUp(object sender, EventArgs e)
        {
            try
            {
                // Also reloads when the calendar drop-down closes, so a pick that changed the date
                // loads once through ValueChanged and once here.
                ShowWeek();
                BindData();
            }
            catch (ServiceException ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "日期变更", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "日期变更", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 鼠标事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Records the clicked cell as the target of every helper button and of the
                // selector.
                txtTemp = (TextBoxX)sender;
                // Drug and tick buttons apply only to the long-term (cq) and temporary (ls)
                // medication cells.
                if (txtTemp.Name.StartsWith("txt_cq_") || txtTemp.Name.StartsWith("txt_ls_"))
                {
                    btnDrugRef.Enabled = true;
                    btnTick.Enabled = true;
                }
                else
                {
                    btnDrugRef.Enabled = false;
                    btnTick.Enabled = false;
                }
                // The site-nature button is enabled only for its own cells, because btnBWXZ_Click
                // reads the category id from txtTemp's name.
                if (txtTemp.Name.StartsWith("txt_bwxz_"))
                {
                    btnBWXZ.Enabled = true;
                }
                else
                {
                    btnBWXZ.Enabled = false;
                }
                // Likewise, the side-effect button is enabled only while a txt_fzy_ cell is
                // selected.
                if (txtTemp.Name.StartsWith("txt_fzy_"))
                {
                    btnSideEffect.Enabled = true;
                }
                else
                {
                    btnSideEffect.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "日期变更", MessageBoxIconX.Error);
            }

        }
        /// <summary>
        /// 体征录入框键盘弹起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Runs on every key release in a sel_ cell; the category id at name index 2 limits
                // the selector to that category's items where both PYSM00 and WBSM00 are set,
                // ordered by PLXH00.
                TextBoxX txt = (TextBoxX)sender;
                string tzlbid = txt.Name.Split('_')[2];
                // Places the hidden selector over the cell using the offset from PointToScreen,
                // then gives it the cell's size and text as the search input.
                selXmzy.Location = PointToScreen(txt);
                selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID=" + tzlbid;
                selXmzy.Setting.OrderClause = " PLXH00";
                selXmzy.Visible = false;
                selXmzy.Size = txt.Size;
                selXmzy.Text = txt.Text;
                // Opens the selector's pick list directly, as a double-click on it would; a pick
                // then raises selXmzy_OnValueChanged.
                selXmzy.txtSelectBox_DoubleClick(null, null);
            }
            catch (ServiceException ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "输入法相关事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "输入法相关事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 刷新事件
        /// </summary>
        /// <param name="sender">事件触发者</param>
        /// <param name="e">事件封装对象</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                BindData();
            }
            catch (ServiceException ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "刷新", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "刷新", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        #endregion

        #region  事件实现区

        /// <summary>
        /// 获取控件所在的屏上位置
        /// </summary>
        /// <param name="ctr">控件</param>
        /// <returns>位置</returns>
        private Point PointToScreen(Control ctr)
        {
            try
            {
                // Adds up Location offsets from the control through each parent until the form is
                // reached, then adds the form's own Location. For example, a cell at (100,0) in a
                // grid at (0,40) inside pnlMulity at (14,231) inside panelEx1 at (0,0) gives
                // (114,271) before the form offset. ctr must sit inside this form.
                Point point = new Point();
                while (ctr != this)
                {
                    point.X += ctr.Location.X;
                    point.Y += ctr.Location.Y;
                    ctr = ctr.Parent;
                }
                //fix 取完text中文后下拉框会在偏到左上方问题，加上自身的偏移量修正
                point.X += ctr.Location.X;
                point.Y += ctr.Location.Y;
                return point;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 验证输入框数据正确性
        /// </summary>
        /// <param name="signValue">签入值</param>
        /// <param name="signName">签入项</param>
        /// <returns>验证结果 true正确 false 不正确</returns>
        private bool Validate(string signValue, string signName)
        {
            // The kind comes from index 1 of the cell name, e.g. tt from txt_tt_12_10; lowercasing
            // makes the comparison case-blind.
            signName = signName.ToLower();

            //疼痛  爆发后疼痛 只允许0至10的值
            if ("tt".Equals(signName) || "yypgxg".Equals(signName)
                || "bfhtt".Equals(signName) || "bfhyypgxg".Equals(signName))
            {
                // Only the four score kinds are checked; every other kind, and a blank value,
                // passes.
                if (!string.IsNullOrEmpty(signValue))
                {
                    int linshi = 0;
                    // Examples: "7" passes, "7.5" and "abc" fail the whole-number parse, "11" and
                    // "-1" fail the range check. Each failure shows its warning here, so callers
                    // only need to stop.
                    if (!int.TryParse(signValue, out linshi))
                    {
                        MessageBox.Show("疼痛分值录入存在非法数值！", "体征录入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    if (linshi < 0 || linshi > 10)
                    {
                        MessageBox.Show("疼痛分值范围0-10！", "体征录入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

            }

            return true;
        }
        /// <summary>
        /// 部位性质
        /// </summary>
        private void btnBWXZ_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the category id from index 2 of the selected cell's name; the button is
                // enabled only while txtTemp is a txt_bwxz_ cell, so that part exists.
                string tzlbid = txtTemp.Name.Split('_')[2];

                using (FrmPainEvaluationNursingBWXZRef frm = new FrmPainEvaluationNursingBWXZRef(tzlbid))
                {
                    // Only an OK result replaces the cell text, and focus then returns to the
                    // cell.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        txtTemp.Text = frm.GetResult();
                        txtTemp.Focus();
                    }
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "部位性质", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "部位性质", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 副作用按钮点击事件
        /// </summary>
        private void btnSideEffect_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow for side-effect cells: the category id comes from the txt_fzy_ name,
                // and the result is written into the cell on OK.
                string tzlbid = txtTemp.Name.Split('_')[2];

                using (FrmPainEvaluationNursingSideEffect frm = new FrmPainEvaluationNursingSideEffect(tzlbid))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        txtTemp.Text = frm.GetResult();
                        txtTemp.Focus();
                    }
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "部位性质", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "部位性质", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 打钩按钮点击事件
        /// </summary>
        private void btnTick_Click(object sender, EventArgs e)
        {
            try
            {
                // Puts a tick mark as the cell's whole content, replacing any text; it is then
                // saved like any other text.
                txtTemp.Text = "√";
                txtTemp.Focus();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "打钩", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "打钩", MessageBoxIconX.Error);
            }
        }
        #endregion
    }
}
