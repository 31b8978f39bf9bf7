using System.Drawing;

namespace Canvas_Dicom_Printer.Properties
{
    /// <summary>
    /// The program's art is missing: every image is a blank placeholder of its size.
    /// </summary>
    internal static class Resources
    {
        static Bitmap Blank(int size) { return new Bitmap(size, size); }

        internal static Bitmap start_here_kubuntu_32 { get { return Blank(32); } }
        internal static Bitmap youtube_32 { get { return Blank(32); } }
        internal static Bitmap files_pdf { get { return Blank(32); } }
        internal static Bitmap print_40 { get { return Blank(40); } }
        internal static Bitmap stock_print_setup_40 { get { return Blank(40); } }
        internal static Bitmap website_48 { get { return Blank(48); } }
        internal static Bitmap document_print_preview { get { return Blank(32); } }
    }
}
