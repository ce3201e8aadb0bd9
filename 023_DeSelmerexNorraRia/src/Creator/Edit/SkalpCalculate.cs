/*
 * Applies the Skalp correction to 2D vector data from plotter files. Create checks the
 * preconditions, SetSkalp builds a SkalpCorrection from the document's Skalp settings, and
 * CreateCorrection passes it to a progress dialog, swaps in the result and moves it back to the
 * original drawing position. mySkalp is filled by SetSkalp and then used by the dialog and by
 * CreateCorrection, so SetSkalp must run first.
 */
using De.Selmerex.NorraRia.Dialog.Edit;
using System.Collections.Generic;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.Skalp;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    public class SkalpCalculate
    {
        private NorraRiaApp myParent;
        private SkalpSettings mySkalpSettings;
        private SkalpCorrection mySkalp;

        public SkalpCalculate(NorraRiaApp aParent)
        {
            this.myParent = aParent;
            this.mySkalpSettings = this.myParent.Document.Settings.Skalp;
        }

        public void Create()
        {
            // The correction runs only for a nonempty vector list that is 2D, in a document whose
            // FileType is exactly "*.plt"; otherwise nothing happens.
            if (this.myParent.Document.CncEditor.GetVectors().List.Count > 0 &&
                this.myParent.Document.CncEditor.GetVectors().GetDimension() == Utility.CNC.Dimension.Level2D &&
                this.myParent.Document.FileType == "*.plt")
            {
                this.CreateCorrection();
            }
        }

        private void CreateCorrection()
        {
            if (this.myParent.Document.CncEditor.GetVectors().List.Count > 0)
            {
                this.SetSkalp();
                DlgProgressSkalp dlg = new DlgProgressSkalp(this.myParent, this.mySkalp);
                dlg.ShowDialog();
                if (!dlg.Aborted)
                {
                    RadiusCorrection radius = new RadiusCorrection(this.myParent);
                    // The minimum is taken before the list is replaced, so SetVectorsToArea can
                    // place the corrected result where the original drawing started.
                    PointD pMin = this.GetDrawMin();
                    // When no radius correction is present, an undo snapshot is saved; otherwise
                    // Del is called on the radius correction instead of saving.
                    if (!radius.IsRadius())
                    {
                        this.myParent.Document.CncEditor.Edit.Undo.Save();
                    }
                    else
                    {
                        radius.Del();
                    }
                    this.myParent.Document.CncEditor.GetVectors().List = this.mySkalp.GeResult();
                    // Min and Max are updated for the new list before it is moved.
                    this.myParent.Document.CncEditor.GetVectors().UpdateMinMax();

                    this.myParent.Document.CncEditor.Edit.Move.SetVectorsToArea(pMin.X, pMin.Y, false);
                    this.myParent.Document.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Total);
                }
            }
        }

        private void SetSkalp()
        {
            this.mySkalp = new SkalpCorrection(
                                                this.myParent.Document.CncEditor.GetVectors(),
                                                (float)this.mySkalpSettings.StartAngle,
                                                (float)(this.mySkalpSettings.Offset / this.myParent.Document.Settings.Editor.Unit), 
                                                (float)this.mySkalpSettings.Scale);
            if (this.mySkalpSettings.Align)
            {
                this.mySkalp.SetAlignment((float)(this.mySkalpSettings.Distance / this.myParent.Document.Settings.Editor.Unit),
                                          (float)(this.mySkalpSettings.Length / this.myParent.Document.Settings.Editor.Unit));
            }
        }

        private PointD GetDrawMin()
        {
            float xMin = this.myParent.Document.CncEditor.GetVectors().Min.X;
            float yMin = this.myParent.Document.CncEditor.GetVectors().Min.Y;
            return this.myParent.Document.CncEditor.Calculation.GetPointFFromFileToMM(this.myParent.Document.CncEditor.Settings.Unit,
                                                                                       this.myParent.Document.CncEditor.Settings.Factor.GetSelectedFactorXY(),
                                                                                       xMin,
                                                                                       yMin);
        }
    }
}
