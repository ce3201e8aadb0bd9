using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>The pins page of a slave controller (DlgSettingsSlave): the same editors as Pins.</summary>
	public class PinsSlave : Pins
	{
		public PinsSlave(Connector aConnector, De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion) : base(aConnector, aSMC5dSettings, aSoftwareversion) { }
	}
}
