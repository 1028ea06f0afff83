using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        // An image path given at start; Form1_Load opens it the way ファイル > 開く does.
        private string startFile;
        // The window that the anime preview shows next, counted from the top-left.
        private int animeFrame = 0;

        public Form1(string[] args) : this()
        {
            if (args.Length > 0)
            {
                startFile = args[0];
            }
        }

        //********** 起動 **********
        private void Form1_Load(object sender, EventArgs e)
        {
            if (startFile != null)
            {
                openFileDialog.FileName = startFile;
                OpenToolStripButton_Click(sender, e);
                startFile = null;
            }
        }

        //********** 終了確認 **********
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (donotSave == true)
            {
                DialogResult message_result = MessageBox.Show("画像が保存されていません。\r終了しますか？", "画像保存警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (message_result == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        //********** 終了 **********
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        //********** 区画移動 **********
        private void UpButton_Click(object sender, EventArgs e)
        {
            MoveWindow(0, -1);
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            MoveWindow(0, 1);
        }

        private void LeftButton_Click(object sender, EventArgs e)
        {
            MoveWindow(-1, 0);
        }

        private void RightButton_Click(object sender, EventArgs e)
        {
            MoveWindow(1, 0);
        }

        private void MoveWindow(int moveX, int moveY)
        {
            // Windows are numbered from 1 and must lie wholly inside the picture shown; a window
            // left outside it by a larger size comes back to the last one inside.
            int x = Math.Max(1, Math.Min(cursorPositionX + moveX, selectPictureBox.Width / workSize_Width));
            int y = Math.Max(1, Math.Min(cursorPositionY + moveY, selectPictureBox.Height / workSize_Height));
            if (x == cursorPositionX && y == cursorPositionY)
            {
                return;
            }
            cursorPositionX = x;
            cursorPositionY = y;
            diagramStart = false;
            InitializePanel();
            SelectToDraw();
        }

        //********** 描画色の赤緑青 **********
        private void RgbNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Only the channel whose number changed is set; the transparency stays.
            Color color = foreColorPanel.BackColor;
            int r = sender == redNumericUpDown ? (int)redNumericUpDown.Value : color.R;
            int g = sender == greenNumericUpDown ? (int)greenNumericUpDown.Value : color.G;
            int b = sender == blueNumericUpDown ? (int)blueNumericUpDown.Value : color.B;
            foreColorPanel.BackColor = Color.FromArgb(color.A, r, g, b);
            DrawPatternPanel();
        }

        //********** 描画色 **********
        private void ForeColorPanel_Click(object sender, EventArgs e)
        {
            int alpha = foreColorPanel.BackColor.A;
            if (PickColor(foreColorPanel))
            {
                foreColorPanel.BackColor = Color.FromArgb(alpha, foreColorPanel.BackColor);
                DrawPatternPanel();
            }
        }

        //********** 背景色 **********
        private void BackColorPanel_Click(object sender, EventArgs e)
        {
            if (PickColor(backColorPanel))
            {
                DrawPatternPanel();
            }
        }

        //********** 描画色と背景色の入替 **********
        private void ColorChengeButton_Click(object sender, EventArgs e)
        {
            (backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
            DrawPatternPanel();
        }

        //********** アニメ再生 **********
        private void AnimeButton_Click(object sender, EventArgs e)
        {
            if (timer.Enabled)
            {
                timer.Stop();
                animeButton.Text = "再生";
                return;
            }
            animeFrame = 0;
            timer.Interval = (int)speedNumericUpDown.Value;
            timer.Start();
            animeButton.Text = "停止";
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // The windows are taken left to right and row by row, as the anime GIF takes them.
            int x = 0;
            int y = 0;
            for (int i = 0; i < animeFrame; i++)
            {
                x += workSize_Width;
                if (x >= selectPictureBox.Width)
                {
                    x = 0;
                    y += workSize_Height;
                }
            }
            animeBMP = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(animeBMP);
            g.DrawImage(selectPictureBox.Image, new Rectangle(0, 0, workSize_Width, workSize_Height), new Rectangle(x, y, workSize_Width, workSize_Height), GraphicsUnit.Pixel);
            g.Dispose();
            animePictureBox.Image = animeBMP;
            animeFrame = (animeFrame + 1) % (int)animePiceCount.Value;
            timer.Interval = (int)speedNumericUpDown.Value;
        }

        //********** 画像挿入 **********
        private void 画像挿入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK || !File.Exists(openFileDialog.FileName))
            {
                return;
            }
            Bitmap srcBMP = ReadPicture(openFileDialog.FileName);
            if (srcBMP == null)
            {
                return;
            }
            // The image is fitted into the current window; the rest of the picture stays.
            selectBMP = new Bitmap(selectPictureBox.Image);
            Graphics g = Graphics.FromImage(selectBMP);
            // Each dot becomes a block of whole dots of its own colour, and nothing leaves the window.
            Rectangle window = WindowRectangle();
            g.SetClip(window);
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            g.DrawImage(srcBMP, window);
            g.Dispose();
            srcBMP.Dispose();
            selectPictureBox.Image = selectBMP;
            SaveCurrentImage();
            donotSave = true;
            SelectToDraw();
        }

        //********** 画像読み込み **********
        private Bitmap ReadPicture(string path)
        {
            // A file that is no picture is told as one that cannot be read, and gives null.
            try
            {
                return new Bitmap(path);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("画像を読み込みできませんでした。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        //********** 全体保存 **********
        private void 全体保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = allSaveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if (allSaveFileDialog.FileName != "")
                {
                    // The whole picture as it is shown, so that it opens again at the same size.
                    Bitmap whole = ((Bitmap)selectPictureBox.Image).Clone(new Rectangle(0, 0, selectPictureBox.Width, selectPictureBox.Height), PixelFormat.Format32bppArgb);
                    whole.Save(allSaveFileDialog.FileName, ImageFormat.Png);
                    whole.Dispose();
                    donotSave = false;
                    openFileDialog.FileName = allSaveFileDialog.FileName;
                }
                else
                {
                    MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
