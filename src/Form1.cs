using System.Threading;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using memorybomb.Properties;
using Microsoft.VisualBasic.Devices; 

namespace memorybomb
{
    public partial class Form1 : Form
    {
        PerformanceCounter ramCounter;
        private float totalRamMB = 4096;

        private int memoryLevel;

        private const int maxMemoryLevel = 95;
        private const int defaultElementSize = 1000000;
        private const int timerCount = 10;
        private const int nextStep = 5;
        private Queue<float> ramQueue = new Queue<float>();
        Thread uploadThread;

        List<List<int>> memoryList = new List<List<int>>();
        List<int> memoryElement = new List<int>();
        private static int secondCounter;

        public Form1()
        {
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                MessageBox.Show(Application.ProductName + " already running", Application.ProductName + " - Close");
                Environment.Exit(0);
                return;
            }
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = Application.ProductName;
            Icon = Resources.iconmulti;
            notifyIcon1.Icon = Resources.iconmulti;
            notifyIcon1.Text = Application.ProductName;
            contextMenuStrip1.Font = new Font("Segoe UI", 12.0f, FontStyle.Bold, GraphicsUnit.Point);
            if (Environment.GetCommandLineArgs().Count() > 2)
            {
                Settings.Default.darkTheme = true;
                Theme.setForm(this);
                Theme.setMenuTheme(contextMenuStrip1);
            }
            lbTotalRam.Text = "";
            lbUsedRam.Text = "";
            lbBombRam.Text = "";
            lbStartTime.Text = "Started: " + DateTime.Now.ToString();
            btnExit.Select();
            nextLevelMenu.Enabled = false;
            try
            {
                Location = new Point(Settings.Default.FormPosx, Settings.Default.FormPosy);
            }
            catch
            {
                ;
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            lbStartTime.Visible = true;
            btnExit.Visible = true;
            init();
            timer1.Start();
            if (Settings.Default.enableWarning)
            {
                try
                {
                    notifyIcon1.BalloonTipTitle = Application.ProductName;
                    notifyIcon1.BalloonTipText = "Start";
                    notifyIcon1.ShowBalloonTip(2000);
                }
                catch
                {
                    ;
                }
            }
        }

        private void uploadMemory()
        {
            try
            {
                float maxValue = 100;
                lock (ramQueue)
                {
                    maxValue = ramQueue.Max();
                }
                while (maxValue < memoryLevel)
                {
                    memoryList.Add(new List<int>(memoryElement));
                    lock (ramQueue)
                    {
                        maxValue = ramQueue.Max();
                    }
                }
            }
            catch
            {
                Environment.Exit(0);
            }
            nextLevelMenu.Enabled = true;
        }

        private void init()
        {
            try
            {
                getAvailableRAM();
                InitializeRAMCounter();
                String[] cmdArgs = Environment.GetCommandLineArgs();
                if (Environment.GetCommandLineArgs().Count() == 1)
                {
                    memoryLevel = 50;
                }
                else
                {
                    memoryLevel = Convert.ToInt32(cmdArgs[1]);
                }
                for (int i = 0; i < timerCount; i++)
                {
                    ramQueue.Enqueue(0);
                }
                for (int i = 0; i < defaultElementSize; i++)
                {
                    memoryElement.Add(i);
                }
                startUploadThread();
            }
            catch
            {
                Environment.Exit(0);
            }
        }

        private void startUploadThread()
        {
            nextLevelMenu.Enabled = false;
            uploadThread = new Thread(uploadMemory);
            uploadThread.IsBackground = true;
            uploadThread.Start();
        }

        public void getAvailableRAM()
        {
            ComputerInfo ci = new ComputerInfo();
            totalRamMB = ci.TotalPhysicalMemory / 1024 / 1024;
            lbTotalRam.Text = "Total RAM: " + totalRamMB.ToString("n0") + " MB";
        }

        private void InitializeRAMCounter()
        {
            ramCounter = new PerformanceCounter("Memory", "Available MBytes", true);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            float usedRamMB = 0;
            float ramUsagePercent;
            try
            {
                ramUsagePercent = ramCounter.NextValue();
                usedRamMB = totalRamMB - ramUsagePercent;
                ramUsagePercent = (totalRamMB - ramUsagePercent) / totalRamMB * 100;
                lock (ramQueue)
                {
                    ramQueue.Enqueue(ramUsagePercent);
                    ramQueue.Dequeue();
                }
            }
            catch
            {
                ;
            }
            if (uploadThread.IsAlive == false)
            {
                Random rnd1 = new Random();
                foreach (var memoryList1 in memoryList)
                {
                    memoryList1[rnd1.Next(defaultElementSize)] += memoryList1[rnd1.Next(defaultElementSize)];
                }
                memoryElement[rnd1.Next(defaultElementSize)] += memoryElement[rnd1.Next(defaultElementSize)];
            }
            if (++secondCounter >= timerCount)
            {
                secondCounter = 0;
                lock (ramQueue)
                {
                    lbUsedRam.Text = "Used RAM: " + usedRamMB.ToString("n0") + " MB - " + ramQueue.Max().ToString("n0") + "%";
                }
                try
                {
                    lbBombRam.Text = "Bomb: " + (Process.GetCurrentProcess().WorkingSet64 / 1000000.0).ToString("n0") + " MB";
                }
                catch
                {
                    ;
                }
                try
                {
                    notifyIcon1.Text = lbUsedRam.Text + Environment.NewLine + lbBombRam.Text;
                }
                catch
                {
                    ;
                }
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            exit();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            exit();
        }

        private void exit()
        {
            try
            {
                notifyIcon1.Dispose();
            }
            catch
            {
                ;
            }
            Environment.Exit(0);
        }

        private void nextLevelMenu_Click(object sender, EventArgs e)
        {
            if (memoryLevel < maxMemoryLevel)
            {
                memoryLevel += nextStep;
            }
            startUploadThread();
        }

        private void topMenu_Click(object sender, EventArgs e)
        {
            TopMost = topMenu.Checked;
        }

        private void savePositionMenu_Click(object sender, EventArgs e)
        {
            Settings.Default.FormPosx = this.Location.X;
            Settings.Default.FormPosy = this.Location.Y;
            Settings.Default.Save();
        }

        private void exitMenu_Click(object sender, EventArgs e)
        {
            this.exit();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Settings.Default.Reset();
            this.exit();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

            try
            {
                this.enableWarningMenu.Checked = Settings.Default.enableWarning;
            }
            catch
            {
                ;
            }

        }

        private void enableWarningMenu_Click(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.enableWarning = !Settings.Default.enableWarning;
                Settings.Default.Save();
            }
            catch
            {
                ;
            }
        }
    }
}
