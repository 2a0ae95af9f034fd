/*
 * Renders one inpatient's pain score sheet as a FastReport preview inside this control.
 * BindFrontData reads the patient's records for category "28" through the handler and folds them
 * into a one-row child table with one column per item id. It also builds a one-row main table
 * holding the patient's header fields and the current user's name. Both tables are fed to the .frx
 * template, and the prepared report is shown in printfControl1. The constructors, Load, RebindData
 * and the entry button all rerun this build, so handler and patient must be set before it runs.
 */
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.NursingRecord.MyCtrl;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ResidentControl;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Collections;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Util;
using FastReport;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 疼痛评分表
    /// </summary>
    public partial class CtrlPainRecord : ResidentControl
    {

        /// <summary>
        /// Created in each constructor before the first bind; BindFrontData reads the patient's
        /// records through it.
        /// </summary>
        private ClininalNursingHandler handler = null;

        /// <summary>
        /// Its Zyid00 keys the record query and its fields fill the header row; RebindData swaps it
        /// out.
        /// </summary>
        private Vw_bq_zybrlb_ydhlDTO patient = null;

        public CtrlPainRecord(Vw_bq_zybrlb_ydhlDTO patient)
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
            BindFrontData();

        }
        /// <summary>
        /// A zkhld0 of "1" disables the data entry button; any other value behaves like the first
        /// constructor.
        /// </summary>
        public CtrlPainRecord(Vw_bq_zybrlb_ydhlDTO patient, String zkhld0)
        {
            InitializeComponent();
            this.patient = patient;
            handler = new ClininalNursingHandler();
            if (zkhld0 == "1")
            {
                btnAdd.Enabled = false;
            }
            BindFrontData();
        }

        private void CtrlPainRecord_Load(object sender, EventArgs e)
        {          
            BindFrontData();
        }
        //病人切换时个体页面重新绑定
        public void RebindData(Vw_bq_zybrlb_ydhlDTO patient)
        {
            this.patient = patient;
            BindFrontData();

        }

        /// <summary>
        /// 初始化数据打印
        /// </summary>
        private void BindFrontData()
        {
            // Fetches this admission's records for category "28".
            ArrayList list = handler.GetBrtzxx("28", patient.Zyid00, "", "");
            Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
            DataTable dt = new DataTable();
            for (int i = 0; i < list.Count; i++)
            {
                dto = (Bq_brtzxxExtDTO)list[i];

                string[] xh = dto.Xmzyid.Split('#');
            }

            // Columns come from the item table for category 28 rather than from the records, one
            // string column named "CLM" plus the id, e.g. id 3 gives CLM3.
            ArrayList xhlist = CommonHandler.getComboxList("XMZYID", "XMZYID", "bq_xmzyb0", " where tzlbid in(select tzlbid from bq_tzlb00 where hldlb0='28')", null, null, -1);
            for (int i = 0; i < xhlist.Count; i++)
            {
                NameValueEntity entity = (NameValueEntity)xhlist[i];
                dt.Columns.Add("CLM" + entity.Value, typeof(String));
            }
            // All records write into this single row, so if two records carry the same item id,
            // the later one in the list wins.
            DataRow dr = dt.NewRow();
            for (int i = 0; i < list.Count; i++)
            {
                dto = (Bq_brtzxxExtDTO)list[i];
                // A null content becomes empty, so Split yields a single empty part instead of
                // throwing.
                if (dto.Tznr00 == null) dto.Tznr00 = "";
                // Xmzyid and Tznr00 are parallel '#'-separated lists paired by position, e.g.
                // "3#5" with "2#7" sets CLM3="2" and CLM5="7". Values beyond the parts of Xmzyid
                // are dropped, and each id needs a column from xhlist.
                string[] xh = dto.Xmzyid.Split('#');
                string[] tennr = dto.Tznr00.Split('#');
                for (int j = 0; j < tennr.Length && j < xh.Length; j++)
                {
                    dr["CLM" + xh[j]] = tennr[j];
                }
            }
            dt.Rows.Add(dr);


            DataTable dt2 = new DataTable();
            dt2.Columns.Add("XM0000", typeof(string));
            dt2.Columns.Add("NL0000", typeof(string));
            dt2.Columns.Add("XB0000", typeof(string));
            dt2.Columns.Add("ZYH000", typeof(string));
            dt2.Columns.Add("CH0000", typeof(string));
            dt2.Columns.Add("KB0000", typeof(string));
            dt2.Columns.Add("HSQM00", typeof(string));
            dt2.Columns.Add("HSQMES", typeof(byte[]));
            // Values follow the column order above. The last one reads Lrres0 from dto as left by
            // the loop: the last record, or a fresh empty DTO when the list is empty.
            dt2.Rows.Add(new object[] { patient.Xm0000, patient.Brnl00, patient.Xb0000, patient.Zyid00, patient.Rycwh0, patient.Dqksmc, CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00(), dto.Lrres0 });

            // Both paths are relative to the application's start folder; the language file is
            // loaded only if it exists.
            string reportPath = Application.StartupPath + @"\FrxReport\";
            string langFile = Application.StartupPath + @"\FrxReportLang-zh-cn.frl";
            if (File.Exists(langFile))
            {
                FastReport.Utils.Res.LoadLocale(langFile);
            }       

            Report report = new Report();
            report.Load(reportPath + @"疼痛评分表.frx");
            // Preview must be set before Prepare so ShowPrepared renders into the embedded
            // control; "tableMain" and "tableChild" must match the template's data source names.
            report.Preview = printfControl1;
            report.RegisterData(dt2, "tableMain");
            report.RegisterData(dt, "tableChild");
            report.Prepare();
            report.ShowPrepared();

        }

        /// <summary>
        /// The entry form is modal, so the sheet is rebuilt only after it closes and shows any new
        /// entries.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmPainRecord frm = new FrmPainRecord(patient, 1200, 600) { StartPosition = FormStartPosition.CenterScreen };
            frm.ShowDialog();
            BindFrontData();
        }
    }
}
