/*
 * Handles mouse movement over the enlarged dot grid. It first reports the colour under the cursor
 * and turns the pointer into a dot coordinate. Then, depending on the checked tool, it erases a
 * dot, paints through InitializeDrawImage, or redraws a live orange preview of a shape, text,
 * stamp or pattern. Dot coordinates become full-image coordinates by adding the offset of the work
 * area chosen by cursorPositionX and cursorPositionY, which are 1-based. Most preview branches
 * follow one order: ClearDotArea, copy selectPictureBox.Image, paint that area back from
 * scrollPictureBox.Image, draw the outline anchored at diagramStartPoint, store the bitmap and
 * call SelectToDraw. Work stops early when the pointer leaves the picture, falls on the leftover
 * edge strip or stays on the same dot.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
namespace dotPicDraw
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every move, with or without a pressed button. Only the right-button erase looks
        /// at the button; the preview branches depend on flags such as diagramStart, gear or
        /// polygon that are set elsewhere. The selection picture is reset from the undo history
        /// first, so the preview from the previous move does not stay under the new one.
        /// </summary>
        private void DrawPictureBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //カーソルの位置の色取得と描画するのはマウスが押されてないときでも共通

            //カーソルが画面外に出たら中止
            selectPictureBox.Image = undoImage[currentIndex];

            //色
            Color col;
            // The colour is read from a copy of the displayed image rather than from the control,
            // and that copy is disposed on both the failure path and the success path below.
            Bitmap bmp = new Bitmap(drawPictureBox.Image);

            try
            {
                // Bitmap.GetPixel throws when the point is outside the bitmap, for example a
                // negative coordinate while the pointer is dragged past the left edge. The catch
                // therefore also serves as the exit for a cursor that has left the picture.
                col = bmp.GetPixel(e.X, e.Y);
            }
            catch
            {
                bmp.Dispose();
                return;
            }

            // Hue, saturation and brightness are rescaled to a 0–240 scale and floored. Hue in
            // degrees is multiplied by 240/360, and the other two fractions by 240. Example: pure
            // green (0,255,0) has hue 120°, saturation 1 and brightness 0.5, giving 80, 240 and
            // 120.
            int r = col.R, g = col.G, b = col.B, A = col.A,
            hue = (int)Math.Floor(col.GetHue() * (240f / 360f)),
            sat = (int)Math.Floor(col.GetSaturation() * 240),
            l = (int)Math.Floor(col.GetBrightness() * 240);

            // Shows the red, green, blue and alpha components in decimal.
            posiRGBLabel.Text = "赤:" + r.ToString() + " 緑:" + g.ToString() + " 青:"
                + b.ToString() + " 透:" + A.ToString();

            // Shows the three values on the 0–240 scale computed above.
            posiHSLLabel.Text = "色合い" + hue.ToString()
                + " 鮮やかさ" + sat.ToString() + " 明るさ" + l.ToString();
            bmp.Dispose();


            // One pen serves every preview below. The star branch replaces it with a new pen, and
            // whichever pen is current is disposed at the end of the method.
            Pen plotPen = new Pen(Color.Orange);
            // Integer division gives the screen pixels per dot. Example: a 490-pixel-wide picture
            // over a 32-dot work width gives 15, leaving 10 pixels at the right that belong to no
            // full dot.
            int dotSize_Width = drawPictureBox.Width / workSize_Width;
            int dotSize_Height = drawPictureBox.Height / workSize_Height;
            // With 15-pixel dots, a pointer at e.X = 100 maps to dot column 6.
            int x = e.X / dotSize_Width;
            int y = e.Y / dotSize_Height;

            // A pointer in the leftover strip, like e.X = 485 in the example above, maps to 32.
            // These clamps and the return below drop such positions, so x stays in
            // 0..workSize_Width-1 and y in 0..workSize_Height-1.
            if (x > workSize_Width)
            {
                x = workSize_Width;
            } //右端黒線対策
            if (y > workSize_Height)
            {
                y = workSize_Height;
            }

            //右端黒線対策
            if (x == workSize_Width || y == workSize_Height)
            {
                // Returning here keeps the partial strip at the right and bottom from being
                // treated as a dot.
                return;
            }

            // The position label doubles as the last handled dot. A move within the same dot
            // returns here, so the work below runs once per dot entered rather than once per mouse
            // event.
            if (positionLabel.Text == "X:" + x.ToString() + "　Y:" + y.ToString()) //同じ位置の時は処理しない。
            {
                return;
            }
            else
            {
                // Records the new dot both for display and for the comparison on the next event.
                positionLabel.Text = "X:" + x.ToString() + "　Y:" + y.ToString();
            }

            // Holding the right button while moving erases dots.
            if (e.Button == MouseButtons.Right)
            {
                //ドット消し
                int dotX = x * dotSize_Width;
                // dotX and dotY are the screen pixel of the dot's top-left corner; column 6 with
                // 15-pixel dots starts at 90.
                int dotY = y * dotSize_Height;
                // The picture now differs from the saved file.
                donotSave = true;
                // Erasing only happens with the dot tool checked. Otherwise the right button
                // changes nothing here, though the later branches still run.
                if (dotRadioButton.Checked)
                {
                    // The background colour comes from the swatch panel. The same colour goes to
                    // the enlarged view and to the one-pixel-per-dot selection image.
                    Color backColor = backColorPanel.BackColor;

                    SolidBrush backBrush = new SolidBrush(backColor);
                    // A dot-sized bitmap filled with the background colour is drawn over the dot.
                    Bitmap backBMP
                        = new Bitmap(dotSize_Width, dotSize_Height, PixelFormat.Format32bppArgb);

                    drawBMP = new Bitmap(drawPictureBox.Image);

                    Graphics pscanvas = Graphics.FromImage(backBMP);
                    pscanvas.FillRectangle(backBrush, 0, 0, dotSize_Width, dotSize_Height);

                    Graphics psgra = Graphics.FromImage(drawBMP);
                    // The fill starts one pixel in and is one pixel smaller on each axis, so the
                    // grid line along the dot's top and left stays in place. Example: the dot at
                    // 90 with 15-pixel dots is covered from 91 over 14 pixels.
                    psgra.DrawImage(backBMP, dotX + 1, dotY + 1, dotSize_Width - 1, dotSize_Height - 1);
                    drawPictureBox.Image = drawBMP;

                    // The graphics objects, the temporary bitmap and the brush are released once
                    // the enlarged view holds its new bitmap.
                    psgra.Dispose();
                    backBMP.Dispose();
                    pscanvas.Dispose();
                    backBrush.Dispose();


                    // The selection image holds one pixel per dot and several work areas, and the
                    // dot is written at the offset of the area chosen by cursorPositionX/Y.
                    // Example: cursorPositionX 2 with a 32-dot width puts column 6 at pixel 38.
                    drawBMP = new Bitmap(selectPictureBox.Image);
                    drawBMP.SetPixel((cursorPositionX - 1) * workSize_Width + x, (cursorPositionY - 1) * workSize_Height + y, backColor);
                    // SelectToDraw then runs with the updated selection, and SaveCurrentImage is
                    // called. This happens once per erased dot, since repeat moves within a dot
                    // already returned above.
                    selectPictureBox.Image = drawBMP;
                    SelectToDraw();
                    SaveCurrentImage();
                }


            }
            // With the dot tool or eraseCheck, the dot coordinate goes to InitializeDrawImage.
            // This check does not look at the button, and it also runs after a right-button erase
            // above.
            if (dotRadioButton.Checked || eraseCheck)
            {
                //ドット描画もしくは消去
                //ブラシと大きさを作成
                InitializeDrawImage(x, y);
            }

            // With gear set, the stamp in gearPictureBox is drawn with its top-left at the cursor
            // dot, but only when it fits inside the work area on both axes. Example: a 10×8 stamp
            // in a 32×32 area fits for x up to 22 and y up to 24.
            if (gear)
            {
                // The stamp goes onto a copy of the selection image. strOK is set only when the
                // stamp fits; otherwise it keeps its earlier value.
                selectBMP = new Bitmap(selectPictureBox.Image);
                Size pic = new Size(gearPictureBox.BackgroundImage.Width, gearPictureBox.BackgroundImage.Height);
                Graphics gear_cvs = Graphics.FromImage(selectBMP);

                if (x + pic.Width <= workSize_Width)
                {
                    if (y + pic.Height <= workSize_Height)
                    {
                        gear_cvs.DrawImage(gearPictureBox.BackgroundImage, (cursorPositionX - 1) * workSize_Width + x, (cursorPositionY - 1) * workSize_Height + y);
                        strOK = true;
                    }
                }

                // The copy is shown even when nothing was drawn on it.
                selectPictureBox.Image = selectBMP;

                gear_cvs.Dispose();
                SelectToDraw();

            }
            // Text preview. strOK is cleared first and set again only when the whole measured
            // string fits inside the work area at the cursor dot, so it reports whether the text
            // can be placed here.
            if (stringCheckBox.Checked)
            {
                strOK = false;
                //文字の選択なので描画限定
                if (textBox.Text.Length > 0)
                {
                    // ClearDotArea runs before the preview is built, as it does in every shape
                    // branch below.
                    ClearDotArea();
                    // cut_rec is the current work area in full-image coordinates. It is used as
                    // the source rectangle when that area is copied back from
                    // scrollPictureBox.Image.
                    Rectangle cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);

                    //フォント
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Brush stringBrush = new SolidBrush(Color.Orange);
                    Graphics str_cvs = Graphics.FromImage(selectBMP);
                    // Measured on one line, as DrawString below and the stamp draw it, so len
                    // gives the size used in the fit test below.
                    SizeF len = str_cvs.MeasureString(textBox.Text, fontDialog.Font);
                    // Painting the area back from scrollPictureBox.Image at the same spot wipes
                    // the text drawn on the previous move before the new text is added.
                    str_cvs.DrawImage(scrollPictureBox.Image,
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                    // The fit test uses the measured float size. A string 20.4 pixels wide at x =
                    // 12 in a 32-wide area fails, because 32.4 exceeds 32.
                    if (x + len.Width <= workSize_Width)
                    {
                        if (y + len.Height <= workSize_Height)
                        {
                            // The text is drawn at the cursor dot plus the work-area offset, using
                            // the dialog's font and an orange brush.
                            str_cvs.DrawString(textBox.Text, fontDialog.Font, stringBrush, (float)((cursorPositionX - 1) * workSize_Width + x), (float)((cursorPositionY - 1) * workSize_Height + y));
                            strOK = true;
                        }

                    }

                    selectPictureBox.Image = selectBMP;

                    // The graphics object and brush are released after the bitmap is stored, and
                    // then SelectToDraw runs with the preview.
                    str_cvs.Dispose();
                    stringBrush.Dispose();
                    SelectToDraw();

                }
            }
            // Polygon preview. The points listed in pointListView are joined, with the cursor dot
            // as the last vertex, so the closing edge follows the mouse.
            if (polygon && stalkerCheck.Checked)
            {
                //ポリゴン選択なので描画限定
                int MAX = 20;
                // count_judge marks that the terminating (0,0) row has been found; only the first
                // such row counts.
                bool count_judge = false;
                Point tempPoint = new Point(0, 0);


                Rectangle cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);

                //リストからポイントを配列に格納
                for (int i = 0; i < 20; i++)
                {
                    // The loop always reads 20 rows. The list therefore needs at least 20 items
                    // whose second and third columns parse as integers, or the indexer or
                    // int.Parse throws.
                    tempPoint.X = int.Parse(pointListView.Items[i].SubItems[1].Text);
                    tempPoint.Y = int.Parse(pointListView.Items[i].SubItems[2].Text);
                    //直線の開始位置の記憶
                    if (i == 0)
                    {
                        // Row 0, offset into the current work area, becomes diagramStartPoint,
                        // which the line, shape and star branches use as their anchor.
                        diagramStartPoint = new Point(
                            (cursorPositionX - 1) * workSize_Width + tempPoint.X,
                            (cursorPositionY - 1) * workSize_Height + tempPoint.Y);
                    }

                    // A row at (0,0) ends the point list, and MAX becomes its index. Example: rows
                    // (3,4), (10,4), (0,0) give MAX 2 and a three-slot array.
                    if (tempPoint.X == 0 && tempPoint.Y == 0)
                    {
                        if (count_judge == false)
                        {
                            MAX = i;
                            count_judge = true;
                            // The array has one slot more than the listed points, kept for the
                            // cursor vertex.
                            polyPoint = new Point[MAX + 1];
                        }
                    }
                }
                // With no (0,0) row all 20 rows are used, so the array is made here for them and
                // the cursor.
                if (!count_judge) polyPoint = new Point[MAX + 1];

                // Copies the listed points, offset into the current work area, into slots
                // 0..MAX-1.
                for (int i = 0; i < MAX; i++)
                {
                    polyPoint[i].X = int.Parse(pointListView.Items[i].SubItems[1].Text)
                        + (cursorPositionX - 1) * workSize_Width;
                    polyPoint[i].Y = int.Parse(pointListView.Items[i].SubItems[2].Text)
                        + (cursorPositionY - 1) * workSize_Height;
                }

                // The final slot holds the cursor dot. With MAX 2 the polygon is (3,4), (10,4) and
                // the cursor.
                polyPoint[MAX].X = x + (cursorPositionX - 1) * workSize_Width;
                polyPoint[MAX].Y = y + (cursorPositionY - 1) * workSize_Height;

                ClearDotArea();

                //多角形
                selectBMP = new Bitmap(selectPictureBox.Image);
                Graphics poly_cvs = Graphics.FromImage(selectBMP);
                // The work area is painted back from scrollPictureBox.Image, so the previous
                // outline disappears before the new one is drawn.
                poly_cvs.DrawImage(scrollPictureBox.Image,
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                // DrawPolygon runs only with at least two listed points, which is three vertices
                // including the cursor. With fewer points, only the restored area is shown.
                if (MAX > 1)
                {
                    poly_cvs.DrawPolygon(plotPen, polyPoint);
                }
                selectPictureBox.Image = selectBMP;
                poly_cvs.Dispose();
                SelectToDraw();
            }
            // Line preview: an orange line from diagramStartPoint to the cursor dot, both in
            // full-image coordinates.
            if (lineRadioButton.Checked && diagramStart)
            {

                ClearDotArea();

                Rectangle cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);

                //描画バッファ
                selectBMP = new Bitmap(selectPictureBox.Image);
                Graphics line_cvs = Graphics.FromImage(selectBMP);
                // Restores the area, as in the branches above, before drawing the new line.
                line_cvs.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);
                line_cvs.DrawLine(plotPen, diagramStartPoint.X, diagramStartPoint.Y,
                     (cursorPositionX - 1) * workSize_Width + x, (cursorPositionY - 1) * workSize_Height + y);

                selectPictureBox.Image = selectBMP;
                line_cvs.Dispose();
                SelectToDraw();



            }

            // Bezier preview. Both middle control points follow the cursor while the end points in
            // bezierPoint[0] and bezierPoint[3] are kept, so the curve bends toward the pointer.
            if (bezierRadioButton.Checked && diagramStart)
            {
                ClearDotArea();
                bezierPoint[1].X = (cursorPositionX - 1) * workSize_Width + x;
                bezierPoint[1].Y = (cursorPositionY - 1) * workSize_Height + y;
                // Point and PointF are structs, so index 2 receives its own copy of the position.
                bezierPoint[2] = bezierPoint[1];
                Rectangle cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                selectBMP = new Bitmap(selectPictureBox.Image);
                Graphics pellezier_cvs = Graphics.FromImage(selectBMP);
                pellezier_cvs.DrawImage(scrollPictureBox.Image,
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);
                // The curve is drawn after the area has been restored from scrollPictureBox.Image.
                pellezier_cvs.DrawBezier(plotPen, bezierPoint[0], bezierPoint[1], bezierPoint[2], bezierPoint[3]);

                selectPictureBox.Image = selectBMP;
                pellezier_cvs.Dispose();
                SelectToDraw();


            }

            // Rectangle preview with one corner at diagramStartPoint and the opposite corner at
            // the cursor. Width and height are absolute differences, and the top-left takes the
            // smaller coordinate on each axis, so dragging in any direction works. Example: start
            // (40,10) and cursor (30,25) give top-left (30,10), width 10 and height 15.
            if (sqareRadioButton.Checked && diagramStart)
            {
                int sqare_w, sqare_h, sqare_x0, sqare_y0;

                sqare_w
                    = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                sqare_h
                    = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                sqare_x0 = diagramStartPoint.X;
                sqare_y0 = diagramStartPoint.Y;
                if ((cursorPositionX - 1) * workSize_Width + x < diagramStartPoint.X)
                {
                    sqare_x0 = (cursorPositionX - 1) * workSize_Width + x;
                }
                if ((cursorPositionY - 1) * workSize_Height + y < diagramStartPoint.Y)
                {
                    sqare_y0 = (cursorPositionY - 1) * workSize_Height + y;
                }


                ClearDotArea();

                Rectangle cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                //描画バッファ
                selectBMP = new Bitmap(selectPictureBox.Image);
                Graphics sqare_cvs = Graphics.FromImage(selectBMP);

                sqare_cvs.DrawImage(scrollPictureBox.Image,
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                // Outline in the orange pen, drawn after the area has been restored.
                sqare_cvs.DrawRectangle(plotPen, sqare_x0, sqare_y0, sqare_w, sqare_h);
                selectPictureBox.Image = selectBMP;
                sqare_cvs.Dispose();
                SelectToDraw();
            }

            // Ellipse preview, also used when blurCheck is set. Without center, the start point
            // and the cursor are opposite corners of the bounding box, computed as for the
            // rectangle.
            if ((ellipseRadioButton.Checked && diagramStart) || (blurCheck && diagramStart))
            {
                int e_w, e_h, e_x0, e_y0;

                if (!center)
                {
                    e_w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    e_h
                        = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                    e_x0 = diagramStartPoint.X;
                    e_y0 = diagramStartPoint.Y;
                    if ((cursorPositionX - 1) * workSize_Width + x < diagramStartPoint.X)
                    {
                        e_x0 = (cursorPositionX - 1) * workSize_Width + x;
                    }
                    if ((cursorPositionY - 1) * workSize_Height + y < diagramStartPoint.Y)
                    {
                        e_y0 = (cursorPositionY - 1) * workSize_Height + y;
                    }

                }
                else
                {
                    // With center set, diagramStartPoint is the centre and the cursor is one
                    // corner, so the size is twice the distance on each axis.
                    e_w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X) * 2;
                    e_h
                       = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y) * 2;

                    // The left edge starts as the cursor's x, which is correct when the cursor is
                    // left of the centre; otherwise it is mirrored to the centre minus the offset.
                    // Example: centre 50 and cursor 60 give width 20 and left 40; cursor 45 gives
                    // width 10 and left 45. Both boxes are centred on 50.
                    e_x0 = Math.Abs((cursorPositionX - 1) * workSize_Width + x);
                    e_y0 = Math.Abs((cursorPositionY - 1) * workSize_Height + y);
                    if (!((cursorPositionX - 1) * workSize_Width + x < diagramStartPoint.X))
                    {
                        e_x0 = diagramStartPoint.X - ((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    }
                    // The same mirroring is applied on the vertical axis.
                    if (!((cursorPositionY - 1) * workSize_Height + y < diagramStartPoint.Y))
                    {
                        e_y0 = diagramStartPoint.Y - ((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                    }

                }

                ClearDotArea();

                Rectangle  cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                //描画バッファ
                selectBMP = new Bitmap(selectPictureBox.Image);
                Graphics ellipse_cvs = Graphics.FromImage(selectBMP);

                ellipse_cvs.DrawImage(scrollPictureBox.Image,
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                // The outline is drawn after the area has been painted back from
                // scrollPictureBox.Image.
                ellipse_cvs.DrawEllipse(plotPen, e_x0, e_y0, e_w, e_h);
                selectPictureBox.Image = selectBMP;
                ellipse_cvs.Dispose();
                SelectToDraw();

            }

            // Shine preview, always centred on diagramStartPoint using the mirrored bounds below.
            // shineStyle 0 draws an ellipse; any other value draws a star polygon.
            if (shinCheck && diagramStart)
            {
                int e_w, e_h, e_x0, e_y0;

                e_w
                    = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X) * 2;
                e_h
                   = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y) * 2;

                e_x0 = Math.Abs((cursorPositionX - 1) * workSize_Width + x);
                e_y0 = Math.Abs((cursorPositionY - 1) * workSize_Height + y);
                if (!((cursorPositionX - 1) * workSize_Width + x < diagramStartPoint.X))
                {
                    e_x0 = diagramStartPoint.X - ((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                }
                if (!((cursorPositionY - 1) * workSize_Height + y < diagramStartPoint.Y))
                {
                    e_y0 = diagramStartPoint.Y - ((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                }


                ClearDotArea();

                Rectangle  cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                //描画バッファ
                selectBMP = new Bitmap(selectPictureBox.Image);
                Graphics star_cvs = Graphics.FromImage(selectBMP);

                star_cvs.DrawImage(scrollPictureBox.Image,
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);


                if (shineStyle == 0)
                {
                    star_cvs.DrawEllipse(plotPen, e_x0, e_y0, e_w, e_h);
                }
                else
                {
                    // The point count comes from cornerNumericUpDown, but styles 1 to 8 replace it
                    // with 3, 4, 5, 6, 8, 10, 12 or 16. Any other non-zero style keeps the up-down
                    // value.
                    int C = (int)cornerNumericUpDown.Value;
                    switch (shineStyle)
                    {
                        case 1:
                            C = 3;
                            break;
                        case 2:
                            C = 4;
                            break;
                        case 3:
                            C = 5;
                            break;
                        case 4:
                            C = 6;
                            break;
                        case 5:
                            C = 8;
                            break;
                        case 6:
                            C = 10;
                            break;
                        case 7:
                            C = 12;
                            break;
                        case 8:
                            C = 16;
                            break;
                    }

                    // There are two points per star point: an outer tip followed by an inner
                    // notch.
                    starPoint = new PointF[C * 2];

                    int w, h;
                    float s, s1, s2;
                    int t = 0;
                    float d, interval, kaku;

                    PointF Ptemp = new PointF(0.0f, 0.0f);
                    PointF Pstar = new PointF(0.0f, 0.0f);

                    // The outer radius s is the larger of the horizontal and vertical distances
                    // from the centre to the cursor, so the star stays regular rather than
                    // stretched.
                    w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    h
                       = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);

                    if (w > h)
                    {
                        s = w;
                    }
                    else
                    {
                        s = h;
                    }

                    // The notches sit at 0.4 of the outer radius, and the alternative tip radius
                    // s2 is 0.7 of it.
                    s1 = s;//外角
                    s2 = s * 0.7f;//内角
                    d = s * 0.4F;
                    // 360 / C is integer division, so the step is in whole degrees. Eight points
                    // give 45, while seven give 51, so seven steps cover 357 degrees.
                    interval = 360 / C;

                    // Even counts start half a step past 90 degrees. For odd counts the two half
                    // steps cancel, so the start is 90 degrees.
                    if (C % 2 == 0)
                    {
                        kaku = 90 + interval / 2;
                    }
                    else
                    {
                        kaku = 90 - interval / 2 + interval / 2;
                    }

                    // 0.01745 converts degrees to radians, as the comment below notes the
                    // trigonometric calls need. Z is the step, W the start angle and X half a
                    // step.
                    float Z = interval * 0.01745f;
                    float W = kaku * 0.01745f;
                    float X = Z / 2;

                    // ClearDotArea and the area restore run again here, because this branch builds
                    // a fresh bitmap for the star.
                    ClearDotArea();

                    cut_rec = new Rectangle(
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                    //描画バッファ
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    // The pen is replaced with a new orange pen. The disposal at the end of the
                    // method releases this new one.
                    plotPen.Dispose();
                    plotPen = new Pen(Color.Orange);
                    Graphics shin_cvs = Graphics.FromImage(selectBMP);

                    //以下は描画なのでスクロール画像を画面に戻す
                    shin_cvs.DrawImage(scrollPictureBox.Image,
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                    // With 10 points, the tips alternate starting from the shorter radius.
                    if (C == 10)
                    {
                        s1 = s2;
                    }


                    // For steps above 0.1 radian, which covers every listed style, the loop runs
                    // once per point. Subtracting 0.1 keeps float rounding from adding an extra
                    // pass that would index past starPoint. Each pass places the notch at angle i
                    // and the tip half a step earlier.
                    for (float i = W; i <= W + Z * C - 0.1f; i = i + Z)
                    {
                        // Screen y grows downward, so 90 degrees points straight down. For 5
                        // points (72-degree step) the tips fall at 54, 126, 198, 270 and 342
                        // degrees, and the 270 tip points up.
                        Ptemp.X = (float)(diagramStartPoint.X + d * Math.Cos(i));  //c#のMath.sin cosはラジアン値を利用する
                        Ptemp.Y = (float)(diagramStartPoint.Y + d * Math.Sin(i));
                        Pstar.X = (float)(diagramStartPoint.X + s1 * Math.Cos(i - X));
                        Pstar.Y = (float)(diagramStartPoint.Y + s1 * Math.Sin(i - X));
                        starPoint[t] = Pstar;
                        starPoint[t + 1] = Ptemp;
                        t = t + 2;
                        // Above 6 points the tip radius alternates between s and 0.7·s on each
                        // pass, giving long and short rays; with 8 points the sequence is s, 0.7s,
                        // s and so on.
                        if (C > 6)
                        {
                            if (s1 == s)
                            {
                                s1 = s2;
                            }
                            else
                            {
                                s1 = s;
                            }
                        }

                    }
                    // The star is drawn on the fresh bitmap, which the shared assignment below
                    // then shows.
                    shin_cvs.DrawPolygon(plotPen, starPoint);
                    shin_cvs.Dispose();
                }




                // For both styles this stores the current selectBMP and runs SelectToDraw.
                selectPictureBox.Image = selectBMP;
                star_cvs.Dispose();
                SelectToDraw();

            }

            // Filled-rectangle tool preview. It draws the same orange outline as the plain
            // rectangle, with the same corner normalisation.
            if (fillSqareRadioButton.Checked && diagramStart)
            {
                int sqare_w, sqare_h, sqare_x0, sqare_y0;

                sqare_w
                    = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                sqare_h
                    = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                sqare_x0 = diagramStartPoint.X;
                sqare_y0 = diagramStartPoint.Y;
                if ((cursorPositionX - 1) * workSize_Width + x < diagramStartPoint.X)
                {
                    sqare_x0 = (cursorPositionX - 1) * workSize_Width + x;
                }
                if ((cursorPositionY - 1) * workSize_Height + y < diagramStartPoint.Y)
                {
                    sqare_y0 = (cursorPositionY - 1) * workSize_Height + y;
                }


                ClearDotArea();

                Rectangle cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                //描画バッファ
                selectBMP = new Bitmap(selectPictureBox.Image);
                Graphics sqare_cvs = Graphics.FromImage(selectBMP);

                sqare_cvs.DrawImage(scrollPictureBox.Image,
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                // Only an outline is drawn here, as in the plain rectangle branch.
                sqare_cvs.DrawRectangle(plotPen, sqare_x0, sqare_y0, sqare_w, sqare_h);
                selectPictureBox.Image = selectBMP;
                sqare_cvs.Dispose();
                SelectToDraw();
            }

            // Filled-ellipse tool preview. It uses the same bounds logic in corner or centred mode
            // and draws an orange outline.
            if (fillEllipseRadioButton.Checked && diagramStart)
            {
                int e_w, e_h, e_x0, e_y0;

                if (!center)
                {
                    e_w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    e_h
                        = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                    e_x0 = diagramStartPoint.X;
                    e_y0 = diagramStartPoint.Y;
                    if ((cursorPositionX - 1) * workSize_Width + x < diagramStartPoint.X)
                    {
                        e_x0 = (cursorPositionX - 1) * workSize_Width + x;
                    }
                    if ((cursorPositionY - 1) * workSize_Height + y < diagramStartPoint.Y)
                    {
                        e_y0 = (cursorPositionY - 1) * workSize_Height + y;
                    }
                }
                else
                {
                    e_w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X) * 2;
                    e_h
                       = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y) * 2;

                    e_x0 = Math.Abs((cursorPositionX - 1) * workSize_Width + x);
                    e_y0 = Math.Abs((cursorPositionY - 1) * workSize_Height + y);
                    if (!((cursorPositionX - 1) * workSize_Width + x < diagramStartPoint.X))
                    {
                        e_x0 = diagramStartPoint.X - ((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    }
                    if (!((cursorPositionY - 1) * workSize_Height + y < diagramStartPoint.Y))
                    {
                        e_y0 = diagramStartPoint.Y - ((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                    }
                }

                ClearDotArea();

                Rectangle  cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                //描画バッファ
                selectBMP = new Bitmap(selectPictureBox.Image);
                Graphics ellipse_cvs = Graphics.FromImage(selectBMP);

                ellipse_cvs.DrawImage(scrollPictureBox.Image,
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                ellipse_cvs.DrawEllipse(plotPen, e_x0, e_y0, e_w, e_h);
                selectPictureBox.Image = selectBMP;
                ellipse_cvs.Dispose();
                SelectToDraw();
            }

            // Regular polygon tool. With starCheckBox checked it draws a star centred on
            // diagramStartPoint whose tip radius is the larger cursor distance; otherwise it draws
            // a regular polygon.
            if (nkakuRadioButton.Checked && diagramStart)
            {
                if (starCheckBox.Checked)
                {
                    //独自処理

                    //頂点数
                    int C = (int)cornerNumericUpDown.Value;

                    // Each of the C points contributes a tip and a notch.
                    starPoint = new PointF[C * 2];

                    int w, h;
                    int s;
                    int t = 0;
                    float d, interval, kaku;

                    PointF Ptemp = new PointF(0.0f, 0.0f);
                    PointF Pstar = new PointF(0.0f, 0.0f);

                    w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    h
                       = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);

                    if (w > h)
                    {
                        s = w;
                    }
                    else
                    {
                        s = h;
                    }

                    // dent sets the notch radius in tenths of the tip radius; s 50 with dent 4
                    // gives 20.
                    d = s * dent / 10;
                    // This is integer division, as in the shine branch, so the steps are whole
                    // degrees.
                    interval = 360 / C;//頂点毎の間隔


                    if (C % 2 == 0)
                    {
                        kaku = 90 + interval / 2;
                    }
                    else
                    {
                        kaku = 90 - interval / 2 + interval / 2;
                    }

                    // Converts to radians as in the shine branch. X, half a step, is how far each
                    // tip sits before its notch.
                    float Z = interval * 0.01745f;
                    float W = kaku * 0.01745f;
                    float X = Z / 2;

                    ClearDotArea();

                    Rectangle  cut_rec = new Rectangle(
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                    //描画バッファ
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Graphics n_cvs = Graphics.FromImage(selectBMP);

                    //以下は描画なのでスクロール画像を画面に戻す
                    n_cvs.DrawImage(scrollPictureBox.Image,
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                    // One pass per point. Unlike the shine star, all tips share radius s.
                    for (float i = W; i <= W + Z * C - 0.1f; i = i + Z)
                    {
                        Ptemp.X = (float)(diagramStartPoint.X + d * Math.Cos(i));  //c#のMath.sin cosはラジアン値を利用する
                        Ptemp.Y = (float)(diagramStartPoint.Y + d * Math.Sin(i));
                        Pstar.X = (float)(diagramStartPoint.X + s * Math.Cos(i - X));
                        Pstar.Y = (float)(diagramStartPoint.Y + s * Math.Sin(i - X));
                        starPoint[t] = Pstar;
                        starPoint[t + 1] = Ptemp;
                        t = t + 2;

                    }
                    // The closed polygon connects tips and notches alternately.
                    n_cvs.DrawPolygon(plotPen, starPoint);
                    selectPictureBox.Image = selectBMP;


                    n_cvs.Dispose();
                    SelectToDraw();


                }
                else
                {
                    // Without the star option, the vertex count comes from the same up-down
                    // control, and the radius is the larger of the two cursor distances.
                    int count = (int)cornerNumericUpDown.Value;//e.g. count of triangle's corner 3

                    int add_w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    int add_h
                        = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                    int distance;
                    if (add_w > add_h)
                    {
                        distance = add_w;
                    }
                    else
                    {
                        distance = add_h;
                    }//3角形などでは最長直線採用


                    // The first vertex is straight above the centre: sin 0 is 0 and cos 0 is 1,
                    // giving (centre.X, centre.Y - distance). It is then clamped to the work
                    // area's top and left edges.
                    float startX = (float)(diagramStartPoint.X + distance * Math.Sin(0));
                    float startY = (float)(diagramStartPoint.Y - distance * Math.Cos(0));


                    if (startX < (cursorPositionX - 1) * workSize_Width)
                    {
                        startX = (cursorPositionX - 1) * workSize_Width;
                    }
                    if (startY < (cursorPositionY - 1) * workSize_Height)
                    {
                        startY = (cursorPositionY - 1) * workSize_Height;
                    }


                    ClearDotArea();

                    Rectangle  cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                    //描画バッファ
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Graphics n_cvs = Graphics.FromImage(selectBMP);
                    n_cvs.DrawImage(scrollPictureBox.Image,
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                    // The angle steps by a full turn divided by count while it stays below 6.3,
                    // just over 2π. The vertex back at the top is therefore normally reached,
                    // which closes the shape. Example with 3: angles 0, 2.09, 4.19 and about 6.28
                    // give four passes, and the first draws a zero-length segment at the top.
                    for (float i = (float)(0); i < 6.3f; i = i + (float)(Math.PI * 2 / count))
                    {
                        float endX = (float)(diagramStartPoint.X + distance * Math.Sin(i));
                        float endY = (float)(diagramStartPoint.Y - distance * Math.Cos(i));
                        // Each vertex is clamped to all four edges of the work area. A polygon
                        // larger than the area is flattened along its borders rather than drawn
                        // outside.
                        if (endX < (cursorPositionX - 1) * workSize_Width)
                        {
                            endX = (cursorPositionX - 1) * workSize_Width;
                        }
                        if (endY < (cursorPositionY - 1) * workSize_Height)
                        {
                            endY = (cursorPositionY - 1) * workSize_Height;
                        }
                        if (endX > (cursorPositionX - 1) * workSize_Width + workSize_Width)
                        {
                            endX = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        }
                        if (endY > (cursorPositionY - 1) * workSize_Height + workSize_Height)
                        {
                            endY = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        }
                        // Each segment runs from the previous vertex to this one, and the end
                        // becomes the next start.
                        n_cvs.DrawLine(plotPen, startX, startY, endX, endY);
                        startX = endX; startY = endY;
                    }
                    selectPictureBox.Image = selectBMP;
                    n_cvs.Dispose();
                    SelectToDraw();
                }
            }

            // Filled polygon tool. It draws the same star and polygon outlines as the plain tool,
            // using the orange pen.
            if (fillNkakuRadioButton.Checked && diagramStart)
            {
                if (starCheckBox.Checked)
                {
                    //独自処理

                    //頂点数
                    int C = (int)cornerNumericUpDown.Value;

                    starPoint = new PointF[C * 2];

                    int w, h;
                    int s;
                    int t = 0;
                    float d, interval, kaku;

                    PointF Ptemp = new PointF(0.0f, 0.0f);
                    PointF Pstar = new PointF(0.0f, 0.0f);

                    w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    h
                       = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);

                    if (w > h)
                    {
                        s = w;
                    }
                    else
                    {
                        s = h;
                    }

                    // Same dent scaling as above: s 50 with dent 4 puts the notches at radius 20.
                    d = s * dent / 10;
                    interval = 360 / C;//頂点毎の間隔

                    if (C % 2 == 0)
                    {
                        kaku = 90 + interval / 2;
                    }
                    else
                    {
                        kaku = 90 - interval / 2 + interval / 2;
                    }

                    float Z = interval * 0.01745f;
                    float W = kaku * 0.01745f;
                    float X = Z / 2;

                    ClearDotArea();

                    Rectangle  cut_rec = new Rectangle(
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                    //描画バッファ
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Graphics n_cvs = Graphics.FromImage(selectBMP);

                    //以下は描画なのでスクロール画像を画面に戻す
                    n_cvs.DrawImage(scrollPictureBox.Image,
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                    for (float i = W; i <= W + Z * C - 0.1f; i = i + Z)
                    {
                        Ptemp.X = (float)(diagramStartPoint.X + d * Math.Cos(i));  //c#のMath.sin cosはラジアン値を利用する
                        Ptemp.Y = (float)(diagramStartPoint.Y + d * Math.Sin(i));
                        Pstar.X = (float)(diagramStartPoint.X + s * Math.Cos(i - X));
                        Pstar.Y = (float)(diagramStartPoint.Y + s * Math.Sin(i - X));
                        starPoint[t] = Pstar;
                        starPoint[t + 1] = Ptemp;
                        t = t + 2;

                    }
                    n_cvs.DrawPolygon(plotPen, starPoint);
                    selectPictureBox.Image = selectBMP;


                    n_cvs.Dispose();
                    SelectToDraw();


                }
                else
                {
                    int count = (int)cornerNumericUpDown.Value;//e.g. count of triangle's corner 3

                    int add_w
                        = Math.Abs((cursorPositionX - 1) * workSize_Width + x - diagramStartPoint.X);
                    int add_h
                        = Math.Abs((cursorPositionY - 1) * workSize_Height + y - diagramStartPoint.Y);
                    int distance;
                    if (add_w > add_h)
                    {
                        distance = add_w;
                    }
                    else
                    {
                        distance = add_h;
                    }//3角形などでは最長直線採用


                    float startX = (float)(diagramStartPoint.X + distance * Math.Sin(0));
                    float startY = (float)(diagramStartPoint.Y - distance * Math.Cos(0));


                    if (startX < (cursorPositionX - 1) * workSize_Width)
                    {
                        startX = (cursorPositionX - 1) * workSize_Width;
                    }
                    if (startY < (cursorPositionY - 1) * workSize_Height)
                    {
                        startY = (cursorPositionY - 1) * workSize_Height;
                    }

                    ClearDotArea();

                    Rectangle  cut_rec = new Rectangle(
                     (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);



                    //描画バッファ
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Graphics n_cvs = Graphics.FromImage(selectBMP);
                    n_cvs.DrawImage(scrollPictureBox.Image,
                         (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, cut_rec, GraphicsUnit.Pixel);

                    // Same closing rule as in the plain tool: angles run from 0 while below 6.3,
                    // so three corners give four passes.
                    for (float i = (float)(0); i < 6.3f; i = i + (float)(Math.PI * 2 / count))
                    {
                        float endX = (float)(diagramStartPoint.X + distance * Math.Sin(i));
                        float endY = (float)(diagramStartPoint.Y - distance * Math.Cos(i));
                        // Vertices are clamped to the work area, as in the plain tool.
                        if (endX < (cursorPositionX - 1) * workSize_Width)
                        {
                            endX = (cursorPositionX - 1) * workSize_Width;
                        }
                        if (endY < (cursorPositionY - 1) * workSize_Height)
                        {
                            endY = (cursorPositionY - 1) * workSize_Height;
                        }
                        if (endX > (cursorPositionX - 1) * workSize_Width + workSize_Width)
                        {
                            endX = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        }
                        if (endY > (cursorPositionY - 1) * workSize_Height + workSize_Height)
                        {
                            endY = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        }
                        n_cvs.DrawLine(plotPen, startX, startY, endX, endY);
                        startX = endX; startY = endY;
                    }
                    selectPictureBox.Image = selectBMP;
                    n_cvs.Dispose();
                    SelectToDraw();
                }
            }

            // Pattern stamp: a square of sizeNumericUpDown pixels with its top-left at the cursor
            // dot, filled by stretching spiralPictureBox.BackgroundImage.
            if (spiralRadioButton.Checked && diagramStart)
            {
                //スプレッド

                int spiralX = (int)sizeNumericUpDown.Value;
                int spiralY = (int)sizeNumericUpDown.Value;
                int dotX = (cursorPositionX - 1) * workSize_Width + x;
                int dotY = (cursorPositionY - 1) * workSize_Height + y;
                int pictureEnd_X = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int pictureEnd_Y = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                // If the square would cross the work area's right or bottom edge, it is pushed
                // back to end exactly there. Example: with an area from 32 to 64 and size 10,
                // cursor column 28 gives 60, which moves to 54. The left and top sides are not
                // clamped.
                if (dotX + spiralX > pictureEnd_X)
                {
                    dotX = pictureEnd_X - spiralX;
                }
                if (dotY + spiralY > pictureEnd_Y)
                {
                    dotY = pictureEnd_Y - spiralY;
                }
                ClearDotArea();

                Rectangle cut_rec = new Rectangle(dotX, dotY, spiralX, spiralY);
                // Unlike the shape branches, this copies all of scrollPictureBox.Image rather than
                // the selection image, so the stamp lands on a copy of the scroll image.
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Graphics sprial_cvs = Graphics.FromImage(selectBMP);
                sprial_cvs.DrawImage(spiralPictureBox.BackgroundImage, cut_rec);

                selectPictureBox.Image = selectBMP;
                sprial_cvs.Dispose();
                SelectToDraw();


            }

            // Same as the spiral stamp, with the same size control and the same spiralPictureBox
            // image.
            if (screwRadioButton.Checked && diagramStart)
            {
                //スクリュー

                int spiralX = (int)sizeNumericUpDown.Value;
                int spiralY = (int)sizeNumericUpDown.Value;
                int dotX = (cursorPositionX - 1) * workSize_Width + x;
                int dotY = (cursorPositionY - 1) * workSize_Height + y;
                int pictureEnd_X = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int pictureEnd_Y = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                if (dotX + spiralX > pictureEnd_X)
                {
                    dotX = pictureEnd_X - spiralX;
                }
                if (dotY + spiralY > pictureEnd_Y)
                {
                    dotY = pictureEnd_Y - spiralY;
                }
                ClearDotArea();

                Rectangle cut_rec = new Rectangle(dotX, dotY, spiralX, spiralY);
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Graphics sprial_cvs = Graphics.FromImage(selectBMP);
                sprial_cvs.DrawImage(spiralPictureBox.BackgroundImage, cut_rec);

                selectPictureBox.Image = selectBMP;
                sprial_cvs.Dispose();
                SelectToDraw();
            }

            // Same again for the spirograph tool, with identical sizing, clamping and source
            // image.
            if (spirographRadioButton.Checked && diagramStart)
            {
                //スパイログラフ

                int spiralX = (int)sizeNumericUpDown.Value;
                int spiralY = (int)sizeNumericUpDown.Value;
                int dotX = (cursorPositionX - 1) * workSize_Width + x;
                int dotY = (cursorPositionY - 1) * workSize_Height + y;
                int pictureEnd_X = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int pictureEnd_Y = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                if (dotX + spiralX > pictureEnd_X)
                {
                    dotX = pictureEnd_X - spiralX;
                }
                if (dotY + spiralY > pictureEnd_Y)
                {
                    dotY = pictureEnd_Y - spiralY;
                }
                ClearDotArea();

                Rectangle cut_rec = new Rectangle(dotX, dotY, spiralX, spiralY);
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Graphics sprial_cvs = Graphics.FromImage(selectBMP);
                sprial_cvs.DrawImage(spiralPictureBox.BackgroundImage, cut_rec);

                selectPictureBox.Image = selectBMP;
                sprial_cvs.Dispose();
                SelectToDraw();
            }

            // Same stamp pattern, with the size taken from sizePNumericUpDown and the image from
            // polygonPictureBox.
            if (timberRadioButton.Checked && diagramStart)
            {
            
                int rangX = (int)sizePNumericUpDown.Value;
                int rangY = (int)sizePNumericUpDown.Value;
                int dotX = (cursorPositionX - 1) * workSize_Width + x ;
                int dotY = (cursorPositionY - 1) * workSize_Height + y ;
                int pictureEnd_X = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int pictureEnd_Y = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                // Push-back example: in a 32-pixel area starting at 0 with size 12, a cursor at 25
                // would end at 37, so it moves to 20.
                if (dotX + rangX > pictureEnd_X)
                {
                    dotX = pictureEnd_X - rangX;
                }
                if (dotY + rangY > pictureEnd_Y)
                {
                    dotY = pictureEnd_Y - rangY;
                }
                ClearDotArea();

                Rectangle cut_rec = new Rectangle(dotX, dotY, rangX, rangY);
                // Starts from the whole scroll image, like the pattern stamps.
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Graphics polygon_cvs = Graphics.FromImage(selectBMP);
                polygon_cvs.DrawImage(polygonPictureBox.BackgroundImage,cut_rec);

                selectPictureBox.Image = selectBMP;
                polygon_cvs.Dispose();
                SelectToDraw();
            }

            // Same as the previous branch, using the same size control and the same
            // polygonPictureBox image.
            if (cornRadioButton.Checked && diagramStart)
            {
                int rangX = (int)sizePNumericUpDown.Value;
                int rangY = (int)sizePNumericUpDown.Value;
                int dotX = (cursorPositionX - 1) * workSize_Width + x;
                int dotY = (cursorPositionY - 1) * workSize_Height + y;
                int pictureEnd_X = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int pictureEnd_Y = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                if (dotX + rangX > pictureEnd_X)
                {
                    dotX = pictureEnd_X - rangX;
                }
                if (dotY + rangY > pictureEnd_Y)
                {
                    dotY = pictureEnd_Y - rangY;
                }
                ClearDotArea();

                Rectangle cut_rec = new Rectangle(dotX, dotY, rangX, rangY);
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Graphics polygon_cvs = Graphics.FromImage(selectBMP);
                polygon_cvs.DrawImage(polygonPictureBox.BackgroundImage ,cut_rec);

                selectPictureBox.Image = selectBMP;
                polygon_cvs.Dispose();
                SelectToDraw();
            }

            // Runs whichever branch was taken. If none was, selectBMP still holds the bitmap from
            // an earlier call, and it replaces the undo image set at the top. The pen is released
            // last, after every branch that used it.
            selectPictureBox.Image = selectBMP;
            plotPen.Dispose();
        }


    }
}
