using System;

namespace De.Selmerex.Source
{
	/// <summary>
	/// A Clone copy is independent, because all fields are doubles.
	/// </summary>
	[System.Serializable]
	public class PointD3D : System.ICloneable
	{
		private double myX = 0;
		private double myY = 0;
		private double myZ = 0;
		/// <summary>
		/// All coordinates default to 0.
		/// </summary>
		public PointD3D()
		{
		}
		public PointD3D(double aX,double aY,double aZ)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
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
	}
}
