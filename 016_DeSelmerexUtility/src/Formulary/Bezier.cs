namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Cubic Bezier curve as a row of points; the finer the ArcDetail, the more points.
	/// </summary>
	public class Bezier
	{
		private int mySteps;

		public Bezier(ArcDetail aSolution)
		{
			SetSolution(aSolution);
		}

		public void SetSolution(ArcDetail aSolution)
		{
			mySteps = 8 << (int)aSolution;
		}

		/// <summary>
		/// The points of the curve from aStart with the control points aA and aB to aEnd, without
		/// aStart and ending with aEnd.
		/// </summary>
		public PointD[] Get(PointD aStart, PointD aA, PointD aB, PointD aEnd)
		{
			PointD[] points = new PointD[mySteps];
			for (int i = 1; i <= mySteps; i++)
			{
				double t = (double)i / mySteps;
				double u = 1 - t;
				double a = u * u * u, b = 3 * u * u * t, c = 3 * u * t * t, d = t * t * t;
				points[i - 1] = new PointD(a * aStart.X + b * aA.X + c * aB.X + d * aEnd.X, a * aStart.Y + b * aA.Y + c * aB.Y + d * aEnd.Y);
			}
			return points;
		}
	}
}
