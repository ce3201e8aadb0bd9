/*
 * Moves the machine to the measuring position, either at once or after a dialog in which the
 * operator picks axes. The dialog's axis checkboxes mirror the configured measuring move axis
 * sequence: each axis present in it is checked and enabled, and each other axis is cleared and
 * locked. Both paths create a Location, register it with the runtime, then call MoveMeasure with
 * the dialog's axis flags and the body-length group.
 */
using System.Windows.Forms;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using DevExpress.XtraEditors;

namespace De.Selmerex.NorraRia.Creator.Move
{
   public class MeasureMove
   {
      private NorraRiaApp myParent;

      public MeasureMove(NorraRiaApp aParent)
      {
         myParent = aParent;
      }

      public void Move(IWin32Window owner)
      {
         // The dialog object is created even when it is never shown, because its X to C values
         // also feed the direct move.
         using (DlgXYZAMeasure lDlgXYZMeasureMove = new DlgXYZAMeasure(myParent))
         {
            // Skipping the dialog needs both the setting switched off and a non-empty axis
            // sequence; with an empty sequence the dialog is shown anyway.
            if (!myParent.Document.Settings.Location.ShowMeasuringDialog)
            {
               if (myParent.Document.Settings.Location.MeasuringMoveAxisSequence.Count != 0)
               {
                  Location lMove = new Location(myParent, true, true);
                  // The Location is set on the runtime before its move starts.
                  myParent.Document.RunTime.Set(lMove);
                  // The dialog was neither configured nor shown here, so the axis flags are
                  // whatever DlgXYZAMeasure holds after construction.
                  lMove.MoveMeasure(lDlgXYZMeasureMove.X, lDlgXYZMeasureMove.Y, lDlgXYZMeasureMove.Z, lDlgXYZMeasureMove.A, lDlgXYZMeasureMove.B, lDlgXYZMeasureMove.C, false, Location.GetGroupForBodyLength(myParent.Document), true);
                  return;
               }
            }

            // Example: a sequence containing only Z and X leaves X and Z checked and enabled, and
            // Y, A, B and C unchecked and disabled, so the operator can drop axes but not add
            // them.
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.MeasuringMoveAxisSequence, "X"))
            {
               lDlgXYZMeasureMove.CheckBoxX.Checked = true;
               lDlgXYZMeasureMove.CheckBoxX.Enabled  = true;
            }
            else
            {
               lDlgXYZMeasureMove.CheckBoxX.Checked = false;
               lDlgXYZMeasureMove.CheckBoxX.Enabled = false;
            }

            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.MeasuringMoveAxisSequence, "Y"))
            {
               lDlgXYZMeasureMove.CheckBoxY.Checked = true;
               lDlgXYZMeasureMove.CheckBoxY.Enabled = true;
            }
            else
            {
               lDlgXYZMeasureMove.CheckBoxY.Checked = false;
               lDlgXYZMeasureMove.CheckBoxY.Enabled = false;
            }
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.MeasuringMoveAxisSequence, "Z"))
            {
               lDlgXYZMeasureMove.CheckBoxZ.Checked = true;
               lDlgXYZMeasureMove.CheckBoxZ.Enabled = true;
            }
            else
            {
               lDlgXYZMeasureMove.CheckBoxZ.Checked = false;
               lDlgXYZMeasureMove.CheckBoxZ.Enabled = false;
            }
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.MeasuringMoveAxisSequence, "A"))
            {
               lDlgXYZMeasureMove.CheckBoxA.Checked = true;
               lDlgXYZMeasureMove.CheckBoxA.Enabled = true;
            }
            else
            {
               lDlgXYZMeasureMove.CheckBoxA.Checked = false;
               lDlgXYZMeasureMove.CheckBoxA.Enabled = false;
            }
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.MeasuringMoveAxisSequence, "B"))
            {
               lDlgXYZMeasureMove.CheckBoxB.Checked = true;
               lDlgXYZMeasureMove.CheckBoxB.Enabled = true;
            }
            else
            {
               lDlgXYZMeasureMove.CheckBoxB.Checked = false;
               lDlgXYZMeasureMove.CheckBoxB.Enabled = false;
            }
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.MeasuringMoveAxisSequence, "C"))
            {
               lDlgXYZMeasureMove.CheckBoxC.Checked = true;
               lDlgXYZMeasureMove.CheckBoxC.Enabled = true;
            }
            else
            {
               lDlgXYZMeasureMove.CheckBoxC.Checked = false;
               lDlgXYZMeasureMove.CheckBoxC.Enabled = false;
            }

            // Anything other than OK ends without a move.
            if (lDlgXYZMeasureMove.ShowMoveDialog(owner) == DialogResult.OK)
            {
               Location lMove = new Location(myParent, true, true);
               myParent.Document.RunTime.Set(lMove);
               // Same call as the direct path, now carrying the operator's axis choices.
               lMove.MoveMeasure(lDlgXYZMeasureMove.X, lDlgXYZMeasureMove.Y, lDlgXYZMeasureMove.Z, lDlgXYZMeasureMove.A, lDlgXYZMeasureMove.B, lDlgXYZMeasureMove.C, false, Location.GetGroupForBodyLength(myParent.Document), true);
            }
         }
      }
   }
}
