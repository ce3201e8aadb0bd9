/*
 * A serializable, mutable integer point in three dimensions that defaults to the origin. Clone
 * uses MemberwiseClone, and since every field is an int, the copy does not share state with the
 * source.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	[Serializable]
	public class Point3D : ICloneable
	{
		private int myX = 0;
		private int myY = 0;
		private int myZ = 0;

		public Point3D()
		{
		}

		public Point3D(int aX, int aY, int aZ)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
		}

		public Object Clone()
		{
			return this.MemberwiseClone();
		}


		public int X
		{
			set
			{
				myX = value;
			}
			get
			{
				return myX;
			}
		}
		
		public int Y
		{
			set
			{
				myY = value;
			}
			get
			{
				return myY;
			}
		}

		public int Z
		{
			set
			{
				myZ = value;
			}
			get
			{
				return myZ;
			}
		}
	}
}
