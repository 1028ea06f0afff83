/*
 * Exercises Form1's fill, clip-out, glow, shine and eraser tools by working its controls through
 * the FormTest helpers, then reading dots of the picture. Each Dot moves to a cell's middle and
 * presses there, so tools that take two points get two Dot calls. After each rightButton click the
 * checks read 16 columns further right, so one test can compare settings in side-by-side windows.
 * Start pictures are written out and loaded through Open.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    /// <summary>
    /// The gradient and hatch fills, bucket fill, clip-out, blur glow, shine and eraser,
    /// then the rules they rest on. Pictures to work on are opened as a start argument opens them.
    /// </summary>
    public class FillTests : FormTest
    {
        /// <summary>
        /// Colours are compared by ToArgb, since Color equality also weighs whether a colour is
        /// named.
        /// </summary>
        private static readonly Color Red = Color.FromArgb(255, 255, 0, 0);
        private static readonly Color Blue = Color.FromArgb(255, 0, 0, 255);

        [Fact]
        public void GradientFillRunsAtTheChosenAngleOrFromTheChosenCentre()
        {
            Click("gradetionCheckBox");                             // white to black
            Click("fillSqareRadioButton");
            // The two dots are opposite corners, giving the rectangle from (0,0) to (15,3).
            Dot(0, 0);
            Dot(15, 3);                                             // 0°: left to right
            // The red channel, 255 for white and 0 for black, must fall from left to right, and at
            // 0° each column keeps one shade.
            Assert.True(Pixel(0, 1).R > Pixel(8, 1).R && Pixel(8, 1).R > Pixel(15, 1).R, "across");
            Assert.Equal(Pixel(8, 0).ToArgb(), Pixel(8, 3).ToArgb());

            Panel round = Get<Panel>("roundSelectPanel");
            Mouse("roundSelectPanel", "OnMouseClick", round.Width / 2, round.Height - 3);     // the circle's bottom: 90°
            Assert.Equal("90", Get<Label>("angleLabel").Text);
            // The next rectangle lands in the second window, columns 16 to 19.
            Click("rightButton");
            Dot(0, 0);
            Dot(3, 15);
            Assert.True(Pixel(17, 0).R > Pixel(17, 8).R && Pixel(17, 8).R > Pixel(17, 15).R, "down");
            Assert.Equal(Pixel(16, 8).ToArgb(), Pixel(19, 8).ToArgb());

            Assert.True(Get<RadioButton>("centerRadioButton").Enabled);
            Click("centerRadioButton");
            Panel grid = Get<Panel>("posSelectPanel");
            // A sixth of each side hits the middle of the top left cell of a three by three grid.
            Mouse("posSelectPanel", "OnMouseClick", grid.Width / 6, grid.Height / 6);         // the grid's top left cell
            Click("rightButton");
            Dot(0, 0);
            Dot(15, 15);
            // In the third window, from column 32, the shade must darken diagonally away from the
            // top left.
            Assert.True(Pixel(36, 4).R > Pixel(40, 8).R && Pixel(40, 8).R > Pixel(43, 11).R, "from the top left");
            // Window dot (13,4) is kept to compare with the same dot under the corner mode.
            int ellipse = Pixel(45, 4).R;

            Click("gradeCornerCheck");                              // spread over the rectangle itself
            Click("rightButton");
            Dot(0, 0);
            Dot(15, 15);
            Assert.True(Pixel(52, 4).R > Pixel(59, 11).R, "from the top left");
            // The fourth window starts at column 48, so (61,4) is the ellipse's (45,4) again and
            // must be darker by more than 20.
            Assert.True(Pixel(61, 4).R < ellipse - 20, "darker towards the side than the ellipse's");
        }

        [Fact]
        public void HatchPatternFillShowsForeAndBackColours()
        {
            // The test relies on green and blue starting at 0, so that the fore colour is exactly
            // Red.
            SetNumber("redNumericUpDown", 255);
            ShowTab("patternListView");
            Click("patternCheckBox");
            Get<ListView>("patternListView").Items[4].Selected = true;     // a cross hatch
            Click("fillSqareRadioButton");
            Dot(0, 0);
            Dot(15, 15);
            // Only exact red or exact white dots are counted; a total of 256 shows no blended
            // colour, and over 16 of each shows both.
            int red = 0;
            int white = 0;
            for (int y = 0; y < 16; y++)
            {
                for (int x = 0; x < 16; x++)
                {
                    red += Pixel(x, y).ToArgb() == Red.ToArgb() ? 1 : 0;
                    white += Pixel(x, y).ToArgb() == White.ToArgb() ? 1 : 0;
                }
            }
            Assert.True(red > 16 && white > 16, string.Format("{0} red, {1} white", red, white));
            Assert.Equal(256, red + white);
        }

        [Fact]
        public void DiamondPatternStaysChosenWhenTheListLosesItsSelection()
        {
            ShowTab("patternListView");
            Click("patternCheckBox");
            ListView list = Get<ListView>("patternListView");
            // Choosing and then unchoosing item 32 leaves no selection, yet the fill must keep the
            // diamond.
            list.Items[32].Selected = true;                         // the dotted diamond
            list.Items[32].Selected = false;
            Click("fillSqareRadioButton");
            Dot(0, 0);
            Dot(15, 15);
            // Each dot must match the library's own DottedDiamond hatch in black on white, aligned
            // to the top left corner.
            using (Bitmap diamond = new Bitmap(16, 16))
            using (Graphics g = Graphics.FromImage(diamond))
            using (HatchBrush brush = new HatchBrush(HatchStyle.DottedDiamond, Black, White))
            {
                g.FillRectangle(brush, 0, 0, 16, 16);
                for (int y = 0; y < 16; y++)
                {
                    for (int x = 0; x < 16; x++)
                    {
                        AssertPixel(diamond.GetPixel(x, y), x, y);
                    }
                }
            }

            Click("fillGearButton");                                // the gear is filled with it too
            Bitmap gear = (Bitmap)Get<PictureBox>("gearPictureBox").BackgroundImage;
            int white = 0;
            for (int y = 0; y < gear.Height; y++)
            {
                for (int x = 0; x < gear.Width; x++)
                {
                    white += gear.GetPixel(x, y).ToArgb() == White.ToArgb() ? 1 : 0;
                }
            }
            Assert.True(white > 0, "the pattern's back colour shows in the gear");
        }

        [Fact]
        public void BucketFillFillsTheClosedAreaAndStopsAtColoursBeyondItsTolerance()
        {
            // Against the (100,100,100) ground, near differs by 4 and far by 10, either side of
            // the tolerance of 5 set below.
            Color near = Color.FromArgb(255, 104, 100, 100);
            Color far = Color.FromArgb(255, 110, 100, 100);
            Bitmap picture = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.FillRectangle(Brushes.Black, 2, 2, 10, 10);      // a black ring, 2..11
                // The grey covers 3 to 10, leaving a one-dot black border at 2 and 11 that closes
                // the area.
                g.FillRectangle(new SolidBrush(Color.FromArgb(255, 100, 100, 100)), 3, 3, 8, 8);
            }
            picture.SetPixel(6, 6, near);
            picture.SetPixel(8, 8, far);
            Open(picture);
            Click("paintButton");
            SetNumber("paintNumericUpDown", 5);                     // 許容量
            SetNumber("redNumericUpDown", 255);
            Dot(4, 4);
            AssertPixel(Red, 4, 4);
            AssertPixel(Red, 10, 10);
            AssertPixel(Red, 6, 6);
            AssertPixel(far, 8, 8);
            AssertPixel(Black, 2, 2);
            AssertPixel(Black, 11, 6);
            // The fill must not pass the border to the clear outside.
            AssertPixel(None, 1, 1);
        }

        [Fact]
        public void ToleranceTypedWhileTheBucketIsOffIsPutBack()
        {
            NumericUpDown box = Get<NumericUpDown>("paintNumericUpDown");
            TextBox typed = box.Controls.OfType<TextBox>().First();
            // Types 5 then 50, presses Enter through the key handler and lets queued messages run,
            // so the up-down takes in the text.
            Action type50 = () =>
            {
                typed.Text = "5";
                typed.Text = "50";
                Raise(typed, "OnKeyPress", new KeyPressEventArgs('\r'));
                Application.DoEvents();
            };
            // With the bucket off the typed value is put back, and paintBarValue keeps the old
            // one.
            decimal old = box.Value;
            type50();
            Assert.Equal(old, box.Value);
            Assert.Equal((int)old, Get<int>("paintBarValue"));
            Click("paintButton");
            type50();
            Assert.Equal(50, Get<int>("paintBarValue"));
        }

        [Fact]
        public void ClipOutClearsTheTouchingAreaOfTheClickedColour()
        {
            Bitmap picture = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.FillRectangle(Brushes.Red, 1, 1, 6, 6);
                g.FillRectangle(Brushes.Blue, 7, 1, 3, 6);          // touching the red
                g.FillRectangle(Brushes.Red, 11, 11, 3, 3);         // apart from it
            }
            Open(picture);
            Get<ToolStripButton>("toransToolStripButton").PerformClick();
            // Only the connected area of the clicked red is cleared; the touching blue and the
            // separate red square stay.
            Dot(3, 3);
            AssertPixel(None, 1, 1);
            AssertPixel(None, 6, 6);
            AssertPixel(Blue, 7, 1);
            AssertPixel(Red, 11, 11);
        }

        [Fact]
        public void BlurGlowFadesFromTheForeColourToNearlyClearAtTheRim()
        {
            SetNumber("blueNumericUpDown", 255);
            Get<ToolStripButton>("blurToolStripButton").PerformClick();
            // One dot alone draws nothing; the second fixes the area from (2,2) to (12,12), with
            // (7,7) in its middle.
            Dot(2, 2);
            AssertPixel(None, 7, 7);
            Dot(12, 12);
            Color middle = Pixel(7, 7);
            Color rim = Pixel(3, 7);
            Assert.True(middle.B > 200 && middle.A > 200, "middle " + middle);
            // The dot one step inside the left edge must be faint, with under half the middle's
            // alpha.
            Assert.True(rim.A > 0 && rim.A < middle.A / 2, "rim " + rim);
            AssertPixel(None, 1, 1);
            AssertPixel(None, 13, 7);
        }

        [Fact]
        public void ShineIsARoundGlowOrAStarByTheChosenStyle()
        {
            Click("shinButton");
            Dot(8, 8);                                              // the centre,
            Dot(12, 12);                                            // then the size: a circle of radius 4
            Assert.True(Pixel(8, 8).R > 200 && Pixel(8, 8).G > 200 && Pixel(8, 8).A > 200, "white middle");
            // (8,11) lies inside radius 4 and (8,13) beyond it.
            Assert.NotEqual(0, Pixel(8, 11).A);
            AssertPixel(None, 8, 13);

            Click("rightButton");
            // Styles sit in 16-pixel cells, so 3 × 16 + 8 is the middle of the fourth.
            Mouse("shineTypePictureBox", "OnMouseDown", 3 * 16 + 8, 8);    // the fourth style: five points
            Dot(8, 8);
            Dot(12, 12);
            // Window dot (8,5) lies above the centre (8,8), and (8,11) below it.
            Assert.NotEqual(0, Pixel(24, 5).A);                     // the upper point
            AssertPixel(None, 24, 11);                              // between the two lower points
        }

        [Fact]
        public void EraserClearsOneDotOrASquareByTheChosenTip()
        {
            Bitmap picture = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Blue);
            }
            Open(picture);
            Click("eraseButton");
            Dot(3, 3);
            AssertPixel(None, 3, 3);
            AssertPixel(Blue, 4, 3);
            AssertPixel(Blue, 3, 2);

            // 2 × 16 + 8 is the middle of the third 16-pixel cell.
            Mouse("eraseTipPictureBox", "OnMouseDown", 2 * 16 + 8, 8);     // the third tip: 5 × 5
            Dot(10, 10);
            // A 5 × 5 tip on (10,10) clears 8 to 12 each way; the dots just outside stay blue.
            AssertPixel(None, 8, 8);
            AssertPixel(None, 12, 12);
            AssertPixel(Blue, 13, 10);
            AssertPixel(Blue, 10, 7);
        }

        // ---------- rules the fills rest on ----------

        [Fact]
        public void BucketFillToleranceCountsFromTheSeedAndClearStopsAtOpaque()
        {
            // dark is within 8 of a clear dot's channels, inside the tolerance of 10 used later,
            // yet opaque.
            Color dark = Color.FromArgb(255, 8, 8, 8);
            Bitmap picture = new Bitmap(16, 16);
            picture.SetPixel(1, 1, Color.FromArgb(255, 100, 100, 100));
            picture.SetPixel(2, 1, Color.FromArgb(255, 103, 100, 100));     // 3 from the seed
            picture.SetPixel(3, 1, Color.FromArgb(255, 104, 100, 100));     // 4 from the seed, 1 from its neighbour
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.DrawRectangle(Pens.Black, 5, 5, 5, 5);            // an opaque black ring, clear inside
                g.DrawRectangle(new Pen(dark), 12, 12, 3, 3);      // an opaque dark grey ring, clear inside
            }
            Open(picture);
            Click("paintButton");
            SetNumber("paintNumericUpDown", 3);
            SetNumber("redNumericUpDown", 255);
            Dot(1, 1);
            // With tolerance 3, (3,1) is 4 from the seed but 1 from its filled neighbour; staying
            // unfilled shows each dot is measured against the seed.
            AssertPixel(Red, 2, 1);
            AssertPixel(Color.FromArgb(255, 104, 100, 100), 3, 1);

            // The clear ground is one area, reaching (0,0) but not the clear inside of the black
            // ring.
            Dot(0, 15);                                             // the clear ground
            AssertPixel(Red, 0, 0);
            AssertPixel(Black, 5, 5);
            AssertPixel(None, 7, 7);

            SetNumber("paintNumericUpDown", 10);
            Dot(13, 13);                                            // clear inside the dark grey ring
            AssertPixel(Red, 13, 13);
            // The fill stops at the opaque ring although its colour is within tolerance.
            AssertPixel(dark, 12, 12);
        }

        [Fact]
        public void ClipOutOnAClearDotLeavesThePicture()
        {
            Click("toransToolStripButton");
            WithinSeconds(3, () => Dot(5, 5));
            AssertPixel(None, 5, 5);
        }

        /// <summary>Runs an action on this thread and stops it if it does not end in time.</summary>
        private static void WithinSeconds(int seconds, Action action)
        {
            // The timer runs its callback on another thread, so it needs this one to abort.
            Thread thread = Thread.CurrentThread;
            bool done = false;
            // Fires once after the limit and aborts the test thread unless the action has set
            // done.
            using (new System.Threading.Timer(state => { if (!done) { thread.Abort(); } }, null, seconds * 1000, Timeout.Infinite))
            {
                try
                {
                    action();
                    done = true;
                }
                catch (ThreadAbortException)
                {
                    // ResetAbort ends the abort here, so the test fails with a message instead.
                    Thread.ResetAbort();
                    Assert.Fail("still running after " + seconds + " s");
                }
            }
        }
    }
}
