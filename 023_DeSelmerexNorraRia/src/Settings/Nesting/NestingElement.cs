/*
 * Describes one nesting element: a file name, a count, an offset, a unit value and two polygon
 * lists. Both polygon lists are marked XmlIgnore. XML serialization therefore writes only the
 * scalar fields, and a deserialized element starts with the empty lists from the field
 * initializers.
 */
using De.Selmerex.Utility.CNC;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings.Nesting
{
  public class NestingElement
  {
    private string myFile = "";
    // Nesting
    private int myNumber = 1;
    private decimal myOffset = 0;
    private double myUnit = 0;
    private PolygonList myRadiusPolygonList = new PolygonList();
    private PolygonList mySourcePolygonList = new PolygonList();

    public string File
    {
      get { return myFile; }
      set { myFile = value; }
    }

    public int Number
    {
      get { return myNumber; }
      set { myNumber = value; }
    }


    public decimal Offset
    {
      get { return myOffset; }
      set { myOffset = value; }
    }


    public double Unit
    {
      get { return myUnit; }
      set { myUnit = value; }
    }

    [XmlIgnore]
    public PolygonList RadiusPolygonList
    {
      get { return myRadiusPolygonList; }
      set { myRadiusPolygonList = value; }
    }

    [XmlIgnore]
    public PolygonList SourcePolygonList
    {
      get { return mySourcePolygonList; }
      set { mySourcePolygonList = value; }
    }
  }
}
