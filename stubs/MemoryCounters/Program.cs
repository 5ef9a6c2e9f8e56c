// Stand-in for Windows' performance counter "Memory\Available MBytes", which Mono lacks
// (there memorybomb's counter reads 0 and the program never fills). It creates that category
// in this process, keeps the counter at MemAvailable of /proc/meminfo, and runs memorybomb.exe
// with the same arguments in a new AppDomain of this process, where the program reads it.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace MemoryCounters
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (!PerformanceCounterCategory.Exists("Memory"))
            {
                PerformanceCounterCategory.Create("Memory", "", PerformanceCounterCategoryType.SingleInstance, "Available MBytes", "");
            }
            PerformanceCounter counter = new PerformanceCounter("Memory", "Available MBytes", false);
            Timer timer = new Timer(state => counter.RawValue = getAvailableMB(), null, 0, 100);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "memorybomb.exe");
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = exe + ".config" };
            AppDomain.CreateDomain("memorybomb", null, setup).ExecuteAssembly(exe, args);
            GC.KeepAlive(timer);
        }

        static long getAvailableMB()
        {
            string line = File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemAvailable:"));
            return long.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) / 1024;
        }
    }
}
