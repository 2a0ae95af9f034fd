using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.NursingRecord;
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
                var names = main.PatientList.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToList();
                Assert.Contains("陈一", names);
                Assert.Contains("赵二之女", names);
                Assert.True(main.ScreenTree.Nodes.Count >= 44);
            }
        }
    }
}
