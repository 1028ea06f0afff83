/*
 * Draws and handles the two pickers of the gradient panel: a dial for the linear gradient's angle
 * and a three-by-three grid for the radial gradient's centre. Both pickers write their choice into
 * the same hScrollBar, either as a 15° step from 0 to 23 or as a position number from 0 to 8. The
 * two radio handlers switch which picker is visible and set the bar's range to match. The angle
 * and the position are kept as text in angleLabel and gradetionPosLabel, which the radio handlers
 * parse when the mode changes. Colour and check box changes end in InitializeGradetion or
 * DrawPatternPanel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        //********** 角度選択円 **********
        public void RoundSelectDraw(int angle)
        {
            // The angle runs clockwise from the right, as LinearGradientBrush reads it.
            roundBMP = new Bitmap(roundSelectPanel.Width, roundSelectPanel.Height);
            Graphics g = Graphics.FromImage(roundBMP);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            PointF center = new PointF(roundBMP.Width / 2f, roundBMP.Height / 2f);
            // A 2-pixel margin keeps the antialiased outline inside the bitmap; a 100-pixel panel
            // gives radius 48 around (50, 50).
            float radius = roundBMP.Width / 2f - 2;
            g.FillEllipse(Brushes.White, center.X - radius, center.Y - radius, radius * 2, radius * 2);
            g.DrawEllipse(Pens.Gray, center.X - radius, center.Y - radius, radius * 2, radius * 2);
            double rad = angle * Math.PI / 180;
            // Screen y grows downward, so 90° puts the end at (50, 98), straight below the centre.
            PointF end = new PointF(center.X + radius * (float)Math.Cos(rad), center.Y + radius * (float)Math.Sin(rad));
            Pen pen = new Pen(Color.Red, 3);
            g.DrawLine(pen, center, end);
            // An 8-pixel dot is centred on the needle's tip.
            g.FillEllipse(Brushes.Red, end.X - 4, end.Y - 4, 8, 8);
            pen.Dispose();
            g.Dispose();
            roundSelectPanel.BackgroundImage = roundBMP;
        }

        //********** 中心位置選択 **********
        public void GridSelectPosDraw(int pos)
        {
            // The cells are numbered as SelectPosToPointF numbers them: 0 in the middle, 1 to 3 on
            // top, 4 left, 5 right and 6 to 8 at the bottom.
            gridPosBMP = new Bitmap(posSelectPanel.Width, posSelectPanel.Height);
            Graphics g = Graphics.FromImage(gridPosBMP);
            // Cells are whole pixels: a 100-pixel panel gives 33-pixel cells, so the grid ends at
            // 99 and the last pixel column stays white.
            int cellW = gridPosBMP.Width / 3;
            int cellH = gridPosBMP.Height / 3;
            g.Clear(Color.White);
            // Position 3 maps to column 2, row 0, which is the top-right cell.
            Point cell = gridCells[pos];
            g.FillRectangle(Brushes.Red, cell.X * cellW, cell.Y * cellH, cellW, cellH);
            // Four lines each way, at 0 to 3 cells, frame all nine cells.
            for (int i = 0; i <= 3; i++)
            {
                g.DrawLine(Pens.Gray, i * cellW, 0, i * cellW, cellH * 3);
                g.DrawLine(Pens.Gray, 0, i * cellH, cellW * 3, i * cellH);
            }
            g.Dispose();
            posSelectPanel.BackgroundImage = gridPosBMP;
            // The label keeps the chosen position for CenterRadioButton_CheckedChanged to read
            // back.
            gradetionPosLabel.Text = pos.ToString();
        }

        // Column and row of each position number.
        private static readonly Point[] gridCells = {
            new Point(1, 1), new Point(0, 0), new Point(1, 0), new Point(2, 0), new Point(0, 1),
            new Point(2, 1), new Point(0, 2), new Point(1, 2), new Point(2, 2) };

        //********** 角度クリック **********
        private void RoundSelectPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // Atan2 of the offset from the panel centre gives -180° to 180°, clockwise from the
            // right because y grows downward.
            double angle = Math.Atan2(e.Y - roundSelectPanel.Height / 2.0, e.X - roundSelectPanel.Width / 2.0) * 180 / Math.PI;
            // Steps of 15° as the scroll bar gives them, 0 to 345.
            int step = (int)Math.Round((angle + 360) % 360 / 15) % 24;
            hScrollBar.Value = step;
        }

        //********** 中心位置クリック **********
        private void PosSelectPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // Min keeps a click on the last pixel row or column in cell 2; on a 90-pixel panel, x
            // 89 gives 89 * 3 / 90 = 2.
            Point cell = new Point(Math.Min(e.X * 3 / posSelectPanel.Width, 2), Math.Min(e.Y * 3 / posSelectPanel.Height, 2));
            // All nine cells appear in gridCells, so the index is the position number; the
            // lower-left cell (0, 2) gives 6.
            hScrollBar.Value = Array.IndexOf(gridCells, cell);
        }

        //********** 線形グラデーション **********
        private void OverRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that is being unchecked, so only the newly
            // checked mode sets the panel up.
            if (!overRadioButton.Checked)
            {
                return;
            }
            posSelectPanel.Visible = false;
            roundSelectPanel.Visible = true;
            // The range is widened before Value is set, so steps up to 23 fit even when the radial
            // range of 8 was in force.
            hScrollBar.Maximum = 24;
            // The label holds degrees, so "90" gives step 6.
            hScrollBar.Value = int.Parse(angleLabel.Text) / 15;
            RoundSelectDraw(int.Parse(angleLabel.Text));
            InitializeGradetion();
        }

        //********** 放射グラデーション **********
        private void CenterRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!centerRadioButton.Checked)
            {
                return;
            }
            roundSelectPanel.Visible = false;
            posSelectPanel.Visible = true;
            // The position is set while the range may still be the linear one; 0 to 8 fits either
            // way.
            int pos = int.Parse(gradetionPosLabel.Text);
            hScrollBar.Value = pos;
            hScrollBar.Maximum = 8;
            GridSelectPosDraw(pos);
            InitializeGradetion();
        }

        //********** グラデーション色1 **********
        private void FirstColorButton_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the colour and the gradient as they were.
            if (PickColor(firstColorButton))
            {
                InitializeGradetion();
            }
        }

        //********** グラデーション色2 **********
        private void SecondColorButton_Click(object sender, EventArgs e)
        {
            if (PickColor(secondColorButton))
            {
                InitializeGradetion();
            }
        }

        // Lets the colour dialog choose the control's back colour; true when it was chosen.
        private bool PickColor(Control target)
        {
            // The dialog opens on the control's current colour.
            colorDialog.Color = target.BackColor;
            if (colorDialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            target.BackColor = colorDialog.Color;
            return true;
        }

        //********** グラデーション塗り **********
        private void GradetionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A gradient replaces the hatch brush in every fill, so only one of them is on.
            if (gradetionCheckBox.Checked)
            {
                // If the pattern box was checked, unchecking it runs its own handler, which
                // redraws the pattern panel.
                patternCheckBox.Checked = false;
            }
            InitializeGradetion();
        }

        //********** パターン塗り **********
        private void PatternCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (patternCheckBox.Checked)
            {
                // If the gradient box was checked, its handler runs here and calls
                // InitializeGradetion.
                gradetionCheckBox.Checked = false;
                // The fills read the selected pattern, so one is always selected.
                if (patternListView.SelectedItems.Count == 0)
                {
                    patternListView.Items[0].Selected = true;
                }
            }
            // This also runs on unchecking, so the panel follows either state.
            DrawPatternPanel();
        }
    }
}
