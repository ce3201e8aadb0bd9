/*
 * Holds settings for outside surface centering: an Axis flag that is false by default, chasm,
 * altitude and Z height options, and a size of 800 by 480.
 */
namespace De.Selmerex.NorraRia.Settings.ScanEdge
{
	public class SurfaceCenteringOutsideSettings
	{
		public bool MeasureZHeight { get; set; } = false;
		public bool Axis { get; set; }
		public decimal ChasmIntervalDistance { get; set; } = 15;
		public decimal ChasmMinDepth { get; set; } = 1;
		public decimal Altitude { get; set; } = 3;

		public int Width { get; set; } = 800;
		public int Height { get; set; } = 480;
	}
}
