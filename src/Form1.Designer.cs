namespace memorybomb
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbTotalRam;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbUsedRam;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lbBombRam;
        private System.Windows.Forms.Label lbStartTime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem topMenu;
        private System.Windows.Forms.ToolStripMenuItem savePositionMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem nextLevelMenu;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ToolStripMenuItem exitMenu;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableWarningMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbTotalRam = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbUsedRam = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.lbBombRam = new System.Windows.Forms.Label();
            this.lbStartTime = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.topMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.savePositionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.nextLevelMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableWarningMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTotalRam
            // 
            this.lbTotalRam.AutoSize = true;
            this.lbTotalRam.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalRam.Location = new System.Drawing.Point(12, 9);
            this.lbTotalRam.Name = "lbTotalRam";
            this.lbTotalRam.Size = new System.Drawing.Size(93, 25);
            this.lbTotalRam.TabIndex = 0;
            this.lbTotalRam.Text = "total ram";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbUsedRam
            // 
            this.lbUsedRam.AutoSize = true;
            this.lbUsedRam.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsedRam.Location = new System.Drawing.Point(12, 34);
            this.lbUsedRam.Name = "lbUsedRam";
            this.lbUsedRam.Size = new System.Drawing.Size(94, 25);
            this.lbUsedRam.TabIndex = 1;
            this.lbUsedRam.Text = "used ram";
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(244, 90);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 52);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lbBombRam
            // 
            this.lbBombRam.AutoSize = true;
            this.lbBombRam.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBombRam.Location = new System.Drawing.Point(12, 97);
            this.lbBombRam.Name = "lbBombRam";
            this.lbBombRam.Size = new System.Drawing.Size(134, 32);
            this.lbBombRam.TabIndex = 3;
            this.lbBombRam.Text = "bomb ram";
            // 
            // lbStartTime
            // 
            this.lbStartTime.AutoSize = true;
            this.lbStartTime.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStartTime.Location = new System.Drawing.Point(13, 59);
            this.lbStartTime.Name = "lbStartTime";
            this.lbStartTime.Size = new System.Drawing.Size(83, 21);
            this.lbStartTime.TabIndex = 4;
            this.lbStartTime.Text = "start time";
            this.lbStartTime.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nextLevelMenu,
            this.toolStripSeparator1,
            this.topMenu,
            this.savePositionMenu,
            this.enableWarningMenu,
            this.resetToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitMenu});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(202, 194);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // topMenu
            // 
            this.topMenu.CheckOnClick = true;
            this.topMenu.Image = global::memorybomb.Properties.Resources.top;
            this.topMenu.Name = "topMenu";
            this.topMenu.Size = new System.Drawing.Size(201, 26);
            this.topMenu.Text = "Top";
            this.topMenu.Click += new System.EventHandler(this.topMenu_Click);
            // 
            // savePositionMenu
            // 
            this.savePositionMenu.Image = global::memorybomb.Properties.Resources.position;
            this.savePositionMenu.Name = "savePositionMenu";
            this.savePositionMenu.Size = new System.Drawing.Size(201, 26);
            this.savePositionMenu.Text = "Save Position";
            this.savePositionMenu.Click += new System.EventHandler(this.savePositionMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            // 
            // nextLevelMenu
            // 
            this.nextLevelMenu.Image = global::memorybomb.Properties.Resources.nextlevel;
            this.nextLevelMenu.Name = "nextLevelMenu";
            this.nextLevelMenu.Size = new System.Drawing.Size(201, 26);
            this.nextLevelMenu.Text = "Next Level";
            this.nextLevelMenu.Click += new System.EventHandler(this.nextLevelMenu_Click);
            // 
            // exitMenu
            // 
            this.exitMenu.Image = global::memorybomb.Properties.Resources.exit;
            this.exitMenu.Name = "exitMenu";
            this.exitMenu.Size = new System.Drawing.Size(201, 26);
            this.exitMenu.Text = "Exit";
            this.exitMenu.Click += new System.EventHandler(this.exitMenu_Click);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Image = global::memorybomb.Properties.Resources.reset;
            this.resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            this.resetToolStripMenuItem.Size = new System.Drawing.Size(201, 26);
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // enableWarningMenu
            // 
            this.enableWarningMenu.Name = "enableWarningMenu";
            this.enableWarningMenu.Size = new System.Drawing.Size(201, 26);
            this.enableWarningMenu.Text = "Enable Warning";
            this.enableWarningMenu.Click += new System.EventHandler(this.enableWarningMenu_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(344, 163);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lbStartTime);
            this.Controls.Add(this.lbBombRam);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lbUsedRam);
            this.Controls.Add(this.lbTotalRam);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
