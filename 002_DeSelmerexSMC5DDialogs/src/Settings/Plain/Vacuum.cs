/*
 * A settings page of four values shown as editors through PlainPage. The list of vacuum areas is
 * held by reference between SetAreas and GetAreas, and the page does not edit it.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>Settings page written from its callers (DlgSettings, Updater); see PlainPage.</summary>
	public class Vacuum : PlainPage
	{
		public Vacuum(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion) : base(aSMC5dSettings, "dlgmachineparameters-vacuumcontrol") { }

		public bool On { get => Get<bool>(); set => Set(value); }
		public bool InvertOutputs { get => Get<bool>(); set => Set(value); }
		/// <summary>
		/// Type is an int, so it gets a spin editor and not a combo box.
		/// </summary>
		public int Type { get => Get<int>(); set => Set(value); }
		public Module Module { get => Get<Module>(); set => Set(value); }

		private List<VacuumArea> myAreas = new List<VacuumArea>();
		public void SetAreas(List<VacuumArea> aAreas) => myAreas = aAreas;
		public List<VacuumArea> GetAreas() => myAreas;
	}
}
