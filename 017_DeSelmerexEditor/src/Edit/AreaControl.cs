/*
 * Checks whether the drawing fits on the material and whether the material fits inside the
 * machine's travel. IsDrawInMaterial tests the vector list and then the drill list against a
 * rectangle that starts at the material zero from the position store and extends by the material
 * size from the settings. IsMaterialInArea tests that rectangle against the axis lengths, and
 * IsPointMMInArea tests one millimetre point against them. Everything is read through the shared
 * CncEditor, and the class keeps no state of its own.
 */
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Editor.Edit
{
  public class AreaControl
  {
    private CncEditor myCncEditor;
    public AreaControl(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }
    public bool IsDrawInMaterial()
    {
      // Vectors are checked before drills, and the first list that fails returns false.
      if (!IsPolygonListInMaterial(myCncEditor.GetVectors()))
      {
        return false;
      }
      if (!IsPolygonListInMaterial(myCncEditor.GetDrills()))
      {
        return false;
      }
      return true;
    }

    private bool IsPolygonListInMaterial(PolygonList aPolygonList)
    {
      // An empty list has nothing that could lie outside the material, so it passes.
      if (aPolygonList.List.Count == 0)
        return true;

      bool isActive = false;
      // The bounds test runs only if at least one tool in ActiveTools is switched on in the tool
      // table; otherwise nothing from this list is cut and it passes.
      for (int x = 0; x < aPolygonList.ActiveTools.Count; x++)
      {
        if (aPolygonList.Tools.GetTool(aPolygonList.ActiveTools[x].T).Activ)
        {
          isActive = true;
          break;
        }
      }
      if(!isActive)
        return true;

      // The bounding box of the active polygons is in file units; both corners are converted to mm
      // below with the same unit and XY factor.
      PolygonSize farWorksSize = aPolygonList.GetMinMaxOffActivePolygonList();
      Position zeroMaterial = myCncEditor.Edit.Positions.GetZeroMaterial();
      PointD maxMaterial = new PointD(zeroMaterial.X + myCncEditor.Settings.Material.Size.X, zeroMaterial.Y + myCncEditor.Settings.Material.Size.Y);
      PointD minWorks = myCncEditor.Calculation.GetPointFFromFileToMM(
        myCncEditor.Settings.Unit,
        myCncEditor.Settings.Factor.GetSelectedFactorXY(),
        farWorksSize.Min.X,
        farWorksSize.Min.Y);

      PointD maxWorks = myCncEditor.Calculation.GetPointFFromFileToMM(
        myCncEditor.Settings.Unit,
        myCncEditor.Settings.Factor.GetSelectedFactorXY(),
        farWorksSize.Max.X,
        farWorksSize.Max.Y);

      // Work may reach up to 0.1 mm past any material edge. With zero X 10, a work minimum of 9.95
      // gives -0.05, which passes, while 9.8 gives -0.2 and fails.
      float MinDistanceMM = 0.1f;
      if (minWorks.X - zeroMaterial.X < -MinDistanceMM ||
        minWorks.Y - zeroMaterial.Y < -MinDistanceMM ||
        maxMaterial.X - maxWorks.X < -MinDistanceMM ||
        maxMaterial.Y - maxWorks.Y < -MinDistanceMM)
      {
        return false;
      }
      return true;
    }
    public bool IsMaterialInArea()
    {
      Position zeroMaterial = myCncEditor.Edit.Positions.GetZeroMaterial();
      // The far material corner is zero plus size, so zero (5,5) with size (100,50) gives
      // (105,55).
      PointF far = new PointF(
        (float)(zeroMaterial.X + myCncEditor.Settings.Material.Size.X),
        (float)(zeroMaterial.Y + myCncEditor.Settings.Material.Size.Y));
    
      // The material must start at 0 or above on both axes and end within the axis lengths, with
      // no tolerance, unlike the 0.1 mm in the drawing check.
      if (0 > zeroMaterial.X ||
          0 > zeroMaterial.Y ||
          myCncEditor.Settings.AxisLength.X < far.X ||
          myCncEditor.Settings.AxisLength.Y < far.Y)
      {
        return false;
      }
      return true;
    }

    public bool IsPointMMInArea(PointD aMMPointF)
    {
      // Both bounds are inclusive: 0 and exactly the axis length count as inside.
      if (aMMPointF.X >= 0 &&
          aMMPointF.X <= myCncEditor.Settings.AxisLength.X &&
          aMMPointF.Y >= 0 &&
          aMMPointF.Y <= myCncEditor.Settings.AxisLength.Y)
      {
        return true;
      }
      return false;
    }
  }
}
