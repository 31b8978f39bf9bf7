using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
            thread = new Thread(() => main.Invoke(null, new object[] { args })) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Ui.Press(Ui.WaitFor<EvaluationDialog>(), licenceChoice);
            if (licenceChoice != "Evaluate") return;
            Form = Ui.WaitFor<MainForm>(f => f.Visible);
            Ui.Run(Form, () => { });
        }

        /// True once Program.Main has returned.
        public bool Exited(int milliseconds = 10000) { return thread.Join(milliseconds); }

        public T Field<T>(string name) { return Ui.Field<T>(Form, name); }

        public void Dispose()
        {
            if (Form != null && thread.IsAlive) Form.BeginInvoke((Action)Form.Close);
            Assert.True(Exited(), "the program did not end");
        }
    }

    static class Ui
    {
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

        /// The first open form of that type (and match) within ten seconds.
        public static T WaitFor<T>(Func<T, bool> match = null) where T : Form
        {
            for (int i = 0; i < 200; i++, Thread.Sleep(50))
            {
                var f = Application.OpenForms.Cast<Form>().ToList().OfType<T>().FirstOrDefault(x => x.IsHandleCreated && (match == null || match(x)));
                if (f != null) return f;
            }
            throw new TimeoutException("no " + typeof(T).Name + " opened");
        }

        /// Waits up to thirty seconds for a condition.
        public static void Until(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++) Thread.Sleep(100);
            Assert.True(done());
        }

        public static Form WaitForDialog(string caption) { return WaitFor<Form>(f => f.Text == caption && f.Visible); }

        /// Runs on the form's UI thread and waits for it.
        public static void Run(Control c, Action a) { c.Invoke(a); }
        public static T Get<T>(Control c, Func<T> f) { return (T)c.Invoke(f); }

        /// Starts a user action that may open a modal dialog, without waiting for it.
        public static void Later(Control c, Action a) { c.BeginInvoke(a); }

        public static void Press(Form f, string text)
        {
            Later(f, () => Descendants(f).OfType<Button>().First(b => b.Text == text).PerformClick());
        }

        /// Types a path into the open or save file dialog and accepts it.
        public static void AnswerFile(string path)
        {
            var f = WaitFor<Form>(x => x.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && x.Visible);
            Run(f, () =>
            {
                Descendants(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Descendants(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// Picks a folder in the folder browser and accepts it.
        public static void AnswerFolder(string path)
        {
            var f = WaitForDialog("Browse For Folder");
            Run(f, () =>
            {
                Field<FolderBrowserDialog>(f, "owner").SelectedPath = path;
                Descendants(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
        }
    }
}
