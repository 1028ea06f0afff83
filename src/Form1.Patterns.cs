/*
 * Draws small preview images for a Windows Forms drawing form: a contrast bar that grows left or
 * right of the middle depending on whether a level is below or above 1.0, and a hatch-pattern
 * swatch built from the selected list item and the two colour panels. Two helpers map a position
 * index from 0 to 8 onto a point in a rectangle. The pattern path runs from the list's selection
 * event through DrawPatternPanel, which stores the index in patternNo and converts it with
 * HatchStyleFromPatternNo before painting patternBMP. Each drawing method builds a new bitmap per
 * call, hands it to a control, then disposes its own brush and Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace dotPicDraw
{
    public partial class Form1
    {
        /// <summary>
        /// The bar's length is scale * (distance from 1.0) * 20, so 80 pixels per unit of level.
        /// Level 1.5 gives a 40-pixel bar starting at the middle and running right; level 0.5 gives
        /// s = 10 and a 40-pixel bar ending at the middle. The middle is Width / 2 in integer
        /// division.
        /// </summary>
        public void DrawContrustBar(float level)
        {
            Color startColor = Color.PaleGreen;
            Color endColor = Color.LimeGreen;

            Bitmap bmp = new Bitmap(contrastBarPictureBox.Width, contrastBarPictureBox.Height);
            RectangleF r = new RectangleF();
            // This solid brush is replaced in both the above and below branches. For level exactly
            // 1.0 it is only disposed. For NaN, neither comparison is true, so the empty rectangle
            // is filled with it and nothing shows.
            Brush brush = new SolidBrush(startColor);

            // An exact float comparison: only a level of precisely 1.0 yields the blank bitmap.
            if (level == 1.0f)
            {
                contrastBarPictureBox.Image = bmp;
            }
            else
            {
                float scale = 4;
                if (level > 1.0f)
                {
                    r = new RectangleF(contrastBarPictureBox.Width / 2, 0, scale * ((level - 1.0f) * 20), contrastBarPictureBox.Height);
                    brush.Dispose();
                    // The old brush is disposed before reassignment so that only one brush remains
                    // for the final Dispose. An angle of 90 makes the colour fade top to bottom
                    // from the green to DimGray.
                    brush = new LinearGradientBrush(r, endColor, Color.DimGray, 90);
                }
                // The Graphics object is created between the two branches. Only the rectangle and
                // brush from whichever branch ran reach the fill, so this order does not affect
                // the result.
                Graphics g = Graphics.FromImage(bmp);
                if (level < 1.0f)
                {
                    // s is the distance below 1.0 in the same units as the upper branch. The
                    // rectangle's left edge is moved back by its own width so that the bar ends at
                    // the middle.
                    float s = (1.0f - level) * 20;
                    r = new RectangleF(contrastBarPictureBox.Width / 2 - (scale * s), 0, scale * s, contrastBarPictureBox.Height);
                    brush.Dispose();
                    brush = new LinearGradientBrush(r, startColor, Color.DimGray, 90);
                }
                g.FillRectangle(brush, r);
                contrastBarPictureBox.Image = bmp;

                g.Dispose();
            }
            // Disposes whichever brush is current, whether it is the original solid brush or the
            // gradient that replaced it.
            brush.Dispose();
        }

        //パターンパネルを表示する
        private void DrawPatternPanel()
        {
            // If nothing is selected, patternNo keeps its previous value. Only an exception while
            // reading the selection resets it to the first pattern.
            try
            {
                if (patternListView.SelectedItems.Count > 0)
                {
                    patternNo = patternListView.SelectedItems[0].Index;
                }
            }
            catch (Exception)
            {
                patternNo = 0;
            }

            HatchStyle hatchSt = HatchStyleFromPatternNo(patternNo);

            // A fresh bitmap the size of the panel is made on every call, so the swatch follows
            // the panel's current size.
            this.patternBMP = new Bitmap(patternPanel.Width, patternPanel.Height, PixelFormat.Format32bppArgb);
            // Hatch lines take foreColorPanel's back colour and the gaps take backColorPanel's
            // back colour, so changing either panel requires this method to run again.
            HatchBrush hb = new HatchBrush(hatchSt, foreColorPanel.BackColor, backColorPanel.BackColor);

            Graphics g = Graphics.FromImage(patternBMP);
            g.FillRectangle(hb, 0, 0, patternBMP.Width, patternBMP.Height);
            // The bitmap is kept in patternBMP as well as shown on the panel. Disposing g
            // afterwards leaves the bitmap intact.
            patternPanel.BackgroundImage = patternBMP;

            g.Dispose();
            hb.Dispose();
        }

        //パターン番号をハッチスタイルへ変換
        private HatchStyle HatchStyleFromPatternNo(int number)
        {
            // This starting value is never returned. Every path through the switch assigns a
            // style, and the default case uses Percent90.
            HatchStyle hatchSt = HatchStyle.Percent05;

            // Indexes 0 to 40 map to 41 distinct styles in list order. Any other value, including
            // a negative one, gives Percent90.
            switch (number)
            {
                case 0:
                    hatchSt = HatchStyle.Horizontal;
                    break;
                case 1:
                    hatchSt = HatchStyle.Vertical;
                    break;
                case 2:
                    hatchSt = HatchStyle.ForwardDiagonal;
                    break;
                case 3:
                    hatchSt = HatchStyle.BackwardDiagonal;
                    break;
                case 4:
                    hatchSt = HatchStyle.Cross;
                    break;
                case 5:
                    hatchSt = HatchStyle.DiagonalCross;
                    break;
                case 6:
                    hatchSt = HatchStyle.LightDownwardDiagonal;
                    break;
                case 7:
                    hatchSt = HatchStyle.LightUpwardDiagonal;
                    break;
                case 8:
                    hatchSt = HatchStyle.DarkDownwardDiagonal;
                    break;
                case 9:
                    hatchSt = HatchStyle.DarkUpwardDiagonal;
                    break;
                case 10:
                    hatchSt = HatchStyle.WideDownwardDiagonal;
                    break;
                case 11:
                    hatchSt = HatchStyle.WideUpwardDiagonal;
                    break;
                case 12:
                    hatchSt = HatchStyle.LightVertical;
                    break;
                case 13:
                    hatchSt = HatchStyle.LightHorizontal;
                    break;
                case 14:
                    hatchSt = HatchStyle.NarrowVertical;
                    break;
                case 15:
                    hatchSt = HatchStyle.NarrowHorizontal;
                    break;
                case 16:
                    hatchSt = HatchStyle.DarkVertical;
                    break;
                case 17:
                    hatchSt = HatchStyle.DarkHorizontal;
                    break;
                case 18:
                    hatchSt = HatchStyle.DashedDownwardDiagonal;
                    break;
                case 19:
                    hatchSt = HatchStyle.DashedUpwardDiagonal;
                    break;
                case 20:
                    hatchSt = HatchStyle.DashedVertical;
                    break;
                case 21:
                    hatchSt = HatchStyle.DashedHorizontal;
                    break;
                case 22:
                    hatchSt = HatchStyle.SmallConfetti;
                    break;
                case 23:
                    hatchSt = HatchStyle.LargeConfetti;
                    break;
                case 24:
                    hatchSt = HatchStyle.ZigZag;
                    break;
                case 25:
                    hatchSt = HatchStyle.Wave;
                    break;
                case 26:
                    hatchSt = HatchStyle.DiagonalBrick;
                    break;
                case 27:
                    hatchSt = HatchStyle.HorizontalBrick;
                    break;
                case 28:
                    hatchSt = HatchStyle.Weave;
                    break;
                case 29:
                    hatchSt = HatchStyle.Plaid;
                    break;
                case 30:
                    hatchSt = HatchStyle.Divot;
                    break;
                case 31:
                    hatchSt = HatchStyle.DottedGrid;
                    break;
                case 32:
                    hatchSt = HatchStyle.DottedDiamond;
                    break;
                case 33:
                    hatchSt = HatchStyle.Shingle;
                    break;
                case 34:
                    hatchSt = HatchStyle.Trellis;
                    break;
                case 35:
                    hatchSt = HatchStyle.Sphere;
                    break;
                case 36:
                    hatchSt = HatchStyle.SmallGrid;
                    break;
                case 37:
                    hatchSt = HatchStyle.SmallCheckerBoard;
                    break;
                case 38:
                    hatchSt = HatchStyle.LargeCheckerBoard;
                    break;
                case 39:
                    hatchSt = HatchStyle.OutlinedDiamond;
                    break;
                case 40:
                    hatchSt = HatchStyle.SolidDiamond;
                    break;
                default:
                    hatchSt = HatchStyle.Percent90;
                    break;
            }

            return hatchSt;
        }

        //Int→PointFへの変換
        public PointF SelectPosToPointF(int pos, Rectangle rect)
        {
            // Places pos on a 3×3 grid at 1/3, 1/2 and 2/3 of the width and height. 0 is the
            // centre, 1–3 the top row, 4 and 5 the middle sides, and 6–8 the bottom row. Rectangle
            // uses ints, so the division truncates: for a rectangle at (0,0) sized 100×90, pos 3
            // gives (66, 30) because 100/3 = 33 and 33*2 = 66. Unknown values return the centre.
            PointF pt = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);

            switch (pos)
            {
                case 0:
                    pt = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
                    break;
                case 1:
                    pt = new PointF(rect.Left + rect.Width / 3, rect.Top + rect.Height / 3);
                    break;
                case 2:
                    pt = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 3);
                    break;
                case 3:
                    pt = new PointF(rect.Left + rect.Width / 3 * 2, rect.Top + rect.Height / 3);
                    break;
                case 4:
                    pt = new PointF(rect.Left + rect.Width / 3, rect.Top + rect.Height / 2);
                    break;
                case 5:
                    pt = new PointF(rect.Left + rect.Width / 3 * 2, rect.Top + rect.Height / 2);
                    break;
                case 6:
                    pt = new PointF(rect.Left + rect.Width / 3, rect.Top + rect.Height / 3 * 2);
                    break;
                case 7:
                    pt = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 3 * 2);
                    break;
                case 8:
                    pt = new PointF(rect.Left + rect.Width / 3 * 2, rect.Top + rect.Height / 3 * 2);
                    break;
                default:
                    break;
            }

            return pt;
        }

        //Int→PointFへの変換2
        public PointF SelectPosToPointF2(int pos, RectangleF rect)
        {
            // Same column layout as SelectPosToPointF, but it uses float division with no
            // truncation. Rows sit at 1/5, 1/2 and 5/8 of the height rather than thirds. For a
            // height of 80 the rows fall at 16, 40 and 50, so the top row is farther from the
            // centre than the bottom row.
            PointF pt = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);

            switch (pos)
            {
                case 0:
                    pt = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
                    break;
                case 1:
                    pt = new PointF(rect.Left + rect.Width / 3, rect.Top + rect.Height / 5);
                    break;
                case 2:
                    pt = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 5);
                    break;
                case 3:
                    pt = new PointF(rect.Left + rect.Width / 3 * 2, rect.Top + rect.Height / 5);
                    break;
                case 4:
                    pt = new PointF(rect.Left + rect.Width / 3, rect.Top + rect.Height / 2);
                    break;
                case 5:
                    pt = new PointF(rect.Left + rect.Width / 3 * 2, rect.Top + rect.Height / 2);
                    break;
                case 6:
                    pt = new PointF(rect.Left + rect.Width / 3, rect.Top + rect.Height / 8 * 5);
                    break;
                case 7:
                    pt = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 8 * 5);
                    break;
                case 8:
                    pt = new PointF(rect.Left + rect.Width / 3 * 2, rect.Top + rect.Height / 8 * 5);
                    break;
                default:
                    break;
            }

            return pt;
        }

        //パターンを再描画
        private void PatternListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including when the selection is cleared. In that
            // case DrawPatternPanel redraws the last pattern number with the current colours.
            DrawPatternPanel();
        }
    }
}
