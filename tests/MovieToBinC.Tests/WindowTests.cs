/*
 * Drives the option window, the range-setting window and the main window's colour reading through
 * their private handlers, in the order a user would trigger them. Each test sets the shared
 * settings or builds a GIF, opens a window, calls handlers, then checks the saved settings, the
 * colour mode or pixels. The settings are one shared object, so every test that depends on the
 * corners calls SetGrid first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MovieToBinC.Tests.TestHelper;

namespace MovieToBinC.Tests
{
    public class WindowTests
    {
        [Fact]
        public void OptionOkSavesTheSettingsAndTheNextOpeningShowsThem()
        {
            using (OptionWindow win = new OptionWindow())
            {
                Field<TextBox>(win, "textBoxXDot").Text = "40";
                Field<TextBox>(win, "textBoxYDot").Text = "20";
                Field<TextBox>(win, "textBoxCapInt").Text = "30";
                Field<TextBox>(win, "textBoxCapWait").Text = "5";
                Field<RadioButton>(win, "radioButtonNoCheckSum").Checked = true;
                Click(win, "buttonOK_Click");
            }
            // Reload drops the values in memory and rereads the stored ones, so the second window
            // shows them only if OK saved them.
            Properties.Settings.Default.Reload();
            using (OptionWindow win = new OptionWindow())
            {
                Assert.Equal(new[] { "40", "20", "30", "5" }, new[] { "textBoxXDot", "textBoxYDot", "textBoxCapInt", "textBoxCapWait" }.Select(n => Field<TextBox>(win, n).Text));
                Assert.True(Field<RadioButton>(win, "radioButtonNoCheckSum").Checked);
            }
        }

        [Fact]
        public void OptionBadInputDisablesOk()
        {
            using (OptionWindow win = new OptionWindow())
            {
                Button ok = Field<Button>(win, "buttonOK");
                // With the other boxes as the window loads them, an X dot count of 30 turns OK
                // off, 24 turns it back on, and an empty wait box turns it off again.
                Field<TextBox>(win, "textBoxXDot").Text = "30";
                Assert.False(ok.Enabled);
                Field<TextBox>(win, "textBoxXDot").Text = "24";
                Assert.True(ok.Enabled);
                Field<TextBox>(win, "textBoxCapWait").Text = "";
                Assert.False(ok.Enabled);
            }
        }

        /// <summary>
        /// Moves the pointer to each point, but clicks every point except the last, which is only
        /// hovered; the caller then ends the window itself.
        /// </summary>
        private static void MoveAndClick(MousePointGet win, params Point[] points)
        {
            for (int i = 0; i < points.Length; i++)
            {
                Call(win, "MousePointGet_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, points[i].X, points[i].Y, 0));
                if (i < points.Length - 1)
                {
                    Call(win, "MousePointGet_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, points[i].X, points[i].Y, 0));
                }
            }
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void RangeSettingOnAMarkerScreenFindsItsColourModeUnlessCancelled(bool bw, bool save)
        {
            SetGrid(32, 16);
            using (MenuWindow menu = Open(new MenuWindow(), Gif(Marker(32, 16, bw))))
            {
                // The mode starts opposite to the marker's, so saving has to flip it to !bw, while
                // cancelling leaves it at bw.
                menu.ColorMode = bw;
                Click(menu, "buttonRange_Click");
                MousePointGet win = (MousePointGet)menu.OwnedForms[0];
                MoveAndClick(win, DotPos(0, 0), DotPos(31, 0), DotPos(0, 15), DotPos(31, 15));
                Assert.True(win.ColCheckOk);
                // はい saves the corners; いいえ and then はい cancels.
                Call(win, "GetPosEnd", save);
                // A saved black-and-white marker gives false, a colour one true; a cancelled one
                // keeps the starting bw.
                Assert.Equal(save ? !bw : bw, menu.ColorMode);
            }
        }

        [Fact]
        public void RangeSettingOffTheDotsFailsAndKeepsTheColourMode()
        {
            SetGrid(32, 16);
            using (MenuWindow menu = Open(new MenuWindow(), Gif(Marker(32, 16, true))))
            {
                Click(menu, "buttonRange_Click");
                MousePointGet win = (MousePointGet)menu.OwnedForms[0];
                // Ending at dot (30, 15), one dot short of the corner, puts the grid off the dots,
                // so the colour check fails.
                MoveAndClick(win, DotPos(0, 0), DotPos(31, 0), DotPos(0, 15), DotPos(30, 15));
                Assert.False(win.ColCheckOk);
                win.Dispose();
                // The colour mode is never set here, so true is the value the window opened with
                // and closing left unchanged.
                Assert.True(menu.ColorMode);
            }
        }

        [Fact]
        public void ShowRangeDrawsTheGridOnTheSavedCorners()
        {
            SetGrid(32, 16);
            using (MenuWindow menu = new MenuWindow())
            {
                menu.Show();
                Click(menu, "buttonShowRange_Click");
                MousePointGet win = (MousePointGet)menu.OwnedForms[0];
                Bitmap img = (Bitmap)Field<PictureBox>(win, "pictureBoxDraw").Image;
                for (int sv = 0; sv < 16; sv++)
                {
                    for (int sh = 0; sh < 32; sh++)
                    {
                        Point p = DotPos(sh, sv);
                        // Odd sh + sv must read cyan and even gray at each dot's centre, which
                        // places the drawn grid on the SetGrid corners.
                        Assert.Equal((((sh + sv) & 1) != 0 ? Color.Cyan : Color.Gray).ToArgb(), img.GetPixel(p.X, p.Y).ToArgb());
                    }
                }
                // The second click on the same button closes the shown window.
                Click(menu, "buttonShowRange_Click");
                Assert.True(win.IsDisposed);
            }
        }

        [Fact]
        public void GetRGBSaturateSplitsEachChannelAt128()
        {
            // Each channel sits one step either side of 128: (127, 128, 127) keeps only green,
            // Col(4); (128, 127, 128) keeps red and blue, Col(3).
            Bitmap frame = Screen(2, 1, (sh, sv) => sh == 0 ? Color.FromArgb(127, 128, 127) : Color.FromArgb(128, 127, 128));
            using (MenuWindow menu = Open(new MenuWindow(), Gif(frame)))
            {
                // Takes the movie's current frame so GetRGBSaturate reads it.
                Call(menu, "capture");
                Assert.Equal(Col(4), menu.GetRGBSaturate(DotPos(0, 0).X, DotPos(0, 0).Y));
                Assert.Equal(Col(3), menu.GetRGBSaturate(DotPos(1, 0).X, DotPos(1, 0).Y));
            }
        }
    }
}
