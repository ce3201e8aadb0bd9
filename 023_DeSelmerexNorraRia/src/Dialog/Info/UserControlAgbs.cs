/*
 * Shows a PDF file read-only, fitted to width; SetPDF sets the file path to display.
 */
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public partial class UserControlAgbs : UserControl
    {
        public UserControlAgbs()
        {
            InitializeComponent();
        }

        public void SetPDF(string aPath)
        {
            pdfViewer.DocumentFilePath = aPath;
        }
    }
}
