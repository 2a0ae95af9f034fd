/*
 * A window that shows one patient's transfer-out or ward-entry handover sheet as a FastReport
 * preview. The constructor stores the patient and the record type, then opens the matching entry
 * dialog at once: "78" runs the entry path and "83" the transfer path. When that dialog returns
 * Yes, BindPrintfData fetches the saved records and builds a one-row table of item values and a
 * one-row patient header table. It then loads the template for the record type, registers both
 * tables and prepares the preview.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using System.IO;
using Com.Obvivio.NursingStation.Common.Controls;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 转科记录单
    /// </summary>
    public partial class FrmZkRecord : Form
    {
        /// <summary>
        /// Only the two-argument constructor creates this, so BindPrintfData needs that
        /// constructor.
        /// </summary>
        ClininalNursingHandler handler = null;
        /// <summary>
        /// 病人信息
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO patient = null;

        /// <summary>
        /// Sets no patient, record type or handler, so nothing can be loaded from a form built this
        /// way.
        /// </summary>
        public FrmZkRecord()
        {
            InitializeComponent();
        }

        public FrmZkRecord(Vw_bq_zybrlb_ydhlDTO patient, string hldlb0)
        {
            InitializeComponent();
            // These fields are assigned before the click handlers run, because those handlers and
            // BindPrintfData read them.
            this.patient = patient;
            this.hldlb0 = hldlb0;
            this.handler = new ClininalNursingHandler();
            // The dialog opens inside the constructor, before the form is shown; any other record
            // type leaves the preview empty, as the toolbar buttons are hidden.
            if (hldlb0 == "78")
            {
                btnRkxx_Click(null, null);
            }
            else if (hldlb0 == "83")
            {
                btnZkxx_Click(null, null);
            }

        }

        private void FrmZkRecord_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds both report tables from the stored records for the current record type and
        /// renders them into printfControl1.
        /// </summary>
        private void BindPrintfData()
        {
            try
            {
                ArrayList alS = handler.GetBrtzxx(hldlb0, patient.Zyid00, null, null);
                Bq_brtzxxExtDTO dtoEXT = new Bq_brtzxxExtDTO();

                DataTable dtHead = new DataTable();
                //列
                string lrrxm = "";
                string jlrq = "";
                string[] array;
                // Takes the recorder name and formatted date from the first record that has item
                // ids.
                for (int i = 0; i < alS.Count; i++)
                {
                    dtoEXT = (Bq_brtzxxExtDTO)alS[i];
                    if (string.IsNullOrEmpty(dtoEXT.Xmzyid))
                    {
                        continue;
                    }
                    if (lrrxm == "")
                    {
                        lrrxm = dtoEXT.Lrrxm0;
                        // Characters 0-3, 4-5 and 6-7 become year, month and day; a value shorter
                        // than eight characters throws and is reported by the catch below.
                        jlrq = dtoEXT.Jlrq00.Substring(0, 4) + "年" + dtoEXT.Jlrq00.Substring(4, 2) + "月" + dtoEXT.Jlrq00.Substring(6, 2) + "日";
                    }

                    array = dtoEXT.Xmzyid.Split('#');
                    
                }

                //数据表头
                string safeHldlb0 = (hldlb0 ?? "").Replace("'", "''");
                // Adds one string column per item id, named "CLM" plus the id; single quotes in
                // the record type are doubled before it goes into the where clause.
                ArrayList alHead = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='" + safeHldlb0 + "')", null, null, -1);
                for (int i = 0; i < alHead.Count; i++)
                {
                    NameValueEntity entity = (NameValueEntity)alHead[i];
                    dtHead.Columns.Add("CLM" + entity.Value.ToString(), typeof(string));
                }

                //增加表头数据
                DataRow row = dtHead.NewRow();

                // Every record writes into the same single row, pairing ids and values by
                // position: ids "12#15" with content "A#B" set CLM12="A" and CLM15="B". Ids with
                // no column are skipped, and a later record overwrites an earlier one's value for
                // a repeated id.
                for (int i = 0; i < alS.Count; i++)
                {
                    dtoEXT = (Bq_brtzxxExtDTO)alS[i];
                    if (string.IsNullOrEmpty(dtoEXT.Xmzyid))
                    {
                        continue;
                    }
                    // With null content, Split yields one empty string, so only the first id gets
                    // "".
                    if (dtoEXT.Tznr00 == null) dtoEXT.Tznr00 = "";
                    array = dtoEXT.Xmzyid.Split('#');
                    string[] datas = dtoEXT.Tznr00.Split('#');

                    for (int j = 0; j < datas.Length && j < array.Length; j++)
                    {
                        if (dtHead.Columns.Contains("CLM" + array[j]))
                            row["CLM" + array[j]] = datas[j];
                    }
                }
                // The row is added even if no record filled it, so the report always gets exactly
                // one child row.
                dtHead.Rows.Add(row);

                // Column order must match the value order in the Rows.Add call below.
                DataTable dtMain = new DataTable();
                dtMain.Columns.Add("XM0000");
                dtMain.Columns.Add("NL0000");
                dtMain.Columns.Add("XB0000");
                dtMain.Columns.Add("KB0000");
                dtMain.Columns.Add("CH0000");
                dtMain.Columns.Add("ZYH000");
                dtMain.Columns.Add("ZRHS00");
                dtMain.Columns.Add("TBRQ00");
                dtMain.Columns.Add("RYZD00");

                string brnl = CommonHelper.GetBrRysNl(Convert.ToString(patient.Zyid00));
                // The looked-up age is used only when the patient has none of its own.
                if (!string.IsNullOrEmpty(brnl) && string.IsNullOrEmpty(patient.Brnl00))
                {
                    patient.Brnl00 = brnl;
                }

                string keshi, chuangwei;
                keshi = "";
                chuangwei = "";

                ArrayList alTemp;
                alTemp = handler.GetBrldxxList(patient.Zyid00);

                keshi = patient.Dqksmc;
                if (chuangwei == "")
                {
                    chuangwei = patient.Rycwh0;
                }
                string rldx = null;
                // Takes the name from the first diagnosis row of category '2'; rldx stays null if
                // there is none.
                ArrayList arr = CommonHandler.getComboxList("ZDMC00", "ZDM000", "bq_brzdxx", "where zdlb00='2' and zyid00=" + patient.Zyid00, null, null, 0);
                if (arr != null && arr.Count > 0)
                {
                    NameValueEntity entity = (NameValueEntity)arr[0];
                    rldx = entity.Name;
                }
                // ZRHS00 receives the recorder name and TBRQ00 the formatted record date.
                dtMain.Rows.Add(new object[] {
                    patient.Xm0000,
                    patient.Brnl00,
                    patient.Xb0000,
                    keshi, chuangwei, patient.Zyh000,
                    lrrxm, jlrq, rldx
                });

                string FrxReportpath = System.Windows.Forms.Application.StartupPath + @"\FrxReport\";
                string resFile = System.Windows.Forms.Application.StartupPath + @"\FrxReportLang-zh-cn.frl";
                // The Chinese UI locale for FastReport is loaded only if its file exists.
                if (File.Exists(resFile))
                {
                    FastReport.Utils.Res.LoadLocale(resFile);
                }
                FastReport.Report reportFrx = new FastReport.Report();
                reportFrx.Preview = this.printfControl1;
                if (hldlb0 == "83")
                    reportFrx.Load(FrxReportpath + @"转科交接记录单.frx");
                else if (hldlb0 == "78")
                    reportFrx.Load(FrxReportpath + @"入科交接记录单.frx");

                // These names must match the data sources used in the .frx templates.
                reportFrx.RegisterData(dtMain, "tableMain");
                reportFrx.RegisterData(dtHead, "tableChild");
                reportFrx.Prepare();
                reportFrx.ShowPrepared();
            }
            catch (Exception ex)
            {
                // Any failure while building is shown in a message box and not rethrown.
                MessageBoxX.Show(ex.Message, ex.ToString(), "打印按钮事件", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 转科信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZkxx_Click(object sender, EventArgs e)
        {
            try
            {
                FrmOperNurse frmOperNurse = new FrmOperNurse("转科信息", Convert.ToString(this.patient.Zyid00), 908, 650, patient.Ryrq00, "转科信息", this.hldlb0);
                // Only a Yes result rebuilds the report; any other result leaves the preview
                // unchanged.
                if (frmOperNurse.ShowDialog() == DialogResult.Yes)
                    BindPrintfData();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 入科信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRkxx_Click(object sender, EventArgs e)
        {
            try
            {
                FrmOperNurse frmOperNurse = new FrmOperNurse("入科信息", Convert.ToString(this.patient.Zyid00), 908, 650, patient.Ryrq00, "入科信息", this.hldlb0);
                // Same flow as the transfer button, but with the entry-information title.
                if (frmOperNurse.ShowDialog() == DialogResult.Yes)
                    BindPrintfData();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
