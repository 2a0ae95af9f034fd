/*
 * Checks that the print forms hand each table to the report under the data name the template uses,
 * by reading what the form's preview shows. Registered finds the preview's tab page named after
 * the data name and returns the table bound to its grid, or null when nothing was registered under
 * that name. Table builds small one-column tables of strings. The last test seeds one observation
 * row, builds the sheet's print form for that patient and removes the row in finally.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppServerStandIn;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Fr3printf;
using Com.Obvivio.NursingStation.NursingRecord;
using FastReport.Preview;
using Xunit;

namespace NursingStation.Tests
{
    /// <summary>The print forms register the rows of the sheet under the templates' data names.</summary>
    public class PrintFormTests
    {
        /// <summary>The table the form's preview shows under the data name, or null.</summary>
        private static DataTable Registered(Form form, string name)
        {
            // Each print form is expected to hold exactly one preview as a direct child.
            PreviewControl preview = form.Controls.OfType<PreviewControl>().Single();
            // Pages are named after the data name, and the keyed TabPages indexer gives null when
            // no page has that name.
            TabPage page = preview.Controls.OfType<TabControl>().Single().TabPages[name];
            // The first control of a page is the grid whose DataSource is the registered table.
            return page == null ? null : (DataTable)((DataGridView)page.Controls[0]).DataSource;
        }

        private static DataTable Table(string column, params string[] values)
        {
            DataTable table = new DataTable();
            table.Columns.Add(column, typeof(string));
            foreach (string value in values)
                table.Rows.Add(value);
            return table;
        }

        [Fact]
        public void Fr3printfRegistersTheHeaderAsTableMainAndTheRowsAsTableChild()
        {
            DataTable header = Table("XM0000", "陈一"), rows = Table("PCMC00", "bid", "tid"), third = Table("KS0000", "外科");
            // With no rows table, the header is registered as the same instance and nothing is
            // registered as tableChild.
            using (fr3printf form = new fr3printf("测血压管理.frx", header, null))
            {
                Assert.Same(header, Registered(form, "tableMain"));
                Assert.Null(Registered(form, "tableChild"));
            }
            using (fr3printf form = new fr3printf("患者血糖监测记录单1.frx", header, rows, third))
            {
                // The rows are compared by value and not by instance, so the form may pass a copy.
                Assert.Equal(new[] { "bid", "tid" }, Registered(form, "tableChild").Rows.Cast<DataRow>().Select(row => (string)row[0]));
                // The third table appears as the same instance under both tableChild1 and
                // tableChild2.
                Assert.Same(third, Registered(form, "tableChild1"));
                Assert.Same(third, Registered(form, "tableChild2"));
            }
        }

        [Fact]
        public void Fr3printf5RegistersEachTableUnderItsKey()
        {
            // dt2 has no rows; an empty table must still be registered under its key.
            Hashtable tables = new Hashtable { { "dtMain", Table("Name", "陈一") }, { "dt1", Table("Clm4901", "200") }, { "dt2", Table("Clm4901") } };
            using (fr3printf5 form = new fr3printf5("出入量记录单.frx", tables, null))
            {
                foreach (DictionaryEntry entry in tables)
                    Assert.Same(entry.Value, Registered(form, (string)entry.Key));
            }
        }

        [Fact]
        public void FrxprintHLRegistersThePatientsRecordsOfTheSheet()
        {
            // Takes the smallest item id of sheet "4" so that the new row belongs to that sheet;
            // the far date keeps it apart from seeded rows and lets the finally block find it.
            long item = Convert.ToInt64(Db.Select("SELECT MIN(TZLBID) FROM BQ_TZLB00 WHERE HLDLB0 = @p0", "4").Rows[0][0]);
            Db.Execute("INSERT INTO BQ_BRTZXX (ZYID00, TZLBID, JLRQ00, JLSJ00, TZNR00, LRR000) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                9003, item, "20991231", "08:00:00", "36.5", 1001);
            try
            {
                Vw_bq_zybrlb_ydhlDTO patient = new Vw_bq_zybrlb_ydhlDTO { Zyid00 = 9003, Xm0000 = "病人9003" };
                using (frxprintHL form = new frxprintHL(patient, "", "4", 15, "", "", "", 2, "0"))
                {
                    Assert.Equal("病人9003", Registered(form, "tableMain").Rows[0]["XM0000"]);
                    DataRow record = Registered(form, "tableChild").Rows.Cast<DataRow>().Single(row => (string)row["Jlrq00"] == "20991231");
                    // Date 20991231 and time 08:00:00 are expected to come out as a text ending in
                    // "12.31 08:00".
                    Assert.EndsWith("12.31 08:00", (string)record["Jlrqsj"]);
                    Assert.True((int)record["PAGE"] >= 2);
                }
            }
            finally
            {
                // Runs even when an assertion fails, deleting the row by patient and date so that
                // reruns start clean.
                Db.Execute("DELETE FROM BQ_BRTZXX WHERE ZYID00 = @p0 AND JLRQ00 = @p1", 9003, "20991231");
            }
        }
    }
}
