using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        //********** 色調補正の切り出し **********
        public void ImgCutting()
        {
            Rectangle rect = WindowRectangle();
            Bitmap bmp = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(bmp);
            g.DrawImage(selectPictureBox.Image, new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            g.Dispose();
            editPictureBox.Image = bmp;
        }

        //********** 半透明 **********
        public Bitmap FadeImage(Bitmap source, float level)
        {
            // 1 leaves the alpha as it is, 0 makes every dot fully transparent.
            return MapColors(source, c => Color.FromArgb((int)(c.A * level), c.R, c.G, c.B));
        }

        //********** 明度 **********
        public Bitmap AdjustBrightness(Bitmap source, float level)
        {
            // -1 to 1, 0 unchanged: the level times 255 is added to red, green and blue.
            int add = (int)Math.Round(level * 255);
            return MapColors(source, c => Color.FromArgb(c.A, ToByte(c.R + add), ToByte(c.G + add), ToByte(c.B + add)));
        }

        //********** 彩度 **********
        public Bitmap AdjustSaturation(Bitmap source, float level)
        {
            // 0 to 2, 1 unchanged, 0 grey: each channel moves away from or toward the luminance.
            return MapColors(source, c =>
            {
                double grey = 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
                return Color.FromArgb(c.A, ToByte(grey + (c.R - grey) * level), ToByte(grey + (c.G - grey) * level), ToByte(grey + (c.B - grey) * level));
            });
        }

        //********** コントラスト **********
        public Bitmap AdjustContrast(Bitmap source, float level)
        {
            // 0 to 2, 1 unchanged: each channel is scaled about the middle value 128.
            return MapColors(source, c => Color.FromArgb(c.A, ToByte((c.R - 128) * level + 128), ToByte((c.G - 128) * level + 128), ToByte((c.B - 128) * level + 128)));
        }

        // A new bitmap of the same size with every dot converted.
        private static Bitmap MapColors(Bitmap source, Func<Color, Color> convert)
        {
            Bitmap bmp = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    bmp.SetPixel(x, y, convert(source.GetPixel(x, y)));
                }
            }
            return bmp;
        }

        private static int ToByte(double value)
        {
            return (int)Math.Max(0, Math.Min(255, Math.Round(value)));
        }

        //********** 補正チェック解除 **********
        public void FilterCheckClear()
        {
            transCheckBox.Checked = false;
            brightCheckBox.Checked = false;
            chromaCheckBox.Checked = false;
            contrastCheckBox.Checked = false;
        }
    }
}
