/*
 * Serializable bridge options whose defaults come from field initializers; the empty constructor
 * lets a serializer create the object before setting the properties.
 */
using System;

namespace De.Selmerex.Editor.Settings
{
	/// <summary>
	/// BridgeEditor Einstellungen wie Brückenbreite etc.
	/// </summary>
	[Serializable()]
	public class BridgeSettings
	{
		private bool   myBridgeDiameterPlus1mm = true;
		/// <summary>
		/// Defaults to 2 with the 1 mm flag on; neither setter checks its value.
		/// </summary>
		private double myBridgeDiameterPlus  = 2;

		public BridgeSettings(){}

		public bool BridgeDiameterPlus1mm
		{
			get
			{
				return myBridgeDiameterPlus1mm;
			}
			set
			{
				myBridgeDiameterPlus1mm = value;
			}
		}

		public double BridgeDiameterPlus
		{
			get
			{
				return myBridgeDiameterPlus;
			}
			set
			{
				myBridgeDiameterPlus = value;
			}
		}
	}
}
