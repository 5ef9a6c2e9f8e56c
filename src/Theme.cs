using System.Drawing;
using memorybomb.Properties;
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing.Drawing2D;

namespace memorybomb
{
    class Theme
    {
        [DllImport("user32", EntryPoint = "GetDC")]
        private static extern IntPtr GetDC(IntPtr hwnd);

        [DllImport("user32", EntryPoint = "ReleaseDC")]
        private static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string lclassName, string windowTitle);

        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        public static Color backColorLight = Color.FromArgb(240, 240, 240);
        public static Color backColorDark = Color.FromArgb(24, 24, 24);
        public static Color foreColorLight = Color.Black;
        public static Color foreColorDark = Color.FromArgb(200, 200, 200);

        public static void setFontSize(Control control)
        {
            foreach (Control control1 in control.Controls)
            {
                control1.Font = Theme.getFont(control1);
                if (control1.Controls.Count > 0)
                {
                    Theme.setFontSize(control1);
                }
            }
        }

        public static Font getFont(Control control)
        {
            Font font = SystemFonts.MenuFont;
            try
            {
                FontStyle fontStyle = SystemFonts.MenuFont.Style;
                if (fontStyle != FontStyle.Bold) fontStyle = FontStyle.Regular;
                float fontSize = SystemFonts.MenuFont.SizeInPoints;
                if (fontSize < 9f) fontSize = 9f;
                else if (fontSize > 12f) fontSize = 12f;
                if (Settings.Default.classicFontStyle)
                {
                    fontStyle = FontStyle.Bold;
                    fontSize = 12;
                }
                if (control is Button)
                {
                    font = new Font("Segoe UI", 9f, fontStyle, GraphicsUnit.Point);
                }
                else
                {
                    font = new Font("Segoe UI", fontSize, fontStyle, GraphicsUnit.Point);
                }
            }
            catch
            {
                font = SystemFonts.MenuFont;
            }
            return font;
        }

        public static void setForm(Form form)
        {
            try
            {
                if (Settings.Default.darkTheme)
                {
                    form.BackColor = Theme.backColorDark;
                    form.ForeColor = Theme.foreColorDark;
                }
                else
                {
                    form.BackColor = Theme.backColorLight;
                    form.ForeColor = Theme.foreColorLight;
                }
                Theme.setAllControls(form);
            }
            catch
            {
                ;
            }
        }

        public static void setAllControls(Control control)
        {
            foreach (Control control1 in control.Controls)
            {
                Theme.setControl(control1);
                if (control1.Controls.Count > 0)
                {
                    Theme.setAllControls(control1);
                }
            }
        }

        public static void setControl(Control control)
        {
            try
            {
                if (Settings.Default.darkTheme)
                {
                    control.BackColor = Theme.backColorDark;
                    control.ForeColor = Theme.foreColorDark;
                }
                else
                {
                    control.BackColor = Theme.backColorLight;
                    control.ForeColor = Theme.foreColorLight;
                }
            }
            catch
            {
                ;
            }
        }

        public static void groupboxInit(Control control, List<GroupBox> groupBoxes)
        {
            try
            {
                foreach (Control control1 in control.Controls)
                {
                    control1.MouseEnter += new EventHandler(Item_MouseEnter);
                    if (control1 is GroupBox)
                    {
                        groupBoxes.Add((GroupBox)control1);
                    }
                }
            }
            catch
            {
                groupBoxes.Clear();
            }
        }

