// Stand-in for fo-dicom (Dicom namespace): the tags the project uses (number, VR, name), UIDs and statuses.
using System.Collections.Generic;

namespace Dicom
{
    public sealed class DicomTag
    {
        internal static readonly Dictionary<uint, DicomTag> Known = new Dictionary<uint, DicomTag>();
        public DicomTag(ushort group, ushort element, string vr = "UN", string name = "")
        {
            Group = group; Element = element; VR = vr; Name = name;
        }
        public ushort Group { get; private set; }
        public ushort Element { get; private set; }
        public string VR { get; private set; }
        public string Name { get; private set; }
        internal uint Key { get { return (uint)Group << 16 | Element; } }
        public override string ToString() { return string.Format("({0:X4},{1:X4}) {2}", Group, Element, Name); }
        /// <summary>
        /// Only the tags declared below are known in this stub, unlike fo-dicom, whose dictionary
        /// holds every tag of the standard. Any other group and element pair gives a new tag with
        /// VR UN and an empty name.
        /// </summary>
        internal static DicomTag Find(ushort g, ushort e)
        {
            DicomTag t;
            return Known.TryGetValue((uint)g << 16 | e, out t) ? t : new DicomTag(g, e);
        }
        static DicomTag D(uint key, string vr, string name)
        {
            return Known[key] = new DicomTag((ushort)(key >> 16), (ushort)key, vr, name);
        }
        public static readonly DicomTag
            FileMetaInformationVersion = D(0x00020001, "OB", nameof(FileMetaInformationVersion)),
            MediaStorageSOPClassUID = D(0x00020002, "UI", nameof(MediaStorageSOPClassUID)),
            MediaStorageSOPInstanceUID = D(0x00020003, "UI", nameof(MediaStorageSOPInstanceUID)),
            TransferSyntaxUID = D(0x00020010, "UI", nameof(TransferSyntaxUID)),
            ImplementationClassUID = D(0x00020012, "UI", nameof(ImplementationClassUID)),
            SOPClassUID = D(0x00080016, "UI", nameof(SOPClassUID)),
            SOPInstanceUID = D(0x00080018, "UI", nameof(SOPInstanceUID)),
            StudyDate = D(0x00080020, "DA", nameof(StudyDate)),
            ContentDate = D(0x00080023, "DA", nameof(ContentDate)),
            AcquisitionDateTime = D(0x0008002A, "DT", nameof(AcquisitionDateTime)),
            StudyTime = D(0x00080030, "TM", nameof(StudyTime)),
            ContentTime = D(0x00080033, "TM", nameof(ContentTime)),
            AccessionNumber = D(0x00080050, "SH", nameof(AccessionNumber)),
            QueryRetrieveLevel = D(0x00080052, "CS", nameof(QueryRetrieveLevel)),
            Modality = D(0x00080060, "CS", nameof(Modality)),
            ModalitiesInStudy = D(0x00080061, "CS", nameof(ModalitiesInStudy)),
            ConversionType = D(0x00080064, "CS", nameof(ConversionType)),
            Manufacturer = D(0x00080070, "LO", nameof(Manufacturer)),
            ReferringPhysicianName = D(0x00080090, "PN", nameof(ReferringPhysicianName)),
            CodeValue = D(0x00080100, "SH", nameof(CodeValue)),
            CodingSchemeDesignator = D(0x00080102, "SH", nameof(CodingSchemeDesignator)),
            CodeMeaning = D(0x00080104, "LO", nameof(CodeMeaning)),
            ManufacturerModelName = D(0x00081090, "LO", nameof(ManufacturerModelName)),
            PatientName = D(0x00100010, "PN", nameof(PatientName)),
            PatientID = D(0x00100020, "LO", nameof(PatientID)),
            PatientBirthDate = D(0x00100030, "DA", nameof(PatientBirthDate)),
            PatientSex = D(0x00100040, "CS", nameof(PatientSex)),
            StudyInstanceUID = D(0x0020000D, "UI", nameof(StudyInstanceUID)),
            SeriesInstanceUID = D(0x0020000E, "UI", nameof(SeriesInstanceUID)),
            StudyID = D(0x00200010, "SH", nameof(StudyID)),
            SeriesNumber = D(0x00200011, "IS", nameof(SeriesNumber)),
            InstanceNumber = D(0x00200013, "IS", nameof(InstanceNumber)),
            Laterality = D(0x00200060, "CS", nameof(Laterality)),
            ImageLaterality = D(0x00200062, "CS", nameof(ImageLaterality)),
            NumberOfStudyRelatedSeries = D(0x00201206, "IS", nameof(NumberOfStudyRelatedSeries)),
            NumberOfStudyRelatedInstances = D(0x00201208, "IS", nameof(NumberOfStudyRelatedInstances)),
            NumberOfSeriesRelatedInstances = D(0x00201209, "IS", nameof(NumberOfSeriesRelatedInstances)),
            SamplesPerPixel = D(0x00280002, "US", nameof(SamplesPerPixel)),
            PhotometricInterpretation = D(0x00280004, "CS", nameof(PhotometricInterpretation)),
            PlanarConfiguration = D(0x00280006, "US", nameof(PlanarConfiguration)),
            Rows = D(0x00280010, "US", nameof(Rows)),
            Columns = D(0x00280011, "US", nameof(Columns)),
            BitsAllocated = D(0x00280100, "US", nameof(BitsAllocated)),
            BitsStored = D(0x00280101, "US", nameof(BitsStored)),
            HighBit = D(0x00280102, "US", nameof(HighBit)),
            PixelRepresentation = D(0x00280103, "US", nameof(PixelRepresentation)),
            BurnedInAnnotation = D(0x00280301, "CS", nameof(BurnedInAnnotation)),
            ScheduledStationAETitle = D(0x00400001, "AE", nameof(ScheduledStationAETitle)),
            ScheduledProcedureStepStartDate = D(0x00400002, "DA", nameof(ScheduledProcedureStepStartDate)),
            ScheduledProcedureStepSequence = D(0x00400100, "SQ", nameof(ScheduledProcedureStepSequence)),
            ConceptNameCodeSequence = D(0x0040A043, "SQ", nameof(ConceptNameCodeSequence)),
            DocumentTitle = D(0x00420010, "ST", nameof(DocumentTitle)),
            EncapsulatedDocument = D(0x00420011, "OB", nameof(EncapsulatedDocument)),
            MIMETypeOfEncapsulatedDocument = D(0x00420012, "LO", nameof(MIMETypeOfEncapsulatedDocument)),
            PixelData = D(0x7FE00010, "OB", nameof(PixelData));
    }

