using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alvevia.Canvas.Desktop.Dicom.Data;
using Alvevia.Canvas.Desktop.Dicom.Forms;
using Canvas_Dicom_Printer.Data;
using Canvas_Dicom_Printer.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dicom;
using Xunit;

namespace Tests
{
    /// The patient, worklist, Save As, Store, Settings and Convert Image jobs of the program, against dcmtk servers.
    public class ProgramDicomTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own temp folder, which holds its PDFs and outputs.
        /// </summary>
        readonly string dir = DcmServer.TempDir();
        public void Dispose() { Directory.Delete(dir, true); }

        string Pdf(string name) { return DcmServer.MakePdf(dir, name, 200); }


        /// <summary>
        /// Ui.Later runs the click on the form's thread without waiting. The test can then find the
        /// modal dialog that the click opens.
        /// </summary>
        static void Click(RunningProgram p, string item) { Ui.Later(p.Form, p.Field<BarItem>(item).PerformClick); }

        /// Presses a button of the toolbar's current-patient editor.
        static void PatientButton(RunningProgram p, string tag)
        {
            var ribe = p.Field<RepositoryItemButtonEdit>("ribeCurrentPatient");
            // The editor's buttons are found by their Tag, not by index.
            Ui.Later(p.Form, () => ribe.PerformClick(ribe.Buttons.First(b => tag.Equals(b.Tag))));
        }

        /// Types into an editor of a form as the user would.
        static void Set(Control f, string editor, object value)
        {
            Ui.Run(f, () =>
            {
                var c = Ui.Field<BaseEdit>(f, editor).Controls[0];
                // Spin editors host a NumericUpDown, which takes a decimal, not text.
                if (c is NumericUpDown) ((NumericUpDown)c).Value = Convert.ToDecimal(value);
                else c.Text = (string)value;
            });
        }

        static object Value(Control f, string editor) { return Ui.Get(f, () => Ui.Field<BaseEdit>(f, editor).EditValue); }
        static object Bar(RunningProgram p, string item) { return Ui.Get(p.Form, () => p.Field<BarEditItem>(item).EditValue); }

        /// The text of the message box that opens next; its OK is pressed.
        static string Message(string caption = "")
        {
            // Matches the exact type, so a subclass of XtraForm (the program's own forms) is not
            // mistaken for the message box.
            var f = Ui.WaitFor<Form>(x => x.GetType() == typeof(XtraForm));
            Assert.Equal(caption, f.Text);
            string text = Ui.Get(f, () => Ui.Descendants(f).OfType<Label>().First().Text);
            Ui.Close(f, "OK");
            return text;
        }

        static void SaveSettings(RunningProgram p, int storagePort, int worklistPort)
        {
            Ui.Run(p.Form, () =>
            {
                // Instance is null until settings have been saved once.
                var s = StorageSettings.Instance ?? new StorageSettings();
                s.HostIPAddress = "127.0.0.1"; s.Port = storagePort; s.ServerApplicationEntityTitle = "PACS"; s.ModalityApplicationEntityTitle = "CANVAS";
                s.Save();
                var w = ModalityWorklistSettings.Instance ?? new ModalityWorklistSettings();
                w.HostIPAddress = "127.0.0.1"; w.Port = worklistPort; w.ServerApplicationEntityTitle = "WLAE"; w.ModalityApplicationEntityTitle = "CANVAS";
                w.Save();
            });
        }

        [Fact]
        public void P7_NewPatientOkBecomesCurrentAndCancelKeepsIt()
        {
            using (var p = new RunningProgram())
            {
                Click(p, "bbiNewPatient");
                var f = Ui.WaitFor<xfManualStoreRequest>();
                Set(f, "teLastName", "Roe");
                Set(f, "teFirstName", "Bo");
                Set(f, "tePatientID", "Q7");
                Ui.Run(f, () => ((DateTimePicker)Ui.Field<BaseEdit>(f, "deStudyDate").Controls[0]).Value = new DateTime(2024, 5, 6));
                Ui.Close(f, "OK");
                Assert.Equal("Roe^Bo", Bar(p, "beiDicomPatient"));
                Assert.Equal(new DateTime(2024, 5, 6), Bar(p, "beiStudyDate"));
                Assert.Equal("Roe", Value(p.Form, "PatientLastNameTextEdit"));
                Assert.Equal("Q7", Value(p.Form, "PatientIDTextEdit"));

                PatientButton(p, "New");
                f = Ui.WaitFor<xfManualStoreRequest>();
                Set(f, "teLastName", "Other");
                Ui.Close(f, "Cancel");
                Assert.Equal("Roe^Bo", Bar(p, "beiDicomPatient"));
                Assert.Equal("Roe", Value(p.Form, "PatientLastNameTextEdit"));
            }
        }

