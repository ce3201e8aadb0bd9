/*
 * A serializable, mutable integer point with X, Y and Z and a fourth component A, all defaulting
 * to 0. Clone uses MemberwiseClone, and since every field is an int, the copy does not share state
 * with the source.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	[Serializable]
	public class Point4D : ICloneable
	{
		private int myX;
		private int myY;
		private int myZ;
		private int myA;
		
		public Point4D()
		{
		}

		public Point4D(int aX, int aY, int aZ, int aA)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
			myA = aA;
		}

		public Object Clone()
		{
			return this.MemberwiseClone();
		}


		public int X
		{
			set{myX = value;}
			get{return myX;}
		}
		public int Y
		{
			set{myY = value;}
			get{return myY;}
		}
		public int Z
		{
			set{myZ = value;}
			get{return myZ;}
		}
		public int A
		{
			set{myA = value;}
			get{return myA;}
		}
	}
}
