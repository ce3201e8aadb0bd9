/*
 * Settings for DXF drawings: the tool list, a unit factor, arc detail, an optional vector length,
 * a default import switch and dialog switches. DxfToolProperty pairs a tool number with an import
 * flag.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.Formulary;
using System.Xml.Serialization;

namespace De.Selmerex.Utility.CNC
{
  [Serializable]
  public class DxfProperties
  {
    private ToolList myTools = new ToolList();
    private List<DxfToolProperty> myToolSet = new List<DxfToolProperty>();
    /// <summary>
    /// The float literal is widened to double, and 1.0 is exact, so the default factor is 1.
    /// </summary>
    private double myUnit = 1.0f;
    private bool myDefaultLImportOff = false;

    private ArcDetail myDinCircle = ArcDetail.Medium;
    private decimal myVectorLength = 0.2M;
    private bool myUseVectorLength = false;
    private bool myIgnoreZ = true;
    private bool myViewPropertiesDialog = true;
    private bool myShowDxfLayerDlg = true;


    public ToolList ToolList
    {
      get { return myTools; }
      set { myTools = value; }
    }

    /// <summary>
    /// Excluded from XML serialization, so after XML loading it holds only the empty list from the
    /// field initializer, while ToolList is written and read.
    /// </summary>
    [XmlIgnore]
    public List<DxfToolProperty> ToolSet
    {
      get { return myToolSet; }
      set { myToolSet = value; }
    }

    public double Unit
    {
      get { return myUnit; }
      set { myUnit = value; }
    }

    public bool DefaultImportOff
    {
      get { return myDefaultLImportOff; }
      set { myDefaultLImportOff = value; }
    }

    public ArcDetail ArcDetail
    {
      get { return myDinCircle; }
      set { myDinCircle = value; }
    }

    public decimal VectorLength
    {
      get { return myVectorLength; }
      set { myVectorLength = value; }
    }
    public bool UseVectorLength
    {
      get { return myUseVectorLength; }
      set { myUseVectorLength = value; }
    }
    /// <summary>
    /// Returns the stored length only when UseVectorLength is set and returns 0 otherwise, so
    /// callers can pass the result on without checking the switch.
    /// </summary>
    public decimal GetVectorLength()
    {
      if (UseVectorLength)
      {
        return myVectorLength;
      }
      else
      {
        return (decimal)0.0;
      }
    }
    public bool IgnoreZ
    {
      get { return true; }
      set { myIgnoreZ = value; }
    }
    public bool ViewPropertiesDialog
    {
      get { return myViewPropertiesDialog; }
      set { myViewPropertiesDialog = value; }
    }
    public bool ShowDxfLayerDlg
    {
      get { return myShowDxfLayerDlg; }
      set { myShowDxfLayerDlg = value; }
    }
  }
  /// <summary>
  /// Pairs a tool number with whether that tool is imported. The class has no parameterless
  /// constructor.
  /// </summary>
  public class DxfToolProperty
  {
    public DxfToolProperty(byte aTool, bool aImport)
    {
      Tool = aTool;
      Import = aImport;
    }
    public byte Tool { get; set; }
    public bool Import { get; set; }
  }

}
