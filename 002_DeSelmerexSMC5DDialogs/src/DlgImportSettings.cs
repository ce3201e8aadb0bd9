/*
 * Lets the user pick one of up to three radio entries before an import. The constructor relabels
 * or drops the two version entries, and Version reports the chosen entry's description. Import is
 * enabled only for entries after the first.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace De.Selmerex.SMC5D.Dialogs
{
	public partial class DlgImportSettings : DevExpress.XtraEditors.XtraForm
	{
		public DlgImportSettings(string aTitle, string aVersion1, string aVersion2)
		{
			InitializeComponent();

			Text = aTitle;
			// Both version strings must be non-null; an empty one removes its entry instead of
			// relabeling it.
			if (aVersion1.Length > 0)
			{
				radioGroupVersion.Properties.Items[1].Description = aVersion1;
			}
			else
				radioGroupVersion.Properties.Items.Remove(radioGroupVersion.Properties.Items[1]);

			// Counting from the end still reaches the second version entry after entry 1 was
			// removed.
			if (aVersion2.Length > 0)
				radioGroupVersion.Properties.Items[radioGroupVersion.Properties.Items.Count - 1].Description = aVersion2;
			else
				radioGroupVersion.Properties.Items.Remove(radioGroupVersion.Properties.Items[radioGroupVersion.Properties.Items.Count - 1]);
			radioGroupVersion.SelectedIndex = -1;
		}

		public string Version
		{
			get
			{
				if (radioGroupVersion.SelectedIndex == -1)
					return "";
				else
					return radioGroupVersion.Properties.Items[radioGroupVersion.SelectedIndex].Description;
			}
		}

		private void simpleButtonImport_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void simpleButtonAbort_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void radioGroupVersion_SelectedIndexChanged(object sender, EventArgs e)
		{
			simpleButtonAbort.Enabled = true;
			if (radioGroupVersion.SelectedIndex > 0)
				simpleButtonImport.Enabled = true;
			else
				simpleButtonImport.Enabled = false;
		}
	}
}
