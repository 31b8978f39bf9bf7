using System.IO;
using Alvevia.Canvas.Desktop.Dicom.Data;
using Canvas_Dicom_Printer.Data;
using DevExpress.Xpo;

namespace Canvas_Dicom_Printer.Utility
{
    public static class SystemHelper
    {
        /// <summary>
        /// The folder the DICOM files are written to before they are sent; it is created when missing.
        /// </summary>
        public static string TemporaryPath
        {
            get
            {
                string path = Path.Combine(Path.GetTempPath(), "CanvasDicomPrinter");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// Deletes the DICOM files of a request once they are stored.
        /// </summary>
        public static void ClearFiles(CStoreRequest request)
        {
            foreach (string file in request.Files)
                if (File.Exists(file))
                    File.Delete(file);
        }

        /// <summary>
        /// Deletes the source PDFs listed in the collection (printer mode: the printer made them for this send).
        /// </summary>
        public static void ClearSource(XPCollection pdfFiles)
        {
            foreach (PdfFile pdf in pdfFiles)
                if (File.Exists(pdf.FullPath))
                    File.Delete(pdf.FullPath);
        }
    }
}
