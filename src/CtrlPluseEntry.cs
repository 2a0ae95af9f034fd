/*
 * Lets a ward enter one day's blood pressure readings per patient in six time-of-day columns and
 * save them. On load it finds the blood pressure category id (tzlbid), labels the time columns
 * from a config file, then fills the grid with the ward's patients and any values already stored
 * for the chosen date. BindColumn must run before BindDgvlist and btnSave_Click, because both
 * match cells to times only through the column Tags it sets. Saving compares each time cell
 * against the stored record id in the cell Tag and the value kept in htnr. New and changed values
 * go out in one batch call, and each cleared cell's record is deleted in its own call.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Xml;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.mobilepc.dto;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlPluseEntry : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        #region 变量
        /// <summary>
        /// Supplies the list of patients shown in the grid.
        /// </summary>
        ClininalNursingHandler handler = new ClininalNursingHandler();
        /// <summary>
        /// Maps a stored record id (string) to the content loaded for it, so save can skip cells
        /// the user left unchanged; BindDgvlist rebuilds it on every bind.
        /// </summary>
        Hashtable htnr = new Hashtable();
        /// <summary>
        /// Category id used in the stored-value query and on every saved record; it stays empty if
        /// the load-time lookup finds nothing.
        /// </summary>
        string Xytzid = "";
        #endregion
        
        public CtrlPluseEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If no category is found, the method returns before the date handler is attached and
        /// before columns and rows are built, so the control stays empty and later saves send
        /// nothing.
        /// </summary>
        private void CtrlPluseEntry_Load(object sender, EventArgs e)
        {
            try
            {
                ArrayList tzlbdata = CommonHandler.getComboxList("to_char(tzlbid)", "to_char(tzlbid)", "bq_tzlb00", " where hldlb0='0' and tzlbmc='血压'", null, null, 0);
                if (tzlbdata != null && tzlbdata.Count > 0)
                {
                    Xytzid = ((NameValueEntity)tzlbdata[0]).Name;
                }
                else
                {
                    MessageBox.Show("先请维护体温单的 血压 tzlbid ！", "初始化事件");
                    return;
                }

                // The date is set before the handler is attached, so this assignment does not
                // trigger a bind; BindDgvlist runs once explicitly below.
                this.dttJlrq.Value = System.DateTime.Now;
                this.dttJlrq.ValueChanged += new EventHandler(dttJlrq_ValueChanged);

                //设置列
                BindColumn();
                //绑定数据
                BindDgvlist();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化事件");
            }
        }
        /// <summary>
        /// 绑定时间列
        /// </summary>
        private void BindColumn()
        {
            try
            {
                // Holds six hours, all 0 by default, so an empty config labels every column "0时".
                // A list with more than six entries throws in the loop, the catch reports it, and
                // no header or Tag is set.
                int[] timespan = new int[6];
                XmlDocument xmldoc = new XmlDocument();
                // A relative path, so the file is read from the process's current directory.
                xmldoc.Load("animalheatConfig.xml");
                string normalrange = xmldoc.SelectSingleNode("config/timespan").InnerText;
                if (normalrange.Trim() != "")
                {
                    string[] normaldata = normalrange.Split(',');
                    for (int k = 0; k < normaldata.Length; k++)
                    {
                        timespan[k] = Convert.ToInt32(normaldata[k]);
                    }
                }

                this.dgvList.Columns[this.S1.Index].HeaderText = Convert.ToString(timespan[0]) + "时";
                this.dgvList.Columns[this.S2.Index].HeaderText = Convert.ToString(timespan[1]) + "时";
                this.dgvList.Columns[this.S3.Index].HeaderText = Convert.ToString(timespan[2]) + "时";
                this.dgvList.Columns[this.S4.Index].HeaderText = Convert.ToString(timespan[3]) + "时";
                this.dgvList.Columns[this.S5.Index].HeaderText = Convert.ToString(timespan[4]) + "时";
                this.dgvList.Columns[this.S6.Index].HeaderText = Convert.ToString(timespan[5]) + "时";

                // Each Tag is the hour padded to two digits plus "|1", e.g. 8 gives "08|1" and 14
                // gives "14|1". The part before '|' is compared with stored JLSJ00 and written as
                // Jlsj00 on save.
                if (Convert.ToString(timespan[0]).Length < 2)
                    this.S1.Tag = "0" + Convert.ToString(timespan[0]) + "|1";
                else
                    this.S1.Tag = Convert.ToString(timespan[0]) + "|1";

                if (Convert.ToString(timespan[1]).Length < 2)
                    this.S2.Tag = "0" + Convert.ToString(timespan[1]) + "|1";
                else
                    this.S2.Tag = Convert.ToString(timespan[1]) + "|1";

                if (Convert.ToString(timespan[2]).Length < 2)
                    this.S3.Tag = "0" + Convert.ToString(timespan[2]) + "|1";
                else
                    this.S3.Tag = Convert.ToString(timespan[2]) + "|1";

                if (Convert.ToString(timespan[3]).Length < 2)
                    this.S4.Tag = "0" + Convert.ToString(timespan[3]) + "|1";
                else
                    this.S4.Tag = Convert.ToString(timespan[3]) + "|1";

                if (Convert.ToString(timespan[4]).Length < 2)
                    this.S5.Tag = "0" + Convert.ToString(timespan[4]) + "|1";
                else
                    this.S5.Tag = Convert.ToString(timespan[4]) + "|1";

                if (Convert.ToString(timespan[5]).Length < 2)
                    this.S6.Tag = "0" + Convert.ToString(timespan[5]) + "|1";
                else
                    this.S6.Tag = Convert.ToString(timespan[5]) + "|1";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "初始化字段事件");
            }
        }
        /// <summary>
        /// 绑定表格
        /// </summary>
        private void BindDgvlist()
        {
            try
            {
                // A fresh map, so ids from an earlier date cannot make a cell look unchanged.
                htnr = new Hashtable();

                this.dgvList.Rows.Clear();
                Vw_bq_cxybrlbDTO vwdto = new Vw_bq_cxybrlbDTO();
                vwdto.Bqh000 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                vwdto.Sjqsrq = this.dttJlrq.Value.ToString("yyyyMMdd");
                // The query takes the login department number and the chosen date as yyyyMMdd.
                ArrayList temparr = handler.GetBloodPresurePatientList(vwdto);
                Hashtable zyidrow = new Hashtable();

                int row = 0;
                string zyidstr = "";
                for (int i = 0; i < temparr.Count; i++)
                {
                    vwdto = (Vw_bq_cxybrlbDTO)temparr[i];

                    // Shows each admission once even if it appears in several rows of the result.
                    // Wrapping the list in commas avoids partial matches: with zyidstr "5,112",
                    // the test for 12 checks ",5,112," for ",12," and finds nothing.
                    if (!("," + zyidstr + ",").Contains("," + Convert.ToString(vwdto.Zyid00) + ","))
                    {
                        this.dgvList.Rows.Add(1);
                        row = this.dgvList.Rows.Count;
                        this.dgvList.Rows[row - 1].Cells["CH0000"].Value = vwdto.Rycwh0;
                        this.dgvList.Rows[row - 1].Cells["XM0000"].Value = vwdto.Xm0000;
                        this.dgvList.Rows[row - 1].Cells["PCMC00"].Value = vwdto.Pcmc00;
                        this.dgvList.Rows[row - 1].Cells["ZYID00"].Value = vwdto.Zyid00;

                        zyidstr = zyidstr == "" ? Convert.ToString(vwdto.Zyid00) : zyidstr + "," + Convert.ToString(vwdto.Zyid00);
                        // Maps the admission id to its grid row, so stored values can be placed
                        // without a search.
                        zyidrow.Add(vwdto.Zyid00.ToString(), row-1);
                    }
                }
                // With no patients the stored-value query is skipped, which also avoids building
                // an empty IN () list.
                if (zyidstr == "") return;
                //绑定已存储值
                ArrayList valdata = CommonHandler.getComboxList("ID0000||'|'||ZYID00||'|'||TZLBID||'|'||JLRQ00||'|'||JLSJ00||'|'||TZNR00", "ID0000||'|'||ZYID00||'|'||TZLBID||'|'||JLRQ00||'|'||JLSJ00||'|'||TZNR00", "BQ_BRTZXX", " where (YEXM00 is null or YEXM00='') and ZYID00 in(" + zyidstr +") and tzlbid ="+Xytzid +" and jlrq00='" + this.dttJlrq.Value.ToString("yyyyMMdd")+"'", null, null, -1);
                foreach (NameValueEntity item in valdata)
                {
                    string valstr = item.Name;
                    string id = valstr.Split('|')[0];
                    string zyid = valstr.Split('|')[1];
                    string tzlbid = valstr.Split('|')[2];
                    string jlrq = valstr.Split('|')[3];
                    // Only the time is trimmed before comparing. Content that contains '|' keeps
                    // only the part before its first '|'.
                    string jlsj = valstr.Split('|')[4].Trim();
                    string tnr = valstr.Split('|')[5];

                    int roid = Convert.ToInt32(zyidrow[zyid]);
                    foreach (DataGridViewColumn cit in this.dgvList.Columns)
                    {
                        // Only the six time columns carry a Tag with '|'; the fixed columns have
                        // no Tag.
                        if (cit.Tag != null && Convert.ToString(cit.Tag).Contains("|"))
                        {
                            string tesdt = Convert.ToString(cit.Tag);
                            string ts = Convert.ToString(cit.Tag).Split('|')[0];
                            // A stored time of "08" lands in the column whose Tag is "08|1"; times
                            // matching no column are not shown.
                            if (ts == jlsj)
                            {
                                this.dgvList.Rows[roid].Cells[cit.Index].Value = tnr;
                                // The record id in the cell Tag tells save to update or delete
                                // this record rather than insert a new one.
                                this.dgvList.Rows[roid].Cells[cit.Index].Tag = id;

                                if (id != "")
                                {
                                    htnr[id] = tnr;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "列表绑定", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnReflash_Click(object sender, EventArgs e)
        {
            BindDgvlist();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited, so its typed value is included in the save.
                this.dgvList.EndEdit();
                string zyid = "";
                string strValue = "";
                string tag = "";
                string jlsj = "";
                // The current user and the current date and time are recorded on every inserted or
                // updated record.
                int ygid = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                string lrrq = System.DateTime.Now.ToString("yyyyMMdd");
                string lrsj = System.DateTime.Now.ToString("HH:mm:ss");

                ArrayList xm0090s = new ArrayList();//新建
                ArrayList sc0090s = new ArrayList();//删除数据
                Bq_brtzxxDTO dtonew = new Bq_brtzxxDTO();

                for (int rows = 0; rows < this.dgvList.Rows.Count; rows++)
                {
                    zyid = Convert.ToString(this.dgvList.Rows[rows].Cells["ZYID00"].Value);
                    for (int cols = 0; cols < this.dgvList.Columns.Count; cols++)
                    {
                        if (this.dgvList.Columns[cols].Tag != null && Convert.ToString(this.dgvList.Columns[cols].Tag).Contains("|"))
                        {
                            strValue = Convert.ToString(this.dgvList.Rows[rows].Cells[cols].Value).Trim();
                            tag = Convert.ToString(this.dgvList.Rows[rows].Cells[cols].Tag);
                            jlsj = Convert.ToString(Convert.ToString(this.dgvList.Columns[cols].Tag).Split('|')[0]);

                            // A cleared cell with a record id becomes a delete; a cell that is
                            // empty and has no id is ignored.
                            if (string.IsNullOrEmpty(strValue))
                            {
                                if (!string.IsNullOrEmpty(tag))
                                {
                                    dtonew = new Bq_brtzxxDTO();
                                    dtonew.Id0000 = Convert.ToInt64(tag);
                                    sc0090s.Add(dtonew);
                                }
                            }
                            else
                            {
                                dtonew = new Bq_brtzxxDTO();
                                if (!string.IsNullOrEmpty(tag))
                                {
                                    // A value equal to the one loaded is skipped. A changed value
                                    // keeps its Id0000 so the service can match the existing
                                    // record, while a new value has no id.
                                    string oldv = Convert.ToString(htnr[tag]);
                                    if (oldv == strValue)
                                    {
                                        continue;
                                    }
                                    dtonew.Id0000 = Convert.ToInt64(tag);
                                }
                                dtonew.Zyid00 = Convert.ToInt64(zyid);
                                dtonew.Tzlbid = Convert.ToInt32(this.Xytzid);
                                dtonew.Jlrq00 = this.dttJlrq.Value.ToString("yyyyMMdd");
                                dtonew.Jlsj00 = jlsj;
                                dtonew.Lrr000 = ygid;
                                dtonew.Lrrq00 = lrrq;
                                dtonew.Lrsj00 = lrsj;
                                dtonew.Tznr00 = strValue;

                                xm0090s.Add(dtonew);
                            }
                        }
                    }
                }

                // All inserts and updates go out together in one call as a list, while deletes
                // below are sent one record per call.
                if (xm0090s != null && xm0090s.Count > 0)
                {
                    Hashtable htable = new Hashtable();
                    htable.Add("Bq_brtzxxDTO", xm0090s);
                    GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0001", htable);
                }
                if (sc0090s != null && sc0090s.Count > 0)
                {
                    foreach (Bq_brtzxxDTO item in sc0090s)
                    {
                        Hashtable htable = new Hashtable();
                        htable.Add("Bq_brtzxxDTO", item);
                        GetOutPutDataFromService.GetOutPutData("HS_BACK_EMR_HLJLD0_DELETE", htable);
                    }
                }

                // The message and the reload run only when both arguments are non-null, as they
                // are for a button click; a call with nulls saves without either.
                if (sender != null && e != null)
                {
                    MessageBox.Show("保存成功", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BindDgvlist();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void dttJlrq_ValueChanged(object sender, EventArgs e)
        {
            BindDgvlist();
        }

        private void btnPrintf_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the grid as shown, titled with the login department name and a subtitle
                // with the chosen date.
                PrintDataGridView.Print(this.dgvList, CommonUIUtil.GetCurUserContext().getLoginBmmc00() + " 血压记录单", "记录日期：" + this.dttJlrq.Value.ToString("yyyy-MM-dd"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