        [Fact]
        public void P8_WorklistRowBecomesTheCurrentPatient()
        {
            int port = DcmServer.FreePort();
            using (LibraryFormTests.WorklistServer(dir, port))
            using (var p = new RunningProgram())
            {
                SaveSettings(p, DcmServer.FreePort(), port);
                PatientButton(p, "Worklist");
                var f = Ui.WaitFor<xfModalityWorklist>();
                var grid = Ui.Get(f, () => Ui.Descendants(f).OfType<DataGridView>().Single());
                Ui.Until(() => Ui.Get(f, () => grid.Rows.Count) == 2);
                Ui.Run(f, () => grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => "DOE^ANN2".Equals(r.Cells[0].Value)).Cells[0]);
                Ui.Close(f, "OK");
                // The worklist name comes through with a trailing "^", an empty third component.
                Assert.Equal("DOE^ANN2^", Bar(p, "beiDicomPatient"));
                Assert.Equal(new DateTime(2024, 3, 2), Bar(p, "beiStudyDate"));
                Assert.Equal("PID2", Value(p.Form, "PatientIDTextEdit"));
                Assert.Equal("ACC2", Value(p.Form, "AccessionNumberTextEdit"));
            }
        }

        [Fact]
        public void P8_WithoutWorklistSettingsTheUserIsAskedToConfigure()
        {
            // Without the data file no worklist settings exist, which makes the program ask for
            // them.
            if (File.Exists(RunningProgram.DataFile)) File.Delete(RunningProgram.DataFile);
            using (var p = new RunningProgram())
            {
                Click(p, "bbiWorklistQuery");
                Assert.Equal("Please Configure the Modality Work List Section before using this feature", Message("DICOM Configuration Required"));
                Assert.Equal("^", Bar(p, "beiDicomPatient"));
            }
        }

        [Fact]
        public void P9_SaveAsWritesEveryListedPdfAsDicomInTheChosenFolder()
        {
            string output = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
            using (var p = new RunningProgram(Pdf("a"), Pdf("b")))
            {
                Set(p.Form, "PatientLastNameTextEdit", "Roe");
                Click(p, "bbiSaveDicomFile");
                Ui.AnswerFolder(output);
                Assert.Equal("Conversion Complete", Message());
            }
            foreach (var name in new[] { "a", "b" })
            {
                var ds = DicomFile.Open(Path.Combine(output, name + ".dcm")).Dataset;
                Assert.Equal(DicomUID.EncapsulatedPDFStorage.UID, ds.Get<string>(DicomTag.SOPClassUID));
                // Only the last name was set, so the DICOM name is "Roe^".
                Assert.Equal("Roe^", ds.Get<string>(DicomTag.PatientName));
            }
        }

        /// Opens the store dialog with the given action, presses Submit and returns its rows once the sends are done.
        static CStoreStatus[] Submit(RunningProgram p, Action open, out xfStore f)
        {
            Ui.Later(p.Form, open);
            var store = f = Ui.WaitFor<xfStore>();
            // These row objects are the form's own, so their Status changes as the sends run. That
            // is what the Until below polls.
            var rows = Ui.Get(store, () => Ui.Field<IEnumerable>(store, "xpcCStoreStatus").Cast<CStoreStatus>().ToArray());
            Assert.All(rows, r => Assert.Equal("Ready", r.Status));
            Ui.Press(store, "Submit");
            Ui.Until(() => rows.All(r => r.Status != "Ready"));
            return rows;
        }

        [Fact]
        public void P10_StoreSendsEachPdfToThePacsThenClearsTheForm()
        {
            string pacs = Directory.CreateDirectory(Path.Combine(dir, "pacs")).FullName;
            int port = DcmServer.FreePort();
            using (new DcmServer("storescp", "--output-directory " + pacs + " -aet PACS " + port, port))
            using (var p = new RunningProgram(Pdf("a"), Pdf("b")))
            {
                SaveSettings(p, port, DcmServer.FreePort());
                xfStore f;
                var rows = Submit(p, p.Field<BarItem>("bbiSubmitDicomFile").PerformClick, out f);
                // After every send succeeds the store form closes itself, and the program clears
                // its PDF list.
                Ui.Until(() => !f.Visible);
                Assert.Equal(0, Ui.Get(p.Form, () => p.Field<XPCollection>("xpcPdfFiles").Count));
                Assert.All(rows, r => Assert.Equal("Success", r.Status));
                Assert.Equal(2, Directory.GetFiles(pacs).Length);
                // The DICOM files made for sending are deleted after success. The source PDFs stay
                // unless the program runs in printer mode.
                Assert.All(rows, r => Assert.False(File.Exists(r.DicomFile)));
                Assert.Equal("^", Bar(p, "beiDicomPatient"));
                Assert.True(File.Exists(Path.Combine(dir, "a.pdf")));
            }
        }

        [Fact]
        public void P10_PrinterModeDeletesTheSourcePdfsAndExits()
        {
            string pacs = Directory.CreateDirectory(Path.Combine(dir, "pacs")).FullName;
            int port = DcmServer.FreePort();
            using (new DcmServer("storescp", "--output-directory " + pacs + " -aet PACS " + port, port))
            using (var p = new RunningProgram(Pdf("a"), Pdf("b"), "/printer"))
            {
                SaveSettings(p, port, DcmServer.FreePort());
                xfStore f;
                Submit(p, p.Field<BarItem>("bbiStoreDicoms2").PerformClick, out f);
                // With /printer the program exits on its own after the store, and it deletes the
                // source PDFs.
                Assert.True(p.Exited());
                Assert.Equal(2, Directory.GetFiles(pacs).Length);
                Assert.Empty(Directory.GetFiles(dir, "*.pdf"));
            }
        }

        [Fact]
        public void P10_AFailedSendKeepsFilesAndFormAndAStoreWithoutPatientAsksForOne()
        {
            using (var p = new RunningProgram(Pdf("a")))
            {
                SaveSettings(p, DcmServer.FreePort(), DcmServer.FreePort());
                // Opens the split panel so sbStoreDicoms can be clicked.
                Ui.Run(p.Form, () => p.Field<SplitContainerControl>("splitContainerControl1").Collapsed = false);
                xfStore f;
                var row = Submit(p, p.Field<SimpleButton>("sbStoreDicoms").PerformClick, out f).Single();
                Assert.StartsWith("Error - storescu failed", row.Status);
                Assert.True(Ui.Get(f, () => f.Visible));
                Ui.Close(f, "Cancel");
                // A failed send leaves its DICOM file in place, and the test removes it itself.
                Assert.True(File.Exists(row.DicomFile));
                File.Delete(row.DicomFile);
                Assert.Equal(1, Ui.Get(p.Form, () => p.Field<XPCollection>("xpcPdfFiles").Count));
                Assert.True(File.Exists(Path.Combine(dir, "a.pdf")));

                // A worklist confirmed without a row leaves no patient.
                PatientButton(p, "Worklist");
                Ui.Close(Ui.WaitFor<xfModalityWorklist>(), "OK");
                Click(p, "bbiSubmitDicomFile");
                Assert.Equal("Please supply a patient", Message());
            }
        }

        static xfSettings OpenSettings(RunningProgram p)
        {
            Click(p, "bbiSettings");
            return Ui.WaitFor<xfSettings>();
        }

        [Fact]
        public void P11_SettingsAreSavedAndKeptAcrossARestart()
        {
            // Starts without a data file, so the values seen after the restart can only come from
            // this test's save.
            if (File.Exists(RunningProgram.DataFile)) File.Delete(RunningProgram.DataFile);
            using (var p = new RunningProgram())
            {
                var f = OpenSettings(p);
                Set(f, "teStorageHost", "127.0.0.1");
                Set(f, "seStoragePort", 11112);
                Set(f, "teStorageServerAE", "PACS");
                Set(f, "teStorageModalityAE", "CANVAS");
                Set(f, "teWorklistHost", "127.0.0.2");
                Set(f, "seWorklistPort", 11113);
                Set(f, "teWorklistServerAE", "WLAE");
                Ui.Close(f, "Ok");
            }
            using (var p = new RunningProgram())
            {
                var f = OpenSettings(p);
                Assert.Equal("127.0.0.1", Value(f, "teStorageHost"));
                Assert.Equal(11112, Convert.ToInt32(Value(f, "seStoragePort")));
                Assert.Equal("CANVAS", Value(f, "teStorageModalityAE"));
                Assert.Equal("127.0.0.2", Value(f, "teWorklistHost"));
                Assert.Equal(11113, Convert.ToInt32(Value(f, "seWorklistPort")));
                Assert.Equal("WLAE", Value(f, "teWorklistServerAE"));
                Set(f, "seStoragePort", 11114);
                Ui.Close(f, "Ok");
                Assert.Equal(11114, Ui.Get(p.Form, () => StorageSettings.Instance.Port)); // the stored row was updated, not doubled
            }
        }

        [Fact]
        public void P17_ConvertImageWritesADicomFileBesideTheImage()
        {
            string png = Path.Combine(dir, "scan.png"), dcm = Path.Combine(dir, "scan.dcm");
            using (var b = new Bitmap(6, 4))
            {
                using (var g = Graphics.FromImage(b)) g.Clear(Color.Red);
                b.Save(png, ImageFormat.Png);
            }
            using (var p = new RunningProgram())
            {
                Click(p, "bbiConvertImage");
                Ui.AnswerFile(png);
                Ui.Until(() => File.Exists(dcm));
                Ui.Run(p.Form, () => { });
            }
            var ds = DicomFile.Open(dcm).Dataset;
            Assert.Equal(DicomUID.SecondaryCaptureImageStorage.UID, ds.Get<string>(DicomTag.SOPClassUID));
            // Rows is the image height (4) and Columns the width (6).
            Assert.Equal(4, ds.Get<int>(DicomTag.Rows));
            Assert.Equal(6, ds.Get<int>(DicomTag.Columns));
        }
    }
}
