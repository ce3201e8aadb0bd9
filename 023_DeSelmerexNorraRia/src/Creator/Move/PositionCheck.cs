/*
 * Runs the reference (position check) dialog. When it ends Ready, it follows up with optional
 * moves to zero, to park and to the measuring position, as the location settings ask. One
 * Reference bound to a connector is made per instance, and each Start builds a new dialog around
 * it.
 */
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Creator.Move
{
   public class PositionCheck
   {
      private NorraRiaApp myParent;
      private Reference myReference;
      private DlgPositionCheck myDlgPositionCheck;


      public PositionCheck(NorraRiaApp aParent)
      {
         myParent = aParent;
         myReference = new Reference(myParent.Document.Connector);
      }

      /// <summary>
      /// Lets the caller bind the Reference to a connector other than the document's.
      /// </summary>
      public PositionCheck(NorraRiaApp aParent, Connector aConnector)
      {
         myParent = aParent;
         myReference = new Reference(aConnector);
      }

      /// <summary>
      /// aStart is passed on to the dialog; the follow-up moves use aParent, while the settings are
      /// read through myParent.
      /// </summary>
      public void Start(IWin32Window aWin32Window, NorraRiaApp aParent, bool aStart)
      {
         InitReference(aParent);
         myDlgPositionCheck.ShowRefDialog(aWin32Window, aStart);
         myDlgPositionCheck.Dispose();
         SMCStatus lStatus = myDlgPositionCheck.Status;
         switch (lStatus)
         {
         case SMCStatus.None:
            // do nothing
            break;
         // Each enabled follow-up gets its own Location registered with the runtime, in the order
         // zero, park, measure.
         case SMCStatus.Ready:
            if (myParent.Document.Settings.Location.ZeroAfterReference)
            {
               Location lMove = new Location(aParent, true, true);
               aParent.Document.RunTime.Set(lMove);
               lMove.MoveZero(true);
            }
            if (myParent.Document.Settings.Location.ParkAfterReference)
            {
               Location lMove = new Location(aParent, true, true);
               aParent.Document.RunTime.Set(lMove);
               lMove.MovePark(true, true, true, true, true, true, true);
            }
            if (myParent.Document.Settings.Location.MeasuringAfterReference)
            {
               Location lMove = new Location(aParent, true, true);
               aParent.Document.RunTime.Set(lMove);
               lMove.MoveMeasure(true, true, true, true, true, true, false, Location.GetGroupForBodyLength(aParent.Document), true);
            }
            break;
         // Any status other than None or Ready is reported as an emergency error carrying the
         // Reference's own status.
         default:
            aParent.ShowEnergencyError("Position check measure canceled", myReference.Status);
            break;
         }
      }

      private void InitReference(NorraRiaApp aParent)
      {
         myDlgPositionCheck = new DlgPositionCheck(myReference, aParent);
      }

   }
}
