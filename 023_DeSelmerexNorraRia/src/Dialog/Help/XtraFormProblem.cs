/*
 * Dialog where the user describes a problem before choosing Save & Send (Yes), Save (No) or Abort
 * as the dialog result. The constructor builds the controls, enables Save & Send only when
 * aIsScoutActivated is true, lets the info label render HTML and grow vertically, then hands the
 * layout to a LayoutControlAdmin.
 */
using De.Selmerex.Layout;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    internal partial class XtraFormProblem : DevExpress.XtraEditors.XtraForm
    {
        private LayoutControlAdmin myLayoutControlAdmin;

        #region -------------------- constructor, destructor --------------------
        public XtraFormProblem(NorraRiaApp aParent, bool aIsScoutActivated)
        {
            InitializeComponent();
            this.simpleButtonCreateZip.Enabled = aIsScoutActivated;
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
            // Get receives the layoutControl built by InitializeComponent, so it must come after
            // that call.
            this.myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, aParent, "DlgSendProblem"); // WICHTIG: Reihenfolge!
            myLayoutControlAdmin.Init();
        }
        #endregion

        #region -------------------- properties --------------------
        /// <summary>
        /// Gives the caller the description editor so it can read the typed text.
        /// </summary>
        public MemoEdit MemoEdit
        {
            get { return this.memoEditDescription; }
        }
        #endregion
    }
}
