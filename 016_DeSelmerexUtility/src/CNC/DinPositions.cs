/*
 * Defines a numbered, named position with X, Y, Z, A and B values as decimals. It also defines a
 * settings list of such positions, which CreateList fills up to ten entries with placeholder
 * positions.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;
using System.Xml.Serialization;
using System.Xml;

namespace De.Selmerex.Utility.CNC
{
  [Serializable]
  public class DinPosition
  {
    private int myNumber = 0;
    private string myText;
    private decimal myX = 0;
    private decimal myY = 0;
    private decimal myZ = 0;
    private decimal myA = 0;
    private decimal myB = 0;

    /// <summary>
    /// XmlSerializer needs a public parameterless constructor to rebuild list items.
    /// </summary>
    public DinPosition()
    { }
    public DinPosition(int aNumber, string aText, decimal aX, decimal aY, decimal aZ,
      decimal aA, decimal aB)
    {
      Number = aNumber;
      Text = aText;
      X = aX;
      Y = aY;
      Z = aZ;
      A = aA;
      B = aB;
    }

    public int Number
    {
      get { return myNumber; }
      set { myNumber = value; }
    }
    public string Text
    {
      get { return myText; }
      set { myText = value; }
    }
    public decimal X
    {
      get { return myX; }
      set { myX = value; }
    }
    public decimal Y
    {
      get { return myY; }
      set { myY = value; }
    }
    public decimal Z
    {
      get { return myZ; }
      set { myZ = value; }
    }
    public decimal A
    {
      get { return myA; }
      set { myA = value; }
    }
    public decimal B
    {
      get { return myB; }
      set { myB = value; }
    }
  }

  public class DinPositionsSettings
  {
    public const int C_Counts = 10;
    private List<DinPosition> myPositions = new List<DinPosition>();
    /// <summary>
    /// With XmlElement on the list, XmlSerializer writes each item as a Position element directly,
    /// with no enclosing element for the list.
    /// </summary>
    [XmlElement("Position", Type = typeof(DinPosition))]
    public List<DinPosition> Positions
    {
      get { return myPositions; }
      set { myPositions = value;}
    }
    
    public void CreateList()
    {
      if (Positions.Count < C_Counts)
      {
        // Pads from the current count, so a list with 3 entries gets numbers 4 to 10 appended.
        // Lists that already hold ten or more entries are left as they are.
        for (int i = Positions.Count; i < C_Counts; i++)
        {
          Positions.Add(new DinPosition(i + 1, "not used", 0, 0, 0, 0, 0));
        }
      }
    }
  }
}
