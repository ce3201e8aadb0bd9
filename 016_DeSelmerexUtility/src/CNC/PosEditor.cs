/*
 * Reads and edits position records stored as byte arrays. The getters decode flags directly: byte
 * 0 marks which of X, Y, Z and A are present and whether the pen is down, and byte 1 holds the
 * pause flag. The setters and select helpers decode a record into a Position, change it, and put
 * the re-encoded array back in the list slot, which is why they take a list and an index. The
 * instance methods trim leading and trailing pen-up records and shift a layer in X and Y.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;
using Position3d = De.Selmerex.Source.Position;

namespace De.Selmerex.Utility.CNC
{
  public class PosEditor
  {
    #region remove PU
    public void RemoveFirstPU(Layer aLayer)
    {
      // The index never advances: the first record is removed until it is pen-down or the list is
      // empty.
      for (int i = 0; i < aLayer.List.Count; )
      {
        if (PosEditor.IsDown(aLayer.List[i]))
        {
          break;
        }
        aLayer.List.RemoveAt(0);
      }
    }

    public void RemoveLastPU(Layer aLayer)
    {
      // Walks back from the end and drops the last record while it is pen-up; the loop stops at
      // index 1.
      for (int i = aLayer.List.Count-1; i > 0; i--)
      {
        if (PosEditor.IsDown(aLayer.List[i]))
        {
          break;
        }
        aLayer.List.RemoveAt(aLayer.List.Count-1);
      }
    }
    #endregion

    #region move  
    public void Move(Layer aLayer, float aX, float aY)
    {
      // Each record is decoded and re-encoded twice, once for X and once for Y.
      for (int i = 0; i < aLayer.List.Count; i++)
      {
        PosEditor.AddX(aLayer.List,i, (float)((float)aX));
        PosEditor.AddY(aLayer.List, i, (float)((float)aY));
      }
    }
    #endregion

    #region get
    public static bool IsDown(byte[] aBytes)
    {
      // Bit 5 (value 32) of byte 0 is the pen-down flag.
      if ((aBytes[0] & (byte)32) == (byte)32)
      {
        return true;
      }
      else
        return false;
    }
    public static bool IsPause(byte[] aBytes)
    {
      if ((aBytes[1] & (byte)16) == (byte)16)
      {
        return true;
      }
      else
        return false;
    }
    public static void Pause(byte[] aBytes, bool aPause)
    {
      if (aPause)
      {
        // Adding or subtracting 16 only after testing bit 4 works like setting or clearing that
        // bit, and leaves the other bits of byte 1 alone.
        if ((aBytes[1] & (byte)16) != (byte)16)
        {
          aBytes[1] = (byte)((int)aBytes[1] + 16);
        }                
      }
      else
      {
        if ((aBytes[1] & (byte)16) == (byte)16)
        {
          aBytes[1] = (byte)((int)aBytes[1] - 16);
        }   
      }
    }
    public static float? GetX(byte[] aBytes)
    {
      if ((aBytes[0] & (byte)1) == (byte)1)
      {
        return BitConverter.ToSingle(aBytes, 0);
      }
      else
      {
        return null;
      }
    }
    public static void SetX(List<byte[]> aBytes, int aIndex, float aX)
    {
      Position3d p;
      p = new Position3d();
      p.Set(aBytes[aIndex]);
      p.X = aX;
      aBytes[aIndex] = p.ToByteArray();
    }
    public static void AddX(List<byte[]> aBytes, int aIndex, float aX)
    {
      Position3d p;
      p = new Position3d();
      p.Set(aBytes[aIndex]);
      p.X = p.X + aX;
      aBytes[aIndex] = p.ToByteArray();
    }
    public static float? GetY(byte[] aBytes)
    {
      // Coordinates start at offset 3, and each earlier axis that is present moves the offset on
      // by 4 bytes.
      int pos = 3;
      if ((aBytes[0] & (byte)1) == (byte)1)
      {
        pos = pos + 4;
      }

      if ((aBytes[0] & (byte)2) == (byte)2)
      {
        return BitConverter.ToSingle(aBytes, pos);
      }
      else
      {
        return null;
      }
    }
    public static void SetY(List<byte[]> aBytes, int aIndex, float aY)
    {
      Position3d p;
      p = new Position3d();
      p.Set(aBytes[aIndex]);
      p.Y = aY;
      aBytes[aIndex] = p.ToByteArray();
    }
    public static void AddY(List<byte[]> aBytes, int aIndex, float aY)
    {
      Position3d p;
      p = new Position3d();
      p.Set(aBytes[aIndex]);
      p.Y = p.Y + aY;
      aBytes[aIndex] = p.ToByteArray();
    }
    public static float? GetZ(byte[] aBytes)
    {
      // With X and Y both present (flags 1 and 2), Z sits at offset 3 + 4 + 4 = 11; with only X
      // present, it sits at 7.
      int pos = 3;
      if ((aBytes[0] & (byte)1) == (byte)1)
      {
        pos = pos + 4;
      }
      if ((aBytes[0] & (byte)2) == (byte)2)
      {
        pos = pos + 4;
      }

      if ((aBytes[0] & (byte)4) == (byte)4)
      {
        return BitConverter.ToSingle(aBytes, pos);
      }
      else
      {
        return null;
      }
    }
    public static void SetZ(List<byte[]> aBytes, int aIndex, float aZ)
    {
      Position3d p;
      p = new Position3d();
      p.Set(aBytes[aIndex]);
      p.Z = aZ;
      aBytes[aIndex] = p.ToByteArray();
    }
    public static float? GetA(byte[] aBytes)
    {
      int pos = 3;
      if ((aBytes[0] & (byte)1) == (byte)1)
      {
        pos = pos + 4;
      }
      if ((aBytes[0] & (byte)2) == (byte)2)
      {
        pos = pos + 4;
      }
      if ((aBytes[0] & (byte)4) == (byte)4)
      {
        pos = pos + 4;
      }

      // Bit 3 (value 8) of byte 0 marks A, and the offset counts 4 bytes for each of X, Y and Z
      // that is present.
      if ((aBytes[0] & (byte)8) == (byte)8)
      {
        return BitConverter.ToSingle(aBytes, pos);
      }
      else
      {
        return null;
      }
    }
    public static void SetA(List<byte[]> aBytes, int aIndex, float aA)
    {
      Position3d p;
      p = new Position3d();
      p.Set(aBytes[aIndex]);
      p.A = aA;
      aBytes[aIndex] = p.ToByteArray();
    }
    #endregion
    #region select
    public static void Select(List<byte[]> aBytes, int aIndex, bool aSelect)
    {
      Position3d p;
      p = new Position3d();
      p.Set(aBytes[aIndex]);
      p.Select(aSelect);
      aBytes[aIndex] = p.ToByteArray();
    }
    public static bool IsSelected(byte[] aBytes)
    {
      Position3d p;
      p = new Position3d();
      p.Set(aBytes);
      return p.IsSelected();
    }
    #endregion
  }
}
