/*
 * A settings page of six values, each shown in its own editor and read and written by name through
 * PlainPage's Get and Set.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>Settings page written from its callers (DlgSettings, Updater); see PlainPage.</summary>
	public class Z2 : PlainPage
	{
		public Z2(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion) : base(aSMC5dSettings, "dlgmachineparameters-z2control") { }

		public bool On { get => Get<bool>(); set => Set(value); }
		/// <summary>
		/// The offsets are decimals and go into spin editors limited to -100000..100000.
		/// </summary>
		public decimal OffsetX { get => Get<decimal>(); set => Set(value); }
		public decimal OffsetY { get => Get<decimal>(); set => Set(value); }
		public Z2Mode Z2Mode { get => Get<Z2Mode>(); set => Set(value); }
		public int RelayForSpindleZ2 { get => Get<int>(); set => Set(value); }
		public bool RelayOnForSpindleZ2 { get => Get<bool>(); set => Set(value); }
	}
}
