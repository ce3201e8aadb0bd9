/*
 * Holds a double-precision point with X, Y, Z and A and converts it to and from 32 bytes; Clone
 * gives an independent memberwise copy.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	[System.Serializable]
	public class PointD4D : System.ICloneable
	{
		private double myX = 0;
		private double myY = 0;
		private double myZ = 0;
		private double myA = 0;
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
		/// <summary>
		/// Reads X, Y, Z and A as four doubles from aStartIndex on, the layout ToByteArray writes.
		/// </summary>
		public PointD4D(byte[] aBytes, int aStartIndex)
		{
			myX = BitConverter.ToDouble(aBytes, aStartIndex);
			myY = BitConverter.ToDouble(aBytes, aStartIndex + 8);
			myZ = BitConverter.ToDouble(aBytes, aStartIndex + 16);
			myA = BitConverter.ToDouble(aBytes, aStartIndex + 24);
		}
		/// <summary>
		/// The layout is X, Y, Z, A at offsets 0, 8, 16 and 24, 8 bytes each in BitConverter's
		/// platform byte order; the byte constructor reads the same offsets, so a change must be
		/// made in both.
		/// </summary>
		public byte[] ToByteArray()
		{
			byte[] bytes = new byte[32];
			BitConverter.GetBytes(myX).CopyTo(bytes, 0);
			BitConverter.GetBytes(myY).CopyTo(bytes, 8);
			BitConverter.GetBytes(myZ).CopyTo(bytes, 16);
			BitConverter.GetBytes(myA).CopyTo(bytes, 24);
			return bytes;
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
