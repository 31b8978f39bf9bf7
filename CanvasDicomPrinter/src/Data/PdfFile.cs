/*
 * A non-persisted XPO object that describes one PDF on disk by its full path, file name and page
 * count. The path constructor fills all three fields.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.IO;
using Canvas_Dicom_Printer.Utility;

namespace Canvas_Dicom_Printer.Data
{
    [NonPersistent]
    public class PdfFile : XPObject
    {
        public PdfFile() { }
        /// <summary>
        /// Path.GetFullPath resolves a relative name against the current directory, so "a.pdf" run
        /// from C:\out becomes C:\out\a.pdf, and FileName becomes "a.pdf". The page count is then
        /// read from that resolved path.
        /// </summary>
        public PdfFile(string FileName)
        {
            FullPath = Path.GetFullPath(FileName);
            this.FileName = Path.GetFileName(FileName);
            Pages = DicomDocumentManager.GetNumberofPages(FullPath);
    
        }
        public PdfFile(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction ();
        }
        string fFullPath;

        public string FullPath {
            get { return fFullPath; }
            set { SetPropertyValue<string>("FullPath", ref fFullPath, value); }
        }

        string fFileName;
        public string FileName {
            get { return fFileName; }
            set { SetPropertyValue<string>("FileName", ref fFileName, value); }
        }

        /// <summary>
        /// -1 means not counted yet; only the path constructor sets a real count.
        /// </summary>
        int fPages = -1;
        public int Pages {
            get { return fPages; }
            set { SetPropertyValue<int>("Pages", ref fPages, value); }
        }
    }
}
