/*
 * Gathers the options for nesting: rotation counts and refinements, rotation angles, an
 * optimization target, x and y coordinate weights, HulMode, and the list of elements to nest. Each
 * option group pairs an on flag with its values. The element list is XmlIgnore, so saving these
 * settings through XmlSerializer stores the options but not the elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings.Nesting
{
  public class NestingSettings
  {
    private int myNrOfRotationsNrOfRefinements = 0;
    private bool myRotationAnglesOn = false;
    private decimal myRotationAnglesAngles = 0;
    private int myRotationAnglesNrOfAngles = 0;
    private bool myOptimizationTargetOn = false;
    private int myOptimizationTargetId = 0;
    private bool myViewAddNesting = false;
    private bool myCoordinateWeightsOn = false;
    private decimal myCoordinateWeightsWx = 0;
    private decimal myCoordinateWeightsWy = 0;

    /// <summary>
    /// Excluded from XML. Elements are not persisted with these settings, and a deserialized
    /// instance holds the fresh empty list from the field initializer.
    /// </summary>
    [XmlIgnore]
    public List<NestingElement> NestingElements
    {
      get { return myNestingElements; }
      set { myNestingElements = value; }
    }

    /// <summary>
    /// Declared after its property. Field initializers still run before any constructor body, so
    /// the getter returns this list from the moment the instance exists.
    /// </summary>
    private List<NestingElement> myNestingElements = new List<NestingElement>();

    private bool myEditNrOfRotationsOn = true;
    /// <summary>
    /// Backed by myEditNrOfRotationsOn, which starts true, while every other on flag in this class
    /// starts false.
    /// </summary>
    public bool NrOfRotationsOn280618
    {
      get { return myEditNrOfRotationsOn; }
      set { myEditNrOfRotationsOn = value; }
    }

    private int myNrOfRotationsNrOfAngles = 10;
    public int NrOfRotationsNrOfAngles
    {
      get { return myNrOfRotationsNrOfAngles; }
      set { myNrOfRotationsNrOfAngles = value; }
    }

    public int NrOfRotationsNrOfRefinements
    {
      get { return myNrOfRotationsNrOfRefinements; }
      set { myNrOfRotationsNrOfRefinements = value; }
    }

    public bool RotationAnglesOn280618
    {
      get { return myRotationAnglesOn; }
      set { myRotationAnglesOn = value; }
    }
    public decimal RotationAnglesAngles
    {
      get { return myRotationAnglesAngles; }
      set { myRotationAnglesAngles = value; }
    }
    public int RotationAnglesNrOfAngles
    {
      get { return myRotationAnglesNrOfAngles; }
      set { myRotationAnglesNrOfAngles = value; }
    }
    public bool OptimizationTargetOn
    {
      get { return myOptimizationTargetOn; }
      set { myOptimizationTargetOn = value; }
    }
    public int OptimizationTargetId
    {
      get { return myOptimizationTargetId; }
      set { myOptimizationTargetId = value; }
    }

    public bool ViewAddNestingSettings
    {
      get { return myViewAddNesting; }
      set { myViewAddNesting = value; }
    }
    public bool CoordinateWeightsOn
    {
      get { return myCoordinateWeightsOn; }
      set { myCoordinateWeightsOn = value; }
    }

    public decimal CoordinateWeightsWx
    {
      get { return myCoordinateWeightsWx; }
      set { myCoordinateWeightsWx = value; }
    }

    public decimal CoordinateWeightsWy
    {
      get { return myCoordinateWeightsWy; }
      set { myCoordinateWeightsWy = value; }
    }

    /// <summary>
    /// Starts at 2. The setter checks no range, so any int is kept as given.
    /// </summary>
    private int myHulMode = 2;
    public int HulMode
    {
      get { return myHulMode; }
      set { myHulMode = value; }
    }
  }
}
