/*
 * Checks the stamp tools, spiral, screw, spirograph, gear, prism, pyramid and text, by setting
 * each in a 16-dot window of the picture. Stamp copies a preview before it is flipped or turned,
 * and AssertWindow then compares the window dot for dot with that copy read through a coordinate
 * mapping. Count tallies matching dots in one window. After each rightButton click the next case
 * is read 16 columns further right.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    /// <summary>
    /// The spiral, screw and spirograph stamps, the gear, the prism and pyramid, the
    /// text stamp, then the rules they rest on. A stamp of 16 dots covers a 16-dot window exactly,
    /// so the window must show the stamp dot for dot.
    /// </summary>
    public class StampTests : FormTest
    {
        [Fact]
        public void SpiralScrewAndSpirographStampsAreSetAsFlippedOrTurned()
        {
            Click("spiralRadioButton");
            // Copied before LRButton, so the copy keeps the unflipped stamp.
            Bitmap spiral = Stamp("spiralPictureBox");
            Click("LRButton");
            Click("setButton");                                     // 決定, then one click
            Dot(0, 0);
            // Mirrored left to right, window dot (x,y) shows stamp dot (15 − x, y).
            AssertWindow(0, spiral, (x, y) => spiral.GetPixel(15 - x, y));

            Click("rightButton");
            Click("screwRadioButton");
            Bitmap screw = Stamp("spiralPictureBox");
            Click("RrotateButton");                                 // a quarter turn clockwise
            Dot(5, 5);                                              // or two clicks
            Dot(0, 0);
            // Window dot (0,0) takes stamp dot (0,15): the bottom left corner moves to the top
            // left, as a clockwise turn does.
            AssertWindow(16, screw, (x, y) => screw.GetPixel(y, 15 - x));

            Click("rightButton");
            Click("spirographRadioButton");
            Bitmap spirograph = Stamp("spiralPictureBox");
            Click("UDButton");
            Click("LrotateButton");                                 // flipped, then a quarter turn back
            Click("setButton");
            Dot(9, 9);                                              // moved back to fit the window
            // Window dot (0,0) shows stamp dot (15,15); the window is read from its top left, so
            // the stamp must start at (0,0).
            AssertWindow(32, spirograph, (x, y) => spirograph.GetPixel(15 - y, 15 - x));
        }

        [Fact]
        public void GearStampIsSetFilledOrAsAFrameFromTheClickedCell()
        {
            SetNumber("teethNumericUpDown", 6);
            SetNumber("heightNumericUpDown", 3);                    // a gear of 12 dots
            Click("fillGearButton");
            Click("gearCheckBox");
            Dot(1, 1);                                              // its top left corner
            // The middle, window dot (7,7), and (11,5) are covered; (0,0) stays clear outside the
            // gear.
            AssertPixel(Black, 7, 7);                               // the middle is filled
            AssertPixel(Black, 11, 5);
            AssertPixel(None, 0, 0);
            // Setting the gear switches the tool back to single dots.
            Assert.True(Get<RadioButton>("dotRadioButton").Checked);

            Click("rightButton");
            Click("frameGearButton");
            Click("gearCheckBox");
            Dot(1, 1);
            // Window dot (7,7) is now clear while (11,5) on the rim stays black.
            AssertPixel(None, 23, 7);                               // only the outline
            AssertPixel(Black, 27, 5);
        }

        [Fact]
        public void PrismAndPyramidStampsAreSetAsFlippedOrTurned()
        {
            // A size of 16 makes the stamp fill the window exactly.
            SetNumber("sizePNumericUpDown", 16);
            Click("timberRadioButton");
            Bitmap prism = Stamp("polygonPictureBox");
            Click("LRPButton");
            Click("setPButton");
            Dot(0, 0);
            AssertWindow(0, prism, (x, y) => prism.GetPixel(15 - x, y));

            Click("rightButton");
            Click("cornRadioButton");
            Bitmap pyramid = Stamp("polygonPictureBox");
            Click("UDPutton");
            Click("R90PButton");
            Click("setPButton");
            Dot(0, 0);
            // Flipping up-down gives (x, 15 − y); the clockwise turn then reads that at (y, 15 −
            // x), which works out to (y, x).
            AssertWindow(16, pyramid, (x, y) => pyramid.GetPixel(y, x));

            Click("rightButton");
            Click("L90PButton");                                    // back a quarter: only the flip stays
            Click("setPButton");
            Dot(0, 0);
            // The flip from before the window change stays with the stamp.
            AssertWindow(32, pyramid, (x, y) => pyramid.GetPixel(x, 15 - y));
        }

        [Fact]
        public void TextStampIsSetAtTheClickedCellWithFrameOrShadow()
        {
            SetNumber("redNumericUpDown", 255);
            Get<TextBox>("textBox").Text = "H";
            Click("frameCheckBox");
            Click("stringCheckBox");
            Dot(2, 1);                                              // the text fits from here
            Assert.True(Count(0, c => c.R > 150 && c.G < 100 && c.A > 200) > 5, "red text");
            Assert.True(Count(0, c => c.R < 60 && c.G < 60 && c.A > 200) > 10, "black frame");
            // Nothing may land left of column 2 or above row 1, the clicked cell.
            Assert.Equal(0, Count(0, c => c.A != 0, (x, y) => x < 2 || y < 1));

            Click("rightButton");
            Click("shadowCheckBox");                                // the shadow takes the frame's place
            Dot(2, 1);
            Assert.True(Count(16, c => c.R > 150 && c.G < 100 && c.A > 200) > 5, "red text");
            Assert.True(Count(16, c => Math.Abs(c.R - 169) < 30 && Math.Abs(c.G - 169) < 30 && c.A > 200) > 5, "grey shadow");
            // frameCheckBox is still on, yet no black dots may show once the shadow is on.
            Assert.Equal(0, Count(16, c => c.R < 60 && c.G < 60 && c.A > 200));
        }

        // ---------- rules the stamps rest on ----------

        [Fact]
        public void TurningThePrismStampLeavesThePictureAsItIs()
        {
            Dot(3, 3);
            Click("timberRadioButton");
            Click("R90PButton");
            // Turning the stamp changes only the stamp, not the picture's dot at (3,3).
            AssertPixel(Black, 3, 3);
            Click("L90PButton");
            AssertPixel(Black, 3, 3);
        }

        [Fact]
        public void PyramidStampIsCentredAsThePrismIs()
        {
            SetNumber("sizePNumericUpDown", 16);
            Click("timberRadioButton");
            Click("setPButton");
            Dot(0, 0);
            // Some dot must lie in the window's left half for each stamp.
            Assert.True(Count(0, c => c.A != 0, (x, y) => x < 8) > 0, "prism left of the middle");

            Click("rightButton");
            Click("cornRadioButton");
            Click("setPButton");
            Dot(0, 0);
            Assert.True(Count(16, c => c.A != 0, (x, y) => x < 8) > 0, "pyramid left of the middle");
        }

        [Fact]
        public void ClickingTheGearBoxAgainSwitchesTheGearOff()
        {
            Click("gearCheckBox");
            Click("gearCheckBox");
            Dot(2, 2);
            Assert.False(Get<CheckBox>("gearCheckBox").Checked);
            // The second click leaves the gear off, so the dot sets nothing.
            Assert.Equal(0, Count(0, c => c.A != 0));
        }

        [Fact]
        public void TextStampLeavesNoPreviewInAnotherWindow()
        {
            Get<TextBox>("textBox").Text = "H";
            Click("rightButton");
            Click("stringCheckBox");
            Dot(2, 1);
            Assert.True(Count(16, c => c.A != 0) > 0, "the text is set in window 2");
            // Window 1 has to stay clear of any preview.
            Assert.Equal(0, Count(0, c => c.A != 0));
        }

        [Fact]
        public void TextWiderThanTheWindowIsNotSet()
        {
            SetNumber("xNumericUpDown", 32);
            SetNumber("yNumericUpDown", 32);
            Get<TextBox>("textBox").Text = "HH HH";                // one line is wider than 32 dots
            Click("stringCheckBox");
            Dot(0, 0);
            // Every second dot of the 32 × 32 work area is checked to stay clear.
            for (int x = 0; x < 32; x += 2)
            {
                for (int y = 0; y < 32; y += 2)
                {
                    AssertPixel(None, x, y);
                }
            }
        }

        private Bitmap Stamp(string pictureBox)
        {
            // new Bitmap copies the image, so later changes to the preview leave the copy alone.
            return new Bitmap(Get<PictureBox>(pictureBox).BackgroundImage);
        }

        /// <summary>The 16-dot window from picture column left shows the stamp as turned, and the turn shows.</summary>
        private void AssertWindow(int left, Bitmap stamp, Func<int, int, Color> turned)
        {
            bool changed = false;
            for (int y = 0; y < 16; y++)
            {
                for (int x = 0; x < 16; x++)
                {
                    Assert.True(turned(x, y).ToArgb() == Pixel(left + x, y).ToArgb(), string.Format("window dot ({0},{1})", x, y));
                    // changed catches a stamp that looks the same after the turn, which could not
                    // prove the turn.
                    changed |= turned(x, y).ToArgb() != stamp.GetPixel(x, y).ToArgb();
                }
            }
            Assert.True(changed, "the turned stamp differs from the stamp");
        }

        /// <summary>
        /// Counts matching dots in the 16 × 16 window from column left; where filters by window
        /// dot, and null counts all.
        /// </summary>
        private int Count(int left, Func<Color, bool> match, Func<int, int, bool> where = null)
        {
            int count = 0;
            for (int y = 0; y < 16; y++)
            {
                for (int x = 0; x < 16; x++)
                {
                    if ((where == null || where(x, y)) && match(Pixel(left + x, y)))
                    {
                        count++;
                    }
                }
            }
            return count;
        }
    }
}
