/*
 * Converts between the 52-byte polygon record of the older GRF files and its fields. One
 * constructor reads a record, and the other takes the fields of a Polygon. ToByteArray packs the
 * fields back into the same offsets.
 */
using System;

namespace De.Selmerex.Utility.CNC
{
  /// <summary>
  /// Polygon record of the older GRF files, 52 bytes: X, Y, Z, A and Speed as floats at 0 to 16,
  /// ID at 20, Wait at 24, SpindleSpeed at 28, T at 32 and the flags at 33 (bit 0 down, bit 1
  /// pause); the rest is reserved.
  /// </summary>
  public class PolygonGRF4
  {
    public const int Length = 52;
    const byte C_Down = 1;
    const byte C_Pause = 2;
    byte myFlags;

    /// <summary>
    /// Reads bytes 0 to 33 only, in the machine byte order of BitConverter; a shorter array throws.
    /// </summary>
    public PolygonGRF4(byte[] aBytes)
    {
      X = BitConverter.ToSingle(aBytes, 0);
      Y = BitConverter.ToSingle(aBytes, 4);
      Z = BitConverter.ToSingle(aBytes, 8);
      A = BitConverter.ToSingle(aBytes, 12);
      Speed = BitConverter.ToSingle(aBytes, 16);
      ID = BitConverter.ToInt32(aBytes, 20);
      Wait = BitConverter.ToUInt32(aBytes, 24);
      SpindleSpeed = BitConverter.ToInt32(aBytes, 28);
      T = aBytes[32];
      myFlags = aBytes[33];
    }

    public PolygonGRF4(Polygon aPolygon)
    {
      X = aPolygon.X;
      Y = aPolygon.Y;
      Z = aPolygon.Z;
      A = aPolygon.A;
      Speed = aPolygon.Speed;
      ID = aPolygon.ID;
      Wait = aPolygon.Wait;
      SpindleSpeed = aPolygon.SpindleSpeed;
      T = aPolygon.T;
      // Only the down and pause states carry over; for example, down and paused gives 1 | 2 = 3.
      myFlags = (byte)((aPolygon.IsDown() ? C_Down : 0) | (aPolygon.IsPause() ? C_Pause : 0));
    }

    public byte[] ToByteArray()
    {
      // A new array is all zeros, so bytes 34 to 51 are written as 0.
      byte[] bytes = new byte[Length];
      BitConverter.GetBytes(X).CopyTo(bytes, 0);
      BitConverter.GetBytes(Y).CopyTo(bytes, 4);
      BitConverter.GetBytes(Z).CopyTo(bytes, 8);
      BitConverter.GetBytes(A).CopyTo(bytes, 12);
      BitConverter.GetBytes(Speed).CopyTo(bytes, 16);
      BitConverter.GetBytes(ID).CopyTo(bytes, 20);
      BitConverter.GetBytes(Wait).CopyTo(bytes, 24);
      BitConverter.GetBytes(SpindleSpeed).CopyTo(bytes, 28);
      bytes[32] = T;
      bytes[33] = myFlags;
      return bytes;
    }

    public float X { get; }
    public float Y { get; }
    public float Z { get; }
    public float A { get; }
    public float Speed { get; }
    public int ID { get; }
    public uint Wait { get; }
    public int SpindleSpeed { get; }
    public byte T { get; }

    /// <summary>
    /// Each test reads one bit of the flags byte, independent of the other bit.
    /// </summary>
    public bool IsDown()
    {
      return (myFlags & C_Down) != 0;
    }

    public bool IsPause()
    {
      return (myFlags & C_Pause) != 0;
    }
  }
}
