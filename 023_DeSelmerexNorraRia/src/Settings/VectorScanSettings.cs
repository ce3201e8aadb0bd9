/*
 * Stores vector scan options: a repeat flag, a scan lift of 2, and a Z height for G00 of 20. Each
 * is a plain property over a field with that default.
 */
namespace De.Selmerex.NorraRia.Settings
{
  #region using

  using System;

  #endregion

  [Serializable]
  public class VectorScanSettings
  {
    #region Fields

    private bool myRepeat = true;
    private double myScanLift = 2;
    private int myZHeightforG00 = 20;

    #endregion

    #region Ctor

    public VectorScanSettings()
    {
    }

    #endregion

    #region Properties

    public bool Repeat
    {
      get { return myRepeat; }
      set { myRepeat = value; }
    }

    public double ScanLift
    {
      get { return myScanLift; }
      set { myScanLift = value; }
    }

    public int ZHeightforG00
    {
      get { return myZHeightforG00; }
      set { myZHeightforG00 = value; }
    }

    #endregion
  }
}
