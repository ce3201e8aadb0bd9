/*
 * Keeps a list of Z offsets keyed by T, plus a default Z and an on flag. SetMover uses the offset
 * of the first entry whose T matches, or 0 when none matches. The default Z has no property, so
 * XmlSerializer does not store it and it must be set through SetDefaultZ.
 */
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Settings
{
  public class ZeroMover
  {
    private int myT;
    private double myZOffset;

    public int T
    {
      get { return myT; }
      set { myT = value; }
    }

    public double ZOffset
    {
      get { return myZOffset; }
      set { myZOffset = value; }
    }
  }

  public class ZeroMoveSettings
  {
    private List<ZeroMover> myMover = new List<ZeroMover>();
    private double myZDefault = 0;
    private bool myOn = false;

    public ZeroMoveSettings()
    {
    }

    public void SetDefaultZ(double aZ)
    {
      myZDefault = aZ;
    }

    public double GetDefaultZ()
    {
      return myZDefault;
    }

    public bool On
    {
      get { return myOn; }
      set { myOn = value; }
    }

    public List<ZeroMover> Mover
    {
      get { return myMover; }
      set { myMover = value; }
    }

    /// <summary>
    /// Example: with a default Z of 10 and an entry with T 3 and ZOffset -1.5, T 3 gives Z 8.5 and
    /// an unmatched T gives Z 10. When On is false, the position is left untouched.
    /// </summary>
    public void SetMover(Position aPostion, int aT)
    {
      if (On == true)
      {
        double aOffset = GetZOffset(aT);
        aPostion.Z = myZDefault + aOffset;
      }
    }

    public double GetZOffset(int aT)
    {
      foreach (ZeroMover aMover in Mover)
      {
        if (aMover.T == aT)
        {
          return aMover.ZOffset;
        }
      }

      return 0;
    }
  }
}
