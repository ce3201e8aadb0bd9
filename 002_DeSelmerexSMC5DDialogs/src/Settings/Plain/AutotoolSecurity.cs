/*
 * A settings page of bool, int, decimal and double values. PlainPage's constructor turns each
 * property into a captioned editor: a check box for each bool, and a spin editor limited to
 * -100000..100000 for each number. Get and Set then pass every value through its editor, matched
 * by property name.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>Settings page written from its callers (DlgSettings, Updater); see PlainPage.</summary>
	public class AutotoolSecurity : PlainPage
	{
		public AutotoolSecurity(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings) : base(aSMC5dSettings, "dlgmachineparameters-autotoolsecuritycontrol") { }

		public bool SpindleCheckOn { get => Get<bool>(); set => Set(value); }
		public bool SpindleCheckOff { get => Get<bool>(); set => Set(value); }
		public bool AllowMeasuringOutside { get => Get<bool>(); set => Set(value); }
		/// <summary>
		/// An int goes through the spin editor's decimal value. Convert.ChangeType rounds a
		/// fraction to the nearest even number, so 2.5 comes back as 2.
		/// </summary>
		public int RelaySpindle { get => Get<int>(); set => Set(value); }
		public bool RelaySpindleInvert { get => Get<bool>(); set => Set(value); }
		public decimal RelaySpindelCheckDelay { get => Get<decimal>(); set => Set(value); }
		/// <summary>
		/// Set turns a double into a decimal with Convert.ToDecimal, and Get turns it back with
		/// Convert.ChangeType. A value such as 12.5 therefore returns unchanged.
		/// </summary>
		public double XFromToChanger { get => Get<double>(); set => Set(value); }
		public double YFromToChanger { get => Get<double>(); set => Set(value); }
		public double XFromToToolMeasure { get => Get<double>(); set => Set(value); }
		public double YFromToToolMeasure { get => Get<double>(); set => Set(value); }
		public bool MoveXYAfterEnd { get => Get<bool>(); set => Set(value); }
		public double MoveXAfterEnd { get => Get<double>(); set => Set(value); }
		public double MoveYAfterEnd { get => Get<double>(); set => Set(value); }
		public bool ZeroMoveAtTheEndOfProcess { get => Get<bool>(); set => Set(value); }
		public bool CheckToolExcluded { get => Get<bool>(); set => Set(value); }
		public double MinZ { get => Get<double>(); set => Set(value); }
		public bool MoveToFirstTool { get => Get<bool>(); set => Set(value); }
		public bool CheckSpindleStoppedOn { get => Get<bool>(); set => Set(value); }
		public int SpindleStoppedInput { get => Get<int>(); set => Set(value); }
		public bool SpindleStoppedInvert { get => Get<bool>(); set => Set(value); }
		public decimal WaitingForSpindelStopp { get => Get<decimal>(); set => Set(value); }
	}
}
