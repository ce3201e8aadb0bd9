using System;

namespace De.Selmerex.Utility.Formulary
{
  [Serializable]
  public class PointD6D : ICloneable
  {    
    public const int Length = 48;

    public PointD6D()
    {

    }

    public PointD6D(double aX, double aY, double aZ, double aA, double aB, double aC)
    {
      X = aX;
      Y = aY;
      Z = aZ;
      A = aA;
      B = aB;
      C = aC;
    }

    public PointD6D(byte[] aBytes, int aStartIndex)
    {
      X = BitConverter.ToDouble(aBytes, aStartIndex);
      Y = BitConverter.ToDouble(aBytes, aStartIndex += 8);
      Z = BitConverter.ToDouble(aBytes, aStartIndex += 8);
      A = BitConverter.ToDouble(aBytes, aStartIndex += 8);
      B = BitConverter.ToDouble(aBytes, aStartIndex += 8);
      C = BitConverter.ToDouble(aBytes, aStartIndex += 8);
    }

    public object Clone()
    {
      return this.MemberwiseClone();
    }

    public byte[] ToByteArray()
    {
      byte[] myByte = new byte[Length];

      ByteArray.Set(0, X, myByte);
      ByteArray.Set(0 + 8, Y, myByte);
      ByteArray.Set(0 + 8 + 8, Z, myByte);
      ByteArray.Set(0 + 8 + 8 + 8, A, myByte);
      ByteArray.Set(0 + 8 + 8 + 8 + 8, B, myByte);
      ByteArray.Set(0 + 8 + 8 + 8 + 8 + 8, C, myByte);

      return myByte;
    }

    public double X
    {
      get;
      set;
    }

    public double Y
    {
      get;
      set;
    }

    public double Z
    {
      get;
      set;
    }

    public double A
    {
      get;
      set;
    }

    public double B
    {
      get;
      set;
    }

    public double C
    {
      get;
      set;
    }
  }
}
