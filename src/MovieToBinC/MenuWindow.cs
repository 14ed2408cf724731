using System;
using System.Drawing;
using System.Windows.Forms;

namespace MovieToBinC
{

    public partial class MenuWindow : Form
    {
        /// <summary>
        /// The eight colours of the marker screen, index 0 to 7: bit 0 blue, bit 1 red, bit 2 green.
        /// </summary>
        public Color[] ColList = new Color[8];
        /// <summary>
        /// Colour or black and white, as the last 範囲設定 found it; colour until then.
        /// </summary>
        public bool ColorMode = true;

        private Bitmap capBmp;
        private MousePointGet rangeWin;

        public MenuWindow()
        {
            this.InitializeComponent();

            for (int i = 0; i < 8; i++)
            {
                ColList[i] = Color.FromArgb(((i >> 1) & 1) * 255, ((i >> 2) & 1) * 255, (i & 1) * 255);
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    axWindowsMediaPlayer1.URL = dlg.FileName;
                }
            }
        }

        private void buttonRange_Click(object sender, EventArgs e)
        {
            // The overlay covers the player, so the colour check reads this capture of it.
            this.capture();
            MousePointGet win = new MousePointGet(this, axWindowsMediaPlayer1.PointToScreen(Point.Empty), axWindowsMediaPlayer1.Size);
            win.Disposed += (s, ev) =>
            {
                if (win.ColCheckOk)
                {
                    this.ColorMode = win.ColorMode;
                }
            };
            win.Show(this);
        }

        private void buttonShowRange_Click(object sender, EventArgs e)
        {
            // The draw-only overlay ignores clicks, so this button closes it again.
            if ((rangeWin == null) || rangeWin.IsDisposed)
            {
                rangeWin = new MousePointGet(this, axWindowsMediaPlayer1.PointToScreen(Point.Empty), axWindowsMediaPlayer1.Size, true);
                rangeWin.Show(this);
            }
            else
            {
                rangeWin.Dispose();
            }
        }

        private void buttonOption_Click(object sender, EventArgs e)
        {
            using (OptionWindow win = new OptionWindow())
            {
                win.ShowDialog(this);
            }
            // OptionWindow closes by disposing itself, after which Mono leaves this window disabled.
            this.Enabled = true;
        }

        private void capture()
        {
            Rectangle rect = axWindowsMediaPlayer1.RectangleToScreen(axWindowsMediaPlayer1.ClientRectangle);
            if (capBmp == null)
            {
                capBmp = new Bitmap(rect.Width, rect.Height);
            }
            using (Graphics g = Graphics.FromImage(capBmp))
            {
                g.CopyFromScreen(rect.Location, Point.Empty, rect.Size);
            }
        }

        /// <summary>
        /// The colour at (x, y) of the last capture of the player, each channel saturated to 0 or 255.
        /// </summary>
        public Color GetRGBSaturate(int x, int y)
        {
            Color col = capBmp.GetPixel(x, y);
            return Color.FromArgb(col.R >= 128 ? 255 : 0, col.G >= 128 ? 255 : 0, col.B >= 128 ? 255 : 0);
        }

        /// <summary>
        /// Fills capRange[sh, sv, 0..1] with the dot positions between the four saved corners, as
        /// MousePointGet places them when the fourth corner is clicked.
        /// </summary>
        public void CapPosSet(ref int[,,] capRange, int xDot, int yDot)
        {
            Properties.Settings set = Properties.Settings.Default;
            for (int sh = 0; sh < xDot; sh++)
            {
                for (int sv = 0; sv < yDot; sv++)
                {
                    int sy0 = set.CapRangePos0Y + ((set.CapRangePos2Y - set.CapRangePos0Y) * sv) / (yDot - 1);
                    int sx0 = set.CapRangePos0X + ((set.CapRangePos2X - set.CapRangePos0X) * sv) / (yDot - 1);
                    int sy1 = set.CapRangePos1Y + ((set.CapRangePos3Y - set.CapRangePos1Y) * sv) / (yDot - 1);
                    int sx1 = set.CapRangePos1X + ((set.CapRangePos3X - set.CapRangePos1X) * sv) / (yDot - 1);
                    capRange[sh, sv, 0] = sx0 + ((sx1 - sx0) * sh) / (xDot - 1);
                    capRange[sh, sv, 1] = sy0 + ((sy1 - sy0) * sh) / (xDot - 1);
                }
            }
        }
    }
}
