/*
 * Holds vacuum options: On and Invert flags, a VacuumType mode that starts at IfInArea, three area
 * lists that start empty, and a Module.
 */
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
 public class VacuumSettings
 {
  private bool myOn;

  public bool On {
   get { return myOn; }
   set { myOn=value; }
  }

  private bool myInvert;

  public enum VacuumType {
   /// <summary>
   /// XmlEnum stores each mode as a digit from 0 to 3, so renaming a member keeps saved files
   /// readable, but changing a digit does not.
   /// </summary>
   [XmlEnum("0")]
   Variable,
   [XmlEnum("1")]
   IfInArea,
   [XmlEnum("2")]
   Permanently,
   [XmlEnum("3")]
   PermanentlyIfInArea
  }

  private VacuumType myType = VacuumType.IfInArea;

  public bool Invert {
   get { return myInvert; }
   set { myInvert=value; }
  }

  private List<VacuumArea> myVacuumArea = new List<VacuumArea>();

  public List<VacuumArea> VacuumArea {
   get { return myVacuumArea; }
   set { myVacuumArea=value; }
  }

  private List<VacuumArea> myVacuumAreaDrawing = new List<VacuumArea>();

  public List<VacuumArea> VacuumAreaDrawing {
   get { return myVacuumAreaDrawing; }
   set { myVacuumAreaDrawing=value; }
  }

  /// <summary>
  /// Written with the Settings prefix, this list uses the same VacuumArea type as the two lists
  /// above.
  /// </summary>
  private List<Settings.VacuumArea> myVacuumAreaDrawingNotUsed = new List<VacuumArea>();

  public List<Settings.VacuumArea> VacuumAreaDrawingNotUsed
  {
				get { return myVacuumAreaDrawingNotUsed; }
				set { myVacuumAreaDrawingNotUsed = value; }
		}

		private Module myMod;

  public Module Mod {
   get { return myMod; }
   set { myMod=value; }
  }
  public VacuumSettings.VacuumType VType {
   get { return myType; }
   set { myType=value; }
  }
 }
}
