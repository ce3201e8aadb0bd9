/*
 * Helpers for reading files: a fixed read size, and a step interval of one per thousand bytes of
 * length that is never below one.
 */
using System.IO;

namespace De.Selmerex.Utility.CNC
{
  public class C_Basics
  {
    public const int ReadBytes = 3000;

    public static int GetInterval(string aFile)
    {
      FileInfo fi = new FileInfo(aFile);
      // Integer division floors the result, so 2500 bytes give 2 and 999 bytes give 0, which is
      // then returned as 1.
      int value = (int)(fi.Length/1000);
      if (value == 0)
      {
        return 1;
      }
      else
      {
        return value;
      }
    }
    public static int GetInterval(long aLength)
    {
      int value = (int)(aLength/(long)1000);
      if (value == 0)
      {
        return 1;
      }
      else
      {
        return value;
      }
    }
  }

  public class C_MessageText
  { 
    public const string C_ReadEvent = "read file";
  }  

}
