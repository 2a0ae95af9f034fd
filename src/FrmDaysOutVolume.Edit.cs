/*
 * Handlers for a WinForms dialog that records, queries and deletes a patient's 24-hour intake and
 * output entries for the nursing record identified by hldlb0 and zyid00. btn_Insert_Click turns
 * the intake, output, detail and signer fields into a list of Bq_brtzxxDTO rows, deletes the
 * existing entry for the chosen date and time through handler, then inserts the new rows.
 * DisplayText and Validate wrap the free-text details into width-limited lines, and each line
 * becomes its own row. btnQuery_Click checks that the chosen start and end stay within about 24
 * hours before calling BindDate. Under the NJXYY system parameter, the time comes from
 * labelX9.Tag, which the time combo handlers write and Insert and Delete slice.
 */
namespace Com.Obvivio.NursingStation.NursingRecord {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using com.obvivio.his.model.dto;
    using com.obvivio.his.model.extdto;
    using Com.Obvivio.NursingStation.Common.Handler;
    using Com.Obvivio.PubSystem.Common.Util;
    public partial class FrmDaysOutVolume : Form {
        /// <summary>
        /// Saves by first deleting and then inserting. The delete runs even when no rows were
        /// built, so saving with every field blank only removes the existing entry. Any exception,
        /// such as a non-numeric inName or zyid00 in Convert, aborts the save and shows the error.
        /// </summary>
        void btn_Insert_Click(object sender, EventArgs e) {
            try {
                // This DTO is only the key for the delete. Its Jlsj00 is "07:00" or "19:00", or
                // "HH:mm" from the label, unless cmbTimeZ1 overrides it below with "HH:mm:61".
                Bq_brtzxxExtDTO brtzExt = new Bq_brtzxxExtDTO();
                string time2 = "";
                //修改时，进行了覆盖保存
                brtzExt.Hldlb0 = hldlb0;
                brtzExt.Zyid00 = zyid00;
                brtzExt.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                // Reads the system parameter BQ_HLDSSYYMC. Under NJXYY, unless the record is
                // neonatal, all rows are folded into a single combined row (the else branch
                // below).
                bool isNJXYY = SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY" ? true : false;
                if (!isNJXYY || (isNJXYY && isNeonatalNursing)) {
                    brtzExt.Jlsj00 = "07:00";
                    if (ckbtime2.Checked)
                        brtzExt.Jlsj00 = "19:00";

                } else {
                    // labelX9.Tag has the form yyyyMMdd + "HH:mm:00", so Substring(8, 5) takes the
                    // "HH:mm" part. For example, a Tag ending "08:30:00" gives "08:30" here and
                    // "08:30:61" for time2.
                    brtzExt.Jlsj00 = this.labelX9.Tag.ToString().Substring(8, 5);
                    time2 = this.labelX9.Tag.ToString().Substring(8, 5) + ":61";
                }

                // When the custom hour and minute combos are shown, they replace both times.
                // Later, though, each row checks ckbtime2 before cmbTimeZ1, so a checked box still
                // wins for the rows.
                if (cmbTimeZ1.Visible) {
                    brtzExt.Jlsj00 = cmbTimeZ1.SelectedValue + ":" + cmbTimeZ2.SelectedValue + ":61";
                    time2 = cmbTimeZ1.SelectedValue + ":" + cmbTimeZ2.SelectedValue + ":61";
                }


                brtzExt.Bz0000 = "24小时出入量";
                ArrayList Brs = new ArrayList();

                Bq_brtzxxDTO userbr = null;
                // All rows share one entry date arg[0] and one entry time arg[1], taken once from
                // the clock.
                string[] arg = DateTime.Now.ToString("yyyyMMdd,HH:mm:ss").Split(',');
                ArrayList type = CommonHandler.getComboxList("TZLBMC", "TZLBID", "BQ_TZLB00", "where  HLDLB0 = '" + (hldlb0 ?? "").Replace("'", "''") + "' and ( tzlbmc='入量名称' or tzlbmc='入量' or tzlbmc ='出量名称' or tzlbmc ='出量' or tzlbmc ='病情及护理措施')", null, null, -1);
                 
                // Each filled field becomes one row under its own category id (inName, inValue,
                // outName, outValue). Blank fields are skipped, so the number of rows varies.
                if (!isNJXYY || (isNJXYY && isNeonatalNursing)) {
                    //入量
                    if (txtInName.Text.Trim() != "") {
                        userbr = new Bq_brtzxxDTO();
                        userbr.Zyid00 = Convert.ToInt64(zyid00);
                        userbr.Tzlbid = Convert.ToInt32(inName);
                        userbr.Lrrq00 = arg[0];
                        userbr.Lrsj00 = arg[1];
                        userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        // The record time carries a seconds field of 61 instead of a real clock
                        // value. It is "19:00:61" when ckbtime2 is checked, and time2 when the
                        // custom combos are shown.
                        userbr.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            userbr.Jlsj00 = "19:00:61";
                        else if (cmbTimeZ1.Visible)
                            userbr.Jlsj00 = time2;


                        userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        userbr.Tznr00 = txtInName.Text.Trim();
                        userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                        Brs.Add(userbr);
                    }
                    if (txtIn.Text.Trim() != "") {
                        userbr = new Bq_brtzxxDTO();
                        userbr.Zyid00 = Convert.ToInt64(zyid00);
                        userbr.Tzlbid = Convert.ToInt32(inValue);
                        userbr.Lrrq00 = arg[0];
                        userbr.Lrsj00 = arg[1];
                        userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        userbr.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            userbr.Jlsj00 = "19:00:61";
                        else if (cmbTimeZ1.Visible)
                            userbr.Jlsj00 = time2;

                        userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        userbr.Tznr00 = txtIn.Text.Trim();
                        userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                        Brs.Add(userbr);
                    }
                    //出量
                    if (txtOutName.Text.Trim() != "") {
                        userbr = new Bq_brtzxxDTO();
                        userbr.Zyid00 = Convert.ToInt64(zyid00);
                        userbr.Tzlbid =Convert.ToInt32(outName);
                        userbr.Lrrq00 = arg[0];
                        userbr.Lrsj00 = arg[1];
                        userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        userbr.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            userbr.Jlsj00 = "19:00:61";
                        else if (cmbTimeZ1.Visible)
                            userbr.Jlsj00 = time2;


                        userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        userbr.Tznr00 = txtOutName.Text.Trim();
                        userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                        Brs.Add(userbr);
                    }
                    if (txtOut.Text.Trim() != "") {
                        userbr = new Bq_brtzxxDTO();
                        userbr.Zyid00 = Convert.ToInt64(zyid00);
                        userbr.Tzlbid = Convert.ToInt32(outValue);
                        userbr.Lrrq00 = arg[0];
                        userbr.Lrsj00 = arg[1];
                        userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        userbr.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            userbr.Jlsj00 = "19:00:61";
                        else if (cmbTimeZ1.Visible)
                            userbr.Jlsj00 = time2;


                        userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        userbr.Tznr00 = txtOut.Text.Trim();
                        userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                        Brs.Add(userbr);
                    }
                    // Details are skipped entirely when hldlb0 is "49". Otherwise each wrapped
                    // line from DisplayText becomes its own row under measure.
                    if (txtOutDetails.Text.Trim() != "" && hldlb0 != "49") {
                        List<string> strqk = this.DisplayText(txtOutDetails.Text);
                        for (int i = 0; i < strqk.Count; i++) {
                            userbr = new Bq_brtzxxDTO();
                            userbr.Zyid00 = Convert.ToInt64(zyid00);
                            userbr.Tzlbid = Convert.ToInt32(measure);
                            userbr.Lrrq00 = arg[0];
                            userbr.Lrsj00 = arg[1];
                            userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                            // The seconds field is offset by the line index, so the rows keep
                            // distinct, ordered times. For example, the third line (i = 2) gets
                            // "07:00:63". With the custom combos shown, every line shares time2
                            // instead.
                            userbr.Jlsj00 = "07:00:" + (61 + i).ToString();
                            if (ckbtime2.Checked)
                                userbr.Jlsj00 = "19:00:" + (61 + i).ToString();
                            else if (cmbTimeZ1.Visible)
                                userbr.Jlsj00 = time2;

                            userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                            userbr.Tznr00 = Convert.ToString(strqk[i]);
                            userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                            Brs.Add(userbr);
                            //循环显示执行人
                            if (i != 0 && userTzlbid != "") {
                                userbr = new Bq_brtzxxDTO();
                                userbr.Zyid00 = Convert.ToInt64(zyid00);
                                userbr.Tzlbid = Convert.ToInt32(userTzlbid);
                                userbr.Lrrq00 = arg[0];
                                userbr.Lrsj00 = arg[1];
                                userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                                userbr.Jlsj00 = "07:00:" + (61 + i).ToString();
                                if (ckbtime2.Checked)
                                    userbr.Jlsj00 = "19:00:" + (61 + i).ToString();
                                else if (cmbTimeZ1.Visible)
                                    userbr.Jlsj00 = time2;

                                userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                userbr.Tznr00 = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                                userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                                Brs.Add(userbr);
                            } else if (i == strqk.Count - 1 && ("0".Equals(measureMode) || "5".Equals(measureMode))) {
                                userbr = new Bq_brtzxxDTO();
                                userbr.Zyid00 = Convert.ToInt64(zyid00);
                                userbr.Tzlbid = Convert.ToInt32(userNameTzlbid);
                                userbr.Lrrq00 = arg[0];
                                userbr.Lrsj00 = arg[1];
                                userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                                userbr.Jlsj00 = "07:00:" + (61 + i).ToString();
                                if (ckbtime2.Checked)
                                    userbr.Jlsj00 = "19:00:" + (61 + i).ToString();
                                else if (cmbTimeZ1.Visible)
                                    userbr.Jlsj00 = time2;

                                userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                                userbr.Tznr00 = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                                userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                                Brs.Add(userbr);
                            }

                        }
                    }
                    //循环显示执行人
                    if (userTzlbid != "") {
                        userbr = new Bq_brtzxxDTO();
                        userbr.Zyid00 = Convert.ToInt64(zyid00);
                        userbr.Tzlbid = Convert.ToInt32(userTzlbid);
                        userbr.Lrrq00 = arg[0];
                        userbr.Lrsj00 = arg[1];
                        userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        userbr.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            userbr.Jlsj00 = "19:00:61";
                        else if (cmbTimeZ1.Visible)
                            userbr.Jlsj00 = time2;

                        userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        userbr.Tznr00 = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00();
                        userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                        Brs.Add(userbr);
                    }
                   
                    // A positive surSumcount is stored as its own row under surValue. Zero or a
                    // negative value adds nothing.
                    if (surSumcount > 0) {
                        userbr = new Bq_brtzxxDTO();
                        userbr.Zyid00 = Convert.ToInt64(zyid00);
                        userbr.Tzlbid = Convert.ToInt32(surValue);
                        userbr.Lrrq00 = arg[0];
                        userbr.Lrsj00 = arg[1];
                        userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                        userbr.Jlsj00 = "07:00:61";
                        if (ckbtime2.Checked)
                            userbr.Jlsj00 = "19:00:61";
                        else if (cmbTimeZ1.Visible)
                            userbr.Jlsj00 = time2;

                        userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                        userbr.Tznr00 = surSumcount.ToString();
                        userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                        Brs.Add(userbr);
                    }
                
                
                } else {
                    // Combined layout: a single row under measure at time2. It holds "name:
                    // valueml" for intake and for output, followed directly by the wrapped detail
                    // lines with no separator between them.
                    userbr = new Bq_brtzxxDTO();
                    userbr.Zyid00 = Convert.ToInt64(zyid00);
                    userbr.Tzlbid = Convert.ToInt32(measure);
                    userbr.Lrrq00 = arg[0];
                    userbr.Lrsj00 = arg[1];
                    userbr.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                    userbr.Jlsj00 = time2;
                    userbr.Lrr000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                    userbr.Tznr00 = txtInName.Text.Trim() + ":  " + txtIn.Text.Trim() + "ml    " + this.txtOutName.Text.Trim() + ":  " + this.txtOut.Text.Trim() + "ml    ";
                    userbr.Bz0000 = "24小时出入量";//用于解释住院后打印 TZRQ|TZSJ||LRNR
                    if (txtOutDetails.Text.Trim() != "") {
                        List<string> strqk = this.DisplayText(txtOutDetails.Text);
                        for (int i = 0; i < strqk.Count; i++) {
                            userbr.Tznr00 += Convert.ToString(strqk[i]);
                        }
                    }
                    Brs.Add(userbr);
                }


                //删除
                handler.DeleteBrtzxxByHldlb0(brtzExt);
                //插入
                if (Brs != null && Brs.Count > 0)
                    handler.InsertBrtzxx(Brs);
                // The form closes only after both the delete and the insert return without
                // throwing.
                MessageBox.Show("插入成功！", "24小时出入量", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            } catch (Exception ex) {
                // The full exception text is used as the dialog caption, and the message as its
                // body.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void btn_Ok_Click(object sender, EventArgs e) {
            try {
                // Closes the dialog without saving anything.
                this.Close();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 描述:对文本进行分割处理 输出为一个集合，分别为每一行显示的内容
        /// 时间:20130524
        /// 参数说明:
        /// strText:将要显示的文本内容
        /// 返回值说明:
        /// </summary>
        /// <param name="strText">将要显示的文本内容</param>
        private List<string> DisplayText(string strText) {
            // Splits the text into rows by a width budget of perSize units, taking each
            // character's cost from Validate. The budget is checked before a character is added,
            // so a row can run past perSize by up to one character's cost. For example, with
            // perSize 2, "abcde" costs 0.5 per letter, giving ["abcd", "e"].
            char[] str = strText.ToCharArray();
            List<string> Brnr = new List<string>();
            double ssize = perSize;
            string strRow = "";
            for (int i = 0; i < str.Length; i++) {
                if (ssize <= 0) {
                    ssize = perSize;
                    Brnr.Add(strRow);
                    strRow = "";
                }
                ssize -= this.Validate(str[i].ToString());
                // A "$" is still weighed and counted toward the width but is written out as a
                // space.
                if (str[i].ToString() != "$")//过滤自动换行
                    strRow += str[i].ToString();
                else
                    strRow += " ";
            }
            // The last partial row is always added, so an empty input gives a list with one empty
            // string.
            Brnr.Add(strRow);
            return Brnr;
        }
        /// <summary>
        /// 描述:判断数字，大，小写字母，长度为0.5，为大写0.75，其余为1
        /// 参数说明:
        /// str：判断的字母或数字以及特殊字符
        /// </summary>
        private double Validate(string str) {
            // Checks membership with string.Contains on a one-character string. An uppercase ASCII
            // letter costs 0.75, any character present in the second string costs 0.5, and
            // everything else, such as CJK characters, costs 1.
            string QWERTYUIOPASDFGHJKLZXCVBNM = "QWERTYUIOPASDFGHJKLZXCVBNM";
            string qwertyuiopasdfghjklzxcvbnm = @"^[]+$|^[!@#$%^&*()\|{}<>_+;'"",\[\]]+$“qwertyuiopasdfghjklzxcvbnm0123456789";
            if (QWERTYUIOPASDFGHJKLZXCVBNM.Contains(str)) {//大写
                return 0.75;
            } else if (qwertyuiopasdfghjklzxcvbnm.Contains(str)) {//小写和数字等
                return 0.5;
            } else {
                return 1;
            }
        }

        /// <summary>
        /// 交班查询信息
        /// 日期:20130225
        /// </summary>
        void btnQuery_Click(object sender, EventArgs e) {
            // Checks the range before querying. query3 is the start hour, and query4 is the end
            // hour: 7, or 19 when ckbtime2 is checked, or the cmbTimeZ1 hour when that combo is
            // shown. The yyyyMMdd strings compare in date order.
            try {
                /*时间间隔不能大于24小时*/
                string query1 = dttDate1.Value.ToString("yyyyMMdd");
                string query2 = dttDate2.Value.ToString("yyyyMMdd");
                int query3 = Convert.ToInt32(cmbTime1.SelectedValue);
                int query4 = 7;
                if (ckbtime2.Checked)
                    query4 = 19;
                if (cmbTimeZ1.Visible)
                    query4 = Convert.ToInt32(cmbTimeZ1.SelectedValue);
                if (query1.CompareTo(query2) > 0) {
                    MessageBox.Show("起始日期不能晚于截止日期", "查询", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (query1 == query2) {
                    // On the same day, this rejects, among other cases, a start hour at or after
                    // the end hour.
                    if (!cmbTimeZ1.Visible && query4 == 19 && ((query3 + 12) < query4) || query3 >= query4) {
                        MessageBox.Show("起始时间错误，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cmbTime1.Focus();
                        return;
                    }

                } else {
                    if (!cmbTimeZ1.Visible) {
                        // With the fixed times, a 19:00 end is allowed only on the same day as the
                        // start.
                        if (query4 == 19 && query1 != query2) {
                            MessageBox.Show("日期间隔跨度太大，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    if (dttDate1.Value.AddDays(1).ToString("yyyyMMdd") == dttDate2.Value.ToString("yyyyMMdd")) {//查询间相隔一天时，截止时间不能小于起始时间
                        // When the end is the next day, a start hour before the end hour would
                        // exceed 24 hours, so it is rejected. NJXYY skips this check.
                        if (query3 < query4 && SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") != "NJXYY") {
                            MessageBox.Show("起始时间错误，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbTime1.Focus();
                            return;
                        }

                    }
                    // Rejects an end date two or more days after the start.
                    if (dttDate1.Value.AddDays(2).ToString("yyyyMMdd").CompareTo(query2) <= 0) {
                        MessageBox.Show("日期间隔跨度太大，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    if (cmbTimeZ1.Visible) {
                        double time2 = 0;
                        double time3 = 0;
                        // Minutes are rounded into hour fractions: above 45 counts as 1, above 15
                        // as 0.5, and otherwise 0.
                        if (Convert.ToInt32(cmbTime2.SelectedValue) > 45)
                            time2 = 1;
                        else if (Convert.ToInt32(cmbTime2.SelectedValue) > 15)
                            time2 = 0.5;
                        if (Convert.ToInt32(cmbTimeZ2.SelectedValue) > 45)
                            time3 = 1;
                        else if (Convert.ToInt32(cmbTimeZ2.SelectedValue) > 15)
                            time3 = 0.5;

                        double dif = 0;
                        if (dttDate1.Value.ToString("yyyyMMdd") == dttDate2.Value.ToString("yyyyMMdd"))
                            dif = Convert.ToInt32(cmbTimeZ1.SelectedValue) + time3 - Convert.ToInt32(cmbTime1.SelectedValue) - time2;
                        else dif = Convert.ToInt32(cmbTimeZ1.SelectedValue) + 24 + time3 - Convert.ToInt32(cmbTime1.SelectedValue) - time2;
                        if (dif > 24) {
                            MessageBox.Show("日期时间间隔跨度太大，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            cmbTime1.Focus();
                            return;
                        } else if (dif == 24) {
                            // Worked example: at exactly 24, a start of 08:20 with an end of 08:40
                            // the next day (same hour, end minutes ≥ start minutes) is rejected. A
                            // start of 08:40 with an end of 08:20 passes.
                            if (Convert.ToInt32(cmbTimeZ1.SelectedValue) == Convert.ToInt32(cmbTime1.SelectedValue) && Convert.ToInt32(cmbTimeZ2.SelectedValue) >= Convert.ToInt32(cmbTime2.SelectedValue)) {
                                MessageBox.Show("日期时间间隔跨度太大，请重新选择", "查询", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                cmbTime1.Focus();
                                return;
                            }
                        }
                    }

                }
                // Runs only after every check above has passed.
                BindDate();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "查询按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Changing the hour resets the minute combo to "01". Under NJXYY it rebuilds labelX9's
        /// text and its Tag ("yyyyMMdd" from dttDate2 + "HH:mm:00"), which Insert and Delete later
        /// slice.
        /// </summary>
        void cmbTime1_SelectedIndexChanged(object sender, EventArgs e) {
            cmbTime2.SelectedValue = "01";
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY") {
                this.labelX9.Text = "  " + this.cmbTime1.Text + ":" + this.cmbTime2.Text + "  时";
                this.labelX9.Tag = this.dttDate2.Value.ToString("yyyyMMdd") + this.cmbTime1.Text + ":" + this.cmbTime2.Text + ":00";
            }
        }
        void cmbTime2_SelectedIndexChanged(object sender, EventArgs e) {
            // Keeps labelX9's Tag in step when only the minute changes.
            if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY") {
                this.labelX9.Text = "  " + this.cmbTime1.Text + ":" + this.cmbTime2.Text + "  时";
                this.labelX9.Tag = this.dttDate2.Value.ToString("yyyyMMdd") + this.cmbTime1.Text + ":" + this.cmbTime2.Text + ":00";
            }
        }

        /// <summary>
        /// Keeps the end date tied to the start: the same day when ckbtime2 (the 19:00 end) is
        /// checked, and the following day otherwise.
        /// </summary>
        void dttDate1_ValueChanged(object sender, EventArgs e) {
            if (ckbtime2.Checked)
                dttDate2.Value = dttDate1.Value;
            else
                dttDate2.Value = dttDate1.Value.AddDays(1);
        }

        /// <summary>
        /// Builds the same delete key as btn_Insert_Click but without the cmbTimeZ1 override. It
        /// deletes only after the user confirms, then closes the dialog.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e) {
            try {
                if (MessageBox.Show("是否确定删除" + dttDate2.Value.ToString("yyyy-MM-dd") + " 07:00的24小时出入量统计?", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    Bq_brtzxxExtDTO brtzExt = new Bq_brtzxxExtDTO();
                    //修改时，进行了覆盖保存
                    brtzExt.Hldlb0 = hldlb0;
                    brtzExt.Zyid00 = zyid00;
                    brtzExt.Jlrq00 = dttDate2.Value.ToString("yyyyMMdd");
                    // Mirrors the save logic: NJXYY for a non-neonatal record uses the "HH:mm"
                    // from labelX9.Tag, and every other case uses 07:00 or 19:00.
                    if (SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY" && !isNeonatalNursing) {
                        brtzExt.Jlsj00 = this.labelX9.Tag.ToString().Substring(8, 5);
                    } else {
                        brtzExt.Jlsj00 = "07:00";
                        if (ckbtime2.Checked)
                            brtzExt.Jlsj00 = "19:00";
                    }

                    brtzExt.Bz0000 = "24小时出入量";
                    handler.DeleteBrtzxxByHldlb0(brtzExt);
                    this.Close();
                }

            } catch (Exception ex) {
                MessageBox.Show(ex.Message, "删除按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
