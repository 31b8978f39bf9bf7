using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alvevia.Canvas.Desktop.Dicom;
using Alvevia.Canvas.Desktop.Dicom.Data;
using Alvevia.Canvas.Desktop.Dicom.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test gets its own temp folder, and Dispose deletes it with everything the test wrote.
    /// </summary>
    public class LibraryFormTests : IDisposable
    {
        readonly string dir = DcmServer.TempDir();
        public void Dispose() { Directory.Delete(dir, true); }

        /// Shows the form modally and, once it is shown, lets the user act and press the named button.
        internal static DialogResult ShowAndPress(Form f, string button, Action act = null)
        {
            // ShowDialog blocks until the form closes, so the action has to be hooked to Shown
            // first. Ui.Later puts it off until the form has finished showing.
            f.Shown += (s, e) => Ui.Later(f, () =>
            {
                Ui.Guard(() => { if (act != null) act(); Ui.Field<Button>(f, button).PerformClick(); });
                // If the press did not close the form, this closes it so the modal loop cannot
                // hang the test. Closing a modal form this way gives Cancel.
                if (f.DialogResult == DialogResult.None) f.Close();
            });
            var result = f.ShowDialog();
            Ui.Check();
            return result;
        }

        static xfStore StoreForm(CStoreRequest request, int port)
        {
            // These AE titles must match the servers the tests start: storescp and dcmqrscp are
            // run with -aet PACS, or an AETable entry for PACS.
            return new xfStore(request) { HostAddress = "127.0.0.1", Port = port, CalledApplicationEntity = "PACS", CallingApplicationEntity = "CANVAS" };
        }

        /// <summary>
        /// Reads the form's private field by name, so renaming xpcCStoreStatus breaks these tests.
        /// </summary>
        static CStoreStatus[] Rows(xfStore f) { return Ui.Field<IEnumerable>(f, "xpcCStoreStatus").Cast<CStoreStatus>().ToArray(); }

        [Fact]
        public void L6_StoreSendsEachFileOfTheRequest()
        {
            string pacs = Directory.CreateDirectory(Path.Combine(dir, "pacs")).FullName;
            var request = new CStoreRequest { PatientLastName = "Doe", PatientID = "S1", Modality = "OT" };
            var uid = DicomUtility.GenerateUid();
            // Both files share one study UID with instances 1 and 2, so their SOP instance UIDs
            // differ (uid.1, uid.2). storescp then writes two files, not one.
            request.Files.Add(DcmServer.MakePdfDicom(dir, "a", request, 1, uid));
            request.Files.Add(DcmServer.MakePdfDicom(dir, "b", request, 2, uid));
            int port = DcmServer.FreePort();
            using (new DcmServer("storescp", "--output-directory " + pacs + " -aet PACS " + port, port))
            {
                var f = StoreForm(request, port);
                Assert.Equal(DialogResult.OK, ShowAndPress(f, "sbStore"));
                Assert.All(Rows(f), r => Assert.Equal("Success", r.Status));
                Assert.Equal(2, Rows(f).Count(r => r.Complete));
                Assert.Equal(2, Directory.GetFiles(pacs).Length);
            }
        }

        [Fact]
        public void L6_StoreMarksTheRowWhenNothingListensOrTheStoreIsRefused()
        {
            var request = new CStoreRequest();
            request.Files.Add(DcmServer.MakePdfDicom(dir, "a", request));
            // A port from FreePort has no listener, so the association itself fails.
            var f = StoreForm(request, DcmServer.FreePort());
            Assert.Equal(DialogResult.Cancel, ShowAndPress(f, "sbStore"));
            var row = Rows(f).Single();
            Assert.StartsWith("Error - storescu failed", row.Status);
            Assert.False(row.Complete);

            // The node takes the association but answers the store with a refusal: the study is over its quota.
            int port = DcmServer.FreePort();
            using (DcmServer.Archive(dir, port, "PACS", "1kb"))
            {
                f = StoreForm(request, port);
                Assert.Equal(DialogResult.Cancel, ShowAndPress(f, "sbStore"));
                row = Rows(f).Single();
                Assert.Equal("Error - Refused: OutOfResources", row.Status);
                Assert.False(row.Complete);
            }
        }

        /// A worklist server holding two entries for the called AE "WLAE".
        internal static DcmServer WorklistServer(string dir, int port)
        {
            // wlmscpfs serves one subfolder per called AE, and it needs a lockfile in that folder.
            string entries = Directory.CreateDirectory(Path.Combine(dir, "wl", "WLAE")).FullName;
            File.WriteAllText(Path.Combine(entries, "lockfile"), "");
            for (int i = 1; i <= 2; i++)
            {
                string dump = Path.Combine(dir, i + ".txt");
                // {0} is the entry number, so entry 2 reads DOE^ANN2, PID2, ACC2, study 1.2.3.4.2,
                // born 19700102, scheduled 20240302. L8 tests assert exactly these values.
                File.WriteAllText(dump, string.Format("(0008,0005) CS [ISO_IR 100]\n(0008,0050) SH ACC{0}\n(0010,0010) PN DOE^ANN{0}\n" +
                    "(0010,0020) LO PID{0}\n(0010,0030) DA 1970010{0}\n(0010,0040) CS F\n(0020,000d) UI 1.2.3.4.{0}\n(0032,1060) LO EXAM\n" +
                    "(0040,0100) SQ\n(fffe,e000) -\n(0008,0060) CS MR\n(0040,0001) AE MOD\n(0040,0002) DA 2024030{0}\n(0040,0003) TM 0900\n" +
                    "(0040,0006) PN PHYS\n(0040,0007) LO STEP\n(0040,0009) SH SPS{0}\n(0040,0010) SH STN\n(0040,0011) SH LOC\n" +
                    "(fffe,e00d) -\n(fffe,e0dd) -\n(0040,1001) SH RP{0}\n(0040,1003) SH LOW\n", i));
                // Waits for each conversion so both .wl files exist before the server starts.
                Process.Start("dump2dcm", dump + " " + Path.Combine(entries, i + ".wl")).WaitForExit();
            }
            return new DcmServer("wlmscpfs", "-dfp " + Path.Combine(dir, "wl") + " " + port, port);
        }

        [Fact]
        public void L8_WorklistListsEntriesAndReturnsTheChosenRow()
        {
            int port = DcmServer.FreePort(), rows = 0;
            using (WorklistServer(dir, port))
            {
                var f = new xfModalityWorklist { HostAddress = "127.0.0.1", Port = port, CalledApplicationEntity = "WLAE", CallingApplicationEntity = "CANVAS" };
                Assert.Equal(DialogResult.OK, ShowAndPress(f, "sbOk", () =>
                {
                    var grid = Ui.Descendants(f).OfType<DataGridView>().Single();
                    rows = grid.Rows.Count;
                    // The row is picked by name, not by position, so the test does not depend on
                    // the server's order.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => "DOE^ANN2".Equals(r.Cells[0].Value)).Cells[0];
                }));
                Assert.Equal(2, rows);
                var chosen = f.SelectedResponse;
                Assert.Equal("PID2", chosen.PatientID);
                Assert.Equal("ACC2", chosen.AccessionNumber);
                Assert.Equal("1.2.3.4.2", chosen.StudyInstanceUid);
                Assert.Equal(new DateTime(1970, 1, 2), chosen.Birthdate);
                Assert.Equal(new DateTime(2024, 3, 2), chosen.StudyDate);
                Assert.Equal("MR", chosen.Modality);
            }
        }

        [Fact]
        public void L8_WorklistShowsAMessageWhenTheServerIsUnreachable()
        {
            var f = new xfModalityWorklist { HostAddress = "127.0.0.1", Port = DcmServer.FreePort(), CalledApplicationEntity = "WLAE", CallingApplicationEntity = "CANVAS" };
            string message = null;
            // The message is read inside the action, while the form is still open.
            Assert.Equal(DialogResult.OK, ShowAndPress(f, "sbOk", () => message = Ui.Field<Control>(f, "lcMessage").Text));
            Assert.Null(f.SelectedResponse);
            Assert.StartsWith("The worklist server could not be queried: findscu failed", message);
        }

        /// <summary>
        /// Sets the text of the editor's inner control, so the value goes through the editor as
        /// typed text would.
        /// </summary>
        static void Type(Form f, string editor, string text) { Ui.Field<BaseEdit>(f, editor).Controls[0].Text = text; }

        [Fact]
        public void L8_ManualEntryOkLeavesTheEditsOnTheRequest()
        {
            var request = new CStoreRequest { PatientLastName = "Old", Manufacturer = "Maker" };
            var f = new xfManualStoreRequest(request);
            object shown = null;
            Assert.Equal(DialogResult.OK, ShowAndPress(f, "sbOk", () =>
            {
                shown = Ui.Field<BaseEdit>(f, "teLastName").EditValue;
                Type(f, "teLastName", "Roe");
                Type(f, "teFirstName", "Bo");
                Type(f, "tePatientID", "Q7");
                Type(f, "teModality", "OT");
                ((DateTimePicker)Ui.Field<BaseEdit>(f, "dePatientDob").Controls[0]).Value = new DateTime(1960, 5, 6);
            }));
            // Shows that the form was filled from the request before the edits. Manufacturer has
            // no editor here, so it must come through unchanged.
            Assert.Equal("Old", shown);
            Assert.Equal("Roe^Bo", request.PatientDicomName);
            Assert.Equal("Q7", request.PatientID);
            Assert.Equal(new DateTime(1960, 5, 6), request.PatientDob);
            Assert.Equal("OT", request.Modality);
            Assert.Equal("Maker", request.Manufacturer);
        }
    }
}
