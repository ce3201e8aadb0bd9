using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace De.Selmerex.Editor.Dialogs
{
	/// <summary>
	/// Picks the relay outputs that switch at a point: one check box per output, Relays is the bit
	/// mask (bit 0 is output 1).
	/// </summary>
	public class DlgSetOutputs : XtraForm
	{
		private readonly CheckedListBox checkedListBoxOutputs = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

		public DlgSetOutputs()
		{
			Button buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
			Controls.Add(checkedListBoxOutputs);
			Controls.Add(buttonCancel);
			Controls.Add(buttonOk);
			AcceptButton = buttonOk;
			CancelButton = buttonCancel;
			StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>
		/// An output without a name shows its number only.
		/// </summary>
		public void InitOutputsNames(List<string> aNames)
		{
			checkedListBoxOutputs.Items.Clear();
			for (int i = 0; i < aNames.Count; i++)
				checkedListBoxOutputs.Items.Add(string.IsNullOrEmpty(aNames[i]) ? (i + 1).ToString() : (i + 1) + " (" + aNames[i] + ")");
		}

		public int Relays
		{
			get
			{
				int relays = 0;
				for (int i = 0; i < checkedListBoxOutputs.Items.Count; i++)
					if (checkedListBoxOutputs.GetItemChecked(i))
						relays |= 1 << i;
				return relays;
			}
			set
			{
				for (int i = 0; i < checkedListBoxOutputs.Items.Count; i++)
					checkedListBoxOutputs.SetItemChecked(i, (value & (1 << i)) != 0);
			}
		}
	}
}
