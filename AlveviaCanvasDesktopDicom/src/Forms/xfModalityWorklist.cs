using System;
using DevExpress.XtraEditors;
using Dicom;
using Dicom.Network;
using Alvevia.Canvas.Desktop.Dicom.Data;

namespace Alvevia.Canvas.Desktop.Dicom.Forms
{
    public partial class xfModalityWorklist : XtraForm
    {
        public xfModalityWorklist()
        {
            InitializeComponent();
        }

        #region parms
        /// <summary>
        /// Get/Set the worklist server address
        /// </summary>
        public string HostAddress
        {
            get { return hostAddress; }
            set { hostAddress = value; }
        }
        string hostAddress;

        /// <summary>
        /// Get/Set the worklist server port
        /// </summary>
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        int port;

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
        /// The row that was focused when OK was pressed; null after Cancel or with no rows.
        /// </summary>
        public CFindResponse SelectedResponse
        {
            get { return selectedResponse; }
            set { selectedResponse = value; }
        }
        CFindResponse selectedResponse;

        /// <summary>
        /// Queries the worklist server and lists one row per answer. A failed query leaves the grid
        /// empty and shows the reason above the buttons.
        /// </summary>
        private void xfModalityWorklist_Load(object sender, EventArgs e)
        {
            try
            {
                DicomCFindRequest request = DicomCFindRequest.CreateWorklistQuery();
                request.OnResponseReceived = delegate(DicomCFindRequest req, DicomCFindResponse response)
                {
                    if (response.HasDataset)
                        xpcCFindResponse.Add(CreateResponse(response.Dataset));
                };
                DicomClient client = new DicomClient();
                client.AddRequest(request);
                client.Send(HostAddress, Port, false, CallingApplicationEntity, CalledApplicationEntity);
                lcMessage.Text = string.Format("{0} scheduled procedure(s)", xpcCFindResponse.Count);
            }
            catch (Exception ex)
            {
                lcMessage.Text = string.Format("The worklist server could not be queried: {0}", ex.Message);
            }
            gcvCFindResponse.RefreshData();
        }

        /// <summary>
        /// Study date and modality come from the first scheduled procedure step.
        /// </summary>
        static CFindResponse CreateResponse(DicomDataset ds)
        {
            DicomDataset step = new DicomDataset();
            DicomSequence steps = ds.Get<DicomSequence>(DicomTag.ScheduledProcedureStepSequence, null);
            if (steps != null && steps.Items.Count > 0)
                step = steps.Items[0];
            return new CFindResponse
            {
                PatientName = ds.Get(DicomTag.PatientName, string.Empty),
                PatientID = ds.Get(DicomTag.PatientID, string.Empty),
                Birthdate = ds.Get(DicomTag.PatientBirthDate, DateTime.MinValue),
                AccessionNumber = ds.Get(DicomTag.AccessionNumber, string.Empty),
                StudyInstanceUid = ds.Get(DicomTag.StudyInstanceUID, string.Empty),
                StudyDate = step.Get(DicomTag.ScheduledProcedureStepStartDate, DateTime.MinValue),
                Modality = step.Get(DicomTag.Modality, string.Empty)
            };
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            SelectedResponse = gcvCFindResponse.GetFocusedRow() as CFindResponse;
        }
    }
}
