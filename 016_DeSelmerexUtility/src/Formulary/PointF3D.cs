/*
 * A serializable 3D point kept as doubles in memory but read from bytes as three 4-byte floats.
 * Length is therefore 12 bytes. The byte constructor and ToByteArray use offsets 0, 4 and 8, so a
 * value read from bytes carries only float precision.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	[Serializable]
	public class PointF3D : ICloneable
	{
		public const int Length = sizeof(float) * 3;
		private double myX = 0;
		private double myY = 0;
		private double myZ = 0;

		public PointF3D()
		{
		}

		public PointF3D(double aX, double aY, double aZ)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
		}

		public PointF3D(byte[] aBytes, int aStartIndex)
		{
			myX = BitConverter.ToSingle(aBytes, aStartIndex);
			// The prefix += moves aStartIndex before each read, so Y comes from start+4 and Z from
			// start+8. The array needs 12 bytes from the start index, or BitConverter throws. The
			// bytes are read in the machine's byte order.
			myY = BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
			myZ = BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
		}

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		public byte[] ToByteArray()
		{	
			// ByteArray.Set is called at offsets 0, 4 and 8 of a 12-byte buffer, matching the
			// layout the byte constructor reads.
			byte[] myBytes = new byte[Length];
			int myIndex = 0;
			ByteArray.Set(myIndex, myX, myBytes);
			myIndex += sizeof(float);
			ByteArray.Set(myIndex, myY, myBytes);				
			myIndex += sizeof(float);
			ByteArray.Set(myIndex, myZ, myBytes);			
			return myBytes;
		}

		public double X
		{
			set{myX = value;}
			get{return myX;}
		}
		public double Y
		{
			set{myY = value;}
			get{return myY;}
		}
		public double Z
		{
			set{myZ = value;}
			get{return myZ;}
		}
	}
}
