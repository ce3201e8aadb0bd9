/*
 * Holds three corner-rounding values: D defaults to 0.1, FromAngle to 30 and AllTools to true.
 */
using De.Selmerex.NorraRia.SMC5D;
using De.Selmerex.SMC5D;

namespace De.Selmerex.NorraRia.Settings
{
	public class RoundedCornerSettings
	{
		public RoundedCornerSettings() { }



		private double myD = 0.1;

		public double D { get { return myD; } set { myD = value; } }

		private double myFromAngle = 30;

		public double FromAngle { get { return myFromAngle; } set { myFromAngle = value; } }


		private bool myAllTools = true;

		public bool AllTools { get { return myAllTools; } set { myAllTools = value; } }

	}
}
