/*
 * Drives each drawing tool with clicks on cells of the zoomed view and checks single dots of the
 * picture: dots that must be drawn, and dots just outside or inside the shape that must stay
 * empty. Tool tests move one window right before each new variant, so variants never overlap and
 * picture x 16 + n, 32 + n or 48 + n is window cell n. Shapes rely on the first click only marking
 * a point and a later click drawing. The rule tests at the end cover cancelling, previews, dash
 * styles, corner rounding, drawing towards the top left and the point list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    /// <summary>
    /// The dot pen, line, rectangle, ellipse, n-gon and star, Bézier and the free polygon,
    /// then the rules they rest on. The window at cursor (1,1) holds picture dots 0..15; the
    /// 右 (rightButton) arrow moves to the next window, 16 dots on.
    /// </summary>
    public class DrawingTests : FormTest
    {
        [Fact]
        public void DotPenDrawsSmallOrThickRightButtonPaintsBackColourMiddleButtonPicksColour()
        {
            // Green and blue start at zero, so setting red alone gives this pen colour.
            Color red = Color.FromArgb(255, 200, 0, 0);
            SetNumber("redNumericUpDown", 200);
            Dot(2, 3);
            AssertPixel(red, 2, 3);
            AssertPixel(None, 3, 3);
            Bitmap zoomed = (Bitmap)Get<PictureBox>("drawPictureBox").Image;
            // The same dot shows in the zoomed view at its cell's centre and in the tile preview
            // at picture scale.
            Assert.Equal(red.ToArgb(), zoomed.GetPixel(2 * Cell + Cell / 2, 3 * Cell + Cell / 2).ToArgb());
            Bitmap tile = (Bitmap)Get<PictureBox>("tilePictureBox").BackgroundImage;
            Assert.Equal(red.ToArgb(), tile.GetPixel(2, 3).ToArgb());

            Dot(2, 3, MouseButtons.Right);
            AssertPixel(White, 2, 3);

            Click("switchPictureBox");                              // 点(大): 3×3 dots
            Dot(8, 8);
            for (int x = 7; x <= 9; x++)
            {
                for (int y = 7; y <= 9; y++)
                {
                    AssertPixel(red, x, y);
                }
            }
            AssertPixel(None, 10, 8);
            AssertPixel(None, 8, 6);
            Dot(15, 0);                                             // at the corner it is cut to 2×2
            AssertPixel(red, 14, 1);
            AssertPixel(red, 15, 0);
            AssertPixel(None, 16, 0);                               // nothing in the next window

            SetNumber("redNumericUpDown", 0);
            // With the red spinner back at 0, the middle click on the red dot must bring red back
            // to the fore colour panel.
            Dot(15, 0, MouseButtons.Middle);
            Assert.Equal(red.ToArgb(), Get<Panel>("foreColorPanel").BackColor.ToArgb());
        }

        [Fact]
        public void LineJoinsTheTwoClickedCells()
        {
            Click("lineRadioButton");
            Dot(2, 2);
            // The first click only marks the start, so nothing is drawn yet.
            AssertPixel(None, 2, 2);
            Dot(12, 7);
            AssertPixel(Black, 2, 2);
            // The line rises 5 over 10 dots, so at x = 6 it is at 2 + 4 × 0.5 = 4.
            AssertPixel(Black, 6, 4);
            AssertPixel(Black, 12, 7);
            AssertPixel(None, 6, 6);
            AssertPixel(None, 13, 7);
        }

        [Fact]
        public void RectangleOutlineFilledAndWithRoundCorners()
        {
            Click("sqareRadioButton");
            Dot(2, 2);
            Dot(10, 8);
            // The four corners plus one point on the top side and one on the left side.
            foreach (Point p in new[] { new Point(2, 2), new Point(10, 8), new Point(10, 2), new Point(2, 8), new Point(6, 2), new Point(2, 5) })
            {
                AssertPixel(Black, p.X, p.Y);
            }
            AssertPixel(None, 6, 5);

            Click("rightButton");
            Click("fillSqareRadioButton");
            Dot(2, 2);
            Dot(10, 8);
            // In the second window the clicks span picture columns 18 to 26; the middle (22, 5) is
            // filled, and one dot past the far right edge or the bottom edge stays empty.
            AssertPixel(Black, 18, 2);
            AssertPixel(Black, 22, 5);
            AssertPixel(Black, 26, 8);
            AssertPixel(None, 27, 8);
            AssertPixel(None, 22, 9);

            Click("rightButton");
            SetNumber("roundNumericUpDown", 5);
            // With radius 5 the third window's rectangle runs from 33 to 45; the fill tool is
            // still chosen, so its centre (39, 7) is covered while the corner dot is cut away.
            Dot(1, 1);
            Dot(13, 13);
            AssertPixel(None, 33, 1);                               // the corner is round
            AssertPixel(Black, 39, 1);
            AssertPixel(Black, 39, 7);
        }

        [Fact]
        public void EllipseOutlineFilledAndFromTheCentre()
        {
            Click("ellipseRadioButton");
            Dot(2, 4);
            Dot(12, 10);
            // The four points where the ellipse meets the edges of the box from (2, 4) to (12,
            // 10).
            foreach (Point p in new[] { new Point(2, 7), new Point(12, 7), new Point(7, 4), new Point(7, 10) })
            {
                AssertPixel(Black, p.X, p.Y);
            }
            AssertPixel(None, 7, 7);

            Click("rightButton");
            Click("fillEllipseRadioButton");
            Dot(2, 4);
            Dot(12, 10);
            // In the second window the filled ellipse covers its centre (23, 7) and left end (18,
            // 7) but not the box corner (18, 4).
            AssertPixel(Black, 23, 7);
            AssertPixel(Black, 18, 7);
            AssertPixel(None, 18, 4);

            Click("rightButton");
            Click("centerPictureBox");                              // 中心: the first click is the centre
            Click("ellipseRadioButton");
            Dot(7, 7);
            // The second click lies 4 across and 2 down from the centre, so the ellipse spans
            // window columns 3 to 11, picture columns 35 to 43 in the third window.
            Dot(11, 9);
            AssertPixel(Black, 35, 7);                              // mirrored to 7 - 4
            AssertPixel(Black, 43, 7);
            AssertPixel(None, 39, 7);
        }

        [Fact]
        public void RegularPolygonFilledPolygonAndStarWithItsDent()
        {
            SetNumber("cornerNumericUpDown", 4);
            Click("nkakuRadioButton");
            Dot(8, 8);                                              // centre, then a corner: radius 5
            Dot(8, 3);
            // With four corners and the first straight above the centre, the others fall 5 dots
            // right of, below and left of it.
            foreach (Point p in new[] { new Point(8, 3), new Point(13, 8), new Point(8, 13), new Point(3, 8) })
            {
                AssertPixel(Black, p.X, p.Y);
            }
            AssertPixel(None, 8, 8);

            Click("rightButton");
            SetNumber("cornerNumericUpDown", 5);
            Click("fillNkakuRadioButton");
            Dot(8, 8);
            Dot(8, 1);                                              // radius 7
            // Window cell 8 is picture column 24 here; the top corner is at y 1, and 8 + 7 × cos
            // 36° ≈ 13.7 puts the bottom side below (24, 12).
            AssertPixel(Black, 24, 8);
            AssertPixel(Black, 24, 12);                             // the pentagon's bottom side is at 13.7
            AssertPixel(None, 18, 2);

            Click("rightButton");
            Click("starCheckBox");                                  // dent 4: the notches at radius 2
            Dot(8, 8);
            Dot(8, 1);
            // The centre (40, 8) and a point on the upper arm, 4 above it, are covered.
            AssertPixel(Black, 40, 8);
            AssertPixel(Black, 40, 4);
            AssertPixel(None, 40, 12);                              // under the bottom notch

            Click("rightButton");
            TrackBar dent = Get<TrackBar>("dentTrackBar");
            dent.Value = 9;                                         // the notches at radius 6
            // Setting Value does not raise Scroll, so OnScroll is raised here as a drag of the bar
            // would.
            Raise(dent, "OnScroll", EventArgs.Empty);
            // The star check box is still on, so this outline is a star with its bottom notch at 8
            // + 6 = 14.
            Click("nkakuRadioButton");
            Dot(8, 8);
            Dot(8, 1);
            AssertPixel(Black, 56, 14);
            AssertPixel(None, 56, 8);
        }

        [Fact]
        public void BezierRunsFromStartToEndAndBendsToTheThirdClick()
        {
            Click("bezierRadioButton");
            Dot(2, 12);
            Dot(12, 12);
            // Two clicks give start and end only; nothing is drawn until the third.
            AssertPixel(None, 7, 12);
            Dot(7, 2);
            AssertPixel(Black, 2, 12);
            AssertPixel(Black, 12, 12);
            // 4.5 is the middle of a cubic curve whose two inner control points both lie at the
            // third click: (12 + 3 × 2 + 3 × 2 + 12) / 8 = 4.5, and rounding may put it on either
            // row.
            Assert.True(Pixel(7, 4).A != 0 || Pixel(7, 5).A != 0, "the curve passes (7, 4.5)");
            AssertPixel(None, 7, 12);
        }

        [Fact]
        public void FreePolygonFromThePointListAsLineOrFillAndTheListResets()
        {
            ListView list = Get<ListView>("pointListView");
            ShowTab("pointListView");
            Click("polyCheckBox");
            Point[] corners = { new Point(2, 2), new Point(13, 2), new Point(7, 12) };
            for (int i = 0; i < corners.Length; i++)
            {
                // Selecting a row before a click makes that click fill the row's X and Y, as the
                // next two checks read back.
                list.Items[i].Selected = true;
                Dot(corners[i].X, corners[i].Y);
            }
            Assert.Equal("13", list.Items[1].SubItems[1].Text);
            Assert.Equal("12", list.Items[2].SubItems[2].Text);
            Click("polyLineButton");
            // The click after the button is not drawn as a dot: (7, 6) stays empty while the
            // outline appears through the three corners and the middle (7, 2) of the top side.
            Dot(7, 6);
            foreach (Point p in new[] { new Point(2, 2), new Point(7, 2), new Point(13, 2), new Point(7, 12) })
            {
                AssertPixel(Black, p.X, p.Y);
            }
            AssertPixel(None, 7, 6);

            Click("polyCheckBox");
            Click("polyFillButton");
            // With the fill button the triangle is filled and covers (7, 6), while (2, 12), left
            // of the bottom corner, stays empty.
            Dot(7, 5);
            AssertPixel(Black, 7, 6);
            AssertPixel(None, 2, 12);

            Click("resetButton");                                   // the selected third row
            // Resetting sets the selected row to 0, 0 and leaves row 1's 13 as it was.
            Assert.Equal(new[] { "0", "0" }, new[] { list.Items[2].SubItems[1].Text, list.Items[2].SubItems[2].Text });
            Assert.Equal("13", list.Items[1].SubItems[1].Text);
            Click("allResetButton");
            Assert.Equal(new[] { "0", "0" }, new[] { list.Items[1].SubItems[1].Text, list.Items[0].SubItems[2].Text });
        }

        // ---------- rules the drawing tools rest on ----------

        [Fact]
        public void DrawingStaysWhenTheMouseMovesToAnotherCell()
        {
            Dot(1, 1);
            Dot(5, 5);
            AssertPixel(Black, 1, 1);
            AssertPixel(Black, 5, 5);
        }

        [Fact]
        public void RightButtonDragPaintsEveryCellOnTheWayWithTheBackColour()
        {
            Dot(3, 3, MouseButtons.Right);
            for (int x = 4; x <= 6; x++)
            {
                // Each move holds the right button and stops at a cell centre, so every cell
                // passed from 4 to 6 is painted.
                Mouse("drawPictureBox", "OnMouseMove", x * Cell + Cell / 2, 3 * Cell + Cell / 2, MouseButtons.Right);
            }
            for (int x = 3; x <= 6; x++)
            {
                AssertPixel(White, x, 3);
            }
        }

        [Fact]
        public void RightButtonCancelsAHalfDrawnShape()
        {
            Click("lineRadioButton");
            Dot(2, 2);
            Dot(6, 6, MouseButtons.Right);
            Dot(8, 2);                                              // a new line from here
            Dot(12, 2);
            // (5, 2) would lie on a line from (2, 2) to (8, 2), which the cancel kept from being
            // drawn.
            AssertPixel(None, 5, 2);
            AssertPixel(Black, 10, 2);
        }

        [Fact]
        public void ChoosingAnotherToolDropsThePreviewOfAHalfDrawnShape()
        {
            Click("lineRadioButton");
            Dot(0, 0);
            Mouse("drawPictureBox", "OnMouseMove", 15 * Cell + Cell / 2, Cell / 2);     // the orange preview
            // The tool changes while the preview is still shown; after the spiral is set and drawn
            // at (0, 0), no dot of row 0 may keep the orange.
            Click("spiralRadioButton");
            Click("setButton");
            Dot(0, 0);
            for (int x = 0; x < 16; x++)
            {
                Assert.NotEqual(Color.Orange.ToArgb(), Pixel(x, 0).ToArgb());
            }
        }

        [Fact]
        public void DashedLineStyleOpensItsLengthsAndLeavesGaps()
        {
            // Index 1 of the line style list enables the dash and gap length spinners.
            Get<DomainUpDown>("lineDomainUpDown").SelectedIndex = 1;
            Assert.True(Get<NumericUpDown>("tipNumericUpDown").Enabled);
            Assert.True(Get<NumericUpDown>("spcNumericUpDown").Enabled);
            Click("lineRadioButton");
            Dot(0, 8);
            Dot(15, 8);
            int drawn = 0;
            for (int x = 0; x < 16; x++)
            {
                drawn += Pixel(x, 8).A == 255 ? 1 : 0;
            }
            // Of the 16 dots from (0, 8) to (15, 8), between 4 and 12 fully opaque ones rule out
            // both a solid line and no line.
            Assert.InRange(drawn, 4, 12);
        }

        [Fact]
        public void RoundCornersStayTheSameFromOneRectangleToTheNextAndTooLargeOnesAreCorrected()
        {
            Click("sqareRadioButton");
            SetNumber("roundNumericUpDown", 5);
            Dot(0, 0);
            Dot(7, 7);
            // The second 8×8 rectangle lies 8 right and 8 down from the first.
            Dot(8, 8);
            Dot(15, 15);
            Assert.Equal(5, Get<NumericUpDown>("roundNumericUpDown").Value);
            for (int i = 0; i < 8; i++)
            {
                // Each dot of the first rectangle's top row must match the same dot of the second,
                // so both got the same rounding.
                Assert.Equal(Pixel(i, 0).ToArgb(), Pixel(i + 8, 8).ToArgb());
            }
            SetNumber("roundNumericUpDown", 20);
            Dot(0, 8);
            Dot(4, 12);
            // On a rectangle only five dots across and down, radius 20 is too large, and the
            // spinner is set back to 3.
            Assert.Equal(3, Get<NumericUpDown>("roundNumericUpDown").Value);
        }

        [Fact]
        public void FilledRectangleDrawnUpLeftCoversBothClickedCorners()
        {
            Click("fillSqareRadioButton");
            Dot(10, 10);
            Dot(4, 4);
            AssertPixel(Black, 4, 4);
            AssertPixel(Black, 10, 10);

            Click("rightButton");
            Click("gradetionCheckBox");
            Dot(5, 5);
            Dot(5, 4);                                              // one cell up
            // Window cell 5 is picture column 21 here; a gradient rectangle one cell wide and two
            // high must leave both rows with some alpha.
            Assert.NotEqual(0, Pixel(21, 4).A);
            Assert.NotEqual(0, Pixel(21, 5).A);
        }

        [Fact]
        public void RoundRectangleDrawnUpLeftLiesBetweenTheClicks()
        {
            SetNumber("roundNumericUpDown", 5);
            Click("sqareRadioButton");
            Dot(12, 12);
            Dot(2, 2);
            // The middles of the top and bottom sides lie at x 7 between the clicks, while (13,
            // 13), beyond the first click, stays empty.
            AssertPixel(Black, 7, 2);
            AssertPixel(Black, 7, 12);
            AssertPixel(None, 13, 13);

            Click("rightButton");
            Click("fillSqareRadioButton");
            Dot(12, 12);
            Dot(2, 2);
            AssertPixel(Black, 23, 7);
            AssertPixel(None, 29, 13);
        }

        [Fact]
        public void FreePolygonWithNoRowChosenOrTooFewPointsChangesNothing()
        {
            ListView list = Get<ListView>("pointListView");
            ShowTab("pointListView");
            Click("polyCheckBox");
            list.Items[0].Selected = false;                         // the row chosen at start, let go
            Dot(3, 4);
            Click("resetButton");
            // With no row selected the click recorded nothing, so row 0 still reads 0, 0.
            Assert.Equal(new[] { "0", "0" }, new[] { list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text });

            list.Items[0].Selected = true;
            Dot(3, 4);                                              // one point only
            Click("polyLineButton");
            Dot(7, 7);
            AssertPixel(None, 3, 4);
            AssertPixel(None, 7, 7);
        }

        [Fact]
        public void FreePolygonTakesAllTwentyRowsOfThePointList()
        {
            ListView list = Get<ListView>("pointListView");
            ShowTab("pointListView");
            Click("polyCheckBox");
            for (int i = 0; i < 20; i++)
            {
                list.Items[i].Selected = true;
                // Rows 0 to 9 run x 2 to 11 along y 2, and rows 10 to 19 run x 11 back to 2 along
                // y 12.
                Dot(i < 10 ? 2 + i : 21 - i, i < 10 ? 2 : 12);     // along the top, back along the bottom
            }
            Get<CheckBox>("stalkerCheck").Checked = true;
            // These steps come before the outline is laid down; the checks after it still find the
            // outline along the rows.
            Mouse("drawPictureBox", "OnMouseMove", 7 * Cell + Cell / 2, 14 * Cell + Cell / 2);
            Click("polyLineButton");
            Dot(7, 7);
            AssertPixel(Black, 2, 2);
            AssertPixel(Black, 11, 2);
            // (2, 7) lies on the side from the last row (2, 12) back to the first (2, 2), so all
            // twenty rows are joined and the shape is closed.
            AssertPixel(Black, 2, 7);
            AssertPixel(None, 7, 7);
        }
    }
}
