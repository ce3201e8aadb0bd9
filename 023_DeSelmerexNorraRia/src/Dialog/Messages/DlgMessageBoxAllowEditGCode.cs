/*
 * Shows a warning before a G-Code file is modified and asks the user to confirm. The Yes button
 * stays disabled until the risk checkbox is ticked, and AllowEditGCode exposes that checkbox so
 * the caller can read it after the dialog closes. If the hand wheel is switched on, the
 * constructor turns its input off while the dialog is open, and OnClosed turns it back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Dialog.Messages
{
	public partial class DlgMessageBoxAllowEditGCode : XtraForm
	{
		NorraRiaApp myParent;
		De.Selmerex.Layout.LayoutControlAdmin myLayoutControlAdmin;
		
		public DlgMessageBoxAllowEditGCode(NorraRiaApp aParent)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// Yes starts disabled, so the user must tick the checkbox before confirming.
			layoutControlItemYes.Enabled = false;
			simpleButtonOK.Enabled       = false;
			
			// - PREPARING LAYOUT ---------------------------------------------------------
			myParent = aParent;
			// The string key identifies this dialog's layout to the layout admin.
			myLayoutControlAdmin = new LayoutAdmin().Get(this.layoutControl, this, myParent, "DlgMessageBoxAllowEditGCode");
			myLayoutControlAdmin.Init();
			// ----------------------------------------------------------- PREPARING LAYOUT -
			
			if (!myParent.Document.Settings.SMC.HandWheelSettings.On)
			{
				simpleButtonOK.Image = null;
				simpleButtonCancel.Image = null;
			}
			else
			{
				myParent.Document.KeyExecutor.EnableHandWheel = false;
			}
			
			this.Text = C_norraRia.GetName(myParent.SoftwareVersion);
			
			this.labelControlInfo.AllowHtmlString = true;
			this.labelControlInfo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlInfo.Appearance.Options.UseTextOptions = true;
			this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			
			this.labelControlInfo2.AllowHtmlString = true;
			this.labelControlInfo2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlInfo2.Appearance.Options.UseTextOptions = true;
			this.labelControlInfo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
		}
		
		// ---------------------
		// - Properties
		// ---
		public bool AllowEditGCode
		{
			get { return checkEditAllowEditGCode.Checked; }
		}
		
		
		protected override void OnClosed(EventArgs e)
		{
			myLayoutControlAdmin.Dispose();
			myLayoutControlAdmin = null;
			// Hand wheel input is turned back on at every close, not only when the constructor
			// turned it off.
			myParent.Document.KeyExecutor.EnableHandWheel = true;
			
			base.OnClosed(e);
		}
		
		void SimpleButtonOkClick(object sender, EventArgs e)
		{
			// The designer sets this button's DialogResult to Yes, so the caller gets Yes after
			// Close.
			this.Close();
		}
		
		void SimpleButtonCancelClick(object sender, EventArgs e)
		{
			// The designer sets this button's DialogResult to No.
			this.Close();
		}
		
		void checkEditAllowEditGCode_Click(object sender, EventArgs e)
		{
			// Checked is negated here. Clicking an unchecked box enables Yes only if Checked still
			// reads false while Click runs.
			layoutControlItemYes.Enabled = !checkEditAllowEditGCode.Checked;
			simpleButtonOK.Enabled       = !checkEditAllowEditGCode.Checked;
		}
	}
}
