/*
 * User control listing help PDFs; clicking a guide's button or title opens it if present.
 */
using DevExpress.XtraEditors;

namespace Canvas_Dicom_Printer.Controls.Help
{
    public partial class xcDocumentationList : XtraUserControl
    {
        public xcDocumentationList()
        {
            // Without this call no guide rows or click handlers exist.
            InitializeComponent();
        }
    }
}
