/*
 * Shows a printable consultation-application form for one inpatient inside an embedded FastReport
 * preview. When the control loads, it looks up the application by ID and admission ID, then
 * fetches the consultation detail record. It fills a one-row patient table and a one-row
 * consultation table and registers both with the report template. The constructor must set the
 * application ID and patient before Load fires, because loading reads both.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common.Handler;
using System.Data;
using FastReport;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.dto;
using System.IO;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlDocConsultationApply : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// Application ID as text; the form is shown only if it parses as a long.
        /// </summary>
        private string id0000 = "";// 会诊申请表ID0000
        private Vw_bq_zybrlb_ydhlDTO inpatient = new Vw_bq_zybrlb_ydhlDTO();
        private ClininalNursingHandler handler = new ClininalNursingHandler();
        /// <summary>
        /// Both fields are set after InitializeComponent but before the Load event, which reads
        /// them.
        /// </summary>
        public CtrlDocConsultationApply(string id0000, Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            InitializeComponent();
            this.id0000 = id0000;
            this.inpatient = inpatient;
        }

        private void CtrlDocConsultationApply_Load(object sender, EventArgs e)
        {
            BindPrintfData();
        }

        /// <summary>
        /// Problems before report preparation, such as a bad ID format or no matching row, end the
        /// method without a message. A missing template or an unexpected lookup result goes to the
        /// outer catch and shows a message box.
        /// </summary>
        private void BindPrintfData()
        {
            try
            {
                // Builds a '-'-joined display string from SQRQ00, SYKSMC and HZLXMC with a fixed
                // suffix, which the Split calls below take apart.
                string xmgs = "SQRQ00||'-'||SYKSMC||'-'||HZLXMC||'-会诊记录'";
                string valuefield = "to_char(ID0000)";
                string tname = "VW_ZS_HZSQLB_ZYDZBL";
                long applyId;
                if (!long.TryParse(id0000, out applyId))
                    return;
                // The condition restricts the lookup to this patient's admission and this
                // application.
                string condition = " where zyid00=" + inpatient.Zyid00 + " and id0000=" + applyId;
                ArrayList list = CommonHandler.getComboxList(xmgs, valuefield, tname, condition,null,null, -1);
                if (list == null || list.Count <= 0)
                    return;
                // Index 1 takes the second '-'-separated segment and index 2 the third; if the
                // string has fewer than three segments, the outer catch reports the exception.
                string sqrq = ((NameValueEntity)list[0]).Name.Split('-')[1];
                string hzlxmc = ((NameValueEntity)list[0]).Name.Split('-')[2];
                System.Data.DataTable tableMain = new System.Data.DataTable();
                tableMain.Columns.Add("XM0000", typeof(string));
                tableMain.Columns.Add("XB0000", typeof(string));
                tableMain.Columns.Add("ZYH000", typeof(string));
                tableMain.Columns.Add("BRNL00", typeof(string));
                tableMain.Columns.Add("SSKSMC", typeof(string));
                tableMain.Columns.Add("RYCWH0", typeof(string));

                DataTable tableChild_remark = new DataTable();
                // Columns are filled by position in Rows.Add below, so their order here must match
                // the argument order there.
                System.Data.DataTable tableChild = new System.Data.DataTable();
                tableChild.Columns.Add("SFJJHZ", typeof(string));
                tableChild.Columns.Add("BRHZZY", typeof(string));
                tableChild.Columns.Add("HZMD00", typeof(string));
                tableChild.Columns.Add("HZYYMC", typeof(string));
                tableChild.Columns.Add("HZKSMC", typeof(string));
                tableChild.Columns.Add("HZYSXM", typeof(string));
                tableChild.Columns.Add("SQYSXM", typeof(string));
                tableChild.Columns.Add("HZSQRQ", typeof(string));
                tableChild.Columns.Add("HZSQSJ", typeof(string));
                tableChild.Columns.Add("HZYSYJ", typeof(string));
                tableChild.Columns.Add("DYFS00", typeof(string));
                tableChild.Columns.Add("DZRQSJ", typeof(string));
                tableChild.Columns.Add("ZT0000", typeof(string));
                tableChild.Columns.Add("SYYGMC", typeof(string));
                tableChild.Columns.Add("JSRQSJ", typeof(string));

                Vw_zs_hzsq00_zydzblExtDTO ent = new Vw_zs_hzsq00_zydzblExtDTO();
                ent.Id0000 = Convert.ToInt64(id0000);
                // The department segment is used as a detail filter unless it is empty or the type
                // segment equals 全院大会诊, in which case Id0000 is the only criterion.
                if (sqrq != "" && hzlxmc != "全院大会诊")
                {
                    ent.Hzksmc = sqrq;
                }
                ArrayList hzList = handler.getHzmxQuery(ent);
                // Only the first detail record is used; if none come back, both tables stay empty
                // and the report still renders with no data rows.
                if (hzList != null && hzList.Count > 0)
                {
                    Vw_zs_hzsq00_zydzblExtDTO enthz = (Vw_zs_hzsq00_zydzblExtDTO)hzList[0];
                    tableMain.Rows.Add(
                        inpatient.Xm0000,
                        inpatient.Xb0000,
                        inpatient.Zyh000,
                        inpatient.Brnl00,
                        enthz.Ssksmc,
                        inpatient.Rycwh0
                    );
                    // Type "1" fills the HZMD00 and HZYSYJ columns from Kjhzmd and Kjhzyj; any
                    // other type uses Hzmd00 and Qyhzyj. DYFS00 is always empty.
                    if (enthz.Hzlx00 == "1")
                    {
                        tableChild.Rows.Add(
                            enthz.Sfjjhz,
                            enthz.Brhzzy,
                            enthz.Kjhzmd,
                            enthz.Hzyymc,
                            enthz.Hzksmc,
                            enthz.Hzysxm,
                            enthz.Sqysxm,
                            enthz.Hzsqrq,
                            enthz.Hzsqsj,
                            enthz.Kjhzyj,
                            "",
                            enthz.Dzrqsj,
                            enthz.Zt0000,
                            enthz.Syygmc,
                            enthz.Jsrqsj
                        );
                    }
                    else
                    {
                        tableChild.Rows.Add(
                            enthz.Sfjjhz,
                            enthz.Brhzzy,
                            enthz.Hzmd00,
                            enthz.Hzyymc,
                            enthz.Hzksmc,
                            enthz.Hzysxm,
                            enthz.Sqysxm,
                            enthz.Hzsqrq,
                            enthz.Hzsqsj,
                            enthz.Qyhzyj,
                            "",
                            enthz.Dzrqsj,
                            enthz.Zt0000,
                            enthz.Syygmc,
                            enthz.Jsrqsj
                        );
                    }
                }
                string path = Application.StartupPath + "\\FrxReport\\";
                //加载中文字典包
                String langpackagepath = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
                // The Chinese resource pack is loaded only if the file exists; otherwise the
                // library's default UI text stays in use.
                if (System.IO.File.Exists(langpackagepath))
                {
                    FastReport.Utils.Res.LoadLocale(langpackagepath);
                }

                Report report = new Report();
                // Binding the preview before ShowPrepared sends the output into this control
                // rather than a separate window.
                report.Preview = printfControl1;
                report.Load(path + "会诊申请.frx");
                // The template has to refer to these tables by the registered names "tableMain"
                // and "tableChild" for its fields to bind.
                report.RegisterData(tableMain, "tableMain");
                report.RegisterData(tableChild, "tableChild");

                // Errors from Prepare or ShowPrepared are caught here and not shown to the user,
                // unlike the earlier failures that reach the outer handler.
                try
                {
                    report.Prepare();
                    report.ShowPrepared();
                }
                catch (Exception e)
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "打印页面显示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
    }
}
