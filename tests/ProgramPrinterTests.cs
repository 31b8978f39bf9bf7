/*
 * Exercises the program's virtual-printer dialogs, its printer profiles and its backstage help
 * pages. Profiles are read and written through the clsPDFCreator indexer, keyed by printer name
 * and option name, so tests can seed values before start and inspect what the dialogs saved. Each
 * instance uses a fresh printer name and temp folder. Dispose restores PATH, strips that printer
 * from the PDFCreator printers.xml in application data, and deletes the folder. Pages are reached
 * by opening the backstage and selecting a tab, and modal dialogs are opened by posted clicks and
 * then awaited by type.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Canvas_Dicom_Printer.Controls.Help;
using Canvas_Dicom_Printer.Forms;
using Canvas_Dicom_Printer.Utility;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using PDFCreator;
using Xunit;

namespace Tests
{
    /// P12-P15, P18: virtual printers, their profiles, and the backstage help pages.
    /// Under this Mono, Process.Start(url, mailto, document) runs the name itself as a program (searched on PATH);
    /// its xdg-open fallback never runs. So a folder on PATH holds scripts named after the URL and the mailto
    /// address, and a guide in Docs is an executable script: each writes what was opened to a log.
    public class ProgramPrinterTests : IDisposable
    {
        /// <summary>
        /// A unique name per test, so a printer left over from an earlier run cannot make Create
        /// refuse it; Dispose removes entries by this name.
        /// </summary>
        readonly string printer = "Test printer " + Guid.NewGuid().ToString("N");
        readonly string dir = Path.Combine(Path.GetTempPath(), "printer-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// PATH as it was at start, for Dispose to restore after OpenerOnPath has prepended the bin
        /// folder.
        /// </summary>
        readonly string path = Environment.GetEnvironmentVariable("PATH");
        /// <summary>
        /// Each run of an opener script appends one line here; Opened counts those lines.
        /// </summary>
        string Log { get { return Path.Combine(dir, "opened.log"); } }

        public ProgramPrinterTests() { Directory.CreateDirectory(dir); }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", path);
            var store = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PDFCreator", "printers.xml");
            if (File.Exists(store))
            {
                var root = XElement.Load(store);
                // Every printer element with this test's name is removed and the rest saved; a
                // store that does not exist is left alone.
                root.Elements("printer").Where(p => (string)p.Attribute("name") == printer).Remove();
                root.Save(store);
            }
            Directory.Delete(dir, true);
        }

        static string[] Printers() { return new clsPDFCreator().cGetPDFCreatorPrinters().Cast<string>().ToArray(); }

        /// An executable script at that place that logs its own name when run.
        void Opener(string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // "$0" is the path the script was run under, so every run logs one line naming what
            // was opened.
            File.WriteAllText(file, "#!/bin/sh\necho \"$0\" >> '" + Log + "'\n");
            // Waiting for chmod makes the script runnable as soon as Opener returns.
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + file + "\"") { UseShellExecute = false }).WaitForExit();
        }

        /// Names a URL or address as a program on PATH, as Mono's shell execute looks it up.
        void OpenerOnPath(string target)
        {
            var bin = Path.Combine(dir, "bin");
            Opener(bin + "/" + target.Replace("//", "/"));
            // Prepended so this script is found before anything else of the same name.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        }

        string Opened(int lines)
        {
            // Waits until the log has at least that many lines or patience runs out, then returns
            // the whole log, or "" if nothing was logged.
            Ui.Eventually(() => File.Exists(Log) && File.ReadAllLines(Log).Length >= lines);
            return File.Exists(Log) ? File.ReadAllText(Log) : "";
        }

        /// Clicks a button of a page just shown (posted to its form: the page's own handles may be made anew).
        static void Click(Control c) { Ui.Later(c.FindForm(), ((Button)c).PerformClick); }

        /// <summary>
        /// The open action must post its click rather than block; the first visible form of type T
        /// is then returned.
        /// </summary>
        static T Dialog<T>(Action open) where T : Form
        {
            open();
            return Ui.WaitFor<T>();
        }

        static Control Page(RunningProgram p, string tab, string field)
        {
            Ui.Run(p.Form, () =>
            {
                // Opens the backstage and selects the tab, so that the page control is shown
                // before its field is read and clicked.
                p.Field<RibbonControl>("ribbonControl1").ShowApplicationButtonContentControl();
                p.Field<BackstageViewTabItem>(tab).Selected = true;
            });
            return p.Field<Control>(field);
        }

        [Fact]
        public void P12_CreatePrinterRegistersTheChosenNameAndRefusesATakenOne()
        {
            using (var p = new RunningProgram())
            {
                var item = p.Field<BarButtonItem>("bbiInstallPrinter");
                // Install Printer opens xfNewPrinter modally, so the click is posted.
                var x = Dialog<xfNewPrinter>(() => Ui.Later(p.Form, item.PerformClick));
                Ui.Run(x, () => Ui.Field<TextEdit>(x, "tePrinterName").Text = printer);
                // Ok with a free name registers the printer and closes the dialog.
                Ui.Close(x, "Ok");
                Assert.Contains(printer, Printers());

                x = Dialog<xfNewPrinter>(() => Ui.Later(p.Form, item.PerformClick));
                Ui.Run(x, () => Ui.Field<TextEdit>(x, "tePrinterName").Text = printer);
                // Same name again: Press only posts the click, because the refusal box opens
                // modally over the dialog.
                Ui.Press(x, "Ok");
                // The refusal is a plain XtraForm, not a subclass, which tells it apart from
                // xfNewPrinter.
                var refused = Ui.WaitFor<XtraForm>(f => f.GetType() == typeof(XtraForm));
                Assert.Contains("choose a new name", Ui.Get(refused, () => Ui.Descendants(refused).OfType<Label>().First().Text));
                Ui.Close(refused, "OK");
                // After the refusal is closed, the new-printer dialog stays open for another name.
                Assert.True(Ui.Get(x, () => x.Visible));
                Ui.Close(x, "Cancel");
                // The taken name was not registered a second time.
                Assert.Equal(1, Printers().Count(n => n == printer));
            }
        }

        [Fact]
        public void P13_PrinterSettingsLoadsTheProfileFillsDefaultsAndSavesIt()
        {
            var pdf = new clsPDFCreator();
            pdf.cAddPDFCreatorPrinter(printer);
            // Values seeded before start, so the dialog must load them; AutosaveFormat is stored
            // as the long 9.
            pdf[printer, "StandardTitle"] = "Ward printer";
            pdf[printer, "AutosaveFormat"] = 9L;
            using (var p = new RunningProgram())
            {
                var getting = Page(p, "bsvtGettingStarted", "xcGettingStarted");
                var x = Dialog<xfPrinterProperties>(() => Click(Ui.Field<Control>(getting, "sbPrinterSettings")));
                Func<string, BaseEdit> edit = name => Ui.Field<BaseEdit>(x, name);
                var list = Ui.Field<ComboBoxEdit>(x, "cbeVirtualPrinters");
                Assert.Contains(printer, Ui.Get(x, () => list.Properties.Items.Cast<string>().ToList()));

                // Save before a printer is chosen writes nothing.
                Ui.Run(x, () => Ui.Field<SimpleButton>(x, "sbSave").PerformClick());
                // With no printer chosen, Save left UseAutosave unset.
                Assert.Null(pdf[printer, "UseAutosave"]);

                Ui.Run(x, () => list.SelectedItem = printer);
                Assert.Equal("Ward printer", Ui.Get(x, () => edit("StandardTitleTextEdit").Text));
                // Convert.ToString reads the edit value as "9" whatever numeric type it holds.
                Assert.Equal("9", Ui.Get(x, () => Convert.ToString(edit("AutosaveFormatTextEdit").EditValue)));

                // Default then Save writes the default profile: AutosaveFormat 9 becomes 10,
                // autosave is turned on, and the program to run after saving becomes this
                // executable, called with the quoted output file and "/printer", the switch that
                // P2 checks.
                Ui.Run(x, () => Ui.Field<SimpleButton>(x, "sbDefault").PerformClick());
                Ui.Run(x, () => Ui.Field<SimpleButton>(x, "sbSave").PerformClick());
                Assert.Equal(10L, pdf[printer, "AutosaveFormat"]);
                Assert.Equal("Canvas Dicom Printer", pdf[printer, "StandardTitle"]);
                Assert.Equal(1L, pdf[printer, "UseAutosave"]);
                Assert.Equal("\"<OutputFilename>\" /printer", pdf[printer, "RunProgramAfterSavingProgramParameters"]);
                Assert.Equal(Path.GetFullPath(Application.ExecutablePath), pdf[printer, "RunProgramAfterSavingProgramname"]);

                // The field buttons: well-known parameters, this program, a folder picked for autosave.
                var parameters = Ui.Field<ButtonEdit>(x, "RunProgramAfterSavingProgramParametersTextEdit");
                var program = Ui.Field<ButtonEdit>(x, "RunProgramAfterSavingProgramnameTextEdit");
                var folder = Ui.Field<ButtonEdit>(x, "AutosaveDirectoryTextEdit");
                // Clearing the program name first shows that its button fills the field in; each
                // button's first entry is pressed.
                Ui.Run(x, () => { program.Text = ""; parameters.PerformClick(parameters.Properties.Buttons[0]); program.PerformClick(program.Properties.Buttons[0]); });
                Assert.Equal("\"<OutputFilename>\" /printer", Ui.Get(x, () => parameters.Text));
                Assert.Equal(Path.GetFullPath(Application.ExecutablePath), Ui.Get(x, () => program.Text));
                // The Open button shows a folder browser modally, hence Later and AnswerFolder;
                // the folder picked lands in the field.
                Ui.Later(x, () => folder.PerformClick(folder.Properties.Buttons.First(b => (string)b.Tag == "Open")));
                Ui.AnswerFolder(dir);
                Ui.Until(() => Ui.Get(x, () => folder.Text) == dir);
                // Browse opens only a folder that exists: a missing one is left alone.
                Ui.Run(x, () => { folder.Text = Path.Combine(dir, "missing"); folder.PerformClick(folder.Properties.Buttons.First(b => (string)b.Tag == "Browse")); });
                Ui.Close(x, "Cancel");
            }
        }

        [Fact]
        public void P13_AProfileRoundTripKeepsEveryOptionAutosaveFormatIncluded()
        {
            var pdf = new clsPDFCreator();
            pdf.cAddPDFCreatorPrinter(printer);
            // Every option gets a set value, so that a field lost on save or load shows up as a
            // mismatch.
            var saved = new PdfCreatorOption
            {
                AutosaveDirectory = dir, AutosaveFilename = "<Title>", AutosaveFormat = 10, AutosaveStartStandardProgram = 1,
                StandardSubject = "S", StandardTitle = "T", UseAutosave = 1, UseAutosaveDirectory = 1, RunProgramAfterSaving = 1,
                RunProgramAfterSavingProgramParameters = "a b", RunProgramAfterSavingProgramname = "prog", RunProgramAfterSavingWaitUntilReady = 1,
                RunProgramAfterSavingWindowstyle = 2
            };
            saved.Save(pdf, printer);
            // A fresh object loaded from the same printer's profile.
            var loaded = new PdfCreatorOption(pdf, printer);
            // Compares each property named in the PdfCreatorOptions enum, so an option added there
            // is checked without changing the test; a name with no matching property makes
            // GetProperty return null and the test fail.
            foreach (var name in Enum.GetNames(typeof(PdfCreatorOptions)))
            {
                var prop = typeof(PdfCreatorOption).GetProperty(name);
                Assert.Equal(prop.GetValue(saved), prop.GetValue(loaded));
            }
            // AutosaveFormat comes back as the long 10.
            Assert.Equal(10L, loaded.AutosaveFormat);
        }

        /// A Getting Started button: the backstage closes and that dialog opens.
        static T Started<T>(RunningProgram p, string button) where T : Form
        {
            var x = Dialog<T>(() => Click(Ui.Field<Control>(Page(p, "bsvtGettingStarted", "xcGettingStarted"), button)));
            // Clicking a Getting Started button must also close the backstage.
            Assert.False(Ui.Get(p.Form, () => p.Field<BackstageViewControl>("backstageViewControl1").Visible));
            return x;
        }

        [Fact]
        public void P14_GettingStartedOpensSettingsNewPrinterPrinterSettingsAndTheDownloadPage()
        {
            // The download address is read from the page's private static field, so the test
            // follows whatever value it holds.
            var url = (string)typeof(xcGettingStarted).GetField("driverUrl", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            OpenerOnPath(url);
            using (var p = new RunningProgram())
            {
                Ui.Close(Started<xfSettings>(p, "sbDicomSettings"), "Cancel");
                Ui.Close(Started<xfNewPrinter>(p, "sbRegisterPrinter"), "Cancel");
                Ui.Close(Started<xfPrinterProperties>(p, "sbPrinterSettings"), "Cancel");
                Click(Ui.Field<Control>(Page(p, "bsvtGettingStarted", "xcGettingStarted"), "sbInstallPrinterDrivers"));
                // The driver button runs the script named after the URL, and the program's form
                // stays visible afterwards.
                Assert.EndsWith("/" + url + "\n", Opened(1));
                Assert.True(Ui.Get(p.Form, () => p.Form.Visible));
            }
        }

        [Fact]
        public void P15_DocumentationOpensAGuideIgnoresAMissingOneShowsTheVideosAndMailsSupport()
        {
            // The address opened by Email Support, registered as a command on PATH in the same way
            // as the URL.
            var mail = "mailto:help@support.example?subject=Canvas Dicom Printer Help";
            OpenerOnPath(mail);
            var docs = Path.Combine(Application.StartupPath, "Docs");
            var guide = Path.Combine(docs, "Canvas Dicom Printer - Users Guide.pdf");
            // The user's guide is made an executable script under the name the page looks for, so
            // opening it logs its own full path.
            Opener(guide);
            try
            {
                using (var p = new RunningProgram())
                {
                    var list = Page(p, "backstageViewTabItem1", "xcDocList");
                    Click(Ui.Field<Control>(list, "sbUsersGuide"));
                    Assert.Equal(guide + "\n", Opened(1));
                    // No installation guide in Docs: the click does nothing.
                    Ui.Run(p.Form, () => ((Button)Ui.Field<Control>(list, "sbInstallationGuide")).PerformClick());
                    // Still one line: the missing installation guide opened nothing.
                    Assert.Single(File.ReadAllLines(Log));

                    var videos = Page(p, "bsvtiYouTube", "xcYouTube");
                    Assert.True(Ui.Get(p.Form, () => videos.Visible));
                    Ui.Later(p.Form, p.Field<BackstageViewButtonItem>("bsvbiEmailSupport").PerformClick);
                    // The second log line comes from the mail script.
                    Assert.EndsWith("/" + mail + "\n", Opened(2));
                }
            }
            finally
            {
                File.Delete(guide);
                // Docs is removed only if it is now empty, so anything else already there stays.
                if (!Directory.EnumerateFileSystemEntries(docs).Any()) Directory.Delete(docs);
            }
        }

        [Fact]
        public void P18_TheOptionCollectionListsItsDescriptorsAfresh()
        {
            var options = PdfCreatorOptionCollection.Instance;
            // The shared instance lists exactly these eight descriptors, in this order, each with
            // its type name.
            Assert.Equal(new[] { "AddWindowsFontpath:Int64", "AdditionalGhostscriptParameters:String", "AdditionalGhostscriptSearchpath:String",
                "AllowSpecialGSCharsInFilenames:Int64", "AutosaveDirectory:String", "AutosaveFilename:String", "AutosaveFormat:Int64",
                "AutosaveStartStandardProgram:Int64" }, options.Select(o => o.PropertyName + ":" + o.DataType.Name));
            // Each descriptor starts with no value and an empty Group.
            Assert.All(options, o => { Assert.Null(o.PropertyValue); Assert.Equal("", o.Group); });
            // Clearing does not stick: the next read of Instance again lists eight descriptors.
            options.Clear();
            Assert.Equal(8, PdfCreatorOptionCollection.Instance.Count);
        }
    }
}
