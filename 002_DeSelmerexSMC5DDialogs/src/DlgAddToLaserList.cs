/*
 * Single-field dialog: Material reads or writes the text box, and OK or Abort closes it.
 */
namespace De.Selmerex.SMC5D.Dialogs
{
	public partial class DlgAddToLaserList : DevExpress.XtraEditors.XtraForm
	{
		public DlgAddToLaserList()
		{
			InitializeComponent();
		}

		public string Material
		{
			get
			{
				return textEditText.Text;
			}
			set
			{
				textEditText.Text = value;
			}
		}
	}
}
