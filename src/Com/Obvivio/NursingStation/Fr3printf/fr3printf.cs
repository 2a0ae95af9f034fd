using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FastReport;
using FastReport.Preview;

namespace Com.Obvivio.NursingStation.Fr3printf
{
    /// <summary>
    /// 报表打印预览窗口: loads the template StartupPath\FrxReport\&lt;name&gt;, registers the main table as "tableMain"
    /// and the detail table as "tableChild", and shows the prepared report in its preview, from which it prints.
    /// </summary>
    public class fr3printf : Form
    {
        protected readonly PreviewControl printfControl = new PreviewControl();

        /// <param name="frxFileName">template file name in the FrxReport folder</param>
        /// <param name="main">the one-row patient header</param>
        /// <param name="child">the rows of the sheet, or null</param>
        public fr3printf(string frxFileName, DataTable main, DataTable child)
            : this(frxFileName, main, child, null)
        {
        }

        /// <param name="child2">a second detail table; the templates name a third table either "tableChild1" or
        /// "tableChild2", so it is registered under both</param>
        public fr3printf(string frxFileName, DataTable main, DataTable child, DataTable child2)
            : this(frxFileName, new OrderedDictionary { { "tableMain", main }, { "tableChild", child }, { "tableChild1", child2 }, { "tableChild2", child2 } }, null)
        {
        }

        /// <param name="tables">data name -> DataTable (null entries are left out)</param>
        /// <param name="parameters">report parameter name -> value, or null</param>
        protected fr3printf(string frxFileName, IDictionary tables, Hashtable parameters)
        {
            Text = frxFileName;
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            printfControl.Dock = DockStyle.Fill;
            Controls.Add(printfControl);

            string localeFile = Application.StartupPath + "\\FrxReportLang-zh-cn.frl";
            if (File.Exists(localeFile))
                FastReport.Utils.Res.LoadLocale(localeFile);
            Report report = new Report();
            report.Load(Application.StartupPath + "\\FrxReport\\" + frxFileName);
            report.Preview = printfControl;
            foreach (DictionaryEntry entry in tables)
                if (entry.Value != null)
                    report.RegisterData((DataTable)entry.Value, (string)entry.Key);
            if (parameters != null)
                foreach (DictionaryEntry entry in parameters)
                    report.SetParameterValue((string)entry.Key, entry.Value);
            report.Prepare();
            report.ShowPrepared();
        }
    }

    /// <summary>报表打印预览窗口 for templates with their own data names: each table is registered under its key.</summary>
    public class fr3printf5 : fr3printf
    {
        /// <param name="tables">data name -> DataTable</param>
        /// <param name="parameters">report parameter name -> value, or null</param>
        public fr3printf5(string frxFileName, Hashtable tables, Hashtable parameters)
            : base(frxFileName, new SortedList(tables), parameters)
        {
        }
    }
}
