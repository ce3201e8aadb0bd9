/*
 * Runs the height-sensor calibration dialog and switches the calibrated state of the document's
 * height-sensor settings on or off. Create copies three values back from the dialog only when it
 * ends with OK. Activate flips the Calibrated flag and keeps ShowG54G59WithToolLength equal to it.
 */
using De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Creator.Move
{
   public class HeightSensorCalibrate
   {
      private NorraRiaApp myParent;

      public HeightSensorCalibrate(NorraRiaApp aParent)
      {
         myParent = aParent;
      }

      public void Create()
      {
         using (DlgHeightSensorCalibrate lDlgHeightSensorCalibrate = new DlgHeightSensorCalibrate(myParent))
         {
            lDlgHeightSensorCalibrate.ShowDialog(myParent);
            // Cancel leaves the stored Calibrated, TableHeightZ and HeightZ untouched.
            if (lDlgHeightSensorCalibrate.DialogResIsOK)
            {
               myParent.Document.Settings.HeightSensor.Calibrated = lDlgHeightSensorCalibrate.HeightSensor.Calibrated;
               myParent.Document.Settings.HeightSensor.TableHeightZ = lDlgHeightSensorCalibrate.HeightSensor.TableHeightZ;
               myParent.Document.Settings.HeightSensor.HeightZ = lDlgHeightSensorCalibrate.HeightSensor.HeightZ;
            }
         }
      }

      /// <summary>
      /// Returns true only when the flag changed. Switching on needs a non-zero HeightZ, so a
      /// HeightZ of 0.0 returns false without any message. Switching off needs an existing
      /// calibration and a Yes answer to a question whose default button is No.
      /// </summary>
      public bool Activate(bool aActivate)
      {
         if (aActivate)
         {
            if (myParent.Document.Settings.HeightSensor.HeightZ != 0.0)
            {
               myParent.Document.Settings.HeightSensor.Calibrated = true;
               myParent.Document.Settings.Editor.ShowG54G59WithToolLength = myParent.Document.Settings.HeightSensor.Calibrated;
               myParent.ShowOKAndIgnoreDisableMessageBoxes("norraRia_110", 110, MessageBoxIcon.Asterisk);
               return true;
            }
         }
         else
         {
            if (myParent.Document.Settings.HeightSensor.Calibrated)
            {
               if (myParent.ShowYesNoAndIgnoreDisableMessageBoxes("norraRia_86", 86, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
               {
                  myParent.Document.Settings.HeightSensor.Calibrated = false;
                  myParent.Document.Settings.Editor.ShowG54G59WithToolLength = myParent.Document.Settings.HeightSensor.Calibrated;
                  return true;
               }
            }
         }
         return false;
      }
   }
}
