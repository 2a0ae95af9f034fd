/*
 * Shows a patient's rehabilitation health-education record as FastReport previews on two tabs. The
 * constructor stores the patient and a handler; RebindDate then swaps in a patient, sets tabtext
 * from the selected tab, calls BindData and subscribes to tab changes. BindData builds a one-row
 * patient table and a child table of records packed five per row, and renders both previews from
 * them. The buttons open a modal entry form and rebind after it closes. Both patient and tabtext
 * are shared; tabtext stays "" until RebindDate or a tab change sets it.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.extdto;
using FastReport;
using FastReport.Utils;
using com.obvivio.his.model.dto;
using System.IO;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlKFHealthEduNursing : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        private Vw_bq_zybrlb_ydhlDTO patient;
        private ClininalNursingHandler handler = null;
        /// <summary>
        /// Category text passed to the record query and entry form; set only from the selected tab
        /// index (0 or 1).
        /// </summary>
        private string tabtext = "";
        #region 根据患者信息构造控件
        public CtrlKFHealthEduNursing(Vw_bq_zybrlb_ydhlDTO patient)
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
        }
        public CtrlKFHealthEduNursing(Vw_bq_zybrlb_ydhlDTO patient,string zkhld0)
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
            // With "1" the toolbar is hidden, so the add and edit buttons cannot be used.
            if (zkhld0 == "1")
            {
                bar1.Visible = false;
            }
        }
 
        #endregion
        #region RebindDate
        public void RebindDate(Vw_bq_zybrlb_ydhlDTO patient)
        {
            try
            {
                this.patient = patient;
                // Any index other than 0 or 1 leaves the previous tabtext in place.
                int tabindex = superTabControl1.SelectedTabIndex;
                if (tabindex == 0)
                {
                    tabtext = "神经康复";
                }
                else if (tabindex == 1)
                {
                    tabtext = "骨伤康复";
                }
                this.BindData();
                superTabItem1.Visible = true;
                superTabItem2.Visible = true;
                // Removing before adding keeps exactly one subscription however many times
                // RebindDate runs, so a tab switch triggers one BindData, not several.
                superTabControl1.SelectedTabChanged -= new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.superTabControl1_SelectedTabChanged);
                superTabControl1.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.superTabControl1_SelectedTabChanged);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面加载事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region BindData 显示健康教育(神经康复、骨伤康复)
        private void BindData()
        {
            try
            {
                #region 第一张表主数据表绑定
                //添加主表的DataColumn
                ArrayList jyjs = handler.GetBrldxxList(patient.Zyid00);
                System.Data.DataTable dataTableMain = new System.Data.DataTable();
                dataTableMain.Columns.Add("XM0000", typeof(string));
                dataTableMain.Columns.Add("KS0000", typeof(string));
                dataTableMain.Columns.Add("CH0000", typeof(string));
                dataTableMain.Columns.Add("ZYH000", typeof(string));
                dataTableMain.Columns.Add("ZD0000", typeof(string));
                // Takes the first ZDMC00 row for this admission with ZDLB00 '8'; with no rows the
                // diagnosis cell stays "".
                ArrayList comboxList = CommonHandler.getComboxList("ZDMC00", "ZDMC00",
               "BQ_BRZDXX", "WHERE ZYID00=" + patient.Zyid00 + " AND ZDLB00='8'", null, null, -1);
                string zdmc00 = "";
                if (comboxList != null && comboxList.Count > 0)
                {
                    zdmc00 = ((NameValueEntity)comboxList[0]).Name;
                }
                System.Data.DataRowCollection dataRowCollection = dataTableMain.Rows;
                // The main table always has exactly one row, in the column order added above.
                dataRowCollection.Add(patient.Xm0000, patient.Dqksmc, patient.Rycwh0, patient.Zyh000, zdmc00);

                #endregion
                #region  第二张表子数据表绑定
                // Number of record slots per child row; each slot has its own value column per
                // category and a date column.
                const int CONST_JX = 5;
                //添加子表的DataColumn
                System.Data.DataTable dataTable = new System.Data.DataTable();
                // For each category id this adds a flag column CLM{id} plus CLM{id}_1 to
                // CLM{id}_5; for example, 3 categories give 18 columns, plus 5 date columns.
                ArrayList tzlbidList = CommonHandler.getComboxList("TZLBID", "TZLBID",
                    "BQ_TZLB00", " where HLDLB0='6' order by TZLBID", null, null, -1);
                for (int i = 0; i < tzlbidList.Count; i++)
                {
                    NameValueEntity nameValueEntity = (NameValueEntity)tzlbidList[i];
                    dataTable.Columns.Add("CLM" + Convert.ToString(nameValueEntity.Value).Trim(), typeof(string));//每个单选项的值
                    for (int j = 1; j <= CONST_JX; j++)
                        dataTable.Columns.Add("CLM" + Convert.ToString(nameValueEntity.Value).Trim() + "_" + j, typeof(string));//每个单选项的值
                }
                for (int j = 1; j <= CONST_JX; j++)
                {
                    dataTable.Columns.Add("CLMDate_" + j, typeof(string));//日期
                }
                ArrayList contentArrayList = handler.GetBrtzxx("6", patient.Zyid00, "", "", tabtext);
                if (contentArrayList == null || contentArrayList.Count == 0)
                {
                    // An empty row is still added so the report gets a row to render when there
                    // are no records.
                    DataRow newDataRowchild = dataTable.NewRow();
                    dataTable.Rows.Add(newDataRowchild);
                }
                else
                {
                    string beforerq = "";
                    string beforesj = "";
                    int jlnum = 1;
                    string tzlbids = "";
                    DataRow newDataRow = dataTable.NewRow();
                    for (int i = 0; i < contentArrayList.Count; i++)
                    {
                        Bq_brtzxxExtDTO it = (Bq_brtzxxExtDTO)contentArrayList[i];
                        // A new slot starts whenever date or time differs from the previous
                        // record, so grouping depends on the returned order: a date/time pair that
                        // reappears later, not adjacent, takes a fresh slot.
                        if (beforerq != it.Jlrq00 || beforesj != it.Jlsj00)
                        {
                            // The first record stays in slot 1; each later change moves to the
                            // next slot.
                            if (i != 0)
                                jlnum++;
                            // After slot 5 the full row is flushed and a new one starts at slot 1;
                            // for example, 7 distinct date/time pairs fill slots 1–5 of row one
                            // and slots 1–2 of row two.
                            if (jlnum > CONST_JX)
                            {
                                dataTable.Rows.Add(newDataRow);
                                newDataRow = dataTable.NewRow();
                                jlnum = 1;
                            }
                            beforerq = it.Jlrq00;
                            beforesj = it.Jlsj00;
                        }
                        // DataTable resolves "clm" against the "CLM" columns case-insensitively;
                        // an id with no matching category column throws, and the catch below shows
                        // the message.
                        newDataRow["clm" + it.Tzlbid + "_" + jlnum] = it.Tznr00;
                        // Writes the slot's date, which is the current record's date, since
                        // beforerq was just updated.
                        newDataRow["clmDate_" + jlnum] = beforerq;
                        // Wrapping both sides in commas makes the match whole-id only, so id 1 is
                        // not found inside "12"; each id is kept once.
                        if (!("," + tzlbids + ",").Contains("," + it.Tzlbid.ToString() + ","))
                            tzlbids = tzlbids == "" ? it.Tzlbid.ToString() : tzlbids + "," + it.Tzlbid.ToString();
                    }
                    // Adds the last, possibly partly filled, row that the loop never flushed.
                    dataTable.Rows.Add(newDataRow);
                    foreach (string tzlbid in tzlbids.Split(','))
                    {
                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            // Every category that appears in any record is flagged "1" on all
                            // rows, not only on rows holding that category.
                            dataRow["CLM" + tzlbid] = "1";
                        }
                    }

                }
                #endregion
                string path = Application.StartupPath + "\\FrxReport\\";
                string path1 = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                // The Chinese locale file is loaded only if it exists; otherwise FastReport keeps
                // its current locale.
                if (File.Exists(path1))
                {
                    Res.LoadLocale(path1);
                }

                // Both tabs are set visible in RebindDate, so both previews are rebuilt from the
                // same two tables, filtered by the current tabtext.
                if (this.superTabItem1.Visible)
                {
                FastReport.Report fastReport = new FastReport.Report();
                fastReport.Preview = printfControl1;
                // The template is loaded from FrxReport under the startup path; a missing file
                // throws and is reported by the catch.
                fastReport.Load(path + "健康教育记录单（神经康复）.frx");
                // The names "tableMain" and "tableChild" must match the data sources the template
                // expects.
                fastReport.RegisterData(dataTableMain, "tableMain");
                fastReport.RegisterData(dataTable, "tableChild");
                fastReport.Prepare();
                fastReport.ShowPrepared();


                }
                if (this.superTabItem2.Visible)
                {
                    FastReport.Report fastReport = new FastReport.Report();
                    fastReport.Preview = printfControl2;
                    fastReport.Load(path + "健康教育记录单（骨伤康复）.frx");
                    fastReport.RegisterData(dataTableMain, "tableMain");
                    fastReport.RegisterData(dataTable, "tableChild");
                    fastReport.Prepare();
                    fastReport.ShowPrepared();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "页面加载事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion
        #region btnAdd_Click 
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                    // Mode "1" opens the entry form for adding; ShowDialog blocks until it closes,
                    // and the view is rebuilt whatever the result.
                    FrmKFHealthEduEntry dsDietResEntry = new FrmKFHealthEduEntry(patient.Zyid00, "1", "", patient.Ryrq00, tabtext);
                    dsDietResEntry.ShowDialog();
                    this.BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "宣教按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        } 
        #endregion
        #region btnUpdate_Click 
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try {
                    // Same as adding but in mode "2", for editing the current category's records.
                    FrmKFHealthEduEntry dsDietResEntry = new FrmKFHealthEduEntry(patient.Zyid00, "2", "", patient.Ryrq00, tabtext);
                    dsDietResEntry.ShowDialog();
                    this.BindData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "修改按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region 标签切换事件 superTabControl1_SelectedTabChanged
        private void superTabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
            // Recomputes tabtext before rebinding so the query and entry form use the newly
            // selected category.
            int tabindex = superTabControl1.SelectedTabIndex;
            if (tabindex == 0)
            {
                tabtext = "神经康复";
            }
            else if (tabindex == 1)
            {
                tabtext = "骨伤康复";
            }
            this.BindData();
        }
        #endregion
        
    }
}
