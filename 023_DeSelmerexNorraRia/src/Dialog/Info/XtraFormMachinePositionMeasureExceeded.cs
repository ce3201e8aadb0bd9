/*
 * Shows a warning text beside a fixed picture with one OK button. The constructor prepares the
 * label for wrapped HTML text, and Init then sets the message and keeps a layout admin for the
 * layout control.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using De.Selmerex.Layout;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public partial class XtraFormMachinePositionMeasureExceeded : DevExpress.XtraEditors.XtraForm
    {
        private LayoutControlAdmin myLayoutControlAdmin = null;

        public XtraFormMachinePositionMeasureExceeded()
        {
            InitializeComponent();

            labelControlInfo.AllowHtmlString = true;
            labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            labelControlInfo.Appearance.Options.UseTextOptions = true;
            // Vertical auto-size lets long wrapped messages grow the label's height.
            labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
        }

        /// <summary>
        /// Until this runs, the label keeps the designer text "Info".
        /// </summary>
        public void Init(NorraRiaApp aParent, string aText)
        {
            this.labelControlInfo.Text = aText;

            myLayoutControlAdmin = new LayoutAdmin(). Get(this.layoutControl, this, aParent, "DlgToolLength-Warning");
            myLayoutControlAdmin.Init();
        }
    }
}
