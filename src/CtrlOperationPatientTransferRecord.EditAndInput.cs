/*
 * Drives the surgery-patient handover record form: a history grid of records, an input panel, and
 * add, edit, delete, print and cancel buttons. Each record is keyed by the Tag of its grid cell, a
 * "yyyyMMdd HH:mm:ss" text that is split into a date and a time for loading, deleting and printing
 * entries of category "25". Adding a record pre-fills panel controls from several database lookups
 * and from configured defaults, matching controls by codes in their Tag. ButtonState switches
 * between a browsing mode and an editing mode. Lookup pickers open from text-box key presses and
 * write their choice back into the text box last entered.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.extdto;
using DevComponents.DotNetBar.Controls;
using System.Data;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 手术病人交接记录单
    /// </summary>
    public partial class CtrlOperationPatientTransferRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 手术病人交接记录单
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string recordTime , startTime, endTime;
            ArrayList array;
            ArrayList columnArray;
            Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity;
            Bq_brtzxxExtDTO recordEntity;
            string[] xmzyid,infoArr;
            // One-row table for the report, with one column per item id, each named "CLM" plus the
            // id.
            DataTable dtItem = new DataTable();
            try
            {
                if (dgvHistory.CurrentRow == null)
                {
                    System.Windows.Forms.MessageBox.Show("手术病人交接记录为空，不支持当前操作", "手术病人交接记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                // The Tag has the form "yyyyMMdd HH:mm:ss", as set when a row is added. Characters
                // 0–7 are the date and characters 9–16 are the time; character 8 is the space
                // between them.
                recordTime = dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag.ToString(); //获取当前日期
                startTime = recordTime.Substring(0, 8);
                endTime = recordTime.Substring(9, 8);
                // Passes category "25", the admission id, and the split date and time of the
                // selected record.
                array = handler.GetBrtzxx("25", inpatientEntity.Zyid00, startTime, endTime);
                if (array == null || array.Count == 0)
                {
                    MessageBox.Show("未找到手术病人交接记录单信息，请先填写！", "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                recordEntity = new Bq_brtzxxExtDTO();


                foreach (Bq_brtzxxExtDTO entity1 in array)
                {
                    xmzyid = entity1.Xmzyid.Split('#');
                }

                // Each item id whose category belongs to nursing type "25" becomes a string column
                // "CLM<id>", so the report can bind a field per item id.
                columnArray = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='25')", null, null, -1);
                for (int j = 0; j < columnArray.Count; j++)
                {
                    entity = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)columnArray[j];
                    dtItem.Columns.Add("CLM" + entity.Value.ToString(), typeof(string));
                }

                // Extra column for item 944's overflow text, which is split off below.
                dtItem.Columns.Add("CLM944_1", typeof(string));
                // A single row is shared by all fetched entries. An item id that appears in more
                // than one entry keeps the last value written.
                DataRow dr = dtItem.NewRow();

                for (int i = 0; i < array.Count; i++)
                {
                    recordEntity = (Bq_brtzxxExtDTO)array[i];
                    if (recordEntity.Tznr00 == null)

                        recordEntity.Tznr00 = "";
                    // Xmzyid and Tznr00 are parallel '#'-separated lists: the n-th content belongs
                    // to the n-th item id. Parts of Tznr00 beyond the last item id are dropped.
                    xmzyid = recordEntity.Xmzyid.Split('#');
                    // A null Tznr00 was replaced by "" just above, so this split yields one empty
                    // part instead of throwing.
                    infoArr = recordEntity.Tznr00.Split('#');
                    // Split width for item 944. For example, a 50-character content puts
                    // characters 0–37 in CLM944 and the remaining 12 in CLM944_1. Content of 38
                    // characters or fewer goes wholly into CLM944.
                    int yl = 38;
                    for (int n = 0; n < infoArr.Length && n < xmzyid.Length; n++)
                    {
                        // The commas on both sides make this match only the exact id "944". For
                        // example, ",94," is not contained in ",944,", and an empty id gives ",,"
                        // which is not contained either.
                        if (",944,".Contains("," + xmzyid[n] + ","))
                        {
                            // Any exception while filling the 944 columns is ignored, and the loop
                            // goes on with the next item.
                            try
                            {
                                if (infoArr[n].Length > yl)
                                {
                                    dr["CLM" + xmzyid[n]] = infoArr[n].Substring(0, yl);
                                    dr["CLM" + xmzyid[n] + "_1"] = infoArr[n].Substring(yl, infoArr[n].Length - yl);
                                }
                                else dr["CLM" + xmzyid[n]] = infoArr[n];
                            }
                            catch (Exception ex) { }
                        }
                        else dr["CLM" + xmzyid[n]] = infoArr[n];
                    }
                }
                dtItem.Rows.Add(dr);

                // Header table with a single row: the patient fields shown on the form, two
                // inpatientEntity values, and the department name from the current user context.
                DataTable dt = new DataTable();
                dt.Columns.Add("XM0000", typeof(string));
                dt.Columns.Add("NL0000", typeof(string));
                dt.Columns.Add("XB0000", typeof(string));
                dt.Columns.Add("ZYH000", typeof(string));

                dt.Columns.Add("CH0000", typeof(string));
                dt.Columns.Add("KB0000", typeof(string));
                dt.Columns.Add("BQ0000", typeof(string));
                dt.Rows.Add(txtName.Text, txtAge.Text, txtSex.Text,  txtInHospitalId.Text, inpatientEntity.Rycwh0,inpatientEntity.Dqksmc,CommonUIUtil.GetCurUserContext().getLoginBmmc00());

                string realpath = "手术病人交接记录单.frx";
                // The report template is given by a relative file name. It receives the header
                // table and the item table, and the viewer is shown modally.
                Com.Obvivio.NursingStation.Fr3printf.fr3printf fr = new Fr3printf.fr3printf(realpath, dt, dtItem);
                fr.ShowDialog();
            }
            catch(Exception ex){
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Clicking a history row clears the panel, then reloads that record through InitData,
        /// using the row's Tag key. Convert.ToString turns a null Tag into "".
        /// </summary>
        private void dgvHistory_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                CleanData();
                if (dgvHistory.CurrentRow == null)
                {
                    return;
                }
                InitData(Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag));
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                int j = 0;

                ArrayList array;
                string tzxm = string.Empty;
                string xmnr = string.Empty;
                string xmyl = string.Empty;
                string cspg = string.Empty;
                string pg = string.Empty;
                ArrayList array1;
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity;
                int i;
                ArrayList array2,array4;
                string height;
                ArrayList array3, array5, array6;
                string ssksbh;
                DateTime xxsj;
                string jrxx, jcxx, yxqz, fqqz, xxjg;
                Com.Obvivio.NursingStation.Entity.Common.NameValueEntity entity2;

                // Blocks a second record only when a row's displayed text, up to the first '_',
                // equals the current minute "yyyyMMdd HH:mm". Rows from earlier minutes of the
                // same day do not match.
                for (j = 0; j < dgvHistory.Rows.Count; j++)
                {
                    string check = Convert.ToString(dgvHistory.Rows[j].Cells[clmRecord.Index].Value);
                    if (check.Split('_')[0] == DateTime.Now.ToString("yyyyMMdd HH:mm"))
                    {
                        MessageBox.Show("本日记录已存在,请直接点击进行编辑!");
                        return;
                    }
                }
                dgvHistory.Rows.Add();
                // Displayed text is the minute, then "_", then the current user's name value. The
                // date-and-minute part is what the duplicate check above compares.
                dgvHistory.Rows[dgvHistory.Rows.Count - 1].Cells[clmRecord.Index].Value = DateTime.Now.ToString("yyyyMMdd HH:mm") + "_" + CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                // The Tag keeps the seconds as well. This full value is the key that InitData,
                // delete and print split into date and time.
                dgvHistory.Rows[dgvHistory.Rows.Count - 1].Cells[clmRecord.Index].Tag = DateTime.Now.ToString("yyyyMMdd HH:mm:ss");
                dgvHistory.CurrentCell = dgvHistory.Rows[dgvHistory.Rows.Count - 1].Cells[clmRecord.Index];
                CleanData();
                // Switches to editing mode, so the new record can be filled in and saved.
                ButtonState(false);
                //查询术前诊断
                array = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZDMC00", "ZDMC00", "BQ_BRZDXX", " where zdlb00='8' and zyid00=" + inpatientEntity.Zyid00, null, null, -1);
                tzxm = "";
                xmnr = "";
                xmyl = "";
                if (array != null && array.Count > 0)
                {
                    tzxm = Convert.ToString(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)array[0]).Value);
                }
                // Orders of type '6' in the listed states are joined with " + ". For example, A
                // and B give "A + B".
                array1 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("ZLXMJC", "ZLXMJC", "BQ_YJYZ00", " where YZLB00='6' and YZZT00 in(0,1,2,3,5) and zyid00=" + inpatientEntity.Zyid00, null, null, -1);
                if (array1 != null && array1.Count > 0)
                {
                    j = 0;
                    for (; j < array1.Count; j++)
                    {
                        entity = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)array1[j];
                        if (j == 0)
                        {
                            xmnr = ((object)entity.Value).ToString();
                        }
                        else
                        {
                            xmnr = xmnr + " + " + entity.Value;
                        }
                    }
                    // When the text holds both curly quotes, the trailing closing quotes are
                    // trimmed and everything up to the first opening quote is cut. For example, 'X
                    // “Y”' becomes 'Y'.
                    if (xmnr.Contains("“") && xmnr.Contains("”"))
                    {
                        xmnr = xmnr.TrimEnd('”');
                        i = xmnr.IndexOf('“');
                        xmnr = xmnr.Substring(i + 1, (xmnr.Length - i - 1));
                    }
                }

                // Medication lines dated within the last three days. Name is the order's BZ0000
                // remark, and Value is drug name, amount and unit.
                array2 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("b.BZ0000", "YPMC00||' '||MCSL00||''||JLDW00", "bq_ypyzmx a,bq_ypyz00 b", " where a.yzid00=b.yzid00 and b.zyid00=" + inpatientEntity.Zyid00 + " and b.yzlx00='1' and yzzt00 in('0','1','2','3') and b.yyrq00>=to_char(sysdate-3,'YYYYMMdd')", null, null, -1);
                if (array2 != null && array2.Count > 0)
                {
                    j = 0;
                    xmyl = "";
                    cspg = "";
                    pg = "";
                    for (; j < array2.Count; j++)
                    {
                        entity = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)array2[j];

                        // Lines whose remark contains "术前" also go to cspg, and those containing
                        // "术后" also go to pg. Every line goes to xmyl. Each list is joined with
                        // ';'.
                        if (Convert.ToString(entity.Name).Contains("术前"))
                        {
                            cspg = cspg == "" ? Convert.ToString(entity.Value) : cspg + ";" + Convert.ToString(entity.Value);
                        }
                        else if (Convert.ToString(entity.Name).Contains("术后"))
                        {
                            pg = pg == "" ? Convert.ToString(entity.Value) : pg + ";" + Convert.ToString(entity.Value);
                        }
                        xmyl = xmyl == "" ? Convert.ToString(entity.Value) : xmyl + ";" + Convert.ToString(entity.Value);

                    }
                }
                //获取身高体重
                height = "";
                // Category 42 entries, newest first. The loop reads element 0 on every pass, so
                // height is always the newest entry. It is shown with "kg" appended, so an empty
                // result still shows "kg".
                array4 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("TZNR00", "TZNR00", "bq_brtzxx", " where TZLBID = 42 and ZYID00 =" + inpatientEntity.Zyid00 + " order by LRRQ00 desc,LRSJ00 desc ", null, null, -1);
                if (array4 != null && array4.Count > 0)
                {
                    j = 0;
                    for (; j < array4.Count; j++)
                    {
                        height = Convert.ToString(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)array4[0]).Value);
                    }
                }
                xxsj = DateTime.Now;
                jrxx = string.Empty;
                jcxx = string.Empty;
                yxqz = string.Empty;
                fqqz = string.Empty;
                xxjg = string.Empty;
                // Blood type as "ABO result Rh(D)+/-", each half the first matching lab result for
                // this admission. The Rh part decodes only the listed results, positive in either
                // character form, and is empty otherwise.
                array3 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("aaa.jg || ' ' || bbb.jg", "aaa.jg || ' ' || bbb.jg",
                    string.Format(
@"(select b.bgjyjg jg
          from jy_yw0000_dzbl a, jy_jyjg00_dzbl b, yj_yw0000 c
         where a.jyywid = b.jyywid
           and a.yjdjh0 = c.yjdjh0
           and c.ZYGHID ={0}
           and trim(BGXMMC) = 'ABO血型'
           and rownum = 1) aaa,
       (select 'Rh(D)' || decode(b.bgjyjg, '陽性', '+', '阳性', '+', '阴性', '-') jg
          from jy_yw0000_dzbl a, jy_jyjg00_dzbl b, yj_yw0000 c
         where a.jyywid = b.jyywid
           and a.yjdjh0 = c.yjdjh0
           and c.ZYGHID = {0}
           and trim(BGXMMC) = 'Rh(D)血型'
           and rownum = 1) bbb", inpatientEntity.Zyid00),
                    null, null, null, -1);
                if (array3 != null && array3.Count > 0)
                {
                    xxjg = Convert.ToString(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)array3[0]).Value);
                }
                // A configured list of department codes is inserted as-is into the "KSBH00 in
                // (...)" filters below. When this lookup is empty, both movement queries are
                // skipped.
                array5 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("MC0000", "MC0000", "BM_TYZD00", " where ZDMC00 ='手术室编码旧版移动护理用' and YXBZ00='1'", null, null, -1);
                if (array5 != null && array5.Count > 0)
                {
                    ssksbh = Convert.ToString(((Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)array5[0]).Value);
                    // The patient's movement rows in those departments, in time order. Name is
                    // "action|nurse" and Value is the time text.
                    array6 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("CZDZ00||'|'||HSXM00", "to_char(CZSJ00,'yyyy-MM-dd HH24:MI:SS')", "BQ_CRKXS0", string.Format(" where BRID00={0} and KSBH00 in ({1}) order by CZSJ00", inpatientEntity.Brid00, ssksbh), null, null, -1);
                    if (array6 != null && array6.Count > 0)
                    {
                        foreach (object item in array6)
                        {
                            entity2 = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)item;
                            // "2".EndsWith(x) is true for x = "2" and also for an empty action
                            // code. The same holds for "1" below. Later rows overwrite earlier
                            // ones, so the latest matching row wins.
                            if ("2".EndsWith(entity2.Name.Split('|')[0]))
                            {
                                // Action 2 also supplies the time for the Tag-2503 date input.
                                // Without a match, that input keeps DateTime.Now.
                                xxsj = Convert.ToDateTime(entity2.Value);
                                jrxx = entity2.Name.Split('|')[1];
                            }
                            else if ("1".EndsWith(entity2.Name.Split('|')[0]))
                            {
                                jcxx = entity2.Name.Split('|')[1];
                            }
                        }
                    }
                    // The same movement query, limited to the logged-in user's department. Here
                    // action 2 fills yxqz and action 1 fills fqqz.
                    array6 = Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList("CZDZ00||'|'||HSXM00", "to_char(CZSJ00,'yyyy-MM-dd HH24:MI:SS')", "BQ_CRKXS0", string.Format(" where BRID00={0} and KSBH00 in ({1})  order by CZSJ00", inpatientEntity.Brid00, CommonUIUtil.GetCurUserContext().getLoginBmbh00()), null, null, -1);
                    if (array6 != null && array6.Count > 0)
                    {
                        foreach (object item in array6)
                        {
                            entity2 = (Com.Obvivio.NursingStation.Entity.Common.NameValueEntity)item;
                            if ("2".EndsWith(entity2.Name.Split('|')[0]))
                            {
                                yxqz = entity2.Name.Split('|')[1];
                            }
                            else if ("1".EndsWith(entity2.Name.Split('|')[0]))
                            {
                                fqqz = entity2.Name.Split('|')[1];
                            }
                        }
                    }
                }

                // Three comma-separated lists from the "InitDate" section of the configuration.
                // "text" and "value" are parallel lists: a text box whose Tag contains text[i] +
                // "|" receives value[i]. A check box whose Tag contains a "check" entry + "|" is
                // ticked. Empty entries are skipped.
                string initDate = ReadValue("InitDate", "check", configureFile);
                string initText = ReadValue("InitDate", "text", configureFile);
                string initValue = ReadValue("InitDate", "value", configureFile);
                string[] xzArr1 = initDate.Split(',');
                string[] xzArr2 = initText.Split(',');
                string[] xzArr3 = initValue.Split(',');
                // Only the first matching Tag code sets a control. Matching uses Contains on the
                // whole Tag, so a code found anywhere in it counts.
                foreach (Control control in pnlControl.Controls)
                {
                    string tag=Convert.ToString(control.Tag);
                    if (control is TextBox && Convert.ToString(control.Tag).Contains("2501")) ((TextBox)control).Text = tzxm;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2502")) ((TextBox)control).Text = xmnr;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2504")) ((TextBox)control).Text = height + "kg"; //包含2504 身高体重
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2520")) ((TextBox)control).Text = xmyl;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2521")) ((TextBox)control).Text = cspg;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2534")) ((TextBox)control).Text = pg;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2524")) ((TextBox)control).Text = jrxx;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2538")) ((TextBox)control).Text = jcxx;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2523"))
                    {
                        // When no movement row supplied fqqz, it falls back to the current user's
                        // name.
                        if (string.IsNullOrEmpty(fqqz))
                            fqqz = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                        ((TextBox)control).Text = fqqz;
                    }
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2539")) ((TextBox)control).Text = yxqz;
                    else if (control is DevComponents.Editors.DateTimeAdv.DateTimeInput && Convert.ToString(control.Tag).Contains("2503")) ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Value = xxsj;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2541")) ((TextBox)control).Text = yxqz;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2542")) ((TextBox)control).Text = jrxx;
                    else if (control is TextBox && Convert.ToString(control.Tag).Contains("2505")) ((TextBox)control).Text = xxjg;

                    // Configured defaults are applied after the looked-up values, so a default
                    // overrides a looked-up value for the same box.
                    if (control is TextBox)
                    {
                        for (i = 0; i < xzArr2.Length; i++)
                        {
                            if (xzArr2[i] != "" && tag.Contains(xzArr2[i] + "|"))
                            {
                                ((TextBox)control).Text = xzArr3[i];
                            }
                        }
                    }
                    else if (control is CheckBox)
                    {
                        for (int m = 0; m < xzArr1.Length; m++)
                        {
                            if (xzArr1[m] != "" && tag.Contains(xzArr1[m] + "|"))
                            {
                                ((CheckBox)control).Checked = true;
                            }
                        }
                    }
                }
                dttTime.Value = DateTime.Now;

            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// After confirmation, deletes all category "25" entries at the row's Tag date and time. It
        /// then removes the grid row and loads the first remaining row, if any.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvHistory.CurrentRow == null)
                {
                    System.Windows.Forms.MessageBox.Show("手术病人交接记录为空，不支持当前操作", "手术病人交接记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                DialogResult result = MessageBox.Show("确定删除吗？", "删除", MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    Bq_brtzxxExtDTO entity = new Bq_brtzxxExtDTO();
                    entity.Zyid00 = inpatientEntity.Zyid00;
                    entity.Hldlb0 = "25";
                    entity.Lrrq00 = Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag).Substring(0, 8);
                    entity.Lrsj00 = Convert.ToString(dgvHistory.CurrentRow.Cells[clmRecord.Index].Tag).Substring(9, 8);
                    handler.DeleteBrtzxxByHldlb0(entity);
                    dgvHistory.Rows.RemoveAt(dgvHistory.CurrentRow.Index);
                    CleanData();
                    MessageBox.Show("删除成功!");
                    if (dgvHistory.Rows.Count != 0)
                    {
                        dgvHistory.CurrentCell = dgvHistory.Rows[0].Cells[clmRecord.Index];

                        InitData(dgvHistory.Rows[0].Cells[clmRecord.Index].Tag.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(), "删除按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Editing keeps the loaded contents and only switches the form into editing mode.
            if (dgvHistory.CurrentRow == null)
            {
                System.Windows.Forms.MessageBox.Show("手术病人交接记录为空，不支持当前操作", "手术病人交接记录单", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            ButtonState(false);
        }

        /// <summary>
        /// true means browsing: add, edit, delete and print are on. false means editing: save,
        /// cancel and the panel inputs are on. The panel itself ends up enabled in both cases; only
        /// its child inputs follow the mode.
        /// </summary>
        private void ButtonState(bool flag)
        {
            btnAdd.Enabled = flag;
            btnUpdate.Enabled = flag;
            btnDelete.Enabled = flag;
            btnSave.Enabled = !flag;
            btnCancel.Enabled = !flag;
            btnPrint.Enabled = flag;
            pnlControl.Enabled = false;
            SetPnlControlEnabled(!flag);
            pnlControl.Enabled = true;
        }

        /// <summary>
        /// Only check boxes, date inputs and text boxes are toggled. Other panel controls keep
        /// their state.
        /// </summary>
        private void SetPnlControlEnabled(bool flag)
        {
            foreach (Control ctrl in pnlControl.Controls)
            {
                if (ctrl is CheckBox  || ctrl is DevComponents.Editors.DateTimeAdv.DateTimeInput || ctrl is TextBox)
                    ctrl.Enabled = flag;
            }
        }

        /// <summary>
        /// Leaves editing without saving. It clears the panel and rebuilds the grid through
        /// BindDgvData, so an unsaved added row disappears.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ButtonState(true);
            CleanData();
            dgvHistory.Rows.Clear();
            selXmzy.Visible = false;
            BindDgvData();
        }

        private void txt_Enter(object sender, EventArgs e)
        {
            // Remembers the last text box entered. The picker value-changed handlers write into
            // boxes matching its Tag code.
            selTxt = ((TextBox)sender);
        }

        private void txt_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            if (e.KeyCode == Keys.Space)
            {
                // The first '|' segment of a Tag is the item code. Space in boxes 2516 or 2533
                // opens the selYlg picker over the box with a fixed filter.
                if (Convert.ToString(tbox.Tag).Split('|')[0] == "2516" || Convert.ToString(tbox.Tag).Split('|')[0] == "2533")
                {
                    selYlg.Location = tbox.Location;
                    selYlg.Setting.WhereClause = "hldlb0='0' and sfmrtz='0'";
                    selYlg.Size = tbox.Size;
                    selYlg.Text = tbox.Text;
                    selYlg.Visible = true;
                    selYlg.txtSelectBox.Text = "";
                    selYlg.txtSelectBox_DoubleClick(null, null);
                }


                if (Convert.ToString(tbox.Tag).Split('|')[0] == "2505")
                {
                    selXmzy.Location = tbox.Location;
                    // The filter uses the box's own code, "2505", as the category id.
                    selXmzy.Setting.WhereClause = "  PYSM00 is not null and WBSM00 is not null and TZLBID =" + Convert.ToString(tbox.Tag).Split('|')[0];
                    selXmzy.Visible = true;
                    selXmzy.Size = tbox.Size;
                    selXmzy.Text = tbox.Text;
                    selXmzy.txtSelectBox.Text = "";
                    selXmzy.txtSelectBox_DoubleClick(null, null);
                }
            }


            // Runs on any key, not just Space. It reads the fourth '|' segment of the Tag, so Tags
            // reaching here need at least four segments. Signature boxes trigger the selQm lookup
            // with the picker kept hidden.
            if (Convert.ToString(tbox.Tag).Split('|')[3].Contains("护士签名"))
            {
                selQm.Location = tbox.Location;
                selQm.Setting.WhereClause = " CZBZ00<>'2' AND YGXZ00 like '%2%'";
                selQm.Setting.OrderClause = " YGBH00";
                selQm.Visible = false;
                selQm.Size = tbox.Size;
                selQm.Text = tbox.Text;
                selQm.txtSelectBox_DoubleClick(null, null);
            }
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 主诉辅助输入法值变更
        /// </summary>
        private void selXmzy_OnValueChanged(object sender, EventArgs e)
        {
            try
            {

                Control ctrDetail;
                string strText;

                foreach (Control ctrl in pnlControl.Controls)
                {
                    // Every text box whose Tag contains the entered box's code is updated. The
                    // picked VALUE0 is appended after a space, or set when the box is blank. The
                    // caret is then moved to the end.
                    if (ctrl is TextBox && Convert.ToString(ctrl.Tag).Contains(Convert.ToString(selTxt.Tag).Split('|')[0]))
                    {
                        ctrDetail = ctrl;
                        strText = ((TextBox)ctrDetail).Text.Trim();
                        if (strText == "")
                            ((TextBox)ctrDetail).Text = Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                        else
                            ((TextBox)ctrDetail).Text = strText + " " + Convert.ToString(selXmzy.ReturnObject["VALUE0"]);
                               ((TextBox)ctrDetail).Select(((TextBox)ctrDetail).Text.Length, 0);
                    }
                }

                selXmzy.Visible = false;
            }
            catch (Exception ea)
            {
                MessageBox.Show(ea.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }



        /// <summary>
        /// 签名辅助输入法值变更
        /// </summary>
        private void selQm_OnValueChanged(object sender, EventArgs e)
        {
            try
            {

                Control ctrDetail;
                string strText;

                foreach (Control ctrl in pnlControl.Controls)
                {
                    // Matching is the same as in selXmzy_OnValueChanged, but the picked ZWXM00
                    // value replaces the text instead of being appended.
                    if (ctrl is TextBox && Convert.ToString(ctrl.Tag).Contains(Convert.ToString(selTxt.Tag).Split('|')[0]))
                    {
                        ctrDetail = ctrl;
                        strText = ((TextBox)ctrDetail).Text.Trim();
                        ((TextBox)ctrDetail).Text = Convert.ToString(selQm.ReturnObject["ZWXM00"]);
                        ((TextBox)ctrDetail).Select(((TextBox)ctrDetail).Text.Length, 0);
                    }
                }
                // The picker text is cleared before the picker is hidden.
                selQm.Text = string.Empty;
                selQm.Visible = false;
            }
            catch (Exception ea)
            {
                MessageBox.Show(ea.Message, "签名辅助输入法值变更", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
