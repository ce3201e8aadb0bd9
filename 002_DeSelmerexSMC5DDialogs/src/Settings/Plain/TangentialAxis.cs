/*
 * A settings page of knife values, relay settings and a module, followed by the same knife values
 * again with a B suffix. PlainPage makes one editor per writable property, and Get and Set link
 * each property to its editor by name. The relay-per-tool list is held outside the editors.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
	/// <summary>Settings page written from its callers (DlgSettings, Updater); see PlainPage.</summary>
	public class TangentialAxis : PlainPage
	{
		public TangentialAxis(De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings, De.Selmerex.SMC5D.Settings.SoftwareVersion aSoftwareversion) : base(aSMC5dSettings, "dlgmachineparameters-tangentialaxiscontrol") { }

		public bool TGKnifeOn { get => Get<bool>(); set => Set(value); }
		public decimal TGKnifeCorrectionAngle { get => Get<decimal>(); set => Set(value); }
		public decimal TGKnifeStepsTurn { get => Get<decimal>(); set => Set(value); }
		public decimal TGSpeedAngleTo { get => Get<decimal>(); set => Set(value); }
		public bool DoubleEdged { get => Get<bool>(); set => Set(value); }
		public bool SpeedFromTable { get => Get<bool>(); set => Set(value); }
		public decimal SpeedZ { get => Get<decimal>(); set => Set(value); }
		public decimal SpeedOfZ { get => Get<decimal>(); set => Set(value); }
		public bool ResetAAfterReference { get => Get<bool>(); set => Set(value); }
		public bool TangentialRelayOn { get => Get<bool>(); set => Set(value); }
		/// <summary>
		/// Relay numbers are ints read from the spin editor through Convert.ChangeType. The editor
		/// limits them to -100000..100000.
		/// </summary>
		public int TangentialRelay { get => Get<int>(); set => Set(value); }
		public decimal TangentialRelayWaitPerion { get => Get<decimal>(); set => Set(value); }
		public bool TangentialBRelayOn { get => Get<bool>(); set => Set(value); }
		public int TangentialBRelay { get => Get<int>(); set => Set(value); }
		public decimal TangentialBRelayWaitPerion { get => Get<decimal>(); set => Set(value); }
		public Module Module { get => Get<Module>(); set => Set(value); }
		public bool TGKnifeOnB { get => Get<bool>(); set => Set(value); }
		public decimal TGKnifeCorrectionAngleB { get => Get<decimal>(); set => Set(value); }
		public decimal TGKnifeStepsTurnB { get => Get<decimal>(); set => Set(value); }
		public decimal TGSpeedAngleToB { get => Get<decimal>(); set => Set(value); }
		public bool DoubleEdgedB { get => Get<bool>(); set => Set(value); }
		public bool SpeedFromTableB { get => Get<bool>(); set => Set(value); }
		public decimal SpeedZB { get => Get<decimal>(); set => Set(value); }
		public decimal SpeedOfZB { get => Get<decimal>(); set => Set(value); }
		public bool ResetBAfterReference { get => Get<bool>(); set => Set(value); }

		/// <summary>
		/// Held by reference between SetTangentialRelayForTool and GetTangentialRelayForTool. The
		/// page itself never changes it.
		/// </summary>
		private List<TangentialRelayForTool> myRelayForTool = new List<TangentialRelayForTool>();
		/// <summary>
		/// Axis is a plain auto-property, so it does not read or write any editor through Get or
		/// Set.
		/// </summary>
		public Axis Axis { get; set; }
		public void SetTangentialRelayForTool(List<TangentialRelayForTool> aList) => myRelayForTool = aList;
		public List<TangentialRelayForTool> GetTangentialRelayForTool() => myRelayForTool;
	}
}
