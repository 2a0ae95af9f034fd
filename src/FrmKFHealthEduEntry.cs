/*
 * Provides a dialog for entering and editing one patient stay's health-education checklist,
 * category "6" in every handler call. Load builds a checkbox tree and an optional panel of extra
 * checkbox and text inputs from configuration rows; in mode "2" it also fills a combo of saved
 * records, each keyed by recorder, date and time, and can preselect one. Selecting a record
 * reloads the tree and panel from its stored rows, sets the shared fields lrr000, lrrq00 and
 * lrsj00, and decides by permission whether editing is allowed. Save in modify mode and delete
 * then use those fields as the key of the existing record, so a record must be chosen in the combo
 * before they act on it. Each tree leaf and panel input carries a "Tzlbid|Xmzyid" tag that links
 * it to stored rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 模    块：临床护理
    /// 功能名称：健康教育单录入
    /// </summary>
    public partial class FrmKFHealthEduEntry : Form
    {
        private System.ComponentModel.IContainer components = null;

        // 值
        private long zyid00;
        // 类型0:新增;1:修改;2:删除;
        private String type;
        // 原记录人
        private String lrr000;
        // 原录入日期
        private String lrrq00;
        // 原录入时间
        private String lrsj00;
        // 原记最日期
        private String jlrqsj;
        // 病人入院日期
        private String ryrq00;
        /// <summary>
        /// Created in each constructor; all record loads, saves, deletes and log entries of this
        /// form go through it, while lookups and permission checks use CommonHandler, SystemUtil
        /// and CommonUIUtil.
        /// </summary>
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Built by InitTreeView as a comma-prefixed list of the Tzlbid of every configuration row
        /// placed in the input panel, e.g. ",31,32"; cmbList_SelectedIndexChanged uses it as a
        /// substring pre-test before matching panel controls exactly.
        /// </summary>
        private String tzlbids = "";

        //树显示标题
        private string tabtext;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="zyid00">住院ID</param>
        /// <param name="type">类型0:新增;1:修改;2:删除;</param>
        /// <param name="jlrqsj">记录日期时间</param>
        /// <param name="ryrq00">入院日期</param>
        public FrmKFHealthEduEntry(long zyid00, String type, String jlrqsj, String ryrq00)
        {
            // This overload leaves tabtext null, so InitTreeView takes its non-neural branch and
            // drops the group titled 康复指导（神经康复）, and saved rows get a null Bz0000.
            InitializeComponent();
            this.zyid00 = zyid00;
            this.type = type;
            this.jlrqsj = jlrqsj;
            this.ryrq00 = ryrq00;
            handler = new ClininalNursingHandler();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="zyid00">住院ID</param>
        /// <param name="type">类型0:新增;1:修改;2:删除;</param>
        /// <param name="jlrqsj">记录日期时间</param>
        /// <param name="ryrq00">入院日期</param>
        public FrmKFHealthEduEntry(long zyid00, String type, String jlrqsj, String ryrq00, string tabtext)
        {
            InitializeComponent();
            this.zyid00 = zyid00;
            this.type = type;
            this.jlrqsj = jlrqsj;
            this.ryrq00 = ryrq00;
            // tabtext both filters which rehabilitation group the tree shows and is written into
            // Bz0000 of every saved row.
            this.tabtext = tabtext;
            handler = new ClininalNursingHandler();
        }
        /// <summary>  
        /// 页面加载事件
        /// </summary>  
        private void FrmHealthEduEntry_Load(object sender, EventArgs e)
        {
            try
            {
                // Defaults the record time to now; in mode "2" selecting a record overwrites it
                // with that record's time.
                dttTime.Value = DateTime.Now;
                InitTreeView();//记录单树

                // In mode "1" there is no existing record to modify or delete, so both buttons are
                // hidden and save creates rows under the current user.
                if (type.Equals("1"))
                {
                    btnUpdate.Visible = false;
                    btnDelete.Visible = false;
                }
                if (type.Equals("2"))
                {
                    // Must run before the loop below, which casts the combo's DataSource to
                    // ArrayList; the binding leaves the placeholder entry without firing the
                    // change handler, so the input area stays disabled as set below until a real
                    // record is chosen.
                    InitCmbList();
                    tvHealthNursing.Enabled = false;
                    pnlControl.Enabled = false;
                    btnUpdate.Visible = false;
                    //绑定下拉选择框
                    if (!jlrqsj.Equals(""))
                    {
                        // Preselects the record whose value contains both the part of jlrqsj
                        // before its first space and the part after it, e.g. "20141105 09:30:00"
                        // matches "1024_20141105_09:30:00". Setting SelectedValue fires
                        // cmbList_SelectedIndexChanged, which loads the record and re-enables
                        // pnlControl. If jlrqsj has no space, Split(' ')[1] throws and the catch
                        // below reports it.
                        foreach (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nvEntity in (ArrayList)cmbList.DataSource)
                        {
                            if (Convert.ToString(nvEntity.Value).Contains(jlrqsj.Split(' ')[0])
                                && Convert.ToString(nvEntity.Value).Contains(jlrqsj.Split(' ')[1]))
                            {
                                // The loop does not stop at a match, so the last matching entry is
                                // the one left selected.
                                cmbList.SelectedValue = Convert.ToString(nvEntity.Value);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in loading is only reported; the form stays open with whatever had
                // been built.
                MessageBox.Show(ex.Message, "页面加载事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>  
        /// 初始化记录单树事件
        /// </summary>  
        private void InitTreeView()
        {
            try
            {
                Vw_bq_hlblpzDTO hlblpzDto = new Vw_bq_hlblpzDTO();
                // Rows are grouped in the order they arrive: a new root starts whenever Xmlbid
                // changes, so rows of one Xmlbid that are not adjacent end up under separate
                // roots.
                ArrayList list = handler.GetHlblpzList("6","");
                bool flag = false;
                int index = 0;
                // j holds the Xmlbid of the open group; because it starts at 0, a first row with
                // Xmlbid 0 opens no new root and its nodes go into the initial untitled root.
                int j = 0;
                TreeNode root = new TreeNode();
                for (int i = 0; i < list.Count; i++)
                {
                    hlblpzDto = (Vw_bq_hlblpzDTO)list[i];
                    // The first "textbox" row ends the tree; it and every row after it, whatever
                    // its Kjbm00, are handled by the panel layout further down.
                    if (hlblpzDto.Kjbm00 == "textbox")
                    {
                        index = i;
                        flag = true;
                        break;
                    }
                    if (hlblpzDto.Xmlbid != j)
                    {
                        // The initial root is never added here; each later group change adds the
                        // group just closed, except that tabtext drops one rehabilitation group:
                        // with "神经康复" the bone-injury group is dropped, with any other value, null
                        // included, the neural group is dropped.
                        if (i != 0)
                        {
                            if (tabtext == "神经康复")
                            {
                                if (root.Text != "康复指导（骨伤康复）")
                                    tvHealthNursing.Nodes.Add(root);
                            }
                            else
                            {
                                if (root.Text != "康复指导（神经康复）")
                                    tvHealthNursing.Nodes.Add(root);
                            }
                        }
                        root = new TreeNode();
                        root.Text = hlblpzDto.Xmlbmc;
                        j = Convert.ToInt32(hlblpzDto.Xmlbid);
                    }

                    TreeNode node = new TreeNode();
                    node.Text = hlblpzDto.Tzlbmc;

                    //如果名称带"其他"，则取宣教内容
                    if (hlblpzDto.Tzlbmc.IndexOf("其他") >= 0)
                    {
                        // For items named with "其他", the node shows the first BTNR00 saved in
                        // BQ_BRHLBT for this item and stay; with no such row the configured name
                        // stays.
                        ArrayList list2 = CommonHandler.getComboxList("BTNR00", "BTNR00",
                                                    "BQ_BRHLBT", " WHERE TZLBID=" + hlblpzDto.Tzlbid +
                                                    " AND ZYID00=" + zyid00, null, null, -1);
                        if (list2 != null && list2.Count > 0)
                        {
                            node.Text = ((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)list2[0]).Value.ToString();
                        }
                    }
                    // The "Tzlbid|Xmzyid" tag is the key btnOk_Click splits to build rows and
                    // cmbList_SelectedIndexChanged compares against stored rows.
                    node.Tag = Convert.ToString(hlblpzDto.Tzlbid) + "|" + Convert.ToString(hlblpzDto.Xmzyid);
                    root.Nodes.Add(node);
                }
                // Adds the group still open after the loop, provided it received any nodes.
                if (root.Nodes.Count > 0)
                    tvHealthNursing.Nodes.Add(root);

                tvHealthNursing.ExpandAll();
                //绑定输入框
                if (flag)
                {
                    panelEx3.Visible = true;
                    // Layout cursor: controls flow left to right from (5,3) and wrap to a new
                    // 21-pixel row once x passes the panel width minus 30, i.e. 373 with the
                    // designer width of 403. The test runs before placing, so with x = 300 a label
                    // goes at 300, its text box at 370, and only the next item wraps.
                    int x = 5;
                    int y = 3;
                    for (int i = index; i < list.Count; i++)
                    {
                        if (x > panelEx3.Width - 30)
                        {
                            x = 5;
                            y = y + 21;
                        }

                        hlblpzDto = (Vw_bq_hlblpzDTO)list[i];

                        // Every panel row's id is appended, including kinds that are neither
                        // textbox nor checkbox and get no control.
                        tzlbids += "," + hlblpzDto.Tzlbid;
                        if (hlblpzDto.Kjbm00 == "textbox")//文本框
                        {
                            Label label = new Label();
                            label.AutoSize = true;
                            label.Text = hlblpzDto.Tzlbmc;
                            label.Location = new Point(x, y);
                            // Each label gets a fixed 70 pixels before its text box, regardless of
                            // the label's actual text width.
                            x = x + 70;
                            TextBox text = new TextBox();
                            text.Tag = Convert.ToString(hlblpzDto.Tzlbid) + "|" + Convert.ToString(hlblpzDto.Xmzyid);
                            text.Location = new Point(x, y);
                            x = x + text.Size.Width;
                            panelEx3.Controls.Add(label);
                            panelEx3.Controls.Add(text);
                        }
                        else if (hlblpzDto.Kjbm00 == "checkbox")//复选框
                        {
                            CheckBox checkbox = new CheckBox();
                            checkbox.Tag = Convert.ToString(hlblpzDto.Tzlbid) + "|" + Convert.ToString(hlblpzDto.Xmzyid);
                            checkbox.AutoSize = true;
                            checkbox.Text = hlblpzDto.Tzlbmc;
                            // The checkbox is drawn 15 pixels right of the cursor, but the cursor
                            // advances only by the checkbox width.
                            checkbox.Location = new Point(x + 15, y);
                            x = x + checkbox.Size.Width;

                            panelEx3.Controls.Add(checkbox);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "宣教树绑定事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }
        /// <summary>  
        /// 初始化宣教列表事件
        /// </summary>  
        private void InitCmbList()
        {
            try
            {
                // Saved education records of category "6" for this stay, each reduced to recorder,
                // entry date and entry time.
                ArrayList list = handler.GetHealthList("6", zyid00);
                ArrayList arrayList = new ArrayList();
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nvEntity = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                // Index 0 "全部" is a placeholder; cmbList_SelectedIndexChanged, btnUpdate_Click and
                // btnDelete_Click all treat index 0 as no record selected.
                nvEntity.Name = "全部";
                nvEntity.Value = "全部";
                arrayList.Add(nvEntity);
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity nvEntity1;
                for (int i = 0; i < list.Count; i++)
                {
                    Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)list[i];
                    nvEntity1 = new Com.Obvivio.NursingStation.Entity.Common.NameValueEntity();
                    nvEntity1.Name = dto.Lrrxm0 + "_" + dto.Lrrq00 + "_" + dto.Lrsj00;
                    // The value "recorder id_date_time", e.g. "1024_20141105_09:30:00", is split
                    // on '_' by the change handler, so an underscore inside any of the three parts
                    // would shift the fields it reads.
                    nvEntity1.Value = dto.Lrr000 + "_" + dto.Lrrq00 + "_" + dto.Lrsj00;
                    arrayList.Add(nvEntity1);
                }
                // Detaching while DataSource, ValueMember and DisplayMember are set keeps the
                // binding from running the change handler on the placeholder; removing before
                // adding also keeps a single subscription if this runs again.
                cmbList.SelectedIndexChanged -= new EventHandler(cmbList_SelectedIndexChanged);
                cmbList.DataSource = arrayList;
                cmbList.ValueMember = "Value";
                cmbList.DisplayMember = "Name";
                cmbList.SelectedIndexChanged += new EventHandler(cmbList_SelectedIndexChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "宣教列表绑定数据", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>  
        /// 树选择改变事件
        /// </summary>  
        private void tvHealthNursing_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Only a root pushes its state to its children; each child's change raises this
                // event again at level 1, where nothing more happens. Changing children never
                // updates the root.
                if (e.Node.Level == 0)
                {
                    foreach (TreeNode node in e.Node.Nodes)
                    {
                        node.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "宣教树选择改变事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>  
        /// 保存按钮事件
        /// </summary>  
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList list = new ArrayList();
                Bq_brtzxxDTO brtzxxDto = null;
                // Compares dates as yyyyMMdd strings, which orders correctly when ryrq00 uses the
                // same eight-digit form: a record dated "20141103" for an admission of "20141105"
                // compares below zero and is rejected.
                if (dttTime.Value.ToString("yyyyMMdd").CompareTo(ryrq00) < 0)
                {
                    MessageBox.Show("记录日期不能早于病人入院日期，请重新选择", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Type "1" saves a new record under the current user's number; any other type
                // treats save as replacing the record selected in cmbList and keeps lrr000 from
                // that selection.
                if (type.Equals("1"))
                {
                    lrr000 = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                }
                else
                {
                    if (MessageBox.Show("是否确定修改【" + cmbList.Text + "】记录？", "修改", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                    //删除该记录
                    Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                    // Removes the old record by stay, date and time before building the new rows;
                    // lrrq00 and lrsj00 are set only by selecting a record in cmbList. If nothing
                    // is checked below, no insert follows but the deletion has already run.
                    dto.Hldlb0 = "6";
                    dto.Zyid00 = this.zyid00;
                    dto.Lrrq00 = lrrq00;
                    dto.Lrsj00 = lrsj00;
                    handler.DeleteBrtzxxByHldlb0(dto);
                }
                //树
                foreach (TreeNode node in tvHealthNursing.Nodes)
                {
                    foreach (TreeNode node1 in node.Nodes)
                    {
                        if (node1.Checked)
                        {
                            // Each checked leaf becomes one row with Tznr00 "1"; both record and
                            // entry date/time come from dttTime, so changing the picker moves the
                            // record to the new time.
                            brtzxxDto = new Bq_brtzxxDTO();
                            brtzxxDto.Zyid00 = Convert.ToInt64(zyid00);
                            brtzxxDto.Tzlbid = Convert.ToInt32(Convert.ToString(node1.Tag).Split('|')[0]);
                            brtzxxDto.Jlrq00 = dttTime.Value.ToString("yyyyMMdd");
                            brtzxxDto.Jlsj00 = dttTime.Value.ToString("HH:mm:ss");
                            brtzxxDto.Lrr000 = Convert.ToInt32(lrr000);
                            brtzxxDto.Lrrq00 = dttTime.Value.ToString("yyyyMMdd");
                            brtzxxDto.Lrsj00 = dttTime.Value.ToString("HH:mm:ss");
                            brtzxxDto.Tznr00 = "1";
                            brtzxxDto.Xmzyid = Convert.ToString(Convert.ToString(node1.Tag).Split('|')[1]);
                            brtzxxDto.Bz0000 = tabtext;
                            list.Add(brtzxxDto);
                        }
                    }
                }
                //输入框
                foreach (Control control in panelEx3.Controls)
                {
                    // Labels are skipped; checked boxes store "1" and non-blank text boxes store
                    // their trimmed text.
                    if (control is CheckBox && ((CheckBox)control).Checked
                        || control is TextBox && ((TextBox)control).Text.Trim() != "")
                    {
                        brtzxxDto = new Bq_brtzxxDTO();
                        brtzxxDto.Zyid00 = Convert.ToInt64(zyid00);
                        brtzxxDto.Tzlbid = Convert.ToInt32(Convert.ToString(control.Tag).Split('|')[0]);
                        brtzxxDto.Jlrq00 = dttTime.Value.ToString("yyyyMMdd");
                        brtzxxDto.Jlsj00 = dttTime.Value.ToString("HH:mm:ss");
                        brtzxxDto.Lrr000 = Convert.ToInt32(lrr000);
                        brtzxxDto.Lrrq00 = dttTime.Value.ToString("yyyyMMdd");
                        brtzxxDto.Lrsj00 = dttTime.Value.ToString("HH:mm:ss");
                        brtzxxDto.Tznr00 = control is CheckBox ? "1" : ((TextBox)control).Text.Trim();
                        brtzxxDto.Xmzyid = Convert.ToString(Convert.ToString(control.Tag).Split('|')[1]);
                        brtzxxDto.Bz0000 = tabtext;
                        list.Add(brtzxxDto);
                    }
                }
                // The insert runs only when at least one row was built; the success message below
                // shows either way.
                if (list != null && list.Count > 0)
                    handler.InsertBrtzxx(list);
                MessageBox.Show("保存成功", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //记录护理操作轨迹的日志信
                handler.insertBqhlczrz(zyid00.ToString(),
                                       "6",
                                       "",
                                       "",
                                       "",
                                       type,
                                       (type.Equals("1") ? "新增宣教记录" : "修改宣教记录"),
                                       (type.Equals("1") ? "时间点：" : "原时间：" + cmbList.Text + "现时间：") + dttTime.Value.ToString("yyyyMMdd") + dttTime.Value.ToString("HH:mm:ss"));
                // Reached only after the save and log calls succeed; an exception in either shows
                // its message and leaves the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>  
        /// 关闭按钮事件
        /// </summary>  
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "关闭按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>  
        /// 宣教列表改变事件
        /// </summary>
        private void cmbList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Panel inputs are cleared first so values of a previously selected record do not
                // carry over.
                foreach (Control control in panelEx3.Controls)
                {
                    if (control is TextBox)
                        ((TextBox)control).Text = "";
                    else if (control is CheckBox)
                        ((CheckBox)control).Checked = false;
                }
                // Placeholder selected: clear every check, disable the inputs and pnlControl
                // together with its buttons, and stop.
                if (cmbList.SelectedIndex == 0)
                {
                    tvHealthNursing.Enabled = false;
                    panelEx3.Enabled = false;
                    foreach (TreeNode node in tvHealthNursing.Nodes)
                    {
                        node.Checked = false;
                        foreach (TreeNode node1 in node.Nodes)
                        {
                            node1.Checked = false;
                        }
                    }
                    pnlControl.Enabled = false;
                    return;
                }
                pnlControl.Enabled = true;
                // Only leaves are cleared here; root check states stay as they were.
                foreach (TreeNode node in tvHealthNursing.Nodes)
                {
                    foreach (TreeNode node1 in node.Nodes)
                    {
                        node1.Checked = false;
                    }
                }
                // "1024_20141105_09:30:00" gives lrr000 "1024", lrrq00 "20141105" and lrsj00
                // "09:30:00", and dttTime becomes 2014-11-05 09:30:00; these three fields are the
                // key save and delete use.
                string[] values = Convert.ToString(cmbList.SelectedValue).Split('_');
                lrr000 = values[0];
                lrrq00 = values[1];
                lrsj00 = values[2];
                // The date part must have at least eight characters; a shorter one makes Substring
                // throw and the catch reports it.
                dttTime.Value = Convert.ToDateTime(lrrq00.Substring(0, 4) + "-" + lrrq00.Substring(4, 2) + "-" + lrrq00.Substring(6, 2) + " " + lrsj00);
                // Stored rows of the selected record; each is matched against tree leaves and
                // panel controls by both tag parts.
                ArrayList list = handler.GetBrtzxx("6", zyid00, values[1], values[2]);
                for (int i = 0; i < list.Count; i++)
                {
                    Bq_brtzxxExtDTO dto = (Bq_brtzxxExtDTO)list[i];
                    foreach (TreeNode node in tvHealthNursing.Nodes)
                    {
                        foreach (TreeNode node1 in node.Nodes)
                        {
                            if (dto.Tzlbid.ToString().Trim() == node1.Tag.ToString().Split('|')[0]
                                && dto.Xmzyid.ToString().Trim() == node1.Tag.ToString().Split('|')[1])
                            {
                                node1.Checked = true;
                            }
                        }
                    }
                    // A substring pre-test only, since ",12" also contains "1"; the exact id
                    // comparison below decides.
                    if (tzlbids.Contains(dto.Tzlbid.ToString()))
                    {
                        foreach (Control control in panelEx3.Controls)
                        {
                            if ((control is TextBox || control is CheckBox) 
                                && dto.Tzlbid.ToString().Trim() == control.Tag.ToString().Split('|')[0]
                                && dto.Xmzyid.ToString().Trim() == control.Tag.ToString().Split('|')[1])
                            {
                                if (control is TextBox)
                                    ((TextBox)control).Text = dto.Tznr00;
                                else if (control is CheckBox)
                                    ((CheckBox)control).Checked = true;
                            }
                        }
                    }
                }
                // Without this function right only the original recorder may edit the loaded
                // record; with it anyone may. pnlControl stays enabled either way, so update and
                // delete repeat the check themselves.
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                {
                    if (lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        tvHealthNursing.Enabled = false;
                        panelEx3.Enabled = false;
                    }
                    else
                    {
                        tvHealthNursing.Enabled = true;
                        panelEx3.Enabled = true;
                    }
                }
                else
                {
                    tvHealthNursing.Enabled = true;
                    panelEx3.Enabled = true;
                } 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表改变事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>  
        /// 修改按钮事件
        /// </summary>  
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder, so there is no record key to modify.
                if (cmbList.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择一条记录，进行修改", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                {
                    if (lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改该份病历权限", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // Any row in bq_hlxgpz for category '6' whose sfyxxg is null or '0' limits
                // modifying to the original recorder, even for users holding the function right.
                ArrayList list = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(
                    "sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='6' and nvl(sfyxxg,'0')='0'", null, null, 0);

                if (list != null && list.Count > 0)
                {
                    if (lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                if (MessageBox.Show("是否确定修改【" + cmbList.Text + "】记录？", "修改", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // Enables save and locks out further modify or delete; only the tree is
                // re-enabled, panelEx3 keeps the state set by the selection.
                btnOk.Enabled = true;
                btnUpdate.Enabled = false;
                btnDelete.Enabled = false;
                tvHealthNursing.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>  
        /// 删除按钮事件
        /// </summary>  
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the placeholder, so lrrq00 and lrsj00 would not identify a record.
                if (cmbList.SelectedIndex == 0)
                {
                    MessageBox.Show("请选择一条记录，进行删除", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024"))
                {
                    if (lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除该份病历权限", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // The same bq_hlxgpz rule as in btnUpdate_Click limits deleting to the original
                // recorder.
                ArrayList list = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(
                    "sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='6' and nvl(sfyxxg,'0')='0'", null, null, 0);

                if (list != null && list.Count > 0)
                {
                    if (lrr000 != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                if (MessageBox.Show("是否确定删除【" + cmbList.Text + "】记录？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // Deletes every row of the selected record by stay, category "6", entry date and
                // entry time.
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = "6";
                dto.Zyid00 = this.zyid00;
                dto.Lrrq00 = lrrq00;
                dto.Lrsj00 = lrsj00;
                handler.DeleteBrtzxxByHldlb0(dto);
                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                //记录护理操作轨迹的日志信
                handler.insertBqhlczrz(zyid00.ToString(),
                                       "6",
                                       "",
                                       "",
                                       "",
                                       "3",
                                       "删除宣教记录",
                                       "时间点：" + cmbList.Text);
                // Closes only after the delete and the log entry with operation type "3" succeed.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
