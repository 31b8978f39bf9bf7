using DevExpress.XtraSplashScreen;

namespace Canvas_Dicom_Printer
{
    /// <summary>
    /// Shown by the main form's splash screen manager while the program starts.
    /// </summary>
    public partial class SplashScreen1 : SplashScreen
    {
        public SplashScreen1()
        {
            InitializeComponent();
        }
    }
}
