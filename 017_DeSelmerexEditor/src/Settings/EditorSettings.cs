/*
 * Holds the editor's persistent settings as a tree of small serializable classes, with colors
 * stored as ARGB integers and several members kept out of XML with XmlIgnore. EditorSettings owns
 * one instance of each sub-settings class, each created with its defaults at construction, so a
 * fresh object is usable without loading anything. Behavior lives mainly in three places.
 * ActiveToolNumber remembers the previous tool and raises an event when the tool changes. Factor
 * picks which scale factors apply from its type code. ScanSettings derives effective borders, the
 * probing step size and a space-separated parameter string, and can be filled back from eight
 * integers.
 */
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using De.Selmerex.Editor.View.Extras;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using RestrictedAreaSettings = De.Selmerex.SMC5D.Settings.RestrictedAreaSettings;
using Point4D = De.Selmerex.Utility.Formulary.Point4D;
using PointD = De.Selmerex.Utility.Formulary.PointD;
using PointD3D = De.Selmerex.Utility.Formulary.PointD3D;
using PointD4D = De.Selmerex.Utility.Formulary.PointD4D;

namespace De.Selmerex.Editor.Settings {
  /// <summary>
  /// Root settings object; every sub-settings property is backed by a field or auto-property
  /// initializer that creates a default instance, so a property returns null only if null is
  /// assigned to it.
  /// </summary>
  [System.Serializable()]
  public class EditorSettings {
    #region ActiveToolNumberSelectedEvent

    /// <summary>
    /// Listener signature for tool changes; aTxx receives the newly set tool number, not the one it
    /// replaced.
    /// </summary>
    public delegate void ActiveToolNumberEventHandler( object source, int aTxx );

    #endregion

    #region Properties
    public WorkSequencingSettings WorkSequencing { get; set; } = new WorkSequencingSettings();
    public LaserEngravingAreaSettings LaserEngravingArea { get; set; } = new LaserEngravingAreaSettings();

    public bool ReverseZoomDirection { get; set; }

    /// <summary>
    /// Defaults to true, so a new settings object starts with the vacuum view enabled.
    /// </summary>
    private bool myVacuumView = true;

    ///<summary>
    /// Um in der Ansicht alle Ausgänge des Signal eingängs gleichzeitig zu schalten
    /// Wenn der Ausgang A ein Signal hat, werden die Anderen auch gesteuert.
    ///</summary>
    public bool VacuumView {
      get { return myVacuumView; }
      set { myVacuumView = value; }
    }

    private VacuumSettings myVacuumSettings = new VacuumSettings();

    public VacuumSettings Vacuum {
      get { return myVacuumSettings; }
      set { myVacuumSettings = value; }
    }

    private PauseSettings myPause = new PauseSettings();

    public PauseSettings Pause {
      get { return myPause; }
      set { myPause = value; }
    }

    ///<summary>
    ///Sperzone wird über die Positionsrampe geprüft
    ///</summary>
    private RestrictedAreaSettings myRestrictedAreaSettings = new RestrictedAreaSettings();

    public RestrictedAreaSettings RestrictedArea {
      get { return myRestrictedAreaSettings; }
      set { myRestrictedAreaSettings = value; }
    }

    private BridgeSettings myBridgeSettings = new BridgeSettings();

    public BridgeSettings BridgeSettings {
      get { return myBridgeSettings; }
      set { myBridgeSettings = value; }
    }

    private VectorSegmentSettings myVectorSegmentSettings = new VectorSegmentSettings();

    public VectorSegmentSettings VectorSegment {
      get { return myVectorSegmentSettings; }
      set { myVectorSegmentSettings = value; }
    }

    private AutoToolSettings myAutoToolSettings = new AutoToolSettings();

    public AutoToolSettings AutoTool {
      get { return myAutoToolSettings; }
      set { myAutoToolSettings = value; }
    }

    /// <summary>
    /// ActiveToolNumber starts at tool 1; the last-used number stays -1 until the setter first
    /// records a previous tool.
    /// </summary>
    private int mySelected = 1;
    private int myLastUsedToolNumer = -1;

