/*
 * Activates the tool numbered T and closes with DialogResult OK on success or No on failure, doing
 * its work from the Load handler while a progress panel is shown. If the settings ask for a Z move
 * up, T is not -1, no agregat tool is active and IsAgregat finds one for T, it first runs
 * MoveZLength and activates only once the Location reports Ready; otherwise it activates at once.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using De.Selmerex.NorraRia.SMC5D.Agregat;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Dialog.Info
{
    public partial class DlgAgregatExecute : DevExpress.XtraEditors.XtraForm
    {
        private Location myLocation;
        private AgregatControl myAgregatControl;
        private Txx myTxx;
        
        public DlgAgregatExecute(NorraRiaApp aParent, AgregatControl aAgregatControl, Txx aTxx)
        {
            InitializeComponent();

            this.myAgregatControl = aAgregatControl;
            myLocation = new Location(aParent, false);
            this.myTxx = aTxx;
        }

        private async void DlgRegistryExecute_Load(object sender, EventArgs e)
        {
            // auf Z zurückfahren, wenn an der Seite

            if ((myAgregatControl.AgregatSettings.ZupMoveUp)
                && (myTxx.T != -1)
                && (myAgregatControl.GetActiveAgregatTool() == null) 
                && (myAgregatControl.IsAgregat(myTxx.T) != null)
            )
            {
                // Subscribe before starting the move so the status raised when the move ends
                // reaches the handler.
                myLocation.OnStatusEventHandler += LocationOnStatusEventHandler;
                myLocation.MoveZLength();
            } 
            else
            {
                // Activate runs on a pool thread so the dialog keeps painting; true gives OK,
                // false gives No.
                if (await Task.Run(() => myAgregatControl.Activate(myTxx.T)).ConfigureAwait(false))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.No;
                }
                // After ConfigureAwait(false) this code may run on a pool thread, so Close is
                // posted to the UI thread.
                this.BeginInvoke(new Action(() => Close()));
            }
        }

        private async void LocationOnStatusEventHandler(object source, De.Selmerex.NorraRia.Events.StatusEventArgs e)
        {
            // Any status other than Ready ends the dialog with No without activating the tool.
            if (e.Status != De.Selmerex.SMC5D.Basics.SMCStatus.Ready)
            {
                this.DialogResult = DialogResult.No;
                this.BeginInvoke(new Action(() => Close()));
            }
            else
            {
                if (await Task.Run(() => myAgregatControl.Activate(myTxx.T)).ConfigureAwait(false))
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.No;
                }
                this.BeginInvoke(new Action(() => Close()));
            }
        }
    }
}
