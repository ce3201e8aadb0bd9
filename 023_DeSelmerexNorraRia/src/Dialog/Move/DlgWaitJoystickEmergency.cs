/*
 * Shows a wait panel while the connector reports the joystick emergency condition, and closes
 * itself once that condition clears. A 500 ms timer, started when the form's control is created,
 * polls the connector and calls the parent's CheckConnect on every tick. Closing disposes the
 * layout admin created in the constructor.
 */
namespace De.Selmerex.NorraRia.Dialog.Move {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraWaitForm;

	/// <summary>
	/// Description of DlgWaitJoystickEmergency.
	/// </summary>
	public partial class DlgWaitJoystickEmergency : DevExpress.XtraEditors.XtraForm {
		#region properties
		private NorraRiaApp                          myParent;
		private Layout.LayoutControlAdmin           myLayoutControlAdmin;
		private object                              LockThis = new object();
		#endregion
		
		#region constructor
		/// <summary>
		/// Create new Instanz
		/// </summary>
		public DlgWaitJoystickEmergency(NorraRiaApp aParent) {
			myParent = aParent;
			
			InitializeComponent();
			
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgWaitJoystickEmergency");
			myLayoutControlAdmin.Init();
			

			// Only the caption is replaced from the resource strings; the description keeps the
			// value applied from the form's resources.
			progressPanelHood.Caption           = myParent.Document.GetResourceString("norraRia_263");
			progressPanelHood.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			progressPanelHood.Appearance.Options.UseTextOptions = true;
		}
		#endregion
		
		#region event
		/// <summary>
		/// Raises the CreateControl event.
		/// </summary>
		protected override void OnCreateControl() {
			timerCheckStatus.Start();

			base.OnCreateControl();
		}

		/// <summary>
		/// Raises the Closing event.
		/// </summary>
		/// <param name="e">A System.ComponentModel.CancelEventArgs that contains the event data.</param>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			// Set to null after Dispose so that a repeated Closing does nothing with it.
			if (myLayoutControlAdmin != null) {
				myLayoutControlAdmin.Dispose();
				myLayoutControlAdmin = null;
			}
			base.OnClosing(e);
		}
		/// <summary>
		/// Check the input
		/// </summary>
		private void TimerCheckStatusTick(object sender, EventArgs e) {
			lock (LockThis) {
				if (!myParent.Document.Connector.IsJoystickEmergencyMade) {
					timerCheckStatus.Stop();
					this.Close();
				}
				// Runs on every tick, including the one that closes the dialog, because it sits
				// outside the if.
				myParent.CheckConnect();
			}
		}

		#endregion
	}
}