    ///<summary>
    ///Aktive Werkzeug 0-Tx1
    ///</summary>
    public int ActiveToolNumber {
      get { return mySelected; }
      // When the value differs, the old tool is saved as last used unless it was -1. Example: 1
      // set to 3 stores 1 and raises the event with 3, and setting 3 again changes nothing. Going
      // from -1 to 2 raises the event but leaves the last-used number unchanged.
      set {
        if ( ( mySelected != value ) && ( mySelected != -1 ) ) myLastUsedToolNumer = mySelected;
        int lOld = mySelected;
        mySelected = value;

        // The event fires only on a real change, so assigning the same number repeatedly produces
        // no notifications.
        if ( mySelected != lOld )
          SendActiveToolNumberChangedEvent( value );
      }
    }

    /// <summary>
    /// Raised from the ActiveToolNumber setter with the new number after the field has already been
    /// updated, so handlers reading ActiveToolNumber see the new value.
    /// </summary>
    public event ActiveToolNumberEventHandler OnActiveToolNumberChangedEventHandler;

    /// <summary>
    /// With no subscribers the null check turns the notification into a no-op instead of throwing.
    /// </summary>
    private void SendActiveToolNumberChangedEvent( int aActiveToolNumber ) {
      if ( OnActiveToolNumberChangedEventHandler != null )
        OnActiveToolNumberChangedEventHandler( this, aActiveToolNumber );
    }

    /// <summary>
    /// Read-only; it changes only as a side effect of assigning ActiveToolNumber.
    /// </summary>
    public int LastUsedToolNumer {
      get { return myLastUsedToolNumer; }
    }

    private AreaSettings myAreaSettings = new AreaSettings();

    public AreaSettings Area {
      get { return myAreaSettings; }
      set { myAreaSettings = value; }
    }

    private SymbolSettings mySymbolSettings = new SymbolSettings();

    public SymbolSettings Symbols {
      get { return mySymbolSettings; }
      set { mySymbolSettings = value; }
    }

    private PropertySettings myPropertySettings = new PropertySettings();

    public PropertySettings Property {
      get { return myPropertySettings; }
      set { myPropertySettings = value; }
    }

    private RotateSettings myRotate = new RotateSettings();

    public RotateSettings Rotate {
      get { return myRotate; }
      set { myRotate = value; }
    }

    /// <summary>
    /// Defaults to the origin, so without a stored value no material offset is applied.
    /// </summary>
    private PointD3D myMaterialOffset = new PointD3D( 0.000, 0.000, 0.000 );

    public PointD3D MaterialOffset {
      get { return myMaterialOffset; }
      set { myMaterialOffset = value; }
    }

    private bool myMoveAfterZeroChange = true;

    public bool MoveAfterZeroChange {
      get { return myMoveAfterZeroChange; }
      set { myMoveAfterZeroChange = value; }
    }

    private ScanSettings myScanSettings = new ScanSettings();

    public ScanSettings ScanSettings {
      get { return myScanSettings; }
      set { myScanSettings = value; }
    }

    private RasterSettings myRasterSettings = new RasterSettings();

    public RasterSettings Raster {
      get { return myRasterSettings; }
      set { myRasterSettings = value; }
    }

    private ArrayList myPositionList = new ArrayList();

    /// <summary>
    /// XmlElement with the Position type writes each entry as a flat "Position" element under the
    /// settings element, with no wrapper, and reads those elements back as Position objects.
    /// </summary>
    [XmlElement( "Position", typeof( Position ) )]
    public ArrayList PositionList {
      get { return myPositionList; }
      set { myPositionList = value; }
    }

    private MovePosition myMovePosition = new MovePosition();

    public MovePosition MovePosition {
      get { return myMovePosition; }
      set { myMovePosition = value; }
    }

    private bool myShowG54G59WithToolLength;

    ///<summary>
    ///Anzeige der Position wird auf das Werkzeugmasszurückgesetzt (Achtung Probleme mit CNC Editor Version vor V66.041 (ToolLength1,2,3 eingebaut) 
    ///</summary>
    public bool ShowG54G59WithToolLength {
      get { return myShowG54G59WithToolLength; }
      set { myShowG54G59WithToolLength = value; }
    }

    private MaterialSettings myMaterialSettings = new MaterialSettings();

    public MaterialSettings Material {
      get { return myMaterialSettings; }
      set { myMaterialSettings = value; }
    }

