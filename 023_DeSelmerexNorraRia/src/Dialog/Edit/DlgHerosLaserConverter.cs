/*
 * A dialog shows a picture, an HTML info label and OK/Abort buttons that set the dialog result.
 * The constructor builds the controls, adjusts the label and restores the saved layout, and Escape
 * closes the form.
 */
using De.Selmerex.Layout;

using DevExpress.XtraEditors;

using System.Windows.Forms;


namespace De.Selmerex.NorraRia.Dialog.Edit
{
    public partial class DlgHerosLaserConverter : XtraForm
    {

        public DlgHerosLaserConverter(NorraRiaApp aParent)
        {
            InitializeComponent();
            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            // This runs after InitializeComponent, so the layout admin receives the already built
            // layoutControl.
            myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "dlgheroslaserconverter");
            myLayoutControlAdmin.Init();
        }

        private void DlgHerosLaserConverter_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is caught here even while a button has focus, because the designer sets
            // KeyPreview.
            if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
