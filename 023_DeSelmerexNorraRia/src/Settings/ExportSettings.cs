/*
 * Holds export options: a DIN flight height as a double defaulting to 2, and three vector and 3D
 * face switches that all start true. The empty constructor leaves these initializer values in
 * place.
 */
using System;

namespace De.Selmerex.NorraRia.Settings
{
  [Serializable()]
  public class ExportSettings
  {
    private double myDinFlightHeight = 2;
    private bool myDinVectors = true;
    private bool myDxfVectors = true;
    private bool myFace3D = true;
    
    public ExportSettings()
    {      
    }

    public double DinFlightHeight
    {
      get { return myDinFlightHeight; }
      set { myDinFlightHeight = value; }
    }
    public bool DinVectors
    {
      get { return myDinVectors; }
      set { myDinVectors = value; }
    }
    public bool DxfVectors
    {
      get { return myDxfVectors; }
      set { myDxfVectors = value; }
    }
    public bool Face3D
    {
      get { return myFace3D; }
      set { myFace3D = value; }
    }
  }
}
