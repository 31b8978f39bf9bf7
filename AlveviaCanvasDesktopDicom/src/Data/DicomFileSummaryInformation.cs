/*
 * Opens a DICOM file with fo-dicom and copies a few of its tags into plain properties: series UID,
 * study date, manufacturer, model name, modality and laterality. Each tag is read in its own try
 * block. A missing or unreadable tag therefore leaves only that property empty or at its default,
 * and the rest of the read still goes ahead. The parsed dataset is kept so that
 * OpenFirstImageFrame can render an image later. With an empty file name nothing is opened and
 * DataSet stays null.
 */
using System;
using Dicom;
using Dicom.Imaging;
namespace Alvevia.Canvas.Desktop.Dicom.Data
{
    public class DicomFileSummaryInformation
    {
        protected DicomDataset dataSet;
        protected string dicomFileName;
        protected string seriesInstanceUid;
        protected string manufacturer;
        protected string manufacturerModelName;
        protected DateTime studyDate;
        protected string laterality;
        protected string modality;

        /// <summary>
        /// The empty default skips all reading. Exceptions from DicomFile.Open, such as a missing
        /// file, are not caught and reach the caller.
        /// </summary>
        public DicomFileSummaryInformation(string FileName = "")
        {
            DicomFileName = FileName;
            if (!string.IsNullOrEmpty(DicomFileName))
            {
                DicomFile f = DicomFile.Open(DicomFileName);
                DataSet = f.Dataset;


                try
                {
                    // If SeriesInstanceUID is empty, the SOP Instance UID is used in its place. If
                    // either read throws, the catch stores an empty string.
                    SeriesInstanceUid = f.Dataset.
                        Get<string>(DicomTag.SeriesInstanceUID);
                    if (string.IsNullOrEmpty(SeriesInstanceUid))
                        SeriesInstanceUid = f.Dataset.
                            Get<string>(DicomTag.SOPInstanceUID);
                }
                catch (Exception)
                {
                    SeriesInstanceUid = string.Empty;
                }

                try
                {
                    // This catch is empty, so a failed read leaves StudyDate at default(DateTime),
                    // which is DateTime.MinValue.
                    StudyDate = f.Dataset.
                        Get<DateTime>(DicomTag.StudyDate);

                }
                catch (Exception)
                {

                }

                try
                {
                    // The series UID is read again with the same fallback. This catch is empty, so
                    // if the read throws, the value set by the first block stays.
                    SeriesInstanceUid = f.Dataset.
                        Get<string>(DicomTag.SeriesInstanceUID);
                if (string.IsNullOrEmpty(SeriesInstanceUid))
                    SeriesInstanceUid = f.Dataset.
                        Get<string>(DicomTag.SOPInstanceUID);
                }
                catch (Exception)
                {

                }

                try
                {
                    Manufacturer = f.Dataset.
                        Get<string>(DicomTag.Manufacturer);
                }
                catch (Exception)
                {
                    Manufacturer = string.Empty;
                }

                try
                {
                    ManufacturerModelName = f.Dataset.
                        Get<string>(DicomTag.ManufacturerModelName);
                }
                catch (Exception)
                {
                    ManufacturerModelName = string.Empty;
                }

                try
                {
                    Modality = f.Dataset.
                        Get<string>(DicomTag.Modality);
                }
                catch (Exception)
                {
                    Modality = string.Empty;
                }

                try
                {
                    // The overload with a default returns an empty string when Laterality is
                    // absent. That sends control to ImageLaterality, and if that read throws, the
                    // result is empty.
                    Laterality = f.Dataset.
                        Get<string>(DicomTag.Laterality, string.Empty);
                    if (string.IsNullOrEmpty(Laterality))
                        Laterality = f.Dataset.
                            Get<string>(DicomTag.ImageLaterality);                        
                }
                catch (Exception)
                {
                    Laterality = string.Empty;
                }




            }

        }

        public DicomDataset DataSet
        {
            get { return dataSet; }
            set { dataSet = value; }
        }

        public string DicomFileName
        {
            get { return dicomFileName; }
            set { dicomFileName = value; }
        }

        public string SeriesInstanceUid
        {
            get { return seriesInstanceUid; }
            set { seriesInstanceUid = value; }
        }

        public string Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        public string ManufacturerModelName
        {
            get { return manufacturerModelName; }
            set { manufacturerModelName = value; }
        }

        public DateTime StudyDate
        {
            get { return studyDate; }
            set { studyDate = value; }
        }

        public string Laterality
        {
            get { return laterality; }
            set { laterality = value; }
        }

        public string Modality
        {
            get { return modality; }
            set { modality = value; }
        }

        public static DicomFileSummaryInformation Open(string FileName)
        {
            // Open only wraps the constructor, so it throws in the same cases.
            return new DicomFileSummaryInformation(FileName);
        }

        public System.Drawing.Image OpenFirstImageFrame()
        {
            // DataSet must be non-null, so the object has to be built with a file name.
            // RenderImage(0) renders frame index 0, the first frame, as a System.Drawing image.
            DicomImage img = new DicomImage(DataSet);
            return img.RenderImage(0);
        }
    }
}
