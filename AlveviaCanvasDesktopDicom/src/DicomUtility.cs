/*
 * Static fo-dicom helpers: render the first frame of a DICOM file to a bitmap, fill a dataset with
 * fixed defaults for a single-instance CR study, set the study, series and instance UIDs, and make
 * new UIDs from a fixed root plus the UTC tick count. Callers generate or reuse a study UID, fill
 * defaults, then set the UIDs on the same dataset.
 */
using System;
using System.Linq;
using System.Text;
using Dicom;
using Dicom.Imaging;
using System.IO;
using Dicom.Network;
using System.Drawing;
using Alvevia.Canvas.Desktop.Dicom.Data;

namespace Alvevia.Canvas.Desktop.Dicom
{
    public class DicomUtility
    {
        public static System.Drawing.Image OpenImage(string DicomFileName)
        {
            // Stays null when the path does not exist, so callers get null rather than an
            // exception for a missing file.
            System.Drawing.Image Image = null;
            if (System.IO.File.Exists(DicomFileName))
            {
                //Load file
                DicomFile dataFile = DicomFile.Open(DicomFileName);
                DicomImage image = new DicomImage(dataFile.Dataset);
                // Frame index 0, so only the first frame of a multi-frame image is rendered.
                Image = image.RenderImage(0);
            }
            return Image;
        }
        /// <summary>
        /// Writes constant values for one study holding one CR series with one instance; none of
        /// the counts or the modality are read from the dataset.
        /// </summary>
        public static void FillDataset(DicomDataset dataset)
        {
            dataset.Add(DicomTag.PatientSex, "M");
            dataset.Add(DicomTag.StudyDate, DateTime.Now);
            dataset.Add(DicomTag.StudyTime, DateTime.Now);
            dataset.Add(DicomTag.AccessionNumber, string.Empty);
            dataset.Add(DicomTag.ReferringPhysicianName, string.Empty);
            dataset.Add(DicomTag.StudyID, "1");
            dataset.Add(DicomTag.SeriesNumber, "1");
            dataset.Add(DicomTag.ModalitiesInStudy, "CR");

            dataset.Add(DicomTag.Modality, "CR");
            dataset.Add(DicomTag.NumberOfStudyRelatedInstances, "1");
            dataset.Add(DicomTag.NumberOfStudyRelatedSeries, "1");
            dataset.Add(DicomTag.NumberOfSeriesRelatedInstances, "1");
            dataset.Add(DicomTag.ImageLaterality, "");
        }

        public static String SetDatasetInstanceUids(DicomDataset dataset, DicomUID StudyInstanceUid, int Instance = 1)
        {
            string LatestSeriesInstanceUid = string.Format("{0}.{1}", StudyInstanceUid.UID, Instance);
            dataset.Add(DicomTag.StudyInstanceUID, StudyInstanceUid.UID);
            dataset.Add(DicomTag.SeriesInstanceUID, LatestSeriesInstanceUid);
            dataset.Add(DicomTag.SOPInstanceUID, LatestSeriesInstanceUid);
            return LatestSeriesInstanceUid;
        }
        public static DicomUID GenerateUid()
        {
            var builder = new StringBuilder();
            // The UTC tick count is the only varying part, so two calls give different UIDs only
            // if they fall on different ticks.
            builder.Append("1.2.826.0.1.3680043.9.1161")
                    .Append('.')
                    .Append(DateTime.UtcNow.Ticks);

            return new DicomUID(builder.ToString(), "SOP Instance UID", DicomUidType.SOPInstance);
        }
    }
}
