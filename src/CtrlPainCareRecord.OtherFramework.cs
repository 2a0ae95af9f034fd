/*
 * Drives a patient nursing-record grid. Each patient change hides the paging footer, resets the
 * import-mode button Tags and reloads rows through ShowResidents, and the toolbar handlers move
 * between a browse state and an edit state through InitBtnState. Add and save first look at the
 * Tags on btnAnimalHeatImport and btnDrugImport, so the body-temperature or drug routines replace
 * the generic BtnAdd/BtnSave whenever a Tag equals Btn_Tag.Import. The fields isAdd, isSaveAdd and
 * tag carry the current edit mode between handlers. Update, delete and save are refused when
 * Export.IsClosed reports the row's clmDateTime as closed, and delete is also refused when SFBL00
 * is filled. CellPainting draws JLRQSJ and clmUserName so that consecutive rows with equal text
 * and equal clmDefind01 look like one merged cell, and a selXmzy change writes the chosen category
 * into the current row and switches which panels show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Medical.Model;
using Medical.Handler;
using Medical.Helper;
using Pub_Class;
using Com.Obvivio.PlugIns;
using Com.Obvivio.PubSystem.ResidentControl;
using System.Collections;
using Medical.Control.DictionarySelector;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using DevComponents.DotNetBar;
using Com.Obvivio.NursingStation.NursingPlan;
using UCPartogram;
using UCAnimalHeat;
using Com.Obvivio.Report;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlPainCareRecord : ResidentControl
    {
        #region -------生命周期事件--------

        public event DgvCellMouseEventHandler DgvCellClick;

        /// <summary>
        /// 控件类构造器
        /// </summary>
        public CtrlPainCareRecord()
            : base()
        {
            // InitializeComponent must run first, because the Tag assignments below touch buttons
            // that only exist after it has run.
            InitializeComponent();
            // Each toolbar button gets its Btn_Tag role here, before ControlRoleManage receives
            // tsMain.
            btnAdd.Tag = Btn_Tag.Add;
            btnUpdate.Tag = Btn_Tag.Modify;
            btnDelete.Tag = Btn_Tag.Delete;
            btnSave.Tag = Btn_Tag.Save;
            btnCancle.Tag = Btn_Tag.Cancle;
            btnSegmentImport.Tag = Btn_Tag.SegmentImport;
            btnDrainTube.Tag = Btn_Tag.DrainTube;
            ControlRoleManage("CtrlNursingRecord",tsMain);
            SetListName(0);
        }

        /// <summary>
        /// 控件加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlNursingRecord_Load(object sender, EventArgs e)
        {
            // Binding happens at Load rather than in the constructor, so the data query runs only
            // once the control is actually loaded.
            BingBQInputFlowListSet();
        }


        /// <summary>
        /// 病人资料改变时触发
        /// </summary>
        protected override void OnMedicalChangedHandler()
        {
            try
            {
                // On every patient change the lzxx combo, the page label, both footer labels and
                // the whole paging panel panelEx3 are hidden.
                cmbLzxx.Visible = false;
                lblPage.Visible = false;
                labelX7.Visible = false;
                labelX8.Visible = false;
                panelEx3.Visible = false;

                // Every patient change leaves body-temperature import mode (Using), which only
                // BtnAnimalHeatImport enters after confirmation; btnDrugImport is reset to Import.
                btnAnimalHeatImport.Tag = Btn_Tag.Using;
                btnDrugImport.Tag = Btn_Tag.Import;

                //防止打开窗口时显示焦点
                dgvList.Enabled = false;
                Common.CAInterface.SetUserInfo();//写入写入数据服务器连接字符串供CA函数使用
                // The grid stays disabled while ShowResidents refills it. If the reload throws,
                // the catch below skips the re-enable, and dgvList is left disabled.
                ShowResidents();
                dgvList.Enabled = true;
            }
            catch (Exception ex)
            {
                // Every handler in this class uses this pattern: the exception message is logged
                // and shown in a message box, and nothing is rethrown.
                Log.Error(ex.Message);
                MessageBoxEx.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 新增时数据转入
        /// </summary>
        private Boolean isAdd = false;
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Without a selected patient nothing changes, and isAdd and the button state keep
            // their previous values.
            if (ResidnetInfo == null)
            {
                MessageBoxEx.Show("请选择病人！");
                return;
            }
            try
            {
                // isAdd marks new-record mode and isSaveAdd is cleared. InitBtnState(false)
                // disables Add, Update, Delete and Copy and enables AddRow.
                isAdd = true;
                isSaveAdd = false;
                InitBtnState(false);
                // The mode is chosen by Tag. Body-temperature import wins over drug import, and
                // only when neither Tag is Import does the generic BtnAdd on the grid and toolbar
                // run.
                if (Btn_Tag.Import.Equals(btnAnimalHeatImport.Tag))
                    BtnAnimalHeatAdd();
                else if (Btn_Tag.Import.Equals(btnDrugImport.Tag))
                    BtnDrugAdd();
                else
                    BtnAdd(dgvList, tsMain);
                // The grid is disabled while the new current row is blanked across every column
                // and stamped, then enabled again.
                this.dgvList.Enabled = false;
                // The add routines are expected to leave a current row. If CurrentRow is null, the
                // exception lands in the catch below and the buttons stay in the edit state.
                int rowIndex = this.dgvList.CurrentRow.Index;
                for (int i = 0; i < this.dgvList.Columns.Count; i++)
                {
                    this.dgvList[i, rowIndex].Value = null;
                }
                // JLRQSJ is stamped with the fixed year-month-day and 24-hour time-to-seconds
                // format. The column is hidden, but CellPainting and selXmzy_OnValueChanged both
                // read it.
                this.dgvList[JLRQSJ.Name, rowIndex].Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                this.dgvList.Enabled = true;
                // Focus goes to clmDefind04. With at most one row it is the new row. Otherwise the
                // row above is used when the index is positive: a new row at index 3 focuses row
                // 2, while a row at index 0 keeps focus on row 0.
                if (this.dgvList.RowCount <= 1)
                {
                    dgvList.CurrentCell = dgvList["clmDefind04", rowIndex];
                }
                else
                {
                    if (dgvList.CurrentRow.Index > 0)
                    {
                        dgvList.CurrentCell = dgvList["clmDefind04", rowIndex - 1];
                    }
                    else
                    {
                        dgvList.CurrentCell = dgvList["clmDefind04", rowIndex ];
                    }
                }
                
                // BeginEdit(true) opens the focused cell with its text selected.
                this.dgvList.BeginEdit(true);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // The row must have a clmDateTime value, because that value is the key handed to
                // Export.IsClosed.
                if (dgvList.CurrentRow == null || dgvList.CurrentRow.Cells["clmDateTime"].Value == null)
                {
                    MessageBoxEx.Show("请选择要修改的数据！");
                    return;
                }
                // isAdd is cleared before the closed check, so a refused update still leaves the
                // control out of add mode.
                isAdd = false;
                if (Export.IsClosed(dgvList.CurrentRow.Cells["clmDateTime"].Value.ToString()))
                {
                    MessageBoxEx.Show("此病历记录已归档，不能修改！");
                    return;
                }
                // The edit state disables the main buttons and enables only the time-change
                // button. tag becomes Modify and the grid becomes editable.
                InitBtnState(false);
                btnUpdateTime.Enabled = true;
                tag = Btn_Tag.Modify;
                dgvList.ReadOnly = false;
                Cells.Init(this.dgvList);
                // These two columns are locked after Cells.Init, so they stay read-only whatever
                // Init set on them.
                dgvList.Columns["clmUserName"].ReadOnly = true;
                dgvList.Columns["JLRQSJ"].ReadOnly = true;
                // BeginEdit(false) opens the cell without selecting its text.
                dgvList.BeginEdit(false);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order: a row is selected, selXmzy is not a transfer or
                // bed-move category, SFBL00 is empty, and the record is not closed. Only then is
                // confirmation asked.
                if (dgvList.CurrentRow == null || dgvList.CurrentRow.Cells["clmDateTime"].Value == null)
                {
                    MessageBoxEx.Show("请选择要删除的数据！");
                    return;
                }
                if ("转科信息".Equals(selXmzy.Text) ||
                    "迁床信息".Equals(selXmzy.Text))
                {
                    MessageBoxEx.Show("转科信息、迁床信息不能删除！");
                    return;
                }
                // Any non-empty SFBL00 text blocks deletion. A null or empty value lets it
                // through.
                if ((null != dgvList.CurrentRow.Cells[SFBL00.Name].Value) &&
                    (!"".Equals(dgvList.CurrentRow.Cells[SFBL00.Name].Value.ToString())))
                {
                    MessageBoxEx.Show("该条记录已归档，如需操作请反归档后进行操作！");
                    return;
                }
                if (Export.IsClosed(dgvList.CurrentRow.Cells["clmDateTime"].Value.ToString()))
                {
                    MessageBoxEx.Show("此病历记录已归档，不能删除！");
                    return;
                }
                // Button2 makes No the default answer, so pressing Enter cancels the delete.
                if (DialogResult.No == MessageBoxEx.Show("确认删除？", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    return;
                }
                // The deletion is saved at once through btnSave_Click with null arguments, so its
                // closed-record check runs a second time before BtnSave.
                BtnDelete(dgvList, tsMain);
                btnSave_Click(null, null);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The closed check applies only when the current row already has clmDateTime. A
                // fresh row without it goes straight on to the save routines.
                if ((null != dgvList.CurrentRow)
                    && (null != dgvList.CurrentRow.Cells["clmDateTime"].Value)
                    && (Export.IsClosed(dgvList.CurrentRow.Cells["clmDateTime"].Value.ToString())))
                {
                    MessageBoxEx.Show("此病历记录已归档，不能保存！");
                    return;
                }

                // Body-temperature import saves through BtnAnimalHeatSave. Drug import saves
                // through BtnDrugSave and returns before EndEdit. Otherwise BtnSave receives the
                // grid, the toolbar, id and Code.
                if (Btn_Tag.Import.Equals(btnAnimalHeatImport.Tag))
                    BtnAnimalHeatSave();
                else if (Btn_Tag.Import.Equals(btnDrugImport.Tag))
                {
                    BtnDrugSave();
                    return;
                }
                else
                    BtnSave(dgvList, tsMain, id, Code);
                dgvList.EndEdit();
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// 取消编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel returns to browse state: InitBtnState(true) re-enables the main buttons
                // and disables Save, and the time-change button is turned off.
                isAdd = false;
                InitBtnState(true);
                BtnCancle(dgvList, tsMain);
                Cells.Init(this.dgvList);
                btnUpdateTime.Enabled = false;
                // Reloading through ShowResidents replaces the grid contents, so unsaved edits in
                // the grid are discarded.
                ShowResidents();
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                MessageBoxEx.Show(ex.Message);
            }
        }

        #region --------技术属性--------

        /// <summary>
        /// 是否更新
        /// </summary>
        public bool isUpdate = false;

        /// <summary>
        /// 是否将转科记录保存至护理记录
        /// </summary>
        public bool isSaveAdd = false;

        public string iszk = null;
         
        #endregion

        #region --------技术方法--------

        /// <summary>
        /// 绑定流向列表
        /// </summary>
        private void BingBQInputFlowListSet()
        {
            // The first table of the SelectAll result feeds cmbLzxx, showing MXMC00 and using
            // BQMXSXBH as the value. If the DataSet has no table, the indexer throws.
            DataExport export = new DataExport();
            DataSet ds = export.SelectAll();
            // The handler is attached before DataSource is set. WinForms raises
            // SelectedValueChanged while binding, so selXmzy_OnValueChanged already runs here and
            // returns at once when selXmzy.Text is empty.
            this.cmbLzxx.SelectedValueChanged += new System.EventHandler(this.selXmzy_OnValueChanged);
            cmbLzxx.DataSource = ds.Tables[0];
            cmbLzxx.DisplayMember = "MXMC00";
            cmbLzxx.ValueMember = "BQMXSXBH";
        }
        /// <summary>
        /// 按钮状态初始化
        /// </summary>
        /// <param name="isInit"></param>
        public override void InitBtnState(bool isInit)
        {
            // isInit true is the browse state: Add, Update, Delete and Copy are on, and Save and
            // AddRow are off. false is the edit state: those four are off and AddRow is on, while
            // Save keeps whatever state it had.
            btnAddRow.Enabled = !isInit;
            if (!isInit)
            {
                btnAdd.Enabled = false;
                btnUpdate.Enabled = false;
                btnDelete.Enabled = false;
                btnCopy.Enabled = false;
            }
            else
            {
                btnSave.Enabled = false;
                btnAdd.Enabled = true;
                btnUpdate.Enabled = true;
                btnDelete.Enabled = true;
                btnCopy.Enabled = true;
            }
        }

        #endregion

        #region --------方法重载--------

        /// <summary>
        /// 控件加载数据
        /// </summary>
        public override void ShowResidents()
        {
            // With no patient, the grid keeps its previous rows. Otherwise one page of pageSize
            // rows is fetched with an empty filter and passed to both Show overloads in turn.
            if (ResidnetInfo == null) return;
            DataTable dt = GetDataTable(pageSize, "");
            Show(dt);
            Show(dt, "");
        }

        /// <summary>
        /// submit Changes
        /// </summary>
        /// <param name="parametersWithValue"></param>
        public override void SubmitChanges(Hashtable parametersWithValue)
        {
        }

        #endregion
        
        /// <summary>
        /// 合并单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the JLRQSJ and clmUserName columns are painted here. Every other column falls
            // through with Handled left false and is drawn by default.
            try
            {
                if (this.dgvList.RowCount != 0)
                {
                    DataGridView dgv = (DataGridView)sender;
                    if (dgv.Columns[e.ColumnIndex].Name == "JLRQSJ" || dgv.Columns[e.ColumnIndex].Name == "clmUserName")
                    {
                        // Rows after the first get no top border once both this value and the one
                        // above are present, whether or not they match.
                        if (e.RowIndex >= 1)
                        {
                            if (e.Value == null || dgv[e.ColumnIndex, e.RowIndex - 1].Value == null)
                            {
                                return;
                            }
                            if (e.Value.ToString() == dgv[e.ColumnIndex, e.RowIndex - 1].Value.ToString()
                                && dgv["clmDefind01", e.RowIndex].Value.ToString() 
                                    == dgv["clmDefind01", e.RowIndex - 1].Value.ToString())
                            {
                                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                                // When the current cell sits inside a merged run, focus moves one
                                // row up. Repeated repaints walk it to the first row of the run,
                                // so selection always lands on the visible top cell.
                                if (dgv.CurrentCell != null && e.RowIndex == dgv.CurrentCell.RowIndex &&
                                    e.ColumnIndex == dgv.CurrentCell.ColumnIndex)
                                {
                                    dgv.CurrentCell = dgv[e.ColumnIndex, e.RowIndex - 1];
                                }
                            }
                            else
                            {
                                e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                            }

                            e.AdvancedBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                        }

                        // The values of this row and the next are read through Convert.ToString,
                        // so a null cell counts as empty and never matches.
                        if ((e.RowIndex < dgv.RowCount - 1) && (dgv.Rows.Count > 1)
                            && (!string.IsNullOrEmpty(Convert.ToString(e.Value)))
                            && (!string.IsNullOrEmpty(Convert.ToString(dgv[e.ColumnIndex, e.RowIndex + 1].Value)))
                            && e.Value.ToString() == dgv[e.ColumnIndex, e.RowIndex + 1].Value.ToString()
                            && Convert.ToString(dgv["clmDefind01", e.RowIndex].Value)
                                    == Convert.ToString(dgv["clmDefind01", e.RowIndex + 1].Value))
                        {
                            e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                        }

                        // A selected cell is tinted GradientInactiveCaption when it belongs to the
                        // current cell's value and clmDefind01 group, or when there is no current
                        // value to compare. Otherwise it keeps its normal back colour, so the
                        // selection is not shown.
                        bool selected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
                        Graphics g = e.Graphics;
                        //将与该单元格相同的单元格的背景色都设置为选中的颜色
                        if (selected && e.Value != null && dgv.CurrentCell != null && dgv.CurrentCell.Value != null)
                        {
                            if (e.Value == dgv.CurrentCell.Value
                                && dgv["clmDefind01", e.RowIndex].Value  ==
                                   dgv.CurrentRow.Cells["clmDefind01"].Value)
                                e.CellStyle.SelectionBackColor = Color.FromKnownColor(KnownColor.GradientInactiveCaption);
                            else
                                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                        }
                        else if (selected && e.Value != null)
                            e.CellStyle.SelectionBackColor = Color.FromKnownColor(KnownColor.GradientInactiveCaption);
                        else
                            e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;

                        // Foreground follows the same rule: black inside the matching group, the
                        // cell's normal fore colour otherwise.
                        if (selected && e.Value != null && dgv.CurrentCell != null && dgv.CurrentCell.Value != null)
                        {
                            //将与该单元格相同的单元格的字体颜色都设置为黑色
                            if (e.Value == dgv.CurrentCell.Value
                                && dgv["clmDefind01", e.RowIndex].Value ==
                                   dgv.CurrentRow.Cells["clmDefind01"].Value)
                                e.CellStyle.SelectionForeColor = Color.Black;
                            else
                                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
                        }
                        else if (selected && e.Value != null)
                            e.CellStyle.SelectionForeColor = Color.Black;
                        else
                            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;

                        // Neither parts list includes ContentForeground, so these calls draw no
                        // cell text. Cells with a null value also skip content background and
                        // focus.
                        if (e.Value != null)
                            e.Paint(e.CellBounds, DataGridViewPaintParts.ErrorIcon |
                                DataGridViewPaintParts.Background | DataGridViewPaintParts.Border |
                                DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.Focus);
                        else
                            e.Paint(e.CellBounds, DataGridViewPaintParts.ErrorIcon |
                                DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);

                        // A cell that matches its neighbour above (interior rows only) or below is
                        // repainted with plain background over the borders just drawn. This is
                        // what hides the divider inside a merged run.
                        if (e.RowIndex > 0 && e.RowIndex < (dgv.RowCount - 1) && e.Value != null && dgv[e.ColumnIndex, e.RowIndex - 1].Value != null
                            && e.Value.ToString() == dgv[e.ColumnIndex, e.RowIndex - 1].Value.ToString()
                                && dgv["clmDefind01", e.RowIndex].Value ==
                                    dgv["clmDefind01", e.RowIndex - 1].Value)
                        {
                            e.PaintBackground(e.CellBounds, false);
                        }
                        if (e.RowIndex < (dgv.RowCount - 1) && e.Value != null && dgv[e.ColumnIndex, e.RowIndex + 1].Value != null
                            && e.Value.ToString() == dgv[e.ColumnIndex, e.RowIndex + 1].Value.ToString()
                                && dgv["clmDefind01", e.RowIndex].Value ==
                                    dgv["clmDefind01", e.RowIndex + 1].Value)
                        {
                            e.PaintBackground(e.CellBounds, false);
                        }

                        // Handled stops the grid from painting these two columns again with its
                        // default renderer.
                        e.Handled = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                MessageBoxEx.Show(ex.Message);
            }
        }

        /// <summary>
        /// 时间合并取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdateTime_Click(object sender, EventArgs e)
        {
            // tag switches to Add and isAdd is set while the grid stays editable, with the name
            // and time columns still locked.
            tag = Btn_Tag.Add;
            isAdd = true;
            dgvList.Columns["clmUserName"].ReadOnly = true;
            dgvList.Columns["JLRQSJ"].ReadOnly = true;
            dgvList.BeginEdit(false);
            // The button disables itself after one use. btnUpdate_Click enables it again, and
            // cancel turns it off.
            btnUpdateTime.Enabled = false;
        }

        /// <summary>
        /// 片段导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSegmentImport_Click(object sender, EventArgs e)
        {
            // A patient and an assigned segment list are both required. Either one missing stops
            // the import with a message.
            if (ResidnetInfo == null)
            {
                MessageBoxEx.Show("请先设置患者！");
                return;
            }
            else if (ctrl_SegmentList == null)
            {
                MessageBoxEx.Show("请先设置片段列表控件！");
                return;
            }
            // id, Code and the grid are handed over before ShowResidents, so the list loads with
            // this record's values.
            ctrl_SegmentList.selectID = id;
            ctrl_SegmentList.code = Code;
            ctrl_SegmentList.RegistedDataGridView = dgvList;
            ctrl_SegmentList.ShowResidents();

            ctrl_SegmentList.Visible = true;
            // The list is added to dgvList's own Controls and docked to Fill, so it covers the
            // grid until it is hidden or removed.
            dgvList.Controls.Add(ctrl_SegmentList);
            ctrl_SegmentList.Dock = DockStyle.Fill;
            ctrl_SegmentList.BringToFront();
        }

        #region 按钮点击事件

        /// <summary>
        /// 转科，迁床
        /// </summary>
        internal void BtnZkspcx()
        {
            TrackBedRecord trackBedRecord = new TrackBedRecord();
            // The grid is reloaded only when BingZkChxx returns true.
            if (trackBedRecord.BingZkChxx(dgvList, Code, id))
            {
                this.ShowResidents();
            }
        }

        /// <summary>
        /// 药品导入
        /// </summary>
        internal void BtnDrugImport()
        {
            // This only acts while the Tag is Import, and it moves the Tag to Using. The Tag
            // returns to Import through BtnDrugSave or a patient change.
            if (Btn_Tag.Import.Equals(btnDrugImport.Tag))
            {
                this.btnDrugImport.Tag = Btn_Tag.Using;
                InitBtnState(true);
                btnUserDefind.Enabled = true;
                btnDrugImport.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.药品;
                //如果场景使用版本为标准病区版，将增加护理等级参照
                switch (SceneVersionParameterSet.GetValue("HLGNCJSYBB").Trim())
                {
                    case "0"://手机版
                        break;
                    case "1"://标准病区版
                        jldw.ControlName = "SelectDictionary";
                        jldw.DataSettingFile = "NursingRecordJLDWSelectSetting.xml";
                        
                        break;
                    default:
                        break;
                }
                // Cells.Init runs after the switch, so it sees whatever jldw settings were just
                // made.
                Cells.Init(this.dgvList);
            }
        }

        /// <summary>
        /// 体温单导入
        /// </summary>
        internal void BtnAnimalHeatImport()
        {
            // Outside import mode a click enters it after confirmation; inside it a click leaves
            // it and reloads. The Tag toggles between Import and Using.
            if (!Btn_Tag.Import.Equals(btnAnimalHeatImport.Tag))
            {
                // Entering import mode needs confirmation. Button2 makes No the default, and No
                // leaves the Tag untouched.
                if (DialogResult.No ==
                    MessageBoxEx.Show("录入更改护理等级、护理等级、护理对象、转入科室，请到病人动态中操作，是否继续？",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    return;
                }
                // Entering import mode sets the Tag to Import and returns the buttons to browse
                // state. It disables the user-defined button, shows the grey icon and
                // reinitialises cells before the scene switch.
                this.btnAnimalHeatImport.Tag = Btn_Tag.Import;
                InitBtnState(true);
                btnUserDefind.Enabled = false;
                btnAnimalHeatImport.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.体温单_灰色;
                Cells.Init(this.dgvList);
                //如果场景使用版本为标准病区版，将增加护理等级参照
                switch (SceneVersionParameterSet.GetValue("HLGNCJSYBB").Trim())
                {
                    case "0"://手机版
                        break;
                    case "1"://标准病区版
                        // For scene "1", both selectors are pointed at the RCC setting files while
                        // import mode is on.
                        jcJldw.ControlName = "SelectDictionary";
                        jcJldw.DataSettingFile = "NursingRecordJCJLDWRCCSet.xml";
                        jldw.ControlName = "SelectDictionary";
                        jldw.DataSettingFile = "NursingRecordJLDWRCCSet.xml";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Leaving import mode sets the Tag to Using and restores the normal icon, the
                // user-defined button and the jldw select setting, then reinitialises the cells
                // and reloads the grid.
                this.btnAnimalHeatImport.Tag = Btn_Tag.Using;
                InitBtnState(true);
                btnUserDefind.Enabled = true;
                btnAnimalHeatImport.Image = global::Com.Obvivio.NursingStation.NursingRecord.Properties.Resources.体温单;
                //如果场景使用版本为标准病区版，将增加护理等级参照
                switch (SceneVersionParameterSet.GetValue("HLGNCJSYBB").Trim())
                {
                    case "0"://手机版
                        break;
                    case "1"://标准病区版
                        jldw.ControlName = "SelectDictionary";
                        jldw.DataSettingFile = "NursingRecordJLDWSelectSetting.xml";
                        break;
                    default:
                        break;
                }
                Cells.Init(this.dgvList);
                ShowResidents();
            }
        }

        /// <summary>
        /// 药品增加修改不可用，时间修改取消不可用
        /// </summary>
        private void BtnDrugAdd()
        {
            // timeLabel2 is stamped with the current time in the culture's default format.
            this.timeLabel2.Text = "录入时间：" + DateTime.Now.ToString();

            this.dgvList.Enabled = false;
            int rowIndex = this.dgvList.CurrentRow.Index;
            for (int i = 0; i < this.dgvList.Columns.Count; i++)
            {
                // Every column of the current row is blanked except these seven import columns,
                // which keep their values for the new entry.
                if (i != jclmInputFlowValue.Index && i != JCZL.Index &&
                    i != JCCD.Index && i != YLLLFL00.Index &&
                    i != RLBW00.Index &&
                    i != YWGMJL00.Index && i != YWGMSJ00.Index)
                {
                    this.dgvList[i, rowIndex].Value = null;
                }
            }
            // JLRQSJ here uses DateTime.Now.ToString(), which follows the current culture, unlike
            // the fixed format in btnAdd_Click.
            this.dgvList[JLRQSJ.Name, rowIndex].Value = DateTime.Now.ToString();
            this.dgvList.Enabled = true;
            // Focus goes to the first column of the current row, with its text selected.
            this.dgvList.CurrentCell = dgvList[0, rowIndex];
            this.dgvList.BeginEdit(true);
        }

        /// <summary>
        /// preparation before Drug import save
        /// </summary>
        private void BtnDrugSave()
        {
            // After the parameterless BtnSave, the Tag goes back to Import and the buttons return
            // to browse state.
            BtnSave();
            btnDrugImport.Tag = Btn_Tag.Import;
            InitBtnState(true);
            Cells.Init(this.dgvList);

        }

        /// <summary>
        /// 病情措施查询
        /// </summary>
        private void btnBqcsCx_Click(object sender, EventArgs e)
        {
            // If the control is not on a form, nothing happens.
            Form frm = this.FindForm();
            if (frm == null) return;
            // When the direct form is named "ctrlForm", the lookup moves to the form that contains
            // it.
            if (frm.Name == "ctrlForm")
            {
                frm = frm.Parent.FindForm();
            }
            if (frm == null) return;
            CtrlPainCareRecord ctrl = (CtrlPainCareRecord)this;
            // The control takes itself out of that form's Controls collection.
            frm.Controls.Remove(ctrl);
        }

        #endregion

        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            // An empty selection does nothing, which also covers the call made while cmbLzxx is
            // first bound.
            if (selXmzy.Text == "")
            {
                return;
            }
            // A non-empty lbl_Time that does not contain the current admission name blocks
            // editing. An empty lbl_Time passes.
            if (lbl_Time.Text.ToString().IndexOf(this.ResidnetInfo.AdmissionName) == -1 && lbl_Time.Text.ToString().Trim().Length > 0)
            {
                MessageBoxEx.Show("只能编辑本次住院的单子！");
                return;
            }

            panelEx1.Visible = true;
            int i = dgvList.CurrentRow.Index;
            // The filter matches on patient, the row's JLRQSJ and Code. Single quotes are doubled
            // for SQL literals, so a value a'b becomes a''b.
            string str = " and BRID00='" + ResidnetInfo.Id.Trim().Replace("'", "''") + "' and JLRQSJ='" + dgvList.Rows[i].Cells["JLRQSJ"].Value.ToString().Replace("'", "''") + "' and JLDLBM='" + ("" + Code).Replace("'", "''") + "'";
            // Only page 1 of size 20 is fetched. The rows are used only to count how many saved
            // records share this time.
            DataTable dt = formSearchDb.GetRecord(new StringBuilder(), 1, 20, str).Tables[0];
            // With at most one saved record at this time, the row's clmDefind01 becomes the
            // category and clmDefind02 to clmDefind29 are blanked. With two or more, the row's
            // cells are left as they are.
            if (dt.Rows.Count <= 1)
            {
                dgvList.Rows[i].Cells["clmDefind01"].Value = this.selXmzy.Text;
                dgvList.Rows[i].Cells["clmDefind02"].Value = "";
                dgvList.Rows[i].Cells["clmDefind03"].Value = "";
                dgvList.Rows[i].Cells["clmDefind04"].Value = "";
                dgvList.Rows[i].Cells["clmDefind05"].Value = "";
                dgvList.Rows[i].Cells["clmDefind06"].Value = "";
                dgvList.Rows[i].Cells["clmDefind07"].Value = "";
                dgvList.Rows[i].Cells["clmDefind08"].Value = "";
                dgvList.Rows[i].Cells["clmDefind09"].Value = "";
                dgvList.Rows[i].Cells["clmDefind10"].Value = "";
                dgvList.Rows[i].Cells["clmDefind11"].Value = "";
                dgvList.Rows[i].Cells["clmDefind12"].Value = "";
                dgvList.Rows[i].Cells["clmDefind13"].Value = "";
                dgvList.Rows[i].Cells["clmDefind14"].Value = "";
                dgvList.Rows[i].Cells["clmDefind15"].Value = "";
                dgvList.Rows[i].Cells["clmDefind16"].Value = "";
                dgvList.Rows[i].Cells["clmDefind17"].Value = "";
                dgvList.Rows[i].Cells["clmDefind18"].Value = "";
                dgvList.Rows[i].Cells["clmDefind19"].Value = "";
                dgvList.Rows[i].Cells["clmDefind20"].Value = "";
                dgvList.Rows[i].Cells["clmDefind21"].Value = "";
                dgvList.Rows[i].Cells["clmDefind22"].Value = "";
                dgvList.Rows[i].Cells["clmDefind23"].Value = "";
                dgvList.Rows[i].Cells["clmDefind24"].Value = "";
                dgvList.Rows[i].Cells["clmDefind25"].Value = "";
                dgvList.Rows[i].Cells["clmDefind26"].Value = "";
                dgvList.Rows[i].Cells["clmDefind27"].Value = "";
                dgvList.Rows[i].Cells["clmDefind28"].Value = "";
                dgvList.Rows[i].Cells["clmDefind29"].Value = "";

            }

              // The category is shown in labelXttlb, drawn black on white.
              labelXttlb.Text = selXmzy.Text;
              labelXttlb.ForeColor =Color.Black;
              labelXttlb.BackColor = Color.White;
              // Save is enabled for 诊前检查, 术前护理, 术中护理, 术后护理, 出院取物 and 死亡, and disabled for 抢救记录,
              // 自控镇痛 and 自控镇痛停止, but only while the grid is visible. Any other text leaves Save
              // and the panels unchanged.
              if (this.selXmzy.Text.ToString() == "诊前检查")
              {          
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = true;
                  }
                  panelRZength.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelYS.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  dgvList.Width = panelEx2.Width;
                  // Detail panels are sized 10 pixels narrower than panelEx1. At the designer
                  // width of 1117, the 诊前检查 panel becomes 1107 wide, and dgvList is matched to
                  // panelEx2.
                  panelZJJC.Width = panelEx1.Width - 10;
                  panelZJJC.Visible = true;
              }
              else if (this.selXmzy.Text.ToString() == "术前护理")
              {
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = true;
                  }
                  // 术前护理 is the only category that shows two panels, panelRZength and panelYS,
                  // both sized like the 诊前检查 panel.
                  panelRZength.Visible = true;
                  panelYS.Visible = true;
                  panelZJJC.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  panelYS.Width = panelEx1.Width - 10;
                  panelRZength.Width = panelEx1.Width - 10;
                  dgvList.Width = panelEx2.Width;
              }
              else if (this.selXmzy.Text.ToString() == "术中护理")
              {
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = true;
                  }
                  // From here on each category hides all the detail panels and the time panel and
                  // differs only in the Save state.
                  panelRZength.Visible = false;
                  panelYS.Visible = false;
                  panelZJJC.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  dgvList.Width = panelEx2.Width;
              }
              else if (this.selXmzy.Text.ToString() == "术后护理")
              {
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = true;
                  }
                  panelRZength.Visible = false;
                  panelYS.Visible = false;
                  panelZJJC.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  dgvList.Width = panelEx2.Width;
              }
              else if (this.selXmzy.Text.ToString() == "抢救记录")
              {
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = false;
                  }
                  panelRZength.Visible = false;
                  panelYS.Visible = false;
                  panelZJJC.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  dgvList.Width = panelEx2.Width;
              }
              else if (this.selXmzy.Text.ToString() == "自控镇痛")
              {
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = false;
                  }
                  panelRZength.Visible = false;
                  panelYS.Visible = false;
                  panelZJJC.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  dgvList.Width = panelEx2.Width;
              }
              else if (this.selXmzy.Text.ToString() == "出院取物")
              {
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = true;
                  }
                  panelRZength.Visible = false;
                  panelYS.Visible = false;
                  panelZJJC.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  dgvList.Width = panelEx2.Width;
              }
              else if (this.selXmzy.Text.ToString() == "死亡")
              {
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = true;
                  }
                  panelRZength.Visible = false;
                  panelYS.Visible = false;
                  panelZJJC.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  dgvList.Width = panelEx2.Width;
              }
              else if (this.selXmzy.Text.ToString() == "自控镇痛停止")
              {
                  if (this.dgvList.Visible == true)
                  {
                      btnSave.Enabled = false;
                  }
                  panelRZength.Visible = false;
                  panelYS.Visible = false;
                  panelZJJC.Visible = false;
                  panelSCQK.Visible = false;
                  panelTJJZYJJF.Visible = false;
                  panelZZSM.Visible = false;
                  pnl_Time.Visible = false;
                  dgvList.Width = panelEx2.Width;
              }

        }

        /// <summary>
        /// 记录单列宽调整恢复
        /// </summary>
        /// <returns></returns>
        public override NurseFilesBLL.BLL.fail SaveWidth()
        {
            // The fixed key strings and flags are passed straight through together with the
            // patient's organisation, http, Code, id and the grid, and the helper's result is
            // returned unchanged. A null ResidnetInfo throws here.
            return GridView.FilesSaveWidth("NURSETTY", ResidnetInfo.HospitalOrgCode, ResidnetInfo.HospitalOrgName, http, "BQJLDLBMXLBRID", Code, id,"1", 0, dgvList);
        }

        private void btnQcxx_Click(object sender, EventArgs e)
        {
            // A patient is required before the transfer lookup.
            if (ResidnetInfo == null)
            {
                MessageBoxEx.Show("请选择病人！");
                return;
            }
            TrackBedRecord trackBedRecord = new TrackBedRecord();
            // The grid is reloaded only when BingZkCx returns true for id and the bed-move label.
            if (trackBedRecord.BingZkCx(id, "同款床位/迁床信息"))
            {
                this.ShowResidents();
            }
        }
    }
}
