/*
 * Two xUnit tests build MainForm and inspect its controls: one checks the patient list and the
 * screen tree, the other changes a site parameter row and checks which tabs the turn-out entry
 * screen shows. Parallel runs are switched off, so the parameter change cannot leak into another
 * test.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.NursingRecord;
using DevComponents.DotNetBar;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NursingStation.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowListsTheLoginWardsPatients()
        {
            using (var main = new MainForm())
            {
                // Column 1 of each patient row holds the display name.
                var names = main.PatientList.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
                Assert.Contains("陈一", names);
                Assert.Contains("赵二之女", names);
                Assert.True(main.ScreenTree.Nodes.Count >= 44);
            }
        }

        [Fact]
        public void TheSiteParameterSwitchesTheTurnOutEntrysSheets()
        {
            // The parameter is written before MainForm is built. The finally block writes FJSRMYY
            // back even if an assertion fails.
            AppServerStandIn.Db.Execute("UPDATE XT_XTCS00 SET CSZ000 = 'MELTEVIO' WHERE CSMC00 = 'BQ_HLDSSYYMC'");
            try
            {
                using (var main = new MainForm())
                {
                    main.Show();
                    var screen = main.OpenScreen("CtrlTurnOutPatientNursingEntry", null, null);
                    // The tabs are private instance fields, so reflection reads superTabItemN from
                    // the opened screen.
                    SuperTabItem Tab(int n) => (SuperTabItem)typeof(CtrlTurnOutPatientNursingEntry)
                        .GetField("superTabItem" + n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
                    Assert.False(Tab(4).Visible);
                    Assert.True(Tab(6).Visible);
                }
            }
            finally
            {
                AppServerStandIn.Db.Execute("UPDATE XT_XTCS00 SET CSZ000 = 'FJSRMYY' WHERE CSMC00 = 'BQ_HLDSSYYMC'");
            }
        }
    }
}
