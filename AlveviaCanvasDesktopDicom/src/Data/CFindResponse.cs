/*
 * Holds one patient/study match from a C-FIND query as plain in-memory properties.
 * CStoreRequest.Apply reads four of them (name, ID, study date and birth date) to prefill a store
 * request.
 */
using System;
using DevExpress.Xpo;

namespace Alvevia.Canvas.Desktop.Dicom.Data
{
    /// <summary>
    /// XPO creates no table for this class, so instances live only in memory even though it derives
    /// from XPObject.
    /// </summary>
    [NonPersistent]
    public class CFindResponse : XPObject
    {
        /// <summary>
        /// The parameterless constructor leaves session choice to XPObject's default.
        /// </summary>
        public CFindResponse() { }
        public CFindResponse(Session session) 
            : base(session) 
        { }
        public override void AfterConstruction() 
        {
            base.AfterConstruction();
        }
        
        public string PatientName
        {
            get { return patientName; }
            set { patientName = value; }
        }
        string patientName;
        
        /// <summary>
        /// DateTime is not nullable, so an unset birth date reads as DateTime.MinValue. StudyDate
        /// behaves the same way.
        /// </summary>
        public DateTime Birthdate
        {
            get { return birthdate; }
            set { birthdate = value; }
        }
        DateTime birthdate;
        
        public string PatientID
        {
            get { return patientId; }
            set { patientId = value; }
        }
        string patientId;
        
        public string StudyInstanceUid
        {
            get { return studyInstanceUid; }
            set { studyInstanceUid = value; }
        }
        string studyInstanceUid;
        
        public string AccessionNumber
        {
            get { return accessionNumber; }
            set { accessionNumber = value; }
        }
        string accessionNumber;
        
        public DateTime StudyDate
        {
            get { return studyDate; }
            set { studyDate = value; }
        }
        DateTime studyDate;
        
        public string Modality
        {
            get { return modality; }
            set { modality = value; }
        }
        string modality;

    }
}
