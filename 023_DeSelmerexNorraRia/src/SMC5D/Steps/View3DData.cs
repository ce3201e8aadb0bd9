/*
 * Collects points for the 3D preview in layers. Each Add opens a new layer when none exists or the
 * tool number changes, so consecutive points of one tool share a layer. Each point is then encoded
 * as bytes into the last layer. Only X, Y, Z and the up/down flag are recorded.
 */
using De.Selmerex.Utility.CNC;
using Position3d = De.Selmerex.Source.Position;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Move;
using System.Drawing;

namespace De.Selmerex.NorraRia.SMC5D.Steps {
  public class View3DData {
    #region Members

    private List<Layer> myLayers = new List<Layer>();
    /// <summary>
    /// One instance is reused for every point and serialized immediately, so each stored entry
    /// reflects the point of that call.
    /// </summary>
    Position3d myPosition3D;
    #endregion

    public List<Layer> Layers {
      get {
        return myLayers;
      }
    }
    #region Public Methods

    public void Add(Step aStep, ToolProperty aProperty) {
      if (Layers.Count == 0 || Layers[Layers.Count - 1].Txx != aProperty.T) {
        Layer NeuAnlage = new Layer(Layer.SourceType.Drawing3D, aStep.Index, aProperty.T, aProperty.Diameter);
        NeuAnlage.Color = Color.FromArgb(aProperty.Argb);
        myLayers.Add(NeuAnlage);
      }
      myPosition3D.X = (float)aStep.X;
      myPosition3D.Y = (float)aStep.Y;
      myPosition3D.Z = (float)aStep.Z;
      myPosition3D.IndexOfLine = aStep.ID;
      // Only down points widen the layer's bounds, so travel moves do not enlarge them.
      if (aStep.Down) {
        myPosition3D.SetDown();
        myLayers[myLayers.Count - 1].UpdateMinMax(myPosition3D);
      } else {
        myPosition3D.SetUp();
      }
      myLayers[myLayers.Count - 1].List.Add(myPosition3D.ToByteArray());
    }

    /// <summary>
    /// The layer starts at the polygon ID here, and IndexOfLine is not set, so it keeps the value
    /// from the previous Add.
    /// </summary>
    public void Add(Polygon aPolygon, ToolProperty aProperty) {
      if (Layers.Count == 0 || Layers[Layers.Count - 1].Txx != aProperty.T) {
        Layer NeuAnlage = new Layer(Layer.SourceType.Drawing3D, aPolygon.ID, aProperty.T, aProperty.Diameter);
        NeuAnlage.Color = Color.FromArgb(aProperty.Argb);
        myLayers.Add(NeuAnlage);
      }
      myPosition3D.X = aPolygon.X;
      myPosition3D.Y = aPolygon.Y;
      myPosition3D.Z = aPolygon.Z;
      if (aPolygon.IsDown()) {
        myPosition3D.SetDown();
        myLayers[myLayers.Count - 1].UpdateMinMax(myPosition3D);
      } else {
        myPosition3D.SetUp();
      }
      myLayers[myLayers.Count - 1].List.Add(myPosition3D.ToByteArray());
    }
    #endregion
  }
}
