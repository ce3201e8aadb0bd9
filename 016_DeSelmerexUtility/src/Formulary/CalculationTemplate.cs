namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Holds the factor from file units to screen pixels (factor * unit / zoom), worked out once
	/// before many points are drawn with Calculation.GetPointFromFileToScreen.
	/// </summary>
	public class CalculationTemplate
	{
		public PointD PointFromFileToScreen { get; private set; } = new PointD(1, 1);

		public void CreatePointFromFileToScreen(double aUnit, PointD aFactor, double aZoom)
		{
			PointFromFileToScreen = new PointD(aFactor.X * aUnit / aZoom, aFactor.Y * aUnit / aZoom);
		}
	}
}
