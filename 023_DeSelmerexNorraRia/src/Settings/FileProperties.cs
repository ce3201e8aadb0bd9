/*
 * Collects file-handling options: message and filter choices, timing values, pump flags, a list of
 * recent file names, and one property object per file format from De.Selmerex.Utility.CNC. The
 * nested format objects and the list are all created during construction, so reading them on a
 * fresh instance gives defaults rather than null. Their setters still accept null. The three short
 * timing fields and SizeX and SizeY start at 0.
 */
using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable()]
  public class FileProperties
  {
    private bool myShowMessageToolsFromGrfFile = true;
    private bool mySetLastFileType = true;
    /// <summary>
    /// LastFilterIndex starts at 1, while the other numeric fields start at 0.
    /// </summary>
    private int myLastFilterIndex = 1;
    private bool myViewUnitScalWindow;
    private short mySpindleAccelerationTime;
    private short myTimePostToolLowering;
    private short myTimePostToolHigher;
    public int SizeX { get; set; }
    public int SizeY { get; set; }

    public bool ShowMessageToolsFromGrfFile { get { return myShowMessageToolsFromGrfFile; } set { myShowMessageToolsFromGrfFile = value; } }
    public bool SetLastFileType { get { return mySetLastFileType; } set { mySetLastFileType = value; } }
    public int LastFilterIndex { get { return myLastFilterIndex; } set { myLastFilterIndex = value; } }
    public bool ViewUnitScalWindow { get { return myViewUnitScalWindow; } set { myViewUnitScalWindow = value; } }
    public short SpindleAccelerationTime { get { return mySpindleAccelerationTime; } set { mySpindleAccelerationTime = value; } }
    public short TimePostToolLowering { get { return myTimePostToolLowering; } set { myTimePostToolLowering = value; } }
    public short TimePostToolHigher { get { return myTimePostToolHigher; } set { myTimePostToolHigher = value; } }

    /// <summary>
    /// PumpAlwaysOn starts true and PumpOnAfterPD false. The two are stored independently, so both
    /// may be true at once.
    /// </summary>
    private bool myPumpAlwaysOn = true;
    private bool myPumpOnAfterPD;
    public bool PumpAlwaysOn { get { return myPumpAlwaysOn; } set { myPumpAlwaysOn = value; } }
    public bool PumpOnAfterPD { get { return myPumpOnAfterPD; } set { myPumpOnAfterPD = value; } }

    /// <summary>
    /// Nothing here limits the list's length or removes duplicates; callers that add names decide
    /// that.
    /// </summary>
    public List<string> LastFileNames { get; set; } = new List<string>();

    private SiebMaierProperties mySiebMaierProperties = new SiebMaierProperties();
    private DinProperties myDinProperties = new DinProperties();
    private SVGProperties mySVGProperties = new SVGProperties();
    private DxfProperties myDXFProperties = new DxfProperties();
    private AIProperties myAIProperties = new AIProperties();
    private HpglProperties myHpglProperties = new HpglProperties();

    public SiebMaierProperties SiebMaierProperties { get { return mySiebMaierProperties; } set { mySiebMaierProperties = value; } }
    public DinProperties DinProperties { get { return myDinProperties; } set { myDinProperties = value; } }
    public SVGProperties SVGProperties { get { return mySVGProperties; } set { mySVGProperties = value; } }
    public DxfProperties DXFProperties { get { return myDXFProperties; } set { myDXFProperties = value; } }
    public AIProperties AIProperties { get { return myAIProperties; } set { myAIProperties = value; } }
    public HpglProperties HpglProperties { get { return myHpglProperties; } set { myHpglProperties = value; } }
  }
}
