/*
 * Shows the route options as properties that read and write the dialog's editors directly. The
 * caller should call Init with the application before showing the dialog, so that a layout admin
 * is created for this layout control; the admin is disposed when the dialog closes. Both the
 * property setters and the checkbox change handlers call InitVectorJoin or InitSmooth, so editors
 * that depend on a checkbox are enabled only while that checkbox is on.
 */
using System.Windows.Forms;
using De.Selmerex.Layout;

namespace De.Selmerex.NorraRia.Dialog.Edit
{
	public partial class DlgRoute : DevExpress.XtraEditors.XtraForm
	{
		private NorraRiaApp				myParent;
		private LayoutControlAdmin		myLayoutControlAdmin;
		
		public DlgRoute()
		{
			InitializeComponent();
		}

		protected override void OnLoad(System.EventArgs e)
		{
			// BeginInvoke queues the focus call, so it runs only after loading has finished.
			this.BeginInvoke(new MethodInvoker(() =>
			{
				this.buttonOK.Focus();
			}));
			
			base.OnLoad(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// KeyPreview is on, so Escape reaches the form even while a child editor has focus.
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
			base.OnKeyDown(e);
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (myLayoutControlAdmin != null)
			{
				myLayoutControlAdmin.Dispose();
				myLayoutControlAdmin = null;
			}
			base.OnClosing(e);
		}

		
		public void Init(NorraRiaApp aParent)
		{
			myParent = aParent;

			LayoutAdmin admin = new LayoutAdmin();
			myLayoutControlAdmin = admin.Get(this.layoutControl, this, myParent, "DlgRoute");
			myLayoutControlAdmin.Init();
		}


		public bool MakeRound
		{
			get { return this.checkBoxBezier.Checked; }
			set { this.checkBoxBezier.Checked = value; }
		}
		public bool SmoothOn
		{
			get { return checkBoxSmooth.Checked; }
			set { checkBoxSmooth.Checked = value; }
		}
		public byte SmoothFactor
		{
			// The editor's range is 1 to 99, so the value always fits in a byte.
			get { return (byte)spinEditSmooth.Value; }
			set { spinEditSmooth.Value = value; InitSmooth(); }
		}
		public bool RouteOn
		{
			get { return checkBoxWayOptimization.Checked; }
			set { checkBoxWayOptimization.Checked = value; InitVectorJoin(); }
		}
		public bool RouteConnect
		{
			get { return checkBoxConnect.Checked; }
			set { checkBoxConnect.Checked = value; InitVectorJoin(); }
		}
		public double RouteConnectValue
		{
			get { return (double)(decimal)spinEditConnectMM.EditValue; }
			set { spinEditConnectMM.EditValue = (decimal)value; }
		}



		#region internal events
		private void checkBoxWayOptimization_CheckedChanged(object sender, System.EventArgs e)
		{
			InitVectorJoin();
		}
		private void checkBoxConnect_CheckedChanged(object sender, System.EventArgs e)
		{
			InitVectorJoin();
		}
		private void checkBoxSmooth_CheckedChanged(object sender, System.EventArgs e)
		{
			InitSmooth();
		}
		#endregion


		#region internal methods
		private void InitVectorJoin()
		{
			bool b = checkBoxWayOptimization.Checked;
			layoutControlItemConnectIfDistance.Enabled = b;
			// Route off disables everything below it. Route on with join off enables only the join
			// checkbox. Both on also enables the distance editor and its mm label.
			if (b && !checkBoxConnect.Checked)
			{
				b = false;
			}
			layoutControlItemMinDistancebetween.Enabled = b;
			layoutControlItemDistanceMM.Enabled = b;
		}

		private void InitSmooth()
		{
			layoutControlItemSmoothValue.Enabled = checkBoxSmooth.Checked;
		}
		#endregion
	}
}
