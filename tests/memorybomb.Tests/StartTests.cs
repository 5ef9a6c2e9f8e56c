using System.Threading;
using Xunit;

namespace memorybomb.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsTotalRamAndKeepsRunning()
        {
            long totalMB = Child.ReadKB("/proc/meminfo", "MemTotal") / 1024;
            using (Child app = new Child("memorybomb.exe", "1"))
            {
                // MB rounded down from kB, with group separators as the label shows them, for
                // example "Total RAM: 16,384 MB".
                app.Find("^Total RAM: " + totalMB.ToString("n0") + " MB$");
                Thread.Sleep(3000);
                Assert.False(app.Process.HasExited);
            }
        }
    }
}
