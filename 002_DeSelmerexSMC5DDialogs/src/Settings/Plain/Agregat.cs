/*
 * A settings page whose editors PlainPage builds from the public writable properties declared
 * here. Each property reads and writes its own editor through Get and Set, keyed by the property's
 * name. The aggregate tool list is not shown on the page; it is only held between SetAgregatTools
 * and GetAgregatTools.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>Settings page written from its callers (DlgSettings, Updater); see PlainPage.</summary>
	public class Agregat : PlainPage
	{
		/// <summary>
		/// The layout key names the entry in the layout settings where the page's arrangement is
		/// kept.
		/// </summary>
		public Agregat(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion) : base(aSMC5dSettings, "dlgmachineparameters-agregatcontrol") { }

		public bool AgregatOn { get => Get<bool>(); set => Set(value); }
		public bool AgregatAsSlave { get => Get<bool>(); set => Set(value); }
		public string SlaveController { get => Get<string>(); set => Set(value); }
		public Module AgregatModule { get => Get<Module>(); set => Set(value); }
		public int AgregatSpindlePinNumber { get => Get<int>(); set => Set(value); }
		public decimal AgregatSpindleRunStartTime { get => Get<decimal>(); set => Set(value); }
		public decimal AgregatSpindleRunStopTime { get => Get<decimal>(); set => Set(value); }
		public int AgregatOutput { get => Get<int>(); set => Set(value); }
		public decimal AgregatRunTime { get => Get<decimal>(); set => Set(value); }
		public bool ZupMoveUp { get => Get<bool>(); set => Set(value); }

		private List<AgregatTool> myTools = new List<AgregatTool>();
		/// <summary>
		/// The caller's list is kept by reference and not copied, so GetAgregatTools returns that
		/// same list.
		/// </summary>
		public void SetAgregatTools(List<AgregatTool> aTools) => myTools = aTools;
		public List<AgregatTool> GetAgregatTools() => myTools;
	}
}
