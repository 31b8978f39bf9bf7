using System;
using System.Windows.Forms;
using PDFCreator;

namespace Canvas_Dicom_Printer.Forms
{
    public partial class xfNewPrinter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Asks for a printer name and registers a new virtual printer under it with PDFCreator.
        /// </summary>
        public xfNewPrinter()
        {
            InitializeComponent();
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            // An empty name or one already taken is refused, and the dialog stays open.
            if (new clsPDFCreator().cAddPDFCreatorPrinter(tePrinterName.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("The printer could not be created: choose a new name.");
        }
    }
}
