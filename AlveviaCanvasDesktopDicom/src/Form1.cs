/*
 * Empty Windows Forms window that only runs its designer setup.
 */
using System.Windows.Forms;

namespace Alvevia.Canvas.Desktop.Dicom
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
