/*
 * Holds an integer point with X, Y, Z and A, all zero by default; Clone uses MemberwiseClone,
 * which gives a fully independent copy because every field is a value.
 */
using System;

namespace De.Selmerex.Source
{
	[System.Serializable]
	public class Point4D : System.ICloneable
	{
		private int myX = 0;
		private int myY = 0;
		private int myZ = 0;
		private int myA = 0;
		public Point4D()
		{
		}
		public Point4D(int aX,int aY,int aZ,int aA)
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

		public int X
		{
			get { return myX; }
			set { myX = value; }
		}
		public int Y
		{
			get { return myY; }
			set { myY = value; }
		}
		public int Z
		{
			get { return myZ; }
			set { myZ = value; }
		}
		public int A
		{
			get { return myA; }
			set { myA = value; }
		}
	}
}
