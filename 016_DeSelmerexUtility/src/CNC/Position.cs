/*
 * Holds one machine position: X, Y, Z, A, B and C coordinates, second Z and A values, tool length,
 * material height, a tool number, a G54–G59 work-offset label and free text, all tagged with a
 * PositionType. Constructors fill different subsets of the axes. Assigning Z also records the
 * first Z ever set in ZBaseValue, which is write-once. GetString builds a readable dump, Clone
 * copies every field, and Equals compares the main axes and the type.
 */
using System;

using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
  {
  /// <summary>
  /// Position
  /// </summary>
  [Serializable]
  public class Position : ICloneable
    {
    #region Members

    private bool myUsed;
    private PositionType myType;
    private double myX;
    private double myY;
    private double myZ;
    /// <summary>
    /// Null until Z is first assigned; after that the ZBaseValue setter keeps it fixed.
    /// </summary>
    private double? myZBaseValue = null;
    private double myZ2;
    private double myA;
    private double myB;
    private double myA2;
    private double myMaterialHeight;
    private double myToolLength;
    private String myText = "";

    private String myG54_G59 = "-";

    /// <summary>
    /// Defaults to -1, and no constructor assigns it.
    /// </summary>
    public Int32 Txx { get; set; } = -1;


    public const double C_DefaulInitialValue = 999.999;

    #endregion


    #region Public

    #region Contructoren

    public Position()
      {
      }


    public Position(PositionType aType)
      {
      Type = aType;
      }


    /// <summary>
    /// Copies all six axes from the point, so C is set here. The constructors taking only X to A
    /// leave B and C at 0.
    /// </summary>
    public Position(PositionType aType, PointD6D aPointD6D)
      {
      Type = aType;
      X = aPointD6D.X;
      Y = aPointD6D.Y;
      Z = aPointD6D.Z;
      A = aPointD6D.A;
      B = aPointD6D.B;
      C = aPointD6D.C;
      }


      /// <summary>
      /// Init Position
      /// </summary>
      /// <param name="aType"></param>
      /// <param name="aX">Anfangsposition X</param>
    /// <param name="aY">Anfangsposition Y</param>
    /// <param name="aZ">Anfangsposition Z</param>
    /// <param name="aA">Anfangsposition A</param>
    public Position( PositionType aType, double aX, double aY, double aZ, double aA)
      {
      Type = aType;
      X = aX;
      Y = aY;
      // Going through the Z property here also fixes ZBaseValue to aZ.
      Z = aZ;
      A = aA;
      }


    public Position( PositionType aType, double aX, double aY, double aZ, double aA, double aB, double aC)
      {
      Type = aType;
      X = aX;
      Y = aY;
      Z = aZ;
      A = aA;
      B = aB;
      C = aC;
      }


    public Position(PositionType aType, double aX, double aY, double aZ, double aA, String aText, bool aUsed)
      {
      Type = aType;
      X = aX;
      Y = aY;
      Z = aZ;
      A = aA;
      Text = aText;
      Used = aUsed;
      }
    #endregion


    /// <summary>
    /// Covers X, Y, Z, A, B, tool length, material height and text, formatted with the current
    /// culture. C, Z2, A2, Type, Txx and G54_G59 are left out.
    /// </summary>
    public String GetString()
      {
      return "x:" + myX.ToString() + " y:" + myY.ToString() + " z:" + myZ.ToString() + " a:" + myA.ToString() +
             " b:" + myB.ToString() + " tool length:" + myToolLength.ToString() + " material height:" +
             myMaterialHeight.ToString() + " text:" + myText;
      }


    public static string Name
      {
      get
        {
        return "NameXXX";
        }
      }
    #region public methods

    /// <summary>
    /// MemberwiseClone also copies ZBaseValue, so a clone keeps the original's base Z and cannot
    /// have it replaced through the setter.
    /// </summary>
    public object Clone()
      {
      return (MemberwiseClone());
      }


    public bool Equals(Object obj)
      {
      // Uses exact double equality on X, Y, Z, A, B and Type only, so two positions that differ
      // only in C, Z2, A2, text or tool are equal. obj is cast without a check: a null argument
      // throws NullReferenceException and a non-Position throws InvalidCastException.
      if ((X == ((Position)obj).X) && (Y == ((Position)obj).Y) && (Z == ((Position)obj).Z) && (A == ((Position)obj).A) && (B == ((Position)obj).B) && ((Type == ((Position)obj).Type)))
        return true;
      else
        return false;
      }
    #endregion


    #region Public properties

    public Boolean Used
      {
      set
        {
        myUsed = value;
        }
      get
        {
        return myUsed;
        }
      }


    public String Text
      {
      set
        {
        myText = value;
        }
      get
        {
        return myText;
        }
      }

    public PositionType Type
      {
      set
        {
        myType = value;
        }
      get
        {
        return myType;
        }
      }

    public double X
      {
      set
        {
        myX = value;
        }
      get
        {
        return myX;
        }
      }

    public double Y
      {
      set
        {
        myY = value;
        }
      get
        {
        return myY;
        }
      }

    public double Z
      {
      set
        {
        myZ = value;
        // The first Z written, whether by a constructor or later, becomes ZBaseValue; later writes
        // change only myZ. Example: new Position(t, 0, 0, 5, 0) followed by Z = 2 leaves Z at 2
        // and ZBaseValue at 5.
        if (!ZBaseValue.HasValue)
          {
          ZBaseValue = value;
          }
        }
      get
        {
        return myZ;
        }
      }

    public String G54_G59
      {
      set
        {
        myG54_G59 = value;
        }
      get
        {
        return myG54_G59;
        }
      }

    /// <summary>
    /// Z Wert bei Initialisierung der Position
    /// </summary>
    public double? ZBaseValue
      {
      set
        {
        // Write-once: while a value is held, every later assignment, null included, is ignored.
        // Assigning null while it is empty leaves it empty, so the next Z write still fills it.
        if (myZBaseValue == null)
          myZBaseValue = value;
        }
      get
        {
        return myZBaseValue;
        }
      }

    /// <summary>
    /// Z2
    /// </summary>
    public double Z2
      {
      set
        {
        myZ2 = value;
        }
      get
        {
        return myZ2;
        }
      }

    public double A
      {
      set
        {
        myA = value;
        }
      get
        {
        return myA;
        }
      }

    public double B
      {
      set
        {
        myB = value;
        }
      get
        {
        return myB;
        }
      }

    /// <summary>
    /// An auto-property, unlike the other axes. Only the PointD6D and seven-argument constructors
    /// set it.
    /// </summary>
    public double C { set; get; }

    public double A2
      {
      set
        {
        myA2 = value;
        }
      get
        {
        return myA2;
        }
      }

    public double MaterialHeight
      {
      set
        {
        myMaterialHeight = value;
        }
      get
        {
        return myMaterialHeight;
        }
      }

    /// <summary>
    /// Werkzeuglaenge
    /// </summary>
    public double ToolLength
      {
      set
        {
        myToolLength = value;
        }
      get
        {
        return myToolLength;
        }
      }

    #endregion
    #endregion

    }
  }