    public enum DicomUidType { TransferSyntax, SOPClass, SOPInstance }

    public class DicomUID
    {
        public DicomUID(string uid, string name, DicomUidType type) { UID = uid; Name = name; Type = type; }
        public string UID { get; private set; }
        public string Name { get; private set; }
        public DicomUidType Type { get; private set; }
        public override string ToString() { return UID; }
        /// <summary>
        /// Only these six UIDs exist in this stub, unlike fo-dicom, which declares the UIDs of the
        /// whole standard.
        /// </summary>
        public static readonly DicomUID
            ImplicitVRLittleEndian = new DicomUID("1.2.840.10008.1.2", "Implicit VR Little Endian", DicomUidType.TransferSyntax),
            ExplicitVRLittleEndian = new DicomUID("1.2.840.10008.1.2.1", "Explicit VR Little Endian", DicomUidType.TransferSyntax),
            SecondaryCaptureImageStorage = new DicomUID("1.2.840.10008.5.1.4.1.1.7", "Secondary Capture Image Storage", DicomUidType.SOPClass),
            EncapsulatedPDFStorage = new DicomUID("1.2.840.10008.5.1.4.1.1.104.1", "Encapsulated PDF Storage", DicomUidType.SOPClass),
            PatientRootQueryRetrieveInformationModelFIND = new DicomUID("1.2.840.10008.5.1.4.1.2.1.1", "Patient Root Query/Retrieve Information Model - FIND", DicomUidType.SOPClass),
            ModalityWorklistInformationModelFIND = new DicomUID("1.2.840.10008.5.1.4.31", "Modality Worklist Information Model - FIND", DicomUidType.SOPClass);
    }

    public class DicomTransferSyntax
    {
        DicomTransferSyntax(DicomUID uid) { UID = uid; }
        public DicomUID UID { get; private set; }
        public override string ToString() { return UID.Name; }
        /// <summary>
        /// Only these two transfer syntaxes exist in this stub, unlike fo-dicom, which also
        /// declares many others, such as the compressed ones.
        /// </summary>
        public static readonly DicomTransferSyntax
            ImplicitVRLittleEndian = new DicomTransferSyntax(DicomUID.ImplicitVRLittleEndian),
            ExplicitVRLittleEndian = new DicomTransferSyntax(DicomUID.ExplicitVRLittleEndian);
    }

    public class DicomDataException : System.Exception
    {
        public DicomDataException(string message) : base(message) { }
    }
}
