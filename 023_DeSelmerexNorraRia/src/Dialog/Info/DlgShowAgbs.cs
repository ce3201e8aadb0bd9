/*
 * Hosts a UserControlAgbs that fills the form and passes a PDF path on to it.
 */
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public partial class DlgShowAgbs : Form
    {
        public DlgShowAgbs()
        {
            InitializeComponent();
        }

        public void SetPDF(string aPath)
        {
            userControlAgbs1.SetPDF(aPath);
        }
    }
}
