using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// Settings page of the output signals (reference and park outputs) of SMCSettings.OutputSignals:
	/// one row per signal, edited on a copy that UpdateOutputs writes back (DlgSettings).
	/// </summary>
	public class OutputSignals : PlainPage
	{
		private readonly Connector myConnector;
		private readonly BindingList<OutputSignal> myList = new BindingList<OutputSignal>();

		public OutputSignals(Connector aConnector, De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings) : base(aSMC5dSettings, "dlgmachineparameters-outputsignalscontrol")
		{
			myConnector = aConnector;
			foreach (OutputSignal s in aConnector.SMCSettings.OutputSignals.Outputs)
				myList.Add(new OutputSignal(s.Name, s.Output, s.Type) { ON = s.ON, Invert = s.Invert });
			DataGridView grid = new DataGridView { Name = "gridOutputSignals", Dock = DockStyle.Fill, DataSource = myList };
			Controls.Remove(layoutControl);
			Controls.Add(grid);
		}

		public void UpdateOutputs() => myConnector.SMCSettings.OutputSignals.Outputs = new List<OutputSignal>(myList);
	}
}
