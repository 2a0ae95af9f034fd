/*
 * Edits the record type shown in dgvList, one grid row per record date and time, and saves it from
 * the controls in pnlControl. BindDgvListND turns a flat list of item records into those rows,
 * placing each item's content in the column "clm" plus its Tzlbid and summing scored items into
 * Total. Add and Update set opflag and jlrbh0 and fill the panel; Save reads them back, so one of
 * them must run before Save. Save groups the panel controls into one record per Tzlbid, inserts
 * them, rebinds the grid and, when BQ_SFQYWSJHGL is "Y", updates or starts a nursing plan.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using DevComponents.DotNetBar.Controls;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.NursingPlan;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Util;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.Handler;
using CommonHandler = Com.Obvivio.NursingStation.Common.Handler.CommonHandler;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 标题：跌倒/坠床高风险护理指导执行单
    /// </summary>
    public partial class FallingBedNursing : ResidentControl
    {
        /// <summary>
        /// The list must hold the items of one record next to each other, because a new grid row
        /// starts each time the date+time key changes; the same key split over two runs would give
        /// two rows. Jlrq00 must have at least eight characters or Substring throws, and a column
        /// "clm" plus each Tzlbid must exist in dgvList.
        /// </summary>
        private void BindDgvListND(ArrayList list)
        {
            Bq_brtzxxExtDTO model = null;//明细
            int rowindex = 0;//行索引
            int total = 0;//合计
            string recoddate = "";//时间
            for (int i = 0; i < list.Count; i++)
            {
                model = (Bq_brtzxxExtDTO)list[i];
                // The key joins date and time strings, so it changes exactly when a record with
                // another date or time begins.
                if (recoddate != model.Jlrq00 + model.Jlsj00)
                {
                    // Before a new row starts, the finished row gets its total; the first record
                    // has no earlier row, so nothing is written for it.
                    if (i != 0)
                    {
                        dgvList.Rows[rowindex].Cells["Total"].Value = total.ToString();
                        total = 0;
                    }
                    //行标题栏
                    dgvList.Rows.Add();
                    // Rows.Add appends, so the new row is always the last one and later items of
                    // the same key write into it.
                    rowindex = dgvList.Rows.Count - 1;
                    recoddate = model.Jlrq00 + model.Jlsj00;
                    // Turns the eight-digit yyyyMMdd date into yyyy.MM.dd and appends the time as
                    // stored, for display only; JLRQ00 and JLSJ00 keep the raw strings used as
                    // keys elsewhere.
                    dgvList.Rows[rowindex].Cells["Date"].Value = model.Jlrq00.Substring(0, 4) + "." + model.Jlrq00.Substring(4, 2) + "." + model.Jlrq00.Substring(6, 2) + " " +
                                model.Jlsj00;
                    dgvList.Rows[rowindex].Cells["JLRQ00"].Value = model.Jlrq00;
                    dgvList.Rows[rowindex].Cells["JLSJ00"].Value = model.Jlsj00;
                    dgvList.Rows[rowindex].Cells["LRR000"].Value = model.Lrr000;
                }

                int number;
                // Item 9020 is saved as checked box texts joined by '#', with '*' for each
                // unchecked box; here '#' becomes ';' and the '*' markers are dropped, so "*A#C"
                // shows as "A;C".
                if (model.Tzlbid == 9020 && model.Tzlbid != null && !string.IsNullOrEmpty(model.Tznr00.ToString()))
                {
                    dgvList.Rows[rowindex].Cells["clm" + model.Tzlbid.ToString().Trim()].Value = model.Tznr00.Replace('#', ';').Replace("*", "");
                }
                else
                {
                    dgvList.Rows[rowindex].Cells["clm" + model.Tzlbid.ToString().Trim()].Value = model.Tznr00;
                }
                number = 0;
                try
                {
                    // Only items 9000 to 9019 add to Total, and the whole content must convert as
                    // an integer: "2" adds 2, while text that does not convert throws and the
                    // catch counts it as 0.
                    if (model.Tzlbid >= 9000 && model.Tzlbid != null && model.Tzlbid <= 9019)
                        number = Convert.ToInt32(model.Tznr00);
                }
                catch (Exception ex)
                {
                    number = 0;
                }
                total += number;//得到当天总数
            }
            // The loop only writes a row's total when the next key begins, so the last row is
            // finished here.
            if (dgvList.Rows.Count != 0)
            {
                dgvList.Rows[rowindex].Cells["Total"].Value = total.ToString();
            }
        }

        #region 列表上按钮

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // opflag 1 tells Save to insert without deleting, and jlrbh0 becomes the current
                // user, which Save writes as the recorder on CheckBoxX items.
                opflag = 1;//新增
                jlrbh0 = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());//客户端当前用户编号
                ButtonState(false);
                dttTime.Value = DateTime.Now;//日期
                // Only direct children of pnlControl are cleared; date pickers in the panel keep
                // their values.
                foreach (Control c in pnlControl.Controls)
                {
                    if (c is System.Windows.Forms.CheckBox)
                        ((System.Windows.Forms.CheckBox)c).Checked = false;
                    if (c is System.Windows.Forms.TextBox)
                        ((System.Windows.Forms.TextBox)c).Text = "";
                    if (c is DevComponents.DotNetBar.Controls.CheckBoxX)
                        ((DevComponents.DotNetBar.Controls.CheckBoxX)c).Checked = false;
                }

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "新增按钮事件", MessageBoxIconX.Error);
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
                // Edit needs a selected grid row, since the record key and recorder are read from
                // it.
                if (dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选择一条记录，再进行操作！");
                    return;
                }
                //护长【HS_FRONT_RCGL00_0024】可以修改他人信息，非护长无权修改他人信息
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["LRR000"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无修改他人记录权限，请联系护长修改或录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // When bq_hlxgpz has any row for hldlb0 '9' with sfyxxg '0' (null counts as '0'),
                // this second check applies to everyone, so even holders of the function above
                // cannot edit another person's record.
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='9' and nvl(sfyxxg,'0')='0'", null, null, 0);//系统管理-护理病历修改设置
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["LRR000"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无修改他人记录权限，请联系录入人修改！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }

                opflag = 2;//修改状态
                // Keeps the original recorder in jlrbh0, so saving the edit writes it back on
                // CheckBoxX items instead of the editor.
                jlrbh0 = Convert.ToString(dgvList.CurrentRow.Cells[LRR000.Index].Value);//选中记录人编号

                ButtonState(false);
                string jlrq00 = Convert.ToString(dgvList.CurrentRow.Cells["JLRQ00"].Value);
                string jlsj00 = Convert.ToString(dgvList.CurrentRow.Cells["JLSJ00"].Value);
                Bq_brtzxxExtDTO model = null;
                DateTime dtTime;
                // The picker is set only when date and time parse as yyyyMMdd HH:mm:ss; otherwise
                // it keeps its current value.
                if (DateTime.TryParseExact(jlrq00 + " " + jlsj00, "yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtTime))
                    dttTime.Value = dtTime;

                // Loads every item record saved under this patient, record type "9" and the
                // selected date and time.
                ArrayList list2 = handler.GetBrtzxx(inpatientEntity.Zyid00, "9", jlrq00, jlsj00, "");
                string qr = string.Empty;
                for (int i = 0; i < list2.Count; i++)
                {
                    //得到实体对象
                    model = (Bq_brtzxxExtDTO)list2[i];

                    // Tznr00 and Xmzyid are parallel '#'-joined lists written by Save, so the j-th
                    // content part belongs to the j-th control name.
                    string[] texts = model.Tznr00.Split('#');
                    string[] names = model.Xmzyid.Split('#');
                    for (int j = 0; j < names.Length; j++)
                    {//病历诊断多个选项
                        // Item 9020 stores checked box texts, not one value per control, so the
                        // whole content is passed to every control and each box checks whether its
                        // own text appears in it.
                        if (model.Tzlbid == 9020 && model.Tzlbid != null)
                        {
                            qr = model.Tznr00.Trim();
                        }
                        else
                        {
                            qr = texts[j].Trim();

                        }
                        string name = names[j];
                        //循环控件
                        foreach (Control c in pnlControl.Controls)
                        {
                            // Tags take the form id|name|value; the second part links a control to
                            // a stored name, and the first break stops at the first matching
                            // control.
                            string tag = Convert.ToString(c.Tag);
                            string[] optemp = tag.Split('|');
                            if (c is System.Windows.Forms.TextBox)
                            {
                                if (optemp[1].Trim() == name)
                                {
                                    ((System.Windows.Forms.TextBox)c).Text = qr;//赋值
                                    break;
                                }
                            }
                            else if (c is DevComponents.DotNetBar.Controls.CheckBoxX)
                            {
                                if (optemp[1].Trim() == name)
                                {
                                    ((DevComponents.DotNetBar.Controls.CheckBoxX)c).Checked = qr == "0" ? false : true;//赋值
                                    break;
                                }
                            }
                            else if (c is System.Windows.Forms.CheckBox)
                            {
                                if (optemp[1].Trim() == name)
                                {
                                    //安全评估目前放在健康宣教里（别随意更改）
                                    if (Xmlbid == "91" && !string.IsNullOrEmpty(qr))
                                    {

                                        if (optemp[0] == "9020")
                                        {
                                            // A substring test: a box is checked when its Text
                                            // appears anywhere in the stored 9020 content.
                                            if (qr.Contains(((System.Windows.Forms.CheckBox)c).Text))

                                                ((System.Windows.Forms.CheckBox)c).Checked = true;
                                            else
                                                ((System.Windows.Forms.CheckBox)c).Checked = false;
                                        }
                                        else
                                        {
                                            // For other items in this layout Save stores the tag's
                                            // third part when checked and "0" otherwise, so a
                                            // positive number checks the box; content that is not
                                            // a number throws and is reported by the catch below.
                                            if (Convert.ToInt32(qr) > 0)
                                                ((System.Windows.Forms.CheckBox)c).Checked = true;
                                            else
                                                ((System.Windows.Forms.CheckBox)c).Checked = false;
                                        }

                                    }
                                    else
                                    {
                                        // In other layouts checkboxes are stored as "1" or "0" by
                                        // position.
                                        if (qr == "1")
                                            ((System.Windows.Forms.CheckBox)c).Checked = true;
                                        else
                                            ((System.Windows.Forms.CheckBox)c).Checked = false;
                                    }//赋值
                                    break;
                                }
                            }
                            else if (c is System.Windows.Forms.DateTimePicker)
                            {
                                // An empty stored value leaves the picker unchanged; with no break
                                // here the scan goes on through the rest of the panel.
                                if (optemp[1].Trim() == name)
                                {
                                    //赋值
                                    if (!string.IsNullOrEmpty(qr))
                                    {
                                        ((System.Windows.Forms.DateTimePicker)c).Value = Convert.ToDateTime(qr);
                                    }
                                }
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "修改按钮事件", MessageBoxIconX.Error);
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
                if (dgvList.CurrentRow == null)
                {
                    MessageBox.Show("请选择一条记录，再进行操作！");
                    return;
                }
                //护长【HS_FRONT_RCGL00_0024】可以修改他人信息，非护长无权修改他人信息
                if (!SystemUtil.HaveFrontFunctionNameById("HS_FRONT_RCGL00_0024") && Convert.ToString(dgvList.CurrentRow.Cells["LRR000"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                {
                    MessageBox.Show("您无删除他人记录权限，请联系护长删除或录入人删除！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ArrayList list = CommonHandler.getComboxList("sfyxxg", "sfyxxg", "bq_hlxgpz", " where hldlb0='9' and nvl(sfyxxg,'0')='0'", null, null, 0);//系统管理-护理病历修改设置
                if (list != null && list.Count > 0)
                {
                    if (Convert.ToString(dgvList.CurrentRow.Cells["LRR000"].Value) != Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()))
                    {
                        MessageBox.Show("您无删除他人记录权限，请联系录入人删除！", "修改", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }


                // Answering No leaves the record untouched.
                if (MessageBox.Show("是否确定删除？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Patient id, record type "9", date and time together identify the record, so the
                // handler deletes all of its item rows at once.
                Bq_brtzxxExtDTO model = new Bq_brtzxxExtDTO();
                model.Zyid00 = inpatientEntity.Zyid00;
                model.Hldlb0 = "9";
                model.Jlrq00 = Convert.ToString(dgvList.CurrentRow.Cells["JLRQ00"].Value);
                model.Jlsj00 = Convert.ToString(dgvList.CurrentRow.Cells["JLSJ00"].Value);
                //删除病人体征指标，然后再删除护理记录
                handler.DeleteBrtzxxByHldlb0(model);
                // The grid is rebound from storage, so the deleted row disappears.
                BindDgvList();//重绑病区明细

                MessageBox.Show("删除成功！", "删除", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "删除按钮事件", MessageBoxIconX.Error);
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
                // lrrq and lrsj stamp when the entry was made, while jlrq and jlsj from the picker
                // form the record key that the grid groups on.
                string lrrq = DateTime.Now.ToString("yyyyMMdd");
                string lrsj = DateTime.Now.ToString("HH:mm:ss");
                string jlrq = dttTime.Value.ToString("yyyyMMdd");
                string jlsj = dttTime.Value.ToString("HH:mm:ss");
                string ldate = string.Empty;
                string lTime = string.Empty;
                int lrr = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());//录入人

                // A date of 00010101 is DateTime.MinValue, which counts as no date chosen.
                if (dttTime.Value.ToString("yyyyMMdd") == "00010101")
                {
                    MessageBox.Show("护理记录单记录日期时间不能为空，请注意填写！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // On edit the old key comes from the selected grid row, and its items are deleted
                // below so the panel can be inserted again in full.
                if (opflag == 2)
                {
                    Bq_brtzxxExtDTO model = new Bq_brtzxxExtDTO();
                    model.Zyid00 = inpatientEntity.Zyid00;
                    model.Hldlb0 = "9";
                    model.Jlrq00 = Convert.ToString(dgvList.CurrentRow.Cells["JLRQ00"].Value);
                    model.Jlsj00 = Convert.ToString(dgvList.CurrentRow.Cells["JLSJ00"].Value);
                    ldate = Convert.ToString(dgvList.CurrentRow.Cells["JLRQ00"].Value);
                    lTime = Convert.ToString(dgvList.CurrentRow.Cells["JLSJ00"].Value);
                    // If the date or time was changed, the new key must not belong to an existing
                    // record, or the save stops before anything is deleted.
                    if (ldate != jlrq || lTime != jlsj)
                    {
                        ArrayList existList = handler.GetBrtzxx(inpatientEntity.Zyid00, "9", jlrq, jlsj, "");
                        if (existList != null && existList.Count > 0)
                        {
                            MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    //如果病人体征指标有记录，那么删除病人体征指标，然后再删除护理记录
                    handler.DeleteBrtzxxByHldlb0(model);
                }

                // Controls are read in pnlControl.Controls order, and a new record starts each
                // time the tag's first part changes; for example CheckBoxX tags "9001|a|2",
                // "9001|b|1", "9002|c|3" with the first and third checked give a 9001 record with
                // content "2#0" and names "a#b", and a 9002 record with "3" and "c".
                Bq_brtzxxDTO tempNote = null;
                ArrayList list = new ArrayList();
                string tzlbid = "", xmzyid = "", tznr00 = "";
                string[] optemp;

                foreach (Control c in pnlControl.Controls)
                {
                    if (c is DevComponents.DotNetBar.Controls.CheckBoxX)
                    {//复选框（checkboxx用于主项信息，诊断名称）
                        optemp = Convert.ToString(c.Tag).Split('|');//optemp[0]:体征类别ID
                        // The group changed, so the record being built is finished and added
                        // before a new one starts.
                        if (tzlbid != System.Convert.ToString(optemp[0]))
                        {
                            if (tempNote != null)
                            {
                                tempNote.Tznr00 = tznr00;
                                tempNote.Xmzyid = xmzyid;
                                list.Add(tempNote);
                            }
                            tzlbid = Convert.ToString(optemp[0]);
                            xmzyid = "";
                            tznr00 = "";
                            tempNote = new Bq_brtzxxDTO();

                            tempNote.Zyid00 = inpatientEntity.Zyid00;
                            tempNote.Tzlbid = Convert.ToInt32(optemp[0]);
                            tempNote.Jlrq00 = jlrq; ;
                            tempNote.Jlsj00 = jlsj;
                            // CheckBoxX records take the recorder from jlrbh0, while records from
                            // other controls below use the current user in lrr.
                            tempNote.Lrr000 = Convert.ToInt32(jlrbh0);
                            tempNote.Lrrq00 = lrrq;
                            tempNote.Lrsj00 = lrsj;
                        }
                        // A checked box stores its tag's third part and an unchecked one stores
                        // "0", appended by position.
                        string ckValue = ((DevComponents.DotNetBar.Controls.CheckBoxX)c).Checked ? optemp[2] : "0";
                        tznr00 = tznr00 == "" ? ckValue : tznr00 + "#" + ckValue;
                        xmzyid = xmzyid == "" ? Convert.ToString(optemp[1]) : xmzyid + "#" + Convert.ToString(optemp[1]);
                    }
                    else if (c is System.Windows.Forms.CheckBox || c is System.Windows.Forms.TextBox || c is System.Windows.Forms.DateTimePicker)
                    {//普通框（体征指标）
                        optemp = Convert.ToString(c.Tag).Split('|');
                        if (tzlbid != Convert.ToString(optemp[0]))
                        {
                            if (tempNote != null)
                            {
                                tempNote.Tznr00 = tznr00;
                                tempNote.Xmzyid = xmzyid;
                                list.Add(tempNote);
                            }
                            tzlbid = Convert.ToString(optemp[0]);
                            xmzyid = "";
                            tznr00 = "";
                            tempNote = new Bq_brtzxxDTO();

                            tempNote.Zyid00 = inpatientEntity.Zyid00;
                            tempNote.Tzlbid = Convert.ToInt32(optemp[0]);
                            tempNote.Jlrq00 = jlrq; ;
                            tempNote.Jlsj00 = jlsj;
                            tempNote.Lrr000 = lrr;
                            tempNote.Lrrq00 = lrrq;
                            tempNote.Lrsj00 = lrsj;
                        }
                        // Every control in the group adds its name, even when its content replaces
                        // rather than appends.
                        xmzyid = xmzyid == "" ? Convert.ToString(optemp[1]) : xmzyid + "#" + Convert.ToString(optemp[1]);
                        if (c is System.Windows.Forms.CheckBox)
                        {
                            //安全评估目前放在健康宣教里（别随意更改）
                            if (Xmlbid == "91")
                            {
                                if (optemp[0] == "9020")
                                {
                                    // Checked 9020 boxes append their Text and unchecked ones
                                    // append '*'; while the content so far holds only '*', a
                                    // checked box replaces it, so unchecked A, checked B, checked
                                    // C gives "B#C", and checked A, unchecked B, checked C gives
                                    // "A*#C".
                                    if (((System.Windows.Forms.CheckBox)c).Checked)
                                        tznr00 = tznr00.Replace("*", "") == "" ? (((System.Windows.Forms.CheckBox)c).Text == "" ? " " : ((System.Windows.Forms.CheckBox)c).Text) : tznr00 + "#" + ((System.Windows.Forms.CheckBox)c).Text;
                                    else
                                        tznr00 = tznr00 + "*"; //替代未勾选的情况
                                }
                                else
                                {
                                    // Here each box replaces the content instead of appending, so
                                    // the last checkbox in the group decides the stored value.
                                    if (((System.Windows.Forms.CheckBox)c).Checked)
                                    {
                                        string[] tags = Convert.ToString(c.Tag).Split('|');
                                        tznr00 = Convert.ToString(tags[2]);
                                    }
                                    else
                                    {
                                        tznr00 = "0";
                                    }
                                }

                            }
                            else
                            {
                                // Positional "1" or "0" per box, the form Update reads back in
                                // other layouts.
                                string ckValue = ((System.Windows.Forms.CheckBox)c).Checked ? "1" : "0";
                                tznr00 = tznr00 == "" ? ckValue : tznr00 + "#" + ckValue;
                            }
                        }
                        else if (c is System.Windows.Forms.TextBox)
                            tznr00 = tznr00 == "" ? (((System.Windows.Forms.TextBox)c).Text == "" ? " " : ((System.Windows.Forms.TextBox)c).Text.Replace("#", "＃")) : tznr00 + "#" + ((System.Windows.Forms.TextBox)c).Text.Replace("#", "＃");
                        else if (c is System.Windows.Forms.DateTimePicker)
                        {
                            // A picker replaces any content gathered so far with its date,
                            // formatted as yyyy年MM月dd日.
                            tznr00 = ((System.Windows.Forms.DateTimePicker)c).Value.ToString("yyyy年MM月dd日");
                        }
                    }//循序结束
                }
                // The loop flushes a group only when the next one begins, so the last group is
                // added here.
                if (tempNote != null)
                {
                    tempNote.Tznr00 = tznr00;
                    tempNote.Xmzyid = xmzyid;
                    list.Add(tempNote);
                }
                // All gathered records are inserted in one call; a clash with an existing key
                // raises the unique constraint error handled in the catch.
                if (list != null && list.Count > 0)
                    handler.InsertBrtzxx(list);
                // The grid is rebound before the plan steps, because NeedCreatePlan reads the rows
                // and totals of the refreshed grid.
                BindDgvList();
                MessageBox.Show("保存成功！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ButtonState(true);
                //如果开启了 自动生成护理计划设置，那么自动触发
                if ("Y".Equals(SystemUtil.GetSystemParameter("BQ_SFQYWSJHGL", "N")))
                {
                    //移动护理记录表执行单有修改情况的处理
                    if (opflag == 2)
                    {
                        // On edit, the plan link saved under the old key (ldate, lTime) is found
                        // and moved to the new key so it follows the record.
                        ArrayList aryPlanZx = CommonHandler.getComboxList("to_char(ID0000)", "ID0000", "BQ_JHWSGL", string.Format(" where HLDLB0='{0}' and HLJLRQ='{1}' and HLJLSJ='{2}' and ZYID00={3}", Hldlb0, ldate, lTime, inpatientEntity.Zyid00), null, null, -1);
                        if (aryPlanZx != null && aryPlanZx.Count > 0)
                        {
                            // Only the first matching plan link is updated.
                            int idwsgl = Convert.ToInt32(((NameValueEntity)aryPlanZx[0]).Name);
                            Bq_jhwsglDTO modelWSGL = new Bq_jhwsglDTO();
                            modelWSGL.Id0000 = idwsgl;
                            modelWSGL.Hljlrq = jlrq;
                            modelWSGL.Hljlsj = jlsj;
                            nursingPlanHandler.UpdateBqjhwsgl(modelWSGL);
                        }
                    }
                    else if (opflag == 1)
                    {
                        // For a new record the saved items give a score and a list of item names,
                        // which pick and seed the plan template.
                        int result = 0;
                        string jlrq00 = string.Empty, jlsj00 = string.Empty, textnew = string.Empty;
                        foreach (Bq_brtzxxDTO model in list)
                        {
                            // Only items 9000 to 9019 are scored, as in the grid total. Content
                            // whose first part is not a number counts as 0. For example, "2#0#0"
                            // adds 2 to the score.
                            string revalue = model.Tznr00.Contains("#") ? model.Tznr00.Split('#')[0] : model.Tznr00;
                            int score;
                            if (!(model.Tzlbid >= 9000 && model.Tzlbid <= 9019) || !int.TryParse(revalue, out score))
                                score = 0;
                            result += score;
                            // All records from one save share the key, so the last values are the
                            // record's date and time.
                            jlrq00 = model.Jlrq00;
                            jlsj00 = model.Jlsj00;
                            if (score > 0)
                            {
                                // The first name of each scored item is added once, giving a comma
                                // list such as "a,b".
                                string retext = model.Xmzyid.Contains("#") ? model.Xmzyid.Split('#')[0] : model.Xmzyid;
                                if (!Com.Obvivio.PubSystem.Common.Handler.CommonHandler.IsContain(retext, textnew, ','))
                                    textnew = textnew + retext + ",";//拼凑分数依据
                            }
                        }
                        textnew = textnew.TrimEnd(',');

                        // Finds the template whose score range, SZXX00 (null as 0) to SZSX00 (null
                        // as 99999999), holds the total; a total of 7 matches a row ranged 5 to
                        // 10.
                        ArrayList aryIdPlan = CommonHandler.getComboxList("to_char(JHMBID)", "JHMBID", "BQ_JHJRTJ", string.Format("where HLDLB0='{0}' and nvl(SZXX00,0)<={1} and nvl(SZSX00,'99999999')>={1}", Hldlb0, result), null, null, -1);
                        if (aryIdPlan != null && aryIdPlan.Count > 0)
                        {
                            // More than one template in one range is a setup error; the record is
                            // already saved, but no plan is started.
                            if (aryIdPlan.Count > 1)
                            {
                                MessageBox.Show("BQ_JHJRTJ数据维护有误，同一分值段维护多笔数据，请联系管理员！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            string jhbmidNew = ((NameValueEntity)aryIdPlan[0]).Name;
                            //判断是否需要生成新的护理计划
                            long? zdjsjhid = null;
                            // When NeedCreatePlan returns false no dialog opens; when it finds an
                            // earlier plan, its id is passed to the dialog in zdjsjhid.
                            if (!NeedCreatePlan(jhbmidNew, jlrq00, jlsj00, ref zdjsjhid))
                                return;

                            Bq_jhwsglDTO modelNew = new Bq_jhwsglDTO();
                            modelNew.Hldlb0 = Hldlb0;
                            modelNew.Hljlrq = jlrq00;
                            modelNew.Hljlsj = jlsj00;
                            modelNew.Zyid00 = inpatientEntity.Zyid00;
                            modelNew.Czy000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            // The dialog is modal and is disposed when closed.
                            using (FrmAutoCreateNursingPlan frm = new FrmAutoCreateNursingPlan(inpatientEntity, modelNew, jhbmidNew, textnew, zdjsjhid))
                            {
                                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string str = ex.ToString();
                // The unique constraint on the record key is recognized from the exception text
                // and shown as an existing-record message instead of the full error.
                if (str.Contains("违反唯一约束条件 (SD_BQ.UQ_BQ_BRTZXX_ZYIDJL)"))
                {
                    MessageBox.Show("该时间段的记录已存在，若设置请删除原来的记录！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                MessageBoxX.Show(ex.Message, ex.ToString(), "保存按钮事件", MessageBoxIconX.Error);
            }

        }

        /// <summary>
        /// 判断是否需要自动生成护理计划
        /// </summary>
        /// <param name="jhbmidNew"></param>
        /// <param name="jlrq00"></param>
        /// <param name="jlsj00"></param>
        /// <param name="zdjsjhid"></param>
        /// <returns></returns>
        bool NeedCreatePlan(string jhbmidNew, string jlrq00, string jlsj00, ref long? zdjsjhid)
        {
            try
            {
                // With fewer than two rows there is no earlier record to compare with, so a plan
                // is always created.
                if (dgvList.Rows.Count < 2)
                    return true;
                // The comparison only goes on when the last grid row has the key just saved;
                // otherwise the new record is not the latest and no plan is made.
                string jlrq00_now = Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLRQ00"].Value);
                string jlsj00_now = Convert.ToString(dgvList.Rows[dgvList.Rows.Count - 1].Cells["JLSJ00"].Value);
                if (jlrq00_now != jlrq00 || jlsj00_now != jlsj00)
                    return false;
                // The row before the last gives the earlier score, from the Total written by the
                // grid binding.
                int resultOLD = Convert.ToInt32(dgvList.Rows[dgvList.Rows.Count - 2].Cells["Total"].Value);
                // The earlier score is mapped to a template with the same range lookup as Save.
                ArrayList arrDTO = CommonHandler.getComboxList("to_char(JHMBID)", "JHMBID", "BQ_JHJRTJ", string.Format("where HLDLB0='{0}' and nvl(SZXX00,0)<={1} and nvl(SZSX00,99999999)>={1}", Hldlb0, resultOLD), null, null, -1);
                if (arrDTO != null && arrDTO.Count > 0)
                {
                    string jhbmidOld = ((NameValueEntity)arrDTO[0]).Name;
                    // A plan is needed only when the template changes; for example, an earlier
                    // total that maps to template A and a new total that maps to template B return
                    // true.
                    if (jhbmidOld != jhbmidNew)
                    {
                        // Walks back from the second-to-last row to the latest earlier record that
                        // has a plan link and passes that plan id out through zdjsjhid; if none is
                        // found, it stays null.
                        for (int i = dgvList.RowCount - 2; i >= 0; i--)
                        {
                            string strJlrq00 = Convert.ToString(dgvList.Rows[i].Cells["JLRQ00"].Value);
                            string strJlsj00 = Convert.ToString(dgvList.Rows[i].Cells["JLSJ00"].Value);
                            ArrayList arryOLD = CommonHandler.getComboxList("to_char(HLJHID)", "HLJHID", "BQ_JHWSGL", string.Format(" where HLDLB0='{0}' and HLJLRQ='{1}' and HLJLSJ='{2}' and ZYID00={3} ", Hldlb0, strJlrq00, strJlsj00, inpatientEntity.Zyid00), null, null, -1);
                            if (arryOLD != null && arryOLD.Count > 0)
                            {
                                zdjsjhid = Convert.ToInt64(((NameValueEntity)arryOLD[0]).Value);
                                break;
                            }

                        }
                        return true;
                    }
                    // Same template as before, so no new plan.
                    return false;
                }
                // No template matches the earlier score, so the new template is used.
                return true;
            }
            catch (Exception ex)
            {
                // Rethrown so the save handler's catch reports the error.
                throw;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the button state is restored; opflag, jlrbh0 and the panel values stay as
                // they were.
                ButtonState(true);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "取消按钮事件", MessageBoxIconX.Error);
            }
        }

        #endregion
    }
}
