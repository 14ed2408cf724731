/*
 * Lays a half-transparent, borderless overlay over a screen region and lets the user place the
 * four corners of an XDot by YDot dot grid, previewing the grid under the mouse as they go. Clicks
 * fill GetPos in this order: origin, end of the first row, end of the first column, opposite
 * corner. Each mouse move interpolates the grid from the placed corners and the cursor, and
 * samples colours at its points through menuWin.GetRGBSaturate to judge whether the markers read
 * as the ColList colour pattern or as black and white. After the fourth click the grid is written
 * into capRangeTmp, and once the user confirms, the corners go into the saved settings. In
 * draw-only mode the mouse is ignored and the form only shows the grid held in capRangeTmp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MovieToBinC
{

    public partial class MousePointGet : Form
    {
        /// <summary>
        /// Number of corners placed so far, from 0 to 4. It chooses which preview MouseMove draws
        /// and which GetPos row the next click fills.
        /// </summary>
        private int SetPosIdx;
        /// <summary>
        /// Corner clicks stored as [corner, 0 = x / 1 = y] in picture box coordinates; -1 marks a
        /// corner not yet placed.
        /// </summary>
        private int[,] GetPos;
        /// <summary>
        /// One point per dot, stored as [column, row, 0 = x / 1 = y] and sized XDot by YDot in the
        /// constructor.
        /// </summary>
        private int[,,] capRangeTmp;
        /// <summary>
        /// Drawing surface on the picture box bitmap, created in Load; MouseMove clears it and
        /// redraws it on every move.
        /// </summary>
        private Graphics graph;
        private bool drawOnlyFlag;

        /// <summary>
        /// True when the last passing check matched menuWin.ColList, false when it matched black
        /// and white; a failed check leaves it unchanged.
        /// </summary>
        public bool ColorMode;
        /// <summary>
        /// Result of the marker check from the latest mouse move. paramReset, a right click and a
        /// cancel all set it to false.
        /// </summary>
        public bool ColCheckOk;

        /// <summary>
        /// Read once from settings. The grid math divides by XDot - 1 and YDot - 1.
        /// </summary>
        int XDot;
        int YDot;

        private MenuWindow menuWin;

        /// <summary>
        /// Sizes both the form and the picture box to size and places the form at pos. capRangeTmp
        /// has to be allocated before it is handed to CapPosSet.
        /// </summary>
        public MousePointGet(MenuWindow parentWin, Point pos, Size size, bool draw = false)
        {
            this.InitializeComponent();

            this.Width = size.Width;
            this.Height = size.Height;
            pictureBoxDraw.Width = size.Width;
            pictureBoxDraw.Height = size.Height;

            Location = pos;

            this.menuWin = parentWin;
            this.XDot = Properties.Settings.Default.XDot;
            this.YDot = Properties.Settings.Default.YDot;

            this.drawOnlyFlag = draw;

            GetPos = new int[4, 2];
            capRangeTmp = new int[XDot, YDot, 2];

            this.paramReset();

            // The array goes to menuWin by ref; in draw-only mode Load draws whatever points it
            // holds after this call.
            this.menuWin.CapPosSet(ref this.capRangeTmp, XDot, YDot);
        }

        private void MousePointGet_Load(object sender, EventArgs e)
        {
            // The bitmap takes the picture box size set in the constructor, which has already run
            // when Load fires.
            pictureBoxDraw.Image = new Bitmap(pictureBoxDraw.Width, pictureBoxDraw.Height);
            graph = Graphics.FromImage(pictureBoxDraw.Image);
            if (this.drawOnlyFlag)
            {
                for (int sh = 0; sh < XDot; sh++)
                {
                    for (int sv = 0; sv < YDot; sv++)
                    {
                        // Checkerboard colouring: cyan where column + row is odd, gray where it is
                        // even.
                        this.drawCross(graph, new int[] { this.capRangeTmp[sh, sv, 0], this.capRangeTmp[sh, sv, 1] }, 1, (((sh + sv) & 1) != 0 ? Pens.Cyan : Pens.Gray));
                    }
                }
            }
        }

        /// <summary>
        /// Draws a plus sign centred on pos with arms of length lg, so lg 1 gives a cross 3 pixels
        /// wide and lg 4 gives the 9-pixel corner markers.
        /// </summary>
        private void drawCross(Graphics g, int[] pos, int lg, Pen pen)
        {
            g.DrawLine(pen, new Point(pos[0] - lg, pos[1]), new Point(pos[0] + lg, pos[1]));
            g.DrawLine(pen, new Point(pos[0], pos[1] - lg), new Point(pos[0], pos[1] + lg));
        }
        private void MousePointGet_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.drawOnlyFlag) {
                return;
            }
            int x;
            int y;

            // The check starts as passing on every move; any sampled point that does not match
            // clears it.
            ColCheckOk = true;
            x = e.X;
            y = e.Y;

            graph.Clear(Color.Transparent);
            // With one corner placed, the first row is previewed from corner 0 to the cursor.
            if (SetPosIdx == 1)
            {
                for (int sh = 0; sh < XDot; sh++)
                {
                    int[] p = new int[2];
                    // Worked example: XDot 32, corner 0 at x 10, cursor at x 320: sh 1 gives 10 +
                    // 310/31 = 20 and sh 31 gives 320. The integer division truncates toward zero.
                    p[0] = GetPos[0, 0] + ((x - GetPos[0, 0]) * sh) / (XDot - 1);
                    p[1] = GetPos[0, 1] + ((y - GetPos[0, 1]) * sh) / (XDot - 1);
                    // The two end points are skipped. Inner columns are compared with ColList[sh &
                    // 7], so the palette repeats every eight dots.
                    if ((sh > 0) && (sh < (XDot - 1)))
                    {
                        if (ColCheckOk)
                        {
                            if (this.menuWin.GetRGBSaturate(p[0], p[1]) != this.menuWin.ColList[sh & 7])
                            {
                                ColCheckOk = false;
                            }
                        }
                    }
                    drawCross(graph, p, 1, (sh & 1) != 0 ? Pens.Cyan : Pens.Gray);
                }
                if (ColCheckOk)
                {
                    ColorMode = true;
                }
                else
                {
                    // The colour pattern failed, so a second pass tests the same points for black
                    // and white; the flag is reset so that this pass starts fresh.
                    ColCheckOk = true;
                    for (int sh = 0; sh < XDot; sh++)
                    {
                        int[] p = new int[2];
                        p[0] = GetPos[0, 0] + ((x - GetPos[0, 0]) * sh) / (XDot - 1);
                        p[1] = GetPos[0, 1] + ((y - GetPos[0, 1]) * sh) / (XDot - 1);
                        if ((sh > 0) && (sh < (XDot - 1)))
                        {
                            if (ColCheckOk)
                            {
                                Color col = this.menuWin.GetRGBSaturate(p[0], p[1]);
                                // Even columns must be white and odd columns black: sh 2 gives 255
                                // and sh 3 gives 0.
                                int grey = 255 - ((sh & 1) * 255);
                                if (col != Color.FromArgb(grey, grey, grey))
                                {
                                    ColCheckOk = false;
                                }
                            }
                        }
                    }
                    // If neither pattern matches, ColCheckOk stays false and ColorMode keeps its
                    // earlier value.
                    if (ColCheckOk)
                    {
                        ColorMode = false;
                    }
                }
            }
            else if (SetPosIdx == 2)
            {
                // With two corners placed, the fixed first row is redrawn, and the column from
                // corner 0 to the cursor is previewed and checked with the mode chosen while the
                // row was placed.
                for (int sh = 0; sh < XDot; sh++)
                {
                    int[] p = new int[2];
                    p[0] = GetPos[0, 0] + ((GetPos[1, 0] - GetPos[0, 0]) * sh) / (XDot - 1);
                    p[1] = GetPos[0, 1] + ((GetPos[1, 1] - GetPos[0, 1]) * sh) / (XDot - 1);
                    drawCross(graph, p, 1, (sh & 1) != 0 ? Pens.Cyan : Pens.Gray);
                }

                for (int sv = 0; sv < YDot; sv++)
                {
                    int[] p = new int[2];
                    p[0] = GetPos[0, 0] + ((x - GetPos[0, 0]) * sv) / (YDot - 1);
                    p[1] = GetPos[0, 1] + ((y - GetPos[0, 1]) * sv) / (YDot - 1);
                    // Only rows 5 to YDot - 2 of this column are sampled.
                    if ((sv > 4) && (sv < (YDot - 1)))
                    {
                        if (ColCheckOk)
                        {
                            if (ColorMode)
                            {
                                if (this.menuWin.GetRGBSaturate(p[0], p[1]) != this.menuWin.ColList[sv & 7])
                                {
                                    ColCheckOk = false;
                                }
                            }
                            else
                            {
                                Color col = this.menuWin.GetRGBSaturate(p[0], p[1]);
                                int grey = 255 - ((sv & 1) * 255);
                                if (col != Color.FromArgb(grey, grey, grey))
                                {
                                    ColCheckOk = false;
                                }
                            }
                        }
                    }
                    drawCross(graph, p, 1, (sv & 1) != 0 ? Pens.Cyan : Pens.Gray);
                }
            }
            else if (SetPosIdx == 3)
            {
                // With three corners placed, the full grid is previewed, using the cursor as the
                // fourth corner.
                for (int sh = 0; sh < XDot; sh++)
                {
                    for (int sv = 0; sv < YDot; sv++)
                    {
                        // At row sv, the left edge runs from corner 0 toward corner 2 and the
                        // right edge from corner 1 toward the cursor; the point then lies sh /
                        // (XDot - 1) of the way across. The click handler uses the same formula
                        // for the final grid.
                        int sy0 = GetPos[0, 1] + ((GetPos[2, 1] - GetPos[0, 1]) * sv) / (YDot - 1);
                        int sx0 = GetPos[0, 0] + ((GetPos[2, 0] - GetPos[0, 0]) * sv) / (YDot - 1);
                        int sy1 = GetPos[1, 1] + ((y - GetPos[1, 1]) * sv) / (YDot - 1);
                        int sx1 = GetPos[1, 0] + ((x - GetPos[1, 0]) * sv) / (YDot - 1);
                        int[] p = new int[2];
                        p[0] = sx0 + ((sx1 - sx0) * sh) / (XDot - 1);
                        p[1] = sy0 + ((sy1 - sy0) * sh) / (XDot - 1);
                        if ((sh > 0) && (sh < (XDot - 1)))
                        {
                            // Only the inner points of the top and bottom rows are sampled,
                            // indexed by (sh + sv) so that they follow the checkerboard.
                            if ((sv == 0) || (sv == (YDot - 1)))
                            {
                                if (ColCheckOk)
                                {
                                    if (ColorMode)
                                    {
                                        if (this.menuWin.GetRGBSaturate(p[0], p[1]) != this.menuWin.ColList[(sh + sv) & 7])
                                        {
                                            ColCheckOk = false;
                                        }
                                    }
                                    else
                                    {
                                        Color col = this.menuWin.GetRGBSaturate(p[0], p[1]);
                                        int grey = 255 - (((sh + sv) & 1) * 255);
                                        if (col != Color.FromArgb(grey, grey, grey))
                                        {
                                            ColCheckOk = false;
                                        }
                                    }
                                }
                            }
                        }
                        drawCross(graph, p, 1, (((sh + sv) & 1) != 0 ? Pens.Cyan : Pens.Gray));
                    }
                }

            }

            // Crosshair colour: blue means the colour pattern matched, green means black and white
            // matched, red means the check failed. With no corner placed nothing is sampled, so
            // the crosshair is blue or green according to the current ColorMode.
            graph.DrawLine(ColCheckOk ? (ColorMode ? Pens.Blue : Pens.Green) : Pens.Red, new Point(0, y), new Point(pictureBoxDraw.Width, y));
            graph.DrawLine(ColCheckOk ? (ColorMode ? Pens.Blue : Pens.Green) : Pens.Red, new Point(x, 0), new Point(x, pictureBoxDraw.Height));
            for (int sh = 0; sh < 4; sh++)
            {
                // 既に決定した各辺の位置をマーキング
                if (GetPos[sh, 0] >= 0)
                {
                    drawCross(graph, new int[] { GetPos[sh, 0], GetPos[sh, 1] }, 4, Pens.Magenta);
                }
            }
            pictureBoxDraw.Refresh();
        }

        private void MousePointGet_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.drawOnlyFlag) {
                return;
            }
            if (e.Button == MouseButtons.Right)	// 右クリックで消去
            {
                this.ColCheckOk = false;
                // Closes the overlay with ColCheckOk false and keeps no corners.
                this.Dispose();
            }
            else
            {
                // Clicks while SetPosIdx is 4 do nothing; the confirmation below either closes the
                // form or resets it.
                if (SetPosIdx < 4)
                {
                    GetPos[SetPosIdx, 0] = e.X;
                    GetPos[SetPosIdx, 1] = e.Y;
                    SetPosIdx++;
                    // ColCheckOk here comes from the last mouse move, made with three corners
                    // fixed, and it chooses which confirmation text is shown.
                    if (SetPosIdx == 4)
                    {
                        for (int sh = 0; sh < XDot; sh++)
                        {
                            for (int sv = 0; sv < YDot; sv++)
                            {
                                int sy0 = GetPos[0, 1] + ((GetPos[2, 1] - GetPos[0, 1]) * sv) / (YDot - 1);
                                int sx0 = GetPos[0, 0] + ((GetPos[2, 0] - GetPos[0, 0]) * sv) / (YDot - 1);
                                int sy1 = GetPos[1, 1] + ((GetPos[3, 1] - GetPos[1, 1]) * sv) / (YDot - 1);
                                int sx1 = GetPos[1, 0] + ((GetPos[3, 0] - GetPos[1, 0]) * sv) / (YDot - 1);
                                int[] p = new int[2];
                                p[0] = sx0 + ((sx1 - sx0) * sh) / (XDot - 1);
                                p[1] = sy0 + ((sy1 - sy0) * sh) / (XDot - 1);
                                // The final grid goes into capRangeTmp, the array that was passed
                                // to CapPosSet.
                                this.capRangeTmp[sh, sv, 0] = p[0];
                                this.capRangeTmp[sh, sv, 1] = p[1];
                                drawCross(graph, p, 1, (((sh + sv) & 1) != 0 ? Pens.Cyan : Pens.Gray));
                            }
                        }

                        pictureBoxDraw.Refresh();
                        if (MessageBox.Show(ColCheckOk ? "これでよろしいですか？" : "正しくマーカーが読み取れていないようですが、これでよろしいですか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            this.GetPosEnd();
                        }
                        else
                        {
                            // Declining the grid asks whether to cancel; answering no clears the
                            // corners so the user can click again from the first one.
                            if (MessageBox.Show("マーカー設定をキャンセルしますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                this.GetPosEnd(false);
                            }
                            else
                            {
                                this.paramReset();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saving writes the four corners to settings and persists them; either path then disposes
        /// the form.
        /// </summary>
        private void GetPosEnd(bool b_save = true)
        {
            if (b_save) {
                Properties.Settings.Default.CapRangePos0X = GetPos[0, 0];
                Properties.Settings.Default.CapRangePos0Y = GetPos[0, 1];
                Properties.Settings.Default.CapRangePos1X = GetPos[1, 0];
                Properties.Settings.Default.CapRangePos1Y = GetPos[1, 1];
                Properties.Settings.Default.CapRangePos2X = GetPos[2, 0];
                Properties.Settings.Default.CapRangePos2Y = GetPos[2, 1];
                Properties.Settings.Default.CapRangePos3X = GetPos[3, 0];
                Properties.Settings.Default.CapRangePos3Y = GetPos[3, 1];
                Properties.Settings.Default.Save();
            }
            else
            {
                // A cancel, like a right click, leaves ColCheckOk false so the caller keeps its
                // colour mode.
                this.ColCheckOk = false;
            }
            this.Dispose();
        }
        /// <summary>
        /// Marks every corner as unset and returns to the first click. The overlay bitmap keeps its
        /// old drawing until the next mouse move clears it.
        /// </summary>
        private void paramReset()
        {
            this.ColCheckOk = false;
            for (int sh = 0; sh < 4; sh++)
            {
                GetPos[sh, 0] = -1;
                GetPos[sh, 1] = -1;
            }
            SetPosIdx = 0;
            this.Invalidate();
        }
    }
}
