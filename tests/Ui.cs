using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dotPicDraw;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dotPicDraw.Tests
{
    /// <summary>
    /// Drives the editor the way a user does: controls raise their own events, so the designer's
    /// wiring runs too. Modal boxes are answered from a timer while they wait.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        protected readonly Form1 form;

        protected FormTest() : this(new string[0]) { }

        protected FormTest(string[] args)
        {
            form = new Form1(args);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!form.IsDisposed)
            {
                Set("donotSave", false);
                form.Close();
                form.Dispose();
            }
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Any).GetValue(form);
        }

        protected void Set(string name, object value)
        {
            typeof(Form1).GetField(name, Any).SetValue(form, value);
        }

        protected object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, Any).Invoke(form, args);
        }

        protected static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }

        /// <summary>Clicks a control of the form the given number of times.</summary>
        protected void Press(string button, int times)
        {
            for (int i = 0; i < times; i++)
            {
                Click(button);
            }
        }

        /// <summary>Clicks a control of the form by its field name.</summary>
        protected void Click(string control)
        {
            object target = Get<object>(control);
            if (target is ToolStripItem item)
            {
                item.PerformClick();
            }
            else
            {
                Raise(target, "OnClick", EventArgs.Empty);
            }
        }

        protected void Mouse(string control, string what, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            Raise(Get<Control>(control), what, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>Presses a button of the zoomed view on the cell (x, y) of the window.</summary>
        protected void Dot(int x, int y, MouseButtons button = MouseButtons.Left)
        {
            int unit = Cell;
            Mouse("drawPictureBox", "OnMouseMove", x * unit + unit / 2, y * unit + unit / 2);
            Mouse("drawPictureBox", "OnMouseDown", x * unit + unit / 2, y * unit + unit / 2, button);
        }

        protected int Cell
        {
            get { return Get<PictureBox>("drawPictureBox").Width / Get<int>("workSize_Width"); }
        }

        protected Bitmap Picture
        {
            get { return (Bitmap)Get<PictureBox>("selectPictureBox").Image; }
        }

        protected Color Pixel(int x, int y)
        {
            return Picture.GetPixel(x, y);
        }

        /// <summary>
        /// A path that no file has yet, in a folder of the tests' own: Mono's file dialog lists the
        /// folder it last used on a thread of its own, and answering it while a long list is still
        /// being read can hang it.
        /// </summary>
        protected static string TempFile(string extension)
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dotPicDraw-tests")).FullName;
            return Path.Combine(folder, Guid.NewGuid() + extension);
        }

        protected static readonly Color Black = Color.FromArgb(255, 0, 0, 0);
        protected static readonly Color White = Color.FromArgb(255, 255, 255, 255);

        /// <summary>A fully transparent dot, as the picture starts.</summary>
        protected static readonly Color None = Color.FromArgb(0, 0, 0, 0);

        protected void AssertPixel(Color expected, int x, int y)
        {
            Color actual = Pixel(x, y);
            Assert.True(expected.ToArgb() == actual.ToArgb(), string.Format("dot ({0},{1}) is {2}, expected {3}", x, y, actual, expected));
        }

        /// <summary>Opens a picture as a path given at start opens it (ファイル &gt; 開く without its dialog).</summary>
        protected void Open(Bitmap picture)
        {
            string path = TempFile(".png");
            picture.Save(path, ImageFormat.Png);
            try
            {
                Set("startFile", path);
                Call("Form1_Load", form, EventArgs.Empty);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>Brings the tab page that holds a control to the front, as clicking its tab does.</summary>
        protected void ShowTab(string control)
        {
            Control page = Get<Control>(control);
            while (!(page is TabPage))
            {
                page = page.Parent;
            }
            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            Application.DoEvents();
        }

        protected void SetNumber(string control, decimal value)
        {
            Get<NumericUpDown>(control).Value = value;
        }

        /// <summary>
        /// Runs an action that opens modal windows, answering each once it has been up a few ticks.
        /// A window beyond the answers given is cancelled, so that the test fails instead of waiting
        /// for ever. Answers run from the message queue, so a window they open is answered too.
        /// </summary>
        protected static void Answering(Action action, params Action<Form>[] answers)
        {
            int next = 0;
            int unexpected = 0;
            Form seen = null;
            int ticks = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !(f is Form1));
                if (dialog == null || dialog != seen)
                {
                    seen = dialog;
                    ticks = 0;
                    return;
                }
                if (++ticks < 4)
                {
                    return;
                }
                seen = null;
                Action<Form> answer = Reply(DialogResult.Cancel);
                if (next < answers.Length)
                {
                    answer = answers[next++];
                }
                else
                {
                    unexpected++;
                }
                dialog.BeginInvoke((Action)(() => answer(dialog)));
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Equal(answers.Length, next);
            Assert.Equal(0, unexpected);
        }

        protected static Action<Form> Reply(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        /// <summary>Passes the text a message box shows to <paramref name="seen"/>, then replies.</summary>
        protected static Action<Form> Reply(DialogResult result, Action<string> seen)
        {
            return dialog =>
            {
                seen(Field(dialog, "msgbox_text")?.GetValue(dialog) as string);
                dialog.DialogResult = result;
            };
        }

        /// <summary>Chooses a colour in the open colour dialog and presses its OK button.</summary>
        protected static Action<Form> ChooseColor(Color color)
        {
            return dialog =>
            {
                ((ColorDialog)Owner(dialog)).Color = color;
                Press(dialog, "okButton");
            };
        }

        /// <summary>Types a path into the open file dialog and presses its open / save button.</summary>
        protected static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                ((ComboBox)Field(Owner(dialog), "fileNameComboBox").GetValue(Owner(dialog))).Text = path;
                Press(dialog, "openSaveButton");
            };
        }

        // Mono shows a colour or file dialog in a form that keeps its component in "owner".
        private static CommonDialog Owner(Form dialog)
        {
            return Field(dialog, "owner")?.GetValue(dialog) as CommonDialog;
        }

        // A field of the object's class or of a base class.
        private static FieldInfo Field(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field;
                }
            }
            return null;
        }

        // Clicks the named button of the dialog's component.
        private static void Press(Form dialog, string button)
        {
            CommonDialog owner = Owner(dialog);
            ((Button)Field(owner, button).GetValue(owner)).PerformClick();
        }
    }
}
