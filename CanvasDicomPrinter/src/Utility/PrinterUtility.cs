/*
 * Shows the new-printer and printer-properties dialogs modally; using disposes each dialog once it
 * closes, and its result is not read.
 */
using Canvas_Dicom_Printer.Forms;

namespace Canvas_Dicom_Printer.Utility
{
    public static class PrinterUtility
    {
        public static void RegisterNewPrinter()
        {
            using (xfNewPrinter x = new xfNewPrinter())
                x.ShowDialog();
        }

        public static void ShowPrinterProperties()
        {
            using (xfPrinterProperties x = new xfPrinterProperties())
                x.ShowDialog();
        }
    }
}
