using System;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Utility.Formulary
{
  [Serializable]
  public class PointD5D : ICloneable
  {
    double myX;
    double myY;
    double myZ;
    double myA;
    double myB;

    public PointD5D()
    {
    }

    public PointD5D(double aX, double aY, double aZ, double aA, double aB)
    {
      myX = aX;
      myY = aY;
      myZ = aZ;
      myA = aA;
      myB = aB;
    }

    public PointD5D(byte[] aBytes, int aStartIndex)
    {
      myX = BitConverter.ToDouble(aBytes, aStartIndex);
      myY = BitConverter.ToDouble(aBytes, aStartIndex += 8);
      myZ = BitConverter.ToDouble(aBytes, aStartIndex += 8);
      myA = BitConverter.ToDouble(aBytes, aStartIndex += 8);
      myB = BitConverter.ToDouble(aBytes, aStartIndex += 8);
    }
    
    public object Clone()
    {
      return this.MemberwiseClone();
    }

    public byte[] ToByteArray()
    {
      byte[] myByte = new byte[Length];

      ByteArray.Set(0, myX, myByte);
      ByteArray.Set(0 + 8, myY, myByte);
      ByteArray.Set(0 + 8 + 8, myZ, myByte);
      ByteArray.Set(0 + 8 + 8 + 8, myA, myByte);
      ByteArray.Set(0 + 8 + 8 + 8 + 8, myB, myByte);

      return myByte;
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

    public double B
    {
      get { return myB; }
      set { myB = value; }
    }

    public const int Length = 40;
  }
}