    private ViewSettings myViewSettings = new ViewSettings();

    public ViewSettings View {
      get { return myViewSettings; }
      set { myViewSettings = value; }
    }

    private double myUnit = 0.02539999969303608; // Unit = 1000/unit; //Inch

    public double Unit {
      get { return myUnit; }
      set { myUnit = value; }
    }

    private Factor myFactor = new Factor();

    public Factor Factor {
      get { return myFactor; }
      set { myFactor = value; }
    }

    private Point4D myAxisLength = new Point4D( 2400, 1200, 170, 0 );

    public Point4D AxisLength {
      get { return myAxisLength; }
      set { myAxisLength = value; }
    }

    private List<string> myOutput = new List<string>();

    /// <summary>
    /// XmlIgnore keeps this list out of the saved settings, so after loading it is the empty list
    /// created by the initializer.
    /// </summary>
    [XmlIgnore]
    public List<string> Outputs {
      get { return myOutput; }
      set { myOutput = value; }
    }

    /// <summary>
    /// Colors here and in the sub-settings are stored as ARGB integers; Color.FromArgb turns them
    /// back into a Color.
    /// </summary>
    public int ColorMachineArea2DView { get; set; } = Color.White.ToArgb();

    #endregion
  }


  /// <summary>
  /// Holds per-axis scale factors plus one common factor and a type code that decides which of them
  /// GetSelectedFactor and GetSelectedFactorXY return.
  /// </summary>
  [System.Serializable()]
  public class Factor {
    public Factor() {
    }

    /// <summary>
    /// Copies the four axis values from aXYZAPoint and derives the type from X, Y and Z only; A
    /// never affects the type. A null point leaves every factor at 1.0 and the type at
    /// C_FactorNone.
    /// </summary>
    public Factor( PointD4D aXYZAPoint ) {
      if ( aXYZAPoint != null ) {
        myX = aXYZAPoint.X;
        myY = aXYZAPoint.Y;
        myZ = aXYZAPoint.Z;
        myA = aXYZAPoint.A;

        // The three tests are mutually exclusive, so at most one assigns the type. X=Y=Z=2 gives
        // C_FactorXYZA, X=Y=Z=1 gives C_FactorNone, and X=1, Y=2 gives C_FactorSingleXYZA.
        if ( ( myX == myY ) && ( myX == myZ ) && ( myX != 1.0 ) )
          myType = C_FactorXYZA;

        if ( ( myX == 1.0 ) && ( myY == 1.0 ) && ( myZ == 1.0 ) )
          myType = C_FactorNone;

        if ( ( myX != myY ) || ( myX != myZ ) )
          myType = C_FactorSingleXYZA;
      }
    }


    /// <summary>
    /// Type codes: none means no scaling, single means separate X, Y, Z and A values, and XYZA
    /// means one common value from XYZ on every axis.
    /// </summary>
    public const int C_FactorNone = 0;
    public const int C_FactorSingleXYZA = 1;
    public const int C_FactorXYZA = 2;
    private int myType = C_FactorNone;

    private double myX = 1.0;
    private double myY = 1.0;
    private double myZ = 1.0;
    private double myA = 1.0;
    /// <summary>
    /// Common factor read only when the type is C_FactorXYZA; the per-axis fields are ignored in
    /// that case.
    /// </summary>
    private double myXYZ = 1.0;

    /// <summary>
    /// Starts from (1,1,1,1) and replaces it according to myType. C_FactorSingleXYZA returns the
    /// four axis values, C_FactorXYZA repeats XYZ on all four axes including A, and any other code
    /// returns ones.
    /// </summary>
    public PointD4D GetSelectedFactor() {
      PointD4D lFactor = new PointD4D( 1.0, 1.0, 1.0, 1.0 );

      switch ( myType ) {
        case ( C_FactorSingleXYZA ): {
          lFactor = new PointD4D( myX, myY, myZ, myA );
          break;
        }
        case ( C_FactorXYZA ): {
          lFactor = new PointD4D( myXYZ, myXYZ, myXYZ, myXYZ );
          break;
        }
        default: {
          break;
        }
      }

      return lFactor;
    }


