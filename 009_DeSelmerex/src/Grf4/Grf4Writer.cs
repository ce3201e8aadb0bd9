/*
 * Saves a drawing in the older GRF record layout by reusing the newer XML writer. The constructor
 * repacks the older data into the newer writer's data. The two overrides turn each polygon and
 * tool into its older binary record just before it is hex-written, and the header version reads
 * "1.0".
 */
using De.Selmerex.Grf5;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Grf4
{
  /// <summary>
  /// Writes a drawing as GRF of version 1.0: the same document as Grf5Writer, with every polygon
  /// as a PolygonGRF4 record and every tool as a ToolPropertyGRF4 record.
  /// </summary>
  public class Grf4Writer : Grf5Writer
  {
    /// <summary>
    /// The four-axis zero gains the two extra axes as 0; the three lists are handed over as the
    /// same objects, not copied.
    /// </summary>
    public Grf4Writer(string aFullPath, Grf4Data aData)
      : base(aFullPath, new Grf5Data
      {
        Zero = new PointD6D(aData.Zero.X, aData.Zero.Y, aData.Zero.Z, aData.Zero.A, 0, 0),
        Drills = aData.Drills,
        Vectors = aData.Vectors,
        RadiusCorrection = aData.RadiusCorrection,
        Unit = aData.Unit,
        Factor = aData.Factor
      })
    {
    }

    protected override string Version { get { return "1.0"; } }

    protected override byte[] GetPolygon(byte[] aPolygon)
    {
      return new PolygonGRF4(new Polygon(aPolygon)).ToByteArray();
    }

    protected override byte[] GetTool(ToolProperty aTool)
    {
      // RadiusPType feeds RadiusType, and Relay is narrowed to a byte.
      return new ToolPropertyGRF4
      {
        Activ = aTool.Activ,
        AddToEditing = aTool.AddToEditing,
        Argb = aTool.Argb,
        Clockwise = aTool.Clockwise,
        CorrectionOfImmersionDepth = aTool.CorrectionOfImmersionDepth,
        Depth = aTool.Depth,
        Diameter = aTool.Diameter,
        Name = aTool.Name,
        NumberOfRevolutions = aTool.NumberOfRevolutions,
        RadiusCorrection = aTool.RadiusCorrection,
        RadiusType = aTool.RadiusPType,
        Relay = (byte)aTool.Relay,
        RepetitionOfProcessing = aTool.RepetitionOfProcessing,
        SpeedOfPullingOutTheTool = aTool.SpeedOfPullingOutTheTool,
        T = aTool.T,
        WorkingSpeedXY = aTool.WorkingSpeedXY,
        WorkingSpeedZ = aTool.WorkingSpeedZ
      }.ToByteArray();
    }
  }
}
