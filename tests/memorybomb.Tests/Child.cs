using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Xunit;

// Child processes and the test host's own Form1 share one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace memorybomb.Tests
{
    /// <summary>
    /// memorybomb (or the counters' stand-in that runs it) as a child process on the test's display,
    /// its settings in a folder of its own, driven and watched from outside with xdotool.
    /// </summary>
    sealed class Child : IDisposable
    {
        // Offsets of the context menu's items below the point where it is opened.
        public const int NextLevelItem = 13, SavePositionItem = 66, EnableWarningItem = 89, ResetItem = 112, ExitItem = 142;

        /// <summary>
        /// Started with "mono" directly, so Kill in Dispose ends the program itself.
        /// </summary>
        public readonly Process Process;
        public readonly string Window;
        public readonly string DataHome;
        /// <summary>
        /// True only when the constructor made the folder; a folder passed in is left for whoever
        /// made it.
        /// </summary>
        readonly bool ownsDataHome;

        public Child(string exe, string args, string dataHome = null, bool waitForWindow = true)
        {
            ownsDataHome = dataHome == null;
            // A fresh folder per child keeps every start's saved settings apart unless one is
            // shared on purpose.
            DataHome = dataHome ?? Path.Combine(Path.GetTempPath(), "memorybomb-" + Guid.NewGuid());
            // The exe path is quoted so a base directory with spaces survives; args goes in as it
            // is, so "1 dark" arrives as two arguments.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + args);
            info.UseShellExecute = false;
            // Setting looks for user.config under this folder, so the child's settings are
            // expected to land here.
            info.EnvironmentVariables["XDG_DATA_HOME"] = DataHome;
            Process = Process.Start(info);
            if (waitForWindow)
            {
                Window = Find("^memorybomb$");
                Thread.Sleep(1000);
            }
        }

        public string Find(string name)
        {
            string id = "";
            // Up to 100 tries, 200 ms apart: about 20 seconds before the test fails. Empty output
            // means no match yet, and only the first match is kept.
            for (int i = 0; i < 100 && id == ""; i++, Thread.Sleep(200))
            {
                id = Xdotool("search --name \"" + name + "\"").Split('\n')[0];
            }
            Assert.True(id != "", "no window named " + name);
            return id;
        }

        public void Click(string window, int x, int y, int button = 1)
        {
            Xdotool("mousemove --window " + window + " " + x + " " + y + " click " + button);
            Thread.Sleep(500);
        }

        /// <summary>
        /// The right-click at (100, 100) opens the menu there; the item offsets are counted down
        /// from that point, 60 pixels to the right.
        /// </summary>
        public void Menu(int item)
        {
            Click(Window, 100, 100, 3);
            Xdotool("mousemove_relative 60 " + item + " click 1");
            Thread.Sleep(1000);
        }

        public Point Position()
        {
            // The second line looks like "  Position: 200,150 (screen: 0)"; its two leading spaces
            // give empty entries, so x and y are at 3 and 4.
            string[] xy = Xdotool("getwindowgeometry " + Window).Split('\n')[1].Split(' ', ',');
            return new Point(int.Parse(xy[3]), int.Parse(xy[4]));
        }

        public int Exited()
        {
            // Fails the test after 15 seconds rather than hanging on a program that never ends.
            Assert.True(Process.WaitForExit(15000), "still running");
            return Process.ExitCode;
        }

        public long Rss()
        {
            return ReadKB("/proc/" + Process.Id + "/status", "VmRSS");
        }

        /// <summary>The resident size once it has stopped changing for two seconds.</summary>
        public long SteadyRss()
        {
            long last = -1, now = Rss();
            // At most 60 rounds of 2 seconds, about two minutes; after that the last reading is
            // returned even if it still moves.
            for (int i = 0; i < 60 && now != last; i++)
            {
                Thread.Sleep(2000);
                last = now;
                now = Rss();
            }
            return now;
        }

        public string Setting(string name)
        {
            // Single fails the test if there is no user.config under DataHome, or more than one.
            string file = Directory.GetFiles(DataHome, "user.config", SearchOption.AllDirectories).Single();
            return XDocument.Load(file).Descendants("setting").Single(s => (string)s.Attribute("name") == name).Value.Trim();
        }

        /// <summary>
        /// The value as /proc writes it, in kB; the unit is dropped. Tabs split too, since status
        /// files put one after the key.
        /// </summary>
        public static long ReadKB(string file, string key)
        {
            string line = File.ReadLines(file).First(l => l.StartsWith(key + ":"));
            return long.Parse(line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)[1]);
        }

        public static string Xdotool(string args)
        {
            ProcessStartInfo info = new ProcessStartInfo("xdotool", args);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process xdotool = Process.Start(info))
            {
                // Output is read to the end before waiting, so a full pipe can't stall xdotool.
                string output = xdotool.StandardOutput.ReadToEnd().Trim();
                xdotool.WaitForExit();
                return output;
            }
        }

        public void Dispose()
        {
            if (!Process.HasExited)
            {
                Process.Kill();
                Process.WaitForExit();
            }
            if (ownsDataHome && Directory.Exists(DataHome))
            {
                Directory.Delete(DataHome, true);
            }
        }
    }
}
