// Stand-in for Microsoft.VisualBasic.Devices.ComputerInfo of the .NET Framework's
// Microsoft.VisualBasic assembly, which Mono on Linux lacks: only the member memorybomb calls,
// read from /proc/meminfo.
using System;
using System.IO;
using System.Linq;

namespace Microsoft.VisualBasic.Devices
{
    public class ComputerInfo
    {
        public ulong TotalPhysicalMemory
        {
            get
            {
                string line = File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:"));
                return ulong.Parse(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) * 1024;
            }
        }
    }
}
