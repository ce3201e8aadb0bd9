/*
 * Holds a double-precision point with X, Y and Z and converts it to and from 24 bytes. Clone
 * copies it memberwise, which is a full copy since the fields are values.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	[System.Serializable]
	public class PointD3D : System.ICloneable
	{
		private double myX = 0;
		private double myY = 0;
		private double myZ = 0;
		public PointD3D()
		{
		}
		public PointD3D(double aX,double aY,double aZ)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
		}
		/// <summary>
		/// Reads X, Y and Z as three doubles from aStartIndex on, the layout ToByteArray writes.
		/// </summary>
		public PointD3D(byte[] aBytes, int aStartIndex)
		{
			myX = BitConverter.ToDouble(aBytes, aStartIndex);
			myY = BitConverter.ToDouble(aBytes, aStartIndex + 8);
			myZ = BitConverter.ToDouble(aBytes, aStartIndex + 16);
		}
		/// <summary>
		/// Each double takes 8 bytes in BitConverter's platform byte order, so X, Y and Z sit at
		/// offsets 0, 8 and 16.
		/// </summary>
		public byte[] ToByteArray()
		{
			byte[] bytes = new byte[24];
			BitConverter.GetBytes(myX).CopyTo(bytes, 0);
			BitConverter.GetBytes(myY).CopyTo(bytes, 8);
			BitConverter.GetBytes(myZ).CopyTo(bytes, 16);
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
	}
}
