using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using FastReport;
using FastReport.Preview;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 护理记录单打印: fetches the patient's records of the sheet type (GetPrintList) and the titles of its custom
    /// columns (GetUserDefindTitleList), and shows them in the preview of the template
    /// StartupPath\FrxReport\护理记录单_&lt;hldlb0&gt;.frx: "tableMain" holds the patient header and the custom column
    /// titles, "tableChild" the records with their page number (PAGE) and the date as printed (JLRQSJ).
    /// </summary>
    public class frxprintHL : Form
    {
        private const int DefaultRowsPerPage = 15;
        private readonly PreviewControl printfControl = new PreviewControl();

        /// <summary>Sheets of one row per day (blood glucose "3", blood ketone "77", renal therapy "19").</summary>
        /// <param name="fullValueItemIds">ids of the items whose "a/b" values print in full; the others print the part
        /// before the first '/'</param>
        /// <param name="userDefindItemIds">ids of the custom columns, comma separated</param>
        public frxprintHL(Vw_bq_zybrlb_ydhlDTO patient, string fullValueItemIds, string hldlb0, string userDefindItemIds)
        {
            ShowSheet(patient, "", hldlb0, DefaultRowsPerPage, userDefindItemIds, "", "", 1, "0", fullValueItemIds);
        }

        /// <summary>Time-row nursing record sheets.</summary>
        /// <param name="yexm00">page header (infant) name of the records, or ""</param>
        /// <param name="rowsPerPage">records per printed page</param>
        /// <param name="userDefindItemIds">ids of the custom columns, comma separated</param>
        /// <param name="beginDate">start of the care period, "yyyyMMdd HH:mm:ss" or ""</param>
        /// <param name="endDate">end of the care period, or "" for open</param>
        /// <param name="startPage">number of the period's first page</param>
        /// <param name="dateType">"1" prints the time on every row</param>
        public frxprintHL(Vw_bq_zybrlb_ydhlDTO patient, string yexm00, string hldlb0, int rowsPerPage, string userDefindItemIds,
            string beginDate, string endDate, int startPage, string dateType)
        {
            // CtrlClininalNursing passes its paging clause " ORDER BY JLRQ00,JLSJ00" here: the records come in time
            // order anyway, and it names no page header.
            if (yexm00.Trim().StartsWith("ORDER BY", StringComparison.OrdinalIgnoreCase))
                yexm00 = "";
            ShowSheet(patient, yexm00, hldlb0, rowsPerPage, userDefindItemIds, beginDate, endDate, startPage, dateType, null);
        }

        private void ShowSheet(Vw_bq_zybrlb_ydhlDTO patient, string yexm00, string hldlb0, int rowsPerPage, string userDefindItemIds,
            string beginDate, string endDate, int startPage, string dateType, string fullValueItemIds)
        {
            Text = "护理记录单打印 - " + patient.Xm0000;
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            printfControl.Dock = DockStyle.Fill;
            Controls.Add(printfControl);
            if (rowsPerPage <= 0) rowsPerPage = DefaultRowsPerPage;

            ClininalNursingHandler handler = new ClininalNursingHandler();
            ArrayList records = handler.GetPrintList(patient.Zyid00.ToString(), hldlb0, beginDate, endDate, yexm00);
            Hashtable titles = handler.GetUserDefindTitleList(patient.Zyid00, hldlb0);

            DataTable tableMain = new DataTable();
            foreach (string column in new[] { "XM0000", "XB0000", "NL0000", "ZYH000", "KS0000", "CH0000", "RYRQ00", "RYZD00", "YEXM00" })
                tableMain.Columns.Add(column, typeof(string));
            DataRow header = tableMain.Rows.Add(patient.Xm0000, patient.Xb0000, patient.Brnl00, patient.Zyh000, patient.Dqksmc,
                patient.Rycwh0, patient.Ryrq00, patient.Ryzd00, yexm00);
            foreach (string id in (userDefindItemIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string column = "clm" + id.Trim();
                if (tableMain.Columns.Contains(column)) continue;
                tableMain.Columns.Add(column, typeof(string));
                header[column] = Convert.ToString(titles[column]);
            }

            DataTable tableChild = CommonHelper.ToDataTable<Bq_brtzxxExtDTO>(records);
            tableChild.Columns.Add("PAGE", typeof(int));
            string[] fullValueIds = fullValueItemIds == null ? null : fullValueItemIds.Split(',');
            string lastYear = "", lastDay = "", lastTime = "";
            for (int i = 0; i < tableChild.Rows.Count; i++)
            {
                DataRow row = tableChild.Rows[i];
                row["PAGE"] = startPage + i / rowsPerPage;
                if (fullValueIds != null)
                    foreach (DataColumn column in tableChild.Columns)
                        if (column.DataType == typeof(string) && column.ColumnName.StartsWith("Clm") && row[column] != DBNull.Value
                            && Array.IndexOf(fullValueIds, column.ColumnName.Substring(3)) < 0)
                            row[column] = ((string)row[column]).Split('/')[0];
                // The date prints as on the sheet: the year when it changes, month.day when the day changes or a page
                // begins, the time when it changes or a page begins (always with dateType "1").
                string recorded = Convert.ToString(row["Jlrqsj"]);
                if (recorded.Length < 14) continue;
                string year = recorded.Substring(0, 4), day = recorded.Substring(4, 2) + "." + recorded.Substring(6, 2);
                string time = recorded.Substring(9, 5);
                bool dayShown = year != lastYear || day != lastDay || i % rowsPerPage == 0;
                string shown = year != lastYear ? year : "";
                if (dayShown) shown += (shown == "" ? "" : ".") + day;
                if (dayShown || time != lastTime || dateType == "1") shown += (shown == "" ? "" : " ") + time;
                row["Jlrqsj"] = shown;
                lastYear = year;
                lastDay = day;
                lastTime = time;
            }

            string localeFile = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
            if (File.Exists(localeFile))
                FastReport.Utils.Res.LoadLocale(localeFile);
            Report report = new Report();
            report.Load(Application.StartupPath + "\\FrxReport\\护理记录单_" + hldlb0 + ".frx");
            report.Preview = printfControl;
            report.RegisterData(tableMain, "tableMain");
            report.RegisterData(tableChild, "tableChild");
            report.Prepare();
            report.ShowPrepared();
        }
    }
}
