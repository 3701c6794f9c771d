using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BarcodeGenerator.Tests
{
    /// <summary>
    /// Runs each test on one STA thread, as the program's UI thread, starts Form1 as Program does,
    /// reaches its private members, and answers modal dialogs from a timer.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // The program reads Resources/labels.mdb beside its start path, which under the test
            // host is the host's folder: put a fresh copy of the database there.
            string resources = Path.Combine(Application.StartupPath, "Resources");
            Directory.CreateDirectory(resources);
            RestoreDatabase();
            var thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static string Database => Path.Combine(Application.StartupPath, "Resources", "labels.mdb");

        /// <summary>Puts the shipped labels database back where the program reads it.</summary>
        public static void RestoreDatabase() =>
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "labels.mdb"), Database, true);

        /// <summary>Generates the barcode list from the List tab's sequence settings.</summary>
        public static void Sequence(Form1 form, string from, string to)
        {
            form.Get<RadioButton>("seqListRadio").Checked = true;
            form.Get<TextBox>("seqFrom").Text = from;
            form.Get<TextBox>("seqTo").Text = to;
            form.Raise("barcodeListB_Click");
        }

        public static void Run(Action test)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { test(); }
                catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
                done.Set();
            });
            done.Wait();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Runs test with a shown Form1, disposed afterwards without the exit prompt.</summary>
        public static void WithForm(Action<Form1> test)
        {
            Run(() =>
            {
                var form = new Form1(new Form());
                try
                {
                    form.Show();
                    Application.DoEvents();
                    test(form);
                }
                finally
                {
                    typeof(Form).GetMethod("Dispose", All, null, new[] { typeof(bool) }, null).Invoke(form, new object[] { true });
                }
            });
        }

        public static T Get<T>(this object o, string name) => (T)Field(o, name).GetValue(o);

        public static void Set(this object o, string name, object value) => Field(o, name).SetValue(o, value);

        public static object Call(this object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, All).Invoke(o, args);

        /// <summary>Calls an event handler as its control would.</summary>
        public static void Raise(this Form1 form, string handler) => form.Call(handler, form, EventArgs.Empty);

        static FieldInfo Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null)
                    return f;
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Answers the next shown form that matches with answer, from a timer, so a modal dialog
        /// the code under test opens does not wait for a person.
        /// </summary>
        public static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && match(form))
                    {
                        timer.Stop();
                        timer.Dispose();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void Answer<T>(Action<T> answer) where T : Form => Answer(f => f is T, f => answer((T)f));

        /// <summary>Clicks the button with text on a shown dialog.</summary>
        public static void Press(this Control dialog, string text) => Controls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        /// <summary>Answers the next open or save file dialog with path, pressing button ("Open" or "Save").</summary>
        public static void AnswerFile(string path, string button) =>
            Answer(f => f.GetType().Name == "DialogForm" && Controls(f).OfType<Button>().Any(b => b.Text == button), f =>
            {
                f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                f.Press(button);
            });

        /// <summary>The image on the X clipboard, read through xclip as another program pastes it.</summary>
        public static Image ClipboardImage()
        {
            var xclip = Process.Start(new ProcessStartInfo("xclip", "-selection clipboard -t image/png -o") { UseShellExecute = false, RedirectStandardOutput = true });
            var png = new MemoryStream();
            xclip.StandardOutput.BaseStream.CopyTo(png);
            xclip.WaitForExit();
            return Image.FromStream(png);
        }

        /// <summary>Whether two images are as wide and have the same pixels in their top rows.</summary>
        public static bool SameRows(Image a, Image b, int rows) => a.Width == b.Width &&
            Enumerable.Range(0, rows * a.Width).All(i => ((Bitmap)a).GetPixel(i % a.Width, i / a.Width) == ((Bitmap)b).GetPixel(i % a.Width, i / a.Width));

        /// <summary>Answers the next message box with result and keeps its text in messages.</summary>
        public static void AnswerMessage(DialogResult result, System.Collections.Generic.List<string> messages = null) =>
            Answer(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                messages?.Add(f.Get<string>("msgbox_text"));
                f.DialogResult = result;
            });
    }
}
