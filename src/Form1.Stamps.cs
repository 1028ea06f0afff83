/*
 * Handlers behind a pixel-drawing form. Pattern buttons trace spirals, a drifting circle, a
 * hypotrochoid and two projected solids into new bitmaps, which are shown as picture box
 * backgrounds. Other handlers cover toggles, color pickers, image flips and rotation, and export
 * of a tile region and of animated GIFs. The two solid generators share state with DrawPixel and
 * DrawLine through the fields x, y, x0, y0, xx, yy, rotate and pointFStart. The caller sets x and
 * y; DrawPixel only moves the pen start, and DrawLine draws from that start and then moves it, so
 * the order of calls decides which points are joined. SaveAnimatedGif, ReadBytes and the two
 * extension builders together form a hand-built GIF writer that merges frames saved by GDI+.
 */
using ImageMagick;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        //********** スパイラル **********
        private void SpiralRadioButton_Click(object sender, EventArgs e)
        {
            ButtonClear();                          //全ボタンリセット
            spiralRadioButton.BackColor = Color.Red;
            spiralRadioButton.Checked = true;
            spiral = true;
            scrollPictureBox.Image = selectPictureBox.Image;
            float r;                                //回転数
            float dr = 0.1f;
            float incre;                            //内円の半径
            int inc;
            float spiralc;
            int spiralSize;
            Bitmap bmp;
            r = (float)turnNumericUpDown.Value;     //回転数
            incre = (float)inRNumericUpDown.Value;  //内円の半径
            inc = pitchTrackBar.Value;              //ピッチ
            // With pitch 5 the multiplier is 5/10 + 0.4 = 0.9, so the radius grows by 0.9 × 0.1 =
            // 0.09 per step. A turn takes about 63 steps of 0.1 radian, so the radius grows about
            // 5.7 pixels per turn.
            spiralc = inc / 10.0f + 0.4f;           //スピラルの倍数
            spiralSize = (int)sizeNumericUpDown.Value;
            //描画キャンバス
            bmp = new Bitmap(spiralSize, spiralSize);
            int w = bmp.Width;
            int h = bmp.Height;
            //操作クラス
            Graphics gr = Graphics.FromImage(bmp);
            gr.SmoothingMode = SmoothingMode.None;
            //前景色
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);
            //中心座標
            int cx = w / 2;
            int cy = h / 2;
            //回転数分のラジアン値
            var theta = (float)(r * 2 * Math.PI);
            // スパイラルのカウンター
            float count = incre;
            // プロット位置は中心から
            PointF xy = new PointF(cx, cy);
            // 0～thetaを0.1刻みに
            for (float angle = 0.0f; angle <= theta; angle += dr)
            {
                // xyの現在位置
                // 半径からサインコサインで位置情報を算出
                count = count + (spiralc * dr);
                // The radius grows linearly with the angle from its starting value, which gives an
                // Archimedean spiral. Each step draws a straight chord from the previous point, so
                // the curve is a polyline of 0.1-radian pieces.
                var x = cx + (count * (float)Math.Cos(angle));
                var y = cy + (count * (float)Math.Sin(angle));
                gr.DrawLine(pen, xy.X, xy.Y, x, y);
                xy.X = x;
                xy.Y = y;
            }
            // The bitmap stays in use as the preview background after this method returns, so only
            // the Graphics and the Pen are disposed.
            spiralPictureBox.BackgroundImage = bmp;
            gr.Dispose();
            pen.Dispose();
        }
        //********** どらごんずねすと **********
        private void ScrewRadioButton_Click(object sender, EventArgs e)
        {
            ButtonClear();                          //全ボタンリセット
            label45.Text = "円の半径";
            screwRadioButton.BackColor = Color.Red;
            screwRadioButton.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;
            moveTrackBar.Enabled = true;
            //描画キャンバスサイズ
            int size = (int)sizeNumericUpDown.Value;
            //初期値
            if (screwFirst)
            {
                // These defaults are applied only on the first click, which screwFirst tracks;
                // later clicks keep whatever the user has set.
                inRNumericUpDown.Value = 3;     //内円の半径
                pitchTrackBar.Value = 1;        //ピッチ
                moveTrackBar.Value = 26;        //移動
                screwFirst = false;
            }
            double sita = 0;
            float r = (float)turnNumericUpDown.Value;       //回転数
            float dr = 0.1f;
            float ir = (float)inRNumericUpDown.Value;       //内円の半径
            int grid = pitchTrackBar.Value;                     //ピッチ
            float spc = grid / 10.0f;                       //螺旋数
            // grid is reused here to hold the move slider, and subtracting 25 gives the starting
            // vertical offset. The default of 26 gives yt = 1.
            grid = moveTrackBar.Value;
            double yt = grid - 25;                          //縦位置
            //描画キャンバス
            Bitmap bmp = new Bitmap(size, size);
            int w = bmp.Width;
            //操作クラス
            Graphics gr = Graphics.FromImage(bmp);
            gr.SmoothingMode = SmoothingMode.None;
            //前景色
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);
            //初期値
            float x1 = (float)(w / 2 + ir * Math.Cos(0));
            float y1 = (float)(ir * Math.Sin(0) + yt);
            //計算
            for (float i = 0; i < (r * 2 * Math.PI / dr); i++)
            {
                // The circle's center stays at w/2 horizontally while yt grows by spc each step,
                // so the circle drifts downward into a coil. With pitch 1, spc is 0.1, and each
                // turn of about 63 steps moves the circle down about 6.3 pixels. The loop runs
                // r·2π/0.1 steps, about 126 for 2 turns.
                float x2 = (float)(w / 2 + ir * Math.Cos(sita));
                float y2 = (float)(ir * Math.Sin(sita) + yt);
                gr.DrawLine(pen, x1, y1, x2, y2);
                x1 = x2;
                y1 = y2;
                sita += dr;
                yt += spc;
            }
            spiralPictureBox.BackgroundImage = bmp;
            gr.Dispose();
            pen.Dispose();
        }
        //********** スパイログラフ **********
        private void SpirographRadioButton_Click(object sender, EventArgs e)
        {
            ButtonClear();                          //全ボタンリセット
            label44.Text = "外円半径";
            label46.Text = "内円までの距離";
            spirographRadioButton.BackColor = Color.Red;
            spirographRadioButton.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;
            //描画キャンバスサイズ
            int size = (int)sizeNumericUpDown.Value;
            //初期値
            if (spirographFirst)
            {
                // Like the coil's defaults, these are applied only on the first click.
                turnNumericUpDown.Value = 5;    //外円半径
                pitchTrackBar.Value = 3;        //内円の長さ
                spirographFirst = false;
            }
            float a = 2.0f * (float)Math.PI;        //2π
            //変数セット
            float R = (float)turnNumericUpDown.Value;       //外円半径
            float r = (float)inRNumericUpDown.Value;        //内円の半径
            int dT = pitchTrackBar.Value;                   //内円の長さ
            // The distance of the traced point from the rolling circle's center is the slider
            // value plus one, so the default of 3 gives 4.
            float drow = dT + 1;
            //描画キャンバス
            Bitmap bmp = new Bitmap(size, size);
            int w = bmp.Width;
            int h = bmp.Height;
            //操作クラス
            Graphics gr = Graphics.FromImage(bmp);
            gr.SmoothingMode = SmoothingMode.None;
            //前景色
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);
            //キャンバスの中央
            int ox = w / 2;
            int oy = h / 2;
            //計算
            for (double t = 0; t < (a * r); t += 0.01)
            {
                // This is a hypotrochoid: a circle of radius r rolls inside one of radius R,
                // tracing a point at distance drow. Running t up to 2π·r closes the curve for
                // whole-number r, because the second angle then reaches 2π(R−r); for example, R=5
                // and r=3 close after 3 turns. With r = 0 the loop bound is 0, so nothing is
                // drawn.
                double x = (R - r) * Math.Cos(t) + drow * Math.Cos(((R - r) / r) * t);
                double y = (R - r) * Math.Sin(t) - drow * Math.Sin(((R - r) / r) * t);
                // Each sample is stamped as a 0.5 × 0.5 rectangle instead of being joined to the
                // previous one. The 0.01-radian step sets how close together the dots are.
                gr.DrawRectangle(pen, (float)(ox + x), (float)(oy + y), 0.5f, 0.5f);
            }
            spiralPictureBox.BackgroundImage = bmp;
            gr.Dispose();
            pen.Dispose();
        }

        //********** 画素をプロットする **********
        public void DrawPixel(Graphics partsGr)
        {
            //操作クラス
            GraphicsState gs;
            // Nothing is drawn here: the method only moves pointFStart, which is the start point
            // the next DrawLine will use.
            gs = partsGr.Save();
            //座標
            double x = this.x;
            double y = this.y;
            float pX, pY;
            //角度、座標を回転する
            if (rotate != 0)
            {
                // The point is rotated by rotate radians about (x0, y0). For example, with x0 = xx
                // = 50, x = 10, y = 0 and rotate = π/2: ex1 = 10 and ey1 = 0, so x becomes 0 and y
                // becomes 10. That gives pX = 50 and pY = 60.
                double ex1, ey1;
                ex1 = xx - (x0 - x);
                ey1 = yy - (y0 - y);                    //https://ja.wikipedia.org/wiki/回転行列
                x = ex1 * Math.Cos(rotate) - ey1 * Math.Sin(rotate) - xx + x0;
                y = ex1 * Math.Sin(rotate) + ey1 * Math.Cos(rotate) - yy + y0;
            }
            // Without rotation this reduces to xx + x. After rotation, xx cancels out and the
            // result is x0 plus the rotated offset.
            pX = (float)(x0 + (xx - x0 + x));           //描き出す座標
            pY = (float)(y0 + (yy - y0 + y));
            pointFStart.X = pX;
            pointFStart.Y = pY;
            partsGr.Restore(gs);
        }
        //********** 展開図の線を引く **********
        public void DrawLine(Graphics partsGr)
        {
            // A new pen in the current foreground color is created on each call and disposed right
            // after the line is drawn.
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);
            //操作クラス
            GraphicsState gs;
            gs = partsGr.Save();
            //座標
            double x = this.x;
            double y = this.y;
            float pX, pY;
            //角度を回転する
            if (rotate != 0)
            {
                // This uses the same rotation as DrawPixel, so a point passed to either method
                // lands in the same place.
                double ex1, ey1;
                ex1 = xx - (x0 - x);
                ey1 = yy - (y0 - y);
                x = ex1 * Math.Cos(rotate) - ey1 * Math.Sin(rotate) - xx + x0;
                y = ex1 * Math.Sin(rotate) + ey1 * Math.Cos(rotate) - yy + y0;
            }
            pX = (float)(x0 + (xx - x0 + x));
            pY = (float)(y0 + (yy - y0 + y));
            // The line is drawn from the previous end point, and then this point is stored as the
            // next start. Calling DrawPixel in between breaks the chain, so the next line starts
            // elsewhere.
            partsGr.DrawLine(pen, pointFStart.X, pointFStart.Y, pX, pY);
            pen.Dispose();
            pointFStart.X = pX;
            pointFStart.Y = pY;
            partsGr.Restore(gs);
        }
        //********** 640スクエア **********
        private void TimberRadioButton_Click(object sender, EventArgs e)
        {
            ButtonClear();                          //全ボタンリセット
            timberRadioButton.BackColor = Color.Red;
            timberRadioButton.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;
            double k = (double)squintNumericUpDown.Value;           //横斜め角度
            double r = (double)diameterNumericUpDown.Value;         //半径
            double h = (double)heightPNumericUpDown.Value;          //高さ
            int cp = (int)cornerPNumericUpDown.Value;               //角数
            int size = (int)sizePNumericUpDown.Value;               //サイズ
            int placeW = movePWTrackBar.Value - 15;                 //移動
            int placeH = movePHTrackBar.Value - 25;
            // This converts degrees to radians, since 0.01745 is about π/180; 90 degrees gives
            // about 1.5705. Any nonzero rotate turns every point about (x0, y0) in DrawPixel and
            // DrawLine.
            rotate = (float)rotateNumericUpDown.Value * 0.01745f;    //回転度数
            //描画キャンバス
            Bitmap srcBmp = new Bitmap(size, size);
            // srcBmp is shown while it is being drawn, and at the end it is replaced by the
            // flipped copy in bmp.
            polygonPictureBox.BackgroundImage = srcBmp;
            Bitmap bmp = new Bitmap(size, size);
            //描画元キャンパス
            Graphics g = Graphics.FromImage(bmp);
            Graphics srcGr = Graphics.FromImage(srcBmp);
            //キャンバスの中心
            x0 = size / 2 + placeW;
            y0 = size / 2 + placeH;
            xx = x0;
            yy = y0;
            //計算
            double y1;
            // sin(kaku) flattens the rim circle into an ellipse, and cos(kaku) shortens the
            // height. At 90 degrees the rim is a full circle and the height is zero; at 0 degrees
            // the rim collapses to a line and the height is full.
            double kaku = k * 0.01744999922811985;                  //度からラジアンに変換
            x = r;
            y = 0;
            // This places the pen start on the rim at angle 0.
            DrawPixel(srcGr);
            //山と谷
            for (double cs = 0; cs >= -3.142f; cs += (-6.283f / cp))  //1-PI/4
            {
                // The loop walks from 0 down to −π in steps of 2π/cp, covering one half of the
                // rim; for cp = 6 the angles are about 0, −1.05, −2.09 and −3.14. At each corner
                // it draws the rim edge to that corner, then a vertical edge down by the projected
                // height. DrawPixel then jumps back to the corner so the next rim edge starts
                // there.
                x = r * Math.Cos(cs);                               //PointX
                y = r * Math.Sin(cs) * Math.Sin(kaku);
                DrawLine(srcGr);
                y1 = y;
                y += h * Math.Cos(kaku);
                DrawLine(srcGr);
                y = y1;
                DrawPixel(srcGr);
            }
            // Moving yy down by the projected height shifts every later point, so the full rim
            // loop below draws the bottom outline.
            yy = y0 + h * Math.Cos(kaku);
            x = r;
            // This restarts the pen at angle 0 on the lower rim.
            DrawPixel(srcGr);
            for (double cs = 0; cs <= 6.282999992370605; cs += (6.28f / cp))    //1-2PI
            {
                // A full turn from 0 to about 2π joins each lower corner to the next one.
                x = r * Math.Cos(cs);
                y = r * Math.Sin(cs) * Math.Sin(kaku);
                DrawLine(srcGr);
            }
            //' --------------------描画more
            //A(0,f) B(f,f) C(0,0)
            Point[] des1Place = {                                       //下書き
                new Point(0,size), new Point(size,size), new Point(0,0)
                };
            // The three points map the source's upper-left, upper-right and lower-left corners to
            // (0,size), (size,size) and (0,0). This flips the drawing vertically, so that positive
            // y in the math appears upward on screen.
            g.DrawImage(srcBmp, des1Place);
            //' イメージを立ち上げる(ディスプレイ表示)
            polygonPictureBox.BackgroundImage = bmp;
            srcGr.Dispose();
            g.Dispose();
        }
        //********** 平面図(640サンカク) **********
        private void CornRadioButton_Click(object sender, EventArgs e)
        {
            ButtonClear();                          //全ボタンリセット
            cornRadioButton.BackColor = Color.Red;
            cornRadioButton.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;
            scrollPictureBox.Image = selectPictureBox.Image;
            double k = (double)squintNumericUpDown.Value;           //横斜め角度
            double r = (double)diameterNumericUpDown.Value;         //半径
            double h = (double)heightPNumericUpDown.Value;          //高さ
            int cp = (int)cornerPNumericUpDown.Value;               //角数
            int size = (int)sizePNumericUpDown.Value;               //サイズ
            int placeW = movePWTrackBar.Value - 15;                 //移動
            int placeH = movePHTrackBar.Value - 25;
            rotate = (float)rotateNumericUpDown.Value * 0.01745f;    //回転度数
            //描画キャンバス
            Bitmap srcBmp = new Bitmap(size, size);
            polygonPictureBox.BackgroundImage = srcBmp;
            Bitmap bmp = new Bitmap(size, size);
            //描画元キャンパス
            Graphics g = Graphics.FromImage(bmp);
            Graphics srcGr = Graphics.FromImage(srcBmp);
            //キャンバスの中心
            x0 = size / 2 + placeW;
            y0 = size / 2 + placeH;
            xx = x0;
            yy = y0;
            //計算
            double kaku = k * 0.01744999922811985;                  //度からラジアンに変換
            x = r;
            y = 0;
            // This is the projected height, used as the y of the apex.
            var ht = (float)(h * Math.Cos(kaku));
            for (float cs = 0; cs <= 12.57f; cs += (float)(6.283f / cp))   //UP-1PI/8 DOWN-1-15-PI/8
            {
                // The angles run through two full turns. On the first turn, DrawPixel moves the
                // start to the apex at (0, ht) before each line, so each corner gets a spoke from
                // the apex. On the second turn, lines chain from corner to corner, starting from
                // the last spoke's end, which draws the base outline. For cp = 4 the step is about
                // 1.57.
                if (cs > 6.283f)
                {
                    x = r * Math.Cos(cs);
                    y = r * Math.Sin(cs) * Math.Sin(kaku);
                    DrawLine(srcGr);
                }
                else
                {
                    x = 0;
                    y = ht;
                    DrawPixel(srcGr);
                    x = r * Math.Cos(cs);
                    y = r * Math.Sin(cs) * Math.Sin(kaku);
                    DrawLine(srcGr);
                }
            }
            //' --------------------描画more
            //A(0,f) B(f,f) C(0,0)
            Point[] des1Place = {                                       //下書き
                new Point(0,size), new Point(size,size), new Point(0,0)
                };
            // This applies the same vertical flip as the square solid before the result is shown.
            g.DrawImage(srcBmp, des1Place);
            //' イメージを立ち上げる(ディスプレイ表示)
            polygonPictureBox.BackgroundImage = bmp;
            srcGr.Dispose();
            g.Dispose();
        }
        //********** ぶぶん保存 **********
        private void 部分保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            partSaveFileDialog.Title = "選択区画保存PNG";
            DialogResult result = partSaveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // An empty file name produces a warning instead of a save.
                if (partSaveFileDialog.FileName != "")
                {
                    // The tile preview's background image is written as PNG; then donotSave is
                    // cleared and the name is reused as the open dialog's file name.
                    tilePictureBox.BackgroundImage.Save(partSaveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    donotSave = false;
                    openFileDialog.FileName = partSaveFileDialog.FileName;
                }
                else
                {
                    MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        //********** 横サイズ **********
        private void XNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            workSize_Width = (int)xNumericUpDown.Value;
            if (workSize_Width < 15 && workSize_Width > 128)
            {
                workSize_Width = 15;
            }
            else
            {
                workSize_Width = workSize_Width / 1;
            }
            // Setting Value to the number it already holds does not raise ValueChanged again.
            // After that, the view is rebuilt in order: selection, panel, window moved back to
            // 0,0, and tiles.
            xNumericUpDown.Value = workSize_Width;
            SelectToDraw();
            InitializePanel();
            MoveWindow(0, 0);
            CutToTile();
            sizeLabel.Text = workSize_Width.ToString() + "×" + workSize_Height.ToString();
        }
        //********** 縦サイズ **********
        private void YNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            workSize_Height = (int)yNumericUpDown.Value;
            if (workSize_Height < 15 && workSize_Height > 128)
            {
                workSize_Height = 15;
            }
            else
            {
                workSize_Height = workSize_Height / 1;
            }
            // This mirrors the width handler: the value is written back, and the same rebuild
            // sequence and size label update follow.
            yNumericUpDown.Value = workSize_Height;
            SelectToDraw();
            InitializePanel();
            MoveWindow(0, 0);
            CutToTile();
            sizeLabel.Text = workSize_Width.ToString() + "×" + workSize_Height.ToString();
        }
        //********** 透過率 **********
        private void TransparNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The spinner value becomes the alpha channel while the foreground's RGB is kept.
            // Color.FromArgb throws ArgumentException outside 0–255, so the spinner's range has to
            // stay within that.
            Color color = Color.FromArgb((int)transparNumericUpDown.Value, foreColorPanel.BackColor.R, foreColorPanel.BackColor.G, foreColorPanel.BackColor.B);
            foreColorPanel.BackColor = color;
            foreColorPanel.Refresh();
        }
        //********** 全体背景色 **********
        private void TileBackPanel_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current color, and only OK applies the choice, to both the
            // panel and the tile preview background.
            colorDialog.Color = tileBackPanel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                tileBackPanel.BackColor = colorDialog.Color;
                tilePictureBox.BackColor = colorDialog.Color;
            }
        }
        //********** グラデ色変更 **********
        private void GradeChengeButton_Click(object sender, EventArgs e)
        {
            // The two gradient end colors are swapped through a temporary, and then the gradient
            // preview is rebuilt.
            Color gradeColor = firstColorButton.BackColor;
            firstColorButton.BackColor = secondColorButton.BackColor;
            secondColorButton.BackColor = gradeColor;
            InitializeGradetion();
        }
        //********** 文字直線ボタンクリック **********
        private void StringCheckBox_Click(object sender, EventArgs e)
        {
            if (stringCheckBox.Checked)
            {
                // ButtonClear runs first, and the box is checked again after it, so the box ends
                // up checked whatever the reset did.
                ButtonClear();                  //全ボタンリセット
                stringCheckBox.Checked = true;
            }
        }
        //********** 枠線色 **********
        private void FrameColorPanel_Click(object sender, EventArgs e)
        {
            // Only OK changes the frame color and triggers DrawPatternPanel to redraw with it.
            colorDialog.Color = frameColorPanel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                frameColorPanel.BackColor = colorDialog.Color;
                DrawPatternPanel();
            }
        }
        //********** 影色 **********
        private void ShadowColorPanel_Click(object sender, EventArgs e)
        {
            // This follows the same pattern as the frame color: the pattern panel is redrawn only
            // when OK is chosen.
            colorDialog.Color = shadowColorPanel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                shadowColorPanel.BackColor = colorDialog.Color;
                DrawPatternPanel();
            }
        }
        //********** 枠線チェック **********
        private void FrameCheckBox_Click(object sender, EventArgs e)
        {
            if (frameCheckBox.Checked)
            {
                // Frame and shadow exclude each other: checking one unchecks the other, while
                // unchecking leaves both off.
                shadowCheckBox.Checked = false;
            }
        }
        //********** 影チェック **********
        private void ShadowCheckBox_Click(object sender, EventArgs e)
        {
            if (shadowCheckBox.Checked)
            {
                frameCheckBox.Checked = false;
            }
        }
        //********** 点の大きさ切り替えボタンクリック **********
        private void SwitchPictureBox_Click(object sender, EventArgs e)
        {
            // This toggles thick, showing image 1 of imageList32 for the large dot and image 0 for
            // the small one.
            if (!thick)
            {
                switchPictureBox.Image = imageList32.Images[1];
                thick = true;
                label11.Text = "点(大)";
            }
            else
            {
                switchPictureBox.Image = imageList32.Images[0];
                thick = false;
                label11.Text = "点(小)";
            }
        }
        //********** 中心と対角切り替え **********
        private void CenterPictureBox_Click(object sender, EventArgs e)
        {
            // This toggles center with the same image pair; the label reads center when on and
            // diagonal when off.
            if (!center)
            {
                centerPictureBox.Image = imageList32.Images[1];
                center = true;
                centerLabel.Text = "中心";
            }
            else
            {
                centerPictureBox.Image = imageList32.Images[0];
                center = false;
                centerLabel.Text = "対角";
            }
            
        }

        /// <summary>
        /// Builds one animated GIF by saving each frame with GDI+ into a memory stream and copying
        /// its blocks. The first frame supplies the header and the logical screen descriptor,
        /// followed by a looping application extension. Every frame gets a new graphic control
        /// extension carrying delayTime, and its color table is written as a local table, so frames
        /// keep their own palettes. An empty array leaves an empty file.
        /// </summary>
        public static void SaveAnimatedGif(string fileName, Bitmap[] baseImages, ushort delayTime, ushort loopCount)
        {
            FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
            BinaryWriter bw = new BinaryWriter(fs);

            // ピクセル形式が変わるとGIFのグローバルカラーテーブルも変わるため、
            // すべての画像を予め一時ストリームにGIF形式で保存して、パレット情報を合わせる
            var ms = new MemoryStream();
            bool hasGT = false;
            int gtSize = 0;
            int length = baseImages.Length;
            for (int i = 0; i < length; i++)
            {
                var img = baseImages[i];
                // Each frame is encoded on its own, and ms is emptied at the end of the loop, so
                // position 0 is always this frame's header.
                img.Save(ms, ImageFormat.Gif);
                ms.Position = 0;

                byte[] gt = null;
                if (i == 0)
                {
                    // ヘッダ部分を取得
                    bw.Write(ReadBytes(ms, 6));
                    byte[] lsd = ReadBytes(ms, 7);
                    // Byte 4 of the logical screen descriptor holds the packed fields. Bit 0x80
                    // says a global color table follows, and the low three bits n give its size as
                    // 2^(n+1) entries of 3 bytes; for example, n = 7 gives 768 bytes.
                    if ((lsd[4] & 0x80) != 0)
                    {
                        gtSize = lsd[4] & 0x07;
                        hasGT = true;
                    }
                    else
                    {
                        hasGT = false;
                    }
                    // Masking with 0x78 clears the size bits as well as the flag, while the color
                    // resolution and sort bits are kept.
                    lsd[4] = (byte)(lsd[4] & 0x78);// GlobalColorTableFlagは以降使わないので0を立たせておく
                    bw.Write(lsd);
                    // The application extension must follow the screen descriptor and come before
                    // any frame, so it is written only once, on the first pass.
                    bw.Write(GetApplicationExtension(loopCount));
                }
                else
                {
                    // アニメGIF走査なら6バイトはヘッダが連続するはずなので読み飛ばす
                    // 論理スクリーン記述子も同様に読み飛ばす
                    ms.Position += 13;
                }

                // カラーテーブル部分を取得
                if (hasGT)
                {
                    // The table is read from this frame's own stream, whether it is the first
                    // frame or a later one, and is written out below as that frame's local table.
                    gt = ReadBytes(ms, (int)(Math.Pow(2, gtSize + 1) * 3));
                }

                // GraphicsControlExtensionを挿入
                bw.Write(GetGraphicControlExtension(delayTime));
                // GetBuffer exposes the stream's backing array, so this peeks at the next byte
                // without moving Position. A value of 0x21 marks an extension block, which is
                // skipped as 8 bytes so the frame keeps only the inserted control extension.
                if (ms.GetBuffer()[ms.Position] == 0x21)
                {
                    // もし次がExtensionならば、とりあえず8バイト読み飛ばす
                    ms.Position += 8;
                }

                // 残りのストリームを結合
                var data = ReadBytes(ms, 10);
                // data is the 10-byte image descriptor, and its byte 9 is the packed field holding
                // the local table flag and size. When the file had no global table, the frame must
                // bring a local one, or this throws.
                if (!hasGT)
                {
                    if ((data[9] & 0x80) == 0) throw new System.Exception("Not found color table.");
                    gtSize = data[9] & 0x07;
                    gt = ReadBytes(ms, (int)(Math.Pow(2, gtSize + 1) * 3));
                }
                // OR-ing gtSize into the low bits declares the size of the table that is written
                // right after it.
                data[9] = (byte)(data[9] | 0x80 | (byte)gtSize);// FlagにLocalColorTableFlagを立たせておく
                bw.Write(data);
                bw.Write(gt);
                // This copies the rest of the frame except its final byte, the trailer, so frames
                // can be joined; 0x3B is written once after the last frame.
                bw.Write(ReadBytes(ms, (int)(ms.Length - ms.Position - 1)));
                if (i == length - 1)
                {
                    bw.Write((byte)0x3B);
                }

                // Truncating to zero also resets Position, so the next frame's save starts at
                // offset 0.
                ms.SetLength(0);
            }

            ms.Close();
            bw.Close();
            fs.Close();
        }

        // ストリームから指定バイト数 読み込んで返す
        private static byte[] ReadBytes(MemoryStream ms, int count)
        {
            // This always returns an array of count bytes. If fewer bytes remain, Read fills only
            // part of it and the rest stays zero, with no error.
            byte[] bytes = new byte[count];
            ms.Read(bytes, 0, count);
            return bytes;
        }

        private static byte[] GetApplicationExtension(ushort loopCount)
        {
            // This is a 19-byte block whose bytes 16 and 17 hold loopCount as BitConverter lays it
            // out. A loop count of 0 means the animation repeats without end.
            byte[] arr = new byte[19];
            arr[0] = 0x21;
            arr[1] = 0xFF;
            arr[2] = 0x0B;
            arr[3] = 0x4E; // N
            arr[4] = 0x45; // E
            arr[5] = 0x54; // T
            arr[6] = 0x53; // S
            arr[7] = 0x43; // C
            arr[8] = 0x41; // A
            arr[9] = 0x50; // P
            arr[10] = 0x45; // E
            arr[11] = 0x32; // 2
            arr[12] = 0x2E; // .
            arr[13] = 0x30; // 0
            arr[14] = 0x03; // Sub - Block Size
            arr[15] = 0x01; // Sub - Block ID
            var ba = BitConverter.GetBytes(loopCount);
            arr[16] = ba[0];     // Loop Count
            arr[17] = ba[1];     // Loop Count
            arr[18] = 0x00; // Block Terminator
            return arr;
        }

        private static byte[] GetGraphicControlExtension(ushort delayTime)
        {
            // This is an 8-byte block. Byte 3 is the packed field, left at 0, so there is no
            // transparency flag and no disposal method; byte 6 is the transparent index, which is
            // unused while that flag is off. delayTime fills bytes 4–5 and is in hundredths of a
            // second, so 10 gives 0.1 s.
            var arr = new byte[8];
            arr[0] = 0x21; // Extension Introducer
            arr[1] = 0xF9; // Graphic Control Label
            arr[2] = 0x04; // Block Size
            arr[3] = 0x00;

            byte[] ba = BitConverter.GetBytes(delayTime);
            arr[4] = ba[0]; // Delay Time
            arr[5] = ba[1]; // Delay Time

            arr[6] = 0x00;
            arr[7] = 0x00; // Block Terminator

            return arr;
        }
        //********** アニメGIF作成 **********
        private void AniGifToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int count = (int)animePiceCount.Value;
            Bitmap[] srcBmp = new Bitmap[count];
            string fileName = "";
            // The cast truncates the quotient, so a speed of 500 becomes 50 and any speed below 10
            // becomes 0.
            ushort animeSpeed = (ushort)(speedNumericUpDown.Value / 10);
            for (int i = 0; i < count; i++)
            {
                // Each pass copies a workSize_Width × workSize_Height block at (animeX, animeY)
                // from the source image into a new 32-bit ARGB bitmap. It shows that bitmap in the
                // preview and keeps a separate copy as the frame.
                animeBMP = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);
                Rectangle srcPlace = new Rectangle(animeX, animeY, workSize_Width, workSize_Height);
                var graphics = Graphics.FromImage(animeBMP);
                graphics.DrawImage(selectPictureBox.Image, 0, 0, srcPlace, GraphicsUnit.Pixel);
                graphics.Dispose();
                animePictureBox.Image = animeBMP;
                srcBmp[i] = new Bitmap(animePictureBox.Image);  //生成したアニメーションを挿入
                //anime-GIF用
                animeX += workSize_Width;
                // The cursor moves right one tile at a time and wraps to the next row once it
                // reaches the width of selectPictureBox, the control rather than the image. With a
                // width of 64 and tiles of 16, frames come from x = 0, 16, 32 and 48, then the
                // next row.
                if (animeX >= selectPictureBox.Width)
                {
                    animeX = 0;
                    animeY += workSize_Height;
                }
            }
            // The cursor is reset after cutting, so every export starts at the top-left tile.
            animeX = 0;
            animeY = 0;
            aniSaveFileDialog = new SaveFileDialog
            {
                Title = "アニメGIF保存",
                DefaultExt = "gif",
                FileName = "anime",
                Filter = "アニメGIF *.gif|*.gif",
            };
            DialogResult result = aniSaveFileDialog.ShowDialog();   //アニメGIF保存
            if (result == DialogResult.OK)
            {
                fileName = aniSaveFileDialog.FileName;
            }
            else
            {
                MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Cancelling shows the warning and leaves fileName empty, so the cut frames are
            // dropped without writing anything.
            if (string.IsNullOrEmpty(fileName)) return;       // 未入力なら保存しない
            MagickNative.Load();
            using (var collection = new MagickImageCollection())
            {
                foreach (Bitmap item in srcBmp)
                {
                    using (var imgStream = new MemoryStream())
                    {
                        // PNG carries the 32-bit ARGB frame into ImageMagick without loss.
                        item.Save(imgStream, ImageFormat.Png);
                        imgStream.Position = 0;
                        var image = new MagickImage(imgStream)
                        {
                            // GIFは実値の1/10にしないとめちゃくちゃ遅くなる
                            AnimationDelay = (uint)animeSpeed
                        };
                        collection.Add(image);
 
                    }                   
                }
                // An iteration count of 0 on the first frame makes the GIF loop without end.
                // Optimize lets ImageMagick shrink the frames before the file is written.
                collection[0].AnimationIterations = 0;  // ループ回数
                collection.Optimize();
                collection.Write(fileName);    //アニメGIFをファイル保存
            }
            // Read from a copy in memory, so that the file stays free for the next save.
            var bmp = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName))); //GIF再読み込み
            // The new image is assigned before the old one is disposed, so the box never holds a
            // disposed image.
            Image oldGif = gifPictureBox.Image;
            gifPictureBox.Image = bmp;      //GIF表示			
            oldGif?.Dispose();
        }
        //********** 任意形 **********　※「中心から」以外の機能は設置していない
        private void PolyCheckBox_Click(object sender, EventArgs e)
        {
            // Checking the box enters polygon mode after ButtonClear, re-checks the box, and
            // enables the center radio button and both gradient checks. Unchecking leaves polygon
            // mode and falls back to the dot tool.
            if (polyCheckBox.Checked)
            {
                ButtonClear();          //全ボタンリセット
                polyCheckBox.Checked = true;
                polygon = true;
                scrollPictureBox.Image = selectPictureBox.Image;
                centerRadioButton.Enabled = true;
                gradeEllipseCheck.Enabled = true;
                gradeCornerCheck.Enabled = true;
            }
            else
            {
                polygon = false;
                dotRadioButton.BackColor = Color.Red;
                dotRadioButton.Checked = true;
            }
        }
        //********** 線だけボタンクリック **********
        private void PolyLineButton_Click(object sender, EventArgs e)
        {
            // Line and fill modes exclude each other: each button sets its own flag and clears the
            // other.
            polyLine = true;
            polyFill = false;
        }
        //********** 塗りつぶしボタンクリック **********
        private void PolyFillButton_Click(object sender, EventArgs e)
        {
            polyFill = true;
            polyLine = false;
        }
        //********** 全リセット **********
        private void AllResetButton_Click(object sender, EventArgs e)
        {
            // This assumes the list has at least 20 rows, matching the 20 slots of polyPoint; with
            // fewer rows the indexer throws. The new array holds 20 points at (0,0).
            for (int i = 0; i < 20; i++)
            {
                pointListView.Items[i].SubItems[1].Text = "0";
                pointListView.Items[i].SubItems[2].Text = "0";
            }
            polyPoint = new Point[20];
        }
        //********** ドロップダウンリストクリック **********
        private void LineDomainUpDown_Click(object sender, EventArgs e)
        {
            // Index 0 disables the tip and spacing controls, and index 1 enables them; any other
            // index leaves them as they are.
            if (lineDomainUpDown.SelectedIndex == 0)
            {
                tipLabel.Enabled = false;
                tipNumericUpDown.Enabled = false;
                spcLabel.Enabled = false;
                spcNumericUpDown.Enabled = false;
            }
            if (lineDomainUpDown.SelectedIndex == 1)
            {
                tipLabel.Enabled = true;
                tipNumericUpDown.Enabled = true;
                spcLabel.Enabled = true;
                spcNumericUpDown.Enabled = true;
            }
        }
        //********** スクロールバー **********
        private void HScrollBar_ValueChanged(object sender, EventArgs e)
        {
            if (overRadioButton.Checked)
            {
                int hVal = hScrollBar.Value;
                // Maximum is set after the value has been read, so this pass uses the value from
                // the old range.
                hScrollBar.Maximum = 24;
                // Each scroll step is 15 degrees, so a value of 6 gives 90.
                int point = hVal * 15;
                angleLabel.Text = point.ToString();
                RoundSelectDraw(point);
                InitializeGradetion();
            }
            if (centerRadioButton.Checked)
            {
                // In center mode the range is capped at 8, and the value picks a grid position.
                hScrollBar.Maximum = 8;
                int hVal = hScrollBar.Value;
                GridSelectPosDraw(hVal);
                InitializeGradetion();
            }
        }
        //********** 任意リセット **********
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // With no row selected there is nothing to reset.
            if (pointListView.SelectedItems.Count == 0) return;
            // Only the first selected row is used, and its columns 1 and 2 are set back to 0.
            int row = pointListView.SelectedItems[0].Index;
            pointListView.Items[row].SubItems[1].Text = "0";
            pointListView.Items[row].SubItems[2].Text = "0";
        }
        //********** 打込率 **********
        private void DentTrackBar_Scroll(object sender, EventArgs e)
        {
            dent = dentTrackBar.Value;
        }
        //********** 楕円グラデ **********
        private void GradeEllipseCheck_Click(object sender, EventArgs e)
        {
            // Each click flips gradeType; false goes with the ellipse box checked and true with
            // the corner box. Exactly one of the two boxes ends checked, and the gradient is
            // rebuilt.
            if (gradeType)
            {
                gradeType = false;
                gradeEllipseCheck.Checked = true;
                gradeCornerCheck.Checked = false;
            }
            else
            {
                gradeType = true;
                gradeEllipseCheck.Checked = false;
                gradeCornerCheck.Checked = true;
            }
            InitializeGradetion();
        }
        //********** 直線グラデ **********
        private void GradeCornerCheck_Click(object sender, EventArgs e)
        {
            // This uses the same flip as the ellipse box, so a click on either box toggles between
            // the two gradient types.
            if (!gradeType)
            {
                gradeType = true;
                gradeEllipseCheck.Checked = false;
                gradeCornerCheck.Checked = true;
            }
            else
            {
                gradeType = false;
                gradeEllipseCheck.Checked = true;
                gradeCornerCheck.Checked = false;
            }
            InitializeGradetion();
        }
        //********** 横マス **********
        private void XSmallCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (xSmallCheckBox.Checked)
            {
                // When checked, the width spinner steps by 1; otherwise it steps by 8. The height
                // and size spinners below follow the same rule.
                xNumericUpDown.Increment = 1;
            }
            else
            {
                xNumericUpDown.Increment = 8;
            }
        }
        //********** 縦マス **********
        private void YSmallCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (ySmallCheckBox.Checked)
            {
                yNumericUpDown.Increment = 1;
            }
            else
            {
                yNumericUpDown.Increment = 8;
            }
        }
        //********** 刻み **********
        private void IncrementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (incrementCheckBox.Checked)
            {
                sizeNumericUpDown.Increment = 1;
            }
            else
            {
                sizeNumericUpDown.Increment = 8;
            }
        }
        //********** 交差帯ラジオボタン **********
        private void CornerNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            int corner = (int)cornerNumericUpDown.Value;
            // Plain shapes use image index corner − 3, so a triangle (3) shows image 0. With the
            // star box checked, index corner + 3 is used, so 5 corners shows image 8. Both radio
            // buttons always show the same image.
            nkakuRadioButton.ImageIndex = corner - 3;
            fillNkakuRadioButton.ImageIndex = corner - 3;
            if (starCheckBox.Checked)
            {
                nkakuRadioButton.ImageIndex = corner + 3;
                fillNkakuRadioButton.ImageIndex = corner + 3;
            }
        }
        private void StarCheckBox_Click(object sender, EventArgs e)
        {
            // This applies the same index rule as the corner spinner whenever the star box is
            // clicked.
            if (starCheckBox.Checked)
            {
                int corner = (int)cornerNumericUpDown.Value;
                nkakuRadioButton.ImageIndex = corner + 3;
                fillNkakuRadioButton.ImageIndex = corner + 3;
            }
            else
            {
                int corner = (int)cornerNumericUpDown.Value;
                nkakuRadioButton.ImageIndex = corner - 3;
                fillNkakuRadioButton.ImageIndex = corner - 3;
            }
        }
        //********** リストボックス切り替え **********
        private void SetButton_Click(object sender, EventArgs e)
        {
            // Both set buttons only raise diagramStart.
            diagramStart = true;
        }
        //********** ソール展開切り替え **********
        private void SetPButton_Click(object sender, EventArgs e)
        {
            diagramStart = true;
        }
        //********** 左右反転 **********
        private void LRPButton_Click(object sender, EventArgs e)
        {
            SaveCurrentImage(); // もどすように保存
            int Xx = 0;
            int Yy = 0;
            // tempBMP is a copy of the polygon preview, so reading from it is unaffected by writes
            // to selectBMP.
            tempBMP = new Bitmap(polygonPictureBox.BackgroundImage);
            selectBMP = new Bitmap(tempBMP.Width, tempBMP.Height);  // 見えない所にロード
            for (int y = Yy; y < Yy + tempBMP.Height; y++)
            {
                for (int x = Xx; x < Xx + tempBMP.Width; x++)
                {
                    // The source column mirrors x: with Xx = 0 it is Width − 1 − x, so for a width
                    // of 10, column 0 reads column 9.
                    int y2 = (Xx + tempBMP.Width) - x - 1 + Xx;
                    Color c;
                    try
                    {
                        c = tempBMP.GetPixel(y2, y);
                    }
                    catch (Exception)
                    {
                        c = Color.Transparent;
                    }
                    selectBMP.SetPixel(x, y, c);
                }
            }
            // The flipped bitmap replaces the preview, and SelectToDraw runs after that.
            polygonPictureBox.BackgroundImage = selectBMP;
            SelectToDraw();
        }
        //********** 上下反転 **********
        private void UDPutton_Click(object sender, EventArgs e)
        {
            SaveCurrentImage(); // もどすように保存
            int Xx = 0;
            int Yy = 0;
            tempBMP = new Bitmap(polygonPictureBox.BackgroundImage);
            selectBMP = new Bitmap(tempBMP.Width, tempBMP.Height);
            for (int x = Xx; x < Xx + tempBMP.Width; x++)
            {
                for (int y = Yy; y < Yy + tempBMP.Height; y++)
                {
                    // The source row mirrors y: for a height of 8, row 0 reads row 7.
                    int y2 = (Yy + tempBMP.Height) - y - 1 + Yy;
                    Color c;
                    try
                    {
                        c = tempBMP.GetPixel(x, y2);
                    }
                    catch (Exception)
                    {
                        c = Color.Transparent;
                    }
                    selectBMP.SetPixel(x, y, c);
                }
            }
            polygonPictureBox.BackgroundImage = selectBMP;
            SelectToDraw();
        }

        //********** 画像の回転 **********
        private static Bitmap RotateImage(System.Drawing.Image img, float angle)
        {
            // The output keeps the input size, so rotated corners that leave the frame are cut off
            // and uncovered areas stay transparent.
            Bitmap angImg = new Bitmap(img.Width, img.Height);
            // libgdiplus leaves a new bitmap's resolution at 0, which SetResolution refuses.
            if (img.HorizontalResolution > 0 && img.VerticalResolution > 0)
            {
                angImg.SetResolution(img.HorizontalResolution, img.VerticalResolution);
            }

            using (Graphics g = Graphics.FromImage(angImg))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;

                // Translating, rotating and translating back turns the drawing about the image
                // center. The angle is in degrees, and appears clockwise on screen because y
                // points down.
                g.TranslateTransform(img.Width / 2f, img.Height / 2f);
                g.RotateTransform(angle);
                g.TranslateTransform(-img.Width / 2f, -img.Height / 2f);

                g.DrawImage(img, new Point(0, 0));
            }

            return angImg;
        }
        //********** 左90度回転ボタンクリック **********
        private void L90PButton_Click(object sender, EventArgs e)
        {
            SaveCurrentImage(); // もどすように保存
            // The copy serves as the drawing source.
            Bitmap sdBMP = new Bitmap(polygonPictureBox.BackgroundImage);
            selectBMP = new Bitmap(polygonPictureBox.BackgroundImage.Width, polygonPictureBox.BackgroundImage.Height);
            Graphics d = System.Drawing.Graphics.FromImage(selectBMP);
            //A(0,f) B(0,0) C(f,f)
            Point[] placePoint = {
                new Point(0,sdBMP.Height), new Point(0,0), new Point(sdBMP.Width,sdBMP.Height)
                };
            // The points place the source's upper-left at the bottom-left, its upper-right at the
            // top-left and its lower-left at the bottom-right, turning the image 90 degrees
            // counterclockwise. On a square image, (u, v) lands at (v, H − u); a non-square image
            // is stretched to the same width and height.
            d.DrawImage(sdBMP, placePoint);
            polygonPictureBox.BackgroundImage = selectBMP;
            d.Dispose();
            sdBMP.Dispose();
            SelectToDraw();
        }
    }
}