    /// <summary>
    /// Same selection as GetSelectedFactor restricted to X and Y, so both getters always agree for
    /// the same type.
    /// </summary>
    public PointD GetSelectedFactorXY() {
      PointD lFactor = new PointD( 1.0, 1.0 );

      switch ( myType ) {
        case ( C_FactorSingleXYZA ): {
          lFactor = new PointD( myX, myY );
          break;
        }
        case ( C_FactorXYZA ): {
          lFactor = new PointD( myXYZ, myXYZ );
          break;
        }
        default: {
          break;
        }
      }

      return lFactor;
    }


    public double X {
      get { return myX; }
      set { myX = value; }
    }

    public double Y {
      get { return myY; }
      set { myY = value; }
    }

    public double Z {
      get { return myZ; }
      set { myZ = value; }
    }

    public double A {
      get { return myA; }
      set { myA = value; }
    }

    public double XYZ {
      get { return myXYZ; }
      set { myXYZ = value; }
    }

    /// <summary>
    /// Accepts any integer; a value outside the three constants makes both getters fall back to
    /// factors of 1.0.
    /// </summary>
    public int Type {
      get { return myType; }
      set { myType = value; }
    }

    private bool myResetFactor = true;

    public bool ResetFactor {
      get { return myResetFactor; }
      set { myResetFactor = value; }
    }
  }

  public class LaserEngravingAreaSettings {
    public bool View { get; set; }

    /// <summary>
    /// XMLIgnore here is the attribute class declared at the end of this file, not
    /// System.Xml.Serialization.XmlIgnore.
    /// </summary>
    [XMLIgnore]
    public float AccelerationWay { get; set; }

    [XMLIgnore]
    public PointF Min { get; set; }

    [XMLIgnore]
    public PointF Max { get; set; }

    /// <summary>
    /// Defaults to 1 so a new object has a nonzero addition before any value is loaded.
    /// </summary>
    public float AccelerationAddDolerance { get; set; } = 1f;

    public int Color { get; set; } = System.Drawing.Color.Yellow.ToArgb();
  }

  /// <summary>
  /// Default material is a 100 x 70 x 40 block anchored at the lower left (LeftDown true, Centre
  /// false), shown in light cyan with dimensions.
  /// </summary>
  [System.Serializable()]
  public class MaterialSettings {
    private bool myCentre = false;

    private PointD3D mySize = new PointD3D( 100, 70, 40 );

    public PointD3D Size {
      get { return mySize; }
      set { mySize = value; }
    }

    private bool myLeftDown = true;

    public bool LeftDown {
      get { return myLeftDown; }
      set { myLeftDown = value; }
    }

    public bool Centre {
      get { return myCentre; }
      set { myCentre = value; }
    }

    private int myColor = System.Drawing.Color.LightCyan.ToArgb();
    private bool myView = true;
    private string myName = "";

    public int Color {
      get { return myColor; }
      set { myColor = value; }
    }

    public bool View {
      get { return myView; }
      set { myView = value; }
    }

    public string Name {
      get { return myName; }
      set { myName = value; }
    }

    private bool myShowDimensions = true;
    private bool myModernStyle = true;
    private int myBorderColor = System.Drawing.Color.DarkGray.ToArgb();
    private float myDimensionFontSize = 10f;

    public bool ShowDimensions {
      get { return myShowDimensions; }
      set { myShowDimensions = value; }
    }

    public bool ModernStyle {
      get { return myModernStyle; }
      set { myModernStyle = value; }
    }

    public int BorderColor {
      get { return myBorderColor; }
      set { myBorderColor = value; }
    }

    public float DimensionFontSize {
      get { return myDimensionFontSize; }
      set { myDimensionFontSize = value; }
    }
  }

  /// <summary>
  /// Position wraps the public field myPosition, so writes through either the property or the field
  /// change the same point.
  /// </summary>
  public class MovePosition {
    private bool myShow;

    public bool Show {
      get { return myShow; }
      set { myShow = value; }
    }

    public PointD Position {
      get { return myPosition; }
      set { myPosition = value; }
    }

    public PointD myPosition = new PointD();
  }

  public class PauseSettings {
    /// <summary>
    /// Has no initializer and is marked XmlIgnore, so it is null on a new or loaded object until
    /// code assigns it.
    /// </summary>
    private PointD4D myPosition;
    [XmlIgnore]
    public PointD4D Position {
      get { return myPosition; }
      set { myPosition = value; }
    }

