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
                // The output is named after the PDF without its extension and placed in
                // OutputPath, so two PDFs with the same base name map to the same .dcm path.
                string outputDicomFile = string.Format("{0}\\{1}.dcm", OutputPath, Path.GetFileNameWithoutExtension(PdfFile));


                var dataset = new global::Dicom.DicomDataset();

                // demographics
                CreatePatientDemographicsModule(ref dataset, CStore);
                dataset.Add(DicomTag.PatientBirthDate, CStore.PatientDob);

                //Create studyUID
                if (AlveviaStudyUid == null)
                    AlveviaStudyUid = DicomUtility.GenerateUid();

                DicomUtility.FillDataset(dataset);

                DicomUtility.SetDatasetInstanceUids(dataset, AlveviaStudyUid, Instance);

                dataset.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomLongString(DicomTag.Manufacturer, string.Empty) });

                dataset.Add(global::Dicom.DicomTag.SOPClassUID, global::Dicom.DicomUID.EncapsulatedPDFStorage);
                dataset.Add(global::Dicom.DicomTag.ConversionType, "WSD");


                // Read the file's bytes and then release the file
                byte[] bytes = ReadBytesFromFile(PdfFile);

                // Add returns the dataset itself, so every later pixelData.Add writes into this
                // same dataset.
                var pixelData = dataset.Add<byte>(DicomTag.EncapsulatedDocument, bytes);

                pixelData.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomIntegerString(DicomTag.InstanceNumber, Instance) });
                pixelData.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomDate(DicomTag.ContentDate, DateTime.Now) });
                pixelData.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomTime(DicomTag.ContentTime, DateTime.Now) });
                pixelData.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomDateTime(DicomTag.AcquisitionDateTime, DateTime.Now) });

                pixelData.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomCodeString(DicomTag.ImageLaterality, "") });
                pixelData.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomCodeString(DicomTag.BurnedInAnnotation, "YES") });

                pixelData.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomShortText(DicomTag.DocumentTitle, "Document") });
                pixelData.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomLongString(DicomTag.MIMETypeOfEncapsulatedDocument, "application/pdf") });

                //ConceptNameCodeSequence  (0040, A043)
                //Must be sent even with zero-length. 
                global::Dicom.DicomSequence conceptNameCodeSequence = new global::Dicom.DicomSequence(global::Dicom.DicomTag.ConceptNameCodeSequence, new global::Dicom.DicomDataset[] { 
                                                   new global::Dicom.DicomDataset(new global::Dicom.DicomItem[] { 
                                                       new global::Dicom.DicomShortString(global::Dicom.DicomTag.CodeValue, ""), //empty string
                                                       new global::Dicom.DicomShortString(global::Dicom.DicomTag.CodingSchemeDesignator, ""), //empty string
                                                       new global::Dicom.DicomShortString(global::Dicom.DicomTag.CodeMeaning, "") //empty string
                                                     })
                                                   });
                dataset.Add(new DicomItem[] { conceptNameCodeSequence });

                var dicomFile = new global::Dicom.DicomFile(dataset);
                dicomFile.Save(outputDicomFile);

                DicomFile = outputDicomFile;
            }
            catch (Exception)
            {
                bResult = false;
            }

            return bResult;
        }
        /// <summary>
        /// A file of 2 GB or more does not fit the int-sized read and throws, which Create reports
        /// as false. The finally closes the stream even if Read throws.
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
        /// A null or empty name or ID becomes an empty string. Any exception, e.g. from a null
        /// CStore, is only written to the console, and Create continues without these fields.
        /// </summary>
        private static void CreatePatientDemographicsModule(ref DicomDataset ds, CStoreRequest CStore)
        {
            try
            {

                ds.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomPersonName(DicomTag.PatientName, string.IsNullOrEmpty(CStore.PatientDicomName) ? string.Empty : CStore.PatientDicomName) });
                ds.Add(new global::Dicom.DicomItem[] { new global::Dicom.DicomLongString(DicomTag.PatientID, string.IsNullOrEmpty(CStore.PatientID) ? string.Empty : CStore.PatientID) });
            }
            catch (Exception e)
            {
                Console.Write(e.ToString());
            }
        }
    }
}
