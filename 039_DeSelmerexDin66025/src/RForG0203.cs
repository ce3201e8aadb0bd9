/*
 * Fills X, Y and Z from one program line. For each axis letter it either evaluates an expression
 * through R.Get, parses a plain number with the StringParser, or keeps the polygon's current
 * coordinate. When aG91 is true a value read from the line is added to the polygon's coordinate,
 * as an incremental offset.
 */
using System;

namespace De.Selmerex.Din66025
{
  /// <summary>
  /// Werte für R Variablen bei G0, G2 und G3
  /// </summary>
  public class RForG0203
  {        
    private const string C_X = "X";    
    private const string C_Y = "Y";
    private const string C_Z = "Z";

    /// <summary>
    /// One parser instance serves all three axes; FloatNumber is read right after each
    /// ParseToFloatNumber call that returns true.
    /// </summary>
    private De.Selmerex.Utility.Parser.StringParser myParser = new De.Selmerex.Utility.Parser.StringParser();

    public double X
    {
      get;
      set;
    }
    = 0.0;

    public double Y
    {
      get;
      set;
    }
    = 0.0;

    public double Z
    {
      get;
      set;
    }
    = 0.0;

    #region Methods
    /// <summary>
    /// Every path assigns X, Y and Z, so nothing from an earlier call survives. Only the first
    /// occurrence of each letter is looked at. After "X=" the rest of the line goes to R.Get, which
    /// drops spaces and stops at the next '=' or unreadable character, so "X=R2*2 Y5" evaluates
    /// R2*2. A missing or unreadable coordinate takes aPolygon's value unchanged in both modes.
    /// </summary>
    public void FindXYZValues(string aString,
                              De.Selmerex.Utility.CNC.Polygon aPolygon,
                              bool aG91,
                              R aR,
                              De.Selmerex.Utility.CNC.Parameter.RMemory aMemory)
    {
      int zIndex = aString.IndexOf(C_X);
      if (zIndex != -1)
      {
        if (aString[zIndex + 1] == '=')
        {
          this.X = aR.Get(aString.Substring(zIndex + 2), aMemory);
          if (aG91)
            this.X += aPolygon.X;
        }
        else if (myParser.ParseToFloatNumber(aString, zIndex + 1, false))
        {
          this.X = myParser.FloatNumber;
          if (aG91)
            this.X += aPolygon.X;
        }
        else
          this.X = aPolygon.X;          
      }
      else
        this.X = aPolygon.X;

      zIndex = aString.IndexOf(C_Y);
      if (zIndex != -1)
      {
        if (aString[zIndex + 1] == '=')
        {
          this.Y = aR.Get(aString.Substring(zIndex + 2), aMemory);
          if (aG91)
            this.Y += aPolygon.Y;
        }
        else if (myParser.ParseToFloatNumber(aString, zIndex + 1, false))
        {
          Y = myParser.FloatNumber;
          if (aG91)
            Y += aPolygon.Y;
        }
        else
          Y = aPolygon.Y;
      }
      else
        Y = aPolygon.Y;

      zIndex = aString.IndexOf(C_Z);
      if (zIndex != -1)
      {
        if (aString[zIndex + 1] == '=')
        {
          this.Z = aR.Get(aString.Substring(zIndex + 2), aMemory);
          if (aG91)
            this.Z += aPolygon.Z;
        }
        else if (myParser.ParseToFloatNumber(aString, zIndex + 1, false))
        {
          this.Z = myParser.FloatNumber;
          if (aG91)
            this.Z += aPolygon.Z;
        }
        else
          this.Z = aPolygon.Z;        
      }
      else
        this.Z = aPolygon.Z;
    }
    #endregion
  }
}
