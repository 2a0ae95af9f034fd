/*
 * Maintains which nurses belong to which ward within the nurse group chosen in cmbZb, and which of
 * them is the head nurse (主护士长) of that ward. Load fills the group list, narrows the name
 * selector's query and loads the grid through BindDate. While a ward or name cell is edited, each
 * key release moves a hidden SelectBox over the cell and opens its lookup; the chosen entry writes
 * both the visible name and the hidden id into the row. Save validates the rows, makes sure the
 * group record exists, then sends rows with a ZMXID0 as updates and the rest as inserts before
 * reloading.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 功能:主副护士长对应病区维护
    /// </summary>
    public partial class FrmNursezfwh : Form
    {
        public FrmNursezfwh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the grid's editing TextBox once EditingControlShowing has run for a ward or name
        /// cell; the selector handlers read and write its Text, so they rely on that event having
        /// run first.
        /// </summary>
        TextBox txt = new TextBox();
        /// <summary>
        /// Passed to seldept as its ReturnObject in Load; seldept_OnValueChanged reads the BMMC00
        /// and BMBH00 keys back through seldept.ReturnObject.
        /// </summary>
        Hashtable bqHash = new Hashtable();
        /// <summary>
        /// Passed to selxm as its ReturnObject; selxm_OnValueChanged reads the ZWXM00 and YGBH00
        /// keys from it.
        /// </summary>
        Hashtable xmHash = new Hashtable();
        Hashtable hsHash = new Hashtable();
        /// <summary>
        /// Every query, insert, update and delete on this form goes through this one handler
        /// instance.
        /// </summary>
        ClininalNursingHandler handler = new ClininalNursingHandler();

        private void FrmNursezfwh_Load(object sender, EventArgs e)
        {
            // Without this the grid could add its own columns; BindDate and Save address cells
            // only through the designer's named columns.
            this.dgvlist.AutoGenerateColumns = false;
            seldept.ReturnObject = bqHash;
            selxm.ReturnObject = xmHash;
            ArrayList hszlist = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("BMMC00", "BMBH00", "VW_ZY_BQMC00", " WHERE BMXZ00 = '9' order  by  pxxh00,bh0000", "全院", "全院", 0);
            cmbZb.DataSource = hszlist;
            // DisplayMember and ValueMember are switched to Name and Value only when the list has
            // entries; otherwise the designer's "Text" display member stays.
            if (hszlist != null && hszlist.Count > 0)
            {
                cmbZb.DisplayMember = "Name";
                cmbZb.ValueMember = "Value";
            }

            // The designer leaves selxm's WhereClause empty, so this text becomes its whole
            // filter: XTDM00 equal to MC in any case, and a department inside the same ward set
            // (BMXZ00 = '9') that fills the group list. Load runs once per form, so the append
            // does not pile up.
            selxm.Setting.WhereClause += " UPPER(XTDM00) ='MC' AND BMBH00 in (select bmbh00 from  VW_ZY_BQMC00 WHERE BMXZ00 = '9')";
            BindDate();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDate()
        {
            // Rebuilds the grid from the database for the group named by cmbZb.Text; it discards
            // any unsaved rows and edits.
            try
            {
                // Detached while the rows are rebuilt and reattached after the loop, which keeps
                // the grid at a single subscription when BindDate runs again after save, delete or
                // a group change.
                dgvlist.EditingControlShowing -= new DataGridViewEditingControlShowingEventHandler(dgvlist_EditingControlShowing );
                seldept.Visible = false;
                selxm.Visible = false;
                dgvlist.Rows.Clear();
                com.obvivio.his.model.extdto.Vw_bq_hszxx0ExtDTO queryHszxx = new com.obvivio.his.model.extdto.Vw_bq_hszxx0ExtDTO();
                // The query is keyed on the group's display text, not on its value member.
                queryHszxx.Hszmc0 = cmbZb.Text ;
                ArrayList hszmxlist  = handler.getHszmxQuery(queryHszxx );
                if (hszmxlist != null && hszmxlist.Count > 0)
                {
                    com.obvivio.his.model.extdto.Vw_bq_hszxx0ExtDTO pExtDto = new com.obvivio.his.model.extdto.Vw_bq_hszxx0ExtDTO();
                    for (int i = 0; i < hszmxlist.Count; i++)
                    {
                        pExtDto = (com.obvivio.his.model.extdto.Vw_bq_hszxx0ExtDTO)hszmxlist[i];
                        // The grid still has its trailing blank row for new entries, and Rows.Add
                        // inserts before it, so the row just added is at index i. For example, two
                        // results give rows 0 and 1, followed by the blank row.
                        dgvlist.Rows.Add(1);
                        dgvlist.Rows[i].Cells["BQMC00"].Value = pExtDto.Bqmc00;
                        // A boolean, as Mono's checkbox cell ignores TrueValue "1"; a ticked box (true or "1") is saved as "1".
                        dgvlist.Rows[i].Cells["ZFBZ00"].Value = pExtDto.Zfbz00 == "1";
                        dgvlist.Rows[i].Cells["HSXM00"].Value = pExtDto.Hsxm00;
                        dgvlist.Rows[i].Cells["HSBH00"].Value = pExtDto.Hsbh00;
                        dgvlist.Rows[i].Cells["SSBQ00"].Value = pExtDto.Ssbq00;
                        dgvlist.Rows[i].Cells["ZMXID0"].Value = pExtDto.Zmxid0;
                    }
                }
                dgvlist.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvlist_EditingControlShowing);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"主护士长维护", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only the ward and name columns get the lookup. The KeyUp handler is removed before it is
        /// added, so a TextBox that is reused for later cell edits ends up with one subscription,
        /// not one per edit.
        /// </summary>
        private void dgvlist_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if ((dgvlist.CurrentCell.ColumnIndex == dgvlist.Columns["BQMC00"].Index) || (dgvlist.CurrentCell.ColumnIndex == dgvlist.Columns["HSXM00"].Index))
                {
                    if (e.Control is TextBox)
                    {
                        txt = e.Control as TextBox;
                        txt.KeyUp -= new KeyEventHandler(txt_KeyUp);
                        txt.KeyUp += new KeyEventHandler(txt_KeyUp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"主护士长维护", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs on every key release in the editing TextBox.
        /// </summary>
        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (dgvlist.CurrentCell.ColumnIndex == dgvlist.Columns["BQMC00"].Index )
                {
                    Rectangle theCellDisplayRectangle = dgvlist.GetCellDisplayRectangle(dgvlist.CurrentCell.ColumnIndex, dgvlist.CurrentCell.RowIndex, true);
                    // The cell rectangle is relative to the grid, and the selectors belong to the
                    // form, so the grid's location is added to place the selector over the cell.
                    seldept.Location = new Point(theCellDisplayRectangle.Location.X + dgvlist.Location.X, theCellDisplayRectangle.Location.Y + dgvlist.Location.Y);
                    seldept.Visible = true;
                    // If the typed text no longer matches the stored name, the hidden ward id is
                    // cleared. A name that is typed but never picked from the lookup then fails
                    // the SSBQ00 check in Save.
                    if (txt.Text != Convert.ToString(dgvlist.CurrentCell.Value))
                        dgvlist.CurrentRow.Cells["SSBQ00"].Value = null;
                    seldept.Text = txt.Text;
                    // Passes the typed text to the selector and calls its double-click handler
                    // directly, so the lookup runs as if the user had double-clicked it.
                    seldept.txtSelectBox_DoubleClick(null, null);
                }
                else if (dgvlist.CurrentCell.ColumnIndex == dgvlist.Columns["HSXM00"].Index)
                {
                    Rectangle theCellDisplayRectangle = dgvlist.GetCellDisplayRectangle(dgvlist.CurrentCell.ColumnIndex, dgvlist.CurrentCell.RowIndex, true);
                    selxm.Location = new Point(theCellDisplayRectangle.Location.X + dgvlist.Location.X, theCellDisplayRectangle.Location.Y + dgvlist.Location.Y);
                    selxm.Visible = true;
                    // Same rule for names: editing the text clears HSBH00 until a nurse is picked
                    // again.
                    if (txt.Text != Convert.ToString(dgvlist.CurrentCell.Value))
                        dgvlist.CurrentRow.Cells["HSBH00"].Value = null;
                    selxm.Text = txt.Text;
                    selxm.txtSelectBox_DoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "主护士长维护", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void seldept_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the picked ward's name into the visible cell and its code into the hidden
                // SSBQ00 cell that Save converts to Ssbq00.
                dgvlist.CurrentRow.Cells["BQMC00"].Value = Convert.ToString(seldept.ReturnObject["BMMC00"]);
                dgvlist.CurrentRow.Cells["SSBQ00"].Value = Convert.ToString(seldept.ReturnObject["BMBH00"]);
                // Keeps the open editor's text equal to the picked name; otherwise ending the edit
                // would commit the partial text the user typed.
                txt.Text = Convert.ToString(seldept.ReturnObject["BMMC00"]);
                seldept.Visible = false;
                dgvlist.Focus();
                dgvlist.CurrentCell = dgvlist.CurrentRow.Cells["BQMC00"];
                // BeginEdit followed by EndEdit on the refocused cell commits the editor's value
                // to the cell.
                dgvlist.BeginEdit(false);
                dgvlist.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "主副护士长维护", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void selxm_OnValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the picked nurse's name, and the YGBH00 number that Save converts to
                // Hsbh00.
                dgvlist.CurrentRow.Cells["HSXM00"].Value = Convert.ToString(selxm.ReturnObject["ZWXM00"]);
                dgvlist.CurrentRow.Cells["HSBH00"].Value = Convert.ToString(selxm.ReturnObject["YGBH00"]);
                txt.Text = Convert.ToString(selxm.ReturnObject["ZWXM00"]);
                selxm.Visible = false;
                dgvlist.Focus();
                dgvlist.CurrentCell = dgvlist.CurrentRow.Cells["HSXM00"];
                dgvlist.BeginEdit(false);
                dgvlist.EndEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "主副护士长维护", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // RowCount includes the trailing blank row, so a count of 1 means nothing was
                // entered. Every loop here stops at RowCount - 1; for example, three entered rows
                // give RowCount 4 and i runs from 0 to 2.
                if (dgvlist.RowCount > 1)
                {
                    //判断必填项
                    for (int i = 0; i < dgvlist.RowCount - 1; i++)
                    {
                        // Convert.ToString(null) gives "", so a missing hidden id fails the check
                        // just like an empty name.
                        if (dgvlist.Rows[i].Cells[BQMC00.Index].Value == null || Convert.ToString(dgvlist.Rows[i].Cells[BQMC00.Index].Value) == "" || Convert.ToString(dgvlist.Rows[i].Cells[SSBQ00.Index].Value) == "")
                        {
                            MessageBox.Show("请选择所属病区！", "保存");
                            return;
                        }
                        if (dgvlist.Rows[i].Cells[HSXM00.Index].Value == null || Convert.ToString(dgvlist.Rows[i].Cells[HSXM00.Index].Value) == "" || Convert.ToString(dgvlist.Rows[i].Cells[HSBH00.Index].Value) == "")
                        {
                            MessageBox.Show("请选择姓名！", "保存");
                            return;
                        }
                    }

                    //验证同一个病区是否存在多个主护士长
                    for (int i = 0; i < dgvlist.RowCount - 1; i++)
                    {
                        // A ticked cell may hold the boolean true (text "True") or the string "1",
                        // so both count as head nurse. Each flagged row is compared only with
                        // later rows, and wards are matched by name text, not by SSBQ00.
                        if (dgvlist.Rows[i].Cells[ZFBZ00.Index].Value != null && new[] { "1", "True" }.Contains(Convert.ToString(dgvlist.Rows[i].Cells[ZFBZ00.Index].Value)))
                        {
                            string strBqmc00 = Convert.ToString(dgvlist.Rows[i].Cells[BQMC00.Index].Value);
                            for (int j = i + 1; j < dgvlist.RowCount - 1; j++)
                            {
                                if (strBqmc00 == Convert.ToString(dgvlist.Rows[j].Cells[BQMC00.Index].Value))
                                {
                                    if (dgvlist.Rows[j].Cells[ZFBZ00.Index].Value !=null  && new[] { "1", "True" }.Contains(Convert.ToString(dgvlist.Rows[j].Cells[ZFBZ00.Index].Value)))
                                    {
                                        // For example, if rows 0 and 2 are both ward A and both
                                        // ticked, the check stops at i = 0, j = 2 and names ward
                                        // A.
                                        MessageBox.Show("同一个病区不允许有多个主护士长，请重新维护" + strBqmc00 + "的主护士长数据再保存！", "保存");
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    int? intHszid0 = 0;
                    com.obvivio.his.model.dto.Bq_hsz000DTO addhsz = new com.obvivio.his.model.dto.Bq_hsz000DTO();
                    com.obvivio.his.model.extdto.Bq_hsz000ExtDTO queryhsz = new com.obvivio.his.model.extdto.Bq_hsz000ExtDTO();
                    queryhsz.Hszmc0 = cmbZb.Text;
                    // The group is looked up by its display text. If it is missing, it is inserted
                    // as active ("1") with the current date (yyyyMMdd) and time, then queried
                    // again. The first result's Hszid0 becomes the parent of the new rows.
                    ArrayList hszXXlist = handler.getHszQuery(queryhsz);
                    if (hszXXlist == null || hszXXlist.Count <= 0)
                    {
                        addhsz = new com.obvivio.his.model.dto.Bq_hsz000DTO();
                        addhsz.Hszmc0 = cmbZb.Text;
                        addhsz.Hszzt0 = "1";
                        addhsz.Ksrq00 = DateTime.Now.ToString("yyyyMMdd");
                        addhsz.Kssj00 = DateTime.Now.ToString("HH:mm:ss");
                        handler.addHsz000(addhsz);
                        hszXXlist  = handler.getHszQuery(queryhsz);
                    }
                    if (hszXXlist != null && hszXXlist.Count > 0)
                    {
                        intHszid0 = ((com.obvivio.his.model.extdto.Bq_hsz000ExtDTO)hszXXlist[0]).Hszid0;
                    }
                    else
                    {
                        MessageBox.Show("请联系管理人员护士组是否正常插入", "保存");
                        return;
                    }

                    ArrayList listAdd = new ArrayList();
                    ArrayList listUpd = new ArrayList();
                    com.obvivio.his.model.dto.Bq_hszmx0DTO hszmxAdd = new com.obvivio.his.model.dto.Bq_hszmx0DTO();
                    for (int i = 0; i < dgvlist.RowCount - 1; i++)
                    {
                        // A row that has a ZMXID0 came from BindDate and is updated. A row without
                        // one was typed in and is inserted under intHszid0, with the current start
                        // date and time and status "1".
                        if (dgvlist.Rows[i].Cells[ZMXID0.Index].Value != null)//修改
                        {
                            hszmxAdd = new com.obvivio.his.model.dto.Bq_hszmx0DTO();
                            hszmxAdd.Zmxid0 = Convert.ToInt32(dgvlist.Rows[i].Cells[ZMXID0.Index].Value);
                            if (dgvlist.Rows[i].Cells[ZFBZ00.Index].Value != null)
                                hszmxAdd.Zfbz00 = new[] { "1", "True" }.Contains(Convert.ToString(dgvlist.Rows[i].Cells[ZFBZ00.Index].Value)) ? "1" : "0";
                            else
                                hszmxAdd.Zfbz00 = "0";
                            hszmxAdd.Hsxm00 = Convert.ToString(dgvlist.Rows[i].Cells[HSXM00.Index].Value);
                            // Validation has already ensured the ids are not empty; text that is
                            // not a number would throw here, which shows up in the catch as a
                            // message.
                            hszmxAdd.Hsbh00 = Convert.ToInt32(dgvlist.Rows[i].Cells[HSBH00.Index].Value);
                            hszmxAdd.Ssbq00 = Convert.ToInt32(dgvlist.Rows[i].Cells[SSBQ00.Index].Value);
                            listUpd.Add(hszmxAdd);
                        }
                        else //新增加
                        {
                            hszmxAdd = new com.obvivio.his.model.dto.Bq_hszmx0DTO();
                            hszmxAdd.Hszid0 = intHszid0;
                            if (dgvlist.Rows[i].Cells[ZFBZ00.Index].Value != null)
                                hszmxAdd.Zfbz00 = new[] { "1", "True" }.Contains(Convert.ToString(dgvlist.Rows[i].Cells[ZFBZ00.Index].Value)) ? "1" : "0";
                            else
                                hszmxAdd.Zfbz00 = "0";
                            hszmxAdd.Hsxm00 = Convert.ToString(dgvlist.Rows[i].Cells[HSXM00.Index].Value);
                            hszmxAdd.Hsbh00 = Convert.ToInt32(dgvlist.Rows[i].Cells[HSBH00.Index].Value);
                            hszmxAdd.Ssbq00 = Convert.ToInt32(dgvlist.Rows[i].Cells[SSBQ00.Index].Value);
                            hszmxAdd.Ksrq00 = DateTime.Now.ToString("yyyyMMdd");
                            hszmxAdd.Kssj00 = DateTime.Now.ToString("HH:mm:ss");
                            hszmxAdd.Hszt00 = "1";
                            listAdd.Add(hszmxAdd);
                        }
                    }
                    // Both calls are made even when a list is empty. Success is reported only when
                    // each call returns 1; any other return shows the duplicate-entry hint.
                    int i1 = handler.updHszmx0(listUpd);
                    int i2 = handler.addHszmx0(listAdd);
                    if (i1 == 1 && i2 == 1)
                        MessageBox.Show("保存成功！", "保存");
                    else
                        MessageBox.Show("请检查同一个护士长是否在同一个病区维护了多次", "保存");

                    // Reloading fetches the ZMXID0 values of the inserted rows, so a second save
                    // updates them instead of inserting them again.
                    BindDate();
                }
                else
                {
                    MessageBox.Show("请先录入数据", "保存");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "保存按钮事件", "保存");
            }
        }

        private void cmbZb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching groups reloads the grid and drops unsaved edits without asking.
            BindDate();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvlist.CurrentRow == null || dgvlist.CurrentRow.Index < 0)
                {
                    MessageBox.Show("请选择要删除的行", "删除");
                    return;
                }
                // A row that was never saved has no ZMXID0, so it is removed from the grid only.
                if (dgvlist.CurrentRow.Cells[ZMXID0.Index].Value == null)
                {
                    dgvlist.Rows.Remove(dgvlist.CurrentRow);
                    return;
                }
                com.obvivio.his.model.dto.Bq_hszmx0DTO delDTO = new com.obvivio.his.model.dto.Bq_hszmx0DTO();
                delDTO.Zmxid0 = Convert.ToInt32(dgvlist.CurrentRow.Cells[ZMXID0.Index].Value);
                // Deletes the saved row by its ZMXID0. The reload that follows discards any other
                // unsaved edits.
                handler.delHszmx0(delDTO);
                MessageBox.Show("删除成功！", "删除");

                BindDate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "删除按钮事件", "删除");
            }
        }
    }
}
