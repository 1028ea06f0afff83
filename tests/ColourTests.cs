/*
 * Checks how colours reach the pen and the picture: the colour dialogs and swap, the number
 * spinners, the palette, the adjustment panel and the status bar readout. Adjustment tests put one
 * rust dot at a known cell, turn a bar on with its check box, step it with the arrow buttons, and
 * compare the preview with the picture, which changes only on OK. The expected numbers follow from
 * one step per press: 13 levels of brightness, 26 of alpha, 5% of contrast.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    public class ColourTests : FormTest
    {
        /// <summary>
        /// Rust is the colour DotInRust sets through the spinners, kept as a value so whole ARGB
        /// numbers can be compared.
        /// </summary>
        private static readonly Color Rust = Color.FromArgb(255, 200, 100, 50);

        private Color Fore => Get<Panel>("foreColorPanel").BackColor;

        // The preview of the colour adjustment, one dot per pixel of the window.
        private Color Preview(int x, int y) => ((Bitmap)Get<PictureBox>("editPictureBox").Image).GetPixel(x, y);

        private void DotInRust(int x, int y)
        {
            SetNumber("redNumericUpDown", 200);
            SetNumber("greenNumericUpDown", 100);
            SetNumber("blueNumericUpDown", 50);
            Dot(x, y);
        }

        [Fact]
        public void ColourDialogsSetForeAndBackAndSwapExchangesThem()
        {
            Answering(() => Click("foreColorPanel"), ChooseColor(Color.Red));
            Answering(() => Click("backColorPanel"), ChooseColor(Color.Blue));
            // A cancelled dialog must leave the red chosen just before.
            Answering(() => Click("foreColorPanel"), Reply(DialogResult.Cancel));
            Assert.Equal(Color.Red.ToArgb(), Fore.ToArgb());
            Click("colorChengeButton");
            Assert.Equal(Color.Red.ToArgb(), Get<Panel>("backColorPanel").BackColor.ToArgb());
            // After the swap the fore colour is the blue, so the new dot is blue.
            Dot(4, 5);
            Assert.Equal(Color.Blue.ToArgb(), Pixel(4, 5).ToArgb());
        }

        [Fact]
        public void ColourAndTransparencyNumbersSetThePenColour()
        {
            SetNumber("redNumericUpDown", 200);
            SetNumber("greenNumericUpDown", 100);
            SetNumber("blueNumericUpDown", 50);
            SetNumber("transparNumericUpDown", 128);
            Dot(6, 7);
            // libgdiplus keeps see-through dots premultiplied, so the colour may move by one.
            Color dot = Pixel(6, 7);
            Assert.Equal(128, dot.A);
            Assert.True(System.Math.Abs(dot.R - 200) <= 1 && System.Math.Abs(dot.G - 100) <= 1 && System.Math.Abs(dot.B - 50) <= 1, dot.ToString());
        }

        [Fact]
        public void PaletteClickTakesTheColourUnderTheMouse()
        {
            // The expected colour is read from the palette image itself, so the check holds for
            // whatever the palette shows at (40, 24).
            Color cell = ((Bitmap)Get<PictureBox>("palletPictureBox").Image).GetPixel(40, 24);
            Mouse("palletPictureBox", "OnMouseDown", 40, 24);
            Dot(1, 1);
            Assert.Equal(cell.ToArgb(), Pixel(1, 1).ToArgb());
        }

        [Fact]
        public void BrightnessPreviewIsWrittenByOkAndUndoneByUndo()
        {
            DotInRust(2, 2);
            Click("brightCheckBox");
            Press("brightRightButton", 2);
            Assert.True(Get<Panel>("editPanel").Visible);
            // Two presses lift each channel by 13 each: 200, 100, 50 become 226, 126, 76, while
            // the picture still holds the rust until OK.
            Assert.Equal(Color.FromArgb(255, 226, 126, 76).ToArgb(), Preview(2, 2).ToArgb());
            Assert.Equal(Rust.ToArgb(), Pixel(2, 2).ToArgb());
            Click("okButton");
            Assert.False(Get<Panel>("editPanel").Visible);
            Assert.Equal(Color.FromArgb(255, 226, 126, 76).ToArgb(), Pixel(2, 2).ToArgb());
            Click("undoToolStripButton");
            Assert.Equal(Rust.ToArgb(), Pixel(2, 2).ToArgb());
        }

        [Fact]
        public void ChromaLeftGreysThePreviewAndCancelLeavesThePicture()
        {
            DotInRust(2, 2);
            Click("chromaCheckBox");
            // Twenty presses take the saturation bar to its bottom, where a grey preview has three
            // equal channels.
            Press("chromaLeftButton", 20);
            Color grey = Preview(2, 2);
            Assert.True(grey.R == grey.G && grey.G == grey.B, grey.ToString());
            Click("cancelButton");
            Assert.False(Get<Panel>("editPanel").Visible);
            Assert.False(Get<CheckBox>("chromaCheckBox").Checked);
            Assert.Equal(Rust.ToArgb(), Pixel(2, 2).ToArgb());
        }

        [Fact]
        public void TransparencyRightMakesTheDotsSeeThrough()
        {
            DotInRust(2, 2);
            Click("transCheckBox");
            Click("transRightButton");
            // One step right takes 26 off the alpha: 255 − 26 = 229, first in the preview and then
            // in the picture after OK.
            Assert.Equal(229, Preview(2, 2).A);
            Click("okButton");
            Assert.Equal(229, Pixel(2, 2).A);
        }

        [Fact]
        public void ContrastArrowsStretchAndSqueezeTheColoursAboutTheMiddle()
        {
            DotInRust(2, 2);
            Click("contrastCheckBox");
            Click("contrastRightButton");
            Assert.Equal("5%", Get<Label>("contrustLabel").Text);
            // The values match stretching each channel about 128 by 5%: (200 − 128) × 1.05 + 128 ≈
            // 204, 100 gives 99 and 50 gives 46.
            Assert.Equal(Color.FromArgb(255, 204, 99, 46).ToArgb(), Preview(2, 2).ToArgb());
            // From +5%, two steps left land at −5%, which squeezes instead: (200 − 128) × 0.95 +
            // 128 ≈ 196, 100 gives 101 and 50 gives 54.
            Press("contrastLeftButton", 2);
            Assert.Equal("-5%", Get<Label>("contrustLabel").Text);
            Assert.Equal(Color.FromArgb(255, 196, 101, 54).ToArgb(), Preview(2, 2).ToArgb());
        }

        [Fact]
        public void AdjustmentBarsStopAtTheirLimits()
        {
            DotInRust(2, 2);
            Click("brightCheckBox");
            // Twenty steps of 5% reach 100%; the two extra presses must leave it there, where the
            // rust turns white.
            Press("brightRightButton", 22);
            Assert.Equal("明度 100%", Get<CheckBox>("brightCheckBox").Text);
            Assert.Equal(Color.White.ToArgb(), Preview(2, 2).ToArgb());
            // Forty steps cross from 100% to −100%, and the two extra presses stay put.
            Press("brightLeftButton", 42);
            Assert.Equal("明度 -100%", Get<CheckBox>("brightCheckBox").Text);
            Click("chromaCheckBox");
            Press("chromaRightButton", 22);
            Assert.Equal("彩度 100%", Get<CheckBox>("chromaCheckBox").Text);
            Press("chromaLeftButton", 42);
            Assert.Equal("彩度 -100%", Get<CheckBox>("chromaCheckBox").Text);
            Click("transCheckBox");
            Click("transLeftButton");
            Assert.Equal(255, Preview(2, 2).A);
            // Ten steps of 26 pass 255, so the alpha stops at 0 and the eleventh press keeps it
            // there, as the single left press before stayed at 255.
            Press("transRightButton", 11);
            Assert.Equal(0, Preview(2, 2).A);
        }

        [Fact]
        public void MouseOverTheViewShowsCellAndColourInTheStatusBarAndKeepsThePicture()
        {
            DotInRust(2, 3);
            // Moving over another cell first means the status text read next comes from the move
            // onto the centre of cell (2, 3).
            Mouse("drawPictureBox", "OnMouseMove", 5 * Cell + Cell / 2, 5 * Cell + Cell / 2);
            Mouse("drawPictureBox", "OnMouseMove", 2 * Cell + Cell / 2, 3 * Cell + Cell / 2);
            Assert.Equal("X:2　Y:3", Get<ToolStripTextBox>("positionLabel").Text);
            Assert.Equal("赤:200 緑:100 青:50 透:255", Get<ToolStripTextBox>("posiRGBLabel").Text);
            // The three numbers match hue 20°, saturation 0.6 and lightness 250/510 on a 0–240
            // scale: 20/360 × 240 ≈ 13, 0.6 × 240 = 144, 250/510 × 240 ≈ 117.
            Assert.Equal("色合い13 鮮やかさ144 明るさ117", Get<ToolStripTextBox>("posiHSLLabel").Text);
            Assert.Equal(Rust.ToArgb(), Pixel(2, 3).ToArgb());
        }
    }
}
