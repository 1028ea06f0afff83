/*
 * Starts Form1 with a PNG path as its only argument and checks the title and that the picture
 * holds the file's dots.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithTheWindowAndOpensThePictureGivenAsFirstArgument()
        {
            // A new GUID keeps the temp file name unused.
            string path = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid() + ".png");
            using (Bitmap bmp = new Bitmap(16, 16, PixelFormat.Format32bppArgb))
            {
                bmp.SetPixel(3, 4, Color.FromArgb(255, 10, 200, 30));
                bmp.Save(path, ImageFormat.Png);
            }
            using (Form1 form = new Form1(new[] { path }))
            {
                form.Show();
                // Lets queued messages run before the checks.
                Application.DoEvents();
                Assert.Equal("フルカラードットペイント", form.Text);
                // Find with true searches nested controls too.
                PictureBox picture = (PictureBox)form.Controls.Find("selectPictureBox", true)[0];
                Assert.Equal(Color.FromArgb(255, 10, 200, 30).ToArgb(), ((Bitmap)picture.Image).GetPixel(3, 4).ToArgb());
                form.Close();
            }
            File.Delete(path);
        }
    }
}
