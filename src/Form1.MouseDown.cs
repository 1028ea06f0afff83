/*
 * Handles a mouse press on the magnified drawing grid. It converts the press position into a cell
 * of the visible window and an absolute pixel of the full image, then runs whichever tool branches
 * the current flags and radio buttons select. Most left-button tools edit a copy of the bitmap
 * held by selectPictureBox and assign it back. Two-click shapes store the first press in
 * diagramStartPoint, set diagramStart and snapshot the image into scrollPictureBox; the second
 * press draws on a copy of that snapshot and clears diagramStart. Edits end with SelectToDraw and
 * SaveCurrentImage, and the normal exit runs SelectToDraw and CutToTile and disposes the shared
 * pen and brush. The middle button picks a colour from the displayed grid, the right button paints
 * the background colour or cancels a pending shape, and several branches return early and skip the
 * closing steps.
 */
namespace dotPicDraw
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// The visible window starts in the image at ((cursorPositionX - 1) * workSize_Width,
        /// (cursorPositionY - 1) * workSize_Height), so position 1 is the leftmost or topmost
        /// window. Nearly every branch turns a window cell into an image pixel with that offset.
        /// The bitmaps copied here come from drawPictureBox.Image, selectPictureBox.Image and
        /// scrollPictureBox.Image, and those must hold images when the matching branch runs.
        /// </summary>
        private void DrawPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Display pixels per image pixel, using integer division, so any remainder of the
            // control size is a strip outside the grid. For example, a 500-pixel-wide box with
            // workSize_Width 32 gives cells 15 wide, and the grid covers only the first 480
            // pixels.
            int dotSize_Width = drawPictureBox.Width / workSize_Width;
            int dotSize_Height = drawPictureBox.Height / workSize_Height;
            // Cell column and row inside the visible window, counted from 0. With 15-pixel cells,
            // e.X = 47 gives dotX = 3, the fourth cell.
            int dotX = e.X / dotSize_Width;
            int dotY = e.Y / dotSize_Height;

            // The dash and gap lengths come from the two spinners and are repeated twice in the
            // pattern. The pattern is applied to the pen only under the line-style condition
            // below.
            float dashLength = (float)tipNumericUpDown.Value;
            float dashSpace = (float)spcNumericUpDown.Value;
            float[] dashPattern = new float[] { dashLength, dashSpace, dashLength, dashSpace };
            // Bounding-box corners filled in by the polygon and Bezier branches. Their scans
            // always start from the first vertex, so both corners are written before they are
            // read.
            Point maxPoint = new Point(0, 0);
            Point minPoint = new Point(0, 0);

            // The undo controls are enabled before any bounds check, so they stay enabled even
            // when the press is rejected just below.
            前に戻すToolStripMenuItem.Enabled = true;
            undoToolStripButton.Enabled = true;

            // A press in the leftover strip right of the grid gives a column of workSize_Width or
            // more. For example, e.X = 490 with 15-pixel cells and a 32-cell window gives 32.
            // Folding such values to workSize_Width lets one equality test reject them.
            if (dotX > workSize_Width)
            {
                dotX = workSize_Width;
            }
            if (dotY > workSize_Height)
            {
                dotY = workSize_Height;
            }
            // This returns before the pen and brush are created, so nothing needs disposing and no
            // tool runs for presses outside the grid.
            if ((dotX == workSize_Width) || (dotY == workSize_Height))
            {
                return;
            }
            // Top-left corner of the pressed cell in display pixels. Only the right-button
            // background fill uses it.
            int cellX = dotX * dotSize_Width;
            int cellY = dotY * dotSize_Height;

            // One pen is shared by all outline branches. Several gradient branches replace it with
            // a pen built from a gradient brush, and whichever pen the variable holds at the
            // normal exit is disposed there.
            Pen pen = new Pen(foreColorPanel.BackColor);
            // The dash pattern is used only when line style index 1 is selected and the current
            // tool is not a filled ellipse, a filled regular polygon or a polygon fill. Their
            // outlines therefore stay solid.
            if (((lineDomainUpDown.SelectedIndex == 1) && !fillEllipseRadioButton.Checked) && (!fillNkakuRadioButton.Checked && !polyFill))
            {
                pen.DashPattern = dashPattern;
            }
            // Shared fill brush, solid in the foreground colour by default. It is replaced by a
            // hatch brush here, or by a gradient brush in the shape branches, and the final one is
            // disposed at the end.
            Brush brush = new SolidBrush(foreColorPanel.BackColor);
            // Set on every press that passes the bounds check, before any tool runs.
            donotSave = true;

            // With the pattern box ticked, fills use a hatch of the foreground colour over the
            // background colour instead of the solid brush.
            if (patternCheckBox.Checked)
            {
                // The pattern last chosen in the list, as the pattern panel shows it.
                HatchStyle style = HatchStyleFromPatternNo(patternNo);
                brush = new HatchBrush(style, foreColorPanel.BackColor, backColorPanel.BackColor);
            }

            // The left-button tool blocks are separate if statements rather than an else-if chain.
            // Every block whose flag or radio button is set runs in order, until one returns, as
            // the polygon block always does.
            if (e.Button == MouseButtons.Left)
            {
                // Bucket fill limited to the visible window. It spreads from the pressed pixel to
                // its four neighbours while their colours pass Similar against the start colour
                // with the paintBarValue tolerance.
                if (paintCheck)
                {
                    // sourceImage is a copy of the magnified display and is used only to sample
                    // the colour under the mouse. fillImage is a copy of the full-resolution image
                    // and is both read and painted.
                    Bitmap sourceImage = new Bitmap(drawPictureBox.Image);
                    Bitmap fillImage = new Bitmap(selectPictureBox.Image);

                    Color startColor;
                    Color fillColor;
                    Point startPoint;
                    int visibleMinX;
                    int visibleMinY;
                    int visibleMaxX;
                    int visibleMaxY;
                    int paintValue;
                    bool blackMismatch;
                    int visitedWidth;
                    int visitedHeight;
                    bool[,] visited;
                    Stack<Point> stack;
                    Point current;
                    int currentX;
                    int currentY;
                    Color currentColor;

                    // The start colour is read from the display at raw mouse coordinates, while
                    // every later comparison reads fillImage at image coordinates.
                    startColor = sourceImage.GetPixel(e.X, e.Y);
                    fillColor = foreColorPanel.BackColor;
                    // Absolute image pixel of the pressed cell. For example, window position (2,1)
                    // with a 32-by-32 window and cell (5,7) gives (37,7).
                    startPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);

                    // The bounds of the visible window in image pixels, half-open:
                    // [visibleMinX, visibleMaxX) by [visibleMinY, visibleMaxY).
                    visibleMinX = (cursorPositionX - 1) * workSize_Width;
                    visibleMinY = (cursorPositionY - 1) * workSize_Height;
                    visibleMaxX = visibleMinX + workSize_Width;
                    visibleMaxY = visibleMinY + workSize_Height;
                    // Tolerance passed to Similar for every comparison in this fill.
                    paintValue = paintBarValue;
                    blackMismatch = false;
                    // Sizing visited to the far edge of the window covers every pixel the bounds
                    // test below can let through.
                    visitedWidth = visibleMaxX;
                    visitedHeight = visibleMaxY;
                    // visited is sized from the image origin up to the window's far edge, not just
                    // the window. Because of that, absolute currentX and currentY can index it
                    // directly.
                    visited = new bool[visitedWidth, visitedHeight];
                    stack = new Stack<Point>();
                    // Seeds the fill with the pressed pixel. If it fails the similarity test
                    // itself, nothing is painted.
                    stack.Push(new Point(startPoint.X, startPoint.Y));

                    // Depth-first fill driven by an explicit stack. Neighbours are pushed without
                    // checks and filtered when popped: window bounds first, then visited, then
                    // colour.
                    while (stack.Count > 0)
                    {
                        current = stack.Pop();

                        currentX = current.X;
                        currentY = current.Y;
                        // Reset for each popped pixel, so a blocked pixel does not stop later
                        // pixels from being painted.
                        blackMismatch = false;

                        // 可視範囲外は探索しない
                        if ((currentX < visibleMinX) || (currentX >= visibleMaxX) ||
                            (currentY < visibleMinY) || (currentY >= visibleMaxY))
                        {
                            continue;
                        }
                        // Testing visited before reading the colour keeps painted pixels from
                        // being read and expanded again after their colour has changed to
                        // fillColor.
                        if (visited[currentX, currentY])
                        {
                            continue;
                        }

                        currentColor = fillImage.GetPixel(currentX, currentY);
                        // A pixel that fails is not marked visited. It can be pushed and tested
                        // again from another neighbour, but it stays unpainted each time.
                        if (!Similar(currentColor, startColor, paintValue))
                        {
                            continue;
                        }
                        // Marking happens before the black test, so a pixel blocked below is also
                        // never examined again.
                        visited[currentX, currentY] = true;
                        // Start pixel fully transparent black and this pixel opaque black: the
                        // pixel is left unpainted and not expanded, even when Similar accepted it.
                        // The fill therefore stops at that boundary.
                        if ((startColor.A == 0) && (startColor.R == 0) && (startColor.G == 0) && (startColor.B == 0) && (currentColor.A == 0xff) && (currentColor.R == 0) && (currentColor.G == 0) && (currentColor.B == 0))
                        {
                            blackMismatch = true;
                        }
                        // The reverse case, opaque black start and fully transparent black pixel,
                        // blocks the same way.
                        if ((startColor.A == 0xff) && (startColor.R == 0) && (startColor.G == 0) && (startColor.B == 0) && (currentColor.A == 0) && (currentColor.R == 0) && (currentColor.G == 0) && (currentColor.B == 0))
                        {
                            blackMismatch = true;
                        }
                        if (!blackMismatch)
                        {
                            // Paints the pixel and pushes its four neighbours. Neighbours outside
                            // the window, including negative coordinates, are dropped when popped.
                            fillImage.SetPixel(currentX, currentY, fillColor);
                            stack.Push(new Point(currentX + 1, currentY));
                            stack.Push(new Point(currentX - 1, currentY));
                            stack.Push(new Point(currentX, currentY + 1));
                            stack.Push(new Point(currentX, currentY - 1));
                        }
                    }
                    // The filled copy becomes the working image. Clearing diagramStart below drops
                    // any pending first press of a two-click shape.
                    selectPictureBox.Image = fillImage;
                    SelectToDraw();
                    sourceImage.Dispose();
                    diagramStart = false;
                    SaveCurrentImage();
                }
                // Region cutout: the connected area of the pressed colour inside the window is
                // made fully transparent in the working image.
                if (clipOut)
                {
                    Bitmap sourceImage = new Bitmap(drawPictureBox.Image);
                    Bitmap maskImage = new Bitmap(selectPictureBox.Image);

                    // Sampled from the display at mouse coordinates. The mask pixels are then
                    // compared to it for exact equality.
                    Color startColor = sourceImage.GetPixel(e.X, e.Y);
                    Color transparentColor = Color.Transparent;
                    Point startPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);

                    // 可視範囲の計算
                    int visibleMinX = (cursorPositionX - 1) * workSize_Width;
                    int visibleMinY = (cursorPositionY - 1) * workSize_Height;
                    int visibleMaxX = visibleMinX + workSize_Width;
                    int visibleMaxY = visibleMinY + workSize_Height;

                    // Clicking an already transparent pixel returns at once. Without this, every
                    // transparent pixel would match and be set to itself again, and the final
                    // refresh calls at the end of the handler would be skipped.
                    if (startColor.A == 0) return;

                    Stack<Point> stack = new Stack<Point>();
                    stack.Push(startPoint);

                    // No visited array is needed. Each matched pixel is rewritten with alpha 0,
                    // and the early return guarantees startColor has nonzero alpha, so a pixel can
                    // match only once and the stack drains.
                    while (stack.Count > 0)
                    {
                        Point current = stack.Pop();

                        // 可視範囲内かつマスク色（startColor）であるかをチェック
                        if (current.X < visibleMaxX && current.X >= visibleMinX &&
                            current.Y < visibleMaxY && current.Y >= visibleMinY)
                        {
                            // Exact colour equality with no tolerance, unlike the Similar test of
                            // the paint fill.
                            if (maskImage.GetPixel(current.X, current.Y) == startColor)
                            {
                                // 可視範囲内のピクセルをselectPictureBox上で透明化
                                maskImage.SetPixel(current.X, current.Y, transparentColor);

                                // 周囲のピクセルをスタックにプッシュ
                                stack.Push(new Point(current.X - 1, current.Y));
                                stack.Push(new Point(current.X + 1, current.Y));
                                stack.Push(new Point(current.X, current.Y - 1));
                                stack.Push(new Point(current.X, current.Y + 1));
                            }
                        }
                    }

                    selectPictureBox.Image = maskImage;
                    SelectToDraw();
                    sourceImage.Dispose();
                    diagramStart = false;
                    SaveCurrentImage();
                }
                // Soft glow: two presses define a rectangle, and an ellipse inside it is filled
                // with a path gradient of the foreground colour.
                if (blurCheck)
                {
                    // First press of a two-click shape. The same pattern recurs in the branches
                    // below.
                    if (!diagramStart)
                    {
                        // Stores the absolute start pixel and keeps the current image in
                        // scrollPictureBox. The second press draws on a copy of that snapshot, not
                        // of whatever selectPictureBox holds by then.
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        // Rectangle between the two presses. For example, a start of (10,5) and a
                        // second press of (4,9) give width 6 and height 4, then x 4 and y 5 after
                        // the corner tests below.
                        int width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                        int height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                        // Clicks on one row or column still give an ellipse that a gradient brush
                        // can take.
                        if (width == 0) width = 1;
                        if (height == 0) height = 1;
                        int x = diagramStartPoint.X;
                        int y = diagramStartPoint.Y;
                        if ((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X)
                        {
                            x = ((cursorPositionX - 1) * workSize_Width) + dotX;
                        }
                        if ((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y)
                        {
                            y = ((cursorPositionY - 1) * workSize_Height) + dotY;
                        }
                        Rectangle rect = new Rectangle(x, y, width, height);
                        // The label text must hold an integer, or int.Parse throws. The value
                        // chooses the gradient centre through SelectPosToPointF.
                        int centerPosValue = int.Parse(gradetionPosLabel.Text);
                        GraphicsPath gradientPath = new GraphicsPath();
                        gradientPath.AddEllipse(rect);
                        // The rim keeps the foreground colour's RGB at alpha 0x10, so the glow
                        // fades from the centre colour to almost transparent at the edge.
                        Color rimColor = Color.FromArgb(0x10, foreColorPanel.BackColor);
                        PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                        pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                        pathGradientBrush.CenterColor = foreColorPanel.BackColor;
                        pathGradientBrush.SurroundColors = new Color[] { rimColor };
                        brush = pathGradientBrush;
                        // The path is disposed right after the brush is built from it. The brush
                        // stays in the shared variable and is disposed at the end of the handler.
                        gradientPath.Dispose();
                        // tempBMP is a copy of the snapshot taken at the first press, so only the
                        // ellipse is added to that earlier state.
                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        g.FillEllipse(brush, x, y, width, height);
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Shine: the first press is the centre, and the second sets the size of a
                // white-centred gradient ellipse or star.
                if (shinCheck)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        int pointCount = 5;
                        // Width and height are twice the distance from the centre, so the shape is
                        // centred on the first press. A centre of (20,20) and a press at (26,17)
                        // give 12 by 6.
                        int width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X) * 2;
                        int height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y) * 2;
                        if (width == 0) width = 1;
                        if (height == 0) height = 1;
                        // Both coordinate paths give the centre minus the offset. In the same
                        // example, x = 20 - (26 - 20) = 14, and y stays 17 because the press is
                        // above the centre, giving rectangle (14,17,12,6) around (20,20).
                        int x = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX);
                        int y = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY);
                        if (!((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X))
                        {
                            x = diagramStartPoint.X - ((((cursorPositionX - 1) * workSize_Width) + dotX) - diagramStartPoint.X);
                        }
                        if (!((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y))
                        {
                            y = diagramStartPoint.Y - ((((cursorPositionY - 1) * workSize_Height) + dotY) - diagramStartPoint.Y);
                        }
                        Rectangle rect = new Rectangle(x, y, width, height);
                        int centerPosValue = int.Parse(gradetionPosLabel.Text);
                        GraphicsPath gradientPath = new GraphicsPath();
                        gradientPath.AddEllipse(rect);
                        Color rimColor = Color.FromArgb(0x10, foreColorPanel.BackColor);
                        PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                        pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                        // Unlike the glow branch, the centre colour is white here. Only the rim
                        // takes the foreground colour at alpha 0x10.
                        pathGradientBrush.CenterColor = Color.White;
                        pathGradientBrush.SurroundColors = new Color[] { rimColor };
                        brush = pathGradientBrush;
                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        // Style 0 fills an ellipse. Styles 1 to 8 map to stars with 3, 4, 5, 6, 8,
                        // 10, 12 or 16 points, and any other value keeps the default of 5.
                        if (shineStyle == 0)
                        {
                            g.FillEllipse(brush, x, y, width, height);
                        }
                        else
                        {
                            switch (shineStyle)
                            {
                                case 1:
                                    pointCount = 3;
                                    break;

                                case 2:
                                    pointCount = 4;
                                    break;

                                case 3:
                                    pointCount = 5;
                                    break;

                                case 4:
                                    pointCount = 6;
                                    break;

                                case 5:
                                    pointCount = 8;
                                    break;

                                case 6:
                                    pointCount = 10;
                                    break;

                                case 7:
                                    pointCount = 12;
                                    break;

                                case 8:
                                    pointCount = 0x10;
                                    break;
                            }
                            // Two entries per point: an outer tip followed by the inner corner
                            // after it.
                            starPoint = new PointF[pointCount * 2];
                            int pointIndex = 0;
                            PointF innerPoint = new PointF(0f, 0f);
                            PointF outerPoint = new PointF(0f, 0f);
                            int offsetX = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                            int offsetY = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                            // Tip length is the larger of the two offsets. Short tips are 0.7 of
                            // it and inner corners 0.4. For example, offsets 20 and 10 give 20, 14
                            // and 8.
                            float tipRadius = (offsetX > offsetY) ? ((float)offsetX) : ((float)offsetY);
                            float longRadius = tipRadius;
                            float shortRadius = tipRadius * 0.7f;
                            float innerRadius = tipRadius * 0.4f;
                            // 360 / pointCount is integer division done before the conversion to
                            // float. For 16 points the step is 22 degrees, so the 16 steps span
                            // 352 degrees.
                            float stepDegrees = 360 / pointCount;
                            // The odd branch reduces to 90. With y pointing down, tips fall at 90
                            // + k*step degrees for even counts and at 90 - step/2 + k*step for odd
                            // ones, so one tip points straight up. For 5 points the tips are at
                            // 54, 126, 198, 270 and 342.
                            float startDegrees = ((pointCount % 2) == 0) ? (90f + (stepDegrees / 2f)) : ((90f - (stepDegrees / 2f)) + (stepDegrees / 2f));
                            // 0.01745 is degrees-to-radians, close to pi/180.
                            float stepAngle = stepDegrees * 0.01745f;
                            float startAngle = startDegrees * 0.01745f;
                            float halfStep = stepAngle / 2f;
                            // After ClearDotArea, the window region of the snapshot is drawn back
                            // onto tempBMP at the same position before the star is filled.
                            ClearDotArea();
                            Rectangle windowRect = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                            g.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, windowRect, GraphicsUnit.Pixel);

                            // With 10 points the alternation starts on a short tip. With 8, 12 or
                            // 16 it starts on a long one.
                            if (pointCount == 10)
                            {
                                tipRadius = shortRadius;
                            }
                            // The 0.1-radian margin makes the loop run exactly pointCount times
                            // despite float accumulation. The smallest step, 22 degrees, is about
                            // 0.38 radians, so the margin can neither add nor drop an iteration.
                            for (float angle = startAngle; angle <= startAngle + (stepAngle * pointCount) - 0.1f; angle += stepAngle)
                            {
                                // Inner corners sit at the step angles, and tips sit half a step
                                // earlier, midway between two inner corners.
                                innerPoint.X = (float)(diagramStartPoint.X + (innerRadius * Math.Cos(angle)));
                                innerPoint.Y = (float)(diagramStartPoint.Y + (innerRadius * Math.Sin(angle)));
                                outerPoint.X = (float)(diagramStartPoint.X + (tipRadius * Math.Cos(angle - halfStep)));
                                outerPoint.Y = (float)(diagramStartPoint.Y + (tipRadius * Math.Sin(angle - halfStep)));
                                starPoint[pointIndex] = outerPoint;
                                starPoint[pointIndex + 1] = innerPoint;
                                pointIndex += 2;
                                // Stars with more than six points alternate long and short tips
                                // after each point.
                                if (pointCount > 6)
                                {
                                    if (tipRadius == longRadius)
                                    {
                                        tipRadius = shortRadius;
                                    }
                                    else
                                    {
                                        tipRadius = longRadius;
                                    }
                                }
                            }
                            // The earlier gradientPath is replaced here without being disposed. Only
                            // this second path is disposed below.
                            gradientPath = new GraphicsPath();
                            // The star outline replaces the ellipse as the gradient path. The
                            // centre point is still taken from the ellipse rectangle.
                            gradientPath.AddPolygon(starPoint);
                            rimColor = Color.FromArgb(0x10, foreColorPanel.BackColor);
                            pathGradientBrush = new PathGradientBrush(gradientPath);
                            pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                            pathGradientBrush.CenterColor = Color.White;
                            pathGradientBrush.SurroundColors = new Color[] { rimColor };
                            brush = pathGradientBrush;
                            // The star is only filled and gets no outline.
                            g.FillPolygon(brush, starPoint);
                        }
                        gradientPath.Dispose();
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Pencil: sets the pressed pixel of a copy of the working image to the foreground
                // colour.
                if (dotRadioButton.Checked)
                {
                    Color pixelColor = foreColorPanel.BackColor;
                    drawBMP = new Bitmap(selectPictureBox.Image);
                    drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY, pixelColor);
                    // Thick mode paints the 3-by-3 block around the cell, clipped to the window.
                    // At dotX = 0, firstX becomes 0 and lastX 1, so two columns are painted.
                    if (thick)
                    {
                        int blockX;
                        int blockY;
                        int lastX = dotX + 1;
                        int lastY = dotY + 1;
                        int firstX = dotX - 1;
                        int firstY = dotY - 1;
                        // On the last column or row the block stops at the cell itself rather than
                        // spilling into the next window.
                        if (lastX > (workSize_Width - 1))
                        {
                            lastX = dotX;
                        }
                        if (lastY > (workSize_Height - 1))
                        {
                            lastY = dotY;
                        }
                        if (firstX < 0)
                        {
                            firstX = 0;
                        }
                        if (firstY < 0)
                        {
                            firstY = 0;
                        }
                        blockX = firstX;
                        while (blockX <= lastX)
                        {
                            blockY = firstY;
                            while (blockY <= lastY)
                            {
                                // Block cells are window-relative and get the window offset here,
                                // as for the centre pixel.
                                drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + blockX, ((cursorPositionY - 1) * workSize_Height) + blockY, pixelColor);
                                blockY++;
                            }
                            blockX++;
                        }
                    }
                    selectPictureBox.Image = drawBMP;
                    SelectToDraw();
                    SaveCurrentImage();
                }
                // Eraser: sets pixels of the working image to Color.Transparent.
                if (eraseCheck)
                {
                    Color transparent = Color.Transparent;
                    drawBMP = new Bitmap(selectPictureBox.Image);
                    drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY, transparent);
                    // A positive eraseTip clears a square with sides of 2 * eraseTip + 1, clipped
                    // to the window. With eraseTip 2 at dotX 1, firstX -1 becomes 0 and lastX is
                    // 3, so columns 0 to 3 are cleared.
                    if (eraseTip > 0)
                    {
                        int blockX;
                        int blockY;
                        int lastX = dotX + eraseTip;
                        int lastY = dotY + eraseTip;
                        int firstX = dotX - eraseTip;
                        int firstY = dotY - eraseTip;
                        // Pulls the far edge back to the last in-window cell. For example, in a
                        // 32-wide window with dotX = 30 and eraseTip = 3, lastX is 33. The
                        // overshoot is 2, so the edge becomes 30 + 1 = 31.
                        if (lastX > (workSize_Width - 1))
                        {
                            int clippedTipX = eraseTip - (lastX - (workSize_Width - 1));
                            lastX = dotX + clippedTipX;
                        }
                        if (lastY > (workSize_Height - 1))
                        {
                            int clippedTipY = eraseTip - (lastY - (workSize_Height - 1));
                            lastY = dotY + clippedTipY;
                        }
                        // The near edges clamp straight to 0, the first cell of the window.
                        if (firstX < 0)
                        {
                            firstX = 0;
                        }
                        if (firstY < 0)
                        {
                            firstY = 0;
                        }
                        blockX = firstX;
                        while (blockX <= lastX)
                        {
                            blockY = firstY;
                            while (blockY <= lastY)
                            {
                                drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + blockX, ((cursorPositionY - 1) * workSize_Height) + blockY, transparent);
                                blockY++;
                            }
                            blockX++;
                        }
                    }
                    selectPictureBox.Image = drawBMP;
                    SelectToDraw();
                    SaveCurrentImage();
                }
                // Polygon from the vertex list in pointListView. Each press redraws an orange
                // preview, and the line or fill modes draw the final shape and leave polygon mode.
                if (polygon)
                {
                    // Stays 20 when no (0,0) row is found; polyPoint then gets room for all 20
                    // rows.
                    int pointCount = 20;
                    bool endRowFound = false;
                    Point listPoint = new Point(0, 0);
                    Point clickedDot = new Point(dotX, dotY);
                    // Outside the line and fill modes the press edits a vertex. The clicked
                    // window-relative cell is written into SelectedItems at index
                    // SelectedIndices.Count - 1, the last selected item, and the list is read back
                    // below in the same press.
                    if (!(polyLine || polyFill) && pointListView.SelectedItems.Count > 0)
                    {
                        pointListView.SelectedItems[pointListView.SelectedIndices.Count - 1].SubItems[1].Text = clickedDot.X.ToString();
                        pointListView.SelectedItems[pointListView.SelectedIndices.Count - 1].SubItems[2].Text = clickedDot.Y.ToString();
                    }
                    // Exactly 20 rows are read, so the list needs at least 20 items with integer
                    // text in sub-items 1 and 2. The first row holding (0,0) ends the vertex list,
                    // so a real vertex at window cell (0,0) cannot be used. Rows (5,5), (10,3),
                    // (8,12), (0,0) give pointCount 3.
                    for (int row = 0; row < 20; row++)
                    {
                        listPoint.X = int.Parse(pointListView.Items[row].SubItems[1].Text);
                        listPoint.Y = int.Parse(pointListView.Items[row].SubItems[2].Text);
                        if (row == 0)
                        {
                            // Set from row 0 on every pass, in absolute image coordinates.
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + listPoint.X, ((cursorPositionY - 1) * workSize_Height) + listPoint.Y);
                        }
                        if (((listPoint.X == 0) && (listPoint.Y == 0)) && !endRowFound)
                        {
                            pointCount = row;
                            endRowFound = true;
                            // endRowFound keeps later (0,0) rows from resizing the array. If row 0
                            // is (0,0), the array is empty and nothing is drawn.
                            polyPoint = new Point[pointCount];
                        }
                    }
                    if (!endRowFound) polyPoint = new Point[pointCount];
                    for (int row = 0; row < pointCount; row++)
                    {
                        // List values are window-relative. For example, row (5,5) in window
                        // position (2,1) with a 32-pixel window becomes (37,5).
                        polyPoint[row].X = int.Parse(pointListView.Items[row].SubItems[1].Text) + ((cursorPositionX - 1) * workSize_Width);
                        polyPoint[row].Y = int.Parse(pointListView.Items[row].SubItems[2].Text) + ((cursorPositionY - 1) * workSize_Height);
                    }
                    // The preview starts from a copy of the working image with the window region
                    // of the snapshot drawn over it.
                    ClearDotArea();
                    Rectangle window = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Pen previewPen = new Pen(Color.Orange);

                    Graphics previewGraphics = Graphics.FromImage(selectBMP);
                    previewGraphics.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, window, GraphicsUnit.Pixel);

                    // The orange preview needs at least two vertices. Two vertices give a line
                    // drawn out and back.
                    if (pointCount > 1)
                    {
                        previewGraphics.DrawPolygon(previewPen, polyPoint);
                    }
                    selectPictureBox.Image = selectBMP;
                    previewGraphics.Dispose();
                    SelectToDraw();

                    // 直線は始点と終点をつなげる。二点に満たないうちは描かない
                    if (polyLine && pointCount > 1)
                    {
                        // 座標初期化
                        Point minSoFar = polyPoint[0];
                        Point maxSoFar = polyPoint[0];
                        // Finds the bounding box of the vertices. minPoint is the minimum corner and
                        // maxPoint is the maximum corner, used as the gradient rectangle. For
                        // example, vertices (3,4), (10,2), (6,9) give minPoint = (3,2) and maxPoint =
                        // (10,9).
                        for (int i = 0; i <= (pointCount - 1); i++)
                        {
                            // Using <= and >= means the first vertex, equal to the seed, writes
                            // all four coordinates of minPoint and maxPoint.
                            if (polyPoint[i].X <= minSoFar.X)
                            {
                                minPoint.X = polyPoint[i].X;
                                minSoFar.X = polyPoint[i].X;
                            }
                            if (polyPoint[i].X >= maxSoFar.X)
                            {
                                maxPoint.X = polyPoint[i].X;
                                maxSoFar.X = polyPoint[i].X;
                            }
                            if (polyPoint[i].Y <= minSoFar.Y)
                            {
                                minPoint.Y = polyPoint[i].Y;
                                minSoFar.Y = polyPoint[i].Y;
                            }
                            if (polyPoint[i].Y >= maxSoFar.Y)
                            {
                                maxPoint.Y = polyPoint[i].Y;
                                maxSoFar.Y = polyPoint[i].Y;
                            }
                        }
                        int x = minPoint.X;
                        int y = minPoint.Y;
                        // The window offsets cancel, leaving maxPoint.X - minPoint.X. The example
                        // above gives 10 - 3 = 7 by 9 - 2 = 7.
                        int width = maxPoint.X - ((cursorPositionX - 1) * workSize_Width) - (minPoint.X - ((cursorPositionX - 1) * workSize_Width));
                        int height = maxPoint.Y - ((cursorPositionY - 1) * workSize_Height) - (minPoint.Y - ((cursorPositionY - 1) * workSize_Height));
                        if (gradetionCheckBox.Checked && overRadioButton.Checked)
                        {
                            Rectangle rect = new Rectangle(x, y, width, height);
                            brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                            pen = new Pen(brush);
                        }

                        // This copies selectPictureBox.Image, which now carries the orange
                        // preview. The snapshot's window region is drawn over it before the final
                        // outline.
                        tempBMP = new Bitmap(selectPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        g.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, window, GraphicsUnit.Pixel);
                        // The outline uses the shared pen: solid, dashed, or the linear-gradient
                        // pen built just above.
                        g.DrawPolygon(pen, polyPoint);
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                        // Leaving polygon mode unticks its box and selects the pencil, so the next
                        // press draws a dot.
                        polyLine = false;
                        polygon = false;
                        polyCheckBox.Checked = false;
                        dotRadioButton.Checked = true;
                    }

                    // 塗りつぶしは始点から終点へ描く
                    if (polyFill && pointCount > 1)
                    {
                        // 座標初期化
                        Point minSoFar = polyPoint[0];
                        Point maxSoFar = polyPoint[0];
                        for (int i = 0; i <= (pointCount - 1); i++)
                        {
                            // 最小値と最大値を格納
                            if (polyPoint[i].X <= minSoFar.X)
                            {
                                minPoint.X = polyPoint[i].X;
                                minSoFar.X = polyPoint[i].X;
                            }
                            if (polyPoint[i].X >= maxSoFar.X)
                            {
                                maxPoint.X = polyPoint[i].X;
                                maxSoFar.X = polyPoint[i].X;
                            }
                            if (polyPoint[i].Y <= minSoFar.Y)
                            {
                                minPoint.Y = polyPoint[i].Y;
                                minSoFar.Y = polyPoint[i].Y;
                            }
                            if (polyPoint[i].Y >= maxSoFar.Y)
                            {
                                maxPoint.Y = polyPoint[i].Y;
                                maxSoFar.Y = polyPoint[i].Y;
                            }
                        }
                        int x = minPoint.X;
                        int y = minPoint.Y;
                        int width = maxPoint.X - ((cursorPositionX - 1) * workSize_Width) - (minPoint.X - ((cursorPositionX - 1) * workSize_Width));
                        int height = maxPoint.Y - ((cursorPositionY - 1) * workSize_Height) - (minPoint.Y - ((cursorPositionY - 1) * workSize_Height));
                        // Gradient fill. The linear mode spans the bounding box, and the centre
                        // mode builds a path gradient.
                        if (gradetionCheckBox.Checked)
                        {
                            Rectangle rect;
                            if (overRadioButton.Checked)
                            {
                                rect = new Rectangle(x, y, width, height);
                                brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                                pen = new Pen(brush);
                            }
                            if (centerRadioButton.Checked)
                            {
                                // Radius of a circle around the bounding box, from integer half
                                // sizes, plus 1. Width 10 and height 6 give sqrt(25 + 9) = 5.83,
                                // truncated to 5, then 6. The ellipse is then (x - 1, y - 3, 13,
                                // 13).
                                int gradientRadius = (int)Math.Sqrt(Math.Pow((width / 2), 2.0) + Math.Pow((height / 2), 2.0));
                                gradientRadius++;
                                int centerPosValue = int.Parse(gradetionPosLabel.Text);
                                GraphicsPath gradientPath = new GraphicsPath();
                                // With gradeType off the gradient runs over that circle. With it
                                // on, it runs over the polygon itself.
                                if (!gradeType)
                                {
                                    rect = new Rectangle((x + (width / 2)) - gradientRadius, (y + (height / 2)) - gradientRadius, (gradientRadius * 2) + 1, (gradientRadius * 2) + 1);
                                    gradientPath.AddEllipse(rect);
                                }
                                else
                                {
                                    rect = new Rectangle(x, y, width, height);
                                    gradientPath.AddPolygon(polyPoint);
                                }
                                PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                                pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                                pathGradientBrush.CenterColor = firstColorButton.BackColor;
                                pathGradientBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
                                brush = pathGradientBrush;
                                pen = new Pen(brush);
                                gradientPath.Dispose();
                            }
                        }

                        tempBMP = new Bitmap(selectPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        // RenderingOrigin sets where hatch patterns start, so a hatch fill lines
                        // up with the shape's minimum corner.
                        g.RenderingOrigin = new Point(x, y);
                        g.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, window, GraphicsUnit.Pixel);
                        // Fill first, then outline. In centre mode the pen was built from the path
                        // gradient brush.
                        g.FillPolygon(brush, polyPoint);
                        g.DrawPolygon(pen, polyPoint);
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                        polyFill = false;
                        polygon = false;
                        polyCheckBox.Checked = false;
                        dotRadioButton.Checked = true;
                    }
                    // The polygon block always ends the handler here. The tool blocks after it,
                    // the gear block, and the final SelectToDraw, CutToTile and disposal of the
                    // pen and brush are skipped on every polygon press.
                    return;
                }
                // Straight line between two presses.
                if (lineRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        int width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                        int height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                        // Like the other shape branches, a zero size is raised to 1 so the
                        // gradient rectangle is never empty.
                        if (width <= 0)
                        {
                            width = 1;
                        }
                        if (height <= 0)
                        {
                            height = 1;
                        }
                        int x = diagramStartPoint.X;
                        int y = diagramStartPoint.Y;
                        if ((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X)
                        {
                            x = ((cursorPositionX - 1) * workSize_Width) + dotX;
                        }
                        if ((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y)
                        {
                            y = ((cursorPositionY - 1) * workSize_Height) + dotY;
                        }
                        if (gradetionCheckBox.Checked && overRadioButton.Checked)
                        {
                            // One is added to each size so the gradient rectangle includes both
                            // end pixels.
                            Rectangle rect = new Rectangle(x, y, width + 1, height + 1);
                            brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                            pen = new Pen(brush);
                        }
                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        // The line is drawn in image coordinates on a copy of the first-press
                        // snapshot.
                        g.DrawLine(pen, diagramStartPoint.X, diagramStartPoint.Y, ((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Cubic Bezier over three presses, counted by bezier: start, end, then draw.
                if (bezierRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        // Press 1 stores the start. diagramStart stays false, so press 2 also
                        // comes through this branch.
                        if (bezier == 0)
                        {
                            bezierPoint[0] = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                            diagramStartPoint = bezierPoint[0];
                        }
                        // Press 2 stores the end and puts both control points at the midpoint. A
                        // start of (2,4) and an end of (10,8) give (6,6). Setting diagramStart
                        // sends the next press to the drawing branch.
                        if (bezier == 1)
                        {
                            bezierPoint[3] = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                            int x = bezierPoint[0].X + ((bezierPoint[3].X - bezierPoint[0].X) / 2);
                            int y = bezierPoint[0].Y + ((bezierPoint[3].Y - bezierPoint[0].Y) / 2);
                            bezierPoint[1] = new Point(x, y);
                            bezierPoint[2] = new Point(x, y);
                            diagramStart = true;
                        }
                    }
                    else if (bezier > 1)
                    {
                        // Press 3 draws with whatever the four points hold now. It first takes
                        // their bounding box for the gradient rectangle, with the same min/max
                        // scan as the polygon.
                        Point minSoFar = bezierPoint[0];
                        Point maxSoFar = bezierPoint[0];
                        for (int i = 0; i <= 3; i++)
                        {
                            if (bezierPoint[i].X <= minSoFar.X)
                            {
                                minPoint.X = bezierPoint[i].X;
                                minSoFar.X = bezierPoint[i].X;
                            }
                            if (bezierPoint[i].X >= maxSoFar.X)
                            {
                                maxPoint.X = bezierPoint[i].X;
                                maxSoFar.X = bezierPoint[i].X;
                            }
                            if (bezierPoint[i].Y <= minSoFar.Y)
                            {
                                minPoint.Y = bezierPoint[i].Y;
                                minSoFar.Y = bezierPoint[i].Y;
                            }
                            if (bezierPoint[i].Y >= maxSoFar.Y)
                            {
                                maxPoint.Y = bezierPoint[i].Y;
                                maxSoFar.Y = bezierPoint[i].Y;
                            }
                        }
                        int width = maxPoint.X - ((cursorPositionX - 1) * workSize_Width) - (minPoint.X - ((cursorPositionX - 1) * workSize_Width));
                        int height = maxPoint.Y - ((cursorPositionY - 1) * workSize_Height) - (minPoint.Y - ((cursorPositionY - 1) * workSize_Height));
                        if (width == 0)
                        {
                            width = 1;
                        }
                        if (height == 0)
                        {
                            height = 1;
                        }
                        int x = minPoint.X;
                        int y = minPoint.Y;
                        // The gradient origin moves to control point 2 when that point lies left
                        // of or above the start point.
                        if (bezierPoint[2].X < diagramStartPoint.X)
                        {
                            x = bezierPoint[2].X;
                        }
                        if (bezierPoint[2].Y < diagramStartPoint.Y)
                        {
                            y = bezierPoint[2].Y;
                        }
                        if (gradetionCheckBox.Checked && overRadioButton.Checked)
                        {
                            Rectangle rect = new Rectangle(x, y, width, height);
                            brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                            pen = new Pen(brush);
                        }
                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        // The curve is drawn on a copy of the snapshot refreshed at the end of
                        // each earlier press.
                        g.DrawBezier(pen, bezierPoint[0], bezierPoint[1], bezierPoint[2], bezierPoint[3]);
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        // -1 so that the increment below brings the counter back to 0 for the next
                        // curve. The points are cleared as well.
                        bezier = -1;
                        bezierPoint = new Point[4];
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                    // Runs on every press with this tool, including presses that draw nothing. The
                    // counter advances and the snapshot is retaken from the current working image.
                    bezier++;
                    scrollPictureBox.Image = selectPictureBox.Image;
                }
                // Rectangle outline, plain or with rounded corners.
                if (sqareRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        // A corner spinner of 0 selects the plain rectangle. Any other value
                        // selects the rounded path below.
                        if (roundNumericUpDown.Value == decimal.Zero)
                        {
                            int width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                            int height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                            if (width == 0)
                            {
                                width = 1;
                            }
                            if (height == 0)
                            {
                                height = 1;
                            }
                            int x = diagramStartPoint.X;
                            int y = diagramStartPoint.Y;
                            if (gradetionCheckBox.Checked && overRadioButton.Checked)
                            {
                                // The gradient rectangle is built from the first press before x
                                // and y move to the minimum corner. When the second press is left
                                // of or above the first, it starts at the first press rather than
                                // at the drawn corner.
                                Rectangle rect = new Rectangle(x, y, width, height);
                                brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                                pen = new Pen(brush);
                            }
                            if ((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X)
                            {
                                x = ((cursorPositionX - 1) * workSize_Width) + dotX;
                            }
                            if ((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y)
                            {
                                y = ((cursorPositionY - 1) * workSize_Height) + dotY;
                            }

                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            // The outline spans x to x + width, so both pressed pixels lie on it.
                            g.DrawRectangle(pen, x, y, width, height);
                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                        }
                        else
                        {
                            // 角丸四角形
                            Point topLeft = new Point(0, 0);
                            Point bottomLeft = new Point(0, 0);
                            Point topRight = new Point(0, 0);
                            Point bottomRight = new Point(0, 0);
                            GraphicsPath roundRectPath = new GraphicsPath();
                            // The absolute offsets between the presses give the shape size. A zero
                            // size is raised to 1 below.
                            int shapeWidth = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                            int shapeHeight = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                            if (shapeWidth == 0)
                            {
                                shapeWidth = 1;
                            }
                            if (shapeHeight == 0)
                            {
                                shapeHeight = 1;
                            }

                            // 描画開始点 (二つのクリックの左上)
                            int startX = Math.Min(diagramStartPoint.X, ((cursorPositionX - 1) * workSize_Width) + dotX);
                            int startY = Math.Min(diagramStartPoint.Y, ((cursorPositionY - 1) * workSize_Height) + dotY);

                            // 角丸半径
                            int radius = (int)roundNumericUpDown.Value - 2;
                            // The spinner value minus 2 gives the radius, at least 2, and the
                            // radius then shrinks to fit. For example, spinner 12 with width 15
                            // and height 30 gives 10, then 15 / 2 - 1 = 6.
                            if (radius < 2)
                            {
                                radius = 2;
                            }

                            // 半径が大きすぎるとき修正
                            if ((radius * 2) > shapeWidth)
                            {
                                // Width 2 gives 0, which the check below raises to 1. Width 1
                                // gives -1, raised to 1 here.
                                radius = (shapeWidth / 2) - 1;
                                if (radius < 0) radius = 1;
                            }
                            if ((radius * 2) > shapeHeight)
                            {
                                radius = (shapeHeight / 2) - 1;
                                if (radius < 0) radius = 1;
                            }
                            // The radius is at least 1 from here on, so every arc has a nonempty
                            // bounding square.
                            if (radius == 0) radius = 1;

                            // The spinner shows the value that gives a corrected radius; an uncorrected one stays as set.
                            roundNumericUpDown.Value = Math.Min(roundNumericUpDown.Value, radius + 2);

                            // 左上 (開始点)
                            topLeft.X = startX;
                            topLeft.Y = startY;

                            // 左下
                            bottomLeft.X = topLeft.X;
                            bottomLeft.Y = topLeft.Y + shapeHeight;

                            // 右上
                            topRight.X = topLeft.X + shapeWidth;
                            topRight.Y = topLeft.Y;

                            // 右下
                            bottomRight.X = bottomLeft.X + shapeWidth;
                            bottomRight.Y = bottomLeft.Y;

                            // GraphicsPath を作って丸い四角形を作る
                            roundRectPath.AddArc(topLeft.X, topLeft.Y, radius * 2, radius * 2, 180f, 90f);
                            // Each AddArc after the first adds a straight line from the previous
                            // arc's end, which gives the top, right and bottom edges. The figure
                            // is left open, so the left edge between (left, bottom - radius) and
                            // (left, top + radius) is missing from the path.
                            roundRectPath.AddArc(topRight.X - (radius * 2), topRight.Y, radius * 2, radius * 2, 270f, 90f);
                            roundRectPath.AddArc(bottomRight.X - (radius * 2), bottomRight.Y - (radius * 2), radius * 2, radius * 2, 0f, 90f);
                            roundRectPath.AddArc(bottomLeft.X, bottomLeft.Y - (radius * 2), radius * 2, radius * 2, 90f, 90f);

                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            g.DrawPath(pen, roundRectPath);
                            // Draws that missing left edge.
                            g.DrawLine(pen, topLeft.X, topLeft.Y + radius, bottomLeft.X, bottomLeft.Y - radius);
                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                        }
                        // Shared by the plain and rounded rectangles.
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Filled rectangle, plain or rounded, with optional gradient.
                if (fillSqareRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        if (roundNumericUpDown.Value == decimal.Zero)
                        {
                            // Adding 1 after Abs makes the fill include both clicked pixels, whichever
                            // way the drag goes.
                            int width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X) + 1;
                            // For example, presses at x 4 and x 9 give width 6, covering columns 4
                            // to 9.
                            int height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y) + 1;
                            int x = diagramStartPoint.X;
                            int y = diagramStartPoint.Y;
                            if ((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X)
                            {
                                x = ((cursorPositionX - 1) * workSize_Width) + dotX;
                            }
                            if ((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y)
                            {
                                y = ((cursorPositionY - 1) * workSize_Height) + dotY;
                            }
                            if (gradetionCheckBox.Checked)
                            {
                                Rectangle rect;
                                if (overRadioButton.Checked)
                                {
                                    rect = new Rectangle(x, y, width, height);
                                    brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                                }
                                if (centerRadioButton.Checked)
                                {
                                    // Same circle-around-the-box idea as the polygon fill, without
                                    // the extra pixel on the size. Width 10 and height 6 give
                                    // radius 6 and the square (x - 1, y - 3, 12, 12).
                                    int gradientRadius = (int)Math.Sqrt(Math.Pow((width / 2), 2.0) + Math.Pow((height / 2), 2.0));
                                    gradientRadius++;
                                    int centerPosValue = int.Parse(gradetionPosLabel.Text);
                                    GraphicsPath gradientPath = new GraphicsPath();
                                    if (!gradeType)
                                    {
                                        rect = new Rectangle((x + (width / 2)) - gradientRadius, (y + (height / 2)) - gradientRadius, (gradientRadius * 2), (gradientRadius * 2));
                                        gradientPath.AddEllipse(rect);
                                    }
                                    else
                                    {
                                        rect = new Rectangle(x, y, width, height);
                                        // With gradeType on, the gradient runs over the rectangle
                                        // itself.
                                        gradientPath.AddRectangle(rect);
                                    }
                                    PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                                    pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                                    pathGradientBrush.CenterColor = firstColorButton.BackColor;
                                    pathGradientBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
                                    brush = pathGradientBrush;
                                    gradientPath.Dispose();
                                }
                            }
                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            // Aligns a hatch brush to the rectangle's top-left corner.
                            g.RenderingOrigin = new Point(x, y);
                            g.FillRectangle(brush, x, y, width, height);
                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                        }
                        else
                        {
                            // 角丸四角を塗りつぶす
                            Point topLeft = new Point(0, 0);
                            Point bottomLeft = new Point(0, 0);
                            Point topRight = new Point(0, 0);
                            Point bottomRight = new Point(0, 0);
                            GraphicsPath roundRectPath = new GraphicsPath();

                            // マウスの移動量を計算
                            int shapeWidth = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                            // The rounded-fill path is built exactly as in the outline branch.
                            int shapeHeight = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);

                            if (shapeWidth == 0)
                            {
                                shapeWidth = 1;
                            }
                            if (shapeHeight == 0)
                            {
                                shapeHeight = 1;
                            }

                            // The upper left of the two clicks.
                            int startX = Math.Min(diagramStartPoint.X, ((cursorPositionX - 1) * workSize_Width) + dotX);
                            int startY = Math.Min(diagramStartPoint.Y, ((cursorPositionY - 1) * workSize_Height) + dotY);
                            // Abs is applied after adding 1. This gives |dx| + 1 when the second
                            // press is right of or level with the first and |dx| - 1 when it is
                            // left: offset -5 gives |-4| = 4. Only the centre-gradient radius uses
                            // these.
                            int fullWidth = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X + 1);
                            int fullHeight = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y + 1);

                            // 角丸半径
                            int radius = (int)roundNumericUpDown.Value - 2;
                            if (radius < 2)
                            {
                                radius = 2;
                            }

                            // 半径が大きすぎるとき修正
                            if ((radius * 2) > shapeWidth)
                            {
                                // 高さ、幅の小さいほう
                                radius = (shapeWidth / 2) - 1;
                                // Width 1 gives -1 and is raised to 1. Width 2 gives 0, which the
                                // check after the height test raises to 1.
                                if (radius < 0)
                                {
                                    radius = 1;
                                }
                            }
                            if ((radius * 2) > shapeHeight)
                            {
                                //　高さの小さいほう
                                radius = (shapeHeight / 2) - 1;
                                if (radius < 0)
                                {
                                    radius = 1;
                                }
                            }
                            if (radius == 0)
                            {
                                radius = 1;
                            }
                            // The spinner is lowered to radius + 2 when the radius was cut to fit
                            // and stays as set otherwise.
                            roundNumericUpDown.Value = Math.Min(roundNumericUpDown.Value, radius + 2);

                            // 左上 (開始点)
                            topLeft.X = startX;
                            topLeft.Y = startY;

                            // 左下
                            bottomLeft.X = topLeft.X;
                            bottomLeft.Y = topLeft.Y + shapeHeight;

                            // 右上
                            topRight.X = topLeft.X + shapeWidth;
                            topRight.Y = topLeft.Y;

                            // 右下
                            bottomRight.X = bottomLeft.X + shapeWidth;
                            bottomRight.Y = bottomLeft.Y;

                            // GraphicsPath を作って丸い四角形を作る
                            roundRectPath.AddArc(topLeft.X, topLeft.Y, radius * 2, radius * 2, 180f, 90f);
                            roundRectPath.AddArc(topRight.X - (radius * 2), topRight.Y, radius * 2, radius * 2, 270f, 90f);
                            roundRectPath.AddArc(bottomRight.X - (radius * 2), bottomRight.Y - (radius * 2), radius * 2, radius * 2, 0f, 90f);
                            roundRectPath.AddArc(bottomLeft.X, bottomLeft.Y - (radius * 2), radius * 2, radius * 2, 90f, 90f);

                            // These adjust only the hatch rendering origin below, using
                            // cursorPositionX - 2. They do not move the shape, which is already
                            // placed at the upper left of the two clicks.
                            if ((((cursorPositionX - 2) * workSize_Width) + dotX) < diagramStartPoint.X)
                            {
                                startX = ((cursorPositionX - 2) * workSize_Width) + dotX;
                            }
                            if ((((cursorPositionY - 2) * workSize_Height) + dotY) < diagramStartPoint.Y)
                            {
                                startY = ((cursorPositionY - 2) * workSize_Height) + dotY;
                            }

                            if (gradetionCheckBox.Checked)
                            {
                                Rectangle rect;
                                if (overRadioButton.Checked)
                                {
                                    // The linear gradient spans the shape size, without the extra
                                    // pixel used for the rectangle gradient path below.
                                    rect = new Rectangle(topLeft.X, topLeft.Y, shapeWidth, shapeHeight);
                                    brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                                }
                                if (centerRadioButton.Checked)
                                {
                                    // Circle radius around the shape from the full sizes, with no
                                    // extra pixel added. Full width 10 and height 6 give 5.
                                    int gradientRadius = (int)Math.Sqrt(Math.Pow((fullWidth / 2), 2.0) + Math.Pow((fullHeight / 2), 2.0));
                                    int centerPosValue = int.Parse(gradetionPosLabel.Text);
                                    GraphicsPath gradientPath = new GraphicsPath();
                                    if (!gradeType)
                                    {
                                        rect = new Rectangle((topLeft.X + (shapeWidth / 2)) - gradientRadius, (topLeft.Y + (shapeHeight / 2)) - gradientRadius, (gradientRadius * 2), (gradientRadius * 2));
                                        gradientPath.AddEllipse(rect);
                                    }
                                    else
                                    {
                                        // The rectangle path is one pixel larger than the shape in
                                        // each direction.
                                        rect = new Rectangle(topLeft.X, topLeft.Y, shapeWidth + 1, shapeHeight + 1);
                                        gradientPath.AddRectangle(rect);
                                    }

                                    PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                                    pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                                    pathGradientBrush.CenterColor = firstColorButton.BackColor;
                                    pathGradientBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
                                    brush = pathGradientBrush;
                                    gradientPath.Dispose();
                                }
                            }

                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            // Uses the start corner possibly moved by the tests above, and only
                            // affects where a hatch pattern begins.
                            g.RenderingOrigin = new Point(startX, startY);
                            // Filling closes the open figure automatically. The outline then draws
                            // the path with the left edge open, as in the outline branch.
                            g.FillPath(brush, roundRectPath);
                            g.DrawPath(pen, roundRectPath);

                            // Only in linear-gradient mode: the right edge is drawn again with the
                            // current pen. The pen then becomes a gradient pen from the fill brush
                            // and the bottom edge is drawn again; that pen is the one disposed at
                            // the end.
                            if (overRadioButton.Checked && gradetionCheckBox.Checked)
                            {
                                g.DrawLine(pen, topRight.X, topRight.Y + radius, bottomRight.X, bottomRight.Y - radius);
                                pen = new Pen(brush);
                                g.DrawLine(pen, bottomLeft.X + radius, bottomLeft.Y, bottomRight.X - radius, bottomRight.Y);
                            }
                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                        }
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Ellipse outline, either inside the rectangle of the two presses or centred on
                // the first press.
                if (ellipseRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        int width;
                        int height;
                        int x;
                        int y;
                        // The centre flag switches between corner-to-corner sizing and the centred
                        // sizing used by the shine tool.
                        if (!center)
                        {
                            width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                            height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                            x = diagramStartPoint.X;
                            y = diagramStartPoint.Y;
                            if ((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X)
                            {
                                x = ((cursorPositionX - 1) * workSize_Width) + dotX;
                            }
                            if ((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y)
                            {
                                y = ((cursorPositionY - 1) * workSize_Height) + dotY;
                            }
                        }
                        else
                        {
                            width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X) * 2;
                            height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y) * 2;
                            // Both coordinate paths give the centre minus the offset, so the
                            // ellipse is centred on the first press, as traced in the shine
                            // branch.
                            x = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX);
                            y = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY);
                            if (!((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X))
                            {
                                x = diagramStartPoint.X - ((((cursorPositionX - 1) * workSize_Width) + dotX) - diagramStartPoint.X);
                            }
                            if (!((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y))
                            {
                                y = diagramStartPoint.Y - ((((cursorPositionY - 1) * workSize_Height) + dotY) - diagramStartPoint.Y);
                            }
                        }
                        if (width == 0)
                        {
                            width = 1;
                        }
                        if (height == 0)
                        {
                            height = 1;
                        }
                        if (gradetionCheckBox.Checked && overRadioButton.Checked)
                        {
                            Rectangle rect = new Rectangle(x, y, width, height);
                            brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                            pen = new Pen(brush);
                        }
                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        // Drawn on a copy of the first-press snapshot.
                        g.DrawEllipse(pen, x, y, width, height);
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Filled ellipse, with the same two sizing modes as the outline.
                if (fillEllipseRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        int width;
                        int height;
                        int x;
                        int y;
                        if (!center)
                        {
                            width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                            height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                            x = diagramStartPoint.X;
                            y = diagramStartPoint.Y;
                            if ((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X)
                            {
                                x = ((cursorPositionX - 1) * workSize_Width) + dotX;
                            }
                            if ((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y)
                            {
                                y = ((cursorPositionY - 1) * workSize_Height) + dotY;
                            }
                        }
                        else
                        {
                            width = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X) * 2;
                            height = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y) * 2;
                            x = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX);
                            y = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY);
                            if (!((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X))
                            {
                                x = diagramStartPoint.X - ((((cursorPositionX - 1) * workSize_Width) + dotX) - diagramStartPoint.X);
                            }
                            if (!((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y))
                            {
                                y = diagramStartPoint.Y - ((((cursorPositionY - 1) * workSize_Height) + dotY) - diagramStartPoint.Y);
                            }
                        }
                        if (gradetionCheckBox.Checked)
                        {
                            Rectangle rect;
                            if (overRadioButton.Checked)
                            {
                                // The linear gradient rectangle reaches one pixel past each side
                                // of the ellipse's bounds.
                                rect = new Rectangle(x - 1, y - 1, width + 2, height + 2);
                                brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                                pen = new Pen(brush);
                            }
                            if (centerRadioButton.Checked)
                            {
                                rect = new Rectangle(x, y, width, height);
                                int centerPosValue = int.Parse(gradetionPosLabel.Text);
                                GraphicsPath gradientPath = new GraphicsPath();
                                gradientPath.AddEllipse(rect);
                                PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                                pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                                pathGradientBrush.CenterColor = firstColorButton.BackColor;
                                pathGradientBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
                                brush = pathGradientBrush;
                                // In centre mode the outline takes the second colour, the colour
                                // the path gradient has at its rim.
                                pen = new Pen(secondColorButton.BackColor);
                                gradientPath.Dispose();
                            }
                        }

                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        g.RenderingOrigin = new Point(x, y);
                        // The outline is drawn first, and the fill is drawn after it, over its
                        // inner part.
                        g.DrawEllipse(pen, x, y, width, height);
                        g.FillEllipse(brush, x, y, width, height);
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Text tool: draws the text box contents, with optional shadow, frame and
                // gradient, at the pressed cell.
                if (stringCheckBox.Checked)
                {
                    // With strOK false the handler returns here and skips the final refresh and
                    // disposal.
                    if (!strOK)
                    {
                        return;
                    }
                    // Window origin in image pixels. The finished text layer is placed there.
                    int x = (cursorPositionX - 1) * workSize_Width;
                    int y = (cursorPositionY - 1) * workSize_Height;
                    int shadowOffset = (int)shadowNumeric.Value;

                    StringFormat frameFormat = new StringFormat();
                    frameFormat.LineAlignment = StringAlignment.Near;

                    Brush shadowBrush = new SolidBrush(shadowColorPanel.BackColor);
                    Brush frameBrush = new SolidBrush(frameColorPanel.BackColor);
                    // The snapshot becomes the undoImage entry at currentIndex, and the text is
                    // composited over that entry rather than over the current working image.
                    scrollPictureBox.Image = undoImage[currentIndex];
                    // Unlike the shape tools, this point is the window-relative cell, because the
                    // text is drawn on a layer covering the window only.
                    diagramStartPoint = new Point(dotX, dotY);
                    // Empty text shows a warning box and returns, again skipping the final steps.
                    if (textBox.Text == "")
                    {
                        MessageBox.Show("文字を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    selectBMP = new Bitmap(undoImage[currentIndex]);
                    // A transparent ARGB layer the size of the tile background image. It is later
                    // stretched onto the window area.
                    Bitmap textBMP = new Bitmap(tilePictureBox.BackgroundImage.Width, tilePictureBox.BackgroundImage.Height, PixelFormat.Format32bppArgb);
                    Graphics selectGraphics = Graphics.FromImage(selectBMP);
                    Graphics textGraphics = Graphics.FromImage(textBMP);
                    textGraphics.RenderingOrigin = new Point(diagramStartPoint.X, diagramStartPoint.Y);

                    // Drawing order: shadow first, then frame, then the main text last, on top.
                    if (shadowCheckBox.Checked)
                    {
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, shadowBrush, (float)(diagramStartPoint.X + shadowOffset), (float)(diagramStartPoint.Y + shadowOffset));
                    }

                    if (frameCheckBox.Checked)
                    {
                        // Eight copies offset by one pixel in every direction form a one-pixel
                        // frame around the glyphs.
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, frameBrush, (float)(diagramStartPoint.X - 1), (float)diagramStartPoint.Y, frameFormat);
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, frameBrush, (float)diagramStartPoint.X, (float)(diagramStartPoint.Y - 1), frameFormat);
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, frameBrush, (float)(diagramStartPoint.X + 1), (float)diagramStartPoint.Y, frameFormat);
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, frameBrush, (float)diagramStartPoint.X, (float)(diagramStartPoint.Y + 1), frameFormat);
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, frameBrush, (float)(diagramStartPoint.X + 1), (float)(diagramStartPoint.Y + 1), frameFormat);
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, frameBrush, (float)(diagramStartPoint.X - 1), (float)(diagramStartPoint.Y - 1), frameFormat);
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, frameBrush, (float)(diagramStartPoint.X + 1), (float)(diagramStartPoint.Y - 1), frameFormat);
                        textGraphics.DrawString(textBox.Text, fontDialog.Font, frameBrush, (float)(diagramStartPoint.X - 1), (float)(diagramStartPoint.Y + 1), frameFormat);
                    }
                    if (gradetionCheckBox.Checked)
                    {
                        SizeF textSize;
                        PointF textOrigin;
                        RectangleF textBounds;
                        if (overRadioButton.Checked)
                        {
                            // Both gradient modes size the brush to the measured text box starting
                            // at the text origin.
                            textSize = textGraphics.MeasureString(textBox.Text, fontDialog.Font);
                            textOrigin = new PointF((float)diagramStartPoint.X, (float)diagramStartPoint.Y);
                            textBounds = new RectangleF(textOrigin, textSize);
                            brush = new LinearGradientBrush(textBounds, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                        }
                        if (centerRadioButton.Checked)
                        {
                            textSize = textGraphics.MeasureString(textBox.Text, fontDialog.Font);
                            textOrigin = new PointF((float)diagramStartPoint.X, (float)diagramStartPoint.Y);
                            textBounds = new RectangleF(textOrigin, textSize);
                            int centerPosValue = int.Parse(gradetionPosLabel.Text);
                            GraphicsPath gradientPath = new GraphicsPath();
                            gradientPath.AddEllipse(textBounds);
                            PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                            // The RectangleF overload SelectPosToPointF2 places the centre inside
                            // the text bounds.
                            pathGradientBrush.CenterPoint = SelectPosToPointF2(centerPosValue, textBounds);
                            pathGradientBrush.CenterColor = firstColorButton.BackColor;
                            pathGradientBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
                            brush = pathGradientBrush;
                            gradientPath.Dispose();
                        }
                    }
                    // The main text uses the shared brush: solid, hatch or the gradient just
                    // built.
                    textGraphics.DrawString(textBox.Text, fontDialog.Font, brush, (float)diagramStartPoint.X, (float)diagramStartPoint.Y);
                    // The layer is stretched to workSize_Width by workSize_Height at the window
                    // origin.
                    selectGraphics.DrawImage(textBMP, x, y, workSize_Width, workSize_Height);
                    selectPictureBox.Image = selectBMP;
                    textGraphics.Dispose();
                    selectGraphics.Dispose();
                    textBMP.Dispose();
                    SelectToDraw();
                    diagramStart = false;
                    SaveCurrentImage();
                }
                // Regular polygon or star: the first press is the centre, and the second sets the
                // radius.
                if (nkakuRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else if (starCheckBox.Checked)
                    {
                        // 星多角形
                        int cornerCount = (int)cornerNumericUpDown.Value;
                        // Two entries per corner: an outer tip and the inner corner that follows
                        // it.
                        starPoint = new PointF[cornerCount * 2];
                        int offsetX = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                        int offsetY = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                        // The radius is the larger of the horizontal and vertical offsets from the
                        // centre.
                        int radius = (offsetX > offsetY) ? offsetX : offsetY;
                        // For example, radius 20 with dent 5 gives 10. A triangle always uses 0.15
                        // of the radius instead, so radius 20 gives 3.
                        float innerRadius = radius * dent / 10;
                        if (cornerCount == 3)
                        {
                            innerRadius = radius * 0.15f;
                        }
                        int pointIndex = 0;
                        PointF innerPoint = new PointF(0f, 0f);
                        PointF outerPoint = new PointF(0f, 0f);
                        // Integer division again: 7 corners give 51 degrees per step, a total of
                        // 357.
                        float stepDegrees = 360 / cornerCount;
                        // The same start angle as the shine star, putting one tip straight up when
                        // the step divides 360 exactly.
                        float startDegrees = ((cornerCount % 2) == 0) ? (90f + (stepDegrees / 2f)) : ((90f - (stepDegrees / 2f)) + (stepDegrees / 2f));
                        float stepAngle = stepDegrees * 0.01745f;
                        float startAngle = startDegrees * 0.01745f;
                        float halfStep = stepAngle / 2f;
                        int width = radius * 2;
                        int height = radius * 2;
                        // Square around the centre, used only for the linear gradient.
                        int x = diagramStartPoint.X - radius;
                        int y = diagramStartPoint.Y - radius;
                        if (width == 0)
                        {
                            width = 1;
                        }
                        if (height == 0)
                        {
                            height = 1;
                        }
                        // This outline star builds only a linear gradient pen. The centre mode is
                        // not handled here.
                        if (gradetionCheckBox.Checked && overRadioButton.Checked)
                        {
                            Rectangle rect = new Rectangle(x, y, width, height);
                            brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                            pen = new Pen(brush);
                        }
                        // Starts from the current working image with the snapshot's window region
                        // drawn back over it.
                        ClearDotArea();

                        Rectangle windowRect = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                        selectBMP = new Bitmap(selectPictureBox.Image);
                        Graphics g = Graphics.FromImage(selectBMP);
                        g.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, windowRect, GraphicsUnit.Pixel);
                        // Runs exactly cornerCount times for the same reason as the shine loop.
                        for (float angle = startAngle; angle <= startAngle + (stepAngle * cornerCount) - 0.1f; angle += stepAngle)
                        {
                            innerPoint.X = (float)(diagramStartPoint.X + (innerRadius * Math.Cos(angle)));
                            innerPoint.Y = (float)(diagramStartPoint.Y + (innerRadius * Math.Sin(angle)));
                            outerPoint.X = (float)(diagramStartPoint.X + (radius * Math.Cos(angle - halfStep)));
                            outerPoint.Y = (float)(diagramStartPoint.Y + (radius * Math.Sin(angle - halfStep)));
                            starPoint[pointIndex] = outerPoint;
                            starPoint[pointIndex + 1] = innerPoint;
                            pointIndex += 2;
                        }
                        // The star outline is drawn with the current pen.
                        g.DrawPolygon(pen, starPoint);
                        selectPictureBox.Image = selectBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                    else
                    {
                        // 多角形
                        int cornerCount = (int)cornerNumericUpDown.Value;
                        // The radius is the larger of the two offsets, as in the star branch.
                        int offsetX = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                        int offsetY = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                        int radius = (offsetX > offsetY) ? offsetX : offsetY;
                        // sin 0 = 0 and cos 0 = 1, so the first vertex sits straight above the
                        // centre at distance radius. It is then clamped into the window.
                        float x = (float)(diagramStartPoint.X + (radius * Math.Sin(0f)));
                        float y = (float)(diagramStartPoint.Y - (radius * Math.Cos(0f)));
                        // Clamps the first vertex to the window's left and top edges.
                        if (x < ((cursorPositionX - 1) * workSize_Width))
                        {
                            x = (cursorPositionX - 1) * workSize_Width;
                        }
                        if (y < ((cursorPositionY - 1) * workSize_Height))
                        {
                            y = (cursorPositionY - 1) * workSize_Height;
                        }
                        // Square around the centre, used for both gradient modes.
                        int width = radius * 2;
                        int height = radius * 2;
                        int left = diagramStartPoint.X - radius;
                        int top = diagramStartPoint.Y - radius;
                        if (width == 0)
                        {
                            width = 1;
                        }
                        if (height == 0)
                        {
                            height = 1;
                        }
                        if (gradetionCheckBox.Checked)
                        {
                            Rectangle rect;
                            if (overRadioButton.Checked)
                            {
                                rect = new Rectangle(left, top, width, height);
                                brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                                pen = new Pen(brush);
                            }
                            if (centerRadioButton.Checked)
                            {
                                rect = new Rectangle(left, top, width, height);
                                int centerPosValue = int.Parse(gradetionPosLabel.Text);
                                GraphicsPath gradientPath = new GraphicsPath();
                                gradientPath.AddEllipse(rect);
                                PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                                pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                                pathGradientBrush.CenterColor = firstColorButton.BackColor;
                                pathGradientBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
                                brush = pathGradientBrush;
                                // In centre mode the outline pen is built from the path gradient
                                // brush.
                                pen = new Pen(brush);
                                gradientPath.Dispose();
                            }
                        }

                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);

                        // Angle 0 is straight up, and vertices advance clockwise on screen. The
                        // bound 6.3 is just above 2*pi, so the loop runs cornerCount + 1 times and
                        // the last vertex returns to the top. Five corners give angles 0, 1.26,
                        // 2.51, 3.77, 5.03 and 6.28.
                        for (float angle = 0f; angle < 6.3f; angle += (float)(6.2831853071795862 / cornerCount))
                        {
                            float vertexX = (float)(diagramStartPoint.X + (radius * Math.Sin(angle)));
                            float vertexY = (float)(diagramStartPoint.Y - (radius * Math.Cos(angle)));
                            // Each vertex is clamped to the window, the right and bottom edges
                            // included, so a polygon larger than the window is flattened against
                            // its sides.
                            if (vertexX < ((cursorPositionX - 1) * workSize_Width))
                            {
                                vertexX = (cursorPositionX - 1) * workSize_Width;
                            }
                            if (vertexY < ((cursorPositionY - 1) * workSize_Height))
                            {
                                vertexY = (cursorPositionY - 1) * workSize_Height;
                            }
                            if (vertexX > (((cursorPositionX - 1) * workSize_Width) + workSize_Width))
                            {
                                vertexX = ((cursorPositionX - 1) * workSize_Width) + workSize_Width;
                            }
                            if (vertexY > (((cursorPositionY - 1) * workSize_Height) + workSize_Height))
                            {
                                vertexY = ((cursorPositionY - 1) * workSize_Height) + workSize_Height;
                            }
                            // The first pass draws a zero-length line at the top vertex, and each
                            // later pass joins the previous vertex to the next.
                            g.DrawLine(pen, x, y, vertexX, vertexY);
                            x = vertexX;
                            y = vertexY;
                        }
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }

                // Filled regular polygon or star, with optional gradient.
                if (fillNkakuRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else if (starCheckBox.Checked)
                    {
                        // 星多角形
                        int cornerCount = (int)cornerNumericUpDown.Value;
                        // Two entries per corner, built as in the outline star.
                        starPoint = new PointF[cornerCount * 2];
                        int offsetX = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                        int offsetY = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                        int radius = (offsetX > offsetY) ? offsetX : offsetY;
                        float innerRadius = radius * dent / 10;
                        if (cornerCount == 3)
                        {
                            innerRadius = radius * 0.15f;
                        }
                        int pointIndex = 0;
                        PointF innerPoint = new PointF(0f, 0f);
                        PointF outerPoint = new PointF(0f, 0f);
                        float stepDegrees = 360 / cornerCount;
                        float startDegrees = ((cornerCount % 2) == 0) ? (90f + (stepDegrees / 2f)) : ((90f - (stepDegrees / 2f)) + (stepDegrees / 2f));
                        float stepAngle = stepDegrees * 0.01745f;
                        float startAngle = startDegrees * 0.01745f;
                        float halfStep = stepAngle / 2f;
                        // The top vertex clamped to the window. It serves only as the corner of
                        // the centre-gradient rectangle.
                        float x = (float)(diagramStartPoint.X + (radius * Math.Sin(0f)));
                        float y = (float)(diagramStartPoint.Y - (radius * Math.Cos(0f)));

                        if (x < ((cursorPositionX - 1) * workSize_Width))
                        {
                            x = (cursorPositionX - 1) * workSize_Width;
                        }
                        if (y < ((cursorPositionY - 1) * workSize_Height))
                        {
                            y = (cursorPositionY - 1) * workSize_Height;
                        }
                        int width = radius * 2;
                        int height = radius * 2;
                        int left = diagramStartPoint.X - radius;
                        int top = diagramStartPoint.Y - radius;
                        if (width == 0)
                        {
                            width = 1;
                        }
                        if (height == 0)
                        {
                            height = 1;
                        }

                        // The drawing starts from the current working image with the snapshot's
                        // window region drawn over it.
                        ClearDotArea();
                        Rectangle windowRect = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                        selectBMP = new Bitmap(selectPictureBox.Image);
                        Graphics g = Graphics.FromImage(selectBMP);
                        // Aligns a hatch fill to the top-left of the star's bounding square.
                        g.RenderingOrigin = new Point(left, top);

                        // スクロールビットマップをselectBMPに描画
                        g.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, windowRect, GraphicsUnit.Pixel);
                        for (float angle = startAngle; angle <= startAngle + (stepAngle * cornerCount) - 0.1f; angle += stepAngle)
                        {
                            innerPoint.X = (float)(diagramStartPoint.X + (innerRadius * Math.Cos(angle)));
                            innerPoint.Y = (float)(diagramStartPoint.Y + (innerRadius * Math.Sin(angle)));
                            outerPoint.X = (float)(diagramStartPoint.X + (radius * Math.Cos(angle - halfStep)));
                            outerPoint.Y = (float)(diagramStartPoint.Y + (radius * Math.Sin(angle - halfStep)));
                            starPoint[pointIndex] = outerPoint;
                            starPoint[pointIndex + 1] = innerPoint;
                            pointIndex += 2;
                        }

                        if (gradetionCheckBox.Checked)
                        {
                            Rectangle rect;

                            if (overRadioButton.Checked)
                            {
                                rect = new Rectangle(left, top, width, height);
                                brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                                pen = new Pen(brush);
                            }

                            if (centerRadioButton.Checked)
                            {
                                int centerPosValue = int.Parse(gradetionPosLabel.Text);
                                GraphicsPath gradientPath = new GraphicsPath();
                                // (x - radius, y) is the bounding square's top-left corner, moved
                                // down when the top vertex was clamped to the window.
                                rect = new Rectangle((int)x - radius, (int)y, width, height);
                                if (!gradeType)
                                {
                                    gradientPath.AddEllipse(rect);
                                }
                                else
                                {
                                    // With gradeType on, the gradient path is the star outline
                                    // itself.
                                    gradientPath.AddPolygon(starPoint);
                                }

                                PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                                pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                                pathGradientBrush.CenterColor = firstColorButton.BackColor;
                                pathGradientBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
                                brush = pathGradientBrush;
                                pen = new Pen(brush);
                                gradientPath.Dispose();
                            }
                        }

                        // 星型を描画
                        g.FillPolygon(brush, starPoint);
                        // The outline is drawn after the fill, so it lies on top.
                        g.DrawPolygon(pen, starPoint);
                        selectPictureBox.Image = selectBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                    else
                    {
                        // 塗りつぶし多角形
                        int cornerCount = (int)cornerNumericUpDown.Value;
                        // One entry per corner plus one closing entry that repeats the first.
                        PointF[] pfArray = new PointF[cornerCount + 1];
                        int counter = 0;
                        int offsetX = Math.Abs(((cursorPositionX - 1) * workSize_Width) + dotX - diagramStartPoint.X);
                        int offsetY = Math.Abs(((cursorPositionY - 1) * workSize_Height) + dotY - diagramStartPoint.Y);
                        int radius = (offsetX > offsetY) ? offsetX : offsetY;
                        float x = (float)(diagramStartPoint.X + (radius * Math.Sin(0f)));
                        float y = (float)(diagramStartPoint.Y - (radius * Math.Cos(0f)));
                        int width = radius * 2;
                        int height = radius * 2;
                        int left = diagramStartPoint.X - radius;
                        int top = diagramStartPoint.Y - radius;
                        // The gradient and hatch origin moves to the second press when it lies
                        // left of or above the centre.
                        if ((((cursorPositionX - 1) * workSize_Width) + dotX) < diagramStartPoint.X)
                        {
                            left = ((cursorPositionX - 1) * workSize_Width) + dotX;
                        }
                        if ((((cursorPositionY - 1) * workSize_Height) + dotY) < diagramStartPoint.Y)
                        {
                            top = ((cursorPositionY - 1) * workSize_Height) + dotY;
                        }

                        // 頂点の計算 (可視範囲内に限定)
                        for (float angle = 0f; angle < 6.3f; angle += (float)(6.2831853071795862 / cornerCount))
                        {
                            // Vertices are placed as in the outline polygon, with the same window
                            // clamping.
                            float vertexX = (float)(diagramStartPoint.X + (radius * Math.Sin(angle)));
                            float vertexY = (float)(diagramStartPoint.Y - (radius * Math.Cos(angle)));
                            if (vertexX < ((cursorPositionX - 1) * workSize_Width))
                            {
                                vertexX = (cursorPositionX - 1) * workSize_Width;
                            }
                            if (vertexY < ((cursorPositionY - 1) * workSize_Height))
                            {
                                vertexY = (cursorPositionY - 1) * workSize_Height;
                            }
                            if (vertexX > (((cursorPositionX - 1) * workSize_Width) + workSize_Width))
                            {
                                vertexX = ((cursorPositionX - 1) * workSize_Width) + workSize_Width;
                            }
                            if (vertexY > (((cursorPositionY - 1) * workSize_Height) + workSize_Height))
                            {
                                vertexY = ((cursorPositionY - 1) * workSize_Height) + workSize_Height;
                            }
                            // Over the cornerCount + 1 passes, the counter reaches cornerCount.
                            // The last write is then replaced by the first vertex just below.
                            pfArray[counter] = new PointF(vertexX, vertexY);
                            counter++;
                        }
                        pfArray[cornerCount] = pfArray[0];

                        if (gradetionCheckBox.Checked)
                        {
                            Rectangle rect;

                            if (overRadioButton.Checked)
                            {
                                // The linear gradient rectangle is shifted one pixel left of the
                                // origin chosen above.
                                rect = new Rectangle(left - 1, top, width, height);
                                brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, (float)int.Parse(angleLabel.Text));
                                pen = new Pen(brush);
                            }

                            if (centerRadioButton.Checked)
                            {
                                // x and y are not clamped in this branch, so this is the centre's
                                // bounding square (centre minus radius, 2 * radius wide).
                                rect = new Rectangle((int)x - radius, (int)y, width, height);
                                int centerPosValue = int.Parse(gradetionPosLabel.Text);
                                GraphicsPath gradientPath = new GraphicsPath();
                                if (!gradeType)
                                {
                                    gradientPath.AddEllipse(rect);
                                }
                                else
                                {
                                    gradientPath.AddPolygon(pfArray);
                                }
                                PathGradientBrush pathGradientBrush = new PathGradientBrush(gradientPath);
                                pathGradientBrush.CenterPoint = SelectPosToPointF(centerPosValue, rect);
                                pathGradientBrush.CenterColor = firstColorButton.BackColor;
                                pathGradientBrush.SurroundColors = new Color[] { secondColorButton.BackColor };
                                brush = pathGradientBrush;
                                // In centre mode the outline takes the second colour, the
                                // gradient's rim colour.
                                pen = new Pen(secondColorButton.BackColor);
                                gradientPath.Dispose();
                            }
                        }

                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(tempBMP);
                        g.RenderingOrigin = new Point(left, top);

                        // 多角形を描画し選択画像に取り込む
                        g.FillPolygon(brush, pfArray);
                        // Fill first, then outline, on a copy of the first-press snapshot.
                        g.DrawPolygon(pen, pfArray);
                        selectPictureBox.Image = tempBMP;
                        g.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Stamps the spiral image as a square sized by the spinner. Only the second press
                // sets its position.
                if (spiralRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        // The position comes from the second press. diagramStartPoint from the
                        // first press is not used for placement.
                        int width = (int)sizeNumericUpDown.Value;
                        int height = (int)sizeNumericUpDown.Value;
                        int x = (cursorPositionX - 1) * workSize_Width + dotX;
                        int y = (cursorPositionY - 1) * workSize_Height + dotY;
                        ClearDotArea();
                        int windowRight = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        int windowBottom = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        // Pushes the stamp left or up so its far edge meets the window edge. For a
                        // window from 64 with width 32, x 90 and size 16 would end at 106, so x
                        // becomes 96 - 16 = 80.
                        if ((x + width) > windowRight)
                        {
                            x = windowRight - width;
                        }
                        if ((y + height) > windowBottom)
                        {
                            y = windowBottom - height;
                        }
                        Rectangle rect = new Rectangle(x, y, width, height);

                        selectBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(selectBMP);
                        g.DrawImage(spiralPictureBox.BackgroundImage, rect);
                        selectPictureBox.Image = selectBMP;
                        g.Dispose();
                        SelectToDraw();
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = false;
                        // Also clears the spiral flag after stamping.
                        spiral = false;
                        SaveCurrentImage();
                    }
                }
                // Same stamping as the spiral, also from spiralPictureBox's background image and
                // the same size spinner.
                if (screwRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        int width = (int)sizeNumericUpDown.Value;
                        int height = (int)sizeNumericUpDown.Value;
                        int x = (cursorPositionX - 1) * workSize_Width + dotX;
                        int y = (cursorPositionY - 1) * workSize_Height + dotY;
                        ClearDotArea();
                        int windowRight = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        int windowBottom = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        if ((x + width) > windowRight)
                        {
                            x = windowRight - width;
                        }
                        if ((y + height) > windowBottom)
                        {
                            y = windowBottom - height;
                        }
                        Rectangle rect = new Rectangle(x, y, width, height);

                        selectBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(selectBMP);
                        g.DrawImage(spiralPictureBox.BackgroundImage, rect);
                        selectPictureBox.Image = selectBMP;
                        g.Dispose();
                        SelectToDraw();
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Same stamping again from spiralPictureBox's background image.
                if (spirographRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        int width = (int)sizeNumericUpDown.Value;
                        int height = (int)sizeNumericUpDown.Value;
                        int x = (cursorPositionX - 1) * workSize_Width + dotX;
                        int y = (cursorPositionY - 1) * workSize_Height + dotY;
                        ClearDotArea();
                        int windowRight = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        int windowBottom = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        if ((x + width) > windowRight)
                        {
                            x = windowRight - width;
                        }
                        if ((y + height) > windowBottom)
                        {
                            y = windowBottom - height;
                        }
                        Rectangle rect = new Rectangle(x, y, width, height);
                        // If copying the snapshot throws, selectBMP keeps the bitmap it held
                        // before, and the stamp is drawn onto that.
                        try
                        {
                            selectBMP = new Bitmap(scrollPictureBox.Image);
                        }
                        catch
                        {
                        }

                        Graphics g = Graphics.FromImage(selectBMP);
                        g.DrawImage(spiralPictureBox.BackgroundImage, rect);
                        selectPictureBox.Image = selectBMP;
                        g.Dispose();
                        SelectToDraw();
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Stamps polygonPictureBox's background image, sized by sizePNumericUpDown, with
                // the same edge clamping.
                if (timberRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        int width = (int)sizePNumericUpDown.Value;
                        int height = (int)sizePNumericUpDown.Value;
                        int x = (cursorPositionX - 1) * workSize_Width + dotX;
                        int y = (cursorPositionY - 1) * workSize_Height + dotY;
                        int windowRight = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        int windowBottom = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        if ((x + width) > windowRight)
                        {
                            x = windowRight - width;
                        }
                        if ((y + height) > windowBottom)
                        {
                            y = windowBottom - height;
                        }
                        // ClearDotArea runs after the clamping here, but still before the snapshot
                        // is copied.
                        ClearDotArea();
                        Rectangle rect = new Rectangle(x, y, width, height);

                        selectBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(selectBMP);
                        g.DrawImage(polygonPictureBox.BackgroundImage, rect);
                        selectPictureBox.Image = selectBMP;
                        g.Dispose();
                        SelectToDraw();
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
                // Same stamping from polygonPictureBox as the timber tool.
                if (cornRadioButton.Checked)
                {
                    if (!diagramStart)
                    {
                        diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = true;
                    }
                    else
                    {
                        int width = (int)sizePNumericUpDown.Value;
                        int height = (int)sizePNumericUpDown.Value;
                        int x = (cursorPositionX - 1) * workSize_Width + dotX;
                        int y = (cursorPositionY - 1) * workSize_Height + dotY;
                        int windowRight = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        int windowBottom = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        if ((x + width) > windowRight)
                        {
                            x = windowRight - width;
                        }
                        if ((y + height) > windowBottom)
                        {
                            y = windowBottom - height;
                        }
                        ClearDotArea();
                        Rectangle rect = new Rectangle(x, y, width, height);

                        selectBMP = new Bitmap(scrollPictureBox.Image);
                        Graphics g = Graphics.FromImage(selectBMP);
                        g.DrawImage(polygonPictureBox.BackgroundImage, rect);
                        selectPictureBox.Image = selectBMP;
                        g.Dispose();
                        SelectToDraw();
                        scrollPictureBox.Image = selectPictureBox.Image;
                        diagramStart = false;
                        SaveCurrentImage();
                    }
                }
            }
            // Outside the left-button block, so a set gear flag stamps with any mouse button.
            if (gear)
            {
                selectBMP = new Bitmap(selectPictureBox.Image);

                Graphics g = Graphics.FromImage(selectBMP);
                // The gear image is drawn at its own size with its top-left at the pressed image
                // pixel, and may extend past the window.
                g.DrawImage(gearPictureBox.BackgroundImage, ((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY);
                selectPictureBox.Image = selectBMP;
                g.Dispose();
                SelectToDraw();
                scrollPictureBox.Image = selectPictureBox.Image;
                // After one stamp the tool buttons are reset and the pencil is selected, so the
                // gear is placed once per selection.
                ButtonClear();
                dotRadioButton.Checked = true;
                diagramStart = false;
                SaveCurrentImage();
            }
            // Middle button: colour picker that reads the magnified display.
            if (e.Button == MouseButtons.Middle)
            {
                Bitmap screenBMP = new Bitmap(drawPictureBox.Image);
                int cellWidth = drawPictureBox.Width / workSize_Width;
                int cellHeight = drawPictureBox.Height / workSize_Height;
                int column = 0;
                int row = 0;
                // Both steps equal the cell width, so lineX runs over the grid line positions. A
                // press exactly on one returns without picking. With 15-pixel cells, e.X = 30
                // returns.
                for (int lineX = cellWidth; lineX <= drawPictureBox.Width; lineX += dotSize_Width)
                {
                    if (column < workSize_Width)
                    {
                        if (lineX == e.X)
                        {
                            screenBMP.Dispose();
                            return;
                        }
                    }
                    column++;
                }
                for (int lineY = cellHeight; lineY <= drawPictureBox.Height; lineY += dotSize_Height)
                {
                    if (row < workSize_Height)
                    {
                        if (lineY == e.Y)
                        {
                            screenBMP.Dispose();
                            return;
                        }
                    }
                    row++;
                }
                // The colour comes from the display, so it is the colour shown in the cell under
                // the pointer.
                Color pickedColor = screenBMP.GetPixel(e.X, e.Y);
                foreColorPanel.BackColor = pickedColor; // 描画色変更
                DrawPatternPanel();
                screenBMP.Dispose();
            }
            // Right button: the pencil paints with the background colour, and a pending two-click
            // shape is cancelled.
            if (e.Button == MouseButtons.Right)
            {
                if (dotRadioButton.Checked)
                {
                    // Saved both before and after the change.
                    SaveCurrentImage();
                    Color backColor = backColorPanel.BackColor;
                    // Only a background colour that is not equal to Color.Transparent is painted
                    // into the display cell. Otherwise only the image pixel changes.
                    if (backColor != Color.Transparent)
                    {
                        SolidBrush backBrush = new SolidBrush(backColor);
                        // A block of the background colour, one cell in size.
                        Bitmap backBMP = new Bitmap(dotSize_Width, dotSize_Height, PixelFormat.Format32bppArgb);
                        drawBMP = new Bitmap(drawPictureBox.Image);

                        Graphics backGraphics = Graphics.FromImage(backBMP);
                        backGraphics.FillRectangle(backBrush, 0, 0, dotSize_Width, dotSize_Height);
                        backGraphics.Dispose();
                        Graphics drawGraphics = Graphics.FromImage(drawBMP);
                        // Drawn one pixel inside the cell and one pixel smaller, so the grid line
                        // on its top and left is left as it was.
                        drawGraphics.DrawImage(backBMP, cellX + 1, cellY + 1, dotSize_Width - 1, dotSize_Height - 1);
                        drawPictureBox.Image = drawBMP;
                        drawGraphics.Dispose();
                        backBMP.Dispose();
                        drawBMP = new Bitmap(selectPictureBox.Image);
                        // The matching image pixel is set too, so the display change matches the
                        // working image.
                        drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY, backColor);
                    }
                    else
                    {
                        drawBMP = new Bitmap(selectPictureBox.Image);
                        drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + dotX, ((cursorPositionY - 1) * workSize_Height) + dotY, backColor);
                    }
                    selectPictureBox.Image = drawBMP;
                    SelectToDraw();
                    SaveCurrentImage();
                }
                // Cancels a pending shape: the Bezier counter and points are reset, the working
                // image is restored from a copy of the first-press snapshot, and diagramStart is
                // cleared.
                if (diagramStart)
                {
                    bezier = 0;
                    bezierPoint = new Point[4];
                    tempBMP = new Bitmap(scrollPictureBox.Image);
                    selectPictureBox.Image = tempBMP;
                    diagramStart = false;
                    SelectToDraw();
                }
            }
            // Reached only on the normal exit. Early returns skip this refresh, CutToTile and the
            // disposal below.
            SelectToDraw();
            CutToTile();
            // Disposes whichever pen and brush the variables hold now, including gradient
            // replacements made by the branch that ran.
            pen.Dispose();
            brush.Dispose();
        }
    }
}
