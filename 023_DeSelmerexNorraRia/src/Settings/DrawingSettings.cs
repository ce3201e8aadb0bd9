/*
 * Holds the options for placing, rotating and mirroring a drawing after load, and for which parts
 * to draw, as plain properties over private fields or auto-properties. The two nested settings
 * objects, DrillConverter and RotateInGradesAfterLoad, are created along with the owner, so they
 * are not null unless replaced with null. Each flag is stored on its own and setting one never
 * clears another, so callers decide how pairs such as UhrZeigerSinn and GegenUhrZeigerSinn
 * combine.
 */
using System;

namespace De.Selmerex.NorraRia.Settings
{
  [Serializable()]
  public class DrawingSettings
  {
    /// <summary>
    /// A long defaulting to one million; the setter accepts any value, including zero or a negative
    /// number.
    /// </summary>
    private long myShowProgressToNumber = 1000000;
    private bool mySetToOriginalPositionAfterLoad=true;
    private bool mySetToCentreOfMaterialAfterLoad;
    private bool mySetToCentreOfZeroPoint;
    private bool mySetToZeroPoint;

    public long ShowProgressToNumber { get { return myShowProgressToNumber; } set { myShowProgressToNumber = value; } }
    public bool SetToOriginalPositionAfterLoad
    {
      get { return mySetToOriginalPositionAfterLoad; }
      set { mySetToOriginalPositionAfterLoad = value; }
    }
    public bool SetToCentreOfMaterialAfterLoad
    {
      get { return mySetToCentreOfMaterialAfterLoad; }
      set { mySetToCentreOfMaterialAfterLoad = value; }
    }
    public bool SetToCentreOfZeroPoint
    {
      get { return mySetToCentreOfZeroPoint; }
      set { mySetToCentreOfZeroPoint = value; }
    }
    public bool SetToZeroPoint
    {
      get { return mySetToZeroPoint; }
      set { mySetToZeroPoint = value; }
    }
    public bool SetLeftXOfZeroPoint { get; set; }
    public bool AllowTurningMirror { get; set; }
    public DrillConverterSettings DrillConverter { get; set; } = new DrillConverterSettings();

    private bool myStretch;
    /// <summary>
    /// Starting values are UhrZeigerSinn true, GegenUhrZeigerSinn false and DrehWinkel 0.
    /// </summary>
    private bool myUhrZeigerSinn=true;
    private bool myGegenUhrZeigerSinn;
    private bool myRotateAroundZeroPoint;
    private decimal myDrehWinkel=new decimal(0);

    public DrawingRotateAfterLoad RotateInGradesAfterLoad { get; set; } = new DrawingRotateAfterLoad();

    private bool myMirrorAroundZeroPoint;
    /// <summary>
    /// myXAchseSpiegeln starts true and myYAchseSpiegeln starts false.
    /// </summary>
    private bool myXAchseSpiegeln=true;
    private bool myYAchseSpiegeln;

    /// <summary>
    /// myCentre is an int behind the DrawingCentre property and defaults to 0.
    /// </summary>
    private int myCentre;
    private bool myBorder;
    /// <summary>
    /// Of the three drawing flags Border, Material and Area, only Material starts true.
    /// </summary>
    private bool myMaterial=true;
    private bool myArea;

    /// <summary>
    /// X and Y are decimals that default to 0.
    /// </summary>
    private decimal myX;
    private decimal myY;

    public bool Stretch { get { return myStretch; } set { myStretch  = value; } }
    public bool UhrZeigerSinn { get { return myUhrZeigerSinn; } set { myUhrZeigerSinn = value; } }
    public bool GegenUhrZeigerSinn { get { return myGegenUhrZeigerSinn; } set { myGegenUhrZeigerSinn = value; } }
    public bool RotateAroundZeroPoint { get { return myRotateAroundZeroPoint; } set { myRotateAroundZeroPoint = value; } }
    public decimal DrehWinkel { get { return myDrehWinkel; } set { myDrehWinkel = value; } }
    public bool MirrorAroundZeroPoint { get { return myMirrorAroundZeroPoint; } set { myMirrorAroundZeroPoint = value; } }
    public bool XAchseSpiegeln { get { return myXAchseSpiegeln; } set { myXAchseSpiegeln = value; } }
    public bool YAchseSpiegeln { get { return myYAchseSpiegeln; } set { myYAchseSpiegeln = value; } }
    public int DrawingCentre { get { return myCentre; } set { myCentre = value; } }
    public bool Border { get { return myBorder; } set { myBorder = value; } }
    public bool Material { get { return myMaterial; } set { myMaterial = value; } }
    public bool Area { get { return myArea; } set { myArea = value; } }
    public decimal X { get { return myX; } set { myX = value; } }
    public decimal Y { get { return myY; } set { myY = value; } }
  }
}
