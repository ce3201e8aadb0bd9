using System;

namespace De.Selmerex.Source
{
	/// <summary>
	/// A Clone copy is independent, because all fields are doubles.
	/// </summary>
	[System.Serializable]
	public class PointD4D : System.ICloneable
	{
		private double myX = 0;
		private double myY = 0;
		private double myZ = 0;
		private double myA = 0;
		/// <summary>
		/// All four coordinates default to 0.
		/// </summary>
		public PointD4D()
		{
		}
		public PointD4D(double aX,double aY,double aZ,double aA)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
			myA = aA;
		}
		public object Clone()
		{
			return MemberwiseClone();
		}

		public double X
		{
			get { return myX; }
			set { myX = value; }
		}
		public double Y
		{
			get { return myY; }
			set { myY = value; }
		}
		public double Z
		{
			get { return myZ; }
			set { myZ = value; }
		}
		public double A
		{
			get { return myA; }
			set { myA = value; }
		}
	}
}
