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
        /// <summary>
        /// Returns null when the file does not exist; otherwise renders only the first frame (index
        /// 0).
        /// </summary>
        public static System.Drawing.Image OpenImage(string DicomFileName)
        {
            System.Drawing.Image Image = null;
            if (System.IO.File.Exists(DicomFileName))
            {
                //Load file
                global::Dicom.DicomFile dataFile = global::Dicom.DicomFile.Open(DicomFileName);
                global::Dicom.Imaging.DicomImage image = new global::Dicom.Imaging.DicomImage(dataFile.Dataset);
                Image = image.RenderImage(0);
            }
            return Image;
        }
        /// <summary>
        /// Writes fixed placeholder values: male sex, the current date and time, modality CR, and
        /// counts of one study, one series and one instance.
        /// </summary>
        public static void FillDataset(global::Dicom.DicomDataset dataset)
        {
            dataset.Add(global::Dicom.DicomTag.PatientSex, "M");
            dataset.Add(global::Dicom.DicomTag.StudyDate, DateTime.Now);
            dataset.Add(global::Dicom.DicomTag.StudyTime, DateTime.Now);
            dataset.Add(global::Dicom.DicomTag.AccessionNumber, string.Empty);
            dataset.Add(global::Dicom.DicomTag.ReferringPhysicianName, string.Empty);
            dataset.Add(global::Dicom.DicomTag.StudyID, "1");
            dataset.Add(global::Dicom.DicomTag.SeriesNumber, "1");
            dataset.Add(global::Dicom.DicomTag.ModalitiesInStudy, "CR");

            dataset.Add(global::Dicom.DicomTag.Modality, "CR");
            dataset.Add(global::Dicom.DicomTag.NumberOfStudyRelatedInstances, "1");
            dataset.Add(global::Dicom.DicomTag.NumberOfStudyRelatedSeries, "1");
            dataset.Add(global::Dicom.DicomTag.NumberOfSeriesRelatedInstances, "1");
            dataset.Add(global::Dicom.DicomTag.ImageLaterality, "");
        }

        /// <summary>
        /// Appends the instance number to the study UID, e.g. study "X" with Instance 2 gives
        /// "X.2". That value becomes both the series and the SOP instance UID, and is returned.
        /// </summary>
        public static String SetDatasetInstanceUids(global::Dicom.DicomDataset dataset, global::Dicom.DicomUID StudyIntanceUid, int Instance = 1)
        {
            string LatestSeriresInstanceUid = string.Format("{0}.{1}", StudyIntanceUid.UID, Instance);
            dataset.Add(global::Dicom.DicomTag.StudyInstanceUID, StudyIntanceUid.UID);
            dataset.Add(global::Dicom.DicomTag.SeriesInstanceUID, LatestSeriresInstanceUid);
            dataset.Add(global::Dicom.DicomTag.SOPInstanceUID, LatestSeriresInstanceUid);
            return LatestSeriresInstanceUid;
        }
        /// <summary>
        /// Fixed root, a dot, then UTC ticks: about 26 + 1 + 18 = 45 characters, within the
        /// 64-character UID limit. Two calls in the same tick return the same UID.
        /// </summary>
        public static global::Dicom.DicomUID GenerateUid()
        {
            var builder = new StringBuilder();
            builder.Append("1.2.826.0.1.3680043.9.1161")
                    .Append('.')
                    .Append(DateTime.UtcNow.Ticks);

            return new global::Dicom.DicomUID(builder.ToString(), "SOP Instance UID", global::Dicom.DicomUidType.SOPInstance);
        }
    }
}
