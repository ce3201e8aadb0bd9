/*
 * Holds serializable tool and zero values and corrects a polygon point's X and Z for the change
 * from ToolLength to NewToolLength when the B axis is tilted away from the zero position. When the
 * coordinate or B equals -1e+30, the value counts as unset and is returned unchanged.
 */
using System;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Customers
{
	[Serializable]
	public class LanladorSettings
	{		
		private double myZeroZ			= 0;
		private double myNewToolLength	= 0;
		private double myToolLength		= 0;
		private double myMaterialHeight	= 0;
		public double ZeroZ
		{set{myZeroZ = value;}get{return myZeroZ;}}
		public double NewToolLength
		{set{myNewToolLength = value;}get{return myNewToolLength;}}
		public double ToolLength
		{set{myToolLength = value;}get{return myToolLength;}}
		public double MaterialHeight
		{set{myMaterialHeight = value;}get{return myMaterialHeight;}}

		// x = x − (L − L1) • sin (B − B1)
		// z = z + (cos (B − B1) • L − cos (B − B1) • L1 − (L − L1)) • -1 
		public float GetX(Polygon aPolygon, Position aZero)
		{
			if ((aPolygon.X != -1e+30f) && (aPolygon.B != -1e+30f))
			{
				decimal myToolLength = (decimal)this.myNewToolLength - (decimal)this.ToolLength;
				// With the new tool 10 longer and B 90 degrees past the zero B, X moves by -10. At
				// 0 degrees X is unchanged.
				return (float)(aPolygon.X - ((float)myToolLength * Math.Sin(MathEx.Radian(aPolygon.B - aZero.B))));
			}
			return aPolygon.X;
		}

		public float GetZ(Polygon aPolygon, Position aZero)
		{
			if ((aPolygon.Z != -1e+30f) && (aPolygon.B != -1e+30f))
			{
				decimal myToolLength = (decimal)this.myNewToolLength - (decimal)this.ToolLength;
				// The expression reduces to Z + (NewToolLength − ToolLength)·(1 − cos ΔB). A tool
				// 10 longer leaves Z unchanged at 0 degrees and raises it by 10 at 90 degrees.
				// Cosine is even, so the order of the B subtraction does not matter.
				return (float)(aPolygon.Z + ((Math.Cos(MathEx.Radian(aZero.B - aPolygon.B)) * myNewToolLength - Math.Cos(MathEx.Radian(aZero.B - aPolygon.B)) * ToolLength - (double)myToolLength) * -1));
			}
			return aPolygon.Z;
		}

	}

}
