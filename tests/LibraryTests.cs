using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Alvevia.Canvas.Desktop.Dicom;
using Alvevia.Canvas.Desktop.Dicom.Data;
using Dicom;
using Xunit;

namespace Tests
{
    /// A dcmtk server on a free port of 127.0.0.1, killed on Dispose.
    sealed class DcmServer : IDisposable
    {
        readonly Process process;
        /// <summary>
        /// Both streams are redirected and drained asynchronously. An unread pipe can fill up and
        /// stall the dcmtk tool.
        /// </summary>
        public DcmServer(string tool, string args, int port)
        {
            process = Process.Start(new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            process.OutputDataReceived += delegate { };
            process.ErrorDataReceived += delegate { };
            process.BeginOutputReadLine(); process.BeginErrorReadLine();
            // Polls by connecting until the port accepts. If it never does, the process is killed
            // and the test fails here rather than against no server.
            if (Ui.Eventually(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, false)) return;
            Dispose();
            throw new Exception(tool + " did not start");
        }
        /// <summary>
        /// Waiting after Kill frees the port and the files before the test's Dispose deletes the
        /// temp folder.
        /// </summary>
        public void Dispose() { if (!process.HasExited) process.Kill(); process.WaitForExit(); }

        public static int FreePort()
        {
            // Port 0 lets the OS pick a free port. The listener is stopped before use, so another
            // process could take the port in between.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// dcmqrscp with one AE, whose studies (up to the given size each) are kept in dir/db.
        public static DcmServer Archive(string dir, int port, string ae, string studySize)
        {
            string db = Directory.CreateDirectory(Path.Combine(dir, "db")).FullName, config = Path.Combine(dir, "qr.cfg");
            // The AETable line gives the AE, its storage folder, read-write access, a quota of (10
            // studies, studySize per study) and ANY peer. With "1kb" a stored PDF is over the
            // quota.
            File.WriteAllText(config, "NetworkTCPPort = " + port + "\nMaxPDUSize = 16384\nMaxAssociations = 16\n" +
                "HostTable BEGIN\nHostTable END\nVendorTable BEGIN\nVendorTable END\nAETable BEGIN\n" + ae + " " + db + " RW (10, " + studySize + ") ANY\nAETable END\n");
            return new DcmServer("dcmqrscp", "-c " + config, port);
        }

        public static string TempDir()
        {
            var d = Path.Combine(Path.GetTempPath(), "dcmtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// A PDF with one page per width (all 300 high) and the cross-reference table PDF readers need.
        public static string MakePdf(string dir, string name, params int[] widths)
        {
            // Objects are numbered from 1: the catalog, the page tree, then one page each. With
            // widths {200, 100}, Kids is [3 0 R 4 0 R] and Count is 2.
            var objs = new[] { "<</Type/Catalog/Pages 2 0 R>>", "<</Type/Pages/Kids[" + string.Join(" ", widths.Select((w, i) => (i + 3) + " 0 R")) + "]/Count " + widths.Length + ">>" }
                .Concat(widths.Select(w => "<</Type/Page/Parent 2 0 R/MediaBox[0 0 " + w + " 300]>>")).ToArray();
            var s = new StringBuilder("%PDF-1.4\n");
            // Each offset is taken before its object is appended. Under ASCII one char is one
            // byte, so these are byte offsets.
            var offsets = objs.Select((o, i) => { int at = s.Length; s.Append(i + 1).Append(" 0 obj").Append(o).Append("endobj\n"); return at; }).ToArray();
            int xref = s.Length;
            // Every xref entry is exactly 20 bytes, and entry 0 is the free head. Size counts
            // object 0, so it is objs.Length + 1.
            s.Append("xref\n0 ").Append(objs.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets) s.Append(o.ToString("D10")).Append(" 00000 n \n");
            s.Append("trailer<</Size ").Append(objs.Length + 1).Append("/Root 1 0 R>>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            string path = Path.Combine(dir, name + ".pdf");
            File.WriteAllText(path, s.ToString(), Encoding.ASCII);
            return path;
        }

        /// An encapsulated-PDF file made by the library from a tiny PDF written to dir.
        public static string MakePdfDicom(string dir, string name, CStoreRequest request, int instance = 1, DicomUID study = null)
        {
            string pdf = MakePdf(dir, name, 200), file = null;
            // Create hands the written path back through file.
            Assert.True(EncapsulatedPDF.Create(request, dir, pdf, ref file, instance, study));
            return file;
        }
    }

    public class LibraryTests : IDisposable
    {
        readonly string dir = DcmServer.TempDir();
        public void Dispose() { Directory.Delete(dir, true); }

        [Fact]
        public void L1_EncapsulatedPdfCarriesPatientUidsAndDocument()
        {
            var uid = DicomUtility.GenerateUid();
            string file = DcmServer.MakePdfDicom(dir, "doc", new CStoreRequest { PatientLastName = "Doe", PatientFirstName = "Jane", PatientID = "P1", PatientDob = new DateTime(1961, 2, 3) }, 3, uid);

            var ds = DicomFile.Open(file).Dataset;
            Assert.Equal("Doe^Jane", ds.Get<string>(DicomTag.PatientName));
            Assert.Equal("P1", ds.Get<string>(DicomTag.PatientID));
            Assert.Equal(new DateTime(1961, 2, 3), ds.Get<DateTime>(DicomTag.PatientBirthDate));
            Assert.Equal(DicomUID.EncapsulatedPDFStorage.UID, ds.Get<string>(DicomTag.SOPClassUID));
            Assert.Equal(uid.UID, ds.Get<string>(DicomTag.StudyInstanceUID));
            // The SOP instance UID is the study UID plus "." and the instance number, so here it
            // is uid + ".3".
            Assert.Equal(uid.UID + ".3", ds.Get<string>(DicomTag.SOPInstanceUID));
            Assert.Equal(3, ds.Get<int>(DicomTag.InstanceNumber));
            byte[] pdf = File.ReadAllBytes(Path.Combine(dir, "doc.pdf"));
            Assert.Equal(pdf, ds.Get<byte[]>(DicomTag.EncapsulatedDocument).Take(pdf.Length)); // padded to even length
            Assert.Equal("application/pdf", ds.Get<string>(DicomTag.MIMETypeOfEncapsulatedDocument));
        }

        [Fact]
        public void L1_MissingPdfGivesFalseAndNoFile()
        {
            string file = "old";
            Assert.False(EncapsulatedPDF.Create(new CStoreRequest(), dir, "/nonexistent/x.pdf", ref file));
            // On failure Create also resets the ref argument to empty, not just returns false.
            Assert.Equal(string.Empty, file);
        }

        [Fact]
        public void L2_InstanceUidsAreStudyUidWithInstanceSuffix()
        {
            var uid = DicomUtility.GenerateUid();
            Assert.StartsWith("1.2.826.0.1.3680043.9.1161.", uid.UID);
            // 64 characters is the DICOM limit for a UID value.
            Assert.True(uid.UID.Length <= 64);
            var ds = new DicomDataset();
            DicomUtility.FillDataset(ds);
            Assert.Equal(uid.UID + ".7", DicomUtility.SetDatasetInstanceUids(ds, uid, 7));
            Assert.Equal(uid.UID + ".7", ds.Get<string>(DicomTag.SeriesInstanceUID));
            Assert.Equal(uid.UID + ".7", ds.Get<string>(DicomTag.SOPInstanceUID));
            Assert.Equal("CR", ds.Get<string>(DicomTag.Modality));
        }

        [Fact]
        public void L3_SummaryReadsFieldsWithFallbacks()
        {
            var ds = new DicomDataset()
                .Add(DicomTag.SOPClassUID, DicomUID.SecondaryCaptureImageStorage)
                .Add(DicomTag.SOPInstanceUID, "1.2.3.9").Add(DicomTag.SeriesInstanceUID, "")
                .Add(DicomTag.StudyDate, new DateTime(2024, 3, 5)).Add(DicomTag.Modality, "OT")
                .Add(DicomTag.Manufacturer, "Maker").Add(DicomTag.ManufacturerModelName, "Model 1")
                .Add(DicomTag.Laterality, "").Add(DicomTag.ImageLaterality, "L");
            string file = Path.Combine(dir, "s.dcm");
            new DicomFile(ds).Save(file);

            var s = DicomFileSummaryInformation.Open(file);
            Assert.Equal("1.2.3.9", s.SeriesInstanceUid);
            Assert.Equal(new DateTime(2024, 3, 5), s.StudyDate);
            Assert.Equal("OT", s.Modality);
            Assert.Equal("Maker", s.Manufacturer);
            Assert.Equal("Model 1", s.ManufacturerModelName);
            Assert.Equal("L", s.Laterality);

            // No Laterality tag at all: ImageLaterality still stands in.
            new DicomFile(new DicomDataset().Add(DicomTag.SOPClassUID, DicomUID.SecondaryCaptureImageStorage)
                .Add(DicomTag.SOPInstanceUID, "1.2.3.8").Add(DicomTag.ImageLaterality, "R")).Save(file);
            Assert.Equal("R", DicomFileSummaryInformation.Open(file).Laterality);
        }

        /// CFindScu reads its server from appSettings: run it in a domain whose config file names the server.
        string FindWithServerAt(int port)
        {
            string config = Path.Combine(dir, "app.config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"CFindScu.Host\" value=\"127.0.0.1\"/>" +
                "<add key=\"CFindScu.Port\" value=\"" + port + "\"/></appSettings></configuration>");
            // ConfigurationManager reads appSettings from the domain's config file. A fresh domain
            // is the only way to give CFindScu another file within one test run.
            var domain = AppDomain.CreateDomain("find", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // DoCallBack needs a static method with no state, so the output comes back through
                // the domain's data slot as a string.
                domain.DoCallBack(RunFind);
                return (string)domain.GetData("output");
            }
            finally { AppDomain.Unload(domain); }
        }

        /// <summary>
        /// Console.Out is a static, so redirecting it in the child domain leaves the test runner's
        /// console untouched.
        /// </summary>
        static void RunFind()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            try { new CFindScu().Find(); }
            catch (Exception e) { output.Write("Exception: " + e.Message); }
            AppDomain.CurrentDomain.SetData("output", output.ToString());
        }

        [Fact]
        public void L4_CFindScuPrintsThePatientsOfTheServer()
        {
            int port = DcmServer.FreePort();
            using (DcmServer.Archive(dir, port, "Alvevia", "1024mb"))
            {
                var client = new Dicom.Network.DicomClient();
                // First stores one patient through fo-dicom. The called AE Alvevia must match the
                // archive's AETable or the store is refused.
                client.AddRequest(new Dicom.Network.DicomCStoreRequest(DcmServer.MakePdfDicom(dir, "p", new CStoreRequest { PatientLastName = "Roe", PatientID = "Q7" })));
                client.Send("127.0.0.1", port, false, "HEI", "Alvevia");

                string output = FindWithServerAt(port);
                // Exactly one Pending line is expected: one match for the one stored patient.
                Assert.Single(output.Split('\n'), l => l.StartsWith("CFind response (Patient Root Query/Retrieve Information Model - FIND) 1.2.840.10008.5.1.4.1.2.1.1 : Status=Pending"));
            }
        }

        [Fact]
        public void L4_CFindScuFailsWhenNothingListens()
        {
            Assert.Contains("Exception: findscu failed", FindWithServerAt(DcmServer.FreePort()));
        }

        [Fact]
        public void L5_StoreRequestNameSummaryAndApply()
        {
            // The trailing space in "Smith " must not reach the DICOM name, and a null middle name
            // drops the third component.
            var r = new CStoreRequest { PatientLastName = "Smith ", PatientFirstName = "Ann", PatientMiddleName = "Lee", AccessionNumber = "A1" };
            Assert.Equal("Smith^Ann^Lee", r.PatientDicomName);
            r.PatientMiddleName = null;
            Assert.Equal("Smith^Ann", r.PatientDicomName);

            r.Apply(new CFindResponse { PatientName = "Roe^Bo", PatientID = "Q7", StudyDate = new DateTime(2024, 1, 2), Birthdate = new DateTime(1960, 5, 6), AccessionNumber = "B2" });
            Assert.Equal("Roe^Bo^Ann", r.PatientDicomName);
            Assert.Equal("Q7", r.PatientID);
            Assert.Equal(new DateTime(2024, 1, 2), r.StudyDate);
            Assert.Equal(new DateTime(1960, 5, 6), r.PatientDob);
            // Apply takes the name, ID and dates from the response but keeps the request's own
            // accession number.
            Assert.Equal("A1", r.AccessionNumber);
            Assert.StartsWith("Roe^Bo^Ann, Q7 - ", r.RequestSummary);
        }

        [Fact]
        public void L7_ImageBecomesRgbDicomThatRendersBack()
        {
            string png = Path.Combine(dir, "i.png"), dcm = Path.Combine(dir, "i.dcm");
            // Differently coloured opposite corners make a flipped or transposed image fail the
            // pixel checks.
            using (var b = new Bitmap(7, 5))
            {
                using (var g = Graphics.FromImage(b)) g.Clear(Color.Red);
                b.SetPixel(0, 0, Color.Blue);
                b.SetPixel(6, 4, Color.Lime);
                b.Save(png, ImageFormat.Png);
            }
            BitmapToDicom.ImportImage(png, dcm);

            Assert.Equal(DicomUID.SecondaryCaptureImageStorage.UID, DicomFile.Open(dcm).Dataset.Get<string>(DicomTag.SOPClassUID));
            var image = (Bitmap)DicomUtility.OpenImage(dcm);
            Assert.Equal(new Size(7, 5), image.Size);
            Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), image.GetPixel(6, 4).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(3, 2).ToArgb());
        }
    }
}
