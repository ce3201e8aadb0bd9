/*
 * Holds settings for scan routines as small classes, and ScanEdgeSettings aggregates one instance
 * of each plus two flags. Most classes only carry defaults, often a Width of 800 and a Height of
 * 480. Calibration3DProbeSettings can load and save itself as an XML file. CalibrationSettings
 * works on a polygon list. Init reads the first nonzero wait, spindle speed and feed into H, S and
 * F. Get writes those values back into each polygon that has a nonzero value of the same kind.
 */
using De.Selmerex.Utility.CNC;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings.ScanEdge
{
  public class ListOfScanDataSettings
  {
    public bool OffsetOf3DTouchRemove { get; set; } = true;
  }

  public class Calibration3DProbeSettings
  {
    public float ToolDiameter { get; set; } = 3;

    public string ToolName { get; set; } = "Schaftfräser";

    public float MoveUpZAfterScan { get; set; } = 1;

    public bool G0203Relative { get; set; } = true;

    /// <summary>
    /// Returns null when no file exists at the path. Any exception while opening or deserializing
    /// is caught and not rethrown, and the method then also returns null, so callers must handle a
    /// null result. The reader is closed in finally on both paths.
    /// </summary>
    public static Calibration3DProbeSettings Load(string aFullPath)
    {
      Calibration3DProbeSettings aSettings = null;
      if (File.Exists(aFullPath) == true)
      {
        XmlTextReader aReader = null;
        try
        {
          XmlSerializer aXml = new XmlSerializer(typeof(Calibration3DProbeSettings));
          aReader = new XmlTextReader(aFullPath);
          // With XmlResolver set to null, the reader does not resolve external resources such as a
          // DTD referenced by the file.
          aReader.XmlResolver = null;
          aSettings = aXml.Deserialize(aReader) as Calibration3DProbeSettings;
        }
        catch (Exception)
        {
        }
        finally
        {
          if (aReader != null)
          {
            aReader.Close();
          }
        }
      }
      return aSettings;
    }

    /// <summary>
    /// Writes this instance as indented XML and overwrites any existing file at the path.
    /// Exceptions are caught and not rethrown, and the writer is closed in finally.
    /// </summary>
    public void Save(string aFullPath)
    {
      XmlTextWriter aWriter = null;
      try
      {
        XmlSerializer aXml = new XmlSerializer(typeof(Calibration3DProbeSettings));
        // A null encoding makes XmlTextWriter write UTF-8.
        aWriter = new XmlTextWriter(aFullPath, null);
        aWriter.Formatting = System.Xml.Formatting.Indented;
        // Each nesting level is indented with spaces, two per level at the writer's default
        // Indentation.
        aWriter.IndentChar = ' ';
        aXml.Serialize(aWriter, this);
      }
      catch (Exception)
      {
      }
      finally
      {
        if (aWriter != null)
        {
          aWriter.Close();
        }
      }
    }
  }

  /// <summary>
  /// H, S and F each hold one value for the whole polygon list: a wait, a spindle speed and a feed.
  /// Init must run before Get, because Get works on the list that Init stores.
  /// </summary>
  public class CalibrationSettings
  {
    public uint H { get; set; } = 0;

    public int S { get; set; } = 0;

    public decimal F { get; set; } = 0;

    /// <summary>
    /// Set by Init and read by Get. It stays null until Init runs, so Get requires a prior Init.
    /// </summary>
    private PolygonList myPolygonList;

    /// <summary>
    /// Keeps the list by reference and fills H, S and F from the first polygon that carries a
    /// nonzero value of each kind. A property that is already nonzero is left alone, so a value set
    /// before Init wins. Example: polygons with waits 0, 500 and 800 set H to 500. F is taken only
    /// from a polygon whose IsDown returns true.
    /// </summary>
    public void Init(PolygonList aPolygonList)
    {
      myPolygonList = aPolygonList;

      for (int i = 0; i < aPolygonList.List.Count; i++)
      {
        Polygon aPolygon = new Polygon(aPolygonList.List[i]);

        if (aPolygon.Wait != 0)
        {
          if (H == 0)
          {
            H = aPolygon.Wait;
          }
        }

        if (aPolygon.SpindleSpeed != 0)
        {
          if (S == 0)
          {
            S = aPolygon.SpindleSpeed;
          }
        }

        if (aPolygon.IsDown() == true)
        {
          if (aPolygon.Speed != 0)
          {
            if (F == 0)
            {
              F = (decimal)aPolygon.Speed;
            }
          }
        }
      }
    }

    /// <summary>
    /// Rewrites the stored list in place. A polygon with a nonzero wait gets H, one with a nonzero
    /// spindle speed gets S, and a down polygon with a nonzero speed gets F. Zero values stay zero,
    /// so polygons without a setting are not given one. Returns the same list instance that Init
    /// received, so the caller's list changes too.
    /// </summary>
    public PolygonList Get()
    {
      for (int i = 0; i < myPolygonList.List.Count; i++)
      {
        Polygon aPolygon = new Polygon(myPolygonList.List[i]);

        if (aPolygon.Wait != 0)
        {
          if (H != aPolygon.Wait)
          {
            aPolygon.Wait = H;
          }
        }

        if (aPolygon.SpindleSpeed != 0)
        {
          if (S != aPolygon.SpindleSpeed)
          {
            aPolygon.SpindleSpeed = S;
          }
        }

        if (aPolygon.IsDown() == true)
        {
          if (aPolygon.Speed != 0)
          {
            if (F != (decimal)aPolygon.Speed)
            {
              aPolygon.Speed = (float)F;
            }
          }
        }

        // Every entry is re-encoded and stored back, including polygons where nothing changed.
        myPolygonList.List[i] = aPolygon.ToByteArray();
      }

      return myPolygonList;
    }
  }

  public class RotateAndCornerSettings
  {
    public decimal ChasmIntervalDistance { get; set; } = 15;
    public decimal Altitude { get; set; } = 3;
    public decimal DepartureDistance { get; set; } = 10;
    public decimal MeasureDistance { get; set; } = 30;
    public decimal ChasmMinDepth { get; set; } = 1;
    public bool MeasureZHeight { get; set; } = false;
    public decimal Delta { get; set; } = 0;
    public int Corner { get; set; } = 0;

    private int myWidth = 800;
    public int Width
    {
      get { return myWidth; }
      set { myWidth = value; }
    }

    private int myHeight = 480;
    public int Height
    {
      get { return myHeight; }
      set { myHeight = value; }
    }


  }

  public class SingleSurfaceZBlockSettings
  {
    public int Width { get; set; } = 800;
    public int Height { get; set; } = 480;
    public decimal BlockHeight { get; set; } = 20;
    public decimal LiftAtTheEnd { get; set; } = 5;
  }

  public class SingleSurfaceSettings
  {
    public int Width { get; set; } = 800;
    public int Height { get; set; } = 480;
    public int Axis { get; set; } = 3;
    public int Direction { get; set; } = 1;
    public bool BackToStartingPosition { get; set; } = true;
  }

  public class SurfaceCenteringInsideSettings
  {
    decimal myStartDepth = 5;
    public decimal StartDepth
    {
      get { return myStartDepth; }
      set { myStartDepth = value; }
    }

    private bool myAxis = false;
    public bool Axis
    {
      get { return myAxis; }
      set { myAxis = value; }
    }

    private int myWidth = 800;
    public int Width
    {
      get { return myWidth; }
      set { myWidth = value; }
    }

    private int myHeight = 480;
    public int Height
    {
      get { return myHeight; }
      set { myHeight = value; }
    }
  }

  public class BoreholeSettings
  {
    decimal myStartDepth = 5;

    public decimal StartDepth
    {
      get { return myStartDepth; }
      set { myStartDepth = value; }
    }


    private int myWidth = 800;
    public int Width
    {
      get { return myWidth; }
      set { myWidth = value; }
    }

    private int myHeight = 480;
    public int Height
    {
      get { return myHeight; }
      set { myHeight = value; }
    }
  }

  public class CircleCenterOutsideSettings
  {
    public decimal ChasmIntervalDistance { get; set; } = 15;
    public decimal ChasmMinDepth { get; set; } = 1;
    public bool MeasureZHeight { get; set; } = false;
    public decimal Altitude { get; set; } = 3;

    public int Width { get; set; } = 800;

    public int Height { get; set; } = 480;

  }

  public class CornerInsideLeftDownSettings
  {
    private decimal myStartDepth = 30;
    public decimal StartDepth
    {
      get { return myStartDepth; }
      set { myStartDepth = value; }
    }

    public int Corner { get; set; } = 0;

    private int myWidth = 800;
    public int Width
    {
      get { return myWidth; }
      set { myWidth = value; }
    }

    private int myHeight = 480;
    public int Height
    {
      get { return myHeight; }
      set { myHeight = value; }
    }
  }

  /// <summary>
  /// Each nested settings object is created by its initializer, so a fresh instance has defaults
  /// for every routine. When deserializing, XmlSerializer replaces only the values present in the
  /// file.
  /// </summary>
  public class ScanEdgeSettings
  {
    public ListOfScanDataSettings ListOfScanDataSettings { get; set; } = new ListOfScanDataSettings();

    public CalibrationSettings CalibrationSettings { get; set; } = new CalibrationSettings();

    public CornerOutsideLeftDownSettings CornerOutsideLeftDownSettings { get; set; } = new CornerOutsideLeftDownSettings();

    public RotateAndCornerSettings RotateAndCornerSettings { get; set; } = new RotateAndCornerSettings();

    public CornerInsideLeftDownSettings CornerInsideLeftDownSettings { get; set; } = new CornerInsideLeftDownSettings();

    public BoreholeSettings BoreholeSettings { get; set; } = new BoreholeSettings();

    public CircleCenterOutsideSettings CircleCenterOutsideSettings { get; set; } = new CircleCenterOutsideSettings();

    public SurfaceCenteringOutsideSettings SurfaceCenteringOutsideSettings { get; set; } = new SurfaceCenteringOutsideSettings();

    public SurfaceCenteringInsideSettings SurfaceCenteringInsideSettings { get; set; } = new SurfaceCenteringInsideSettings();

    public SingleSurfaceSettings SingleSurfaceSettings { get; set; } = new SingleSurfaceSettings();

    public SingleSurfaceZBlockSettings SingleSurfaceZBlockSettings { get; set; } = new SingleSurfaceZBlockSettings();

    public bool ChangeZeroPoint { get; set; } = false;

    public bool ShowMessage { get; set; } = false;
  }
}
