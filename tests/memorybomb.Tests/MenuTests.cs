using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memorybomb.Tests
{
    public class MenuTests
    {
        [Fact]
        public void Top_KeepsWindowOnTopWhileChecked()
        {
            // Form1 runs inside the test host, so no child process or xdotool is needed.
            using (Form1 form = new Form1())
            {
                ToolStripItem top = form.ContextMenuStrip.Items["topMenu"];
                top.PerformClick();
                Assert.True(form.TopMost);
                top.PerformClick();
                Assert.False(form.TopMost);
            }
        }

        [Fact]
        public void EnableWarning_FlipsTheSettingThatOpeningTheMenuShows()
        {
            using (Form1 form = new Form1())
            {
                ContextMenuStrip menu = form.ContextMenuStrip;
                ToolStripMenuItem item = (ToolStripMenuItem)menu.Items["enableWarningMenu"];
                // The item's checked state is only read once the menu has been opened, since
                // opening it shows the setting.
                menu.Show(0, 0);
                bool before = item.Checked;
                menu.Close();
                item.PerformClick();
                menu.Show(0, 0);
                bool after = item.Checked;
                menu.Close();
                // The second click puts the setting back where it started for later tests.
                item.PerformClick();
                Assert.NotEqual(before, after);
            }
        }

        [Fact]
        public void EnableWarning_IsSavedAndTheNextStartShowsTheBalloon()
        {
            using (Child first = new Child("memorybomb.exe", "1"))
            {
                first.Menu(Child.EnableWarningItem);
                Assert.Equal("True", first.Setting("enableWarning"));
                first.Menu(Child.ExitItem);
                first.Exited();
                // The second start shares the first's folder and so reads its saved settings; only
                // the first child deletes the folder.
                using (Child second = new Child("memorybomb.exe", "1", first.DataHome))
                {
                    // The balloon titled Start has to appear within Find's 20 seconds.
                    second.Find("^Start$");
                }
            }
        }

        [Fact]
        public void SavePosition_TheNextStartOpensThere()
        {
            using (Child first = new Child("memorybomb.exe", "1"))
            {
                // The window is moved from outside, so the saved position can only come from Save
                // position.
                Child.Xdotool("windowmove " + first.Window + " 200 150");
                first.Menu(Child.SavePositionItem);
                Assert.Equal(new[] { "200", "150" }, new[] { first.Setting("FormPosx"), first.Setting("FormPosy") });
                first.Menu(Child.ExitItem);
                first.Exited();
                using (Child second = new Child("memorybomb.exe", "1", first.DataHome))
                {
                    Assert.Equal(new Point(200, 150), second.Position());
                }
            }
        }

        [Fact]
        public void Reset_PutsSettingsBackAndEnds()
        {
            using (Child app = new Child("memorybomb.exe", "1"))
            {
                Child.Xdotool("windowmove " + app.Window + " 200 150");
                app.Menu(Child.SavePositionItem);
                app.Menu(Child.EnableWarningItem);
                app.Menu(Child.ResetItem);
                Assert.Equal(0, app.Exited());
                // Read after the program ended, so these are the values it left on disk.
                Assert.Equal(new[] { "False", "0", "0" }, new[] { app.Setting("enableWarning"), app.Setting("FormPosx"), app.Setting("FormPosy") });
            }
        }

        [Fact]
        public void Exit_ButtonEscMenuAndClose_EndTheProgram()
        {
            Action<Child>[] ways =
            {
                app => app.Click(app.Find("^Exit$"), 10, 10),
                app => { app.Click(app.Window, 100, 50); Child.Xdotool("key Escape"); },
                app => app.Menu(Child.ExitItem),
                app => app.Click(app.Window, 395, 10), // the close box of the title bar
            };
            // Each way gets a fresh child, since every one of them ends the program.
            foreach (Action<Child> way in ways)
            {
                using (Child app = new Child("memorybomb.exe", "1"))
                {
                    way(app);
                    Assert.Equal(0, app.Exited());
                }
            }
        }

        [Fact]
        public void SecondArgument_GivesFormAndMenuTheDarkTheme()
        {
            using (Child app = new Child("memorybomb.exe", "1 dark"))
            {
                int background = Color.FromArgb(24, 24, 24).ToArgb(), text = Color.FromArgb(200, 200, 200).ToArgb();
                Point at = app.Position();
                // The right-click opens the menu below the form so the capture takes it in too.
                app.Click(app.Window, 100, 100, 3);
                // The capture starts at the window's top-left, so the pixel points below are
                // relative to it.
                using (Bitmap screen = new Bitmap(420, 260))
                {
                    using (Graphics graphics = Graphics.FromImage(screen))
                    {
                        graphics.CopyFromScreen(at, Point.Empty, screen.Size);
                    }
                    Assert.Equal(background, screen.GetPixel(5, 190).ToArgb());  // the form
                    Assert.Equal(background, screen.GetPixel(360, 125).ToArgb()); // the Exit button
                    Assert.Equal(background, screen.GetPixel(310, 240).ToArgb()); // the menu, below the form
                    // Any pixel of text colour along row 45, from x 20 to 79, counts as the
                    // label's text.
                    Assert.Contains(Enumerable.Range(0, 60).Select(x => screen.GetPixel(20 + x, 45).ToArgb()), c => c == text); // label text
                }
            }
        }
    }
}
