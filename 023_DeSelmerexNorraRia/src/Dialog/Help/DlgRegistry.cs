/*
 * Registration dialog that re-checks its state on a timer. Each tick sets the data page's Next
 * button from the embedded user control's AllowNext, and sets the connection page's Next button
 * and the on/off panels from the document connector's Enabled flag.
 */
using System;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Help
{
    public partial class DlgRegistry : DevExpress.XtraEditors.XtraForm
    {
        private NorraRiaApp myParent = null;

        /// <summary>
        /// The connection page's Next state is set here so it is right before the first tick.
        /// WinForms timer ticks arrive through the UI message loop, so myParent is assigned before
        /// any tick runs.
        /// </summary>
        public DlgRegistry(NorraRiaApp aParent)
        {
            InitializeComponent();
            this.myParent = aParent;

            this.wizardPageConnection.AllowNext = this.myParent.Document.Connector.Enabled;
        }

        public UserControlData UserControlData { get { return this.userControlData; } }

        private void timer_Tick(object sender, EventArgs e)
        {
            this.wizardPageData.AllowNext = this.userControlData.AllowNext();

            this.wizardPageConnection.AllowNext = this.myParent.Document.Connector.Enabled;
            this.panelSMCOff.Visible = !this.myParent.Document.Connector.Enabled;
            this.panelSMCOn.Visible = this.myParent.Document.Connector.Enabled;
        }

    }
}
