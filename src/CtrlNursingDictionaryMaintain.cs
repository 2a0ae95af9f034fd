/*
 * Maintains the value entries of the lists used by the nursing record forms. A tree on the left
 * has one root per form type, and each root's children are lists read from that form's ini file in
 * the application folder. Clicking a list node stores its id in dgvList.Tag and loads that list's
 * entries into the grid. Add and Edit open the edit panel, and opflag records which of the two is
 * in progress. Save or Delete sends one DTO through handler.updateXmzyb0 and then reloads the grid
 * with BindData. Before any list node is clicked, dgvList.Tag is null, and Convert.ToInt32 turns
 * it into 0.
 */
using System;
using System.Text;
using System.Windows.Forms;
using com.obvivio.his.model.mobilepc.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Collections;
using System.Runtime.InteropServices;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlNursingDictionaryMaintain : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Reads one key from a Windows ini file into retVal, returning the default string when the
        /// section, key or file is absent. ReadValue is the only caller.
        /// </summary>
        [DllImport("kernel32")]
        //返回取得字符串缓冲区的长度
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// One handler instance serves loading, saving and deleting for the whole life of the
        /// control.
        /// </summary>
        ClininalNursingHandler handler = new ClininalNursingHandler();
        /// <summary>
        /// Replaced on every tree click; starts as an empty node that has no tag.
        /// </summary>
        TreeNode selectTreeNode = new TreeNode();
        /// <summary>
        /// "0" while adding and "1" while editing; it stays empty until Add or Edit is first
        /// pressed. Delete does not use it and sends "2" directly.
        /// </summary>
        string opflag = "";
        /// <summary>
        /// Id and list of the entry chosen when Edit was pressed; Save updates this entry.
        /// </summary>
        int editXmzyid, editTzlbid;
        /// <summary>
        /// InitializeComponent must run first, because InitControls fills trvDocment and cmbKjlx00,
        /// which it creates.
        /// </summary>
        public CtrlNursingDictionaryMaintain()
        {
            InitializeComponent();
            this.InitControls();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitControls()
        {
            // Any failure is shown in a message box and construction goes on, so the tree or the
            // combo may be left partly filled.
            try
            {
                //初始化节点
                InitTrvList();
                //新增下拉框绑定数据
                ArrayList ctrllist = CommonHandler.getComboxList("KJMC00", "KJID00", "BQ_KJXMB0 ", "", "", "0");
                // The data source is assigned even when the list is null or empty; DisplayMember
                // and ValueMember are set only when it has items, and Edit and Save read
                // SelectedValue through them.
                cmbKjlx00.DataSource = ctrllist;
                if (ctrllist != null && ctrllist.Count > 0)
                {
                    cmbKjlx00.DisplayMember = "Name";
                    cmbKjlx00.ValueMember = "Value";
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }

        /// <summary>
        /// 回掉事件：节点鼠标点击
        /// </summary>
        private void trvDocment_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                //获取选中节点
                selectTreeNode = trvDocment.GetNodeAt(e.X, e.Y);
                // Root nodes carry form tags from 2 to 59, so clicking a root does nothing. A
                // child node whose tag is, for example, 1234 passes this test and loads its
                // entries. A tag that is not numeric throws and is reported by the catch block.
                if (Convert.ToInt32(selectTreeNode.Tag) > 999)
                {
                    // Stored only for a list node, so clicking a form node leaves the list that
                    // the grid shows and BindData and Save use.
                    dgvList.Tag = selectTreeNode.Tag;//作为保存时判断的标志
                    // Clearing first keeps row i aligned with listSegment[i], because rows are
                    // then added in order starting from index 0.
                    dgvList.Rows.Clear();
                    Bq_xmzyb0DTO xmzylb = new Bq_xmzyb0DTO();
                    // The list id is passed on as a string, in the same way BindData does.
                    ArrayList listSegment = handler.GetXmzylbList(Convert.ToString(selectTreeNode.Tag));
                    if (listSegment != null && listSegment.Count > 0)
                    {
                        for (int i = 0; i < listSegment.Count; i++)
                        {
                            dgvList.Rows.Add();
                            xmzylb = (Bq_xmzyb0DTO)listSegment[i];
                            // Each field is written as a string, and the hidden opflag column is
                            // left empty.
                            dgvList.Rows[i].Cells[clmXmzyid.Index].Value = Convert.ToString(xmzylb.Xmzyid);
                            dgvList.Rows[i].Cells[clmName00.Index].Value = Convert.ToString(xmzylb.Name00);
                            dgvList.Rows[i].Cells[clmValue0.Index].Value = Convert.ToString(xmzylb.Value0);
                            dgvList.Rows[i].Cells[clmKjid00.Index].Value = Convert.ToString(xmzylb.Kjid00);
                            dgvList.Rows[i].Cells[clmPlxh00.Index].Value = Convert.ToString(xmzylb.Plxh00);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }
        /// <summary>
        /// 版定列表数据
        /// </summary>
        private void BindData()
        {
            try
            {
                // Reloads whatever list dgvList.Tag holds, using the same fill as a node click.
                // Save, Delete and Cancel call it so the grid shows the stored state after they
                // finish.
                dgvList.Rows.Clear();
                Bq_xmzyb0DTO xmzylb = new Bq_xmzyb0DTO();
                ArrayList listSegment = handler.GetXmzylbList(Convert.ToString(dgvList.Tag));
                if (listSegment != null && listSegment.Count > 0)
                {
                    for (int i = 0; i < listSegment.Count; i++)
                    {
                        dgvList.Rows.Add();
                        xmzylb = (Bq_xmzyb0DTO)listSegment[i];
                        dgvList.Rows[i].Cells[clmXmzyid.Index].Value = Convert.ToString(xmzylb.Xmzyid);
                        dgvList.Rows[i].Cells[clmName00.Index].Value = Convert.ToString(xmzylb.Name00);
                        dgvList.Rows[i].Cells[clmValue0.Index].Value = Convert.ToString(xmzylb.Value0);
                        dgvList.Rows[i].Cells[clmKjid00.Index].Value = Convert.ToString(xmzylb.Kjid00);
                        dgvList.Rows[i].Cells[clmPlxh00.Index].Value = Convert.ToString(xmzylb.Plxh00);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }
        /// <summary>
        /// 回掉事件：新增按钮控制编辑面板可见
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Only name and value are cleared; the order box and the control type keep
                // whatever they last held.
                txtName00.TextBoxText = "";
                txtValue0.TextBoxText = "";
                // Switches to edit mode: the panel is shown and only Save and Cancel stay enabled.
                ButtonState(false);
                opflag = "0";
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }
        /// <summary>
        /// 按钮状态控制
        /// </summary>
        /// <param name="flag">状态值</param>
        private void ButtonState(bool flag)
        {
            // true means browse mode and false means edit mode; the two button groups are always
            // enabled opposite each other, and the panel is visible only in edit mode.
            btnAdd.Enabled = flag;
            btnUpdate.Enabled = flag;
            btnDelete.Enabled = flag;
            btnSave.Enabled = !flag;
            btnCancel.Enabled = !flag;
            pnlControl.Visible = !flag;
        }
        /// <summary>
        /// 回掉事件：编辑按钮控制编辑面板可见，编辑
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty, for example before any list has been
                // loaded.
                if (dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选中一条记录再进行编辑操作", "编辑", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                ButtonState(false);
                txtName00.TextBoxText = Convert.ToString(dgvList.CurrentRow.Cells[clmName00.Index].Value);
                txtValue0.TextBoxText = Convert.ToString(dgvList.CurrentRow.Cells[clmValue0.Index].Value);
                // The combo is matched against the stored control id by value, through the
                // ValueMember set in InitControls.
                cmbKjlx00.SelectedValue = Convert.ToString(dgvList.CurrentRow.Cells[clmKjid00.Index].Value);
                txtOrder0.TextBoxText = Convert.ToString(dgvList.CurrentRow.Cells[clmPlxh00.Index].Value);
                opflag = "1";
                editXmzyid = Convert.ToInt32(dgvList.CurrentRow.Cells[clmXmzyid.Index].Value);
                editTzlbid = Convert.ToInt32(dgvList.Tag);
                dgvList.ReadOnly = false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }
        /// <summary>
        /// 回掉事件：删除
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选中一条记录再进行删除操作", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Choosing Cancel leaves the entry and the grid untouched.
                DialogResult result = MessageBox.Show("确定删除吗？", "删除", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    ArrayList list = new ArrayList();
                    Bq_xmzyb0ExtDTO dto = new Bq_xmzyb0ExtDTO();
                    // Only the entry id and the delete flag are sent; Tzlbid is left at its
                    // default.
                    dto.Xmzyid = Convert.ToInt32(dgvList.CurrentRow.Cells[clmXmzyid.Index].Value);
                    dto.Opflag = "2";
                    list.Add(dto);
                    // The handler takes a list, and here it holds just this one entry. A thrown
                    // exception skips the success message and the reload.
                    handler.updateXmzyb0(list);
                    MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    BindData();
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }
        /// <summary>
        /// 回掉事件：保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList list = new ArrayList();
                Bq_xmzyb0ExtDTO dto = new Bq_xmzyb0ExtDTO();
                // Defaults to the list currently shown; an edit overwrites this on the next line.
                dto.Tzlbid = Convert.ToInt32(dgvList.Tag);
                // New entries (opflag "0") go to the list shown and leave Xmzyid unset; edits keep
                // the entry and list chosen when Edit was pressed, so selecting another row or list
                // before saving does not move the typed values onto it.
                if (opflag != "0") { dto.Xmzyid = editXmzyid; dto.Tzlbid = editTzlbid; }
                dto.Name00 = Convert.ToString(txtName00.TextBoxText);
                dto.Value0 = Convert.ToString(txtValue0.TextBoxText);
                // A null SelectedValue, as with an empty combo, converts to 0.
                dto.Kjid00 = Convert.ToInt32(cmbKjlx00.SelectedValue);
                int value = 0;
                // A failed parse leaves value at 0, so "12" stores 12 while "abc" or an empty box
                // stores 0.
                int.TryParse(txtOrder0.TextBoxText, out value);
                dto.Plxh00 = value;
                // The pinyin and wubi search codes are built from the entered name.
                dto.Pysm00 = Chinese.GetPYSM(txtName00.TextBoxText);
                dto.Wbsm00 = Chinese.GetWBSM(txtName00.TextBoxText);
                // A name that is only the check mark has no Chinese characters to encode, so its
                // codes are taken from the word 勾选 instead.
                if (txtName00.TextBoxText == "√")
                {
                    dto.Pysm00 = Chinese.GetPYSM("勾选");
                    dto.Wbsm00 = Chinese.GetWBSM("勾选");
                }
                dto.Opflag = opflag;
                list.Add(dto);
                handler.updateXmzyb0(list);
                MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Browse mode returns only after the update succeeds; if it throws, the panel
                // stays open with the typed values.
                ButtonState(true);
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }
        /// <summary>
        /// 回掉事件：取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Discards the panel's values and reloads the grid, which also drops anything
                // typed directly into grid cells.
                ButtonState(true);
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }
        /// <summary>
        /// 回掉事件：单元格改变编辑标记
        /// </summary>
        private void dgvList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Writes "1" into the hidden operation column of the current row, not necessarily
                // the row named by e.RowIndex.
                if (dgvList.CurrentRow != null) dgvList.CurrentRow.Cells[clmOpflag.Index].Value = "1";
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "护理单字典维护");
            }
        }
        /// <summary>
        /// 回掉事件：关闭窗体
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseForm();
        }
        #region-左列列表-

        /// <summary>
        /// 读取配置文件初始化左边树形结构
        /// </summary>
        private void InitTrvList()
        {
            try
            {
                //临床护理单
                TreeNode hljld = new TreeNode("临床护理记录单");
                // Root tags are form ids, all of them 999 or below, so the click handler skips
                // them.
                hljld.ImageKey = "hlws";
                hljld.Tag = "4";
                // InitNode adds the children to the same node it was given and returns that node,
                // so the root is added together with its lists.
                trvDocment.Nodes.Add(InitNode("ClinicalNursingConfig.ini", hljld));
                //重症护理记录单
                TreeNode zzhljld = new TreeNode("重症护理记录单");
                zzhljld.ImageKey = "hlws";
                zzhljld.Tag = "2";
                trvDocment.Nodes.Add(InitNode("IntenCareUnitNursingConfig.ini", zzhljld));
                //围手术护理记录单
                TreeNode wssljld = new TreeNode("围手术护理记录单");
                wssljld.ImageKey = "hlws";
                wssljld.Tag = "5";
                trvDocment.Nodes.Add(InitNode("OperationNursingConfig.ini", wssljld));

                TreeNode xsegcjlld = new TreeNode("新生儿观察记录单");
                xsegcjlld.ImageKey = "hlws";
                xsegcjlld.Tag = "22";
                trvDocment.Nodes.Add(InitNode("NeonatalClinicalObservationConfig.ini", xsegcjlld));

                TreeNode ckhljld = new TreeNode("产科护理记录单");
                ckhljld.ImageKey = "hlws";
                ckhljld.Tag = "23";
                trvDocment.Nodes.Add(InitNode("ObstetricsNursingConfig.ini", ckhljld));

                TreeNode xsehljld = new TreeNode("新生儿护理记录单");
                xsehljld.ImageKey = "hlws";
                xsehljld.Tag = "24";
                trvDocment.Nodes.Add(InitNode("NeonatalNursingRecordConfig.ini", xsehljld));

                TreeNode crljld = new TreeNode("出入量记录单");
                crljld.ImageKey = "hlws";
                crljld.Tag = "49";
                trvDocment.Nodes.Add(InitNode("IntenInOutRecordConfig.ini", crljld));

                TreeNode tthljld = new TreeNode("疼痛护理单");
                tthljld.ImageKey = "hlws";
                tthljld.Tag = "59";
                trvDocment.Nodes.Add(InitNode("IntenPainCareRecordConfig.ini", tthljld));
            }
            catch (Exception ex)
            {
                // Roots added before the failure stay in the tree.
                MessageBox.Show(ex.Message, "左边列表初始化", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 读取配置文件初始化左边树形结构节点
        /// </summary>
        /// <param name="fileName">配置文件名称</param>
        /// <param name="node">传递的节点</param>
        private TreeNode InitNode(string fileName, TreeNode node)
        {
            try
            {
                //读取配置信息添加节点
                for (int i = 0; i < 50; i++)
                {
                    // Keys run from clmDefind00 to clmDefind49 in section CLMTZLBID; for example,
                    // i = 7 reads "clmDefind07". Missing keys come back empty and are skipped, so
                    // numbering may have gaps.
                    string info = ReadValue("CLMTZLBID", ("clmDefind" + i.ToString().PadLeft(2, '0')), fileName);
                    if (!string.IsNullOrEmpty(info))
                    {
                        // The value is comma separated: field 2 is the node text and field 0
                        // becomes the tag, that is, the list id. A value with fewer than three
                        // fields throws, which stops the remaining keys of that file, but the node
                        // is still returned with the children found so far.
                        TreeNode trv = new TreeNode(info.Split(',')[2]);
                        trv.ImageKey = "xml";
                        trv.Tag = info.Split(',')[0];
                        node.Nodes.Add(trv);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "节点绑定", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // Returned even after an error, so the caller always gets the root node back.
            return node;
        }

        /// <summary>
        /// Resolves the ini name against the application's startup folder; a missing file or key
        /// yields an empty string. Values longer than the 255-character buffer are cut short.
        /// </summary>
        public string ReadValue(string section, string key, string ininame)
        {
            string configfile = Application.StartupPath + "\\" + ininame;
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, configfile);
            return temp.ToString();
        }
        #endregion
    }
}
