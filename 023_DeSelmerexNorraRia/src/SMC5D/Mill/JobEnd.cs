/*
 * Runs the machine moves and cleanup after a job pauses (MoveAfterPause) or ends (MoveAfterEnd).
 * Each entry point creates a Location, subscribes to its status event, and picks an action from
 * the job settings: raise the tool, park, go to zero with scan correction, run a reference tour,
 * or put the tool away. A failure reported at once leads to SetDefault and a RunTime kill. Moves
 * that report success later finish in LocationOnOnStatusEventHandler, where myRunType chains a
 * tool put-off or a park dialog and myIsPause decides whether a pause edit is offered.
 */
using De.Selmerex.NorraRia.Creator.Edit;
using De.Selmerex.NorraRia.Creator.Move;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.AutoTool;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using System;
using System.Threading;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.SMC5D.Mill
{
  public class JobEnd
  {
    private NorraRiaApp myParent;
    /// <summary>
    /// Replaced by each entry point; the status handlers read the latest one.
    /// </summary>
    private Location myLocation;
    /// <summary>
    /// Set true by MoveAfterPause and false by MoveAfterEnd.
    /// </summary>
    private bool myIsPause;
    /// <summary>
    /// Records which follow-up the status handler runs when a move succeeds.
    /// </summary>
    private RunType myRunType = new RunType();
    public JobEnd(NorraRiaApp aParent)
    {
      myParent = aParent;
      myRunType.Type = RunType.RType.Default;
    }

    /// <summary>
    /// Records the end time, clears the view's tool colours and progress, redraws, clears the
    /// current-statement marker, marks the job finalized and stops the stopwatch.
    /// </summary>
    public void SetDefault()
    {
      myParent.MachInfo.JobInfo.EndJobTimeTicks = System.DateTime.Now.Ticks;
      ((BitmapCreator)myParent.Document.CncEditor.View).ClearVectorTxxColorTypical();
      ((BitmapCreator)myParent.Document.CncEditor.View).ClearDrillTxxColorTypical();
      ((BitmapCreator)myParent.Document.CncEditor.View).Progress.Clear();
      ((BitmapCreator)myParent.Document.CncEditor.View).SetToolColor();
      myParent.Document.CncEditor.View.Draw();
      // Queued through the thread pool and BeginInvoke, so the text editor is updated later on the
      // UI thread.
      ThreadPool.QueueUserWorkItem(delegate
      {
        myParent.BeginInvoke(new System.Action(() =>
         {
           myParent.TextEditor.TextControl.ClearCurrentStatement();
         }));
      });
      myParent.IsJobFinalized = true;
      myParent.WorkInfo.StopStopwatch();
    }

    public void MoveAfterPause(ZeroZ aZero, AgregatTool aAgregatTool, Z2Tool aZ2Tool)
    {
      myIsPause = true;
      myLocation = new Location(myParent, true, true);
      myLocation.AgregatTool = aAgregatTool;
      myLocation.Z2Tool = aZ2Tool;
      myLocation.OnStatusEventHandler += LocationOnOnStatusEventHandler;

      // ToolUp needs the Z axis. With ToolUp and Z off, no branch below matches and the final else
      // ends the job.
      if (myParent.Document.Settings.Job.AfterP == JobSettings.After.ToolUp && myParent.Document.Settings.SMC.AxisZ.On)
      {
        myLocation.MoveHill(aZero, true);
      }
      else if (myParent.Document.Settings.Job.AfterP == JobSettings.After.MoveToParkPoint)
      {
        // Park(Move To Park Point)
        if (myLocation.MovePark(true, true, true, true, true, true, true) == false)
        {
          SetDefault();
          myParent.Document.RunTime.Kill();
        }
      }
      else if (myParent.Document.Settings.Job.AfterP == JobSettings.After.MoveToPointZero)
      {
        //Zero Point(Move To Zero Point)
        if (myLocation.MoveZeroWithScanCorrection(true) == false)
        {
          SetDefault();
          myParent.Document.RunTime.Kill();
        }
      }
      else if (myParent.Document.Settings.Job.AfterP == JobSettings.After.ReferenceMove ||
               myParent.Document.Settings.Job.AfterP == JobSettings.After.ReferenceSpeedMove)
      {
        // RunTime is killed as soon as StartAsDialog returns; this branch does not call
        // SetDefault.
        Switch theSwitches = new Switch(myParent.Document.Connector);
        theSwitches.ResetAll();

        ReferenceTour theReferenceTour = new ReferenceTour(myParent);
        if (myParent.Document.Settings.Job.AfterE == JobSettings.After.ReferenceSpeedMove)
        {
          theReferenceTour.StartAsDialog(myParent, true, true, false);
        }
        else
        {
          theReferenceTour.StartAsDialog(myParent, true, false, false);
        }
        myParent.Document.RunTime.Kill();
      }
      else if (myParent.Document.Settings.Job.AfterP == JobSettings.After.JobPutToolAway)
      {
        // Tries the after-job macro first. If it starts, the run type makes the status handler put
        // the tool away later; otherwise the put-off starts at once.
        if (myParent.Document.Settings.Editor.AutoTool.On &&
            myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myParent.Document.Settings.Editor.ActiveToolNumber) == true)
        {
          if (myLocation.MoveMacro(MACRO_START_POSITION.AFTER_PROCESSING_JOB, false))
          {
            myRunType.Type = RunType.RType.AutoToolPutOffPause;
          }
          else
          {
            AutoToolPutOff theAutoToolOut = new AutoToolPutOff(myParent, true, true);
            theAutoToolOut.OnStatusEventHandler += TheAutoToolPutOffOnOnStatusEventHandler;
            if (theAutoToolOut.PutOff(false, false, true, true) == false)
            {
              SetDefault();
              myParent.Document.RunTime.Kill();
            }
          }
        }
        else
        {
          if (myLocation.MovePark(true, true, true, true, true, true, true) == false)
          {
            SetDefault();
            myParent.Document.RunTime.Kill();
          }
        }
      }
      else
      {
        // Any other setting ends the run without a move.
        myParent.Document.RunTime.Kill();
        SetDefault();
      }
    }

    public void MoveReference()
    {
      Switch theSwitches = new Switch(myParent.Document.Connector);
      theSwitches.ResetAll();

      // Runs a reference tour on request, with the speed variant chosen by the after-end setting.
      myParent.UpdateTact(100, true);
      ReferenceTour theReferenceTour = new ReferenceTour(myParent);
      if (myParent.Document.Settings.Job.AfterE == JobSettings.After.ReferenceSpeedMove)
      {
        theReferenceTour.StartAsDialog(myParent, true, true, false);
      }
      else
      {
        theReferenceTour.StartAsDialog(myParent, true, false, false);
      }
      myParent.Document.RunTime.Kill();
    }

    /// <summary>
    /// Returns true only for ToolUp together with NotPUafterPause, after resetting the switches.
    /// This Location is not subscribed to the status event.
    /// </summary>
    public bool NotPuAfterPause()
    {
      if (myParent.Document.Settings.Job.AfterP == JobSettings.After.ToolUp &&
                 myParent.Document.Settings.NotPUafterPause == true)
      {
        myLocation = new Location(myParent, true, true);
        myLocation.ResetSwitches();
        return true;
      }
      return false;
    }

    private void TheAutoToolPutOffOnOnStatusEventHandler(object source, StatusEventArgs e)
    {
      // If the follow-up macro does not start, the pause-edit prompt is offered instead.
      if (!myLocation.MoveMacro(MACRO_START_POSITION.AFTER_AUTO_TOOL_CHANGE, false))
      {
        EditPause(e);
      }
    }

    private void EditPause(StatusEventArgs e)
    {
      // Asks only while paused and only when DisableMessagePauseEdit is set, so the last ShowYesNo
      // argument is always false here. Status 1001 uses message 1004; any other status uses its
      // own number.
      if (myIsPause == true && myParent.Document.Settings.Check.DisableMessagePauseEdit)
      {
        bool thePause;
        if ((int)e.Status == 1001)
        {
          thePause = myParent.ShowYesNo("stepcontrol_" + 1004, 1004,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button2,
            !myParent.Document.Settings.Check.DisableMessagePauseEdit);
        }
        else
        {
          thePause = myParent.ShowYesNo("stepcontrol_" + ((int)e.Status).ToString(), (int)e.Status,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button2,
            !myParent.Document.Settings.Check.DisableMessagePauseEdit);
        }
        if (thePause == true)
        {
          // Invoke runs the pause editor on the UI thread and waits for it.
          myParent.Invoke((MethodInvoker)delegate
          {
            De.Selmerex.NorraRia.Creator.Edit.Pause.Create(myParent);
          });
        }
      }
    }

    public void MoveAfterEnd(AutoToolPutOff aAutoToolPutOff, ZeroZ aZero, AgregatTool aAgregatTool, Z2Tool aZ2Tool)
    {
      myIsPause = false;
      myLocation = new Location(myParent, true, true);
      myLocation.AgregatTool = aAgregatTool;
      myLocation.Z2Tool = aZ2Tool;
      myLocation.OnStatusEventHandler += LocationOnOnStatusEventHandler;

      // An after-end put-off configured for the tool changer takes precedence over the after-end
      // job setting.
      if (myParent.Document.Settings.SMC.AutoToolChangeSettings != null &&
          myParent.Document.Settings.SMC.AutoToolChangeSettings.GetAfterEndPutOff())
      {
        if (myParent.Document.Settings.Editor.AutoTool.On &&
            myParent.Document.Settings.Job.ChangeTools &&
            myParent.Document.Settings.SMC.AutoToolChangeSettings.IsUsed(myParent.Document.Settings.Editor.ActiveToolNumber) == true)
        {
          if (myLocation.MoveMacro(MACRO_START_POSITION.AFTER_PROCESSING_JOB, false))
          {
            myRunType.Type = RunType.RType.AutoToolPutOffEnd;
          }
          else
          {
            // The incoming put-off object is replaced, and the new one has no status handler
            // attached.
            aAutoToolPutOff = new AutoToolPutOff(myParent, true, true);
            aAutoToolPutOff.PutOff(myParent.Document.Settings.SMC.AutoToolChangeSettings.Reference,
                myParent.Document.Settings.SMC.AutoToolChangeSettings.SpeedReference, true, true);
          }
        }
        else
        {
          if (myLocation.MovePark(true, true, true, true, true, true, true) == false)
          {
            SetDefault();
            myParent.Document.RunTime.Kill();
            return;
          }
          else
          {
            // A park that starts is marked so the status handler can offer to park the tool.
            myRunType.Type = RunType.RType.MovePark;
          }
        }
      }
      else if (myParent.Document.Settings.Job.AfterE == JobSettings.After.ToolUp)
      {
        // JumpOver
        myLocation.MoveHill(aZero, true);
      }
      else if (myParent.Document.Settings.Job.AfterE == JobSettings.After.MoveToParkPoint)
      {
        // Park(Move To Park Point)
        if (myLocation.MovePark(true, true, true, true, true, true, true) == false)
        {
          SetDefault();
          myParent.Document.RunTime.Kill();
        }
      }
      else if (myParent.Document.Settings.Job.AfterE == JobSettings.After.MoveToPointZero)
      {
        // Zero Point(Move To Zero Point)
        if (myLocation.MoveZeroWithScanCorrection(true) == false)
        {
          SetDefault();
          myParent.Document.RunTime.Kill();
        }
      }
      else if (myParent.Document.Settings.Job.AfterE == JobSettings.After.ReferenceMove ||
               myParent.Document.Settings.Job.AfterE == JobSettings.After.ReferenceSpeedMove)
      {

        Switch theSwitches = new Switch(myParent.Document.Connector);
        theSwitches.ResetAll();

        ReferenceTour theReferenceTour = new ReferenceTour(myParent);
        if (myParent.Document.Settings.Job.AfterE == JobSettings.After.ReferenceSpeedMove)
        {
          theReferenceTour.StartAsDialog(myParent, true, true, false);
        }
        else
        {
          theReferenceTour.StartAsDialog(myParent, true, false, false);
        }
        myParent.Document.RunTime.Kill();
      }
      else
      {
        myParent.Document.RunTime.Kill();
        SetDefault();
      }
    }

    /// <summary>
    /// Status 1001 counts as success, and every other status ends the job at once. A pending
    /// put-off is started here with its own handler and ends the method whether or not it starts.
    /// After a pause, the pause edit is offered before cleanup.
    /// </summary>
    private void LocationOnOnStatusEventHandler(object source, StatusEventArgs statusEventArgs)
    {
      if ((int)statusEventArgs.Status == 1001)
      {
        if (myRunType.Type == RunType.RType.AutoToolPutOffEnd || myRunType.Type == RunType.RType.AutoToolPutOffPause)
        {
          myRunType.Type = RunType.RType.Default;
          AutoToolPutOff theAutoToolOut = new AutoToolPutOff(myParent, true, true);
          theAutoToolOut.OnStatusEventHandler += TheAutoToolPutOffOnOnStatusEventHandler;
          if (theAutoToolOut.PutOff(false, false, true, true) == false)
          {
            // On an immediate failure the handler is detached only in the paused case with the
            // message disabled.
            if (myParent.Document.Settings.Check.DisableMessagePauseEdit == true && myIsPause == true)
            {
              theAutoToolOut.OnStatusEventHandler -= TheAutoToolPutOffOnOnStatusEventHandler;
            }
            SetDefault();
            myParent.Document.RunTime.Kill();
          }
          return;
        }
      }

      if ((int)statusEventArgs.Status != 1001)
      {
        SetDefault();
        myParent.Document.RunTime.Kill();
        return;
      }

      if (myIsPause)
      {
        EditPause(statusEventArgs);
        SetDefault();
        myParent.Document.RunTime.Kill();
        return;
      }

      if (myRunType.Type == RunType.RType.MovePark)
      {
        myRunType.Type = RunType.RType.Default;
        // The name stays empty when no tool is active and becomes "?" when the tool has no name.
        string theName = "";

        if (myParent.Document.Settings.Editor.ActiveToolNumber > -1)
        {
          ToolProperty theTool = myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.Settings.Editor.ActiveToolNumber];
          if (theTool.Name.Length > 0)
          {
            theName = theTool.Name;
          }
          else
          {
            theName = "?";
          }
        }

        // Invoke waits for the dialog, so confirming it sets the active tool to -1 before the
        // cleanup below runs.
        myParent.Invoke(new System.Action(() =>
        {
          if (new DlgParkTool(myParent, -1, theName).ShowDialog(myParent) == DialogResult.OK)
          {
            myParent.Document.Settings.Editor.ActiveToolNumber = - 1;
          }
        }));
      }

      SetDefault();
      myParent.Document.RunTime.Kill();
    }
  }
}
