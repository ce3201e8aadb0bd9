/*
 * Settings for HPGL data: the first line text, which defaults to the HPGL initialise command IN;,
 * a unit factor, arc detail, an optional vector length and two load switches.
 */
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
  public class HpglProperties
  {
    private string myHpglFirstLine = "IN;";
    private double myUnit = (double)0.025;
    private bool myViewPropertiesDialog = true;
    /// <summary>
    /// Arc detail starts at Medium, as in the other format settings.
    /// </summary>
    private ArcDetail myHpglCircle = ArcDetail.Medium;
    private decimal myVectorLength = 0.2M;
    private bool myUseVectorLength = false;
    private bool myLoadExactly = false;
    private bool myPUOff = false;
    public HpglProperties()
    { }
    public string HpglFirstLine
    {
      get { return myHpglFirstLine; }
      set { myHpglFirstLine = value; }
    }
    public double Unit
    {
      get { return myUnit; }
      set { myUnit = value; }
    }
    public bool ViewPropertiesDialog
    {
      get { return myViewPropertiesDialog; }
      set { myViewPropertiesDialog = value; }
    }
    public ArcDetail ArcSolution
    {
      get { return myHpglCircle; }
      set { myHpglCircle = value; }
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
    /// Yields the vector length only when UseVectorLength is true and 0 otherwise, following the
    /// same rule as the DXF settings.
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
    public bool LoadExactly
    {
      get { return myLoadExactly; }
      set { myLoadExactly = value; }
    }
    public bool PUOff
    {
      get { return myPUOff; }
      set { myPUOff = value; }
    }



  }
}
