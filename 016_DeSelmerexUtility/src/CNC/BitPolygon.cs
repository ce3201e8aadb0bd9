/*
 * Reads single flag bits from a byte array. As a BitArray index, 110 is byte 13, bit 6.
 */
namespace De.Selmerex.Utility.CNC
{
  public class BitPolygon
  {
    private System.Collections.BitArray myBitArray = null;
    public BitPolygon(byte[] theBytes)
    {
      myBitArray = new System.Collections.BitArray(theBytes);
    }
    public const int C_SelectPos = 110;
    public const int C_DownPos = 111;
    
    public bool Get(int aBitPolygon)
    {
      return myBitArray.Get(aBitPolygon);
    }
  }
}
