using System.Windows.Forms;
using Xunit;

namespace NursingStation.Tests
{
    public class Jobs16Tests
    {
        [Fact]
        public void Probe()
        {
            Assert.Equal("x", Application.StartupPath + "|" + System.IO.Directory.GetCurrentDirectory());
        }
    }
}
