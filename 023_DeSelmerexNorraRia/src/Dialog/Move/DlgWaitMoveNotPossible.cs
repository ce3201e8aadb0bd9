/*
 * Shows an information label while the connector reports that a move is not possible, and closes
 * itself once that flag clears. A timer with a 1000 ms interval, started when the form's control
 * is created, polls the flag and calls the parent's CheckConnect on each tick. Closing disposes
 * the layout admin.
 */
namespace De.Selmerex.NorraRia.Dialog.Move {
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraWaitForm;
	
	/// <summary>
	/// Description of DlgWaitMoveNotPossible.
	/// </summary>
	public partial class DlgWaitMoveNotPossible : DevExpress.XtraEditors.XtraForm {
		#region properties
		private NorraRiaApp                          myParent;
		private Layout.LayoutControlAdmin           myLayoutControlAdmin;
		private object                              LockThis = new object();
		#endregion
		
		#region constructor
		/// <summary>
		/// Create new Instanz
		/// </summary>
		public DlgWaitMoveNotPossible(NorraRiaApp aParent) {
			myParent = aParent;
			InitializeComponent();
			myLayoutControlAdmin = new LayoutAdmin().Get(layoutControl, this, aParent, "DlgWaitMoveNotPossible");
			myLayoutControlAdmin.Init();
			
			// The label renders HTML tags in the resource text, wraps it, and grows in height
			// rather than width to fit it.
			labelControlInfo.Text                               = myParent.Document.GetResourceString("norraRia_77");
			labelControlInfo.AllowHtmlString                    = true;
			labelControlInfo.Appearance.TextOptions.WordWrap    = DevExpress.Utils.WordWrap.Wrap;
			labelControlInfo.Appearance.Options.UseTextOptions  = true;
			labelControlInfo.AutoSizeMode                       = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
			// Nulled after Dispose so that a repeated Closing does not dispose it twice.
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
				if (!myParent.Document.Connector.IsMoveNotPossible) {
					timerCheckStatus.Stop();
					this.Close();
				}
				// Called on every tick, including the closing one, since it lies outside the if.
				myParent.CheckConnect();
			}
		}
		#endregion
	}
}
