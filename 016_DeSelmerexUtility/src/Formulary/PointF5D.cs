using System;

namespace De.Selmerex.Utility.Formulary
{
	/// <summary>
	/// Float point with the five axes X, Y, Z, A and B.
	/// </summary>
	[Serializable]
	public class PointF5D
	{
		public PointF5D()
		{
		}

		public PointF5D(float aX, float aY, float aZ, float aA, float aB)
		{
			X = aX;
			Y = aY;
			Z = aZ;
			A = aA;
			B = aB;
		}

		public float X { get; set; }
		public float Y { get; set; }
		public float Z { get; set; }
		public float A { get; set; }
		public float B { get; set; }
	}
}
