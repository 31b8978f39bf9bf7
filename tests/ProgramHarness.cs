using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Canvas_Dicom_Printer;
using Infralution.Licensing.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// The program as its user starts it: Program.Main on a thread of its own, Evaluate pressed in the licence dialog.
    sealed class RunningProgram : IDisposable
    {
        public static readonly string DataFile = Path.Combine(Application.StartupPath, "Data", "CanvasDicomPrinter.mdb");
        readonly Thread thread;
        public MainForm Form { get; private set; }

        public RunningProgram(params string[] args) : this("Evaluate", args) { }

        public RunningProgram(string licenceChoice, string[] args)
        {
            var main = typeof(MainForm).Assembly.GetType("Canvas_Dicom_Printer.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            thread = new Thread(() => Ui.Guard(() => main.Invoke(null, new object[] { args }))) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            try
            {
                Ui.Press(Ui.WaitFor<EvaluationDialog>(), licenceChoice);
                if (licenceChoice != "Evaluate") return;
                Form = Ui.WaitFor<MainForm>();
                Ui.Run(Form, () => { });
            }
            catch { Close(); throw; }
        }

        /// True once Program.Main has returned.
        public bool Exited() { return Ui.Eventually(() => !thread.IsAlive); }

        public T Field<T>(string name) { return Ui.Field<T>(Form, name); }

        /// Closes the program's forms, newest first, until Program.Main returns.
        bool Close()
        {
            return Ui.Eventually(() =>
            {
                var last = Ui.Shown<Form>().LastOrDefault();
                try { if (last != null) Ui.Later(last, () => { if (!last.IsDisposed) last.Close(); }); }
                catch (InvalidOperationException) { }   // closed meanwhile
                return thread.Join(200);
            }, false);   // a kept error is thrown once the program has ended
        }

        public void Dispose() { Assert.True(Close(), "the program did not end"); Ui.Check(); }
    }

    static class Ui
    {
        static readonly TimeSpan Patience = TimeSpan.FromSeconds(60);   // for a busy machine
        static Exception error;

        public static T Field<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control x in c.Controls.Cast<Control>().ToList())
            {
                yield return x;
                foreach (var y in Descendants(x)) yield return y;
            }
        }

        /// Keeps an error of the program's thread for Check to throw in the test.
        public static void Guard(Action a)
        {
            try { a(); }
            catch (Exception e) { Interlocked.CompareExchange(ref error, e, null); }
        }

        public static void Check()
        {
            var e = Interlocked.Exchange(ref error, null);
            if (e != null) ExceptionDispatchInfo.Capture(e).Throw();
        }

        /// Polls until done or out of patience; a kept error ends the wait, unless check is false.
        public static bool Eventually(Func<bool> done, bool check = true)
        {
            for (var end = DateTime.UtcNow + Patience; !done(); Thread.Sleep(50))
            {
                if (check) Check();
                if (DateTime.UtcNow > end) return false;
            }
            return true;
        }

        /// Forms shown and owned by their thread (until Mono notes it, Invoke runs on the caller's).
        public static List<T> Shown<T>() where T : Form
        {
            try { return Application.OpenForms.Cast<Form>().ToList().OfType<T>().Where(x => x.IsHandleCreated && x.InvokeRequired && x.Visible).ToList(); }
            catch (InvalidOperationException) { return new List<T>(); }   // the list changed meanwhile
        }

        public static T WaitFor<T>(Func<T, bool> match = null) where T : Form
        {
            T found = null;
            if (Eventually(() => (found = Shown<T>().FirstOrDefault(match ?? (x => true))) != null)) return found;
            throw new TimeoutException("no " + typeof(T).Name + " opened");
        }

        public static void Until(Func<bool> done) { Assert.True(Eventually(done)); }

        /// Runs on the form's UI thread and waits for it.
        public static void Run(Control c, Action a) { c.Invoke(a); }
        public static T Get<T>(Control c, Func<T> f) { return (T)c.Invoke(f); }

        /// Starts a user action that may open a modal dialog, without waiting for it.
        public static void Later(Control c, Action a) { c.BeginInvoke((Action)(() => Guard(a))); }

        public static void Press(Form f, string text)
        {
            Later(f, () => Descendants(f).OfType<Button>().First(b => b.Text == text).PerformClick());
        }

        /// Presses a button that closes the form and waits until it has gone.
        public static void Close(Form f, string text)
        {
            Press(f, text);
            Until(() => !f.IsHandleCreated || f.IsDisposed || !f.Visible);
        }

        public static bool IsFileDialog(Form f) { return f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm"; }

        /// Types a path into the open or save file dialog and accepts it.
        public static void AnswerFile(string path)
        {
            var f = WaitFor<Form>(IsFileDialog);
            Run(f, () =>
            {
                Descendants(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Descendants(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// Picks a folder in the folder browser and accepts it.
        public static void AnswerFolder(string path)
        {
            var f = WaitFor<Form>(x => x.Text == "Browse For Folder");
            Run(f, () =>
            {
                Field<FolderBrowserDialog>(f, "owner").SelectedPath = path;
                Descendants(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
        }
    }
}
