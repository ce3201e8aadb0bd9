/*
 * Parses a grf XML file into a Grf5Data object and reports progress while doing so. Create opens
 * the file and runs Read, a forward-only pass that matches element names against C_GrfNode and
 * stores each value. Each polygon list goes to ReadPolygonList, which calls ReadTools,
 * ReadPolygons and ReadTxx on the same shared XmlTextReader, so every helper leaves the reader
 * where the next check expects it. The Version element must come before zero point, tool and
 * polygon data, because their decoding depends on the stored version string. IsThis makes a short
 * separate pass to decide which reader variant fits a file.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using De.Selmerex.Grf4;
using De.Selmerex.Help;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Grf5
{
  public class Grf5Reader : I_FileReader, I_GrfData
  {
    /// <summary>
    /// Polygons read so far, capped at myMaxPolygonCount; exposed as CurrentCount for progress.
    /// </summary>
    long myPolygonCount;
    /// <summary>
    /// Starts at 1 and grows by every PolygonCount value, so lists declaring 10, 20 and 5 polygons
    /// give a MaxCount of 36.
    /// </summary>
    long myMaxPolygonCount = 1;
    /// <summary>
    /// Version text such as "2.3". While it is empty, no version branch matches: ZeroPoint is
    /// skipped, and tools and polygons take the GRF4 conversion path.
    /// </summary>
    string myValueVersion = "";
    string myMessage = "";

    Grf5Data myGrfData;
    bool myGrf4;
    bool myGrf5;
    XmlTextReader myXmlTextReader;
    PolygonGRF4 myPolygonGrf4;
    Polygon myPolygon;

    public Grf5Reader()
    {
    }

    /// <summary>
    /// aGRF4 wins over aGRF5, and with both false the instance acts as the GRF8 reader.
    /// </summary>
    public Grf5Reader(bool aGRF4, bool aGRF5)
    {
      myGrf4 = aGRF4;
      myGrf5 = aGRF5;
    }

    //Does actual reading of the file
    private void Read()
    {
      PointF3D myPoint3D;
      PointD5D myPoint5D;

      myPolygonCount = 0;

      while (myXmlTextReader.Read())
      {
        if (myXmlTextReader.NodeType == XmlNodeType.Element)
        {
          if (myXmlTextReader.Name == C_GrfNode.Version)
          {
            myValueVersion = myXmlTextReader.ReadElementContentAsString();
            myGrfData.GRFVersion = myValueVersion;
          }

          // The byte size of the zero point depends on the version: 12 bytes for 2.1 (three axes),
          // 40 for 2.2 (five axes) and 48 for 2.3 (six axes). Missing axes are set to 0, and for
          // any other version Zero keeps its default.
          if (myXmlTextReader.Name == C_GrfNode.ZeroPoint)
          {
            byte[] myBytes;
            switch (myValueVersion)
            {
              case "2.1":
                myBytes = new byte[12];
                myXmlTextReader.ReadElementContentAsBinHex(myBytes, 0, myBytes.Length);
                myPoint3D = new PointF3D(myBytes, 0);
                myGrfData.Zero = new PointD6D(myPoint3D.X, myPoint3D.Y, myPoint3D.Z, 0, 0, 0);
                break;
              case "2.2":
                myBytes = new byte[40];
                myXmlTextReader.ReadElementContentAsBinHex(myBytes, 0, myBytes.Length);
                myPoint5D = new PointD5D(myBytes, 0);
                myGrfData.Zero = new PointD6D(myPoint5D.X, myPoint5D.Y, myPoint5D.Z, myPoint5D.A, myPoint5D.B, 0);
                break;
              case "2.3":
                myBytes = new byte[48];
                myXmlTextReader.ReadElementContentAsBinHex(myBytes, 0, myBytes.Length);
                myGrfData.Zero = new PointD6D(myBytes, 0);
                break;
            }
          }

          if (myXmlTextReader.Name == C_GrfNode.ZeroName) myGrfData.ZeroName = myXmlTextReader.ReadElementContentAsString();
          if (myXmlTextReader.Name == C_GrfNode.MaterialName) myGrfData.MaterialName = myXmlTextReader.ReadElementContentAsString();
          // MaterialSize and Offset are 24-byte BinHex blocks decoded as PointD3D; Factor is 32
          // bytes decoded as PointD4D.
          if (myXmlTextReader.Name == C_GrfNode.MaterialSize)
          {
            byte[] myByteArray = new byte[24];
            myXmlTextReader.ReadElementContentAsBinHex(myByteArray, 0, myByteArray.Length);
            myGrfData.MaterialSize = new PointD3D(myByteArray, 0);
          }
          if (myXmlTextReader.Name == C_GrfNode.MaterialColor) myGrfData.MaterialColor = myXmlTextReader.ReadElementContentAsInt();
          if (myXmlTextReader.Name == C_GrfNode.DocumentTitle) myGrfData.DocumentTitle = myXmlTextReader.ReadElementContentAsString();
          if (myXmlTextReader.Name == C_GrfNode.DocumentTheme) myGrfData.DocumentTheme = myXmlTextReader.ReadElementContentAsString();
          if (myXmlTextReader.Name == C_GrfNode.DocumentAuthor) myGrfData.DocumentAuthor = myXmlTextReader.ReadElementContentAsString();
          if (myXmlTextReader.Name == C_GrfNode.DocumentDescription) myGrfData.DocumentDescription = myXmlTextReader.ReadElementContentAsString();
          if (myXmlTextReader.Name == C_GrfNode.Day) myGrfData.Day = myXmlTextReader.ReadElementContentAsInt();
          if (myXmlTextReader.Name == C_GrfNode.Month) myGrfData.Month = myXmlTextReader.ReadElementContentAsInt();
          if (myXmlTextReader.Name == C_GrfNode.Year) myGrfData.Year = myXmlTextReader.ReadElementContentAsInt();

          if (myXmlTextReader.Name == C_GrfNode.Unit) myGrfData.Unit = myXmlTextReader.ReadElementContentAsDouble();
          if (myXmlTextReader.Name == C_GrfNode.Factor)
          {
            byte[] myByteArray = new byte[32];
            myXmlTextReader.ReadElementContentAsBinHex(myByteArray, 0, myByteArray.Length);
            myGrfData.Factor = new PointD4D(myByteArray, 0);
          }
          if (myXmlTextReader.Name == C_GrfNode.FactorType) myGrfData.FactorType = myXmlTextReader.ReadElementContentAsInt();
          if (myXmlTextReader.Name == C_GrfNode.Offset)
          {
            byte[] myByteArray = new byte[24];
            myXmlTextReader.ReadElementContentAsBinHex(myByteArray, 0, myByteArray.Length);
            myGrfData.MaterialOffset = new PointD3D(myByteArray, 0);
          }

          // The string passed is the name of the child element that holds this list's Polygon
          // entries.
          if (myXmlTextReader.Name == C_GrfNode.VectorList) myGrfData.Vectors = ReadPolygonList(C_GrfNode.Vectors);
          if (myXmlTextReader.Name == C_GrfNode.DrillList) myGrfData.Drills = ReadPolygonList(C_GrfNode.Drills);
          if (myXmlTextReader.Name == C_GrfNode.RadiusList) myGrfData.RadiusCorrection = ReadPolygonList(C_GrfNode.RadiusVectors);
        }
      }
    }

    /// <summary>
    /// Builds one PolygonList from the elements that follow a list start tag. The loop ends right
    /// after G41G42Tools is read, so that element must close each list; without it the loop reads
    /// to the end of the file.
    /// </summary>
    private PolygonList ReadPolygonList(string aNode)
    {
      PolygonList myList = new PolygonList();
      while (myXmlTextReader.Read())
      {
        if (myXmlTextReader.Name == C_GrfNode.Axis4InGrad) myList.Axis4InGrad = myXmlTextReader.ReadElementContentAsBoolean();
        if (myXmlTextReader.Name == C_GrfNode.DeviationAxis) myList.DeviationAxis = (DeviationAxis)myXmlTextReader.ReadElementContentAsInt();
        if (myXmlTextReader.Name == C_GrfNode.DataFrom) myList.DataFrom = (DataFrom)myXmlTextReader.ReadElementContentAsInt();
        if (myXmlTextReader.Name == C_GrfNode.Tools) ReadTools(myList);
        // Adds to the total across all lists instead of replacing it.
        if (myXmlTextReader.Name == C_GrfNode.PolygonCount) myMaxPolygonCount += myXmlTextReader.ReadElementContentAsLong();
        if (myXmlTextReader.Name == aNode) ReadPolygons(myList.List);
        if (myXmlTextReader.Name == C_GrfNode.ActiveTools) myList.ActiveTools = ReadTxx();
        if (myXmlTextReader.Name == C_GrfNode.G41G42Tools)
        {
          myList.G41G42Tools = ReadTxx();
          break;
        }
      }
      return myList;
    }

    /// <summary>
    /// Reads consecutive ToolProperty elements after the Tools start tag and stops at the first
    /// node with another name. Tools fill slots from index 0; entries past the 250th are decoded
    /// and then dropped.
    /// </summary>
    private void ReadTools(PolygonList aPolygonList)
    {
      int index = 0;
      myXmlTextReader.Read();
      while (myXmlTextReader.Read())
      {
        if (myXmlTextReader.Name != C_GrfNode.ToolProperty) break;

        string myBytesAsBinHex = myXmlTextReader.ReadElementContentAsString();
        // Each pair of hex characters becomes one byte, so "0AFF" yields {0x0A, 0xFF}; an odd
        // trailing character is dropped by the integer division.
        byte[] myBytes = new byte[myBytesAsBinHex.Length / 2];

        for (int i = 0; i < myBytes.Length; i++)
        {
          myBytes[i] = Convert.ToByte(myBytesAsBinHex.Substring(i * 2, 2), 16);
        }
        if (index < 250)
        {
          // Only 2.1 to 2.3 use the current ToolProperty layout; any other version, 2.0 included,
          // is converted from GRF4.
          if (myValueVersion == "2.1" || myValueVersion == "2.2" || myValueVersion == "2.3")
            aPolygonList.Tools.List[index++] = new ToolProperty(myBytes);
          else
            aPolygonList.Tools.List[index++] = GetToolProperty(myBytes);
        }
      }
    }

    /// <summary>
    /// Copies a GRF4 tool record field by field into a ToolProperty: Relay is widened to int and
    /// RadiusType maps to RadiusPType. Z2EmbossingPenBoth has no counterpart in the copy.
    /// </summary>
    private ToolProperty GetToolProperty(byte[] aToolPropery)
    {
      ToolPropertyGRF4 myTool4 = new ToolPropertyGRF4(aToolPropery, 0);
      ToolProperty myTool = new ToolProperty
      {
        Activ = myTool4.Activ,
        AddToEditing = myTool4.AddToEditing,
        Argb = myTool4.Argb,
        Clockwise = myTool4.Clockwise,
        CorrectionOfImmersionDepth = myTool4.CorrectionOfImmersionDepth,
        Depth = myTool4.Depth,
        Diameter = myTool4.Diameter,
        Name = myTool4.Name,
        NumberOfRevolutions = myTool4.NumberOfRevolutions,
        RadiusCorrection = myTool4.RadiusCorrection,
        RadiusPType = myTool4.RadiusType,
        Relay = (int)myTool4.Relay,
        RepetitionOfProcessing = myTool4.RepetitionOfProcessing,
        SpeedOfPullingOutTheTool = myTool4.SpeedOfPullingOutTheTool,
        T = myTool4.T,
        WorkingSpeedXY = myTool4.WorkingSpeedXY,
        WorkingSpeedZ = myTool4.WorkingSpeedZ
      };
      return myTool;
    }

    /// <summary>
    /// Adds every consecutive Polygon element as a 52-byte block and stops at the first node with
    /// another name. Versions 2.0 to 2.3 are stored as read; any other version goes through
    /// GetPolygon.
    /// </summary>
    private void ReadPolygons(List<byte[]> aList)
    {
      byte[] myBytes;
      myXmlTextReader.Read();
      while (myXmlTextReader.Read())
      {
        if (myXmlTextReader.Name != C_GrfNode.Polygon) break;
        myBytes = new byte[52];
        myXmlTextReader.ReadElementContentAsBinHex(myBytes, 0, myBytes.Length);
        // Keeps CurrentCount at or below MaxCount, so a progress ratio never exceeds 1.
        if (myMaxPolygonCount > myPolygonCount) myPolygonCount++;
        if (myValueVersion == "2.0" || myValueVersion == "2.1" || myValueVersion == "2.2" || myValueVersion == "2.3")
          aList.Add(myBytes);
        else
          aList.Add(GetPolygon(myBytes));

      }
    }

    /// <summary>
    /// Re-encodes one GRF4 polygon block as a Polygon byte array. The up or down state is set
    /// through SetDown or SetUp, and the pause flag through Pause.
    /// </summary>
    private byte[] GetPolygon(byte[] aBytes)
    {
      myPolygonGrf4 = new PolygonGRF4(aBytes);
      myPolygon = new Polygon(myPolygonGrf4.T);
      myPolygon.X = myPolygonGrf4.X;
      myPolygon.Y = myPolygonGrf4.Y;
      myPolygon.Z = myPolygonGrf4.Z;
      myPolygon.A = myPolygonGrf4.A;
      if (myPolygonGrf4.IsDown()) myPolygon.SetDown();
      else myPolygon.SetUp();
      myPolygon.ID = myPolygonGrf4.ID;
      myPolygon.Wait = myPolygonGrf4.Wait;
      // Value 1 selects G41, 2 selects G42, and any other value selects G40.
      switch (myPolygon.GetG4142())
      {
        case 1:
          myPolygon.SetG41();
          break;
        case 2:
          myPolygon.SetG42();
          break;
        default:
          myPolygon.SetG40();
          break;
      }
      myPolygon.Speed = myPolygonGrf4.Speed;
      myPolygon.SpindleSpeed = myPolygonGrf4.SpindleSpeed;
      myPolygon.Pause(myPolygonGrf4.IsPause());
      return myPolygon.ToByteArray();
    }

    /// <summary>
    /// Collects consecutive T elements until a node with another name appears. The cast to byte
    /// keeps only the low 8 bits, so 300 becomes 44.
    /// </summary>
    private List<Txx> ReadTxx()
    {
      List<Txx> ret = new List<Txx>();
      myXmlTextReader.Read();
      while (myXmlTextReader.Read())
      {
        if (myXmlTextReader.Name != C_GrfNode.T) break;
        ret.Add(new Txx((byte)myXmlTextReader.ReadElementContentAsInt()));
      }
      return ret;
    }

    public string FileType
    {
      get
      {
        if (myGrf4) return "*.grf4";
        if (myGrf5) return "*.grf5";
        return "*.grf8";
      }
    }
    public string Name
    {
      get
      {
        if (myGrf4) return "GRF4";
        if (myGrf5) return "GRF5";
        return "GRF8";
      }
    }
    public string Message { get { return myMessage; } }

    /// <summary>
    /// Parses into a fresh Grf5Data, replacing any earlier result, then recomputes the bounds of
    /// the vector and drill lists. On failure it stores the text in Message and rethrows it as a
    /// new Exception.
    /// </summary>
    public void Create(string aFile)
    {
      try
      {
        myGrfData = new Grf5Data();
        myXmlTextReader = new XmlTextReader(aFile);
        // With no resolver, the reader does not fetch external resources such as DTDs named by the
        // file.
        myXmlTextReader.XmlResolver = null;
        Read();
        myGrfData.Vectors.UpdateMinMax();
        myGrfData.Drills.UpdateMinMax();
      }
      catch (Exception e)
      {
        myMessage = e.Message;
        throw new Exception(myMessage);
      }
      finally
      {
        myXmlTextReader.Close();
      }
    }
    public bool ShowProperties(object aFormObject, HelpSettings aHelpSettings)
    {
      return false;
    }
    public Grf5Data Grf5Data
    {
      get { return myGrfData; }
    }
    /// <summary>
    /// Accepts major version 1 only for the GRF4 reader, and 2 only for the others. A parse error
    /// or a missing Version element (result 0) gives false.
    /// </summary>
    public bool IsThis(string aFile)
    {
      myXmlTextReader = new XmlTextReader(aFile);
      myXmlTextReader.XmlResolver = null;
      try
      {
        int myIsGrf = CheckFile();
        if (myIsGrf == 1 && myGrf4) return true;
        if (myIsGrf == 2 && !myGrf4) return true;
        return false;
      }
      catch
      {
        return false;
      }
      finally
      {
        myXmlTextReader.Close();
      }
    }
    /// <summary>
    /// Reads only until Autor, Product and Version have been counted three times together. Returns
    /// the first character of Version as a digit, so "2.3" gives 2; an empty or non-digit value
    /// throws, and IsThis turns that into false.
    /// </summary>
    private int CheckFile()
    {
      int ret = 0;
      int count = 0;
      myPolygonCount = 0;
      while (myXmlTextReader.Read())
      {
        if (myXmlTextReader.NodeType == XmlNodeType.Element)
        {
          if (myXmlTextReader.Name == C_GrfNode.Autor) count++;
          if (myXmlTextReader.Name == C_GrfNode.Product) count++;
          if (myXmlTextReader.Name == C_GrfNode.Version)
          {
            char[] myChar = new char[3];
            myChar = myXmlTextReader.ReadElementContentAsString().ToCharArray();
            ret = int.Parse(myChar[0].ToString());
            count++;
          }
        }
        if (count >= 3) break;

      }
      return ret; 
    }

    public long MaxCount { get { return myMaxPolygonCount; } }
    public long CurrentCount { get { return myPolygonCount; } }
  }
}
