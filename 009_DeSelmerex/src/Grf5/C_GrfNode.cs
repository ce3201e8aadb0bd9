/*
 * Holds the XML element names of a grf document as string constants. Grf5Reader recognises each
 * element by comparing the reader's current Name with one of these values. The match is exact and
 * case-sensitive, so each constant must equal the file's spelling character for character.
 * Renaming one changes which elements are recognised.
 */
namespace De.Selmerex.Grf5
{
  public class C_GrfNode
  {
    public const string Grf = "Grf";
    public const string Header = "Header";
    public const string Product = "Product";
    /// <summary>
    /// Autor, Product and Version are the elements CheckFile counts when it sniffs a file; it stops
    /// scanning once three have been seen.
    /// </summary>
    public const string Autor = "Autor";
    public const string Version = "Version";

    public const string MaterialSize = "MaterialSize";
    public const string MaterialColor = "MaterialColor";
    public const string Polygon = "Polygon";
    public const string Bytes = "Bytes";
    public const string BytesLength = "BytesLength";
    public const string VectorList = "VectorList";
    public const string DrillList = "DrillList";
    public const string RadiusList = "RadiusList";
    public const string Tools = "Tools";
    public const string ToolProperty = "ToolProperty";
    public const string ToolSequence = "ToolSequence";

    public const string PolygonCount = "PolygonCount";
    public const string PolygonTotal = "PolygonTotal";
    public const string ActiveTools = "ActiveTools";
    public const string G41G42Tools = "G41G42Tools";

    public const string Axis4InGrad = "Axis4InGrad";
    public const string DeviationAxis = "DeviationAxis";
    public const string XYZTypeOfFirstPolygon = "XYZTypeOfFirstPolygon";
    public const string ZeroPoint = "ZeroPoint";
    public const string ZeroName = "ZeroName";
    public const string X = "X";
    public const string Y = "Y";
    public const string Z = "Z";
    public const string A = "A";
    public const string B = "B";
    /// <summary>
    /// T names each entry inside the ActiveTools and G41G42Tools lists read by ReadTxx.
    /// </summary>
    public const string T = "T";
    public const string MaterialName = "MaterialName";
    public const string MaterialHeight = "MaterialHeight";
    public const string ToolLength = "ToolLength";
    public const string Factor = "Factor";
    public const string FactorType = "FactorType";
    public const string Unit = "Unit";

    public const string Offset = "Offset";
    public const string DocumentTitle = "DocumentTitle";
    public const string DocumentTheme = "DocumentTheme";
    public const string DocumentAuthor = "DocumentAuthor";
    public const string DocumentDescription = "DocumentDescription";
    public const string Day = "Day";
    public const string Month = "Month";
    public const string Year = "Year";
    public const string DataFrom = "DataFrom";
    /// <summary>
    /// Vectors, RadiusVectors and Drills are the names ReadPolygonList receives for the element
    /// holding the Polygon entries of VectorList, RadiusList and DrillList respectively.
    /// </summary>
    public const string Vectors = "Vectors";
    public const string RadiusVectors = "RadiusVectors";
    public const string Drills = "Drills";
  }
}