        public static void Item_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Form form = ((Control)sender).FindForm();
                List<GroupBox> groupBoxes = (List<GroupBox>)form.Tag;
                if (!groupBoxes.Any()) return;
                Color color = form.BackColor;
                foreach (GroupBox groupBox in groupBoxes)
                {
                    groupBox.BackColor = color;
                }
                if (sender is GroupBox)
                {
                    GroupBox groupBox = (GroupBox)sender;
                    if (Settings.Default.darkTheme)
                    {
                        color = Theme.addGreyLevel(color, 15);
                    }
                    else
                    {
                        color = Theme.addGreyLevel(color, -10);
                    }
                    groupBox.BackColor = color;
                }
            }
            catch
            {
                ;
            }
        }

        public static Color getBackColor()
        {
            Color color = Theme.backColorLight;
            if (Settings.Default.darkTheme)
            {
                color = Theme.backColorDark;
            }
            return color;
        }

        public static Color getForeColor()
        {
            Color color = Theme.foreColorLight;
            if (Settings.Default.darkTheme)
            {
                color = Theme.foreColorDark;
            }
            return color;
        }

        private static Color DarkMenuBackground = Theme.backColorDark;
        private static Color DarkMenuHighlight = Color.FromArgb(111, 111, 111);
        private static Color ImageMargin = Color.FromArgb(131, 131, 131);
        private static Color DarkMenuTextColor = Theme.foreColorDark;
        public class CustomToolStripRenderer : ToolStripProfessionalRenderer
        {
            public CustomToolStripRenderer() : base(new MyColorTable()) { }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                e.TextColor = Theme.DarkMenuTextColor;
                base.OnRenderItemText(e);
            }
            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                if (e.Item is ToolStripMenuItem)
                    e.ArrowColor = Theme.DarkMenuTextColor;

                base.OnRenderArrow(e);
            }
            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

                Rectangle r = new Rectangle(e.ImageRectangle.Location, e.ImageRectangle.Size);
                r.Inflate(-2, -3);
                e.Graphics.DrawLines(new Pen(Color.White, 2), new[]
                {
                    new Point(r.Left, r.Bottom - (r.Height /2)),
                    new Point(r.Left + (r.Width / 3), r.Bottom),
                    new Point(r.Right, r.Top)
            });
            }
        }

        /// <summary> Specifies colours for the application, note only the properties likely to be used are overriden.</summary>
        public class MyColorTable : ProfessionalColorTable
        {
            public override Color ToolStripDropDownBackground { get { return Theme.DarkMenuBackground; } }
            public override Color ImageMarginGradientBegin { get { return Theme.ImageMargin; } }
            public override Color ImageMarginGradientMiddle { get { return Theme.ImageMargin; } }
            public override Color ImageMarginGradientEnd { get { return Theme.ImageMargin; } }
            public override Color MenuBorder { get { return Color.LightGray; } }
            public override Color MenuItemBorder { get { return Color.Black; } }
            public override Color MenuItemSelected { get { return Theme.DarkMenuHighlight; } }
            public override Color MenuStripGradientBegin { get { return Theme.DarkMenuBackground; } }
            public override Color MenuStripGradientEnd { get { return Theme.DarkMenuBackground; } }
            public override Color MenuItemSelectedGradientBegin { get { return Theme.DarkMenuHighlight; } }
            public override Color MenuItemSelectedGradientEnd { get { return Theme.DarkMenuHighlight; } }
            public override Color MenuItemPressedGradientBegin { get { return Theme.DarkMenuHighlight; } }
            public override Color MenuItemPressedGradientEnd { get { return Theme.DarkMenuHighlight; } }
            public override Color ButtonSelectedGradientBegin { get { return Theme.DarkMenuHighlight; } }
            public override Color ButtonSelectedGradientMiddle { get { return Theme.DarkMenuHighlight; } }
            public override Color ButtonSelectedGradientEnd { get { return Theme.DarkMenuHighlight; } }
        }

        public static void setMenuTheme(object menuObject)
        {
            if (Settings.Default.darkTheme)
            {
                if (menuObject is ContextMenuStrip)
                {
                    ((ContextMenuStrip)(menuObject)).Renderer = new Theme.CustomToolStripRenderer();
                }
                else if (menuObject is MenuStrip)
                {
                    ((MenuStrip)(menuObject)).Renderer = new Theme.CustomToolStripRenderer();
                }
                else if (menuObject is StatusStrip)
                {
                    ((StatusStrip)(menuObject)).Renderer = new Theme.CustomToolStripRenderer();
                }
            }
            else
            {
                if (menuObject is ContextMenuStrip)
                {
                    ((ContextMenuStrip)(menuObject)).Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable());
                }
                else if (menuObject is MenuStrip)
                {
                    ((MenuStrip)(menuObject)).Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable());
                }
                else if (menuObject is StatusStrip)
                {
                    ((StatusStrip)(menuObject)).Renderer = new ToolStripProfessionalRenderer(new ProfessionalColorTable());
                }
            }
        }

        public static Color addGreyLevel(Color baseColor, int greyLevel)
        {
            Color color = baseColor;
            try
            {
                int red = sumColorComponent(baseColor.R, greyLevel);
                int green = sumColorComponent(baseColor.G, greyLevel);
                int blue = sumColorComponent(baseColor.B, greyLevel);
                color = Color.FromArgb(red, green, blue);
            }
            catch
            {
                ;
            }
            return color;
        }

        private static int sumColorComponent(int value1, int value2)
        {
            int result = value1 + value2;
            if (result < 0)
            {
                result = 0;
            }
            else if (result > 255)
            {
                result = 255;
            }
            return result;
        }

    }
}
