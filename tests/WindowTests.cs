/*
 * Drives the drawing form through its named controls and checks the picture after each step. Each
 * test works through the base-class helpers: `Dot` marks a cell of the current window, `Pixel`
 * reads the picture itself, and `View` reads the zoomed view of the window. The tests cover moving
 * the window with the arrows, sizing it, flipping, turning and mirroring it, undo and redo, copy
 * and paste, clearing, and the tile preview. Menu items with Japanese names are clicked by those
 * names, just like the toolbar buttons.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    /// <summary>
    /// Every test starts from the form the base class sets up and reaches its controls only through
    /// `Get` and the `Click`-style helpers.
    /// </summary>
    public class WindowTests : FormTest
    {
        // The colour the zoomed view shows in the middle of cell (x, y).
        private Color View(int x, int y) => ((Bitmap)Get<PictureBox>("drawPictureBox").Image).GetPixel(x * Cell + Cell / 2, y * Cell + Cell / 2);

        // The dots of the first 16×16 window that are not see-through, row by row.
        private List<Point> Dots()
        {
            // Building the list row by row keeps the order stable, so the tests can compare it
            // with arrays written in the same row-major order.
            return (from y in Enumerable.Range(0, 16) from x in Enumerable.Range(0, 16) where Pixel(x, y).A > 0 select new Point(x, y)).ToList();
        }

        /// <summary>
        /// The label reads width×height with the multiplication sign, for example "32×16".
        /// </summary>
        private string Size => Get<Label>("sizeLabel").Text;

        [Fact]
        public void ArrowsShowTheNeighbourWindowsAndStopAtThePictureEdges()
        {
            // The left and up presses come first, while the window is already at the top-left
            // corner, so they must leave it in place and (3, 4) still shows the dot.
            Dot(3, 4);
            Click("leftButton");
            Click("upButton");
            Assert.Equal(Black.ToArgb(), View(3, 4).ToArgb());
            Click("rightButton");
            Assert.Equal(0, View(3, 4).A);
            // Down followed by up returns to the top row, and left then undoes the earlier right.
            Click("downButton");
            Click("upButton");
            Click("leftButton");
            Assert.Equal(Black.ToArgb(), View(3, 4).ToArgb());
            // Twenty presses go past the edge, so `Pixel(255, 255)` being the window's cell (15,
            // 15) shows that the window stops with its last cell on the picture's last pixel.
            Press("rightButton", 20);
            Press("downButton", 20);
            Dot(15, 15);
            Assert.Equal(Black.ToArgb(), Pixel(255, 255).ToArgb());
        }

        [Fact]
        public void SizeNumbersAndTheirFineStepsSetTheWindowSize()
        {
            SetNumber("xNumericUpDown", 32);
            Assert.Equal("32×16", Size);
            Dot(20, 3);
            Assert.Equal(Black.ToArgb(), Pixel(20, 3).ToArgb());
            // Width 41 is 32 plus one press of 1 and one press of 8, so one press is taken with
            // the fine step and the other without it. Height 15 is one fine step of 1 down from
            // 16.
            Click("xSmallCheckBox");
            Get<NumericUpDown>("xNumericUpDown").UpButton();
            Click("xSmallCheckBox");
            Get<NumericUpDown>("xNumericUpDown").UpButton();
            Click("ySmallCheckBox");
            Get<NumericUpDown>("yNumericUpDown").DownButton();
            Assert.Equal("41×15", Size);
        }

        [Fact]
        public void SizePresetsReadTheirFullWidthNumbersAndSetTheGrid()
        {
            ToolStripComboBox presets = Get<ToolStripComboBox>("toolStripComboBox1");
            // FormKC turns the full-width digits of each item into ASCII, while the × stays as it
            // is. Replacing it with x on both sides makes the strings comparable.
            for (int i = presets.Items.Count - 1; i >= 0; i--)
            {
                presets.SelectedIndex = i;
                string size = presets.Items[i].ToString().Normalize(NormalizationForm.FormKC).Replace('×', 'x');
                Assert.Equal(size, Size.Replace('×', 'x'));
            }
            presets.SelectedIndex = 2;
            // Preset 2 is 32 cells wide, so each cell is 800 / 32 = 25 pixels in the view.
            Assert.Equal(800 / 32, Cell);
            Dot(31, 31);
            Assert.Equal(Black.ToArgb(), Pixel(31, 31).ToArgb());
        }

        [Fact]
        public void ASizeChangeBringsTheWindowBackInsideThePicture()
        {
            SetNumber("xNumericUpDown", 24);
            // With a width of 24, two presses move the window right. After the window grows to
            // 128, it has to move back so that it ends at the picture's right edge.
            Press("rightButton", 2);
            Get<ToolStripComboBox>("toolStripComboBox1").SelectedIndex = 11;     // １２８×１２８
            Dot(1, 2);
            Click("lrToolStripButton");
            // The window is pulled back to x = 128, so the dot at 1 flips to 126 within the
            // window, and 128 + 126 = 254 in the picture.
            Assert.Equal(Black.ToArgb(), Pixel(254, 2).ToArgb());
        }

        [Fact]
        public void FlipAndTurnButtonsMoveTheDotsOfTheWindow()
        {
            Dot(1, 2);
            Click("lrToolStripButton");
            // A left-right flip of a 16-wide window maps x to 15 − x, so 1 becomes 14.
            Assert.Equal(new[] { new Point(14, 2) }, Dots());
            Click("udToolStripButton");
            Assert.Equal(new[] { new Point(14, 13) }, Dots());
            Click("r90ToolStripButton");
            // The right turn maps (x, y) to (15 − y, x), so (14, 13) becomes (2, 14). The left
            // turn maps it back with (y, 15 − x).
            Assert.Equal(new[] { new Point(2, 14) }, Dots());
            Click("l90ToolStripButton");
            Assert.Equal(new[] { new Point(14, 13) }, Dots());
        }

        [Fact]
        public void MirrorButtonsCopyTheLeftAndTopHalvesOntoTheOthers()
        {
            Dot(1, 2);
            Click("lmToolStripButton");
            Assert.Equal(new[] { new Point(1, 2), new Point(14, 2) }, Dots());
            Click("umToolStripButton");
            Assert.Equal(new[] { new Point(1, 2), new Point(14, 2), new Point(1, 13), new Point(14, 13) }, Dots());
        }

        [Fact]
        public void FreeAngleTurnsRotateAboutTheWindowCentre()
        {
            // 45° turns the dot at (8, 2), 5.5 above the centre, to about (12, 4) and back.
            Get<ToolStripComboBox>("angleToolStripComboBox").SelectedIndex = 7;
            Dot(8, 2);
            Click("r45ToolStripButton");
            // Turning by a free angle blends a dot over several cells. The most opaque cell is
            // taken as its position, and a tolerance of one cell is allowed.
            Point turned = Dots().OrderByDescending(p => Pixel(p.X, p.Y).A).First();
            Assert.True(System.Math.Abs(turned.X - 12) <= 1 && System.Math.Abs(turned.Y - 4) <= 1, turned.ToString());
            Click("左自由角度回転ToolStripMenuItem");
            Point back = Dots().OrderByDescending(p => Pixel(p.X, p.Y).A).First();
            Assert.True(System.Math.Abs(back.X - 8) <= 1 && System.Math.Abs(back.Y - 2) <= 1, back.ToString());
        }

        [Fact]
        public void ArrangeMenuItemsFlipTurnAndMirrorTheWindow()
        {
            Dot(1, 2);
            Click("左右反転ToolStripMenuItem");
            Assert.Equal(new[] { new Point(14, 2) }, Dots());
            Click("左９０度回転ToolStripMenuItem");
            // A left turn maps (14, 2) to (2, 15 − 14) = (2, 1). The later right turn brings (2,
            // 14) back to (1, 2).
            Assert.Equal(new[] { new Point(2, 1) }, Dots());
            Click("上下反転ToolStripMenuItem");
            Assert.Equal(new[] { new Point(2, 14) }, Dots());
            Click("右９０度回転ToolStripMenuItem");
            Assert.Equal(new[] { new Point(1, 2) }, Dots());
            Click("左鏡面ToolStripMenuItem");
            Click("上鏡面ToolStripMenuItem");
            Assert.Equal(new[] { new Point(1, 2), new Point(14, 2), new Point(1, 13), new Point(14, 13) }, Dots());
        }

        [Fact]
        public void UndoAndRedoStepThroughTheChangesAlsoFromTheEditMenu()
        {
            // The copied window holds the dot at (3, 4), and each paste lands it 16 pixels further
            // right: 19 in the second window and 35 in the third.
            Dot(3, 4);
            Click("copyToolStripButton");
            Click("rightButton");
            Click("pasteToolStripButton");
            Click("rightButton");
            Click("pasteToolStripButton");
            Click("undoToolStripButton");
            Assert.Equal(0, Pixel(35, 4).A);
            Assert.Equal(Black.ToArgb(), Pixel(19, 4).ToArgb());
            // The toolbar and the Edit menu share one history, so each undo or redo from either
            // one steps from where the other left off.
            Click("前に戻すToolStripMenuItem");
            Assert.Equal(0, Pixel(19, 4).A);
            Assert.Equal(Black.ToArgb(), Pixel(3, 4).ToArgb());
            Click("やり直すToolStripMenuItem");
            Assert.Equal(Black.ToArgb(), Pixel(19, 4).ToArgb());
            Click("redoToolStripButton");
            Assert.Equal(Black.ToArgb(), Pixel(35, 4).ToArgb());
        }

        [Fact]
        public void EditMenuUndoesAnArrangeStep()
        {
            Bitmap picture = new Bitmap(16, 16);
            picture.SetPixel(1, 2, Black);
            Open(picture);
            Click("lrToolStripButton");
            Click("前に戻すToolStripMenuItem");
            Assert.Equal(new[] { new Point(1, 2) }, Dots());
        }

        [Fact]
        public void UndoGoesBackTenStepsAtMost()
        {
            Dot(3, 4);
            Click("コピーToolStripMenuItem");
            // Eleven pastes put dots at 3 + 16k for k = 1 to 11, the last one at 179.
            for (int i = 0; i < 11; i++)
            {
                Click("rightButton");
                Click("貼付けToolStripMenuItem");
            }
            // Only ten of the twelve presses take effect. The first paste at 19 survives, the
            // second at 35 is gone, and the undo button turns disabled.
            Press("undoToolStripButton", 12);
            Assert.Equal(Black.ToArgb(), Pixel(19, 4).ToArgb());
            Assert.Equal(0, Pixel(35, 4).A);
            Assert.False(Get<ToolStripButton>("undoToolStripButton").Enabled);
            Press("redoToolStripButton", 12);
            Assert.Equal(Black.ToArgb(), Pixel(179, 4).ToArgb());
        }

        [Fact]
        public void CopyAndPasteCarryAWindowIntoAnother()
        {
            // Paste stays disabled until something has been copied.
            Assert.False(Get<ToolStripButton>("pasteToolStripButton").Enabled);
            Dot(3, 4);
            Click("copyToolStripButton");
            Click("rightButton");
            Click("pasteToolStripButton");
            Assert.Equal(Black.ToArgb(), Pixel(19, 4).ToArgb());
            // Copy leaves the source window as it was, and the view follows the window the paste
            // went into.
            Assert.Equal(Black.ToArgb(), Pixel(3, 4).ToArgb());
            Assert.Equal(Black.ToArgb(), View(3, 4).ToArgb());
        }

        [Fact]
        public void ClearWindowAsksAndClearsOnlyTheCurrentWindow()
        {
            Dot(3, 4);
            Click("copyToolStripButton");
            Click("rightButton");
            Click("pasteToolStripButton");
            Click("leftButton");
            // `Answering` replies to the confirmation box. A No reply leaves the picture
            // unchanged.
            Answering(() => Click("選択領域全消去ToolStripMenuItem1"), Reply(DialogResult.No));
            Assert.Equal(Black.ToArgb(), Pixel(3, 4).ToArgb());
            Answering(() => Click("選択領域全消去ToolStripMenuItem1"), Reply(DialogResult.Yes));
            Assert.Equal(0, Pixel(3, 4).A);
            Assert.Equal(0, View(3, 4).A);
            // Only the current window is cleared: the dot pasted into the window to its right
            // remains, and undo restores the cleared dot.
            Assert.Equal(Black.ToArgb(), Pixel(19, 4).ToArgb());
            Click("undoToolStripButton");
            Assert.Equal(Black.ToArgb(), Pixel(3, 4).ToArgb());
        }

        [Fact]
        public void TileShowsTheWindowOverTheChosenBackColour()
        {
            Dot(3, 4);
            Click("rightButton");
            // The tile's image follows the current window, which is now the empty second window.
            Assert.Equal(0, ((Bitmap)Get<PictureBox>("tilePictureBox").BackgroundImage).GetPixel(3, 4).A);
            // Clicking the panel opens a colour dialog. The chosen colour becomes the back colour
            // of both the tile and the panel.
            Answering(() => Click("tileBackPanel"), ChooseColor(Color.Yellow));
            Assert.Equal(Color.Yellow.ToArgb(), Get<PictureBox>("tilePictureBox").BackColor.ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), Get<Panel>("tileBackPanel").BackColor.ToArgb());
        }
    }
}
