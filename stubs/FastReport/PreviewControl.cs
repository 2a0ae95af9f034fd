// Stand-in for FastReport.Preview.PreviewControl, the preview of FastReport .NET, which can't be had. It shows what
// the report was given: the template name (and whether the file is there), the parameters, and one tab per
// registered table with its rows. Print() does nothing, as there is no renderer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FastReport.Utils;

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        private readonly Label lblReport = new Label();
        private readonly TabControl tabTables = new TabControl();

        public PreviewControl()
        {
            lblReport.Dock = DockStyle.Top;
            lblReport.AutoSize = false;
            lblReport.Height = 44;
            lblReport.Padding = new Padding(4);
            lblReport.BackColor = SystemColors.Info;
            lblReport.Text = "(无报表)";
            tabTables.Dock = DockStyle.Fill;
            Controls.Add(tabTables);
            Controls.Add(lblReport);
        }

        public UIStyle UIStyle { get; set; }

        /// <summary>The report shown, or null.</summary>
        public Report Report { get; private set; }

        /// <summary>Prints the prepared report; there is no renderer, so nothing is printed.</summary>
        public void Print()
        {
        }

        /// <summary>Shows the report in place of the previous one; returns the template's file name.</summary>
        internal string ShowReport(Report report)
        {
            Report = report;
            string templateName = report.FileName.Substring(report.FileName.LastIndexOfAny(new[] { '/', '\\' }) + 1);
            string text = templateName == "" ? "报表: (未加载模板)" :
                "报表: " + templateName + (File.Exists(report.FileName) ? "" : " (模板文件不存在)");
            List<string> parameterTexts = new List<string>();
            foreach (KeyValuePair<string, object> parameter in report.Parameters)
                parameterTexts.Add(parameter.Key + " = " + Convert.ToString(parameter.Value));
            if (parameterTexts.Count > 0)
                text += Environment.NewLine + "参数: " + string.Join("; ", parameterTexts);
            lblReport.Text = text;

            tabTables.SuspendLayout();
            foreach (TabPage page in tabTables.TabPages)
                page.Dispose();
            tabTables.TabPages.Clear();
            foreach (KeyValuePair<string, DataTable> source in report.DataSources)
            {
                int rowCount = source.Value == null ? 0 : source.Value.Rows.Count;
                TabPage page = new TabPage(source.Key + " (" + rowCount + "行)");
                page.Name = source.Key;
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.RowHeadersVisible = false;
                // signature images that are no pictures must not stop the preview
                grid.DataError += (sender, e) => e.ThrowException = false;
                grid.DataSource = source.Value;
                page.Controls.Add(grid);
                tabTables.TabPages.Add(page);
            }
            tabTables.ResumeLayout();
            return templateName;
        }
    }
}
