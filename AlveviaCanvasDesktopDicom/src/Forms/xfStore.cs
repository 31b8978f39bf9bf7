using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dicom;
using Dicom.Network;
using Alvevia.Canvas.Desktop.Dicom.Data;

namespace Alvevia.Canvas.Desktop.Dicom.Forms
{
    public partial class xfStore : XtraForm
    {
        /// <summary>
        /// The request is optional. With null, Load adds no rows and Submit sends nothing, so
        /// StoreDicoms returns true.
        /// </summary>
        public xfStore(CStoreRequest StorageRequest = null)
        {
            InitializeComponent();
            // The progress bar stays hidden until StoreDicoms starts a send.
            this.marqueeProgressBarControl1.Visible = false;
            this.StorageRequest = StorageRequest;
        }
        CStoreRequest StorageRequest = null;

        #region parms
        
        /// <summary>
        /// Get/Set the target host address
        /// </summary>
        public string HostAddress
        {
            get { return hostAddress; }
            set { hostAddress = value; }
        }
        string hostAddress;

        /// <summary>
        /// Get/Set the target port
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        int port;

        /// <summary>
        /// Get/Set whether or not to use TLS
        /// </summary>
        public bool UseTLS
        {
            get { return useTLS; }
            set { useTLS = value; }
        }
        bool useTLS;

        /// <summary>
        /// Get/Set the Calling AE
        /// </summary>
        public string CallingApplicationEntity
        {
            get { return callingApplicationEntity; }
            set { callingApplicationEntity = value; }
        }
        string callingApplicationEntity;

        /// <summary>
        /// Get/Set the Called (Remote) AE
        /// </summary>
        public string CalledApplicationEntity
        {
            get { return calledApplicationEntity; }
            set { calledApplicationEntity = value; }
        }
        string calledApplicationEntity;
        #endregion
        /// <summary>
        /// Dicom Client object
        /// </summary>
        DicomClient dicomClient
        {
            get { return client; }
            set { client = value; }
        }
        DicomClient client;

        public void Store()
        {
        }
        /// <summary>
        /// Builds one grid row per path in StorageRequest.Files, in list order. Every row starts as
        /// "Ready" with Complete false and takes the request's series UID and modality.
        /// </summary>
        private void xfStore_Load(object sender, EventArgs e)
        {
            dicomClient = new DicomClient();
            if (StorageRequest != null)
            {
                foreach (string dicomFile in StorageRequest.Files)
                {
                    CStoreStatus currentStatus = new CStoreStatus()
                    {
                        DicomFile = dicomFile,
                        FileName = Path.GetFileName(dicomFile),
                        SeriesInstanceUid = StorageRequest.SeriesInstanceUid,
                        Modality = StorageRequest.Modality,
                        Complete = false,
                        Status = "Ready",
                        StoreRequest = StorageRequest
                    };
                    xpcCStoreStatus.Add(currentStatus);
                }
                gcvCStoreStatus.RefreshData();
            }
        }
        /// <summary>
        /// Sends every row in the collection, each through its own DicomClient holding a single
        /// C-STORE request. A failing file does not stop the loop. The result is true only if every
        /// Send returned without throwing and the node did not answer with a failure status.
        /// </summary>
        private bool StoreDicoms()
        {
            marqueeProgressBarControl1.Visible = true;
            sbStore.Enabled = false;
            bool success = true;
            foreach (CStoreStatus storageItem in xpcCStoreStatus)
            {
                try
                {
                    DicomClient dicomClient = new DicomClient();
                    var request = new DicomCStoreRequest(storageItem.DicomFile);
                    DicomStatus status = null;
                    request.OnResponseReceived = (req, response) => status = response.Status;
                    dicomClient.AddRequest(request);
                    dicomClient.Send(HostAddress, Port,
                        UseTLS, CallingApplicationEntity, CalledApplicationEntity);
                    // A node that refuses or fails the store says so in its response, not by an exception.
                    if (status == null || status.State == DicomState.Failure)
                        throw new DicomNetworkException(status == null ? "No store response" : status.Description);
                    storageItem.Complete = true;
                    storageItem.Status = "Success";
                }
                catch (Exception ex)
                {
                    // Complete stays false, so the row keeps its failure mark and the exception
                    // text shows in the Status column.
                    storageItem.Status = string.Format("Error - {0}", ex.Message);
                    success = false;
                }
                finally
                {
                    // Runs after both outcomes so the row's new status is shown before the next
                    // file is sent.
                    gcvCStoreStatus.RefreshData();
                }
                // The loop runs on the UI thread, so this lets the grid repaint and the marquee
                // animate between sends. Store stays disabled meanwhile, so a click cannot start
                // a second loop.
                Application.DoEvents();

            }
            sbStore.Enabled = true;
            return success;
        }

        private void sbStore_Click(object sender, EventArgs e)
        {
            // DialogResult is OK only when every file was sent.
            if (StoreDicoms())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        
    }
}
