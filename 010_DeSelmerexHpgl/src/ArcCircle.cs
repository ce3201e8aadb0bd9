using System;
using System.Collections.Generic;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Hpgl
{
	/// <summary>
	/// Breaks the plotter arcs AA/AR and circles CI into polygon points in plotter units. The step
	/// is the angle of the detail level, or the angle whose chord is the vector length (mm, turned
	/// into plotter units by aUnit). BeginX/BeginY is where the next move begins.
	/// </summary>
	public class ArcCircle
	{
		private List<Polygon> myPolygons = new List<Polygon>();

		public double BeginX { get; private set; }
		public double BeginY { get; private set; }

		public List<Polygon> GetArrayList()
		{
			return myPolygons;
		}

		/// <summary>
		/// Arc from the pen position around the centre aX,aY by aAngle degrees, counter-clockwise
		/// when positive; the points keep the pen state of aStart.
		/// </summary>
		public void CreateAA(Polygon aStart, double aX, double aY, double aAngle, ArcDetail aDetail, decimal aVectorLength, double aUnit)
		{
			double radius = Math.Sqrt((aStart.X - aX) * (aStart.X - aX) + (aStart.Y - aY) * (aStart.Y - aY));
			double begin = Math.Atan2(aStart.Y - aY, aStart.X - aX);
			int count = GetCount(radius, aAngle, aDetail, aVectorLength, aUnit);
			BeginX = aStart.X;
			BeginY = aStart.Y;
			for (int i = 1; i <= count; i++)
			{
				double angle = begin + aAngle * Math.PI / 180 * i / count;
				BeginX = aX + radius * Math.Cos(angle);
				BeginY = aY + radius * Math.Sin(angle);
				Add(aStart, BeginX, BeginY, aStart.IsDown());
			}
		}

		/// <summary>
		/// Circle around the pen position: up to the circumference, drawn down counter-clockwise
		/// back to its start, then up back to the centre, where the pen stays.
		/// </summary>
		public void CreateCI(Polygon aCentre, float aRadius, ArcDetail aDetail, decimal aVectorLength, double aUnit)
		{
			int count = GetCount(aRadius, 360, aDetail, aVectorLength, aUnit);
			Add(aCentre, aCentre.X + aRadius, aCentre.Y, false);
			for (int i = 1; i <= count; i++)
			{
				double angle = 2 * Math.PI * i / count;
				Add(aCentre, aCentre.X + aRadius * Math.Cos(angle), aCentre.Y + aRadius * Math.Sin(angle), true);
			}
			Add(aCentre, aCentre.X, aCentre.Y, false);
			BeginX = aCentre.X;
			BeginY = aCentre.Y;
		}

		private static int GetCount(double aRadius, double aAngle, ArcDetail aDetail, decimal aVectorLength, double aUnit)
		{
			double step;
			if (aVectorLength > 0 && aRadius > 0)
			{
				double half = (double)aVectorLength / aUnit / (2 * aRadius);
				step = half >= 1 ? 180 : 2 * Math.Asin(half) * 180 / Math.PI;
			}
			else
			{
				switch (aDetail)
				{
					case ArcDetail.Low: step = 12; break;
					case ArcDetail.High: step = 6; break;
					case ArcDetail.VeryHigh: step = 4; break;
					case ArcDetail.Max: step = 2; break;
					default: step = 8; break;
				}
			}
			return Math.Max(1, (int)Math.Ceiling(Math.Abs(aAngle) / step));
		}

		private void Add(Polygon aPolygon, double aX, double aY, bool aDown)
		{
			Polygon polygon = aPolygon.Clone();
			polygon.X = (float)aX;
			polygon.Y = (float)aY;
			if (aDown)
				polygon.SetDown();
			else
				polygon.SetUp();
			myPolygons.Add(polygon);
		}
	}
}
