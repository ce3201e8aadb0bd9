/*
 * A serializable 4D point of floats, X, Y, Z and a fourth component A, that converts to and from a
 * 16-byte block. The byte constructor and ToByteArray both place the components at offsets 0, 4, 8
 * and 12 in the order X, Y, Z, A, so a block written by one can be read by the other. Clone uses
 * MemberwiseClone; with only float fields the copy does not share state.
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
	[Serializable]
	public class PointF4D : ICloneable
	{
		public const int Length = sizeof(float) * 4;
		private float myX;
		private float myY;
		private float myZ;
		private float myA;
		
		public PointF4D()
		{
		}

		public PointF4D(float aX, float aY, float aZ, float aA)
		{
			myX = aX;
			myY = aY;
			myZ = aZ;
			myA = aA;
		}

		public PointF4D(byte[] aBytes, int aStartIndex)
		{
			myX = BitConverter.ToSingle(aBytes, aStartIndex);
			// Prefix increments move the index before each read. A start index of 8 reads X at 8,
			// Y at 12, Z at 16 and A at 20, so the array needs at least 24 bytes.
			myY = BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
			myZ = BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
			myA = BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
		}

		public byte[] ToByteArray()
		{	
			// The buffer is exactly Length bytes, one 4-byte slot per component.
			byte[] myBytes = new byte[Length];
			int myIndex = 0;
			ByteArray.Set(myIndex, myX, myBytes);
			myIndex += sizeof(float);
			ByteArray.Set(myIndex, myY, myBytes);				
			myIndex += sizeof(float);
			ByteArray.Set(myIndex, myZ, myBytes);
			myIndex += sizeof(float);
			ByteArray.Set(myIndex, myA, myBytes);
			return myBytes;
		}


		public Object Clone()
		{
			return this.MemberwiseClone();
		}


		public float X
		{
			set{myX = value;}
			get{return myX;}
		}
		public float Y
		{
			set{myY = value;}
			get{return myY;}
		}
		public float Z
		{
			set{myZ = value;}
			get{return myZ;}
		}
		public float A
		{
			set{myA = value;}
			get{return myA;}
		}
	}
}
