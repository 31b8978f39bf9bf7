// Stand-in for fo-dicom (Dicom.Network namespace): C-STORE and C-FIND handed to dcmtk's storescu and findscu.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Dicom.Network
{
    public class DicomNetworkException : Exception
    {
        public DicomNetworkException(string message) : base(message) { }
    }

    public class DicomStatus
    {
        DicomStatus(string description) { Description = description; }
        public string Description { get; private set; }
        public static readonly DicomStatus Success = new DicomStatus("Success"), Pending = new DicomStatus("Pending");
    }

    public abstract class DicomRequest
    {
        internal abstract void Send(string host, int port, string callingAe, string calledAe);

        internal static void Run(string tool, string args)
        {
            var psi = new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd() + err.Result;
                p.WaitForExit();
                var errors = output.Split('\n').Where(l => l.StartsWith("E: ") || l.StartsWith("F: ")).ToArray();
                if (p.ExitCode != 0 || errors.Length > 0)
                    throw new DicomNetworkException(string.Format("{0} failed ({1}): {2}", tool, p.ExitCode, string.Join(" ", errors).Trim()));
            }
        }

        internal static string Quote(string s) { return "\"" + s + "\""; }
    }

    public class DicomCStoreRequest : DicomRequest
    {
        readonly string fileName;
        public DicomCStoreRequest(string fileName) { this.fileName = fileName.Replace('\\', Path.DirectorySeparatorChar); }

        internal override void Send(string host, int port, string callingAe, string calledAe)
        {
            Run("storescu", string.Format("-to 10 -aet {0} -aec {1} {2} {3} {4}", Quote(callingAe), Quote(calledAe), host, port, Quote(fileName)));
        }
    }

    public class DicomCFindResponse
    {
        internal DicomCFindResponse(DicomUID sopClass, DicomStatus status, DicomDataset dataset)
        {
            SOPClassUID = sopClass; Status = status; Dataset = dataset;
            Command = new DicomDataset { InternalTransferSyntax = DicomTransferSyntax.ImplicitVRLittleEndian };
        }
        public DicomUID SOPClassUID { get; private set; }
        public DicomStatus Status { get; private set; }
        public DicomDataset Dataset { get; private set; }
        public DicomDataset Command { get; private set; }
        public bool HasDataset { get { return Dataset != null; } }
    }

    public class DicomCFindRequest : DicomRequest
    {
        public delegate void ResponseDelegate(DicomCFindRequest request, DicomCFindResponse response);

        DicomCFindRequest(DicomUID sopClass, DicomDataset dataset) { SOPClassUID = sopClass; Dataset = dataset; }
        public DicomUID SOPClassUID { get; private set; }
        public DicomDataset Dataset { get; private set; }
        public ResponseDelegate OnResponseReceived { get; set; }

        public static DicomCFindRequest CreatePatientQuery()
        {
            return new DicomCFindRequest(DicomUID.PatientRootQueryRetrieveInformationModelFIND, new DicomDataset()
                .Add(DicomTag.QueryRetrieveLevel, "PATIENT").Add(DicomTag.PatientName, "").Add(DicomTag.PatientID, "")
                .Add(DicomTag.PatientBirthDate, "").Add(DicomTag.PatientSex, ""));
        }

        public static DicomCFindRequest CreateWorklistQuery()
        {
            var step = new DicomDataset().Add(DicomTag.Modality, "").Add(DicomTag.ScheduledProcedureStepStartDate, "")
                .Add(DicomTag.ScheduledStationAETitle, "");
            return new DicomCFindRequest(DicomUID.ModalityWorklistInformationModelFIND, new DicomDataset()
                .Add(DicomTag.PatientName, "").Add(DicomTag.PatientID, "").Add(DicomTag.PatientBirthDate, "")
                .Add(DicomTag.AccessionNumber, "").Add(DicomTag.StudyInstanceUID, "")
                .Add(new DicomSequence(DicomTag.ScheduledProcedureStepSequence, step)));
        }

        internal override void Send(string host, int port, string callingAe, string calledAe)
        {
            string dir = Path.Combine(Path.GetTempPath(), "findscu-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string query = Path.Combine(dir, "query.dcm");
                new DicomFile(Dataset).Save(query);
                Run("findscu", string.Format("-to 10 {0} -X -od {1} -aet {2} -aec {3} {4} {5} {6}",
                    SOPClassUID == DicomUID.ModalityWorklistInformationModelFIND ? "-W" : "-P",
                    Quote(dir), Quote(callingAe), Quote(calledAe), host, port, Quote(query)));
                var answers = Directory.GetFiles(dir, "rsp*.dcm").OrderBy(f => f)
                    .Select(f => new DicomCFindResponse(SOPClassUID, DicomStatus.Pending, DicomFile.Open(f).Dataset)).ToList();
                answers.Add(new DicomCFindResponse(SOPClassUID, DicomStatus.Success, null));
                foreach (var r in answers)
                    if (OnResponseReceived != null) OnResponseReceived(this, r);
            }
            finally { Directory.Delete(dir, true); }
        }
    }

    public class DicomClient
    {
        readonly List<DicomRequest> requests = new List<DicomRequest>();
        public void AddRequest(DicomRequest request) { requests.Add(request); }

        public void Send(string host, int port, bool useTls, string callingAe, string calledAe)
        {
            foreach (var r in requests) r.Send(host, port, callingAe, calledAe);
            requests.Clear();
        }
    }
}
