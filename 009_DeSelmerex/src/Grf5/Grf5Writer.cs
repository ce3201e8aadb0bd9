/*
 * Writes a drawing as one GRF XML file in a single Save call. Save writes the header and document
 * fields, then passes each of the three polygon lists to WritePolygonList, which writes tools,
 * polygons and tool numbers; binary parts go through WriteBinHex as hex text. GetPolygon, GetTool
 * and Version are the hooks a subclass overrides to put an older record layout into the same
 * document. CurrentCount counts the polygons written against MaxCount, and Saved with Message
 * report the outcome.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.Grf5
{
  /// <summary>
  /// Writes a drawing as GRF XML in the layout Grf5Reader reads: an indented document whose header
  /// names product, author and version, then the material and document data, then the vector,
  /// drill and radius lists, each ending with G41G42Tools.
  /// </summary>
  public class Grf5Writer : I_FileWriter
  {
    protected const string C_Product = "norraRia";
    protected const string C_Autor = "Selmerex";
    readonly string myFullPath;
    readonly Grf5Data myData;
    /// <summary>
    /// Polygons written so far in the running Save; reset at its start.
    /// </summary>
    long myCount;
    /// <summary>
    /// Starts at 1, as Save keeps it, so MaxCount is never zero.
    /// </summary>
    long myMaxCount = 1;

    public Grf5Writer(string aFullPath, Grf5Data aData)
    {
      myFullPath = aFullPath;
      myData = aData;
    }

    public long CurrentCount { get { return myCount; } }
    public long MaxCount { get { return myMaxCount; } }
    public string Message { get; private set; } = "";
    public bool Saved { get; private set; }

    /// <summary>
    /// Version written into the header; it also tells the reader the layout of the records.
    /// </summary>
    protected virtual string Version { get { return "2.3"; } }

    /// <summary>
    /// The base writes the stored polygon bytes unchanged.
    /// </summary>
    protected virtual byte[] GetPolygon(byte[] aPolygon)
    {
      return aPolygon;
    }

    protected virtual byte[] GetTool(ToolProperty aTool)
    {
      return aTool.ToByteArray();
    }

    /// <summary>
    /// A failure leaves Saved false with the reason in Message.
    /// </summary>
    public void Save()
    {
      // Reset first, so a repeated Save reports only its own run.
      Saved = false;
      myCount = 0;
      // Total polygons of all three lists, at least 1. For example, 10 vectors, 3 drills and no
      // radius vectors give 13; all lists empty give 1, while CurrentCount then stays 0.
      myMaxCount = Math.Max(1, myData.Vectors.List.Count + myData.Drills.List.Count + myData.RadiusCorrection.List.Count);
      try
      {
        // The using disposes the writer and closes the file, also when a write throws.
        using (XmlTextWriter w = new XmlTextWriter(myFullPath, Encoding.UTF8))
        {
          w.Formatting = Formatting.Indented;
          w.WriteStartDocument();
          w.WriteStartElement(C_GrfNode.Grf);
          w.WriteStartElement(C_GrfNode.Header);
          w.WriteElementString(C_GrfNode.Product, C_Product);
          w.WriteElementString(C_GrfNode.Autor, C_Autor);
          w.WriteElementString(C_GrfNode.Version, Version);
          w.WriteEndElement();
          WriteBinHex(w, C_GrfNode.ZeroPoint, myData.Zero.ToByteArray());
          // A null ZeroName is written as an empty element.
          w.WriteElementString(C_GrfNode.ZeroName, myData.ZeroName ?? "");
          w.WriteElementString(C_GrfNode.MaterialName, myData.MaterialName);
          WriteBinHex(w, C_GrfNode.MaterialSize, myData.MaterialSize.ToByteArray());
          w.WriteElementString(C_GrfNode.MaterialColor, XmlConvert.ToString(myData.MaterialColor));
          w.WriteElementString(C_GrfNode.DocumentTitle, myData.DocumentTitle);
          w.WriteElementString(C_GrfNode.DocumentTheme, myData.DocumentTheme);
          w.WriteElementString(C_GrfNode.DocumentAuthor, myData.DocumentAuthor);
          w.WriteElementString(C_GrfNode.DocumentDescription, myData.DocumentDescription);
          w.WriteElementString(C_GrfNode.Day, XmlConvert.ToString(myData.Day));
          w.WriteElementString(C_GrfNode.Month, XmlConvert.ToString(myData.Month));
          w.WriteElementString(C_GrfNode.Year, XmlConvert.ToString(myData.Year));
          w.WriteElementString(C_GrfNode.Unit, XmlConvert.ToString(myData.Unit));
          WriteBinHex(w, C_GrfNode.Factor, myData.Factor.ToByteArray());
          w.WriteElementString(C_GrfNode.FactorType, XmlConvert.ToString(myData.FactorType));
          WriteBinHex(w, C_GrfNode.Offset, myData.MaterialOffset.ToByteArray());
          WritePolygonList(w, C_GrfNode.VectorList, C_GrfNode.Vectors, myData.Vectors);
          WritePolygonList(w, C_GrfNode.DrillList, C_GrfNode.Drills, myData.Drills);
          WritePolygonList(w, C_GrfNode.RadiusList, C_GrfNode.RadiusVectors, myData.RadiusCorrection);
          w.WriteEndElement();
          w.WriteEndDocument();
        }
        // Reached only after the writer is disposed, so an error while closing also leaves Saved
        // false.
        Saved = true;
      }
      catch (Exception e)
      {
        // Message keeps the last failure; a later successful Save does not clear it.
        Message = e.Message;
      }
    }

    /// <summary>
    /// Child order per list: Axis4InGrad, deviation axis, data source, tools, polygon count,
    /// polygons, active tools, G41/G42 tools.
    /// </summary>
    void WritePolygonList(XmlTextWriter w, string aListNode, string aNode, PolygonList aList)
    {
      w.WriteStartElement(aListNode);
      w.WriteElementString(C_GrfNode.Axis4InGrad, XmlConvert.ToString(aList.Axis4InGrad));
      w.WriteElementString(C_GrfNode.DeviationAxis, XmlConvert.ToString((int)aList.DeviationAxis));
      w.WriteElementString(C_GrfNode.DataFrom, XmlConvert.ToString((int)aList.DataFrom));
      w.WriteStartElement(C_GrfNode.Tools);
      foreach (ToolProperty tool in aList.Tools.List)
        WriteBinHex(w, C_GrfNode.ToolProperty, GetTool(tool));
      w.WriteEndElement();
      // The count is written before the polygons it describes.
      w.WriteElementString(C_GrfNode.PolygonCount, XmlConvert.ToString((long)aList.List.Count));
      w.WriteStartElement(aNode);
      foreach (byte[] polygon in aList.List)
      {
        WriteBinHex(w, C_GrfNode.Polygon, GetPolygon(polygon));
        // Advances once per polygon across all lists, so it ends at MaxCount unless every list is
        // empty.
        myCount++;
      }
      w.WriteEndElement();
      WriteTxx(w, C_GrfNode.ActiveTools, aList.ActiveTools);
      WriteTxx(w, C_GrfNode.G41G42Tools, aList.G41G42Tools);
      w.WriteEndElement();
    }

    static void WriteTxx(XmlTextWriter w, string aNode, List<Txx> aList)
    {
      w.WriteStartElement(aNode);
      // A null list still yields the empty element.
      if (aList != null)
        foreach (Txx t in aList)
          w.WriteElementString(C_GrfNode.T, XmlConvert.ToString(t.T));
      w.WriteEndElement();
    }

    static void WriteBinHex(XmlTextWriter w, string aNode, byte[] aBytes)
    {
      w.WriteStartElement(aNode);
      // Each byte becomes two hex digits, so a 52-byte record is 104 characters.
      w.WriteBinHex(aBytes, 0, aBytes.Length);
      w.WriteEndElement();
    }
  }
}
