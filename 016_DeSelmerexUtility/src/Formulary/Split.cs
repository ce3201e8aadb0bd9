using System;
using System.Collections;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Splits the line from one point to the next into pieces of a given length.
	/// </summary>
	public class Split
	{
		/// <summary>
		/// XY length of the line of the last GetSplintered.
		/// </summary>
		public double Length { get; private set; }

		/// <summary>
		/// The points at aLength, 2 * aLength ... from aFirst, then aLast itself, each a copy of
		/// aLast with X, Y and Z moved onto the line. A line not longer than aLength gives aLast only.
		/// </summary>
		public ArrayList GetSplintered(Polygon aFirst, Polygon aLast, float aLength)
		{
			ArrayList splinters = new ArrayList();
			double dx = aLast.X - aFirst.X;
			double dy = aLast.Y - aFirst.Y;
			Length = Math.Sqrt(dx * dx + dy * dy);
			for (double d = aLength; aLength > 0 && d < Length; d += aLength)
			{
				Polygon p = aLast.Clone();
				p.X = (float)(aFirst.X + dx * d / Length);
				p.Y = (float)(aFirst.Y + dy * d / Length);
				p.Z = (float)(aFirst.Z + (aLast.Z - aFirst.Z) * d / Length);
				splinters.Add(p.ToByteArray());
			}
			splinters.Add(aLast.ToByteArray());
			return splinters;
		}
	}
}
