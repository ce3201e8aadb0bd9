using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Moves a point onto the line through two others.
	/// </summary>
	public static class PointUpLine
	{
		/// <summary>
		/// A copy of aPoint at the foot of the perpendicular from aPoint to the line aFirst-aLast
		/// (aDistance away from aPoint), with Z taken from the line there.
		/// </summary>
		public static Polygon Get(Polygon aFirst, Polygon aLast, Polygon aPoint, double aDistance)
		{
			Polygon p = aPoint.Clone();
			double dx = aLast.X - aFirst.X;
			double dy = aLast.Y - aFirst.Y;
			double length2 = dx * dx + dy * dy;
			if (length2 == 0)
				return p;
			double t = ((aPoint.X - aFirst.X) * dx + (aPoint.Y - aFirst.Y) * dy) / length2;
			p.X = (float)(aFirst.X + t * dx);
			p.Y = (float)(aFirst.Y + t * dy);
			p.Z = (float)(aFirst.Z + t * (aLast.Z - aFirst.Z));
			return p;
		}
	}
}
