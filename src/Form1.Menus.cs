/*
 * Handles menu and toolbar commands: the preset window size, the manual and version boxes, turning
 * the spiral stamp and choosing a font. Each handler stands alone. The size preset only sets the
 * two size numbers and leaves the redrawing to their handlers. The four turn buttons share
 * TurnSpiralStamp and differ only in the RotateFlipType they pass.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        //********** 分割サイズ設定 **********
        private void ToolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection reports index -1 and leaves the size alone.
            if (toolStripComboBox1.SelectedIndex < 0)
            {
                return;
            }
            // The presets are written in full-width digits, such as "３２×３２".
            string text = toolStripComboBox1.SelectedItem.ToString();
            int size = 0;
            // Only the part before × is read, and it is used for both sides; "３２×３２" gives 3, then
            // 3 * 10 + 2 = 32.
            foreach (char digit in text.Substring(0, text.IndexOf('×')))
            {
                // GetNumericValue gives the full-width '３' the value 3, as it would for an ASCII
                // digit.
                size = size * 10 + (int)char.GetNumericValue(digit);
            }
            // The numbers' own handlers redraw the view, the window markers and the tile.
            xNumericUpDown.Value = size;
            yNumericUpDown.Value = size;
        }

        //********** 取扱説明書 **********
        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // README.md is looked for next to the program, not in the working folder.
            string manual = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "README.md");
            if (!File.Exists(manual))
            {
                MessageBox.Show("取扱説明書が見つかりません。", "取扱説明書", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The whole file is shown as plain text in the box.
            MessageBox.Show(File.ReadAllText(manual), "取扱説明書", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //********** バージョン情報 **********
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            MessageBox.Show(Application.ProductName + "  Ver" + version.Major + "." + version.Minor, "バージョン情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //********** スパイラル左右反転 **********
        private void LRButton_Click(object sender, EventArgs e)
        {
            TurnSpiralStamp(RotateFlipType.RotateNoneFlipX);
        }

        //********** スパイラル上下反転 **********
        private void UDButton_Click(object sender, EventArgs e)
        {
            TurnSpiralStamp(RotateFlipType.RotateNoneFlipY);
        }

        //********** スパイラル左90度回転 **********
        private void LrotateButton_Click(object sender, EventArgs e)
        {
            // Rotating 270° clockwise turns the stamp 90° to the left.
            TurnSpiralStamp(RotateFlipType.Rotate270FlipNone);
        }

        //********** スパイラル右90度回転 **********
        private void RrotateButton_Click(object sender, EventArgs e)
        {
            TurnSpiralStamp(RotateFlipType.Rotate90FlipNone);
        }

        // The stamp is turned on a copy, which the next stamp click sets into the picture.
        private void TurnSpiralStamp(RotateFlipType turn)
        {
            // With no stamp set, the turn buttons do nothing.
            if (spiralPictureBox.BackgroundImage == null)
            {
                return;
            }
            Bitmap bmp = (Bitmap)spiralPictureBox.BackgroundImage.Clone();
            // RotateFlip works in place on the clone, and a 90° turn swaps its width and height.
            bmp.RotateFlip(turn);
            spiralPictureBox.BackgroundImage = bmp;
        }

        //********** フォント **********
        private void FontButton_Click(object sender, EventArgs e)
        {
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                // After a font is chosen, the text box's change handler runs with this button's
                // arguments; a cancelled dialog changes nothing.
                TextBox_TextChanged(sender, e);
            }
        }
    }
}
