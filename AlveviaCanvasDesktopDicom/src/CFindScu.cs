/*
 * Runs a patient-level DICOM C-FIND against a remote node and prints the results to the console.
 * Find builds the query, attaches a callback that writes out each response that carries a dataset,
 * queues the request on a new client and sends it. Host and port come from appSettings, falling
 * back to the coded values. TLS is off.
 */
using System;
using System.Configuration;
using Dicom.Log;
using Dicom.Network;

namespace Alvevia.Canvas.Desktop.Dicom
{
    public class CFindScu
    {
        public void Find()
        {
            DicomCFindRequest request = DicomCFindRequest.CreatePatientQuery();

            request.OnResponseReceived =
                delegate(DicomCFindRequest req, DicomCFindResponse response)
                {
                    // Responses without a dataset are skipped. In C-FIND, matches arrive as
                    // pending responses with datasets, and the closing status response normally
                    // has none.
                    if (response.HasDataset) 
                    {
                        Console.WriteLine("CFind response ({0}) {1} : Status={2}, TransferSyntax ({3}) {4}\n{5}",
                         response.SOPClassUID.Name,
                         response.SOPClassUID.UID,
                         response.Status.Description,
                         response.Command.InternalTransferSyntax,
                         response.Command.InternalTransferSyntax.UID.UID, 
                        response.Dataset.WriteToString());
                    }
                };

            DicomClient client = new DicomClient();
            client.AddRequest(request);
            // appSettings "CFindScu.Host" and "CFindScu.Port" point the query at a server; the coded values are the default.
            client.Send(ConfigurationManager.AppSettings["CFindScu.Host"] ?? "192.168.168.38", int.Parse(ConfigurationManager.AppSettings["CFindScu.Port"] ?? "105"), false, "HEI", "Alvevia");
        }
    }
}
