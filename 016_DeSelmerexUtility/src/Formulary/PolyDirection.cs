using System.Collections.Generic;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Direction of a closed outline from the sign of its area (shoelace formula, Y upwards).
	/// </summary>
	public static class PolyDirection
	{
		public static bool IsPolyClockwise(List<byte[]> aPolygons)
		{
			double area = 0;
			for (int i = 0; i < aPolygons.Count; i++)
			{
				byte[] next = aPolygons[(i + 1) % aPolygons.Count];
				area += (double)Polygon.GetX(aPolygons[i]) * Polygon.GetY(next) - (double)Polygon.GetX(next) * Polygon.GetY(aPolygons[i]);
			}
			return area < 0;
		}
	}
}
