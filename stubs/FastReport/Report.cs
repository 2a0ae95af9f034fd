// Stand-in for FastReport.Report, the report engine of FastReport .NET, which can't be had. It renders nothing: it
// keeps what the program hands it (the template path, the registered tables and the parameters) and shows that in its
// preview, so a print job can be seen to carry the right rows. A template file that is absent is no error.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FastReport.Preview;

namespace FastReport
{
    public class Report
    {
        private readonly List<KeyValuePair<string, DataTable>> dataSources = new List<KeyValuePair<string, DataTable>>();
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();

        /// <summary>The control that ShowPrepared fills; without one ShowPrepared opens its own preview window.</summary>
        public PreviewControl Preview { get; set; }

        /// <summary>Path of the loaded template ("" when none was loaded).</summary>
        public string FileName { get; private set; } = "";

        internal IList<KeyValuePair<string, DataTable>> DataSources { get { return dataSources; } }

        internal IList<KeyValuePair<string, object>> Parameters { get { return parameters; } }

        /// <summary>Loads the template at the path; the stand-in only keeps its path.</summary>
        public void Load(string fileName)
        {
            FileName = fileName ?? "";
        }

        /// <summary>Registers a table under the name the template uses; a name registered again is replaced.</summary>
        public void RegisterData(DataTable data, string name)
        {
            Replace(dataSources, name, data);
        }

        public void SetParameterValue(string complexName, object value)
        {
            Replace(parameters, complexName, value);
        }

        /// <summary>Prepares the report; the stand-in has nothing to lay out.</summary>
        public bool Prepare()
        {
            return true;
        }

        /// <summary>Shows the prepared report in Preview, or in a preview window of its own when Preview is not set.</summary>
        public void ShowPrepared()
        {
            if (Preview != null)
            {
                Preview.ShowReport(this);
                return;
            }
            using (Form form = new Form())
            {
                PreviewControl preview = new PreviewControl();
                preview.Dock = DockStyle.Fill;
                form.Text = preview.ShowReport(this);
                form.Size = new System.Drawing.Size(1000, 700);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Controls.Add(preview);
                form.ShowDialog();
            }
        }

        private static void Replace<T>(List<KeyValuePair<string, T>> list, string name, T value)
        {
            int index = list.FindIndex(pair => pair.Key == name);
            if (index >= 0)
                list[index] = new KeyValuePair<string, T>(name, value);
            else
                list.Add(new KeyValuePair<string, T>(name, value));
        }
    }
}
