using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using Xunit;
using static MovieToBinC.Tests.TestHelper;

namespace MovieToBinC.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// The main window with the result kept here in place of the message and the save dialog.
        /// </summary>
        class TestMenuWindow : MenuWindow
        {
            public int Frames = -1;
            public byte[] Data;

            protected override void analyzeEnd(int frames, byte[] data)
            {
                Frames = frames;
                Data = data;
            }
        }

        const int XDot = 32, YDot = 16;

        static byte[] Payload(int seed, int length)
        {
            byte[] b = new byte[length];
            new Random(seed).NextBytes(b);
            return b;
        }

        /// <summary>
        /// A frame's bytes: its number, the payload and, with the checksum, the low 8 bits of the sum.
        /// </summary>
        static byte[] Frame(int number, byte[] payload, bool checkSum)
        {
            byte[] b = new[] { (byte)number }.Concat(payload).ToArray();
            return checkSum ? b.Concat(new[] { (byte)b.Sum(x => x) }).ToArray() : b;
        }

        /// <summary>
        /// The screen of a frame: its bits most significant first, 3 a dot (the colour) or 1 (white;
        /// 0 is drawn blue, which reads as any colour but white).
        /// </summary>
        static Bitmap FrameScreen(byte[] frame, bool bw)
        {
            int bits = bw ? 1 : 3;
            return Screen(XDot, YDot, (sh, sv) =>
            {
                int val = 0;
                for (int k = 0, n = (sv * XDot + sh) * bits; k < bits; k++, n++)
                {
                    val = (val << 1) | ((frame[n / 8] >> (7 - n % 8)) & 1);
                }
                return Col(bw ? (val == 1 ? 7 : 1) : val);
            });
        }

        /// <summary>
        /// Plays a movie of the marker screen and the frames through 解析開始 and returns what it read.
        /// </summary>
        static TestMenuWindow Analyse(bool bw, bool checkSum, params byte[][] frames)
        {
            SetGrid(XDot, YDot);
            Properties.Settings.Default.CheckSum = checkSum;
            Properties.Settings.Default.CapInt = 10;
            Properties.Settings.Default.CapWait = 0;
            string gif = Gif(new[] { Marker(XDot, YDot, bw) }.Concat(frames.Select(f => FrameScreen(f, bw))).ToArray());
            using (TestMenuWindow menu = Open(new TestMenuWindow(), gif))
            {
                menu.ColorMode = !bw;
                Click(menu, "buttonStart_Click");
                Stopwatch clock = Stopwatch.StartNew();
                while ((menu.Frames < 0) && (clock.ElapsedMilliseconds < 20000))
                {
                    Pump(50);
                }
                return menu;
            }
        }

        [Fact]
        public void AnalysisReadsTheColourFramesInOrder()
        {
            byte[][] payloads = Enumerable.Range(0, 3).Select(i => Payload(i, XDot * YDot * 3 / 8 - 2)).ToArray();
            TestMenuWindow menu = Analyse(false, true, payloads.Select((p, i) => Frame(i, p, true)).ToArray());
            Assert.Equal(3, menu.Frames);
            Assert.Equal(payloads.SelectMany(p => p), menu.Data);
        }

        [Fact]
        public void AnalysisReadsBlackAndWhiteFramesOneBitADot()
        {
            byte[][] payloads = Enumerable.Range(0, 2).Select(i => Payload(i, XDot * YDot / 8 - 2)).ToArray();
            TestMenuWindow menu = Analyse(true, true, payloads.Select((p, i) => Frame(i, p, true)).ToArray());
            Assert.Equal(payloads.SelectMany(p => p), menu.Data);
        }

        [Fact]
        public void AnalysisSkipsBadChecksumsRepeatsAndFramesOutOfTurn()
        {
            byte[] p0 = Payload(0, XDot * YDot * 3 / 8 - 2), p1 = Payload(1, p0.Length), p2 = Payload(2, p0.Length);
            byte[] bad = Frame(0, p0, true);
            bad[5] ^= 0xff;
            TestMenuWindow menu = Analyse(false, true, bad, Frame(0, p0, true), Frame(0, p0, true), Frame(2, p2, true), Frame(1, p1, true));
            Assert.Equal(2, menu.Frames);
            Assert.Equal(p0.Concat(p1), menu.Data);
        }

        [Fact]
        public void AnalysisWithoutChecksumTakesEveryByteAfterTheNumber()
        {
            byte[] p0 = Payload(0, XDot * YDot * 3 / 8 - 1), p1 = Payload(1, p0.Length);
            TestMenuWindow menu = Analyse(false, false, Frame(0, p0, false), Frame(1, p1, false));
            Assert.Equal(p0.Concat(p1), menu.Data);
        }
    }
}
