/*
 * Holds one material entry with its ID, name, material number, start and max power, thickness,
 * comment and XY working speed. Every field is exposed through public get and set properties,
 * which lets XmlSerializer read and write them. ToString turns the entry into a single line.
 */
using System;

namespace De.Selmerex.SMC5D.Settings.Laser
{
 [Serializable()]
 public class LaserMaterial
 {
  private ushort myID=0;

  public ushort ID
  {
   get { return myID; }
   set { myID = value; }
  }
  private string myMaterial="";

  public string Material
  {
   get { return myMaterial; }
   set { myMaterial = value; }
  }
  private string myMaterialNumber="";

  public string MaterialNumber
  {
   get { return myMaterialNumber; }
   set { myMaterialNumber = value; }
  }

  private decimal myStartPower = 0;

  public decimal StartPower
  {
   get { return myStartPower; }
   set { myStartPower = value; }
  }

  private decimal myMaxPower=0;

  public decimal MaxPower
  {
   get { return myMaxPower; }
   set { myMaxPower = value; }
  }

  private decimal myMaterialThickness=0;

  public decimal MaterialThickness
  {
   get { return myMaterialThickness; }
   set { myMaterialThickness = value; }
  }

  private string myComment="";

  public string Comment
  {
   get { return myComment; }
   set { myComment = value; }
		}

  /// <summary>
  /// WorkingSpeedXY reads and writes this field, which starts at 20.
  /// </summary>
  private double myMaxSpeedXY = 20;

  public LaserMaterial()
  { }
  public LaserMaterial(ushort aID) { ID=aID; }

  public double WorkingSpeedXY
  {
   get { return myMaxSpeedXY; }
   set { myMaxSpeedXY = value; }
  }

  public override string ToString()
  {
   // For ID 3, number "A1", material "Steel" and thickness 2M, this returns "3, A1, Steel, 2mm".
   return ID.ToString()+", "+MaterialNumber+", "+Material+", "+MaterialThickness.ToString()+"mm";
  }
 }
}
