/*
 * Holds one file's DICOM file name, file name, modality, series UID, status text and completion
 * flag in memory, with a link to a CStoreRequest. The [NonPersistent] attribute keeps XPO from
 * mapping the class to a table, so the Size attributes below give no column lengths.
 */
using DevExpress.Xpo;

namespace Alvevia.Canvas.Desktop.Dicom.Data
{
    [NonPersistent]
    public class CStoreStatus : XPObject
    {

        protected string dicomFileName;
        protected string fileName;
        protected string modality;
        protected string seriesInstanceUid;
        protected string status;
        /// <summary>
        /// Complete stays false until a caller sets it; nothing in this class changes it.
        /// </summary>
        protected bool complete = false;

        protected CStoreRequest storeRequest;


        public CStoreStatus() : base() { }

        public CStoreStatus(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }





        [Size(128)]
        public string DicomFile
        {
            get { return dicomFileName; }
            // The setters write the fields directly instead of calling SetPropertyValue, so XPO
            // raises no property-change notification when these values change.
            set { dicomFileName = value; }
        }
        [Size(128)]
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        [Size(16)]
        public string Modality
        {
            get { return modality; }
            set { modality = value; }
        }

        [Size(80)]
        public string SeriesInstanceUid
        {
            get { return seriesInstanceUid; }
            set { seriesInstanceUid = value; }
        }

        [Size(128)]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public bool Complete
        {
            get { return complete; }
            set { complete = value; }
        }




        public CStoreRequest StoreRequest
        {
            get { return storeRequest; }
            set { storeRequest = value; }
        }
     
    }
}