    private bool myExaktPause = false;

    public bool ExaktPause {
      get { return myExaktPause; }
      set { myExaktPause = value; }
    }

    private bool myG00Pause = false;

    public bool G00Pause {
      get { return myG00Pause; }
      set { myG00Pause = value; }
    }
  }

  [System.Serializable()]
  public class PropertySettings {
    private bool myChangeDirection;

    public bool ChangeDirection {
      get { return myChangeDirection; }
      set { myChangeDirection = value; }
    }
  }

  /// <summary>
  /// Defaults to a 10 x 10 raster in millimeters that is not shown.
  /// </summary>
  [System.Serializable()]
  public class RasterSettings {
    public RasterSettings() {
    }

    /// <summary>
    /// The integer spacing is stored as float; View and Millimeter keep their defaults.
    /// </summary>
    public RasterSettings( int aX, int aY ) {
      myX = aX;
      myY = aY;
    }

    private bool myView;
    private bool myMillimeter = true;
    private float myX = 10f;
    private float myY = 10f;

    public bool Millimeter {
      get { return myMillimeter; }
      set { myMillimeter = value; }
    }

    public bool View {
      get { return myView; }
      set { myView = value; }
    }

    public float X {
      get { return myX; }
      set { myX = value; }
    }

    public float Y {
      get { return myY; }
      set { myY = value; }
    }
  }

  [System.Serializable()]
  public class RotateSettings {
    private int myAxis;
    private float myDiameter;

    public int Axis {
      get { return myAxis; }
      set { myAxis = value; }
    }

    public float Diameter {
      get { return myDiameter; }
      set { myDiameter = value; }
    }
  }

  /// <summary>
  /// Points start enabled; Number and the coordinates default to zero.
  /// </summary>
  [System.Serializable()]
  public class ScanPoint {
    private int myNumber;
    private double myX, myY, myZ;
    private bool myEnable = true;

    public int Number {
      get { return myNumber; }
      set { myNumber = value; }
    }

    public bool Enable {
      get { return myEnable; }
      set { myEnable = value; }
    }

    public double X {
      get { return myX; }
      set { myX = value; }
    }

    public double Y {
      get { return myY; }
      set { myY = value; }
    }

    public double Z {
      get { return myZ; }
      set { myZ = value; }
    }
  }

  [System.Serializable()]
  public class ScanSettings : System.ICloneable {
    private bool myScanShow = false;
    private decimal myScanLift = 0;
    private int myXorYToA = 0;
    private bool myMeasureZHeightOn = false;
    private int myArgb = Color.Brown.ToArgb();

    public float BorderTop { get; set; } = 1f;

    public float BorderBottom { get; set; } = 1f;

    public float BorderLeft { get; set; } = 1f;

    public float BorderRight { get; set; } = 1f;

    private float myBorderX = 1f;
    private float myBorderY = 1f;
    private int myDivX = 4;
    private int myDivY = 4;
    private float myAreaX = 40f;
    private float myAreaY = 40f;
    private decimal myToleranceHeight = 2;
    private bool myToleranceHeightOn = true;

    /// <summary>
    /// MemberwiseClone gives a fully independent copy because every field and auto-property in this
    /// class is a value type.
    /// </summary>
    public object Clone() {
      return MemberwiseClone();
    }

    public ScanSettings() {
    }

    public int Argb {
      get { return myArgb; }
      set { myArgb = value; }
    }

    public bool ScanShow {
      get { return myScanShow; }
      set { myScanShow = value; }
    }

    /// <summary>
    /// False by default, so the four effective borders come from BorderX and BorderY rather than
    /// the individual Border* values.
    /// </summary>
    public bool BorderIndividual { get; set; }

    /// <summary>
    /// Left and right share BorderX, and bottom and top share BorderY, unless BorderIndividual is
    /// set.
    /// </summary>
    [XmlIgnore]
    public float EffectiveBorderLeft {
      get {
        if ( !BorderIndividual ) return BorderX;
        return BorderLeft;
      }
    }

    [XmlIgnore]
    public float EffectiveBorderRight {
      get {
        if ( !BorderIndividual ) return BorderX;
        return BorderRight;
      }
    }

