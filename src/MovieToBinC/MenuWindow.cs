using System;
using System.Drawing;
using System.IO;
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
        private WMPLib._WMPCoreEvents_Event playerEvents;

        // The analysis under way: its settings, the dot grid, the payloads read so far (null when
        // no analysis runs) and the count of frames taken, whose low 8 bits number the next one.
        private int xDot;
        private int yDot;
        private bool checkSum;
        private int[,,] capRange;
        private MemoryStream capData;
        private int capFrames;

        public MenuWindow()
        {
            this.InitializeComponent();

            for (int i = 0; i < 8; i++)
            {
                ColList[i] = Color.FromArgb(((i >> 1) & 1) * 255, ((i >> 2) & 1) * 255, (i & 1) * 255);
            }

            this.playerEvents = new WMPLib._WMPCoreEvents_EventProvider(axWindowsMediaPlayer1.GetOcx());
            this.playerEvents.add_PlayStateChange(this.player_PlayStateChange);
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    axWindowsMediaPlayer1.URL = dlg.FileName;
                    buttonStart.Enabled = true;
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

        private void buttonStart_Click(object sender, EventArgs e)
        {
            Properties.Settings set = Properties.Settings.Default;
            this.xDot = set.XDot;
            this.yDot = set.YDot;
            this.checkSum = set.CheckSum;
            this.capRange = new int[xDot, yDot, 2];
            this.CapPosSet(ref this.capRange, xDot, yDot);
            this.capData = new MemoryStream();
            this.capFrames = 0;

            // A timer's interval must be 1 ms or more.
            timerWait.Interval = Math.Max(1, set.CapWait);
            timerCapture.Interval = Math.Max(1, set.CapInt);
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = 0;
            axWindowsMediaPlayer1.Ctlcontrols.play();
            timerWait.Start();
        }

        private void timerWait_Tick(object sender, EventArgs e)
        {
            timerWait.Stop();
            timerCapture.Start();
        }

        private void timerCapture_Tick(object sender, EventArgs e)
        {
            this.capture();
            this.readFrame();
        }

        /// <summary>
        /// Reads the dots of the captured frame row by row, 3 bits each (the index in ColList) in
        /// colour mode or 1 bit (white) in black and white, most significant first. Byte 0 is the
        /// frame's number and, with the checksum, the last byte the low 8 bits of the sum of the
        /// others; the bytes between are its payload. A frame is taken only with the next number.
        /// </summary>
        private void readFrame()
        {
            int bits = this.ColorMode ? 3 : 1;
            byte[] frame = new byte[xDot * yDot * bits / 8];
            int pos = 0;
            for (int sv = 0; sv < yDot; sv++)
            {
                for (int sh = 0; sh < xDot; sh++)
                {
                    Color col = this.GetRGBSaturate(capRange[sh, sv, 0], capRange[sh, sv, 1]);
                    int val = this.ColorMode ? Array.IndexOf(ColList, col) : (col == ColList[7] ? 1 : 0);
                    for (int b = bits - 1; b >= 0; b--, pos++)
                    {
                        frame[pos / 8] |= (byte)(((val >> b) & 1) << (7 - (pos % 8)));
                    }
                }
            }

            if (frame[0] != (byte)capFrames)
            {
                return;
            }
            int end = frame.Length;
            if (checkSum)
            {
                end--;
                int sum = 0;
                for (int i = 0; i < end; i++)
                {
                    sum += frame[i];
                }
                if ((byte)sum != frame[end])
                {
                    return;
                }
            }
            capData.Write(frame, 1, end - 1);
            capFrames++;
        }

        private void player_PlayStateChange(int NewState)
        {
            // 8: the media ended.
            if ((NewState == 8) && (capData != null))
            {
                timerWait.Stop();
                timerCapture.Stop();
                byte[] data = capData.ToArray();
                capData = null;
                this.analyzeEnd(capFrames, data);
            }
        }

        /// <summary>
        /// Tells what was read and saves the payloads to the file that the user chooses.
        /// </summary>
        protected virtual void analyzeEnd(int frames, byte[] data)
        {
            if (frames == 0)
            {
                MessageBox.Show("有効なフレームが読み取れませんでした。", "解析結果");
                return;
            }
            MessageBox.Show(frames + " フレーム、" + data.Length + " バイトを読み取りました。", "解析結果");
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    File.WriteAllBytes(dlg.FileName, data);
                }
            }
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
