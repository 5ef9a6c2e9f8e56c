using Xunit;

namespace memorybomb.Tests
{
    public class FillTests
    {
        [Fact]
        public void Fill_GrowsToLevel_ThenNextLevelGrowsByFive()
        {
            long total = Child.ReadKB("/proc/meminfo", "MemTotal");
            long used = total - Child.ReadKB("/proc/meminfo", "MemAvailable");
            // Current use plus 4 percent, so filling has to add about 4 percent of RAM: with
            // 16,000,000 kB total and 6,000,000 kB used, 37 + 4 gives 41.
            int level = (int)(used * 100 / total) + 4;
            using (Child app = new Child("MemoryCounters.exe", level.ToString()))
            {
                // Without filling, the bomb stays near its start-up size, far below half the gap.
                long filled = app.SteadyRss();
                Assert.True(filled > (total * level / 100 - used) / 2, "resident " + filled + " kB");

                app.Menu(Child.NextLevelItem);
                long next = app.SteadyRss();
                // Each next level adds 5 percent of RAM; half of that, 400,000 kB of 16,000,000,
                // counts as grown.
                Assert.True(next - filled > total * 5 / 100 / 2, "next level added " + (next - filled) + " kB");
                Assert.False(app.Process.HasExited);
            }
        }

        [Fact]
        public void LevelNotANumber_EndsWithoutFilling()
        {
            // No window is waited for: the program is expected to end on its own, with exit code
            // 0.
            using (Child app = new Child("MemoryCounters.exe", "abc", waitForWindow: false))
            {
                Assert.Equal(0, app.Exited());
            }
        }
    }
}