    [XmlIgnore]
    public float EffectiveBorderBottom {
      get {
        if ( !BorderIndividual ) return BorderY;
        return BorderBottom;
      }
    }

    [XmlIgnore]
    public float EffectiveBorderTop {
      get {
        if ( !BorderIndividual ) return BorderY;
        return BorderTop;
      }
    }


    public float BorderX {
      get { return myBorderX; }
      set { myBorderX = value; }
    }

    public float BorderY {
      get { return myBorderY; }
      set { myBorderY = value; }
    }

    public int DivX {
      get { return myDivX; }
      set { myDivX = value; }
    }

    public int DivY {
      get { return myDivY; }
      set { myDivY = value; }
    }

    public float AreaX {
      get { return myAreaX; }
      set { myAreaX = value; }
    }

    public float AreaY {
      get { return myAreaY; }
      set { myAreaY = value; }
    }

    public decimal ScanLift {
      get { return myScanLift; }
      set { myScanLift = value; }
    }

    public int XorYToA {
      get { return myXorYToA; }
      set { myXorYToA = value; }
    }

    public decimal ToleranceHeight {
      get { return myToleranceHeight; }
      set { myToleranceHeight = value; }
    }

    public bool ToleranceHeightOn {
      get { return myToleranceHeightOn; }
      set { myToleranceHeightOn = value; }
    }

    public bool MeasureZHeightOn {
      get { return myMeasureZHeightOn; }
      set { myMeasureZHeightOn = value; }
    }

    public bool FixTheScanAreaAtZeroPointXY { get; set; } = false;

    /// <summary>
    /// Divides the area left after subtracting both effective borders by the division count.
    /// Defaults: (40 - 1 - 1) / 4 = 9.5 on each axis. DivX or DivY of 0 gives an infinite or NaN
    /// float rather than an exception.
    /// </summary>
    public PointF GetStepSize() {
      return new PointF {
        X = (AreaX - EffectiveBorderLeft - EffectiveBorderRight) / DivX,
        Y = (AreaY - EffectiveBorderBottom - EffectiveBorderTop) / DivY
      };
    }


    /// <summary>
    /// Builds "DivX DivY AreaX AreaY BorderX BorderY ScanLift ToleranceHeight flag" with the flag 1
    /// or 0 for ToleranceHeightOn. It uses BorderX and BorderY even when individual borders are
    /// active. The defaults yield "4 4 40 40 1 1 0 2 1".
    /// </summary>
    public string GetAsString() {
      string lScanEasy =
          DivX.ToString() + " " +
          DivY.ToString() + " " +
          AreaX.ToString() + " " +
          AreaY.ToString() + " " +
          BorderX.ToString() + " " +
          BorderY.ToString() + " " +
          ScanLift.ToString() + " " +
          ToleranceHeight.ToString() + " ";

      if ( ToleranceHeightOn ) lScanEasy += "1";
      else
        lScanEasy += "0";
      // Replacing commas makes numbers written under a culture with a comma decimal separator come
      // out with a dot; the spaces between fields are unaffected.
      lScanEasy = lScanEasy.Replace( ",", "." );
      return lScanEasy;
    }

    /// <summary>
    /// Reads values in the same order as the first eight fields of GetAsString; ToleranceHeightOn
    /// and the individual borders are not touched. A null list throws when Count is read.
    /// </summary>
    public void SetFromIntegers( List<int> aIntParameters ) {
      // Any count other than eight leaves all settings unchanged without reporting it to the
      // caller.
      if ( aIntParameters.Count == 8 ) {
        DivX = aIntParameters[0];
        DivY = aIntParameters[1];
        AreaX = aIntParameters[2];
        AreaY = aIntParameters[3];
        BorderX = aIntParameters[4];
        BorderY = aIntParameters[5];
        ScanLift = aIntParameters[6];
        ToleranceHeight = aIntParameters[7];
      }
    }
  }




  /// <summary>
  /// BitmapScale defaults to 1 and the symbol view starts enabled.
  /// </summary>
  [System.Serializable()]
  public class SymbolSettings {
    private bool myView = true;

    public int BitmapScale { get; set; } = 1;


    public bool View {
      get { return myView; }
      set { myView = value; }
    }

