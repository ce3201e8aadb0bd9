/*
 * Moves the loaded drills and then the vectors according to the document's drawing settings. Each
 * enabled option is applied in turn, so when several are enabled, each later move works on the
 * result of the earlier ones. Offsets are converted with GetPointFFromFileToMM, using the editor
 * unit and XY factor, before they reach the move calls.
 */
namespace De.Selmerex.NorraRia.Document
{
  public class StartPosition
  {
    private NorraRiaDoc myDocument;

    public StartPosition(NorraRiaDoc aDocument)
    {
      myDocument = aDocument;
    }

    /// <summary>
    /// The drill offsets come from the drill bounds and the vector offsets from the vector bounds,
    /// so the two sets are placed separately.
    /// </summary>
    public void Set()
    {
      SetDrillsToPosition();
      SetVectorsToPosition();
    }

    private void SetVectorsToPosition()
    {
      // The original-position move is skipped for the "*.nc;*.ncp" type, although the drills still
      // get it.
      if (myDocument.Settings.Drawing.SetToOriginalPositionAfterLoad && "*.nc;*.ncp" != myDocument.FileType)
      {
        Utility.Formulary.PointD aPoint = myDocument.CncEditor.Calculation.GetPointFFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY(), myDocument.CncEditor.GetVectors().Min.X, myDocument.CncEditor.GetVectors().Min.Y);
        myDocument.CncEditor.Edit.Move.SetVectorsToZeroPoint(aPoint.X, aPoint.Y, false);
      }
      if (myDocument.Settings.Drawing.SetToCentreOfMaterialAfterLoad)
      {
        myDocument.CncEditor.Edit.Move.SetVectorsToCentre(true, false);
      }
      if (myDocument.Settings.Drawing.SetToCentreOfZeroPoint)
      {
        myDocument.CncEditor.Edit.Move.SetVectorsToCentreOfZeroPoint(false);
      }
      if (myDocument.Settings.Drawing.SetToZeroPoint)
      {
        myDocument.CncEditor.Edit.Move.SetVectorsToZeroPoint(0, 0, false);
      }
      if (myDocument.Settings.Drawing.SetLeftXOfZeroPoint)
      {
        // X is Min.X minus Max.X, the negative width: Min.X 10 and Max.X 60 give -50 before
        // conversion. The converted Y is computed, but 0 is passed.
        Utility.Formulary.PointD aPoint = myDocument.CncEditor.Calculation.GetPointFFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY(), myDocument.CncEditor.GetVectors().Min.X - myDocument.CncEditor.GetVectors().Max.X, myDocument.CncEditor.GetVectors().Min.Y);
        myDocument.CncEditor.Edit.Move.SetVectorsToZeroPoint(aPoint.X, 0, false);
      }
    }

    private void SetDrillsToPosition()
    {
      // Unlike the vector move, this applies whatever the file type.
      if (myDocument.Settings.Drawing.SetToOriginalPositionAfterLoad)
      {
        Utility.Formulary.PointD aPoint = myDocument.CncEditor.Calculation.GetPointFFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY(), myDocument.CncEditor.GetDrills().Min.X, myDocument.CncEditor.GetDrills().Min.Y);
        myDocument.CncEditor.Edit.Move.SetDrillsToZeroPoint(aPoint.X, aPoint.Y, false);
      }
      if (myDocument.Settings.Drawing.SetToCentreOfMaterialAfterLoad)
      {
        myDocument.CncEditor.Edit.Move.SetDrillsToCentre(true, false);
      }
      if (myDocument.Settings.Drawing.SetToCentreOfZeroPoint)
      {
        myDocument.CncEditor.Edit.Move.SetDrillsToCentreOfZeroPoint(false);
      }
      if (myDocument.Settings.Drawing.SetToZeroPoint)
      {
        myDocument.CncEditor.Edit.Move.SetDrillsToZeroPoint(0, 0, false);
      }
      if (myDocument.Settings.Drawing.SetLeftXOfZeroPoint)
      {
        // Same negative-width offset as for the vectors, taken from the drill bounds; only the
        // converted X is used.
        Utility.Formulary.PointD aPoint = myDocument.CncEditor.Calculation.GetPointFFromFileToMM(myDocument.CncEditor.Settings.Unit, myDocument.CncEditor.Settings.Factor.GetSelectedFactorXY(), myDocument.CncEditor.GetDrills().Min.X - myDocument.CncEditor.GetDrills().Max.X, myDocument.CncEditor.GetDrills().Min.Y);
        myDocument.CncEditor.Edit.Move.SetDrillsToZeroPoint(aPoint.X, 0, false);
      }
    }
  }
}
