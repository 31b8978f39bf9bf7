using DevExpress.XtraEditors;
using Alvevia.Canvas.Desktop.Dicom.Data;

namespace Alvevia.Canvas.Desktop.Dicom.Forms
{
    public partial class xfManualStoreRequest : XtraForm
    {
        /// <summary>
        /// The editors are bound to StoreRequest itself, so each edit lands on that object as it is
        /// made; Cancel does not undo edits already made.
        /// </summary>
        public xfManualStoreRequest(CStoreRequest StoreRequest)
        {
            InitializeComponent();
            bsStoreRequest.DataSource = StoreRequest;
        }
    }
}
