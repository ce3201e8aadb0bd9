/*
 * Shows a wait dialog that polls a configured digital input until it reports the spindle as
 * stopped, then closes itself, while an Abort button ends the wait early. The constructor sets the
 * spindle pin through a Switch bound to the document's connector. The timer starts once the form's
 * control is created, and each tick reads the input through that same Switch. The result lands in
 * myIsSpindleStopped, which callers read through IsSpindleStopped after closing; it stays false
 * when Abort ends the wait.
 */
namespace De.Selmerex.NorraRia.Dialog.Move {
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraWaitForm;
	
	/// <summary>
	/// Description of DlgWaitForStopSpindle.
	/// </summary>
	public partial class DlgWaitForStopSpindle : DevExpress.XtraEditors.XtraForm {
		#region properties
		private global::De.Selmerex.SMC5D.Basics.Switch               mySwitch;
		private NorraRiaApp                          myParent;
		private Layout.LayoutControlAdmin           myLayoutControlAdmin;
		private object                              LockThis = new object();
		/// <summary>
		/// Re-entry guard, tested and set under LockThis, so a tick arriving while an earlier one
		/// is still reading the input returns at once.
		/// </summary>
		private bool                                myIsCheckingStatus;
		private bool                                myIsSpindleStopped;
		#endregion
		
		#region constructor
		/// <summary>
		/// Create new Instanz
		/// </summary>
		public DlgWaitForStopSpindle(NorraRiaApp aParent) {
			myParent = aParent;
			InitializeComponent();
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgWaitForStopSpindle");
			myLayoutControlAdmin.Init();
			mySwitch = new De.Selmerex.SMC5D.Basics.Switch(myParent.Document.Connector);
			mySwitch.SetPin(myParent.Document.Settings.SMC.Spindle, De.Selmerex.SMC5D.Basics.Module.SMC5DMod0InOut, false, 0);
			                              
			progressPanelHood.Caption           = myParent.Document.GetResourceString("norraRia_238");
			progressPanelHood.Description       = myParent.Document.GetResourceString("norraRia_218");
			progressPanelHood.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			progressPanelHood.Appearance.Options.UseTextOptions = true;
		}
		/// <summary>
		/// Die Spindel ist gestoppt
		/// </summary>
		public bool IsStopped() {
			// With the check switched off in settings, the spindle counts as stopped without
			// reading any input.
			if (!myParent.Document.Settings.Editor.AutoTool.CheckSpindleStopped) {
				myIsSpindleStopped = true;
				return true;
			}
			if (mySwitch.IsInputOn(myParent.Document.Settings.Editor.AutoTool.SpindleStoppedInput, myParent.Document.Settings.Editor.AutoTool.SpindleStoppedInvert)) {
				myIsSpindleStopped = true;
				return true;
			}
			
			return false;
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
		protected override void OnClosed(EventArgs e) {
				base.OnClosed(e);
		}
		/// <summary>
		/// Check the input
		/// </summary>
		private void TimerCheckStatusTick(object sender, EventArgs e) {
			lock (LockThis) {
				if (myIsCheckingStatus) return;
				myIsCheckingStatus = true;
			}
			// Unlike IsStopped, the tick ignores CheckSpindleStopped. The timer has no interval
			// set in the designer, so it runs at the Windows Forms default of 100 ms.
			if (timerCheckStatus.Enabled && mySwitch.IsInputOn(myParent.Document.Settings.Editor.AutoTool.SpindleStoppedInput, myParent.Document.Settings.Editor.AutoTool.SpindleStoppedInvert)) {
				myIsSpindleStopped = true;
				timerCheckStatus.Stop();
				this.Close();
			}
			myIsCheckingStatus = false;
		}
		/// <summary>
		/// Closing here leaves myIsSpindleStopped false, so IsSpindleStopped reports an aborted
		/// wait.
		/// </summary>
		private void SimpleButtonAbortClick(object sender, EventArgs e) {
			timerCheckStatus.Stop();
			this.Close();
		}
		#endregion
		
		#region handling
		public bool IsSpindleStopped {
			get {
				return myIsSpindleStopped;
			}
		}
		#endregion
	}
}
