/*
 * Toolbar click handlers for the pain-care record control, each opening a modal dialog built from
 * grid column Tags, configuration-file values and the current patient. Column Tags are
 * comma-separated strings whose first field is an id. The page combo's selected value is
 * pipe-separated, and its third field is the starting page number. The intake/output and
 * user-defined handlers reload or rebuild the grid after their dialog closes, while the others
 * only show theirs. Errors appear in a message box, and the first two handlers also log them.
 */
#region
using System;
using System.Collections;
using System.Windows.Forms;

using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;


#endregion

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlPainCareRecord: ResidentControl
    {
        private void btnDaysOutVolume_Click(object sender, EventArgs e)
        {
            try
            {
                // Each column is looked up by a name read from the "ClmList" section, and only the
                // first comma field of its Tag is passed on. A failed lookup or conversion lands
                // in the catch below.
                string drugImport1 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport1", configureFile)].Tag).Split(',')[0];
                string drugImport2 = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "DrugImport2", configureFile)].Tag).Split(',')[0];
                string config_In_Code = Convert.ToString(dgvList.Columns[clmOutName].Tag).Split(',')[0];
                string config_In_Value = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmOutValue", configureFile)].Tag).Split(',')[0];
                string config_Ctrl_Name = Convert.ToString(dgvList.Columns[clmMeasureName].Tag).Split(',')[0];
                string config_Pee_Value = "";
                // The pee-value column is optional: an empty config key leaves an empty string.
                // When present, its whole Tag is passed, not just the first field.
                if (!string.IsNullOrEmpty(Convert.ToString(ReadValue("ClmList", "clmPeeValue", configureFile))))
                {
                    config_Pee_Value = Convert.ToString(dgvList.Columns[ReadValue("ClmList", "clmPeeValue", configureFile)].Tag);
                }
                // The user-name id is optional too: a missing value becomes "", otherwise only its
                // first comma field is kept.
                string userNameTzlbid = ReadValue("CLMTZLBID", "clmUserName", configureFile);
                if (string.IsNullOrEmpty(userNameTzlbid))
                {
                    userNameTzlbid = "";
                }
                else {
                    userNameTzlbid = userNameTzlbid.Split(',')[0];
                }
                FrmDaysOutVolume frmDaysOutVolume = new FrmDaysOutVolume(pubHldlb0, patient.Zyid00, perSize, drugImport1, drugImport2, config_In_Code,
                    config_In_Value, config_Ctrl_Name, config_Pee_Value, userNameTzlbid);
                frmDaysOutVolume.ShowDialog();
                // The reload runs only after the modal dialog closes, so changes made in the
                // dialog show up in the list.
                GetPubList();
                BindDate(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出入量按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }

        private void btnUserDefind_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList comboData = new ArrayList();
                // Page labels start at 1 unless the page combo is visible; then the third pipe
                // field is used, e.g. "x|y|5" gives 5.
                int coltype = 1;
                if (cmbLzxx.Visible == true)
                    coltype = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                // At least one page label is built even when pageTotal is 0.
                int pageTotal1 = pageTotal == 0 ? 1 : pageTotal;
                for (int i = 0; i < pageTotal1; i++)
                {
                    // The placeholder is added once, ahead of the first label. For example,
                    // coltype 5 and pageTotal 3 give the placeholder, then "5", "6", "7".
                    if (i == 0)
                    {
                        NameValueEntity info = new NameValueEntity();
                        info.Name = "请选择页码";
                        info.Value = "请选择页码";
                        comboData.Add(info);
                    }
                    NameValueEntity info1 = new NameValueEntity();
                    info1.Name = (coltype + i).ToString();
                    info1.Value = "";
                    comboData.Add(info1);

                }
                // The page list is built before this check, and a missing or "N" isValid value
                // returns without opening any dialog.
                string isValide = ReadValue("UserDefindClm", "isValid", configureFile);
                if (string.IsNullOrEmpty(isValide) || isValide == "N")
                    return;
                string tzlbid = ReadValue("UserDefindClm", "Tzlbid", configureFile);
                FrmNursingTitle frmNursingTitle = null;
                string Type = ReadValue("UserDefindClm", "Type", configureFile);
                // Type "1" builds the dialog without the page list; any other value passes it.
                if (Type == "1")//是否需要分页
                    frmNursingTitle = new FrmNursingTitle(patient.Zyid00, tzlbid);
                else
                    frmNursingTitle = new FrmNursingTitle(patient.Zyid00, tzlbid, comboData);
                frmNursingTitle.ShowDialog();
                // Rebuilds the user-defined columns once the title dialog has closed.
                InitUserDefindColumn(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "用户自定义按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemUtil.LogError(ex, "");
            }
        }
     
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Gets the selected cells.

                String copy_string = "";
                // Selected cell values are joined row by row in column order with no separator, so
                // "3" and "4" give "34". The clipboard is set even when the result is empty.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    foreach (DataGridViewCell cell in dgvList.Rows[i].Cells)
                    {
                        if (cell.Selected)
                            copy_string += Convert.ToString(cell.Value);
                    }
                }
                Clipboard.SetDataObject(copy_string);
                if (copy_string.Trim() == "")
                    MessageBox.Show("没有内容可以复制");
                else
                    MessageBox.Show("复制成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "复制按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnZkChxx_Click(object sender, EventArgs e) {
            try {
                // Shared by two buttons: the name "btnZkxx" gives index 1 and any other name gives
                // 2.
                int btnIndex = ((ToolStripButton)sender).Name == "btnZkxx" ? 1 : 2;
                ArrayList arrayL4 = new ArrayList();
                int coltype4 = 1;
                if (cmbLzxx.Visible == true)
                    coltype4 = Convert.ToInt32(Convert.ToString(cmbLzxx.SelectedValue).Split('|')[2]);
                // Unlike the user-defined handler, a pageTotal of 0 gives an empty list with no
                // placeholder.
                for (int i = 0; i < pageTotal; i++) {
                    NameValueEntity info4 = new NameValueEntity();
                    info4.Name = (coltype4 + i).ToString();
                    string begDate = "";
                    string endDate = "";
                    if (pubList != null && pubList.Count > 0) {
                        // Each page covers rowlength records, and its value is "begin|end" from
                        // the page's first and last record dates. With rowlength 10 and 25
                        // records, page 0 uses records 0 and 9, and page 2 uses 20 and 24.
                        // Math.Min keeps the begin index inside the list, and an empty list gives
                        // "|".
                        begDate = ((Bq_brtzxxExtDTO)pubList[Math.Min(i * rowlength, pubList.Count - 1)]).Jlrq00;
                        if (pubList.Count > ((i + 1) * rowlength))
                            endDate = ((Bq_brtzxxExtDTO)pubList[(i + 1) * rowlength - 1]).Jlrq00;
                        else
                            endDate = ((Bq_brtzxxExtDTO)pubList[pubList.Count - 1]).Jlrq00;

                    }
                    info4.Value = begDate + "|" + endDate;
                    arrayL4.Add(info4);
                }
                FrmKsChUpdate frm = new FrmKsChUpdate("危重患者护理记录单", pubHldlb0, Convert.ToString(patient.Zyid00), arrayL4, btnIndex) ;
                frm.ShowDialog();
 
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "转科信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void btnBqcsCx_Click(object sender, EventArgs e) {
            try {
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                // The measure column's first Tag field must parse as an integer, otherwise the
                // catch reports it.
                dto.Tzlbid = Convert.ToInt32(Convert.ToString(dgvList.Columns[clmMeasureName].Tag).Split(',')[0]);
                dto.Hldlb0 = pubHldlb0;
                dto.Dw0000 = Convert.ToString(patient.Zyid00);
                FrmSegmentSearch frmSegmentSearch = new FrmSegmentSearch(dto);
                // Nothing is reloaded after this search dialog closes.
                frmSegmentSearch.ShowDialog();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "病情措施查询", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
