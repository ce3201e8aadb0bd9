/*
 * Reacts to a Ready status from a positioning run. It builds a label describing a tool and opens a
 * park-tool dialog, and if the operator confirms, it updates the editor's active tool number. The
 * pending change lives in myTxx, which holds a tool index and whether that tool is being fetched
 * or parked. The label combines the tool's name from the vectors tool list with the name from the
 * drills tool list, and can append a body length from one of them. Once the dialog has closed, the
 * Z tool length is refreshed from the table.
 */
using System.Windows.Forms;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Creator.Move
{
   public class AutoToolChange
   {
      /// <summary>
      /// Pending tool change: Tool is the index into the tool lists, and Fetch is true when the
      /// tool is being picked up and false when it is being put back.
      /// </summary>
      private struct T
      {
         public int Tool;
         public bool Fetch;
      }

      private NorraRiaApp myParent;
      private Location myLocation;
      private T myTxx;

      public AutoToolChange(NorraRiaApp aParent)
      {
         myParent = aParent;
         myLocation = new Location(myParent, false);
      }

      /// <summary>
      /// Only a Ready status continues; any other status returns without showing a dialog. The
      /// label starts as "?" and keeps that value when the tool index is negative or the guard
      /// fails, so the dialog still opens with a placeholder.
      /// </summary>
      private void LocationOnOnStatusEventHandler(object source, StatusEventArgs statusEventArgs)
      {
         if (statusEventArgs.Status != SMCStatus.Ready)
         {
            return;
         }
         string lToolName = "?";
         // When fetching, both list lookups use myTxx.Tool; when parking, they use the editor's
         // current ActiveToolNumber instead.
         if (myTxx.Fetch)
         {
            if (myTxx.Tool > -1 && myParent.Document.Settings.Editor.ActiveToolNumber < myParent.Document.CncEditor.GetVectors().Tools.List.Count)
            {
               ToolProperty lToolProperty = myParent.Document.CncEditor.GetVectors().Tools.List[myTxx.Tool];

               if (lToolProperty.Name.Length > 0)
               {
                  // Example: a vectors entry named Mill6 gives "Mill6" in quotes followed by a
                  // space, so the drills part can be appended directly.
                  lToolName = @"""" + lToolProperty.Name + @""" ";
               }
               else
               {
                  lToolName = @"""?"" ";
               }
               // lLength holds at most one body-length suffix: UseBodyTool 0 takes it from the
               // vectors entry and 1 from the drills entry, so only one of the two branches below
               // can fill it.
               string lLength = "";
               if (myParent.Document.Settings.UseBodyLength)
               {
                  if (myParent.Document.Settings.UseBodyTool == 0) // wzm => 0 | Drill => 1
                  {
                     lLength = @"  " + myParent.Document.GetResourceString("norraRia_269") + @" " + lToolProperty.BodyLength.ToString();
                  }
               }
               // The drills list is read at the same index as the vectors list, so the label pairs
               // the entries that share that index.
               lToolProperty = myParent.Document.CncEditor.GetDrills().Tools.List[myTxx.Tool];
               if (lToolProperty.Name.Length > 0)
               {
                  lToolName = lToolName + myParent.Document.GetResourceString("norraRia_268") + @": """ + lToolProperty.Name + @"""";
               }
               else
               {
                  lToolName = lToolName + myParent.Document.GetResourceString("norraRia_268") + @": ""?""";
               }
               if (myParent.Document.Settings.UseBodyLength)
               {
                  if (myParent.Document.Settings.UseBodyTool == 1) // wzm => 0 | Drill => 1
                  {
                     lLength = @"  " + myParent.Document.GetResourceString("norraRia_269") + @" " + lToolProperty.BodyLength.ToString();
                  }
               }
               if (lLength.Length > 0)
               {
                  lToolName += lLength;
               }
            }
         }
         else
         {
            if (myTxx.Tool > -1 && myParent.Document.Settings.Editor.ActiveToolNumber < myParent.Document.CncEditor.GetVectors().Tools.List.Count)
            {
               ToolProperty lToolProperty = myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.Settings.Editor.ActiveToolNumber];
               if (lToolProperty.Name.Length > 0)
               {
                  lToolName = @"""" + lToolProperty.Name + @""" ";
               }
               else
               {
                  lToolName = @"""?"" ";
               }
               string lLength = "";
               if (myParent.Document.Settings.UseBodyLength)
               {
                  if (myParent.Document.Settings.UseBodyTool == 0) // wzm => 0 | Drill => 1
                  {
                     lLength = @"  " + myParent.Document.GetResourceString("norraRia_269") + @" " + lToolProperty.BodyLength.ToString();
                  }
               }
               lToolProperty = myParent.Document.CncEditor.GetDrills().Tools.List[myParent.Document.Settings.Editor.ActiveToolNumber];
               if (lToolProperty.Name.Length > 0)
               {
                  lToolName = lToolName + myParent.Document.GetResourceString("norraRia_268") + @": """ + lToolProperty.Name + @"""";
               }
               else
               {
                  lToolName = lToolName + myParent.Document.GetResourceString("norraRia_268") + @": ""?""";
               }
               if (myParent.Document.Settings.UseBodyLength)
               {
                  if (myParent.Document.Settings.UseBodyTool == 1) // wzm => 0 | Drill => 1
                  {
                     lLength = @"  " + myParent.Document.GetResourceString("norraRia_269") + @" " + lToolProperty.BodyLength.ToString();
                  }
               }
               if (lLength.Length > 0)
               {
                  lToolName += lLength;
               }
            }
         }
         // Control.Invoke runs the dialog on the parent form's UI thread and blocks until it
         // closes, so the refresh below sees any new active tool.
         myParent.Invoke(new System.Action(() =>
         {
            DlgParkTool lDlg = new DlgParkTool(myParent, myTxx.Tool, lToolName);
            if (lDlg.ShowDialog(myParent) == DialogResult.OK)
            {
               if (myTxx.Fetch)
               {
                  // OK after a fetch makes the fetched tool the active one; Cancel leaves
                  // ActiveToolNumber unchanged.
                  myParent.Document.Settings.Editor.ActiveToolNumber = myTxx.Tool;
               }
               else
               {
                  // OK after a park sets the active tool number to -1.
                  myParent.Document.Settings.Editor.ActiveToolNumber = -1;
               }
            }
         }));
         // Runs after Invoke returns, whether the dialog was confirmed or cancelled.
         myParent.UpdateZUseToolLengthFromTable();
      }
   }
}