    ///<summary>
    ///Diese Einstellung wir nicht mehr verwendet
    ///</summary>
    public bool BitmapClassic { get; set; }

  }

  /// <summary>
  /// Split defaults to 3.0 when no stored value replaces it.
  /// </summary>
  [System.Serializable()]
  public class VectorSegmentSettings {
    private double mySplit = 3.0;

    public VectorSegmentSettings() {
    }

    public double Split {
      get { return mySplit; }
      set { mySplit = value; }
    }
  }

  /// <summary>
  /// Some properties have differently named fields: ShowVectorSegment uses myShow,
  /// VectorSegmentColor uses myColor, and ShowMillDirection uses myMillDirection.
  /// </summary>
  [System.Serializable()]
  public class ViewSettings {
    private bool myTransparenceOn;
    private bool myMillDirection;
    private bool myShowStartPoints;
    private bool myShow;
    private bool myShowRelayChanges;
    private bool myNeutralLines;
    private bool myViewPointsAsCrossesForDIN66025 = false;

    private EltetixSettings myEltetix = new EltetixSettings();

    public EltetixSettings Eltetix {
      get { return myEltetix; }
      set { myEltetix = value; }
    }

    private bool myViewOffTools = true;

    public bool ViewOffTools {
      get { return myViewOffTools; }
      set { myViewOffTools = value; }
    }

    private int myMillDirectionColor = Color.Red.ToArgb();
    private int myColor = Color.Red.ToArgb();
    private int myStartPointsColor = Color.Blue.ToArgb();
    private int myBackColor = Color.DimGray.ToArgb();
    private byte myRadiusThickness = 1;
    private int myInAcitveVectorColor = Color.LightGray.ToArgb();
    private int myNeutralLineColor = Color.Red.ToArgb();

    public bool TransparenceOn {
      get { return myTransparenceOn; }
      set { myTransparenceOn = value; }
    }

    public bool ShowMillDirection {
      get { return myMillDirection; }
      set { myMillDirection = value; }
    }

    public int MillDirectionColor {
      get { return myMillDirectionColor; }
      set { myMillDirectionColor = value; }
    }

    public int VectorSegmentColor {
      get { return myColor; }
      set { myColor = value; }
    }

    public bool ShowStartPoints {
      get { return myShowStartPoints; }
      set { myShowStartPoints = value; }
    }

    public bool ShowRadiusAsCircles { get; set; }

    public int StartPointsColor {
      get { return myStartPointsColor; }
      set { myStartPointsColor = value; }
    }

    public bool ShowVectorSegment {
      get { return myShow; }
      set { myShow = value; }
    }

    public bool ShowRelayChanges {
      get { return myShowRelayChanges; }
      set { myShowRelayChanges = value; }
    }

    public bool ShowNeutralLines {
      get { return myNeutralLines; }
      set { myNeutralLines = value; }
    }

    public int BackColor {
      get { return myBackColor; }
      set { myBackColor = value; }
    }

    public byte RadiusThickness {
      get { return myRadiusThickness; }
      set { myRadiusThickness = value; }
    }

    public int InAcitveVectorColor {
      get { return myInAcitveVectorColor; }
      set { myInAcitveVectorColor = value; }
    }

    public int NeutralLineColor {
      get { return myNeutralLineColor; }
      set { myNeutralLineColor = value; }
    }

    public bool ViewPointsAsCrossesDIN66025 {
      get { return myViewPointsAsCrossesForDIN66025; }
      set { myViewPointsAsCrossesForDIN66025 = value; }
    }
  }


  /// <summary>
  /// On carries the local XMLIgnore attribute; Width defaults to 20 and the selection color to
  /// light gray.
  /// </summary>
  public class WorkSequencingSettings {
    [XMLIgnore]
    public bool On { get; set; }

    public int Width { get; set; } = 20;

    public int SelectArgbColorWorkSequencing { get; set; } = Color.LightGray.ToArgb();
  }

  /// <summary>
  /// Empty attribute type that gives the [XMLIgnore] markers in this file something to bind to; it
  /// declares no members.
  /// </summary>
  class XMLIgnoreAttribute : System.Attribute {
    public XMLIgnoreAttribute() {
    }
  }

}
