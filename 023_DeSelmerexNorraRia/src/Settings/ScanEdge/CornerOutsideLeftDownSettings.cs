/*
 * Holds settings with defaults for an outside left-down corner scan: chasm interval and minimum
 * depth, altitude, delta, corner index, an optional Z height measurement, and a size of 800 by
 * 480.
 */
namespace De.Selmerex.NorraRia.Settings.ScanEdge
{
	public class CornerOutsideLeftDownSettings
	{
		public bool MeasureZHeight { get; set; } = false;
		public decimal ChasmIntervalDistance { get; set; } = 15;
		public decimal ChasmMinDepth { get; set; } = 1;
		public decimal Altitude { get; set; } = 3;

		public decimal Delta { get; set; } = 0;
		public int Corner { get; set; } = 0;
		public int Width
		{
			get { return myWidth; }
			set { myWidth = value; }
		}
		public int Height
		{
			get { return myHeight; }
			set { myHeight = value; }
		}

		/// <summary>
		/// These backing fields give Width and Height their defaults; the setters take any int
		/// without checks.
		/// </summary>
		private int myWidth = 800;
		private int myHeight = 480;
	}
}
