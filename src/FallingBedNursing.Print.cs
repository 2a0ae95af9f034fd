/*
 * Builds the data tables behind two printed assessment forms for the current inpatient and opens
 * them in the fr3printf report viewer; it also holds a button-state toggle and a handler that
 * opens a measure entry form. Both print handlers put patient header fields in a one-row table and
 * lay assessment records out across the page: records that share a date-plus-time key fill one of
 * seven slots, and each group of seven slots fills one row. btnPrintf2_Click fills the first set
 * of slot columns from category "8" records, then passes the same table to GetFallingData, which
 * writes category "9" records into a second set of columns on those same rows. GetScoreLevel turns
 * a slot total into a label. Every handler reads the shared inpatientEntity and handler fields,
 * and each print path shows a MessageBoxX warning instead of printing when any step throws.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Fr3printf;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 类名：住院患者坠床跌倒危险因素评估表
    /// 功能说明：住院患者坠床跌倒危险因素评估表详细功能操作
    /// </summary>
    /// 
    public partial class FallingBedNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 打印功能

        /// <summary>
        /// 类名：住院患者坠床跌倒危险因素评估表
        /// 功能说明：打印按钮事件处理
        /// </summary> 
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Header table with one row: six patient fields plus one CLMZY column per item id
                // configured under TZLBID 9099 and 9007, so the report can show which items are
                // marked.
                DataTable dtPatient = new DataTable();
                dtPatient.Columns.Add("XM0000", typeof(string));
                dtPatient.Columns.Add("KS0000", typeof(string));
                dtPatient.Columns.Add("CH0000", typeof(string));
                dtPatient.Columns.Add("ZYH000", typeof(string));
                dtPatient.Columns.Add("BQ0000", typeof(string));
                dtPatient.Columns.Add("NL0000", typeof(string));
                // Both fields of the query are to_char(XMZYID), so item.Name is the item id that
                // becomes the column suffix.
                ArrayList alItem = CommonHandler.getComboxList("to_char(XMZYID)", "to_char(XMZYID)", "BQ_XMZYB0", "WHERE TZLBID=9099");
                foreach (NameValueEntity item in alItem)
                {
                    dtPatient.Columns.Add("CLMZY" + item.Name, typeof(string));
                }
                ArrayList alFactor = CommonHandler.getComboxList("to_char(XMZYID)", "to_char(XMZYID)", "BQ_XMZYB0", "WHERE TZLBID=9007");
                foreach (NameValueEntity item in alFactor)
                {
                    dtPatient.Columns.Add("CLMZY" + item.Name, typeof(string));
                }

                DataRow drPatient = dtPatient.NewRow();
                drPatient["XM0000"] = inpatientEntity.Xm0000;
                drPatient["KS0000"] = inpatientEntity.Dqksmc;
                drPatient["CH0000"] = inpatientEntity.Rycwh0;
                drPatient["ZYH000"] = inpatientEntity.Zyh000;
                drPatient["BQ0000"] = inpatientEntity.Dqbqmc;
                drPatient["NL0000"] = inpatientEntity.Brnl00;

                // Saved entries hold '#'-joined item ids in Name and the matching '#'-joined
                // contents in Value, paired by position: the third id gets the third value. Each
                // id must match a column added above, or the row indexer throws and the catch
                // reports it.
                ArrayList alItemValue = CommonHandler.getComboxList("XMZYID", "TZNR00", "BQ_BRTZXX", "WHERE TZLBID=9099 and ZYID00=" + inpatientEntity.Zyid00.ToString());
                foreach (NameValueEntity item in alItemValue)
                {
                    string[] ids = item.Name.Split('#');
                    string[] values = System.Convert.ToString(item.Value).Split('#');
                    for (int i = 0; i < ids.Length; i++)
                        drPatient["CLMZY" + ids[i]] = values[i];
                }
                // Factor entries are used only when they hold several '#'-joined ids. Only
                // positions whose value is "1" are written, so unmarked factors stay empty in the
                // header row.
                ArrayList alFactorValue = CommonHandler.getComboxList("XMZYID", "TZNR00", "BQ_BRTZXX", "WHERE TZLBID=9007 and ZYID00=" + inpatientEntity.Zyid00.ToString());
                foreach (NameValueEntity item in alFactorValue)
                {
                    if (item.Name.Contains("#"))
                    {
                        string[] ids = item.Name.Split('#');
                        string[] values = System.Convert.ToString(item.Value).Split('#');
                        for (int i = 0; i < ids.Length; i++)
                        {
                            if (values[i] == "1")
                                drPatient["CLMZY" + ids[i]] = values[i];
                        }
                    }
                }
                dtPatient.Rows.Add(drPatient);

                // Category "9" records drive the slot layout below. With none, the user is told to
                // enter records first and no report opens.
                ArrayList list = handler.GetBrtzxx(inpatientEntity.Zyid00, "9", "", "", "");
                if (list == null || list.Count == 0)
                {
                    MessageBox.Show("没有需要打印的记录，请录入完再进行打印！", "打印", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                Bq_brtzxxExtDTO model = null;
                string str = "";
                DataTable dt = new DataTable();
                int dayCount = 7;
                #region 动态加列
                // Columns follow the category ids in list order. Each new Tzlbid gets seven score
                // columns, CLM{id}_1 to CLM{id}_7, and one CLMZY column per item when its Xmzyid
                // is '#'-joined. The loop stops at the first id already in str, so every category
                // must appear before any id repeats. A category first met after that point gets no
                // column, and writing to it throws.
                for (int i = 0; i < list.Count; i++)
                {
                    model = (Bq_brtzxxExtDTO)list[i];
                    string id = model.Tzlbid.ToString();
                    if (str.Contains(";" + id + ";"))
                    {
                        break;
                    }
                    for (int j = 1; j <= dayCount; j++)
                        dt.Columns.Add("CLM" + id + "_" + j.ToString(), typeof(string));
                    if (model.Xmzyid.Contains("#"))
                    {
                        string[] zyids = model.Xmzyid.Split('#');
                        for (int k = 0; k < zyids.Length; k++)
                            dt.Columns.Add("CLMZY" + zyids[k], typeof(string));
                    }
                    str += ";" + id + ";";
                }

                // Per-slot columns for the date, time, total score and author name. The Author_Es_
                // columns hold Lrres0 as byte[].
                for (int j = 1; j <= dayCount; j++)
                {
                    dt.Columns.Add("Date_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Time_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Total_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Author_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Author_Es_" + j.ToString(), typeof(byte[]));
                }
                #endregion

                // time is the key of the open slot; jlrq00 and time1 are the date and time of the
                // previous record; shFalg and curYear are the year last printed in full; curCount
                // is the open slot (1 to 7, 0 before the first record); curScore is the running
                // total of the open slot.
                string time = "", jlrq00 = "", time1 = "", shFalg = "", curYear = "";
                bool sameTime = false;
                int curCount = 0, curScore = 0;
                DataRow drNew = dt.NewRow();
                for (int i = 0; i < list.Count; i++)
                {
                    model = (Bq_brtzxxExtDTO)list[i];
                    // A new Jlrq00+Jlsj00 key closes the open slot and opens the next. Records
                    // with equal keys add to one slot, so they must be adjacent in the list, or
                    // they take separate slots.
                    if (time != model.Jlrq00 + model.Jlsj00)
                    {
                        #region 换行处理
                        if (i != 0)
                        {
                            if (sameTime) // 写入最后记录时间
                            {
                                drNew["Time_" + curCount] = time1;
                                sameTime = !sameTime;
                            }
                            // The full yyyy.MM.dd form is written in slot 1 of each row and
                            // whenever the next record's year differs from the year last printed
                            // in full; any other slot gets MM.dd. For example, jlrq00 in yyyyMMdd
                            // form is cut at offsets 0, 4 and 6.
                            if (shFalg != model.Jlrq00.Substring(0, 4) || curCount % 7 == 1)
                            {
                                drNew["Date_" + curCount] =
                                    jlrq00.Substring(0, 4) + "." + jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                                shFalg = jlrq00.Substring(0, 4);
                                curYear = shFalg;
                            }
                            else
                            {
                                drNew["Date_" + curCount] = jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                            }
                            // Times appear only when slots share a date. For slots A and B on one
                            // date and C on a later one: when B opens, A's time is written and
                            // sameTime turns true; when C opens, the check above writes B's time
                            // and turns sameTime false; C then has no time unless a later slot
                            // shares its date.
                            if (jlrq00 != model.Jlrq00)
                            {
                                jlrq00 = model.Jlrq00;
                            }
                            else
                            {
                                sameTime = !sameTime;
                                drNew["Time_" + curCount] = time1;
                            }
                            drNew["Total_" + curCount] = curScore.ToString();
                            curScore = 0;
                        }
                        // Tested before curCount advances, so a row is pushed only once all seven
                        // slots are closed.
                        if (curCount == dayCount)
                        {
                            dt.Rows.Add(drNew);
                            drNew = dt.NewRow();
                        }
                        #endregion
                        // Wraps 7 back to 1. For example, the eighth distinct key goes to slot 1
                        // of the fresh row made just above.
                        curCount = (curCount + 1) > dayCount ? 1 : (curCount + 1);
                        time = model.Jlrq00 + model.Jlsj00;
                    }
                    drNew["Author_" + curCount] = model.Lrrxm0; // 用户名
                    drNew["Author_Es_" + curCount] = model.Lrres0;
                    time1 = model.Jlsj00;
                    jlrq00 = model.Jlrq00;
                    // '#'-joined content: every item whose value is "1" is marked, starting from
                    // position 0. The first value is also the slot's score. CLMZY flags are per
                    // row, not per slot, so an item marked in any slot of the row stays "1".
                    if (model.Tznr00.Contains("#"))
                    {
                        string[] zyids = model.Xmzyid.Split('#');
                        string[] xmnrs = model.Tznr00.Split('#');
                        for (int k = 0; k < zyids.Length; k++)
                        {
                            if (xmnrs[k] == "1")
                                drNew["CLMZY" + zyids[k]] = "1";
                        }
                        drNew["CLM" + model.Tzlbid + "_" + curCount] = xmnrs[0];
                        curScore += System.Convert.ToInt32(xmnrs[0]);
                    }
                    else
                    {
                        // Plain content is the score itself; a non-numeric value makes
                        // Convert.ToInt32 throw, and the catch below reports it.
                        drNew["CLM" + model.Tzlbid + "_" + curCount] = model.Tznr00;
                        curScore += System.Convert.ToInt32(model.Tznr00); // 计算加分
                    }
                }
                // Closes the last slot with the same date, time and total rules, comparing against
                // the year of the last record.
                if (curCount != 0)
                {
                    if (sameTime) // 写入最后记录时间
                        drNew["Time_" + curCount] = time1;

                    if (curYear != jlrq00.Substring(0, 4) || curCount % 7 == 1)
                        drNew["Date_" + curCount] =
                            jlrq00.Substring(0, 4) +
                            "." + jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                    else
                        drNew["Date_" + curCount] = jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                    drNew["Total_" + curCount] = curScore.ToString();
                }
                // The last row is added even when fewer than seven slots are filled.
                dt.Rows.Add(drNew);
                fr3printf frm = new fr3printf("住院患者坠床跌倒危险因素评估表.frx", dtPatient, dt);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Shows the message plus the full exception text; no report opens.
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(),
                    "打印按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Warning);
            }
        }
        #endregion

        /// <summary>
        /// true selects browse mode: add, update and delete are enabled, save and cancel disabled,
        /// the edit panel hidden and both grids usable. false gives the reverse, locking the grids
        /// while pnlControl is shown.
        /// </summary>
        private void ButtonState(bool flag)
        {
            // 按钮使能设置
            btnAdd.Enabled = flag;
            btnUpdate.Enabled = flag;
            btnDelete.Enabled = flag;
            btnSave.Enabled = !flag;
            btnCancle.Enabled = !flag;
            // 设置面板显示状态
            pnlControl.Visible = !flag;
            // 控制病人与数据列表不可操作
            dgvList.Enabled = flag;
            dgvPatient.Enabled = flag;
        }

        /// <summary>
        /// 类名：住院患者坠床跌倒危险因素评估表
        /// 功能说明： 打印按钮事件处理
        /// </summary>  
        private void btnPrintf2_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alKsChange = handler.GetBrldxxList(inpatientEntity.Zyid00);
                // With no ward-transfer records the start date is empty.
                string startDate = alKsChange.Count > 0 ? ((Bq_brldxxDTO)alKsChange[0]).Qsrq00 : "";
                // Both names are computed for today's date in yyyyMMdd form with category "8", and
                // are copied into KSH000 and CH0000 of every row of the record table.
                string ksName = handler.DisplayKsChangeMess(System.DateTime.Now.ToString("yyyyMMdd"), startDate, alKsChange, "8", 1, System.Convert.ToString(inpatientEntity.Zyid00));
                string cwName = handler.DisplayCwldxx(System.DateTime.Now.ToString("yyyyMMdd"), startDate, alKsChange, "8", 1, System.Convert.ToString(inpatientEntity.Zyid00));
                DataTable dtPatient = new DataTable();
                dtPatient.Columns.Add("XM0000", typeof(string));
                dtPatient.Columns.Add("KS0000", typeof(string));
                dtPatient.Columns.Add("CH0000", typeof(string));
                dtPatient.Columns.Add("ZYH000", typeof(string));
                dtPatient.Rows.Add(new object[] { inpatientEntity.Xm0000, inpatientEntity.Dqksmc, inpatientEntity.Rycwh0, inpatientEntity.Zyh000 });
                // Category "8" records; unlike the other GetBrtzxx calls, the last argument here
                // is "1".
                ArrayList list = handler.GetBrtzxx(inpatientEntity.Zyid00, "8", "", "", "1");
                Bq_brtzxxExtDTO model = null;
                string str = "";
                DataTable dt = new DataTable();
                int dayCount = 7;
                #region 动态加列
                // Score columns come from the configured categories in BQ_TZLB00 rather than from
                // records, so each configured category gets columns even when it has no records.
                ArrayList alResult = CommonHandler.getComboxList("TZLBID", "TZLBID", "BQ_TZLB00", " WHERE HLDLB0='8'");
                for (int i = 0; i < alResult.Count; i++)
                {
                    NameValueEntity model1 = (NameValueEntity)alResult[i];
                    string id = System.Convert.ToString(model1.Value);
                    if (str.Contains(";" + id + ";"))
                    {
                        break;
                    }
                    for (int j = 1; j <= dayCount; j++)
                        dt.Columns.Add("CLM" + id + "_" + j.ToString(), typeof(string));
                    str += ";" + id + ";";
                }

                for (int j = 1; j <= dayCount; j++)
                {
                    dt.Columns.Add("Date_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Time_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Total_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Level_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Author_" + j.ToString(), typeof(string));
                }
                #endregion
                #region 危险因素
                // The second section's records (list2) are laid out later by GetFallingData; here
                // only their columns are made. str is reset so ids from the first section do not
                // stop this loop.
                ArrayList list2 = handler.GetBrtzxx(inpatientEntity.Zyid00, "9", "", "", "");
                str = "";
                string idStr = "";
                alResult = CommonHandler.getComboxList("TZLBID", "TZLBID", "BQ_TZLB00", " WHERE HLDLB0='9'");
                for (int i = 0; i < alResult.Count; i++)
                {
                    NameValueEntity model1 = (NameValueEntity)alResult[i];
                    string id = System.Convert.ToString(model1.Value);
                    if (str.Contains(";" + id + ";"))
                    {
                        break;
                    }
                    for (int j = 1; j <= dayCount; j++)
                        dt.Columns.Add("CLM" + id + "_" + j.ToString(), typeof(string));
                    str += ";" + id + ";";

                    // Item columns of this category. idStr gathers their ids comma-joined so
                    // GetFallingData can blank them on every row it fills.
                    ArrayList alxmResult = CommonHandler.getComboxList("XMZYID", "XMZYID", "BQ_XMZYB0", " WHERE KJID00=2 AND TZLBID=" + id);

                    if (alxmResult != null && alxmResult.Count > 0)
                    {
                        for (int x = 0; x < alxmResult.Count; x++)
                        {
                            NameValueEntity model2 = (NameValueEntity)alxmResult[x];
                            dt.Columns.Add("CLMZY" + System.Convert.ToString(model2.Value), typeof(string));
                            if (idStr == "")
                                idStr = System.Convert.ToString(model2.Value);
                            else
                                idStr += "," + System.Convert.ToString(model2.Value);
                        }
                    }
                }

                for (int j = 1; j <= dayCount; j++)
                {
                    dt.Columns.Add("Date2_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Time2_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Total2_" + j.ToString(), typeof(string));
                    dt.Columns.Add("Author2_" + j.ToString(), typeof(string));
                }
                #endregion
                // Row-level location columns; each row of the record table carries them, set just
                // before the row is added.
                dt.Columns.Add("KSH000", typeof(string));
                dt.Columns.Add("CH0000", typeof(string));

                string time = "", jlrq00 = "", time1 = "", shFalg = null, curYear = "";
                bool sameTime = false;
                int curCount = 0, curScore = 0;
                DataRow drNew = dt.NewRow();
                // A null list gives no slots, but the row at the end is still added, holding only
                // the two names.
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        model = (Bq_brtzxxExtDTO)list[i];
                        if (time != model.Jlrq00 + model.Jlsj00)
                        {
                            #region 换行处理
                            if (i != 0)
                            {
                                if (sameTime) // 写入最后记录时间
                                {
                                    // Times are cut to their first five characters, so each Jlsj00
                                    // must have at least five, or Substring throws.
                                    drNew["Time_" + curCount] = time1.Substring(0, 5);
                                    sameTime = !sameTime;
                                }
                                if (shFalg != model.Jlrq00.Substring(0, 4) || curCount % 7 == 1)
                                {
                                    drNew["Date_" + curCount] =
                                        jlrq00.Substring(0, 4) + "." + jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                                    shFalg = jlrq00.Substring(0, 4);
                                    curYear = shFalg;
                                }
                                else
                                {
                                    drNew["Date_" + curCount] = jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                                }
                                if (jlrq00 != model.Jlrq00)
                                {
                                    jlrq00 = model.Jlrq00;
                                }
                                else
                                {
                                    sameTime = !sameTime;
                                    drNew["Time_" + curCount] = time1.Substring(0, 5);
                                }
                                drNew["Total_" + curCount] = curScore.ToString();
                                // The level is derived from the same total written to Total_,
                                // through GetScoreLevel.
                                drNew["Level_" + curCount] = GetScoreLevel(curScore);
                                curScore = 0;
                            }
                            if (curCount == dayCount)
                            {
                                // The names are set on each full row before it joins the table, so
                                // every row carries them.
                                drNew["KSH000"] = ksName;
                                drNew["CH0000"] = cwName;
                                dt.Rows.Add(drNew);
                                drNew = dt.NewRow();
                            }
                            #endregion
                            curCount = (curCount + 1) > dayCount ? 1 : (curCount + 1);
                            time = model.Jlrq00 + model.Jlsj00;
                        }
                        drNew["Author_" + curCount] = model.Lrrxm0; // 用户名

                        // Category "8" content is always taken as a plain score; there is no '#'
                        // splitting here.
                        drNew["CLM" + model.Tzlbid + "_" + curCount] = model.Tznr00; // 选择项
                        time1 = model.Jlsj00;
                        jlrq00 = model.Jlrq00;
                        curScore += System.Convert.ToInt32(model.Tznr00); // 计算加分
                    }
                }
                if (curCount != 0)
                {
                    if (sameTime) // 写入最后记录时间
                        drNew["Time_" + curCount] = time1.Substring(0, 5);

                    if (curYear != jlrq00.Substring(0, 4) || curCount % 7 == 1)
                        drNew["Date_" + curCount] =
                            jlrq00.Substring(0, 4) +
                            "." + jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                    else
                        drNew["Date_" + curCount] = jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                    drNew["Total_" + curCount] = curScore.ToString();
                    drNew["Level_" + curCount] = GetScoreLevel(curScore);
                }

                drNew["KSH000"] = ksName;
                drNew["CH0000"] = cwName;
                dt.Rows.Add(drNew);
                // Adds the category "9" slots to the same rows; the returned table is dt itself,
                // or null if GetFallingData failed and showed its own warning.
                DataTable drB = GetFallingData(dt, list2, idStr, ksName, cwName);
                fr3printf frm = new fr3printf("患者安全因素评估单.frx", dtPatient, drB);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(),
                    "打印按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Warning);
            }
        }

        /// <summary>
        /// Lays out list into the Date2_, Time2_, Total2_, Author2_ and second-section score
        /// columns of the rows already in dt, in order, with the same grouping and date rules as
        /// the print handlers. New rows are created, given the ksh000 and ch0000 names and added
        /// only after the existing rows are used up. Rows that already exist keep the names set by
        /// the caller.
        /// </summary>
        private DataTable GetFallingData(DataTable dt, ArrayList list, string xmzyb0, string ksh000, string ch0000)
        {
            try
            {
                string time = "", jlrq00 = "", time1 = "", shFalg = null, curYear = "";
                bool sameTime = false;
                int curCount = 0, curScore = 0, i = 0;
                DataRow drNew = null;
                bool isAddNew = false;
                // i indexes the next existing row to reuse; isAddNew marks that drNew is a fresh
                // row not yet in dt.
                if (dt != null && dt.Rows.Count > i)
                {
                    drNew = dt.Rows[0];
                    i++;
                }
                else
                {
                    drNew = dt.NewRow();
                    isAddNew = true;
                }
                // Every listed item column starts as an empty string on each row, before any "1"
                // is written.
                foreach (string auth in xmzyb0.Split(','))
                {
                    drNew["CLMZY" + auth] = "";
                }
                Bq_brtzxxExtDTO model = null;
                int dayCount = 7;
                if (list != null)
                {
                    for (int j = 0; j < list.Count; j++)
                    {
                        model = (Bq_brtzxxExtDTO)list[j];
                        // Same slot grouping as in the print handlers: a new date-plus-time key
                        // closes one slot and opens the next.
                        if (time != model.Jlrq00 + model.Jlsj00)
                        {
                            #region 换行处理
                            if (j != 0)
                            {
                                if (sameTime) // 写入最后记录时间
                                {
                                    drNew["Time2_" + curCount] = time1.Substring(0, 5);
                                    sameTime = !sameTime;
                                }
                                if (shFalg != model.Jlrq00.Substring(0, 4) || curCount % 7 == 1)
                                {
                                    drNew["Date2_" + curCount] =
                                        jlrq00.Substring(0, 4) + "." + jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                                    shFalg = jlrq00.Substring(0, 4);
                                    curYear = shFalg;
                                }
                                else
                                {
                                    drNew["Date2_" + curCount] = jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                                }
                                if (jlrq00 != model.Jlrq00)
                                {
                                    jlrq00 = model.Jlrq00;
                                }
                                else
                                {
                                    sameTime = !sameTime;
                                    drNew["Time2_" + curCount] = time1.Substring(0, 5);
                                }
                                drNew["Total2_" + curCount] = curScore.ToString();
                                curScore = 0;
                            }

                            // On a full row, a fresh row is added first; then the next existing
                            // row is taken, or a new one is made. For example, with two rows from
                            // the first section, 16 distinct keys fill rows 0 and 1 and put the
                            // last two slots on a third, new row. Once isAddNew is true it stays
                            // true, since no existing rows remain.
                            if (curCount == dayCount)
                            {
                                if (isAddNew)
                                {
                                    drNew["KSH000"] = ksh000;
                                    drNew["CH0000"] = ch0000;
                                    dt.Rows.Add(drNew);
                                }
                                if (dt != null && dt.Rows.Count > i)
                                {
                                    drNew = dt.Rows[i];
                                    i++;
                                }
                                else
                                {
                                    drNew = dt.NewRow();
                                    isAddNew = true;
                                }
                                foreach (string auth in xmzyb0.Split(','))
                                {
                                    drNew["CLMZY" + auth] = "";
                                }
                            }

                            #endregion
                            curCount = (curCount + 1) > dayCount ? 1 : (curCount + 1);
                            time = model.Jlrq00 + model.Jlsj00;
                        }
                        drNew["Author2_" + curCount] = model.Lrrxm0; // 用户名
                        time1 = model.Jlsj00;
                        jlrq00 = model.Jlrq00;
                        string tznr = model.Tznr00;
                        if (model.Tznr00.Contains("#"))
                        {
                            var zyids = model.Xmzyid.Split('#');
                            var xmnrs = model.Tznr00.Split('#');
                            // Position 0 holds the score, so item marking starts at position 1
                            // here, unlike btnPrint_Click, which starts at 0.
                            for (var k = 1; k < zyids.Length; k++)
                            {
                                if (xmnrs[k] == "1")
                                    drNew["CLMZY" + zyids[k]] = "1";
                            }
                            drNew["CLM" + model.Tzlbid + "_" + curCount] = xmnrs[0];
                            curScore += System.Convert.ToInt32(xmnrs[0]);
                        }
                        else
                        {
                            drNew["CLM" + model.Tzlbid + "_" + curCount] = tznr;
                            curScore += System.Convert.ToInt32(tznr); // 计算加分
                        }
                    }
                }
                // Closes the last open slot; a null or empty list leaves curCount at 0 and skips
                // this.
                if (curCount != 0)
                {
                    if (sameTime) // 写入最后记录时间
                        drNew["Time2_" + curCount] = time1.Substring(0, 5);

                    if (curYear != jlrq00.Substring(0, 4) || curCount % 7 == 1)
                        drNew["Date2_" + curCount] =
                            jlrq00.Substring(0, 4) +
                            "." + jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                    else
                        drNew["Date2_" + curCount] = jlrq00.Substring(4, 2) + "." + jlrq00.Substring(6, 2);
                    drNew["Total2_" + curCount] = curScore.ToString();
                }

                // A row created here is added only at the end; a reused row is already part of dt.
                if (isAddNew)
                {
                    drNew["KSH000"] = ksh000;
                    drNew["CH0000"] = ch0000;
                    dt.Rows.Add(drNew);
                }

                // The caller's table is changed in place and returned.
                return dt;
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(ex.Message, ex.ToString(),
                    "获取跌倒坠床数据", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Warning);
            }
            // Reached only after an exception is shown as a warning; the caller then gets null.
            return null;
        }

        /// <summary>
        /// Lower totals map to more severe labels: below 9 is the most severe, 9–12 the next, 13–14
        /// and 15–16 the milder ones, and above 16 gives the last label. For example, a total of 11
        /// gets the second label.
        /// </summary>
        private string GetScoreLevel(int score)
        {
            if (score < 9)
                return "非常危险";
            else if (score <= 12)
                return "高度危险";
            else if (score <= 14)
                return "中度危险";
            else if (score <= 16)
                return "低度危险";
            else
                return "无";
        }

        private void btnMeasure_Click(object sender, EventArgs e)
        {
            // Opens the entry form modally for this patient with codes "9099" and "9", the same
            // TZLBID and category values that btnPrint_Click reads.
            FrmMeasureEntry frm = new FrmMeasureEntry(inpatientEntity.Zyid00.ToString(), "9099", "9");
            frm.ShowDialog();
        }
    }
}
