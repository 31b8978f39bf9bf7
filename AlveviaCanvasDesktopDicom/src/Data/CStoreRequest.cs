/*
 * Collects what a DICOM store needs: patient name parts, ID and birth date, study and series
 * fields, equipment, and the paths of the files to send. xfStore turns each path in Files into a
 * status row, copying SeriesInstanceUid and Modality, and then sends each file by its path. Apply
 * prefills patient fields from a chosen C-FIND match. PatientDicomName and RequestSummary derive
 * display strings from the stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using Dicom;

namespace Alvevia.Canvas.Desktop.Dicom.Data
{
    /// <summary>
    /// XPO maps no table for this class, so it exists only in memory.
    /// </summary>
    [NonPersistent]
    public class CStoreRequest : XPObject
    {
        public CStoreRequest() { }
        public CStoreRequest(Session session) 
            : base(session) 
        {}
        public override void AfterConstruction() 
        {
            base.AfterConstruction();
            // The list starts empty here. xfStore's load handler enumerates it, so replacing it
            // with null through the setter would make that loop throw.
            Files = new List<string>();
        }
        #region patient data
        public string PatientLastName
        {
            get { return patientLastName; }
            set { patientLastName = value; }
        }
        string patientLastName;
        
        public string PatientFirstName
        {
            get { return patientFirstName; }
            set { patientFirstName = value; }
        }
        string patientFirstName;
        
        public string PatientMiddleName
        {
            get { return patientMiddleName; }
            set { patientMiddleName = value; }
        }
        string patientMiddleName;
        
        /// <summary>
        /// Hidden from property grids and designers that honour Browsable, because the value is
        /// derived and read-only.
        /// </summary>
        [Browsable(false)]
        public string PatientDicomName
        {
            get
            {
                // Joins last, first and optional middle names with '^', trimming each one. The
                // caret after the last name is always written; the one before the middle name
                // appears only when a middle name exists. Example: " Last ", "First", "Mid" gives
                // "Last^First^Mid"; without a middle name the result is "Last^First"; all empty
                // gives "^".
                return string.Format("{0}^{1}{2}",
                    (string.IsNullOrEmpty(PatientLastName)? string.Empty : PatientLastName.Trim()),
                    (string.IsNullOrEmpty(PatientFirstName) ? string.Empty : PatientFirstName.Trim()),
                    (string.IsNullOrEmpty(PatientMiddleName) ? string.Empty : "^" + PatientMiddleName.Trim()));
            }
        }
        
        public string PatientID
        {
            get { return patientID; }
            set { patientID = value; }
        }
        string patientID;
        
        public DateTime PatientDob
        {
            get { return patientDob; }
            set { patientDob = value; }
        }
        DateTime patientDob;
        #endregion
        #region Study/Series data

        public DateTime StudyDate
        {
            get { return studyDate; }
            set { studyDate = value; }
        }
        DateTime studyDate;

        public string AccessionNumber
        {
            get { return accessionNumber; }
            set { accessionNumber = value; }
        }
        string accessionNumber;
        
        public string StudyInstanceUid
        {
            get { return studyInstanceUid; }
            set { studyInstanceUid = value; }
        }
        string studyInstanceUid;

        public string StudyDescription
        {
            get { return studyDescription; }
            set { studyDescription = value; }
        }
        string studyDescription;
        
        public string RequestedProcedureDescription
        {
            get { return requestedProcedureDescription; }
            set { requestedProcedureDescription = value; }
        }
        string requestedProcedureDescription;
        
        public string Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }
        string manufacturer;
        
        public string ManufacturerModelName
        {
            get { return manufacturerModelName; }
            set { manufacturerModelName = value; }
        }
        string manufacturerModelName;
        
        public string Modality
        {
            get { return modality; }
            set { modality = value; }
        }
        string modality;
        
        public string SeriesInstanceUid
        {
            get { return seriesInstanceUid; }
            set { seriesInstanceUid = value; }
        }
        string seriesInstanceUid;
        #endregion
        
        public string RequestSummary
        {
            get
            {
                // Dates use the current culture's short format, and an unset date shows as
                // DateTime.MinValue.
                return string.Format("{0}, {1} - {2}  : {3} - {4}",
                    PatientDicomName, PatientID, PatientDob.ToShortDateString(),
                    StudyDate.ToShortDateString(), ManufacturerModelName);
            }
        }
        
        /// <summary>
        /// Copies only name, ID, study date and birth date. The whole C-FIND name goes into
        /// PatientLastName, while the first and middle names keep their values. So a name
        /// "Last^First" with empty first and middle fields gives a PatientDicomName of
        /// "Last^First^".
        /// </summary>
        public void Apply(CFindResponse selected)
        {
            PatientLastName = selected.PatientName;
            PatientID = selected.PatientID;
            StudyDate = selected.StudyDate;
            PatientDob = selected.Birthdate;
        }
        
        public List<string> Files
        {
            get { return files; }
            set { files = value; }
        }
        List<string> files;


    }
}
