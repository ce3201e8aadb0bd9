/*
 * Stores camera and laser setup for zero point determination. Each has an on flag, X and Y offsets
 * and a Z value, all auto-properties that default to false or 0.
 */
using De.Selmerex.Utility.CNC;
using System;

namespace De.Selmerex.NorraRia.Settings
{
  [Serializable]
  public class ZeroPointDeterminationSettings
  {
    #region Ctor

    public ZeroPointDeterminationSettings()
    {
    }

    #endregion

    public bool CameraOn { get; set; }
    public double CameraOffsetX { get; set; }
    public double CameraOffsetY { get; set; }
    public double CameraZ { get; set; }

    public bool LaserOn { get; set; }
    public double LaserOffsetX { get; set; }
    public double LaserOffsetY { get; set; }
    public double LaserZ { get; set; }
  }
}
