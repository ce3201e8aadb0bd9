using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.SMC5D.Dialogs
{
	/// <summary>
	/// Plainest working form of the small dialogs that the pages open but that the tree does not
	/// hold: the dialog's content above an OK and a Cancel button.
	/// </summary>
	public class PlainDialog : XtraForm
	{
		protected PlainDialog(string aText, Control aContent)
		{
			Text = aText;
			ClientSize = new Size(420, 320);
			StartPosition = FormStartPosition.CenterParent;
			SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right, Width = 90 };
			SimpleButton cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right, Width = 90 };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
			buttons.Controls.Add(ok);
			buttons.Controls.Add(cancel);
			aContent.Dock = DockStyle.Fill;
			Controls.Add(aContent);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}
}
