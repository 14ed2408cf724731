using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MovieToBinC;

// The forms share one display and one message loop: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MovieToBinC.Tests
{
    /// <summary>
    /// Reaches the forms' private handlers and controls, and makes GIF movies of dot screens:
    /// dot (sh, sv) is a Size px square at Margin + Size * (sh, sv).
    /// </summary>
    static class TestHelper
    {
        public const int Margin = 20, Size = 10;

        public static object Call(object obj, string name, params object[] args)
        {
            for (Type t = obj.GetType(); ; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (m != null) return m.Invoke(obj, args);
            }
        }

        public static T Field<T>(object obj, string name)
        {
            for (Type t = obj.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(obj);
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static void Pump(int ms)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static Point DotPos(int sh, int sv)
        {
            return new Point(Margin + Size * sh + Size / 2, Margin + Size * sv + Size / 2);
        }

        /// <summary>
        /// Saves the dot counts and the four corners on the dots' centres.
        /// </summary>
        public static void SetGrid(int xDot, int yDot)
        {
            Properties.Settings set = Properties.Settings.Default;
            set.XDot = xDot;
            set.YDot = yDot;
            set.CapRangePos0X = set.CapRangePos2X = DotPos(0, 0).X;
            set.CapRangePos0Y = set.CapRangePos1Y = DotPos(0, 0).Y;
            set.CapRangePos1X = set.CapRangePos3X = DotPos(xDot - 1, 0).X;
            set.CapRangePos2Y = set.CapRangePos3Y = DotPos(0, yDot - 1).Y;
        }

        public static Bitmap Screen(int xDot, int yDot, Func<int, int, Color> dot)
        {
            Bitmap bmp = new Bitmap(xDot * Size + Margin * 2, yDot * Size + Margin * 2);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Black);
                for (int sv = 0; sv < yDot; sv++)
                {
                    for (int sh = 0; sh < xDot; sh++)
                    {
                        using (Brush b = new SolidBrush(dot(sh, sv)))
                        {
                            g.FillRectangle(b, Margin + Size * sh, Margin + Size * sv, Size, Size);
                        }
                    }
                }
            }
            return bmp;
        }

        /// <summary>
        /// Colour 0 to 7 of a dot: bit 0 blue, bit 1 red, bit 2 green.
        /// </summary>
        public static Color Col(int i)
        {
            return Color.FromArgb((i & 2) != 0 ? 255 : 0, (i & 4) != 0 ? 255 : 0, (i & 1) != 0 ? 255 : 0);
        }

        /// <summary>
        /// The marker screen: dot (sh, sv) in colour (sh + sv) &amp; 7, or white where sh + sv is even.
        /// </summary>
        public static Bitmap Marker(int xDot, int yDot, bool bw)
        {
            return Screen(xDot, yDot, (sh, sv) => bw ? Col(((sh + sv) & 1) == 0 ? 7 : 0) : Col((sh + sv) & 7));
        }

        /// <summary>
        /// A GIF movie of the frames, 0.5 s each (a capture under Mono takes up to about 0.1 s), made
        /// as the README says.
        /// </summary>
        public static string Gif(params Bitmap[] frames)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string args = "-delay 50";
            for (int i = 0; i < frames.Length; i++)
            {
                string png = Path.Combine(dir, i + ".png");
                frames[i].Save(png, System.Drawing.Imaging.ImageFormat.Png);
                args += " " + png;
            }
            string gif = Path.Combine(dir, "movie.gif");
            using (Process p = Process.Start(new ProcessStartInfo("convert", args + " " + gif) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
            return gif;
        }

        /// <summary>
        /// Shows the main window with the movie open at its first frame.
        /// </summary>
        public static T Open<T>(T menu, string gif) where T : MenuWindow
        {
            menu.Show();
            Field<AxWMPLib.AxWindowsMediaPlayer>(menu, "axWindowsMediaPlayer1").URL = gif;
            Pump(300);
            return menu;
        }
    }
}
