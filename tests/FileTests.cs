/*
 * Checks reading and writing pictures through the file commands: opening at start, inserting into
 * the current window, saving the window, the whole picture, an icon and an animated GIF, and
 * playing the animation. Input pictures are PNGs made in the temporary folder with green dots on
 * an empty ground; written files are read back into memory and deleted before their dots are
 * compared. Each file dialog gets its path and each message box its reply from the answers
 * prepared with the command.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    public class FileTests : FormTest
    {
        /// <summary>
        /// Kept as an ARGB number, so pixels compare with one equality.
        /// </summary>
        private static readonly int Green = Color.FromArgb(255, 10, 200, 30).ToArgb();

        // A PNG in the temporary folder with green dots on a see-through ground.
        private static string PictureFile(int width, int height, params Point[] dots)
        {
            string path = TempFile(".png");
            using (Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                foreach (Point dot in dots)
                {
                    bmp.SetPixel(dot.X, dot.Y, Color.FromArgb(Green));
                }
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        // Reads a written picture, then deletes the file.
        private static Bitmap Written(string path)
        {
            Bitmap bmp;
            using (Bitmap file = new Bitmap(path))
            {
                // Drawing a copy lets the first Bitmap, which keeps its file open, be disposed so
                // the file can be deleted.
                bmp = new Bitmap(file);
            }
            File.Delete(path);
            return bmp;
        }

        [Fact]
        public void OpeningABigPictureSaysItIsCutAndFitsTheWindowToIt()
        {
            string path = PictureFile(300, 20, new Point(5, 6), new Point(290, 3));
            // Setting startFile and then calling Form1_Load opens the file as the form's load
            // does; the OK answers the message that the picture was cut.
            Set("startFile", path);
            Answering(() => Call("Form1_Load", form, System.EventArgs.Empty), Reply(DialogResult.OK));
            File.Delete(path);
            Assert.Equal(Green, Pixel(5, 6).ToArgb());
            // The 300 dots across are cut to 128, so the dot at x 290 is lost while (5, 6)
            // survives, and the height of 20 stays.
            Assert.Equal("128×20", Get<Label>("sizeLabel").Text);
        }

        [Fact]
        public void AFileThatIsNoPictureIsToldWhenInsertedOrOpened()
        {
            Dot(3, 4);
            string path = TempFile(".png");
            File.WriteAllText(path, "no picture");
            string said = null;
            Answering(() => Click("画像挿入ToolStripMenuItem"), ChooseFile(path), Reply(DialogResult.OK, text => said = text));
            Assert.Equal("画像を読み込みできませんでした。", said);
            // The failed insert leaves the dot drawn before.
            Assert.Equal(Black.ToArgb(), Pixel(3, 4).ToArgb());

            said = null;
            Set("startFile", path);
            Answering(() => Call("Form1_Load", form, System.EventArgs.Empty), Reply(DialogResult.OK, text => said = text));
            File.Delete(path);
            Assert.Equal("画像を読み込みできませんでした。", said);
            Assert.Equal(0, Pixel(3, 4).A);                        // a blank picture, as for a missing file
        }

        [Fact]
        public void UndoAfterOpeningStopsAtTheOpenedPicture()
        {
            string path = PictureFile(16, 16, new Point(5, 6));
            Answering(() => Click("openToolStripButton"), ChooseFile(path));
            File.Delete(path);
            // One change after opening, then three undos: the extra ones must not go back past the
            // opened picture.
            Click("lrToolStripButton");
            for (int i = 0; i < 3; i++)
            {
                Click("undoToolStripButton");
            }
            Assert.Equal(Green, Pixel(5, 6).ToArgb());
        }

        [Fact]
        public void InsertPutsAPictureIntoTheCurrentWindow()
        {
            string path = PictureFile(16, 16, new Point(3, 4));
            Click("rightButton");
            // A cancelled file dialog inserts nothing.
            Answering(() => Click("画像挿入ToolStripMenuItem"), Reply(DialogResult.Cancel));
            Assert.Equal(0, Pixel(19, 4).A);
            Answering(() => Click("画像挿入ToolStripMenuItem"), ChooseFile(path));
            File.Delete(path);
            // In the second window the file's dot (3, 4) lands at 16 + 3 = 19, and the first
            // window keeps its empty (3, 4).
            Assert.Equal(Green, Pixel(19, 4).ToArgb());
            Assert.Equal(0, Pixel(3, 4).A);
            // The insert is one undo step.
            Click("undoToolStripButton");
            Assert.Equal(0, Pixel(19, 4).A);
        }

        [Fact]
        public void InsertedPictureOfAnotherSizeBecomesWholeBlocksInsideTheWindow()
        {
            Color[] colours = { Color.Red, Color.Lime, Color.Blue, Color.Yellow };
            string path = TempFile(".png");
            using (Bitmap bmp = new Bitmap(8, 8, PixelFormat.Format32bppArgb))
            {
                for (int y = 0; y < 8; y++)
                {
                    for (int x = 0; x < 8; x++)
                    {
                        // x / 4 + y / 4 × 2 picks one of four 4×4 quarters: (5, 2) gives 1 + 0,
                        // lime, and (2, 6) gives 0 + 2, blue.
                        bmp.SetPixel(x, y, colours[x / 4 + y / 4 * 2]);
                    }
                }
                bmp.Save(path, ImageFormat.Png);
            }
            Answering(() => Click("画像挿入ToolStripMenuItem"), ChooseFile(path));
            File.Delete(path);
            for (int y = 0; y < 20; y++)
            {
                for (int x = 0; x < 20; x++)
                {
                    // Each quarter grows to an 8×8 block of the 16×16 window, so picture (10, 3)
                    // is lime; the loop runs to 20 so that nothing past dot 15 may change.
                    Color expected = x < 16 && y < 16 ? colours[x / 8 + y / 8 * 2] : None;
                    AssertPixel(expected, x, y);
                }
            }
        }

        [Fact]
        public void SaveButtonAndMenuWriteTheWindowAsPng()
        {
            Dot(3, 4);
            foreach (string save in new[] { "saveToolStripButton", "選択領域保存ToolStripMenuItem" })
            {
                string path = TempFile(".png");
                Answering(() => Click(save), ChooseFile(path));
                // Both the button and the menu item must write only the 16×16 window, with the dot
                // and the empty ground beside it.
                Bitmap window = Written(path);
                Assert.Equal(new Size(16, 16), window.Size);
                Assert.Equal(Black.ToArgb(), window.GetPixel(3, 4).ToArgb());
                Assert.Equal(0, window.GetPixel(4, 4).A);
            }
        }

        [Fact]
        public void SaveWholeWritesThePictureAndThenClosingDoesNotAsk()
        {
            Click("rightButton");
            Dot(3, 4);
            string path = TempFile(".png");
            Answering(() => Click("全体保存ToolStripMenuItem"), ChooseFile(path));
            Bitmap whole = Written(path);
            // The whole picture is 256×256, and the dot drawn in the second window is found at 16
            // + 3 = 19.
            Assert.Equal(new Size(256, 256), whole.Size);
            Assert.Equal(Black.ToArgb(), whole.GetPixel(19, 4).ToArgb());
            // No reply is prepared for the close, as the save left nothing unsaved.
            Answering(() => form.Close());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SaveIconWritesTheWindow()
        {
            Dot(3, 4);
            string path = TempFile(".ico");
            Answering(() => Click("アイコン保存ToolStripMenuItem1"), ChooseFile(path));
            Assert.Equal(new byte[] { 0, 0, 1, 0 }, File.ReadAllBytes(path).Take(4));   // an icon file, not a PNG
            Bitmap icon = Written(path);
            Assert.Equal(new Size(16, 16), icon.Size);
            Assert.Equal(Black.ToArgb(), icon.GetPixel(3, 4).ToArgb());
        }

        [Fact]
        public void SavedWindowIsTheWindowAfterAnUndo()
        {
            Dot(3, 4);
            Click("undoToolStripButton");
            string path = TempFile(".png");
            Answering(() => Click("saveToolStripButton"), ChooseFile(path));
            // The undone dot must be missing from the file too.
            Assert.Equal(0, Written(path).GetPixel(3, 4).A);
        }

        [Fact]
        public void AnimeGifHasAFrameForEachPiece()
        {
            string path = TempFile(".gif");
            // With three pieces the GIF gets three frames of 16×16, the first holding the dot
            // drawn in the first window.
            SetNumber("animePiceCount", 3);
            Dot(3, 4);
            Answering(() => Click("aniGifToolStripMenuItem"), ChooseFile(path));
            Assert.NotNull(Get<PictureBox>("gifPictureBox").Image);
            Assert.True(form.Controls.GetChildIndex(Get<PictureBox>("gifPictureBox")) < form.Controls.GetChildIndex(Get<PictureBox>("tilePictureBox")), "the GIF lies behind the tile");
            // Image.FromFile keeps the file open until disposal, so the using block closes it
            // before the delete.
            using (Image gif = Image.FromFile(path))
            {
                Assert.Equal(3, gif.GetFrameCount(FrameDimension.Time));
                Assert.Equal(new Size(16, 16), gif.Size);
                Assert.Equal(Black.ToArgb(), ((Bitmap)gif).GetPixel(3, 4).ToArgb());
            }
            Get<PictureBox>("gifPictureBox").Image.Dispose();
            File.Delete(path);
        }

        [Fact]
        public void AnimeButtonPlaysTheWindowsInTurn()
        {
            SetNumber("animePiceCount", 2);
            Dot(3, 4);
            Timer timer = Get<Timer>("timer");
            Click("animeButton");
            Assert.True(timer.Enabled);
            Assert.Equal("停止", Get<Button>("animeButton").Text);
            int[] shown = new int[3];
            // Each tick shows the next window: the first holds the dot, the second is empty, and
            // the third tick wraps back to the first.
            for (int i = 0; i < 3; i++)
            {
                Raise(timer, "OnTick", System.EventArgs.Empty);
                shown[i] = ((Bitmap)Get<PictureBox>("animePictureBox").Image).GetPixel(3, 4).ToArgb();
            }
            Assert.Equal(new[] { Black.ToArgb(), 0, Black.ToArgb() }, shown);
            // A second click stops the timer and switches the button text back.
            Click("animeButton");
            Assert.False(timer.Enabled);
            Assert.Equal("再生", Get<Button>("animeButton").Text);
        }
    }
}
