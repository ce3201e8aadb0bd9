/*
 * Works out a display colour for a point from its Z height, moving it toward a light limit as Z
 * rises within the drawing's Z range. Factor reads the current minimum and maximum Z from the
 * editor's vectors and must run before Set. Until it has run, the range is zero and Set returns
 * the base colour unchanged.
 */
using System;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
  public class ArgbVector
  {
    /// <summary>
    /// The upper limit for each shaded channel.
    /// </summary>
    private const Int32 C_MaxColor = 240;
    private const Int32 C_MinColor = 0;
    private const Int32 C_Factor = 16000;
    private Int32 myFactor = 0;

    private Single myMinZ = 0;
    private Single myMaxZ = 0;
    private Single myZRange = 0;

    /// <summary>
    /// Constructor
    /// </summary>
    public ArgbVector(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }

    public const Int32 C_Transparency = 255;
    private Int32 myR = 0;
    public Int32 R { get { return myR; } }

    private Int32 myG = 0;
    public Int32 G { get { return myG; } }

    private Int32 myB = 0;
    public Int32 B { get { return myB; } }

    private CncEditor myCncEditor;

    public void Set(Single aZ, Color aColor)
    {
      // Shading applies only when transparency is switched on, the range is positive, and Z is not
      // exactly -1e+30f.
      if (myCncEditor.Settings.View.TransparenceOn && myZRange > 0 && aZ != -1e+30f)
      {
        // The shift scales with the Z fraction times the red channel's distance to 240, and the
        // same shift is added to all three channels. Example: minimum 0, range 10, Z 5, R 40 gives
        // (5/10)·200 = 100, so R becomes 140, and G and B each gain 100, capped at 240.
        Int32 value = (Int32)(((aZ - myMinZ) / myZRange * (C_MaxColor - aColor.R)));
        myR = Math.Min(C_MaxColor, Math.Max(0, (aColor.R + value)));
        myG = Math.Min(C_MaxColor, Math.Max(0, (aColor.G + value)));
        myB = Math.Min(C_MaxColor, Math.Max(0, (aColor.B + value)));
      }
      else
      {
        myR = aColor.R;
        myG = aColor.G;
        myB = aColor.B;
      }
    }

    public void Factor()
    {
      myMinZ = myCncEditor.GetVectors().Min.Z;
      myMaxZ = myCncEditor.GetVectors().Max.Z;

      myZRange = myMaxZ - myMinZ;
      if (myZRange != 0)
      {
        // Example: a range of 100 gives a square root of 10, so myFactor = 16000/10 = 1600. The
        // result is never below 1 when the range is non-zero, and it is 0 when the range is zero.
        Single f = (Single)Math.Sqrt(Math.Abs(myZRange));
        if (f > 0)
        {
          myFactor = (Int32)(C_Factor / f);
          if (myFactor == 0)
            myFactor = 1;
        }
        else
          myFactor = C_Factor;
      }
      else
        myFactor = 0;
    }
  }
}
