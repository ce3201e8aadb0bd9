/*
 * Measures tool length with the height sensor, or hands the job to a configured macro. The dialog
 * path either measures the active tool or runs AutoMeasure over a range of tools. It needs a
 * calibrated sensor and a zero point in use, and otherwise shows a message and stops. A
 * single-tool result updates the Z zero, the monitoring minimum, the active tool's length in the
 * tool table and the coordinates.
 */
using System;
using System.Windows.Forms;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Dialog.Move.HeightSensorCalibrate;
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.Creator.Move
{
   public class MeasureTool
   {
      private NorraRiaApp myParent;

      public MeasureTool(NorraRiaApp aParent)
      {
         myParent = aParent;
      }

      /// <summary>
      /// aExtended chooses the extended dialog over the plain one; both report through
      /// IDlgMeasureTool.
      /// </summary>
      public  void Scan(bool aExtended)
      {
         if (!myParent.Document.Settings.HeightSensor.Calibrated)
         {
            myParent.ShowOK("norraRia_87", 87, MessageBoxIcon.Asterisk);
            return;
         }
         if (myParent.Document.CncEditor.Edit.Positions.IsZeroUsed())
         {
            // A macro registered for the INSTEAD_TOOL_LENGTH_MEASURE_DLG start position replaces
            // the dialog entirely.
            if (myParent.Document.Settings.MacroSettings.On && myParent.Document.Settings.MacroSettings.IndexOf(0, MACRO_START_POSITION.INSTEAD_TOOL_LENGTH_MEASURE_DLG) != -1)
            {
               Location lMove = new Location(myParent, false, false);
               lMove.MoveMacro(MACRO_START_POSITION.INSTEAD_TOOL_LENGTH_MEASURE_DLG);
            }
            else
            {
               IDlgMeasureTool lDlg;
               if (aExtended)
               {
                  using (DlgMeasureToolExtended lDlg2 = new DlgMeasureToolExtended(myParent))
                  {
                     lDlg2.ShowDialog(myParent);
                     lDlg = lDlg2;
                  }
               }
               else
               {
                  using (DlgMeasureTool lDlg3 = new DlgMeasureTool(myParent))
                  {
                     lDlg3.ShowDialog(myParent);
                     lDlg = lDlg3;
                  }
               }
               if (lDlg.DialogResIsOK && lDlg.IsOneTool)
               {
                  // ZeroZ starts from the current zero's Z and the sensor settings, UpdateZ
                  // recomputes it from the measured height, and the new Z and the height are
                  // written back to the positions.
                  ZeroZ lZeroZ = new ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().Z, myParent.Document.Settings.HeightSensor);
                  lZeroZ.UpdateZ(lDlg.ZHeight, myParent.Document.CncEditor.Edit.Positions.GetZero());
                  myParent.Document.CncEditor.Edit.Positions.UpdateZeroToolLength(Convert.ToDouble(lDlg.ZHeight), lZeroZ.GetZeroZ());
                  myParent.Document.UpdateMonitoringMinZ();
                  // When GetTool yields no ToolProperty, the tool table is left as is, but the
                  // coordinates are still updated below.
                  ToolProperty lToolProperty = myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber) as ToolProperty;
                  if (lToolProperty != null)
                  {
                     lToolProperty.ToolLength = lDlg.ZHeight;
                     myParent.Document.SaveTools();
                     myParent.UpdateZUseToolLengthFromTable();
                  }
                  myParent.Document.CoordinateAdmin.UpdateCoordinates();

                  // The confirmation appears only when the ToolLengthMeasured check is switched
                  // on.
                  if (myParent.Document.Settings.Check.ToolLengthMeasured)
                  {
                     myParent.ShowOK("norraRia_104", 104, MessageBoxIcon.Asterisk);
                  }
                  return;
               }

               if (lDlg.DialogResIsOK && !lDlg.IsOneTool)
               {
                  // The first and last tool numbers are cast to int and passed to AutoMeasure.
                  AutoMeasure lAutoMeasure = new AutoMeasure(myParent);
                  lAutoMeasure.Measure((int) lDlg.FirstTool, (int) lDlg.LastTool);
                  return;
               }
            }
         }
         else
         {
            myParent.ShowOK("norraRia_165", 165, MessageBoxIcon.Asterisk);
         }
      }
   }
}
