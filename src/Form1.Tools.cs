using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        //********** 選択中の区画 **********
        private Rectangle WindowRectangle()
        {
            // The edited window in picture pixels, cut to the picture so that nothing outside it is
            // read or written.
            Rectangle rect = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
            rect.Intersect(new Rectangle(0, 0, selectPictureBox.Image.Width, selectPictureBox.Image.Height));
            return rect;
        }

        //********** 区画を拡大表示 **********
        private void SelectToDraw()
        {
            // Each dot of the window becomes a square cell of the zoomed view, the same cell size
            // InitializeDrawImage uses for its grid.
            int unit = Math.Min(dispSize / workSize_Width, dispSize / workSize_Height);
            Bitmap dotBMP = new Bitmap(unit * workSize_Width, unit * workSize_Height, PixelFormat.Format32bppArgb);
            Rectangle rect = WindowRectangle();
            if (rect.Width > 0 && rect.Height > 0)
            {
                // Read through a copy of the window: libgdiplus writes a locked part of a bitmap
                // back at its origin.
                Bitmap source = ((Bitmap)selectPictureBox.Image).Clone(rect, PixelFormat.Format32bppArgb);
                BitmapData srcData = source.LockBits(new Rectangle(0, 0, rect.Width, rect.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int[] dots = new int[rect.Width * rect.Height];
                for (int row = 0; row < rect.Height; row++)
                {
                    Marshal.Copy(srcData.Scan0 + row * srcData.Stride, dots, row * rect.Width, rect.Width);
                }
                source.UnlockBits(srcData);
                source.Dispose();

                BitmapData dstData = dotBMP.LockBits(new Rectangle(0, 0, dotBMP.Width, dotBMP.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                int[] line = new int[dotBMP.Width];
                for (int y = 0; y < rect.Height * unit; y++)
                {
                    for (int x = 0; x < rect.Width * unit; x++)
                    {
                        line[x] = dots[(y / unit) * rect.Width + x / unit];
                    }
                    Marshal.Copy(line, 0, dstData.Scan0 + y * dstData.Stride, line.Length);
                }
                dotBMP.UnlockBits(dstData);
            }
            drawPictureBox.Image = dotBMP;
            // The picture shown is the one MouseMove shows again after its previews.
            selectBMP = (Bitmap)selectPictureBox.Image;
            CutToTile();

            // The grid and the tool marks go on top, the mark at the cell under the mouse.
            Point mouse = drawPictureBox.PointToClient(Control.MousePosition);
            InitializeDrawImage(mouse.X / unit, mouse.Y / unit);
        }

        //********** 区画を透明にする **********
        private void ClearDotArea()
        {
            // A copy is cleared, so the undo step that the picture box may show stays as it was.
            Bitmap bmp = new Bitmap(selectPictureBox.Image);
            Graphics g = Graphics.FromImage(bmp);
            g.SetClip(WindowRectangle());
            g.Clear(Color.FromArgb(0, 0, 0, 0));
            g.Dispose();
            selectPictureBox.Image = bmp;
        }

        //********** タイル表示 **********
        private void CutToTile()
        {
            Rectangle rect = WindowRectangle();
            tileBMP = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(tileBMP);
            g.DrawImage(selectPictureBox.Image, new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            g.Dispose();
            // The picture box tiles its background image over its own back colour.
            tilePictureBox.BackgroundImage = tileBMP;
        }

        //********** 全ボタンリセット **********
        private void ButtonClear()
        {
            RadioButton[] tools = { dotRadioButton, lineRadioButton, sqareRadioButton, fillSqareRadioButton,
                ellipseRadioButton, fillEllipseRadioButton, nkakuRadioButton, fillNkakuRadioButton, bezierRadioButton,
                spiralRadioButton, screwRadioButton, spirographRadioButton, timberRadioButton, cornRadioButton };
            foreach (RadioButton tool in tools)
            {
                tool.Checked = false;
                tool.BackColor = Color.GhostWhite;
            }
            paintCheck = false;
            eraseCheck = false;
            clipOut = false;
            blurCheck = false;
            shinCheck = false;
            spiral = false;
            polygon = false;
            polyLine = false;
            polyFill = false;
            gear = false;
            strOK = false;
            paintButton.BackColor = toolStrip.BackColor;
            toransToolStripButton.BackColor = toolStrip.BackColor;
            blurToolStripButton.BackColor = toolStrip.BackColor;
            eraseButton.BackColor = Color.Transparent;
            shinButton.BackColor = Color.Transparent;
            stringCheckBox.Checked = false;
            polyCheckBox.Checked = false;
            gearCheckBox.Checked = false;
            // The screw and the spirograph rename the spiral's controls; their own names come back.
            label44.Text = "巻き数➤";
            label45.Text = "内円半径";
            label46.Text = "円のピッチ";
            moveTrackBar.Enabled = false;
            // A shape left half drawn is dropped with its preview, as the right button drops it.
            if (diagramStart)
            {
                selectPictureBox.Image = new Bitmap(scrollPictureBox.Image);
                SelectToDraw();
            }
            diagramStart = false;
        }

        //********** 塗り潰しの色比較 **********
        private bool Similar(Color color, Color seed, int tolerance)
        {
            // Every channel, transparency too, within the tolerance of the seed colour.
            return Math.Abs(color.A - seed.A) <= tolerance
                && Math.Abs(color.R - seed.R) <= tolerance
                && Math.Abs(color.G - seed.G) <= tolerance
                && Math.Abs(color.B - seed.B) <= tolerance;
        }

        //********** 図形ボタン **********
        private void SelectShapeTool(RadioButton tool)
        {
            ButtonClear();                          //全ボタンリセット
            tool.BackColor = Color.Red;
            tool.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;
        }

        private void DotRadioButton_Click(object sender, EventArgs e)
        {
            SelectShapeTool(dotRadioButton);
        }

        private void LineRadioButton_Click(object sender, EventArgs e)
        {
            SelectShapeTool(lineRadioButton);
        }

        private void SqareRadioButton_Click(object sender, EventArgs e)
        {
            SelectShapeTool(sqareRadioButton);
        }

        private void EllipseRadioButton_Click(object sender, EventArgs e)
        {
            SelectShapeTool(ellipseRadioButton);
        }

        private void NkakuRadioButton_Click(object sender, EventArgs e)
        {
            SelectShapeTool(nkakuRadioButton);
        }

        private void BezierRadioButton_Click(object sender, EventArgs e)
        {
            SelectShapeTool(bezierRadioButton);
            // The curve starts again from its first point.
            bezier = 0;
            bezierPoint = new Point[4];
        }

        // The filled shapes also take the radial gradient and its ellipse or corner form.
        private void FillSqareRadioButton_Click(object sender, EventArgs e)
        {
            SelectFillTool(fillSqareRadioButton);
        }

        private void FillEllipseRadioButton_Click(object sender, EventArgs e)
        {
            SelectFillTool(fillEllipseRadioButton);
        }

        private void FillNkakuRadioButton_Click(object sender, EventArgs e)
        {
            SelectFillTool(fillNkakuRadioButton);
        }

        private void SelectFillTool(RadioButton tool)
        {
            SelectShapeTool(tool);
            centerRadioButton.Enabled = true;
            gradeEllipseCheck.Enabled = true;
            gradeCornerCheck.Enabled = true;
        }
    }
}
