/*
 * Exposes the postscript import options as two properties: the arc-resolution combo box as a byte
 * index and the show-dialog check box as a bool. Init sets up layout persistence under the
 * "file-postscriptcontrol" key, and DisposeLayoutControl releases it.
 */
using DevExpress.XtraEditors;
using De.Selmerex.Layout;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.AIEPS {
	public partial class FilePostscriptControl : XtraUserControl {
		private LayoutControlAdmin myLayoutControlAdmin;

		public FilePostscriptControl() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public void Init(LayoutSettings aLayoutSettings) {
			// DisposeLayoutControl checks for null and clears the field, so calling it twice or
			// before Init does nothing.
			myLayoutControlAdmin = (new LayoutAdminHelper()).Get(layoutControl, (XtraForm) null, "file-postscriptcontrol", aLayoutSettings);
			myLayoutControlAdmin.Init();
		}

		public void DisposeLayoutControl() {
			if (myLayoutControlAdmin != null) {
				myLayoutControlAdmin.Dispose();
				myLayoutControlAdmin = null;
			}
		}


		/// <summary>
		/// This is an index into the four combo entries, from low = 0 to very high = 3.
		/// </summary>
		public byte ArcSolution {
			get { return (byte) comboBoxEditSvgCircle.SelectedIndex; }
			set { comboBoxEditSvgCircle.SelectedIndex = value; }
		}

		public bool ViewProperties {
			get { return checkBoxView.Checked; }
			set { checkBoxView.Checked = value; }
		}
	}
}
