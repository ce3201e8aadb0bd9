/*
 * A settings page whose public properties PlainPage turns into editors. Each property reads and
 * writes its own editor through Get and Set by name.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>Settings page written from its callers (DlgSettings, Updater); see PlainPage.</summary>
	public class SwivelArm : PlainPage
	{
		public SwivelArm(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion) : base(aSMC5dSettings, "dlgmachineparameters-swivelarmcontrol") { }

		public bool SwivelOn { get => Get<bool>(); set => Set(value); }
		public Output OutputSwivelArm { get => Get<Output>(); set => Set(value); }
		public decimal ZPosition { get => Get<decimal>(); set => Set(value); }
		/// <summary>
		/// A short is read back from the spin editor's decimal with Convert.ChangeType, so a value
		/// of 250 stays 250.
		/// </summary>
		public short WaitTimeSwivelArmDownUp { get => Get<short>(); set => Set(value); }
		public Input SwivelArmInput { get => Get<Input>(); set => Set(value); }
		public bool SwivelArmInvert { get => Get<bool>(); set => Set(value); }
		public bool CheckInputSwivelArmOn { get => Get<bool>(); set => Set(value); }
		public Input SwivelArmInput2 { get => Get<Input>(); set => Set(value); }
		public bool SwivelArmInvert2 { get => Get<bool>(); set => Set(value); }
		public bool CheckInput2SwivelArmOn { get => Get<bool>(); set => Set(value); }
		public Input Input3 { get => Get<Input>(); set => Set(value); }
		public bool Input3Invert { get => Get<bool>(); set => Set(value); }
		public bool Input3On { get => Get<bool>(); set => Set(value); }
		/// <summary>
		/// Message is a string, so it gets a text editor. Setting null shows empty text, and
		/// reading returns whatever the editor holds.
		/// </summary>
		public string Message { get => Get<string>(); set => Set(value); }
		public bool MaterialScan { get => Get<bool>(); set => Set(value); }
		/// <summary>
		/// Each bool, such as ZeroPointMeasure, is a check box, and its Checked state is the value.
		/// </summary>
		public bool ZeroPointMeasure { get => Get<bool>(); set => Set(value); }
	}
}
