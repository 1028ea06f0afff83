/*
 * Part of the main form, covering two tools. The first builds a gear outline as a bitmap from the
 * tooth-count and tooth-height controls and shows it as the background of gearPictureBox. The gear
 * is drawn as a frame or filled, with optional anti-aliasing, hatch pattern, or linear or path
 * gradient, and the mode, update and anti-alias handlers all redraw through DrawGear. The second
 * is the edit panel for transparency, brightness, saturation and contrast. Ticking a filter box
 * opens the panel; the arrow buttons step a stored value, redraw its bar, recut the image with
 * ImgCutting and apply the filter to a copy in editPictureBox. OK copies the result into the
 * selection image at the cursor cell and saves it. Cancel discards the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        public void DrawGear()
        {
            // Uses the usual gear proportions: whole tooth depth is 2.25 modules, the tip is one
            // module above the pitch circle, and the root is 1.25 modules below it. Example: 20
            // teeth and height 9 give module 4, pitch radius 40, tip 44 and root 35.
            int teeth = (int)this.teethNumericUpDown.Value;
            int toothHeight = (int)this.heightNumericUpDown.Value;
            float module = toothHeight / 2.25f;
            float tipRadius = module * teeth * 0.5f + module;
            float rootRadius = module * teeth * 0.5f - 1.25f * module;
            // 6.283 stands for a full turn in radians, so each tooth takes an equal share of it.
            // With 20 teeth that is about 0.314.
            float toothAngle = 6.283f / teeth;
            // Diameter at the tip plus one pixel. A 44 tip radius gives 89, and the bitmap below
            // is one pixel larger still (90×90), with its centre at (45,45).
            int gearSize = (int)Math.Floor(tipRadius * 2f) + 1;
            this.gearSizeLabel.Text = gearSize.ToString();
            Bitmap gearImage = new Bitmap(gearSize + 1, gearSize + 1);
            PointF centerPoint = new PointF((float)(gearImage.Width / 2), (float)(gearImage.Height / 2));
            Graphics g = Graphics.FromImage(gearImage);
            if (this.antiCheckBox.Checked)
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            }
            Pen pen = new Pen(this.foreColorPanel.BackColor, 0.1f);
            Brush brush = new SolidBrush(this.foreColorPanel.BackColor);
            // One starting point plus four points per tooth: two on the tip circle and two on the
            // root circle.
            int pointCount = teeth * 4 + 1;
            PointF[] gearPoints = new PointF[pointCount];
            int pointIndex = 0;
            // The outline starts on the root circle at angle 0, so the first tooth's rising flank
            // runs from here to the first tip point.
            PointF outlinePoint = new PointF(rootRadius + centerPoint.X, centerPoint.Y);
            gearPoints[pointIndex] = outlinePoint;
            // Each pass traces one trapezoid tooth. It rises to the tip at 1/6 of the tooth angle,
            // runs along the tip to 1/2, drops to the root at 2/3, then runs along the root to the
            // full tooth angle. That last point is where the next tooth's flank begins.
            for (float angle = 0f; angle < 6.283f; angle += toothAngle)
            {
                outlinePoint.X = (float)(tipRadius * Math.Cos(angle + toothAngle / 6f)) + centerPoint.X;
                outlinePoint.Y = (float)(tipRadius * Math.Sin(angle + toothAngle / 6f)) + centerPoint.Y;
                pointIndex++;
                gearPoints[pointIndex] = outlinePoint;
                outlinePoint.X = (float)(tipRadius * Math.Cos(angle + toothAngle / 6f + toothAngle / 3f)) + centerPoint.X;
                outlinePoint.Y = (float)(tipRadius * Math.Sin(angle + toothAngle / 6f + toothAngle / 3f)) + centerPoint.Y;
                pointIndex++;
                gearPoints[pointIndex] = outlinePoint;
                outlinePoint.X = (float)(rootRadius * Math.Cos(angle + toothAngle / 1.5f)) + centerPoint.X;
                outlinePoint.Y = (float)(rootRadius * Math.Sin(angle + toothAngle / 1.5f)) + centerPoint.Y;
                pointIndex++;
                gearPoints[pointIndex] = outlinePoint;
                outlinePoint.X = (float)(rootRadius * Math.Cos(angle + toothAngle)) + centerPoint.X;
                outlinePoint.Y = (float)(rootRadius * Math.Sin(angle + toothAngle)) + centerPoint.Y;
                pointIndex++;
                gearPoints[pointIndex] = outlinePoint;
                // Summing the float step can leave angle just under 6.283 after the last tooth,
                // which would start an extra pass past the end of the array. Once the last slot is
                // filled, this forces the loop to stop.
                if (pointIndex >= pointCount - 1)
                {
                    angle = 6.283f;
                }
            }
            // The cast applies to tipRadius before doubling, so 44.6 gives 88. The rectangle is
            // padded by one pixel before and two after, so the gradient spans the whole bitmap.
            int width = (int)tipRadius * 2;
            int height = width;
            int x = 0;
            int y = 0;
            Rectangle rect = new Rectangle(x - 1, y - 1, width + 3, height + 3);
            // In frame mode only the outline is drawn, and a gradient is used only in the linear
            // ("over") style. Fill mode below fills the polygon and then outlines it.
            if (!this.gearType)
            {
                if (this.gradetionCheckBox.Checked && this.overRadioButton.Checked)
                {
                    // angleLabel must hold an integer; int.Parse throws on anything else.
                    brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, this.firstColorButton.BackColor, this.secondColorButton.BackColor, (float)int.Parse(this.angleLabel.Text));
                    pen = new Pen(brush);
                }
                g.DrawPolygon(pen, gearPoints);
            }
            else
            {
                g.RenderingOrigin = new Point(x, y);
                if (this.patternCheckBox.Checked)
                {
                    System.Drawing.Drawing2D.HatchStyle wicth = this.HatchStyleFromPatternNo(this.patternNo);
                    brush = new System.Drawing.Drawing2D.HatchBrush(wicth, this.foreColorPanel.BackColor, this.backColorPanel.BackColor);
                    pen = new Pen(brush);
                }
                // The gradient check runs after the pattern check, so when both boxes are ticked
                // the gradient brush and pen take over from the hatch.
                if (this.gradetionCheckBox.Checked)
                {
                    if (this.overRadioButton.Checked)
                    {
                        brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, this.firstColorButton.BackColor, this.secondColorButton.BackColor, (float)int.Parse(this.angleLabel.Text));
                        pen = new Pen(brush);
                    }
                    if (this.centerRadioButton.Checked)
                    {
                        // Centre style: an ellipse over the padded rectangle gives a radial
                        // gradient. Its centre point comes from the position number in
                        // gradetionPosLabel, with the first colour at the centre and the second at
                        // the edge. The outline uses a plain pen in the second colour.
                        int centerPosValue = int.Parse(this.gradetionPosLabel.Text);
                        System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
                        graphicsPath.AddEllipse(rect);
                        System.Drawing.Drawing2D.PathGradientBrush pathGradientBrush = new System.Drawing.Drawing2D.PathGradientBrush(graphicsPath);
                        pathGradientBrush.CenterPoint = this.SelectPosToPointF(centerPosValue, rect);
                        pathGradientBrush.CenterColor = this.firstColorButton.BackColor;
                        pathGradientBrush.SurroundColors = new Color[]
                        {
                            this.secondColorButton.BackColor
                        };
                        brush = pathGradientBrush;
                        pen = new Pen(this.secondColorButton.BackColor);
                        graphicsPath.Dispose();
                    }
                }
                g.FillPolygon(brush, gearPoints);
                g.DrawPolygon(pen, gearPoints);
            }
            // The new image is assigned before the old one is disposed, so the picture box never
            // holds a disposed image.
            Image oldGear = this.gearPictureBox.BackgroundImage;
            this.gearPictureBox.BackgroundImage = gearImage;
            oldGear?.Dispose();
            g.Dispose();
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Toggles gear mode. The current flag is read before ButtonClear runs, so the toggle is
        /// decided from the state at the moment of the click. Turning it on draws the gear
        /// immediately.
        /// </summary>
        private void GearCheckBox_Click(object sender, EventArgs e)
        {
            bool gearOn = this.gear;
            this.ButtonClear();
            if (!gearOn)
            {
                this.gearCheckBox.Checked = true;
                this.gear = true;
                this.DrawGear();
                return;
            }
            this.gearCheckBox.Checked = false;
            this.gear = false;
        }

        private void UpdateButton_Click(object sender, EventArgs e)
        {
            this.DrawGear();
        }

        private void FrameGearButton_Click(object sender, EventArgs e)
        {
            // Switches only from fill mode to frame mode. CornflowerBlue marks the active button,
            // so a click on an already active frame button does nothing.
            if (this.gearType && this.fillGearButton.BackColor == Color.CornflowerBlue)
            {
                this.gearType = false;
                this.frameGearButton.BackColor = Color.CornflowerBlue;
                this.fillGearButton.BackColor = Color.White;
                this.DrawGear();
            }
        }

        private void FillGearButton_Click(object sender, EventArgs e)
        {
            // Switching to fill mode also enables the centre-gradient and ellipse options and
            // disables the corner option, then redraws.
            if (!this.gearType && this.frameGearButton.BackColor == Color.CornflowerBlue)
            {
                this.gearType = true;
                this.fillGearButton.BackColor = Color.CornflowerBlue;
                this.frameGearButton.BackColor = Color.White;
                this.centerRadioButton.Enabled = true;
                this.gradeEllipseCheck.Enabled = true;
                this.gradeCornerCheck.Enabled = false;
                this.DrawGear();
            }
        }

        private void AntiCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.DrawGear();
        }

        /// <summary>
        /// While paint mode is off, the track bar snaps back to the stored value, so the user
        /// cannot change it. When it is on, the value is mirrored into the numeric box. Setting the
        /// track bar's Value from code does not raise Scroll, so the two handlers do not loop.
        /// </summary>
        private void PaintTrackBar_Scroll(object sender, EventArgs e)
        {
            if (!this.paintCheck)
            {
                this.paintTrackBar.Value = this.paintBarValue;
                return;
            }
            this.paintBarValue = this.paintTrackBar.Value;
            this.paintNumericUpDown.Value = (decimal)this.paintBarValue;
        }

        private void PaintNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!this.paintCheck)
            {
                // Put back once a typed edit has ended: set during it, Mono raises ValueChanged again.
                this.BeginInvoke((MethodInvoker)(() => this.paintNumericUpDown.Value = (decimal)this.paintBarValue));
                return;
            }
            // Setting the track bar to the same number is harmless, so a round trip that started
            // from the track bar ends here.
            this.paintBarValue = (int)this.paintNumericUpDown.Value;
            this.paintTrackBar.Value = this.paintBarValue;
        }

        private void TransLeftButton_Click(object sender, EventArgs e)
        {
            if (this.transCheckBox.Checked)
            {
                // The transparency value and the 0–10 bar position are inversely related through
                // value = (10 − position) / 10. Left lowers the position, which raises the value.
                // Example: position 3 becomes 2, giving 0.8, and at position 0 the value stays at
                // 1.0.
                int trackBarValue = this.TrackBarFromTransValue(this.transBarValue);
                trackBarValue--;
                if (trackBarValue <= 0)
                {
                    trackBarValue = 0;
                }
                this.transBarValue = (float)(10 - trackBarValue) / 10f;
                this.DrawTransBar(this.transBarValue);
                // The image is recut first, then faded on a fresh Bitmap copy of
                // editPictureBox.Image.
                this.ImgCutting();
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.FadeImage(bmp, this.transBarValue);
                this.editPictureBox.Image = bmp;
            }
        }

        private void TransRightButton_Click(object sender, EventArgs e)
        {
            if (this.transCheckBox.Checked)
            {
                int trackBarValue = this.TrackBarFromTransValue(this.transBarValue);
                trackBarValue++;
                // Right raises the position, capped at 10, so the value cannot go below 0.
                // Example: position 7 becomes 8, giving 0.2.
                if (trackBarValue > 10)
                {
                    trackBarValue = 10;
                }
                this.transBarValue = (float)(10 - trackBarValue) / 10f;
                this.DrawTransBar(this.transBarValue);
                this.ImgCutting();
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.FadeImage(bmp, this.transBarValue);
                this.editPictureBox.Image = bmp;
            }
        }

        private void BrightLeftButton_Click(object sender, EventArgs e)
        {
            if (this.brightCheckBox.Checked)
            {
                // Brightness steps by 0.05 within −1 to 1. Rounding to two decimals stops float
                // drift from piling up, so that 0.05 less than 0.10 stays exactly 0.05. The label
                // shows the value as a percent, for example −0.35 as "−35%".
                this.brightBarValue -= 0.05f;
                this.brightBarValue = (float)Math.Round(this.brightBarValue, 2, MidpointRounding.AwayFromZero);
                if (this.brightBarValue <= -1f)
                {
                    this.brightBarValue = -1f;
                }
                this.DrawBrightBar(this.brightBarValue);
                // Rounded again after DrawBrightBar, so the label and the filter use a two-decimal
                // value.
                this.brightBarValue = (float)Math.Round(this.brightBarValue, 2, MidpointRounding.AwayFromZero);
                float percent = this.brightBarValue * 100f;
                this.brightCheckBox.Text = "明度 " + percent.ToString() + "%";
                this.ImgCutting();
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustBrightness(bmp, this.brightBarValue);
                this.editPictureBox.Image = bmp;
            }
        }

        private void BrightRightButton_Click(object sender, EventArgs e)
        {
            if (this.brightCheckBox.Checked)
            {
                // Same stepping as the left button, capped at 1 so the label tops out at 100%.
                this.brightBarValue += 0.05f;
                this.brightBarValue = (float)Math.Round(this.brightBarValue, 2, MidpointRounding.AwayFromZero);
                if (this.brightBarValue > 1f)
                {
                    this.brightBarValue = 1f;
                }
                this.DrawBrightBar(this.brightBarValue);
                this.brightBarValue = (float)Math.Round(this.brightBarValue, 2, MidpointRounding.AwayFromZero);
                float percent = this.brightBarValue * 100f;
                this.brightCheckBox.Text = "明度 " + percent.ToString() + "%";
                this.ImgCutting();
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustBrightness(bmp, this.brightBarValue);
                this.editPictureBox.Image = bmp;
            }
        }

        private void ChromaLeftButton_Click(object sender, EventArgs e)
        {
            if (this.chromaCheckBox.Checked)
            {
                // Saturation runs from 0 to 2, with 1 meaning unchanged. The steps and rounding
                // match the brightness buttons.
                this.chromaBarValue -= 0.05f;
                this.chromaBarValue = (float)Math.Round(this.chromaBarValue, 2, MidpointRounding.AwayFromZero);
                if (this.chromaBarValue <= 0f)
                {
                    this.chromaBarValue = 0f;
                }
                this.DrawChromaBar(this.chromaBarValue);
                this.chromaBarValue = (float)Math.Round(this.chromaBarValue, 2, MidpointRounding.AwayFromZero);
                // The label shows the change from 1 as a signed percent: 1.25 shows "25%", 0.6
                // shows "−40%", and exactly 1 shows "0%". Rounding to a whole number hides float
                // leftovers such as 40.000002.
                float percent = 0f;
                if (this.chromaBarValue > 1f)
                {
                    percent = (this.chromaBarValue - 1f) * 100f;
                }
                else if (this.chromaBarValue < 1f)
                {
                    percent = (1f - this.chromaBarValue) * -100f;
                }
                percent = (float)Math.Round(percent, 0, MidpointRounding.AwayFromZero);
                this.chromaCheckBox.Text = "彩度 " + percent.ToString() + "%";
                this.ImgCutting();
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustSaturation(bmp, this.chromaBarValue);
                this.editPictureBox.Image = bmp;
            }
        }

        private void ChromaRightButton_Click(object sender, EventArgs e)
        {
            if (this.chromaCheckBox.Checked)
            {
                // Capped at 2, which the label shows as 100%.
                this.chromaBarValue += 0.05f;
                this.chromaBarValue = (float)Math.Round(this.chromaBarValue, 2, MidpointRounding.AwayFromZero);
                if (this.chromaBarValue > 2f)
                {
                    this.chromaBarValue = 2f;
                }
                this.DrawChromaBar(this.chromaBarValue);
                this.chromaBarValue = (float)Math.Round(this.chromaBarValue, 2, MidpointRounding.AwayFromZero);
                float percent = 0f;
                if (this.chromaBarValue > 1f)
                {
                    percent = (this.chromaBarValue - 1f) * 100f;
                }
                else if (this.chromaBarValue < 1f)
                {
                    percent = (1f - this.chromaBarValue) * -100f;
                }
                percent = (float)Math.Round(percent, 0, MidpointRounding.AwayFromZero);
                this.chromaCheckBox.Text = "彩度 " + percent.ToString() + "%";
                this.ImgCutting();
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustSaturation(bmp, this.chromaBarValue);
                this.editPictureBox.Image = bmp;
            }
        }

        private void ContrastLeftButton_Click(object sender, EventArgs e)
        {
            if (this.contrastCheckBox.Checked)
            {
                // Contrast uses the same 0 to 2 scale, centred on 1, as saturation, but its
                // percent goes to contrustLabel and not to the check box text.
                this.contrastBarValue -= 0.05f;
                this.contrastBarValue = (float)Math.Round(this.contrastBarValue, 2, MidpointRounding.AwayFromZero);
                if (this.contrastBarValue <= 0f)
                {
                    this.contrastBarValue = 0f;
                }
                this.DrawContrustBar(this.contrastBarValue);
                this.contrastBarValue = (float)Math.Round(this.contrastBarValue, 2, MidpointRounding.AwayFromZero);
                float percent = 0f;
                if (this.contrastBarValue > 1f)
                {
                    percent = (this.contrastBarValue - 1f) * 100f;
                }
                else if (this.contrastBarValue < 1f)
                {
                    percent = (1f - this.contrastBarValue) * -100f;
                }
                percent = (float)Math.Round(percent, 0, MidpointRounding.AwayFromZero);
                this.contrustLabel.Text = percent.ToString() + "%";
                this.ImgCutting();
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustContrast(bmp, this.contrastBarValue);
                this.editPictureBox.Image = bmp;
            }
        }

        private void ContrastRightButton_Click(object sender, EventArgs e)
        {
            if (this.contrastCheckBox.Checked)
            {
                // Capped at 2, which contrustLabel shows as 100%.
                this.contrastBarValue += 0.05f;
                this.contrastBarValue = (float)Math.Round(this.contrastBarValue, 2, MidpointRounding.AwayFromZero);
                if (this.contrastBarValue > 2f)
                {
                    this.contrastBarValue = 2f;
                }
                this.DrawContrustBar(this.contrastBarValue);
                this.contrastBarValue = (float)Math.Round(this.contrastBarValue, 2, MidpointRounding.AwayFromZero);
                float percent = 0f;
                if (this.contrastBarValue > 1f)
                {
                    percent = (this.contrastBarValue - 1f) * 100f;
                }
                else if (this.contrastBarValue < 1f)
                {
                    percent = (1f - this.contrastBarValue) * -100f;
                }
                percent = (float)Math.Round(percent, 0, MidpointRounding.AwayFromZero);
                this.contrustLabel.Text = percent.ToString() + "%";
                this.ImgCutting();
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustContrast(bmp, this.contrastBarValue);
                this.editPictureBox.Image = bmp;
            }
        }

        private void PaintButton_Click(object sender, EventArgs e)
        {
            // Turning paint mode on clears the other tool buttons and marks this one DarkRed.
            // Turning it off restores the tool strip colour and falls back to the dot tool, marked
            // red. While paint mode is off, the paint-size controls above stay frozen.
            if (!this.paintCheck)
            {
                this.ButtonClear();
                this.paintCheck = true;
                this.paintButton.BackColor = Color.DarkRed;
                return;
            }
            this.paintCheck = false;
            this.paintButton.BackColor = this.toolStrip.BackColor;
            this.ButtonClear();
            this.dotRadioButton.BackColor = Color.Red;
            this.dotRadioButton.Checked = true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Cursor positions are 1-based cell indices. With cursor (2,3) and a 16×16 work size,
            // the edited image goes to left 16, top 32, and the source rectangle is the 16×16
            // block at the origin of editPictureBox.Image.
            int left = (this.cursorPositionX - 1) * this.workSize_Width;
            int top = (this.cursorPositionY - 1) * this.workSize_Height;
            int right = left + this.workSize_Width;
            int bottom = top + this.workSize_Height;
            int width = right - left;
            int height = bottom - top;
            Rectangle rect = new Rectangle(0, 0, width, height);
            // The target cell is cleared before drawing, then the selection is pushed to the
            // drawing and saved. Only after that are the filter boxes reset and the panel hidden.
            this.ClearDotArea();
            Graphics g = Graphics.FromImage(this.selectPictureBox.Image);
            g.DrawImage(this.editPictureBox.Image, left, top, rect, GraphicsUnit.Pixel);
            g.Dispose();
            this.SelectToDraw();
            this.SaveCurrentImage();
            this.FilterCheckClear();
            this.editPanel.Visible = false;
        }

        /// <summary>
        /// Leaves the selection image untouched, so the filtered preview in editPictureBox is
        /// discarded.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.FilterCheckClear();
            this.editPanel.Visible = false;
        }

        private void TransCheckBox_Click(object sender, EventArgs e)
        {
            // Checked has already flipped by the time Click runs. FilterCheckClear unticks every
            // filter and this box is then ticked again, so only one filter is active at a time.
            // The preview is built from the stored value, and donotSave is set while the panel is
            // open. Unticking just hides the panel.
            if (this.transCheckBox.Checked)
            {
                this.FilterCheckClear();
                this.transCheckBox.Checked = true;
                this.editPanel.Visible = true;
                this.ImgCutting();
                this.DrawTransBar(this.transBarValue);
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.FadeImage(bmp, this.transBarValue);
                this.editPictureBox.Image = bmp;
                this.donotSave = true;
                return;
            }
            this.editPanel.Visible = false;
        }

        private void BrightCheckBox_Click(object sender, EventArgs e)
        {
            // Same flow as the transparency box, using the stored brightness value.
            if (this.brightCheckBox.Checked)
            {
                this.FilterCheckClear();
                this.brightCheckBox.Checked = true;
                this.editPanel.Visible = true;
                this.ImgCutting();
                this.DrawBrightBar(this.brightBarValue);
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustBrightness(bmp, this.brightBarValue);
                this.editPictureBox.Image = bmp;
                this.donotSave = true;
                return;
            }
            this.editPanel.Visible = false;
        }

        private void ChromaCheckBox_Click(object sender, EventArgs e)
        {
            // Same flow as the transparency box, using the stored saturation value.
            if (this.chromaCheckBox.Checked)
            {
                this.FilterCheckClear();
                this.chromaCheckBox.Checked = true;
                this.editPanel.Visible = true;
                this.ImgCutting();
                this.DrawChromaBar(this.chromaBarValue);
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustSaturation(bmp, this.chromaBarValue);
                this.editPictureBox.Image = bmp;
                this.donotSave = true;
                return;
            }
            this.editPanel.Visible = false;
        }

        private void ContrastCheckBox_Click(object sender, EventArgs e)
        {
            // Same flow as the transparency box, using the stored contrast value.
            if (this.contrastCheckBox.Checked)
            {
                this.FilterCheckClear();
                this.contrastCheckBox.Checked = true;
                this.editPanel.Visible = true;
                this.ImgCutting();
                this.DrawContrustBar(this.contrastBarValue);
                Bitmap bmp = new Bitmap(this.editPictureBox.Image);
                bmp = this.AdjustContrast(bmp, this.contrastBarValue);
                this.editPictureBox.Image = bmp;
                this.donotSave = true;
                return;
            }
            this.editPanel.Visible = false;
        }

        private void MoveLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // Capture is given to the panel and released right away. The WM_SYSCOMMAND message is
            // then sent synchronously to the panel's window handle through SendMessage.
            Form1.SetCapture(this.editPanel.Handle);
            Form1.ReleaseCapture();
            Form1.SendMessage(this.editPanel.Handle, WM_SYSCOMMAND, 61458, 0);
        }

        private void AreaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps the two menu items mutually exclusive when one is ticked. Unticking one leaves
            // both unticked.
            if (this.areaToolStripMenuItem.Checked)
            {
                this.allToolStripMenuItem.Checked = false;
            }
        }

        private void AllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.allToolStripMenuItem.Checked)
            {
                this.areaToolStripMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Standard form disposal: the designer's component container is disposed only on an
        /// explicit dispose, never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
