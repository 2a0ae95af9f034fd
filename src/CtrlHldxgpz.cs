/*
 * Keeps a list of nursing-record edit settings in a grid, where each row pairs a nursing-sheet
 * category with two "1"/"0" flags, and sends edits to the handler. Load, Refresh, Cancel, a
 * successful save and a successful delete all call BindDgv, which reloads the rows and puts the
 * control back in browse mode. Add and Modify switch to edit mode by enabling Save and unlocking
 * columns. Typing in the name cell opens the dictionary selector, and its value-changed handler
 * writes the chosen code and name back into the current row. Save sorts the rows into insert and
 * update lists by ID, and the shared txt and ht fields tie the cell editor and the selector result
 * together across these handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlHldxgpz : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 数据处理类
        /// </summary>        
        private ClininalNursingHandler handler = new ClininalNursingHandler();

        /// <summary>
        /// 字典返回列表
        /// </summary>
        private System.Collections.Hashtable ht = new System.Collections.Hashtable();

        /// <summary>
        /// 单元格编辑框文本框
        /// </summary>
        private TextBox txt = new TextBox();
        /// <summary>
        /// The ht table is handed to the selector as its result object, and selHld_OnValueChanged
        /// later reads the chosen entry's LBBM00 and LBMC00 keys through ReturnObject.
        /// </summary>
        public CtrlHldxgpz()
        {
            InitializeComponent();
            selHld.ReturnObject = ht;//字典返回实体
        }
        #region 窗体事件

        private void CtrlHldxgpz_Load(object sender, EventArgs e)
        {
            BindDgv();//绑定列表数据
        }

        /// <summary>
        /// Rebuilds the grid from scratch, so any unsaved edits are thrown away whenever it runs.
        /// </summary>
        private void BindDgv()
        {
            try
            {
                //清空界面列表
                dgv.Rows.Clear();
                //定义实体对象，查询条件
                com.obvivio.his.model.extdto.Bq_hlxgpzExtDTO m = new  com.obvivio.his.model.extdto.Bq_hlxgpzExtDTO();
                //定义实体对象
                com.obvivio.his.model.extdto.Bq_hlxgpzExtDTO edto = new com.obvivio.his.model.extdto.Bq_hlxgpzExtDTO();

                // The query DTO is left empty. A null or empty result leaves the grid blank, but
                // the button and column reset below still runs.
                System.Collections.ArrayList list = handler.GetHlxgpzList(m);
                #region 绑定列表数据
                if (list != null && list.Count > 0)//判断列表不为空
                {
                    //循环增加数据行
                    for (int i = 0; i < list.Count;i++)
                    {
                        //取一个实体数据
                        edto = (com.obvivio.his.model.extdto.Bq_hlxgpzExtDTO)list[i];

                        //增加一行
                        dgv.Rows.Add(1);
                        // Each row is added just before it is filled, so grid row i matches list
                        // item i. The hidden ID written here is what Save and Delete later use to
                        // tell stored rows from new ones.
                        dgv.Rows[i].Cells[ID0000.Index].Value = edto.Id0000;
                        dgv.Rows[i].Cells[HLDLB0.Index].Value = edto.Hldlb0;
                        dgv.Rows[i].Cells[LBMC00.Index].Value = edto.Lbmc00;
                        // The flags are set as booleans: Mono's checkbox cell ignores TrueValue and
                        // FalseValue, so the stored "1"/"0" strings would show unticked there.
                        dgv.Rows[i].Cells[SFYXSQ.Index].Value = edto.Sfyxsq == "1";
                        dgv.Rows[i].Cells[SFYXXG.Index].Value = edto.Sfyxxg == "1";
                    }
                }
                #endregion
                //控制按钮状态
                btnAdd.Enabled = true;
                // Browse mode: Save is off and the editable columns are locked again, undoing
                // whatever Add or Modify unlocked.
                btnDel.Enabled = true;
                btnUpd.Enabled = true;
                btnSave.Enabled = false;
                btnFre.Enabled = true;
                btnQx.Enabled = true;
                dgv.Columns["SFYXSQ"].ReadOnly = true;
                dgv.Columns["SFYXXG"].ReadOnly = true;
                dgv.Columns["LBMC00"].ReadOnly = true;

            }
            catch (Exception e)
            {
                // The full exception text, stack included, is put in front of the failure message.
                MessageBox.Show(e.ToString() + "绑定列表失败！", "绑定列表");
            }
        }
        #endregion
        #region 工具栏事件
        /// <summary>
        /// 增加护理修改配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // No row is created here. Unlocking the columns lets the user type into the grid's
            // blank new row, and unlocking LBMC00 lets the dictionary popup be reached through
            // txt_KeyUp. Cancel stays enabled so the user can back out with a reload.
            try
            {
                //初始化按钮状态
                btnUpd.Enabled = false;
                btnDel.Enabled = false;
                btnAdd.Enabled = false;
                btnSave.Enabled = true;                        
                dgv.Columns["SFYXSQ"].ReadOnly = false;
                dgv.Columns["SFYXXG"].ReadOnly = false;
                dgv.Columns["LBMC00"].ReadOnly = false;                 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + "增加数据失败！", "增加");
            }
        }
        #endregion
        #region 与字典绑定相关事件
        /// <summary>
        /// dgv中"护理单名称"列编辑框的绑定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvNew_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            try
            {
                // Only the name column gets the key hook. Editing controls for the other columns
                // are left alone.
                if (dgv.CurrentCell.ColumnIndex == dgv.Columns["LBMC00"].Index)
                {
                    if (e.Control is TextBox)
                    {
                        // The grid reuses its editing TextBox, so the handler is detached before
                        // it is attached. Without this, each edit would add one more handler, and
                        // a single key would open the popup several times.
                        this.txt = e.Control as TextBox;
                        this.txt.KeyUp -= new KeyEventHandler(this.txt_KeyUp);
                        this.txt.KeyUp += new KeyEventHandler(this.txt_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "病人常规项目维护", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 打开字典弹出界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key release in the name cell opens the popup, using the typed text as its
                // filter. The cell rectangle is relative to the grid, so the grid's location is
                // added to place selHld, which sits beside dgv in this control. For example, a
                // cell at (10,5) in a grid at (0,26) puts the selector at (10,31).
                if (dgv.CurrentCell.ColumnIndex == dgv.Columns["LBMC00"].Index)
                {
                    //取当前单元格位置
                    Rectangle rec = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, true);
                    //字典框定位到当前格
                    selHld.Location = new Point(rec.Location.X + dgv.Location.X, rec.Location.Y + dgv.Location.Y);
                    //显示字典框
                    selHld.Visible = true;
                    selHld.Text = txt.Text;
                    //弹出字典筛选界面
                    selHld.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 字典选择后赋值到界面列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selHld_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The hidden HLDLB0 cell gets the category code, which is the value Save checks.
                // txt is also set so that ending the edit does not put the raw typed text back
                // into the name cell.
                dgv.CurrentRow.Cells["HLDLB0"].Value = Convert.ToString(selHld.ReturnObject["LBBM00"]);
                txt.Text = Convert.ToString(selHld.ReturnObject["LBMC00"]);
                dgv.CurrentRow.Cells["LBMC00"].Value = Convert.ToString(selHld.ReturnObject["LBMC00"]);
                selHld.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "护理修改配置", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion
        #region 按钮 保存  取消  修改  删除
        /// <summary>
        /// Saves every row at once, not only the ones that changed, and then reloads.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //结束编辑
                dgv.EndEdit();
                //定义实体对象
                com.obvivio.his.model.dto.Bq_hlxgpzDTO edto = new com.obvivio.his.model.dto.Bq_hlxgpzDTO();
                //增加实体对象列表
                System.Collections.ArrayList listAdd = new System.Collections.ArrayList();
                //修改实体对象列表
                System.Collections.ArrayList listUpd = new System.Collections.ArrayList();

                #region 循环列表行数据 

                // The last row is skipped as the grid's blank new row, and also on the Count-1
                // assumption used in btnUpd_Click.
                for (int i = 0; i < dgv.Rows.Count-1 ; i++)
                {
                  
                    edto = new com.obvivio.his.model.dto.Bq_hlxgpzDTO();
                    //取ID
                    edto.Id0000 = Convert.ToInt64(dgv.Rows[i].Cells[ID0000.Index].Value);

                    //检验类别
                    if (dgv.Rows[i].Cells[HLDLB0.Index].Value == null || dgv.Rows[i].Cells[HLDLB0.Index].Value == "")
                    {
                        // A single row with no category stops the whole save before any handler
                        // call, so nothing is stored.
                        MessageBox.Show("请选择护理单再保存！", "保存");
                        return;
                    }
                    edto.Hldlb0 = Convert.ToString(dgv.Rows[i].Cells[HLDLB0.Index].Value);                  
                    // A ticked box holds true (Mono) or its TrueValue "1" (.NET); both are stored as "1".
                    edto.Sfyxsq = new[] { "1", "True" }.Contains(Convert.ToString(dgv.Rows[i].Cells[SFYXSQ.Index].Value)) ? "1" : "0";
                    // Example: a ticked cell holding true reads as "True" and is stored as "1",
                    // while null or "False" is stored as "0".
                    edto.Sfyxxg = new[] { "1", "True" }.Contains(Convert.ToString(dgv.Rows[i].Cells[SFYXXG.Index].Value)) ? "1" : "0";
                    //增加或者修改不一样
                    if (edto.Id0000 == null || edto.Id0000 == 0)
                    {
                        //设置增加时为空
                        edto.Id0000 = null;
                        //加入列表
                        listAdd.Add(edto);
                    }
                    else
                    {
                        //加入修改列表
                        listUpd.Add(edto);
                    }
                }
                #endregion
                #region 保存调用
                //判断新增列表
                if (listAdd != null && listAdd.Count > 0)
                {
                    // Inserts and updates both go through SaveHlxgpz, and the null or set ID is
                    // what tells them apart. Inserts are sent first. If that call throws, the
                    // updates are not sent and the catch shows the error.
                    handler.SaveHlxgpz(listAdd);//调用增加方法
                }
                if (listUpd != null && listUpd.Count > 0)
                {
                    handler.SaveHlxgpz(listUpd);//调用修改方法
                }
                #endregion
                MessageBox.Show("保存成功！", "保存");
                // Reloading after a save shows the IDs given to new rows, so a second save updates
                // them instead of inserting them again.
                BindDgv();//刷新列表
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQx_Click(object sender, EventArgs e)
        {
            // Cancel is only a reload, so edits that were never saved are dropped.
            BindDgv();
        }
        /// <summary>
        /// 修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpd_Click(object sender, EventArgs e)
        {
            //判断列表行数
            if ((dgv.Rows.Count - 1) <= 0)
            {
                // Count-1 leaves out the blank new row, so a grid holding only that row counts as
                // empty.
                MessageBox.Show("当前没有可修改的记录", "修改");
                return;
            }
            //初始化按钮状态
            btnUpd.Enabled = false;
            btnDel.Enabled = false;
            btnAdd.Enabled = false;
            btnSave.Enabled = true;          
            // Only the two flag columns are unlocked. LBMC00 stays locked from BindDgv, so the
            // category of an existing row cannot be changed this way.
            dgv.Columns["SFYXSQ"].ReadOnly = false;
            dgv.Columns["SFYXXG"].ReadOnly = false;
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFre_Click(object sender, EventArgs e)
        {
            BindDgv();//绑定列表数据
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete acts on the current row only and sends its ID straight to the handler.
                if (dgv.CurrentRow == null)//判断是否选中
                {
                    MessageBox.Show("请选择一条记录删除", "删除");
                    return;
                }
                //取选中数据的ID
                long? Id = Convert.ToInt64(dgv.CurrentRow.Cells[ID0000.Index].Value);
                //判断ID
                if (Id == 0 || Id == null)
                {
                    MessageBox.Show("请选择一条记录删除", "删除");
                    return;
                }
                //定义实体对象
               com.obvivio.his.model.dto.Bq_hlxgpzDTO edto = new com.obvivio.his.model.dto.Bq_hlxgpzDTO();
                //设置ID
                edto.Id0000 = Id;
                //调用删除方法
                handler.delHlxgpz(edto);
                MessageBox.Show("删除成功！", "删除");
                // Reloading removes the deleted row and puts the control back in browse mode.
                BindDgv();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "删除失败", "删除");
            }
        }
        #endregion
    }
}
