/*
 * Checks the form's file and help commands as a user meets them: starting a new picture, closing
 * and exiting with unsaved dots, and the two help messages. Each test draws a dot where needed,
 * triggers a command with the reply its dialog should get, then reads the picture, labels or form
 * state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace dotPicDraw.Tests
{
    public class AppTests : FormTest
    {
        [Fact]
        public void NewImageAsksWhenUnsavedKeepsThePictureOnNoAndClearsItOnYes()
        {
            Dot(3, 4);
            Answering(() => Click("newToolStripButton"), Reply(DialogResult.No));
            Assert.Equal(Black.ToArgb(), Pixel(3, 4).ToArgb());
            // Widening the x spinner to 32 before the reset lets the size label show that the new
            // picture goes back to 16×16.
            SetNumber("xNumericUpDown", 32);
            Answering(() => Click("新規ToolStripMenuItem"), Reply(DialogResult.Yes));
            Assert.Equal(0, Pixel(3, 4).A);
            Assert.Equal(new Size(256, 256), Picture.Size);
            Assert.Equal("16×16", Get<Label>("sizeLabel").Text);
            Assert.False(Get<ToolStripButton>("undoToolStripButton").Enabled);
            // No reply is prepared here, as the reset left no unsaved dot to ask about.
            Answering(() => Click("newToolStripButton"));
        }

        [Fact]
        public void ClosingWithUnsavedWorkAsksAndStaysOpenOnNo()
        {
            Dot(1, 1);
            Answering(() => form.Close(), Reply(DialogResult.No));
            Assert.True(form.Visible);
        }

        [Fact]
        public void ExitMenuAsksWhenUnsavedAndClosesOnYes()
        {
            Dot(1, 1);
            // The animation is started first, so the exit must still close a form whose animation
            // is running.
            Click("animeButton");
            Answering(() => Click("終了ToolStripMenuItem"), Reply(DialogResult.Yes));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void HelpMenuShowsTheManualAndTheVersion()
        {
            string manual = null;
            string version = null;
            Answering(() => Click("取扱説明書ToolStripMenuItem"), Reply(DialogResult.OK, text => manual = text));
            Answering(() => Click("バージョン情報ToolStripMenuItem"), Reply(DialogResult.OK, text => version = text));
            // README.md is looked for four folders above the test's base folder, and the manual
            // message must match it exactly.
            string readme = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "README.md");
            Assert.Equal(File.ReadAllText(readme), manual);
            Assert.Equal("フルカラードットペイント  Ver5.2", version);
        }
    }
}
