/*
 * Groups serializable tangential options, each of which keeps its default until a loaded or
 * assigned value replaces it.
 */
using System;

namespace De.Selmerex.SMC5D.Settings {[Serializable]
 public class Tangential {
  private bool myOn;

  public bool On {
   get { return myOn; }
   set { myOn=value; }
  }
  private int myStepsTurn=200;

  public int StepsTurn {
   get { return myStepsTurn; }
   set { myStepsTurn=value; }
  }
  private double myUpZ;

  /// <summary>
  /// XmlIgnore keeps UpZ out of the XML, so it does not survive a save and load and comes back as
  /// 0.
  /// </summary>
  [System.Xml.Serialization.XmlIgnore]
  public double UpZ {
   get { return myUpZ; }
   set { myUpZ=value; }
  }
  private decimal mySpeedOfZ=1.0M;

  public decimal SpeedOfZ {
   get { return mySpeedOfZ; }
   set { mySpeedOfZ=value; }
  }
  private decimal mySpeedZ=1.0M;

  public decimal SpeedZ {
   get { return mySpeedZ; }
   set { mySpeedZ=value; }
  }
  private bool myUseSpeed;

  public bool UseSpeed {
   get { return myUseSpeed; }
   set { myUseSpeed=value; }
  }
  /// <summary>
  /// DoubleEdged starts true, while the other flags in this class start false.
  /// </summary>
  private bool myDoubleEdged=true;

  public bool DoubleEdged {
   get { return myDoubleEdged; }
   set { myDoubleEdged=value; }
  }
  /// <summary>
  /// RotateAngle defaults to 20 and RotateAngleTo to 5, and nothing here checks how the two relate.
  /// </summary>
  private decimal myRotateAngle=20M;

  public decimal RotateAngle {
   get { return myRotateAngle; }
   set { myRotateAngle=value; }
  }
  private decimal myRotateAngleTo = 5M;

  public decimal RotateAngleTo {
   get { return myRotateAngleTo; }
   set { myRotateAngleTo = value; }
  }
  private bool myResetAAfterReference;

  public bool ResetAAfterReference {
   get { return myResetAAfterReference; }
   set { myResetAAfterReference=value; }
  }
 }
}
