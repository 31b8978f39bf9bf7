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

    public enum DicomState { Success, Pending, Warning, Failure }

    public class DicomStatus
    {
        DicomStatus(string description, DicomState state) { Description = description; State = state; }
        public string Description { get; private set; }
        public DicomState State { get; private set; }
        public static readonly DicomStatus Success = new DicomStatus("Success", DicomState.Success), Pending = new DicomStatus("Pending", DicomState.Pending);

        // A status as dcmtk names it: "Success", "Warning: ..." or a failure such as "Refused: OutOfResources".
        internal static DicomStatus Parse(string description)
        {
            return description == "Success" ? Success : new DicomStatus(description, description.StartsWith("Warning") ? DicomState.Warning : DicomState.Failure);
        }
    }

    public abstract class DicomRequest
    {
        internal abstract void Send(string host, int port, string callingAe, string calledAe);

        // A tool that received an answer (its output holds the text answered) may end with a non-zero code for
        // that answer's status: the status is then the caller's to read, not an error of the tool.
        internal static string Run(string tool, string args, string answered = null)
        {
            var psi = new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd() + err.Result;
                p.WaitForExit();
                var errors = output.Split('\n').Where(l => l.StartsWith("E: ") || l.StartsWith("F: ")).ToArray();
                if (p.ExitCode != 0 && (answered == null || !output.Contains(answered)) || errors.Length > 0)
                    throw new DicomNetworkException(string.Format("{0} failed ({1}): {2}", tool, p.ExitCode, string.Join(" ", errors).Trim()));
                return output;
            }
        }

        internal static string Quote(string s) { return "\"" + s + "\""; }
    }

    public class DicomCStoreResponse
    {
        internal DicomCStoreResponse(DicomStatus status) { Status = status; }
        public DicomStatus Status { get; private set; }
    }

    public class DicomCStoreRequest : DicomRequest
    {
        public delegate void ResponseDelegate(DicomCStoreRequest request, DicomCStoreResponse response);
        const string Answer = "I: Received Store Response (";

        readonly string fileName;
        public DicomCStoreRequest(string fileName) { this.fileName = fileName.Replace('\\', Path.DirectorySeparatorChar); }
        public ResponseDelegate OnResponseReceived { get; set; }

        internal override void Send(string host, int port, string callingAe, string calledAe)
        {
            string answer = Run("storescu", string.Format("-v -to 10 -aet {0} -aec {1} {2} {3} {4}", Quote(callingAe), Quote(calledAe), host, port, Quote(fileName)), Answer)
                .Split('\n').FirstOrDefault(l => l.StartsWith(Answer));
            if (answer != null && OnResponseReceived != null)
                OnResponseReceived(this, new DicomCStoreResponse(DicomStatus.Parse(answer.Substring(Answer.Length).TrimEnd('\r', ')'))));
        }
    }

    public class DicomCFindResponse
    {
        internal DicomCFindResponse(DicomUID sopClass, DicomStatus status, DicomDataset dataset)
        {
            SOPClassUID = sopClass; Status = status; Dataset = dataset;
            // The command set is always empty here, while in fo-dicom it holds the command
            // elements that were received.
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
                // The closing response is Success whenever findscu runs without error, whatever
                // final status the peer sent, while fo-dicom passes on the peer's status.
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

        /// <summary>
        /// useTls is ignored: storescu and findscu are started without any TLS option, while
        /// fo-dicom opens a TLS connection when it is set.
        /// </summary>
        public void Send(string host, int port, bool useTls, string callingAe, string calledAe)
        {
            foreach (var r in requests) r.Send(host, port, callingAe, calledAe);
            requests.Clear();
        }
    }
}
