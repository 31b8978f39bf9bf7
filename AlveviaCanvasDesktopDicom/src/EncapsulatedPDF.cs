/*
 * Wraps a PDF file in a DICOM Encapsulated PDF Storage object and saves it as a .dcm file in the
 * output folder. Create takes the patient name and ID from the store request, then the birth date,
 * the shared defaults and UIDs from DicomUtility, then the PDF bytes and document attributes. It
 * saves the file last. Success is reported through the bool result and the ref path, not through
 * exceptions.
 */
using Alvevia.Canvas.Desktop.Dicom.Data;
using System;
using System.IO;
using Dicom;
using Dicom.Imaging;
using System.Drawing.Imaging;

namespace Alvevia.Canvas.Desktop.Dicom
{
    public class EncapsulatedPDF
    {
        /// <summary>
        /// DicomFile (ref) is emptied first. Returns false on any exception, leaving it empty; on success it holds
        /// the written path. Without AlveviaStudyUid every call starts a new study, so pass the
        /// same UID to keep several instances together.
        /// </summary>
        public static bool Create(CStoreRequest CStore, string OutputPath, string PdfFile, ref string DicomFile, int Instance = 1, DicomUID AlveviaStudyUid = null)
        {
            bool bResult = true;

            DicomFile = string.Empty;

            try
            {
                // The name comes from the PDF's base name, so OutputPath C:\out with PdfFile
                // report.pdf gives C:\out\report.dcm. PDFs sharing a base name map to the same
                // output path.
                string outputDicomFile = string.Format("{0}\\{1}.dcm", OutputPath, Path.GetFileNameWithoutExtension(PdfFile));


                var dataset = new DicomDataset();

                // demographics
                CreatePatientDemographicsModule(ref dataset, CStore);
                dataset.Add(DicomTag.PatientBirthDate, CStore.PatientDob);

                //Create studyUID
                if (AlveviaStudyUid == null)
                    AlveviaStudyUid = DicomUtility.GenerateUid();

                DicomUtility.FillDataset(dataset);

                // Instance sets both the last UID component and the InstanceNumber below, so
                // different Instance values under one study UID give different series and SOP
                // UIDs.
                DicomUtility.SetDatasetInstanceUids(dataset, AlveviaStudyUid, Instance);

                dataset.Add(new DicomLongString(DicomTag.Manufacturer, string.Empty));

                dataset.Add(DicomTag.SOPClassUID, DicomUID.EncapsulatedPDFStorage);
                dataset.Add(DicomTag.ConversionType, "WSD");


                // Read the file's bytes and then release the file
                byte[] bytes = ReadBytesFromFile(PdfFile);

                // The whole PDF is held in memory as the EncapsulatedDocument value.
                dataset.Add<byte>(DicomTag.EncapsulatedDocument, bytes);

                dataset.Add(new DicomIntegerString(DicomTag.InstanceNumber, Instance));
                dataset.Add(new DicomDate(DicomTag.ContentDate, DateTime.Now));
                dataset.Add(new DicomTime(DicomTag.ContentTime, DateTime.Now));
                dataset.Add(new DicomDateTime(DicomTag.AcquisitionDateTime, DateTime.Now));

                dataset.Add(new DicomCodeString(DicomTag.ImageLaterality, ""));
                dataset.Add(new DicomCodeString(DicomTag.BurnedInAnnotation, "YES"));

                dataset.Add(new DicomShortText(DicomTag.DocumentTitle, "Document"));
                dataset.Add(new DicomLongString(DicomTag.MIMETypeOfEncapsulatedDocument, "application/pdf"));

                //ConceptNameCodeSequence  (0040, A043)
                //Must be sent even with zero-length. 
                DicomSequence conceptNameCodeSequence = new DicomSequence(DicomTag.ConceptNameCodeSequence,
                                                   new DicomDataset(
                                                       new DicomShortString(DicomTag.CodeValue, ""), //empty string
                                                       new DicomShortString(DicomTag.CodingSchemeDesignator, ""), //empty string
                                                       new DicomShortString(DicomTag.CodeMeaning, "") //empty string
                                                     ));
                dataset.Add(conceptNameCodeSequence);

                // global:: reaches fo-dicom's root Dicom namespace. Inside this namespace, Dicom
                // alone would resolve to Alvevia.Canvas.Desktop.Dicom, and a bare DicomFile names
                // the string parameter.
                var dicomFile = new global::Dicom.DicomFile(dataset);
                dicomFile.Save(outputDicomFile);

                // Set only after Save returns, so a failed save leaves the ref value empty.
                DicomFile = outputDicomFile;
            }
            catch (Exception)
            {
                // Any failure, including a missing or unreadable PDF, is reported only as false,
                // and the exception details are discarded.
                bResult = false;
            }

            return bResult;
        }
        /// <summary>
        /// Sizes one buffer to the stream length and reads into it with a single call. The finally
        /// block closes the stream even when reading throws.
        /// </summary>
        static byte[] ReadBytesFromFile(string fileName)
        {
            FileStream f = File.OpenRead(fileName);
            try
            {
                byte[] bytes = new byte[f.Length];
                f.Read(bytes, 0, Convert.ToInt32(f.Length));
                f.Close();
                return bytes;
            }
            finally
            {
                f.Close();
            }
        }

        /// <summary>
        /// A null or empty name or ID is written as an empty string. An exception here is only
        /// printed to the console, so Create goes on without the tag that failed.
        /// </summary>
        private static void CreatePatientDemographicsModule(ref DicomDataset ds, CStoreRequest CStore)
        {
            try
            {

                ds.Add(new DicomPersonName(DicomTag.PatientName, string.IsNullOrEmpty(CStore.PatientDicomName) ? string.Empty : CStore.PatientDicomName));
                ds.Add(new DicomLongString(DicomTag.PatientID, string.IsNullOrEmpty(CStore.PatientID) ? string.Empty : CStore.PatientID));
            }
            catch (Exception e)
            {
                Console.Write(e.ToString());
            }
        }
    }
}
