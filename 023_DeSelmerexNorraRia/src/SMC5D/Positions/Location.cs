/*
 * Builds and runs single machine moves outside a program run: park, zero point, tool length
 * measuring, automatic tool fetch and put-off, the approach to the reference corner, swivel arm
 * moves, manual jogs and a repeating commute. Each public move assembles a StepList in the shared
 * field myMove, mostly starting from the inherited GetBegin. Most of them then check the list with
 * the static CheckArea against the axis limits and call Start, which wraps the list in a new Job,
 * sets the status to Run and registers this instance as the document's runtime. Check, part of
 * I_Runtime, notices when the job or a script macro leaves Run and calls Finish, which shows
 * messages, switches motor power off if asked, drops the measure-input subscription and raises
 * OnStatusEventHandler. Several moves first try a macro configured for their MACRO_START_POSITION
 * and skip their own steps once one starts, while IgnoreConditions, myStatus and myJob carry state
 * from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using NLog;

using De.Selmerex.NorraRia;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.NorraRia.SMC5D.Scan.Area;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SimpleMacro;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.NorraRia.Dialog.SimpleMacro;
using De.Selmerex.NorraRia.Events;

namespace De.Selmerex.NorraRia.SMC5D.Positions
{
   /// <summary>
   /// Besides building moves, the class is an I_Runtime. Start and foreground simple-macro runs put
   /// this object into the document's RunTime, while a foreground script macro puts its executor
   /// there instead. Check then passes this object to myInfo.Set for the progress display.
   /// </summary>
   public class Location : GeneralLocation, I_Runtime, I_Info
   {
      /// <summary>
      /// Signature of the status event; the arguments carry the SMCStatus with which a move or
      /// macro ended.
      /// </summary>
      public delegate void StatusEventHandler(object source, StatusEventArgs e);

      /// <summary>
      /// Raised through SendEvent at the end of each Finish that does not restart a commute, and by
      /// MoveScanZero when its target XY would be negative.
      /// </summary>
      public event StatusEventHandler OnStatusEventHandler;

      /// <summary>
      /// Passed to myInfo.Set in Check; Finish compares its Type with Job before showing the
      /// step-control dialog for an Error status.
      /// </summary>
      private Mill.RunType myRunType = new Mill.RunType(Mill.RunType.RType.Default);

      /// <summary>
      /// Helper that appends the X, Y, A, B and C parts of a target to a StepList through SetAxis,
      /// in the axis order given by the park, measuring or zero sequence setting.
      /// </summary>
      private LocationAxis myLocationAxis;
      /// <summary>
      /// Progress info for the display: Check refreshes it on every poll while a job runs, and
      /// Finish resets its percent; ViewPercent reads and writes straight through to it.
      /// </summary>
      protected Infos myInfo;
      /// <summary>
      /// Job created by the latest Start and kept after it ends. Abort, Pause, SetMotorPowerOff,
      /// Finish and the I_Runtime members act on this instance, and it stays null until the first
      /// Start.
      /// </summary>
      private Job myJob;
      /// <summary>
      /// Set by Commute and cleared at the end of every Finish that does not restart the commute;
      /// while it is set, a Finish with status Ready calls Commute again with myCommute.
      /// </summary>
      private bool myIsCommute;
      /// <summary>
      /// Dialog of the running simple macro, kept so that its status handler can unsubscribe and
      /// read the dialog Text for the error message; the handler clears it afterwards.
      /// </summary>
      private DlgSimpleMacroExecute myDlgSimpleMacroExecute;
      /// <summary>
      /// Only forwarded to myInfo.Set in Check; written through the write-only AgregatTool
      /// property.
      /// </summary>
      private AgregatTool myAgregatTool;

      /// <summary>
      /// Gates the emergency stop, open hood and job error dialogs in Finish; the restricted-area
      /// dialog in Finish is shown whatever this flag says.
      /// </summary>
      private bool myViewAbortMessage = true;
      
      /// <summary>
      /// Held by Finish for its whole body, while Check takes ThisLock. C# locks are re-entrant, so
      /// a Finish that calls Commute, and through it Start, on the same thread does not block
      /// itself.
      /// </summary>
      private object LockThis = new object();

      /// <summary>
      /// Start and the foreground macro starts set Run here. Check, the two macro end handlers and
      /// the default branch of Finish overwrite it with the final status, and Status hands it to
      /// the runtime.
      /// </summary>
      private SMCStatus myStatus = SMCStatus.Ready;  // status machine cnc
      /// <summary>
      /// Serialises Check, so one poll at a time compares the job and executor status and calls
      /// Finish.
      /// </summary>
      private object ThisLock = new object();

      /// <summary>
      /// Copied into each new Job by Start. Park, reference and zero moves assign a marker string
      /// here, and nothing in this class clears it, so a later move that does not assign it passes
      /// on the last value.
      /// </summary>
      private string[] myIgnoreConditions;

      /// <summary>
      /// Starts as true; SetLockDialog is the public way to change it.
      /// </summary>
      public bool LockDialog { get; protected set; } = true;

      /// <summary>
      /// When true, Finish calls SetMotorPowerOff on the job after every run that ends, including
      /// aborted ones.
      /// </summary>
      private bool myMotorPower;

      /// <summary>
      /// Executor of the last script macro. The MoveMacro overloads that run a script set it, Abort
      /// aborts it, Check polls its status while the status is Run, and Finish sets it back to
      /// null.
      /// </summary>
      private De.Selmerex.NorraRia.Macro.Core.ScriptEngineExecutor myScriptEngineExecutor;

      /// <summary>
      /// Commute request kept so that Finish can start the same commute again after a Ready end; a
      /// relative request is resolved again from the position reached at that moment.
      /// </summary>
      private Commute myCommute;
      /// <summary>
      /// Set by ConnectorOnInputChanged when the measure-tool input fires during a monitored move.
      /// It is cleared before each monitored Move or measuring start and can be read through
      /// MeasureInputError.
      /// </summary>
      private bool myMeasureInputError = false;

      /// <summary>
      /// aMotorPower decides whether Finish switches motor power off after each move; myViewDefault
      /// keeps its inherited value here.
      /// </summary>
      public Location(NorraRiaApp aParent, bool aMotorPower) : base(aParent)
      {
         myLocationAxis = new LocationAxis(aParent.Document.Settings.SMC);
         myInfo = new Infos(myParent, true);
         myIsCommute = false;
         myMotorPower = false;
         myMotorPower = aMotorPower;
      }

      /// <summary>
      /// Same set-up as the other constructor, but it also sets myViewDefault, which makes Finish
      /// call SetDefault after every move.
      /// </summary>
      public Location(NorraRiaApp aParent, bool aViewDefault, bool aMotorPower) : base(aParent)
      {
         myLocationAxis = new LocationAxis(aParent.Document.Settings.SMC);
         myInfo = new Infos(myParent, true);
         myIsCommute = false;
         myMotorPower = aMotorPower;
         myViewDefault = aViewDefault;
      }

      #region Event
      /// <summary>
      /// Subscribed by Move with monitoring and by the measuring starts, and removed again in
      /// Finish. On every input change it reads the height sensor's measure-tool pin with its
      /// invert flag; when the pin reads on, the flag is set and Abort stops the job and the script
      /// executor.
      /// </summary>
      private void ConnectorOnInputChanged(object aConnector)
      {
         if (myParent.Document.Connector.IsInputOn(myParent.Document.Connector.SMCSettings.HeightSensor.MeasureToolPin, myParent.Document.Connector.SMCSettings.HeightSensor.MeasureToolPinInvert))
         {
            myMeasureInputError = true;

            Abort();
         }
      }
      #endregion Event

      /// <summary>
      /// Raises OnStatusEventHandler with this object as source and the status wrapped in
      /// StatusEventArgs; nothing happens when no listener is attached.
      /// </summary>
      private void SendEvent(SMCStatus aStatus)
      {
         if(OnStatusEventHandler != null)
         {
            StatusEventArgs tE = new StatusEventArgs(aStatus);
            OnStatusEventHandler(this, tE);
         }
      }

      /// <summary>
      /// Write-only; the value is only forwarded to myInfo.Set while a job runs.
      /// </summary>
      public AgregatTool AgregatTool
      {
         set { myAgregatTool = value; }
      }

      /// <summary>
      /// The getter is protected, so outside code can only set it; Check forwards it to myInfo.Set
      /// together with the other progress data.
      /// </summary>
      public Mill.Z2Tool Z2Tool { protected get; set; }

      /// <summary>
      /// The value persists until it is reassigned and is handed to every Job that Start creates.
      /// </summary>
      public string[] IgnoreConditions
      {
         get { return myIgnoreConditions; }
         set { myIgnoreConditions = value; }
      }

      /// <summary>
      /// Pure pass-through to myInfo; this class keeps no copy of the value.
      /// </summary>
      public bool ViewPercent
      {
         get { return  myInfo.ViewPercent; }
         set { myInfo.ViewPercent = value; }
      }

      /// <summary>
      /// View of the dialog "End of Job" with "Job was aborted"
      /// </summary>
      public bool ViewAbortMessage
      {
         get { return myViewAbortMessage; }
         set { myViewAbortMessage = value; }
      }

      /// <summary>
      /// Same flag the constructors set; Finish reads it after each run to decide whether to call
      /// SetMotorPowerOff on the job.
      /// </summary>
      public bool MotorPower
      {
         get { return myMotorPower; }
         set { myMotorPower = value; }
      }

      /// <summary>
      /// Does nothing before the first Start, since myJob is still null then.
      /// </summary>
      public void SetMotorPowerOff()
      {
         if (myJob != null)
         {
            myJob.SetMotorPowerOff();
         }
      }

      /// <summary>
      /// Runs the macro linked to the tool put-off or tool fetch start position in the foreground,
      /// so RunTime takes the macro instead of a Location move. Any other start position, macros
      /// switched off, no linked macro or a tool number below StartMacroFromTool all return false,
      /// so the caller can fall back to the built moves.
      /// </summary>
      public bool MoveMacroToolChange(MACRO_START_POSITION aMacroStartPosition, int aTool)
      {
         if (myParent.Document.Settings.MacroSettings.On)
         {
            if ((aMacroStartPosition == MACRO_START_POSITION.AUTO_TOOL_PUTOFF) ||
                (aMacroStartPosition == MACRO_START_POSITION.AUTO_TOOL_FETCH))
            {
               // IndexOf returns -1 when no macro link exists for this start position; every
               // caller here passes 0 as its first argument.
               int tI = myParent.Document.Settings.MacroSettings.IndexOf(0, aMacroStartPosition);
               if (tI != -1)
               {
                  // A StartMacroFromTool of -1 lets every tool through. Example: with
                  // StartMacroFromTool 5, tool 3 returns false, while tool 7 sets ActiveToolNumber
                  // to 7 and starts the macro; with -1 the active tool number is left unchanged.
                  if ((aTool >=  myParent.Document.Settings.MacroSettings.StartMacroFromTool) || 
                      (myParent.Document.Settings.MacroSettings.StartMacroFromTool == -1))
                  {
                     if (myParent.Document.Settings.MacroSettings.StartMacroFromTool != -1)
                     {
                        myParent.Document.Settings.Editor.ActiveToolNumber = aTool;
                     }

                     // The macro file is resolved as CurrentDirectory plus the macros subfolder
                     // plus the link's File, and the same path goes to the log and to the private
                     // MoveMacro.
                     myParent.Logger.Info("Start macro tool change(1.2) " + myParent.Document.CurrentDirectory + "\\macros\\" + myParent.Document.Settings.MacroSettings.MacroLinks[tI].File);
                     return MoveMacro(myParent.Document.CurrentDirectory + "\\macros\\" + myParent.Document.Settings.MacroSettings.MacroLinks[tI].File, false, myParent.Document.Settings.MacroSettings.MacroLinks[tI]);
                  }
               }
            }
         }
         return false;
      }

      /// <summary>
      /// Unlike the tool-change variant, any start position is accepted and the macro always runs
      /// in the background, so RunTime and myStatus stay untouched.
      /// </summary>
      public bool MoveMacroInBackGround(MACRO_START_POSITION aMacroStartPosition)
      {
         if (myParent.Document.Settings.MacroSettings.On)
         {
            int tI = myParent.Document.Settings.MacroSettings.IndexOf(0, aMacroStartPosition);
            if (tI != -1)
            {
               myParent.Logger.Info("Start macro(1.1) " + myParent.Document.CurrentDirectory + "\\macros\\" + myParent.Document.Settings.MacroSettings.MacroLinks[tI].File);
               return MoveMacro(myParent.Document.CurrentDirectory + "\\macros\\" + myParent.Document.Settings.MacroSettings.MacroLinks[tI].File, true, myParent.Document.Settings.MacroSettings.MacroLinks[tI]);
            }
         }
         return false;
      }

      /// <summary>
      /// Shortcut that runs the linked macro in the background. Park, Z2-up, tool length and
      /// measuring moves call it and return at once when it reports true, so the macro replaces
      /// their own steps.
      /// </summary>
      public bool MoveMacro(MACRO_START_POSITION aMacroStartPosition)
      {
         return MoveMacro(aMacroStartPosition, true);
      }


      /// <summary>
      /// While a job runs the runtime belongs to the job, so the macro then runs in the background.
      /// </summary>
      public bool MoveMacro(MACRO_START_POSITION aMacroStartPosition, bool aBackGround, bool aJobRun)
      {
         return MoveMacro(aMacroStartPosition, aBackGround || aJobRun);
      }

      /// <summary>
      /// Looks up the macro link for the start position and hands the full path and the link to the
      /// private overload; returns false when macros are off or nothing is linked.
      /// </summary>
      public bool MoveMacro(MACRO_START_POSITION aMacroStartPosition, bool aBackGround)
      {
         if (myParent.Document.Settings.MacroSettings.On)
         {
            int tI = myParent.Document.Settings.MacroSettings.IndexOf(0, aMacroStartPosition);
            if (tI != -1)
            {
               myParent.Logger.Info("Start macro(1.1) " + myParent.Document.CurrentDirectory + "\\macros\\" +  myParent.Document.Settings.MacroSettings.MacroLinks[tI].File);
               return MoveMacro(myParent.Document.CurrentDirectory + "\\macros\\" + myParent.Document.Settings.MacroSettings.MacroLinks[tI].File, aBackGround, myParent.Document.Settings.MacroSettings.MacroLinks[tI]);
            }
         }
         return false;
      }

      /// <summary>
      /// Two macro kinds share this path: a link with an empty Guid names a script file run by a
      /// new ScriptEngineExecutor, and any other Guid names a simple macro run in a dialog. With
      /// aBackGround false the macro takes over RunTime and myStatus becomes Run; in the background
      /// it runs without being registered. Returns false when the script fails to start or the Guid
      /// is unknown.
      /// </summary>
      private bool MoveMacro(string aFullPath, bool aBackGround,  MacroLink aMacroLink)
      {
         if (aMacroLink.Guid.Length == 0)
         {
            myScriptEngineExecutor = new De.Selmerex.NorraRia.Macro.Core.ScriptEngineExecutor(myParent, myParent.Document.Settings.MacroSettings.ScriptLanguage);
            // The end handler unsubscribes itself, shows the error messages and passes the final
            // status to Finish.
            myScriptEngineExecutor.ScriptEngineEnded += TheScriptEngineExecutorScriptEngineEnded;

            myParent.Logger.Info("Start macro(2) " + aFullPath);

            // Every caller here passes true as the second argument of StartMacroFile; a failed
            // start returns false before anything is registered.
            if (myScriptEngineExecutor.StartMacroFile(aFullPath, true) == false) return false;
            if (aBackGround == false)
            {
               // The pause button is disabled only for foreground scripts.
               myParent.PauseButton.Enabled = false;

               // RunTime gets the executor rather than this object, so the executor's own status
               // drives the runtime, while Check still polls it through myScriptEngineExecutor.
               myParent.Document.RunTime.Set(myScriptEngineExecutor);
               myStatus = SMCStatus.Run; 
            }

         }
         else
         {
            // Simple macros are found by Guid in SimpleMacroSettings; -1 means no such macro, and
            // the method returns false.
            int tIndex = SimpleCommandHelper.IndexOf(myParent.Document.Settings.SimpleMacroSettings, aMacroLink.Guid);
            if (tIndex != -1)
            {
               myDlgSimpleMacroExecute = new DlgSimpleMacroExecute(myParent);
               // The lambda captures this local rather than the field, so clearing
               // myDlgSimpleMacroExecute in the status handler does not change which dialog is
               // shown and disposed.
               DlgSimpleMacroExecute tDlg = myDlgSimpleMacroExecute;

               myDlgSimpleMacroExecute.SetCommandList(myParent.Document.Settings.SimpleMacroSettings[tIndex].SimpleCommands, myParent.Document.Settings.SimpleMacroSettings[tIndex].Name);
               myDlgSimpleMacroExecute.DlgSimpleMacroExecuteStatus += DlgSimpleMacroExecute_DlgSimpleMacroExecuteStatus;

               // BeginInvoke only posts the modal ShowDialog to the UI thread, so this method
               // returns true before the dialog appears. The finally block disposes the dialog
               // once it closes, even if ShowDialog throws.
               myParent.BeginInvoke(new Action(() =>
                            {
                               try
                               {
                                  tDlg.ShowDialog(myParent);
                               }
                               finally
                               {
                                  tDlg.Dispose();
                               }
                            }));

               if (aBackGround == false)
               {
                  // For foreground simple macros RunTime holds this Location itself, and the
                  // dialog's status handler ends the run through Finish.
                  myParent.Document.RunTime.Set(this);
                  myStatus = SMCStatus.Run;
               }
            }
            else
            {
               return false;
            }
         }

         return true;
      }

      #region Event
      /// <summary>
      /// Runs once per dialog: it unsubscribes first, stores the reported status, shows the macro
      /// error message with the dialog's Text on Error, drops the dialog reference and passes the
      /// status to Finish with an empty message.
      /// </summary>
      private void DlgSimpleMacroExecute_DlgSimpleMacroExecuteStatus(object aObject, SMCStatus aStatus)
      {
         myDlgSimpleMacroExecute.DlgSimpleMacroExecuteStatus -= DlgSimpleMacroExecute_DlgSimpleMacroExecuteStatus;

         myStatus = aStatus;
         if (myStatus == SMCStatus.Error)
         {
            myParent.ShowOK(StringInsert.Get(myParent.Document.GetResourceString("norraRia_295"), new string[] { myDlgSimpleMacroExecute.Text }), MessageBoxIcon.Error);
         }

         myDlgSimpleMacroExecute = null;
         Finish(aStatus, "");
      }
      #endregion Event

      /// <summary>
      /// Starts a script file by path, bypassing the macro links; aBackGround has the same effect
      /// as in the private overload.
      /// </summary>
      public bool MoveMacro(string aFullPath, bool aBackGround)
      {
         myScriptEngineExecutor = new De.Selmerex.NorraRia.Macro.Core.ScriptEngineExecutor(myParent, myParent.Document.Settings.MacroSettings.ScriptLanguage);
         myScriptEngineExecutor.ScriptEngineEnded += TheScriptEngineExecutorScriptEngineEnded;

         myParent.Logger.Info("Start macro(2) " + aFullPath);

         if (myScriptEngineExecutor.StartMacroFile(aFullPath, true) == false) return false;
         if (aBackGround == false)
         {
            myParent.PauseButton.Enabled = false;

            myParent.Document.RunTime.Set(myScriptEngineExecutor);
            myStatus = SMCStatus.Run;
         }

         return true;
      }

      #region Event
      /// <summary>
      /// Called when a script macro ends; the SMCStatus comes from the macro data. A compile
      /// failure shows its own message and then, being an Error, the general macro error message
      /// too, both naming only the file name. The status text of the event becomes the message
      /// passed to Finish.
      /// </summary>
      private void TheScriptEngineExecutorScriptEngineEnded(Macro.Core.ScriptEngineStatusEventArgs aStatus)
      {
         myScriptEngineExecutor.ScriptEngineEnded -= TheScriptEngineExecutorScriptEngineEnded;

         myStatus = aStatus.MacroData.SMCStatus;
         if ((myStatus == SMCStatus.Error) &&
             (aStatus.MacroData.CompilationFailed))
         {
            myParent.ShowOK(StringInsert.Get(myParent.Document.GetResourceString("norraRia_294"), new string[]{Path.GetFileName(myScriptEngineExecutor.MacroFile)}), MessageBoxIcon.Error);
         }
         if (myStatus == SMCStatus.Error)
         {
            myParent.ShowOK(StringInsert.Get(myParent.Document.GetResourceString("norraRia_295"), new string[] { Path.GetFileName(myScriptEngineExecutor.MacroFile) }), MessageBoxIcon.Error);
         }

         Finish(aStatus.MacroData.SMCStatus, aStatus.Status);
      }
      #endregion Event

      /// <summary>
      /// Moves along a list supplied by the caller. With aMonitoringScanInput the measure-tool
      /// input is watched until Finish, and a change that leaves that pin on aborts the move and
      /// sets MeasureInputError. Returns false without moving when CheckArea rejects a step.
      /// </summary>
      public bool Move(StepList aMove, bool aMonitoringScanInput)
      {
         myMove = aMove;

         if (CheckArea(myParent, myMove.List, "") == true)
         {
            // Cleared before subscribing, so an error from an earlier move is not reported for
            // this one.
            myMeasureInputError = false;
            if (aMonitoringScanInput)
            {
               myParent.Document.Connector.InputChanged += ConnectorOnInputChanged;
            }

            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Same as the monitored overload, without watching the measure-tool input.
      /// </summary>
      public bool Move(StepList aMove)
      {
         myMove = aMove;

         if (CheckArea(myParent, myMove.List, "") == true)
         {
            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Checks every step against the machine limits and shows a dialog for the first step outside
      /// them. X and Y must lie between 0 and AxisLength plus 0.1, Z between Monitoring.MinPos and
      /// AxisLength plus 0.1, and only axes switched On count. Returns true for an empty list or
      /// when all steps fit; aName names the move in the limit dialog.
      /// </summary>
      public static bool CheckArea(NorraRiaApp aParent, List<Step> aList, string aName)
      {
         if (aList.Count > 0)
         {
            foreach (Step tStep in aList)
            {
               // Lower limits compare values rounded to two decimals, and upper limits allow 0.1
               // over the editor's axis length. Example: with AxisLength.X 1000, X 1000.05 passes
               // and 1000.15 fails; X -0.004 rounds to 0 and passes, while X -0.02 fails.
               if (((((tStep.X - aParent.Document.Settings.Editor.AxisLength.X > 0.1) || (Math.Round((double) tStep.X, 2) < 0)) && aParent.Document.Settings.SMC.AxisX.On) || 
                   (((tStep.Y - aParent.Document.Settings.Editor.AxisLength.Y > 0.1) || (Math.Round((double) tStep.Y , 2) < 0)) && aParent.Document.Settings.SMC.AxisY.On)) ||
                   (((tStep.Z - aParent.Document.Settings.Editor.AxisLength.Z > 0.1) || (Math.Round((double) tStep.Z, 2) < aParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos)) && aParent.Document.Settings.SMC.AxisZ.On))
               {
                   string tMsg = "";
                   string tText = "";
                   // Collects the axis letters and the per-axis texts for the combined dialog; an
                   // X or Y that is out of range but switched off adds nothing.
                   if (((tStep.X - aParent.Document.Settings.Editor.AxisLength.X > 0.1) || (Math.Round((double)tStep.X, 2) < 0)))
                   {
                     if (aParent.Document.Settings.SMC.AxisX.On)
                     {
                        tMsg += "X";
                        tText += StringInsert.Get(aParent.Document.GetResourceString("norraRia_163"), new string[] {" X= " + tStep.X.ToString(), " X= " + aParent.Document.Settings.Editor.AxisLength.X.ToString() + ". "});
                     }
                   }
                   if (((tStep.Y - aParent.Document.Settings.Editor.AxisLength.Y > 0.1) || (Math.Round((double)tStep.Y, 2) < 0)))
                   {
                     if (aParent.Document.Settings.SMC.AxisY.On)
                     {
                        tMsg += "Y";
                        tText += StringInsert.Get(aParent.Document.GetResourceString("norraRia_163"), new string[] {" Y= " + tStep.Y.ToString(), " Y= " + aParent.Document.Settings.Editor.AxisLength.Y.ToString() + ". "});
                     }
                   }

                   // An upper Z violation joins the combined dialog. A Z below MinPos instead
                   // shows its own dialog with the Z rounded to three decimals and the limit, and
                   // returns at once without the X or Y text collected so far.
                   if (((tStep.Z - aParent.Document.Settings.Editor.AxisLength.Z > 0.1)) && aParent.Document.Settings.SMC.AxisZ.On)
                   {
                     tMsg += "Z";
                     tText += StringInsert.Get(aParent.Document.GetResourceString("norraRia_163"), new string[] {" Z= " + tStep.Z.ToString(), " Z= " + aParent.Document.Settings.Editor.AxisLength.Z.ToString() + ". "});
                   }
                   else if (Math.Round((double) tStep.Z, 2) < aParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos && aParent.Document.Settings.SMC.AxisZ.On)
                   {
                      aParent.ShowOK("norraRia_211", 211, new string[]{Math.Round((double) tStep.Z, 3).ToString(), " Z " + aParent.Document.Settings.SMC.AxisZ.Monitoring.MinPos.ToString()}, MessageBoxIcon.Asterisk);
                      return false;
                   }

                   // If the height sensor's Hill is larger than the whole millimetres left above
                   // this step, this explanation replaces the per-axis text instead of extending
                   // it. Example: AxisZ.Length 100 and step Z 95.5 leave (int)4.5 = 4, so a Hill
                   // of 5 triggers the text with 100.5 as Z plus Hill.
                   if (aParent.Document.Settings.SMC.HeightSensor.Hill > ( (int) (aParent.Document.Settings.SMC.AxisZ.Length - tStep.Z)))
                   {
                      tText = StringInsert.Get(aParent.Document.GetResourceString("norraRia_305"), new string[]{aParent.Document.Settings.SMC.HeightSensor.Hill.ToString(), Math.Round((double) (float) tStep.Z, 3).ToString(), Math.Round((double) (float) (aParent.Document.Settings.SMC.HeightSensor.Hill + tStep.Z), 3).ToString(), 
                                                                                                       aParent.Document.Settings.SMC.AxisZ.Length.ToString()});
                   }
                   // Only the first offending step is reported, and the whole list is rejected.
                   aParent.ShowOKWithExtraText("norraRia_62", 62, new string[]{aName, tMsg}, tText, MessageBoxIcon.Asterisk, false);
                   return false;
               }
            }
         }
         return true;
      }

      /// <summary>
      /// Only up in z
      /// Use Security Distance of Location-Panel
      /// </summary>
      public void MoveSafetyDistance(bool aAtZeroXY)
      {
         // Acts only when a positive SecurityZ is set, a zero point is used and the tool is no
         // more than 0.1 above the zero's Z, or below it; otherwise nothing moves and no dialog
         // appears.
         if ((myDocument.Settings.Location.SecurityZ > 0) && myDocument.CncEditor.Edit.Positions.IsZeroUsed() &&
             ((myDocument.CoordinateAdmin.GetAbsolutZ() - myDocument.CncEditor.Edit.Positions.GetZero().Z) <= 0.1))
         {
            Position tPosition = myDocument.CncEditor.Edit.Positions.GetZero();
            // With aAtZeroXY the lift is skipped when X or Y is 0.1 or more away from the zero
            // point. Both sides of the & are evaluated, which gives the same result as && here.
            if (((Math.Abs(tPosition.X - myParent.Document.CoordinateAdmin.GetAbsolutX()) >= 0.1) || (Math.Abs(tPosition.Y - myParent.Document.CoordinateAdmin.GetAbsolutY()) >= 0.1)) & aAtZeroXY)
            {
               return;
            }
            myMove = GetBegin(); 

            // Target is zero Z plus SecurityZ, capped at the top limit: AxisZ.Length minus the
            // StepCalc.GetMMZ value of MoveFromReferenceSwitch, the same cap most moves in this
            // class use. Example: zero Z 20 and SecurityZ 10 give 30, and with a cap of 28 the
            // move ends at 28.
            double tZ = tPosition.Z + myDocument.Settings.Location.SecurityZ;
            if (tZ > myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch))
            {
               tZ = myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch);
            }
            myMove.AddZ(tZ, mySettings.AxisZ.MaximumSpeed);

            // A rejected list only produces CheckArea's dialog, because this method returns
            // nothing to its caller.
            if (CheckArea(myParent, myMove.List, "") == true)
            {
               myParent.Logger.Info("Move safety distance -> MoveSafetyDistance()");

               Start(RestrictedAreaExcept.Default, false);
            }
         }
      }

      /// <summary>
      /// A macro linked to INSTEAD_MOVE_TO_PARKPOSITION replaces the whole park move and makes this
      /// return true at once. Otherwise the built list is checked and started with the park marker
      /// in IgnoreConditions, and false means CheckArea rejected it.
      /// </summary>
      public bool MovePark(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, bool aSwitchOff)
      {
         if (MoveMacro(MACRO_START_POSITION.INSTEAD_MOVE_TO_PARKPOSITION) == true)
         {
            return true;
         }

         // The axis flags choose which of X, Y, A, B and C go to the park position. aZ only
         // matters when the tool already stands at or above park height, and aSwitchOff adds an
         // output reset.
         myMove = CreatePark(aX, aY, aZ, aA, aB, aC, aSwitchOff );
         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_179")) == true)
         {
            myParent.Logger.Info("Move park -> MovePark(6)");

            IgnoreConditions = new string[]{"IgnoreIfMoveToPark"};
            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Builds the park path from the current position. With a park position, Z and, with Z2.On,
      /// the axis chosen by Z2.Mode are handled first, then LocationAxis adds the other axes in
      /// ParkMoveAxisSequence. Without one the list only gets the optional output reset. In every
      /// case the Park output signal, if configured and ON, is set on at the end.
      /// </summary>
      private StepList CreatePark(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, bool aSwitchOff)
      {
         StepList tStepList = GetBegin();

         if (myDocument.CncEditor.Edit.Positions.IsParkUsed())
         {
            Position tPosition = myDocument.CncEditor.Edit.Positions.GetPark();
            // Tool below park height: it rises before anything moves sideways, and Z is not
            // lowered again afterwards, so aZ plays no part in this branch.
            if (myDocument.CoordinateAdmin.GetAbsolutZ() < tPosition.Z)
            {
               // ParkMoveToAxisLength raises Z to the top limit instead of to the park Z.
               if (myParent.Document.Settings.Location.ParkMoveToAxisLength)
               {
                  tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
                  if (aSwitchOff)
                  {
                     tStepList.ResetOut();
                  }
               }
                  // Bei Scannen Z umschalten (sonst gibt es in der Ecke der Scannrichtung Fehler)
               else if ((myDocument.CncEditor.Edit.Positions.IsZeroUsed()) && (myDocument.CncEditor.Edit.Positions.GetZero().Z < tPosition.Z) && 
                       (myDocument.CncEditor.Edit.Positions.GetZero().Z > myDocument.CoordinateAdmin.GetAbsolutZ()) &&  aSwitchOff)
               {
                  // When the zero Z lies between the current Z and the park Z and outputs are to
                  // be switched off, the lift stops at zero height for the reset and then
                  // continues to park height. Example: current Z 10, zero Z 25 and park Z 80 give
                  // Z 25, the reset, then Z 80.
                  tStepList.AddZ(myDocument.CncEditor.Edit.Positions.GetZero().Z, mySettings.AxisZ.MaximumSpeed);
                  tStepList.ResetOut();
                  tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
               }
               else
               {
                  tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
                  if (aSwitchOff)
                  {
                     tStepList.ResetOut();
                  }
               }

               // The axis chosen by Z2.Mode follows Z up: to its top limit with
               // ParkMoveToAxisLength, otherwise to the park value of that axis, and only when it
               // is currently lower.
               if (mySettings.Z2.On)
               {
                  switch (mySettings.Z2.Mode)
                  {
                     case Z2Mode.Z2ToA:
                        if (myParent.Document.Settings.Location.ParkMoveToAxisLength)
                        {
                           tStepList.AddA(myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, mySettings.AxisA.MoveFromReferenceSwitch), mySettings.AxisA.MaximumSpeed);
                        }
                        else if (myDocument.CoordinateAdmin.GetAbsolutA() < tPosition.A)
                        {
                           tStepList.AddA(tPosition.A, mySettings.AxisA.MaximumSpeed);
                        }
                        break;
                     case Z2Mode.Z2ToB:
                        if (myParent.Document.Settings.Location.ParkMoveToAxisLength)
                        {
                           tStepList.AddB(myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, mySettings.AxisB.MoveFromReferenceSwitch), mySettings.AxisB.MaximumSpeed);
                        }
                        else if (myDocument.CoordinateAdmin.GetAbsolutB() < tPosition.B)
                        {
                           tStepList.AddB(tPosition.B, mySettings.AxisB.MaximumSpeed);
                        }
                        break;
                     case Z2Mode.Z2ToC:
                        if (myParent.Document.Settings.Location.ParkMoveToAxisLength)
                        {
                           tStepList.AddC(myDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(myParent.Document.Connector, mySettings.AxisC.MoveFromReferenceSwitch), mySettings.AxisC.MaximumSpeed);
                        }
                        else if (myDocument.CoordinateAdmin.GetAbsolutC() < tPosition.C)
                        {
                           tStepList.AddC(tPosition.C, mySettings.AxisC.MaximumSpeed);
                        }
                        break;
                  }
               }

               // LocationAxis appends the X, Y, A, B and C moves selected by the flags in
               // ParkMoveAxisSequence order.
               myLocationAxis.SetAxis(tStepList, tPosition, aX, aY, aA, aB, aC, myDocument.Settings.Location.ParkMoveAxisSequence);
            }
               // schnelle Bewegung in x oder y nach oben
            else
            {
               // Tool already at or above park height: Z stays where it is unless
               // ParkMoveToAxisLength raises it, outputs are reset if asked, the other axes move,
               // and only then, with aZ, Z goes down to park height.
               if (myParent.Document.Settings.Location.ParkMoveToAxisLength)
               {
                  tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
               }
               if (aSwitchOff)
               {
                  tStepList.ResetOut();
               }

               if (mySettings.Z2.On)
               {
                  switch (mySettings.Z2.Mode)
                  {
                     case Z2Mode.Z2ToA:
                        if (myParent.Document.Settings.Location.ParkMoveToAxisLength)
                        {
                           tStepList.AddA(myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, mySettings.AxisA.MoveFromReferenceSwitch), mySettings.AxisA.MaximumSpeed);
                        }
                        else if (myDocument.CoordinateAdmin.GetAbsolutA() < tPosition.A)
                        {
                           tStepList.AddA(tPosition.A, mySettings.AxisA.MaximumSpeed);
                        }
                        break;
                     case Z2Mode.Z2ToB:
                        if (myParent.Document.Settings.Location.ParkMoveToAxisLength)
                        {
                           tStepList.AddB(myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, mySettings.AxisB.MoveFromReferenceSwitch), mySettings.AxisB.MaximumSpeed);
                        }
                        else if (myDocument.CoordinateAdmin.GetAbsolutB() < tPosition.B)
                        {
                           tStepList.AddB(tPosition.B, mySettings.AxisB.MaximumSpeed);
                        }
                        break;
                     case Z2Mode.Z2ToC:
                        if (myParent.Document.Settings.Location.ParkMoveToAxisLength)
                        {
                           tStepList.AddC(myDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(myParent.Document.Connector, mySettings.AxisC.MoveFromReferenceSwitch), mySettings.AxisC.MaximumSpeed);
                        }
                        else if (myDocument.CoordinateAdmin.GetAbsolutC() < tPosition.C)
                        {
                           tStepList.AddC(tPosition.C, mySettings.AxisC.MaximumSpeed);
                        }
                        break;
                  }
               }
               myLocationAxis.SetAxis(tStepList, tPosition, aX, aY, aA, aB, aC, myDocument.Settings.Location.ParkMoveAxisSequence);
               if (aZ)
               {
                  tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
               }
            }
         }
         else if (aSwitchOff)
         {
            // No park position: only the optional output reset is added, so the list holds no
            // moves.
            tStepList.ResetOut();
         }

         // A null result or an output with ON false leaves the Park output untouched.
         OutputSignal tOutput = mySettings.OutputSignals.Get(OutputSignal.OutputType.Park);
         if ((tOutput != null) && (tOutput.ON))
         {
            tStepList.SetOut(tOutput.Output, true);
         }

         return tStepList;
      }

      /// <summary>
      /// Moves to the measure position on the A side; the list is checked under the measuring name
      /// and started only when it fits.
      /// </summary>
      public bool MoveMeasureA()
      {
         myMove = CreateMeasureA();
         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_180")) == true)
         {
            myParent.Logger.Info("Move measure -> MoveMeasureA()");

            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Path to the measure position on the A side: outputs reset, Z and A to their top limits, XY
      /// to the measure point less the Z2 offsets, then A down to measure A plus ToolLength.
      /// Without a measure position no moves are added.
      /// </summary>
      private StepList CreateMeasureA()
      {
         StepList tStepList = new StepList(myDocument.CoordinateAdmin.AbsolutGlobPosition, myDocument.Settings.SMC);
         if (myDocument.CncEditor.Edit.Positions.IsMeasureUsed())
         {
            Position tPosition = myDocument.CncEditor.Edit.Positions.GetMeasure();
            // ToolLength raises the A target; for example, measure A 40 and ToolLength 25 give 65.
            tPosition.A += myDocument.Settings.Location.ToolLength;

            tStepList.ResetOut();

            tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
            tStepList.AddA(myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, mySettings.AxisA.MoveFromReferenceSwitch), mySettings.AxisA.MaximumSpeed);
            // XY is the measure position less Z2.OffsetX and Z2.OffsetY; for example, measure X
            // 300 with OffsetX 80 gives X 220.
            tStepList.AddXY(tPosition.X - myDocument.Settings.SMC.Z2.OffsetX, tPosition.Y - myDocument.Settings.SMC.Z2.OffsetY, mySettings.MaximumSpeedXY);
            tStepList.AddA(tPosition.A, mySettings.AxisZ.MaximumSpeed);
         }
         return tStepList;
      }

      public bool MoveMeasureB()
      {
         myMove = CreateMeasureB();
         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_180")) == true)
         {
            myParent.Logger.Info("Move measure -> MoveMeasureB()");

            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Same sequence as CreateMeasureA with B in place of A, using B's lengths and speed.
      /// </summary>
      private StepList CreateMeasureB()
      {
         StepList tStepList = new StepList(myDocument.CoordinateAdmin.AbsolutGlobPosition, myDocument.Settings.SMC);
         if (myDocument.CncEditor.Edit.Positions.IsMeasureUsed())
         {
            Position tPosition = myDocument.CncEditor.Edit.Positions.GetMeasure();
            tPosition.B += myDocument.Settings.Location.ToolLength;

            tStepList.ResetOut();

            tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
            tStepList.AddB(myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, mySettings.AxisB.MoveFromReferenceSwitch), mySettings.AxisB.MaximumSpeed);
            tStepList.AddXY(tPosition.X - myDocument.Settings.SMC.Z2.OffsetX, tPosition.Y - myDocument.Settings.SMC.Z2.OffsetY, mySettings.MaximumSpeedXY);
            tStepList.AddB(tPosition.B, mySettings.AxisB.MaximumSpeed);
         }
         return tStepList;
      }

      #region AutoTool
      /// <summary>
      /// Fetches tool aTxx in one job: the approach, then the descent with the clamping output on.
      /// Returns null without moving when the hood dialog reports the autotool hood as not open;
      /// otherwise it returns the last step of the started list.
      /// </summary>
      public Step MoveToAutoToolFetchDirect(int aTxx)
      {
         DlgWaitForOpenAutotoolHood tDlg;
         if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.HoodOn)
         {
            tDlg = new DlgWaitForOpenAutotoolHood(myParent);
            // Invoke runs this on the UI thread and waits for the modal dialog to close, so
            // IsAutotoolHoodOpen is read after the user answered. The dialog is only shown when
            // IsOpened returns false.
            myParent.Invoke(new MethodInvoker(delegate
                                              {
                                                 if (tDlg.IsOpened() == false)
                                                 {
                                                    tDlg.ShowDialog(myParent);
                                                 }
                                              }));
            if (tDlg.IsAutotoolHoodOpen == false)
            {
               return null;
            }
         }

         // XToB selects the variant whose horizontal legs move B and Y instead of X and Y.
         if (mySettings.AutoToolChangeSettings.XToB)
         {
            myMove = CreateMoveToAutoToolFetchXToB(aTxx);
         }
         else
         {
            myMove = CreateMoveToAutoToolFetch(aTxx);
         }

         // The descent starts as a copy of the approach's last step with its Wait cleared, so only
         // Z, speed and outputs change.
         Step tStep = myMove.List[myMove.List.Count - 1].GetCopy();
         tStep.Wait = 0;
         // The split descent applies only when WayWithoutFreePuffOn is set and WayWithoutFreePuff
         // is positive and shorter than Way.
         if ((myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff > 0) && myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuffOn &&
             (myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff < myDocument.Settings.SMC.AutoToolChangeSettings.Way))
         {
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffFetchOn)
            {
               tStep.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
            }
            // The first leg stops WayWithoutFreePuff short, with the FreePuff pin on when FreePuff
            // is enabled for fetching. Example: tool Z 50, Way 20 and WayWithoutFreePuff 5 give Z
            // 35, while without the split the single leg goes to Z 30.
            tStep.Z = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way + myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff;
         }
         else
         {
            tStep.Z = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way;
         }
         tStep.Speed = myDocument.Settings.SMC.AutoToolChangeSettings.Speed;
         // The clamping output is on for the descent, which runs at the Speed of the tool-change
         // settings.
         tStep.SetOut(myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDevice, true);
         myMove.Add(tStep);

         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffFetchOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
         {
            // With FreePuffPermanently the pin is set on every step added so far, including the
            // approach.
            myMove.SetOutToAllSteps(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

         if ((myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff > 0) && myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuffOn &&
             (myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff < myDocument.Settings.SMC.AutoToolChangeSettings.Way))
         {
            // The second leg is measured from the editor's start position Z, not from the tool's
            // Z, and switches FreePuff off. Example: StartPosition.Z 50 and Way 20 give Z 30.
            tStep.Z = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way;
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn)
            {
               tStep.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, false);
            }
            myMove.Add(tStep);
         }

         // The job gets RestrictedAreaExcept.ToolChange, and true sets IgnoreMonitoring on it.
         Start(RestrictedAreaExcept.ToolChange, true);
         return myMove.Last;
      }

      /// <summary>
      /// Approach only: same hood check and path as MoveToAutoToolFetchDirect but without the
      /// descent, which MoveToDownAutoToolFetch builds as a separate job from the position reached.
      /// </summary>
      public Step MoveToAutoToolFetch(int aTxx)
      {
         DlgWaitForOpenAutotoolHood tDlg;
         if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.HoodOn)
         {
            tDlg = new DlgWaitForOpenAutotoolHood(myParent);
            myParent.Invoke(new MethodInvoker(delegate
                                              {
                                                 if (tDlg.IsOpened() == false)
                                                 {
                                                    tDlg.ShowDialog(myParent);
                                                 }
                                              }));
            if (tDlg.IsAutotoolHoodOpen == false)
            {
               return null;
            }
         }

         if (mySettings.AutoToolChangeSettings.XToB)
         {
            myMove = CreateMoveToAutoToolFetchXToB(aTxx);
         }
         else
         {
            myMove = CreateMoveToAutoToolFetch(aTxx);
         }

         Start(RestrictedAreaExcept.ToolChange, true);
         return myMove.Last;
      }

      /// <summary>
      /// Approach to tool aTxx using the B, Y and Z values from GetPositionXToB. tPosition.X holds
      /// the tool's B value, so every AddBY and AddB below moves B toward it, and those legs take
      /// their speed from GetYorBSpeed.
      /// </summary>
      private StepList CreateMoveToAutoToolFetchXToB(int aTxx)
      {
         AutoToolSettings.ToolPosition tToolPosition = myDocument.Settings.SMC.AutoToolChangeSettings.GetPositionXToB(aTxx);
         PointF3D tPosition = new PointF3D((double)tToolPosition.B, (double)tToolPosition.Y, (double)tToolPosition.Z);

         StepList tStepList = GetBegin();

         // Z moves only when the current Z is below the tool Z or below ZTop. With WayInZ and a
         // tool Z under ZTop the target is ZTop, otherwise the tool Z. Example: ZTop 80 and tool Z
         // 60 give 80 with WayInZ and 60 without it.
         if ((myDocument.CoordinateAdmin.GetAbsolutZ() < tPosition.Z) || (myDocument.CoordinateAdmin.GetAbsolutZ() < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop))
         {
            if ((tPosition.Z < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop) && myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
            {
               tStepList.AddZ(myDocument.Settings.SMC.AutoToolChangeSettings.ZTop, mySettings.AxisZ.MaximumSpeed);
            }
            else
            {
               tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
            }
         }

         // A and B go to the editor's start position first, each only when the axis is On and its
         // Aon or Bon flag is set.
         if (myDocument.Settings.SMC.AxisA.On && myDocument.Settings.Editor.AutoTool.StartPosition.Aon)
         {
            tStepList.AddA((double)myDocument.Settings.Editor.AutoTool.StartPosition.A, mySettings.AxisA.MaximumSpeed);
         }
         if (myDocument.Settings.SMC.AxisB.On && myDocument.Settings.Editor.AutoTool.StartPosition.Bon)
         {
            tStepList.AddB((double)myDocument.Settings.Editor.AutoTool.StartPosition.B, mySettings.AxisB.MaximumSpeed);
         }

         // Outputs are reset before the horizontal travel starts.
         tStepList.ResetOut();

         // A MoveAfterAutoToolUp offset with only one component set moves that axis first while
         // the other keeps its current value; then any offset leads to tool position plus offset.
         // Example: offset X 50, Y 0 and tool B 300 move B to 350 at the current Y, then to 350
         // and the tool Y.
         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y == 0))
         {
            tStepList.AddBY(tPosition.X + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X, myDocument.CoordinateAdmin.GetAbsolutY(), GetYorBSpeed());
         }
         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0) && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X == 0))
         {
            tStepList.AddBY(myDocument.CoordinateAdmin.GetAbsolutB(), tPosition.Y + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y, GetYorBSpeed());
         }

         // FreePuff is switched on here, after the reset, when it is enabled permanently for
         // fetching.
         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffFetchOn)
         {
            tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) || (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0))
         {
            tStepList.AddBY(tPosition.X + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X,
                            tPosition.Y + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y, GetYorBSpeed());
         }

         // SpindleWaitTime adds a pause before the final legs to the tool.
         if (myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime > 0)
         {
            tStepList.AddWait(myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime);
         }

         // A non-zero XToBOffset inserts separate B then Y legs, ending at tool B plus the offset
         // and the tool Y, before the combined leg to the tool.
         if (mySettings.AutoToolChangeSettings.XToBOffset != 0)
         {
            tStepList.AddB(tPosition.X + mySettings.AutoToolChangeSettings.XToBOffset, mySettings.AxisB.MaximumSpeed);
            tStepList.AddY(tPosition.Y, mySettings.AxisY.MaximumSpeed);
         }

         // The final legs go over the tool in B and Y, then down to the tool Z.
         tStepList.AddBY(tPosition.X, tPosition.Y, GetYorBSpeed());
         tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);

         return tStepList;
      }

      /// <summary>
      /// Same approach as the XToB variant, but in X and Y at MaximumSpeedXY, with A and B taken
      /// from the tool position rather than the start position, and without the XToBOffset legs.
      /// </summary>
      private StepList CreateMoveToAutoToolFetch(int aTxx)
      {
         AutoToolSettings.ToolPosition tToolPosition = myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector);
         PointD5D tPosition = new PointD5D((double)tToolPosition.X, (double)tToolPosition.Y, (double)tToolPosition.Z, (double)tToolPosition.A, (double)tToolPosition.B);

         StepList tStepList = GetBegin();

         if ((myDocument.CoordinateAdmin.GetAbsolutZ() < tPosition.Z) || (myDocument.CoordinateAdmin.GetAbsolutZ() < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop))
         {
            if ((tPosition.Z < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop) && myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
            {
               tStepList.AddZ(myDocument.Settings.SMC.AutoToolChangeSettings.ZTop, mySettings.AxisZ.MaximumSpeed);
            }
            else
            {
               tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
            }
         }

         if (myDocument.Settings.SMC.AxisA.On && myDocument.Settings.Editor.AutoTool.StartPosition.Aon)
         {
            tStepList.AddA((double)tToolPosition.A, mySettings.AxisA.MaximumSpeed);
         }
         if (myDocument.Settings.SMC.AxisB.On && myDocument.Settings.Editor.AutoTool.StartPosition.Bon)
         {
            tStepList.AddB((double)tToolPosition.B, mySettings.AxisB.MaximumSpeed);
         }

         tStepList.ResetOut();

         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y == 0))
         {
            tStepList.AddXY(tPosition.X + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X, myDocument.CoordinateAdmin.GetAbsolutY(), mySettings.MaximumSpeedXY);
         }
         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0) && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X == 0))
         {
            tStepList.AddXY(myDocument.CoordinateAdmin.GetAbsolutX(), tPosition.Y + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y, mySettings.MaximumSpeedXY);
         }

         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffFetchOn)
         {
            tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) || (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0))
         {
            tStepList.AddXY(tPosition.X + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X,
                            tPosition.Y + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y, mySettings.MaximumSpeedXY);
         }

         tStepList.AddXY(tPosition.X, tPosition.Y, mySettings.MaximumSpeedXY);
         tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);

         return tStepList;
      }

      /// <summary>
      /// Descent only, from the current position, using the same split-descent rules as
      /// MoveToAutoToolFetchDirect; returns the last step of the started job.
      /// </summary>
      public Step MoveToDownAutoToolFetch(int aTxx)
      {
         myMove = GetBegin();

         // A copy of the list's first step is the base, so X and Y stay where the approach left
         // them.
         Step tStep = myMove.List[0].GetCopy();
         if ((myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff > 0) && myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuffOn &&
             (myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff < myDocument.Settings.SMC.AutoToolChangeSettings.Way))
         {
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffFetchOn)
            {
               tStep.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
            }
            tStep.Z = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way + myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff;
         }
         else
         {
            tStep.Z = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way;
         }
         tStep.Speed = myDocument.Settings.SMC.AutoToolChangeSettings.Speed;
         tStep.SetOut(myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDevice, true);
         myMove.Add(tStep);

         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffFetchOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
         {
            myMove.SetOutToAllSteps(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

         if ((myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff > 0) && myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuffOn &&
             (myDocument.Settings.SMC.AutoToolChangeSettings.WayWithoutFreePuff < myDocument.Settings.SMC.AutoToolChangeSettings.Way))
         {
            tStep.Z = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way;
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn)
            {
               tStep.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, false);
            }
            myMove.Add(tStep);
         }

         Start(RestrictedAreaExcept.ToolChange, true);
         return myMove.Last;
      }

      /// <summary>
      /// Lifts away after a fetch. With WayInX or WayInY the tool first leaves sideways by WayXY
      /// from the start position at the current height, then rises to the start Z, or to ZTop when
      /// that is higher and WayInZ is set, at PUSpeed with the clamping output off. The offset,
      /// XToB, clearance and end-of-process or first-tool steps follow.
      /// </summary>
      public void MoveUpAutoToolFetch(bool aEndofProcess)
      {
         myMove = GetBegin();

         Step tStep = myMove.List[0].GetCopy();
         tStep.Speed = mySettings.MaximumSpeedXY;
         // Example: StartPosition.X 400 and WayXY 30 put the sideways exit at X 370.
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInX)
         {
            tStep.X = (double)myDocument.Settings.Editor.AutoTool.StartPosition.X - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY;
            myMove.Add(tStep);
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInY)
         {
            tStep.Y = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Y - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY;
            myMove.Add(tStep);
         }

         // The lift reuses tStep, so X and Y keep whatever the sideways exit set.
         tStep.Z = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Z;
         if ((tStep.Z < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop) && myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
         {
            tStep.Z = myDocument.Settings.SMC.AutoToolChangeSettings.ZTop;
         }
         tStep.Speed = myDocument.Settings.SMC.AutoToolChangeSettings.PUSpeed;
         // Clamping goes off on the lift step and on every later step built from tStep.
         tStep.SetOut(myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDevice, false);
         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffFetchOn)
         {
            tStep.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }
         myMove.Add(tStep);

         // With XToB and a non-zero XToBOffset, B moves by the offset from the last step, then Y
         // returns to the start Y.
         if (mySettings.AutoToolChangeSettings.XToB && (mySettings.AutoToolChangeSettings.XToBOffset != 0))
         {
            myMove.AddB(myMove.Last.B + mySettings.AutoToolChangeSettings.XToBOffset, mySettings.AxisB.MaximumSpeed);
            myMove.AddY((double)myDocument.Settings.Editor.AutoTool.StartPosition.Y, mySettings.AxisY.MaximumSpeed);
         }

         // Offsets are added to tStep's current X and Y, and where the tool left sideways along
         // that axis WayXY is added back. Example: start X 400, WayXY 30, exit X 370 and offset X
         // 50 give 370 + 50 + 30 = 450.
         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) || (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0))
         {
            tStep.X += myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X;
            if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInX && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0))
            {
               tStep.X += myDocument.Settings.SMC.AutoToolChangeSettings.WayXY;
            }
            tStep.Y += myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y;
            if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInY && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0))
            {
               tStep.Y += myDocument.Settings.SMC.AutoToolChangeSettings.WayXY;
            }
            tStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
            myMove.Add(tStep);
         }

         // If the last X lies within WayXY of the start X, a step sets Z to the start Z at Z
         // speed. Example: with start X 400 and WayXY 30, a last X of 380 (20 away) adds the step,
         // while 450 (50 away) does not.
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInX &&
             (Math.Abs((double)myDocument.Settings.Editor.AutoTool.StartPosition.X - myMove.Last.X) < Math.Abs(myDocument.Settings.SMC.AutoToolChangeSettings.WayXY)))
         {
            tStep.Z = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Z;
            tStep.Speed = mySettings.AxisZ.MaximumSpeed;
            myMove.Add(tStep);
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInY &&
             (Math.Abs((double)myDocument.Settings.Editor.AutoTool.StartPosition.Y - myMove.Last.Y) < Math.Abs(myDocument.Settings.SMC.AutoToolChangeSettings.WayXY)))
         {
            tStep.Z = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Z;
            tStep.Speed = mySettings.AxisZ.MaximumSpeed;
            myMove.Add(tStep);
         }

         // At the end of a process with MoveXYAfterEnd, Z goes to the top limit, then XY goes to
         // the zero point when one is used and ZeroMoveAtTheEndOfProcess is set, else to
         // MoveXAfterEnd and MoveYAfterEnd.
         if (aEndofProcess && myDocument.Settings.SMC.AutoToolChangeSettings.MoveXYAfterEnd)
         {
            myMove.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);

            if (myDocument.CncEditor.Edit.Positions.IsZeroUsed() && myDocument.Settings.SMC.AutoToolChangeSettings.ZeroMoveAtTheEndOfProcess)
            {
               Position tPosition = myDocument.CncEditor.Edit.Positions.GetZero();
               myMove.AddXY(tPosition.X, tPosition.Y, myDocument.Settings.SMC.MaximumSpeedXY);
            }
            else
            {
               myMove.AddXY(myDocument.Settings.SMC.AutoToolChangeSettings.MoveXAfterEnd, myDocument.Settings.SMC.AutoToolChangeSettings.MoveYAfterEnd, myDocument.Settings.SMC.MaximumSpeedXY);
            }
         }
         else if (myDocument.Settings.SMC.AutoToolChangeSettings.MoveToFirstTool)
         {
            // MoveToFirstTool crosses the axes: a Y offset brings X back to the start X, and an X
            // offset brings Y back to the start Y, each as its own step at MaximumSpeedXY.
            if (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0)
            {
               tStep.X = (double)myDocument.Settings.Editor.AutoTool.StartPosition.X;
               tStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
               myMove.Add(tStep);
            }
            if (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0)
            {
               tStep.Y = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Y;
               tStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
               myMove.Add(tStep);
            }
         }

         Start(RestrictedAreaExcept.ToolChange, true);
      }

      /// <summary>
      /// Puts off tool aTxx in one job: the approach, then the final step into the holder with the
      /// clamping output off. Returns null when the hood is not open.
      /// </summary>
      public Step MoveToAutoToolPutOffDirect(int aTxx)
      {
         DlgWaitForOpenAutotoolHood tDlg;
         if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.HoodOn)
         {
            tDlg = new DlgWaitForOpenAutotoolHood(myParent);
            myParent.Invoke(new MethodInvoker(delegate
                                              {
                                                 if (tDlg.IsOpened() == false)
                                                 {
                                                    tDlg.ShowDialog(myParent);
                                                 }
                                              }));
            if (tDlg.IsAutotoolHoodOpen == false)
            {
               return null;
            }
         }

         if (mySettings.AutoToolChangeSettings.XToB)
         {
            myMove = CreateMoveToAutoToolPutOffXToB(aTxx);
         }
         else
         {
            myMove = CreateMoveToAutoToolPutOff(aTxx);
         }

         // The final step copies the approach's last step. WayInX and WayInY replace X or Y with
         // the tool's value, and WayInZ sets Z to the tool Z less Way. Example with only WayInX
         // and tool X 300: the tool slides from X 300 minus WayXY to 300 at the height the
         // approach left it.
         Step tStep = myMove.List[myMove.List.Count - 1].GetCopy();
         tStep.Speed = myDocument.Settings.SMC.AutoToolChangeSettings.Speed;
         tStep.Wait = 0;
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInX)
         {
            tStep.X = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).X;
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInY)
         {
            tStep.Y = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).Y;
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
         {
            tStep.Z = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way;
         }
         // Unlike the fetch descent, clamping is switched off on the put-off step.
         tStep.SetOut(myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDevice, false);
         myMove.Add(tStep);

         // Permanent FreePuff is applied to all steps here, checked with FreePuffPutOffOn instead
         // of FreePuffFetchOn.
         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPutOffOn)
         {
            myMove.SetOutToAllSteps(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

         Start(RestrictedAreaExcept.ToolChange, true);
         return myMove.Last;
      }

      /// <summary>
      /// Approach only, stopping before the holder; MoveToAutoToolPutOffFinal adds the last step as
      /// a separate job.
      /// </summary>
      public Step MoveToAutoToolPutOff(int aTxx)
      {
         DlgWaitForOpenAutotoolHood tDlg;
         if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.HoodOn)
         {
            tDlg = new DlgWaitForOpenAutotoolHood(myParent);
            myParent.Invoke(new MethodInvoker(delegate
                                              {
                                                 if (tDlg.IsOpened() == false)
                                                 {
                                                    tDlg.ShowDialog(myParent);
                                                 }
                                              }));
            if (tDlg.IsAutotoolHoodOpen == false)
            {
               return null;
            }
         }

         if (mySettings.AutoToolChangeSettings.XToB)
         {
            myMove = CreateMoveToAutoToolPutOffXToB(aTxx);
         }
         else
         {
            myMove = CreateMoveToAutoToolPutOff(aTxx);
         }

         Start(RestrictedAreaExcept.ToolChange, true);
         return myMove.Last;
      }

      /// <summary>
      /// Put-off approach with B in place of X. After the lift, the start-axis moves and the offset
      /// legs, it ends at the holder's entry point for the configured way: WayXY before it in B for
      /// WayInX, WayXY before it in Y for WayInY, or above it at tool Z for WayInZ, and then adds
      /// the spindle wait.
      /// </summary>
      private StepList CreateMoveToAutoToolPutOffXToB(int aTxx)
      {
         AutoToolSettings.ToolPosition tToolPosition = myDocument.Settings.SMC.AutoToolChangeSettings.GetPositionXToB(aTxx);
         PointF3D tPosition = new PointF3D((double)tToolPosition.B, (double)tToolPosition.Y, (double)tToolPosition.Z);

         StepList tStepList = GetBegin();

         // With WayInZ, Z rises to ZTop or the tool Z under the same height test as the fetch
         // path; without it, Z goes to one below AxisZ.Length whatever the current height.
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
         {
            if ((myDocument.CoordinateAdmin.GetAbsolutZ() < tPosition.Z) || (myDocument.CoordinateAdmin.GetAbsolutZ() < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop))
            {
               if (tPosition.Z < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop)
               {
                  tStepList.AddZ(myDocument.Settings.SMC.AutoToolChangeSettings.ZTop, mySettings.AxisZ.MaximumSpeed);
               }
               else
               {
                  tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
               }
            }
         }
         else
         {
            tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - 1, mySettings.AxisZ.MaximumSpeed);
         }

         if (myDocument.Settings.SMC.AxisA.On && myDocument.Settings.Editor.AutoTool.StartPosition.Aon)
         {
            tStepList.AddA((double)myDocument.Settings.Editor.AutoTool.StartPosition.A, mySettings.AxisA.MaximumSpeed);
         }
         if (myDocument.Settings.SMC.AxisB.On && myDocument.Settings.Editor.AutoTool.StartPosition.Bon)
         {
            tStepList.AddB((double)myDocument.Settings.Editor.AutoTool.StartPosition.B, mySettings.AxisB.MaximumSpeed);
         }

         tStepList.ResetOut();

         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y == 0))
         {
            tStepList.AddBY(tPosition.X + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X, myDocument.CoordinateAdmin.GetAbsolutY(), GetYorBSpeed());
         }
         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0) && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X == 0))
         {
            tStepList.AddBY(myDocument.CoordinateAdmin.GetAbsolutB(), tPosition.Y + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y, GetYorBSpeed());
         }

         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPutOffOn)
         {
            tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) || (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0))
         {
            tStepList.AddBY(tPosition.X + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X,
                            tPosition.Y + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y, GetYorBSpeed());
         }

         // WayInX entry: B to tool B less WayXY (after the separate XToBOffset legs when that
         // offset is set), then Z down to tool Z less Way. Example: tool B 300, WayXY 40, tool Z
         // 60 and Way 25 end at B 260, Z 35.
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInX)
         {
            if (mySettings.AutoToolChangeSettings.XToBOffset != 0)
            {
               tStepList.AddB(tPosition.X - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY + mySettings.AutoToolChangeSettings.XToBOffset, mySettings.AxisB.MaximumSpeed);
               tStepList.AddY(tPosition.Y, mySettings.AxisY.MaximumSpeed);
            }
            tStepList.AddBY(tPosition.X - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY, tPosition.Y, GetYorBSpeed());
            tStepList.AddZ(tPosition.Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way, mySettings.AxisZ.MaximumSpeed);
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInY)
         {
            if (mySettings.AutoToolChangeSettings.XToBOffset != 0)
            {
               tStepList.AddB(tPosition.X + mySettings.AutoToolChangeSettings.XToBOffset, mySettings.AxisB.MaximumSpeed);
               tStepList.AddY(tPosition.Y - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY, mySettings.AxisY.MaximumSpeed);
            }
            tStepList.AddBY(tPosition.X, tPosition.Y - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY, GetYorBSpeed());
            tStepList.AddZ(tPosition.Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way, mySettings.AxisZ.MaximumSpeed);
         }
         // WayInZ entry goes over the holder and down to tool Z; the further descent by Way comes
         // with the final put-off step.
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
         {
            if (mySettings.AutoToolChangeSettings.XToBOffset != 0)
            {
               tStepList.AddB(tPosition.X + mySettings.AutoToolChangeSettings.XToBOffset, mySettings.AxisB.MaximumSpeed);
               tStepList.AddY(tPosition.Y, mySettings.AxisY.MaximumSpeed);
            }
            tStepList.AddBY(tPosition.X, tPosition.Y, GetYorBSpeed());
            tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
         }

         if (myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime > 0)
         {
            tStepList.AddWait(myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime);
         }

         return tStepList;
      }

      /// <summary>
      /// The BSpeed setting picks B's maximum speed for the combined B and Y legs, otherwise Y's.
      /// </summary>
      private double GetYorBSpeed()
      {
         if (myDocument.Settings.SMC.AutoToolChangeSettings.BSpeed)
         {
            return mySettings.AxisB.MaximumSpeed;
         }
         return mySettings.AxisY.MaximumSpeed;
      }

      /// <summary>
      /// X and Y version of the put-off approach: A and B come from the tool position, the legs run
      /// at MaximumSpeedXY, and the XToBOffset legs are absent.
      /// </summary>
      private StepList CreateMoveToAutoToolPutOff(int aTxx)
      {
         AutoToolSettings.ToolPosition tToolPosition = myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector);
         PointD5D tPosition = new PointD5D((double)tToolPosition.X, (double)tToolPosition.Y, (double)tToolPosition.Z, (double)tToolPosition.A, (double)tToolPosition.B);

         StepList tStepList = GetBegin();

         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
         {
            if ((myDocument.CoordinateAdmin.GetAbsolutZ() < tPosition.Z) || (myDocument.CoordinateAdmin.GetAbsolutZ() < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop))
            {
               if (tPosition.Z < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop)
               {
                  tStepList.AddZ(myDocument.Settings.SMC.AutoToolChangeSettings.ZTop, mySettings.AxisZ.MaximumSpeed);
               }
               else
               {
                  tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
               }
            }
         }
         else
         {
            tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - 1, mySettings.AxisZ.MaximumSpeed);
         }

         if (myDocument.Settings.SMC.AxisA.On && myDocument.Settings.Editor.AutoTool.StartPosition.Aon)
         {
            tStepList.AddA((double)tToolPosition.A, mySettings.AxisA.MaximumSpeed);
         }
         if (myDocument.Settings.SMC.AxisB.On && myDocument.Settings.Editor.AutoTool.StartPosition.Bon)
         {
            tStepList.AddB((double)tToolPosition.B, mySettings.AxisB.MaximumSpeed);
         }

         tStepList.ResetOut();

         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y == 0))
         {
            tStepList.AddXY(tPosition.X + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X, myDocument.CoordinateAdmin.GetAbsolutY(), mySettings.MaximumSpeedXY);
         }
         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0) && (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X == 0))
         {
            tStepList.AddXY(myDocument.CoordinateAdmin.GetAbsolutX(), tPosition.Y + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y, mySettings.MaximumSpeedXY);
         }

         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPutOffOn)
         {
            tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) || (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0))
         {
            tStepList.AddXY(tPosition.X + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X,
                            tPosition.Y + myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y, mySettings.MaximumSpeedXY);
         }

         // Entry points as in the XToB variant: WayInX stops WayXY before the tool in X at Way
         // below tool Z, WayInY does the same in Y, and WayInZ stands over the tool at tool Z.
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInX)
         {
            tStepList.AddXY(tPosition.X - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY, tPosition.Y, mySettings.MaximumSpeedXY);
            tStepList.AddZ(tPosition.Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way, mySettings.AxisZ.MaximumSpeed);
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInY)
         {
            tStepList.AddXY(tPosition.X, tPosition.Y - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY, mySettings.MaximumSpeedXY);
            tStepList.AddZ(tPosition.Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way, mySettings.AxisZ.MaximumSpeed);
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
         {
            tStepList.AddXY(tPosition.X, tPosition.Y, mySettings.MaximumSpeedXY);
            tStepList.AddZ(tPosition.Z, mySettings.AxisZ.MaximumSpeed);
         }

         if (myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime > 0)
         {
            tStepList.AddWait(myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime);
         }

         return tStepList;
      }

      /// <summary>
      /// Final put-off step alone, starting from the current position, with the same per-axis rules
      /// and clamping-off as MoveToAutoToolPutOffDirect; returns the last step of the started job.
      /// </summary>
      public Step MoveToAutoToolPutOffFinal(int aTxx)
      {
         myMove = GetBegin();

         Step tStep = myMove.List[0].GetCopy();
         tStep.Speed = myDocument.Settings.SMC.AutoToolChangeSettings.Speed;
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInX)
         {
            tStep.X = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).X;
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInY)
         {
            tStep.Y = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).Y;
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
         {
            tStep.Z = (double)myDocument.Settings.SMC.AutoToolChangeSettings.GetPosition(aTxx, myDocument.Connector).Z - myDocument.Settings.SMC.AutoToolChangeSettings.Way;
         }
         tStep.SetOut(myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDevice, false);
         myMove.Add(tStep);

         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPutOffOn)
         {
            myMove.SetOutToAllSteps(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

         Start(RestrictedAreaExcept.ToolChange, true);
         return myMove.Last;
      }

      /// <summary>
      /// Lifts away after a put-off: up to the start Z, or to ZTop when that is higher and WayInZ
      /// is set, at PUSpeed with the clamping output on. aCloseClamping decides that output for the
      /// later steps, and the offset, clearance, XToB and end-of-process or first-tool steps
      /// follow.
      /// </summary>
      public void MoveUpAutoToolPutOff(bool aEndOfProcess, bool aCloseClamping)
      {
         myMove = GetBegin();

         Step tStep = myMove.List[0].GetCopy();
         tStep.Z = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Z;
         if ((tStep.Z < myDocument.Settings.SMC.AutoToolChangeSettings.ZTop) && myDocument.Settings.SMC.AutoToolChangeSettings.WayInZ)
         {
            tStep.Z = myDocument.Settings.SMC.AutoToolChangeSettings.ZTop;
         }
         tStep.Speed = myDocument.Settings.SMC.AutoToolChangeSettings.PUSpeed;
         tStep.SetOut(myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDevice, true);
         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPutOffOn)
         {
            tStep.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }
         myMove.Add(tStep);

         // After the lift step is added, tStep is edited for the following steps: aCloseClamping
         // true turns the output off, false leaves it on.
         tStep.SetOut(myDocument.Settings.SMC.AutoToolChangeSettings.ClampingDevice, !aCloseClamping);

         if ((myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0) || (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0))
         {
            tStep.X += myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X;
            tStep.Y += myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y;
            tStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
            myMove.Add(tStep);
         }

         // If the last X is still within WayXY of the start X, X moves to start X less WayXY at
         // the current height. Example: start X 400 and WayXY 30 turn a last X of 410 into a step
         // to 370, while a last X of 460 adds nothing.
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInX &&
             (Math.Abs((double)myDocument.Settings.Editor.AutoTool.StartPosition.X - myMove.Last.X) < Math.Abs(myDocument.Settings.SMC.AutoToolChangeSettings.WayXY)))
         {
            tStep.X = (double)myDocument.Settings.Editor.AutoTool.StartPosition.X - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY;
            tStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
            myMove.Add(tStep);
         }
         if (myDocument.Settings.SMC.AutoToolChangeSettings.WayInY &&
             (Math.Abs((double)myDocument.Settings.Editor.AutoTool.StartPosition.Y - myMove.Last.Y) < Math.Abs(myDocument.Settings.SMC.AutoToolChangeSettings.WayXY)))
         {
            tStep.Y = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Y - myDocument.Settings.SMC.AutoToolChangeSettings.WayXY;
            tStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
            myMove.Add(tStep);
         }

         if (mySettings.AutoToolChangeSettings.XToB && (mySettings.AutoToolChangeSettings.XToBOffset != 0))
         {
            myMove.AddB(myMove.Last.B + mySettings.AutoToolChangeSettings.XToBOffset, mySettings.AxisB.MaximumSpeed);
            myMove.AddY((double)myDocument.Settings.Editor.AutoTool.StartPosition.Y, mySettings.AxisY.MaximumSpeed);
         }

         // Same end-of-process and first-tool handling as in MoveUpAutoToolFetch.
         if (aEndOfProcess && myDocument.Settings.SMC.AutoToolChangeSettings.MoveXYAfterEnd)
         {
            myMove.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);

            if (myDocument.CncEditor.Edit.Positions.IsZeroUsed() && myDocument.Settings.SMC.AutoToolChangeSettings.ZeroMoveAtTheEndOfProcess)
            {
               Position tPosition = myDocument.CncEditor.Edit.Positions.GetZero();
               myMove.AddXY(tPosition.X, tPosition.Y, myDocument.Settings.SMC.MaximumSpeedXY);
            }
            else
            {
               myMove.AddXY(myDocument.Settings.SMC.AutoToolChangeSettings.MoveXAfterEnd, myDocument.Settings.SMC.AutoToolChangeSettings.MoveYAfterEnd, myDocument.Settings.SMC.MaximumSpeedXY);
            }
         }
         else if (myDocument.Settings.SMC.AutoToolChangeSettings.MoveToFirstTool)
         {
            if (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.Y != 0)
            {
               tStep.X = (double)myDocument.Settings.Editor.AutoTool.StartPosition.X;
               tStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
               myMove.Add(tStep);
            }
            if (myDocument.Settings.Editor.AutoTool.MoveAfterAutoToolUp.X != 0)
            {
               tStep.Y = (double)myDocument.Settings.Editor.AutoTool.StartPosition.Y;
               tStep.Speed = myDocument.Settings.SMC.MaximumSpeedXY;
               myMove.Add(tStep);
            }
         }

         Start(RestrictedAreaExcept.ToolChange, true);
      }
      #endregion AutoTool

      #region Move only

      /// <summary>
      /// Current->Compute->Move
      /// </summary>
      public bool MoveTo(Commute aCommute)
      {
         // Absolute requests take the commute position as it is; relative ones add it to the
         // current absolute position of each axis.
         double tX = aCommute.Position.X;
         double tY = aCommute.Position.Y;
         double tZ = aCommute.Position.Z;
         double tA = aCommute.Position.A;
         double tB = aCommute.Position.B;
         double tC = aCommute.Position.C;
         if (aCommute.Relative == true)
         {
            tX = myDocument.CoordinateAdmin.GetAbsolutX() + aCommute.Position.X;
            tY = myDocument.CoordinateAdmin.GetAbsolutY() + aCommute.Position.Y;
            tZ = myDocument.CoordinateAdmin.GetAbsolutZ() + aCommute.Position.Z;
            tA = myDocument.CoordinateAdmin.GetAbsolutA() + aCommute.Position.A;
            tB = myDocument.CoordinateAdmin.GetAbsolutB() + aCommute.Position.B;
            tC = myDocument.CoordinateAdmin.GetAbsolutC() + aCommute.Position.C;
         }
         // One move to the target, whose speed depends on which axes differ by more than 0.1 from
         // the list's first step.
         myMove = GetBegin();

         // If only Z changes the speed is SpeedZ, if only A SpeedA, only B SpeedB, only C SpeedC.
         // A difference of exactly 0.1 counts neither as moving nor as still, so such a target
         // falls through to SpeedXY.
         if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && (Math.Abs(myMove.List[0].A - tA) < 0.1) &&
             (Math.Abs(myMove.List[0].B - tB) < 0.1) && (Math.Abs(myMove.List[0].C - tC) < 0.1) && (Math.Abs(myMove.List[0].Z - tZ) > 0.1))
         {
            myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedZ);
         }
         else if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && (Math.Abs(myMove.List[0].A - tA) > 0.1) &&
                  (Math.Abs(myMove.List[0].B - tB) < 0.1) && (Math.Abs(myMove.List[0].C - tC) < 0.1) && (Math.Abs(myMove.List[0].Z - tZ) < 0.1))
         {
            myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedA);
         }
         else if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && (Math.Abs(myMove.List[0].A - tA) < 0.1) &&
                  (Math.Abs(myMove.List[0].B - tB) > 0.1) && (Math.Abs(myMove.List[0].C - tC) < 0.1) && (Math.Abs(myMove.List[0].Z - tZ) < 0.1))
         {
            myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedB);
         }
         else if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && (Math.Abs(myMove.List[0].A - tA) < 0.1) &&
                  (Math.Abs(myMove.List[0].B - tB) < 0.1) && (Math.Abs(myMove.List[0].C - tC) > 0.1) && (Math.Abs(myMove.List[0].Z - tZ) < 0.1))
         {
            myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedC);
         }
         else
         {
            // With X and Y still, Z moving and at least one rotary axis moving, the slowest of
            // SpeedZ and the speeds of the moving rotary axes wins. Example: SpeedZ 20, A moving
            // at SpeedA 10 and B moving at SpeedB 15 give 10. Every other case, including any X or
            // Y change, uses SpeedXY.
            if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && 
               ((Math.Abs(myMove.List[0].A - tA) > 0.1) || (Math.Abs(myMove.List[0].B - tB) > 0.1) || (Math.Abs(myMove.List[0].C - tC) > 0.1)) && (Math.Abs(myMove.List[0].Z - tZ) > 0.1))
            {
               double tSpeed = aCommute.SpeedZ;
               if ((tSpeed > aCommute.SpeedA) && (Math.Abs(myMove.List[0].A - tA) > 0.1))
               {
                  tSpeed = aCommute.SpeedA;
               }
               if ((tSpeed > aCommute.SpeedB) && (Math.Abs(myMove.List[0].B - tB) > 0.1))
               {
                  tSpeed = aCommute.SpeedB;
               }
               if ((tSpeed > aCommute.SpeedC) && (Math.Abs(myMove.List[0].C - tC) > 0.1))
               {
                  tSpeed = aCommute.SpeedC;
               }
               myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, tSpeed);
            }
            else
            {
               myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedXY);
            }
         }

         // Returns false without moving when CheckArea rejects the target.
         if (CheckArea(myParent, myMove.List, "")  == true )
         {
            myParent.Logger.Info("Move to -> MoveTo(1)");

            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Moves back and forth between the current position and the target. One job holds 500 round
      /// trips, and every Ready end of that job starts another batch from Finish until a different
      /// status ends it. Returns false when the target lies within one axis resolution on every
      /// axis, or when CheckArea rejects the steps.
      /// </summary>
      public bool Commute(Commute aCommute)
      {
         myCommute = aCommute;

         // These are set before the early returns below, so they remain set when false is
         // returned.
         myIsCommute = true;

         double tX = aCommute.Position.X;
         double tY = aCommute.Position.Y;
         double tZ = aCommute.Position.Z;
         double tA = aCommute.Position.A;
         double tB = aCommute.Position.B;
         double tC = aCommute.Position.C;
         if (aCommute.Relative == true)
         {
            tX = myDocument.CoordinateAdmin.GetAbsolutX() + aCommute.Position.X;
            tY = myDocument.CoordinateAdmin.GetAbsolutY() + aCommute.Position.Y;
            tZ = myDocument.CoordinateAdmin.GetAbsolutZ() + aCommute.Position.Z;
            tA = myDocument.CoordinateAdmin.GetAbsolutA() + aCommute.Position.A;
            tB = myDocument.CoordinateAdmin.GetAbsolutB() + aCommute.Position.B;
            tC = myDocument.CoordinateAdmin.GetAbsolutC() + aCommute.Position.C;
         }

         // Aktuelle Position
         double tAbsolutX = myDocument.CoordinateAdmin.GetAbsolutX();
         double tAbsolutY = myDocument.CoordinateAdmin.GetAbsolutY();
         double tAbsolutZ = myDocument.CoordinateAdmin.GetAbsolutZ();
         double tAbsolutA = myDocument.CoordinateAdmin.GetAbsolutA();
         double tAbsolutB = myDocument.CoordinateAdmin.GetAbsolutB();
         double tAbsolutC = myDocument.CoordinateAdmin.GetAbsolutC();

         // The resolution per axis comes from the connector's settings; for example, a target
         // 0.001 away with an X resolution of 0.005 counts as reached.
         if ((Math.Abs(tX - tAbsolutX) < myDocument.Connector.SMCSettings.GetXAxisResolution())
          && (Math.Abs(tY - tAbsolutY) < myDocument.Connector.SMCSettings.GetYAxisResolution())
          && (Math.Abs(tZ - tAbsolutZ) < myDocument.Connector.SMCSettings.GetZAxisResolution())
          && (Math.Abs(tA - tAbsolutA) < myDocument.Connector.SMCSettings.GetAAxisResolution())
          && (Math.Abs(tB - tAbsolutB) < myDocument.Connector.SMCSettings.GetBAxisResolution())
          && (Math.Abs(tC - tAbsolutC) < myDocument.Connector.SMCSettings.GetCAxisResolution()) )
         {
            return false;
         }

         myMove = GetBegin();

         if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && (Math.Abs(myMove.List[0].A - tA) < 0.1) &&
             (Math.Abs(myMove.List[0].B - tB) < 0.1) && (Math.Abs(myMove.List[0].C - tC) < 0.1) && (Math.Abs(myMove.List[0].Z - tZ) > 0.1))
         {
            // The speed is chosen as in MoveTo, and each batch appends 1000 steps alternating
            // between the target and the start position.
            for (int i = 0; i < 500; i++)
            {
               myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedZ);
               myMove.AddXYZABC(tAbsolutX, tAbsolutY, tAbsolutZ, tAbsolutA, tAbsolutB, tAbsolutC, aCommute.SpeedZ);
            }
         }
            else if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && (Math.Abs(myMove.List[0].A - tA) > 0.1) &&
                  (Math.Abs(myMove.List[0].B - tB) < 0.1) && (Math.Abs(myMove.List[0].C - tC) < 0.1) && (Math.Abs(myMove.List[0].Z - tZ) < 0.1))
            {
               for (int i = 0; i < 500; i++)
               {
                  myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedA);
                  myMove.AddXYZABC(tAbsolutX, tAbsolutY, tAbsolutZ, tAbsolutA, tAbsolutB, tAbsolutC, aCommute.SpeedA);
               }
            }
            else if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && (Math.Abs(myMove.List[0].A - tA) < 0.1) &&
                     (Math.Abs(myMove.List[0].B - tB) > 0.1) && (Math.Abs(myMove.List[0].C - tC) < 0.1) && (Math.Abs(myMove.List[0].Z - tZ) < 0.1))
            {
               for (int i = 0; i < 500; i++)
               {
                  myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedB);
                  myMove.AddXYZABC(tAbsolutX, tAbsolutY, tAbsolutZ, tAbsolutA, tAbsolutB, tAbsolutC, aCommute.SpeedB);
               }
            }
            else if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) && (Math.Abs(myMove.List[0].A - tA) < 0.1) &&
                     (Math.Abs(myMove.List[0].B - tB) < 0.1) && (Math.Abs(myMove.List[0].C - tC) > 0.1) && (Math.Abs(myMove.List[0].Z - tZ) < 0.1))
            {
               for (int i = 0; i < 500; i++)
               {
                  myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedC);
                  myMove.AddXYZABC(tAbsolutX, tAbsolutY, tAbsolutZ, tAbsolutA, tAbsolutB, tAbsolutC, aCommute.SpeedC);
               }
            }
            else
            {
               if ((Math.Abs(myMove.List[0].X - tX) < 0.1) && (Math.Abs(myMove.List[0].Y - tY) < 0.1) &&
              ((Math.Abs(myMove.List[0].A - tA) > 0.1) || (Math.Abs(myMove.List[0].B - tB) > 0.1) || (Math.Abs(myMove.List[0].C - tC) > 0.1)) && (Math.Abs(myMove.List[0].Z - tZ) > 0.1))
               {
                  double tSpeed = aCommute.SpeedZ;
                  if ((tSpeed > aCommute.SpeedA) && (Math.Abs(myMove.List[0].A - tA) > 0.1))
                  {
                     tSpeed = aCommute.SpeedA;
                  }
                  if ((tSpeed > aCommute.SpeedB) && (Math.Abs(myMove.List[0].B - tB) > 0.1))
                  {
                     tSpeed = aCommute.SpeedB;
                  }
                  if ((tSpeed > aCommute.SpeedC) && (Math.Abs(myMove.List[0].C - tC) > 0.1))
                  {
                     tSpeed = aCommute.SpeedC;
                  }
                  for (int i = 0; i < 500; i++)
                  {
                     myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, tSpeed);
                     myMove.AddXYZABC(tAbsolutX, tAbsolutY, tAbsolutZ, tAbsolutA, tAbsolutB, tAbsolutC, tSpeed);
                  }
               }
               else
               {
                  for (int i = 0; i < 500; i++)
                  {
                     myMove.AddXYZABC(tX, tY, tZ, tA, tB, tC, aCommute.SpeedXY);
                     myMove.AddXYZABC(tAbsolutX, tAbsolutY, tAbsolutZ, tAbsolutA, tAbsolutB, tAbsolutC, aCommute.SpeedXY);
                  }
               }
            }

            // Only a list that fits is started; CheckArea runs over all 1000 steps.
            if (CheckArea(myParent, myMove.List, "")  == true )
            {
               Start(RestrictedAreaExcept.Default, false);

               return true;
            }
         return false;
      }
      #endregion Move only

      /// <summary>
      /// Lifts to Hill above the zero point without an area check; this overload writes a log line,
      /// the ZeroZ overload does not.
      /// </summary>
      public void MoveHill(bool aSwitchOff)
      {
         myMove = CreateHill(null, aSwitchOff);
         myParent.Logger.Info("Move hill -> MoveHill(1)");
         Start(RestrictedAreaExcept.Default, false);
      }

      /// <summary>
      /// A job that only applies ResetOut at the current position, without moving.
      /// </summary>
      public void ResetSwitches()
      {
         myMove = new StepList(myDocument.CoordinateAdmin.AbsolutGlobPosition, myDocument.Settings.SMC);
         myMove.ResetOut();
         Start(RestrictedAreaExcept.Default, false);
      }

      public void MoveHill(ZeroZ aZeroZ, bool aSwitchOff)
      {
         myMove = CreateHill(aZeroZ, aSwitchOff);
         Start(RestrictedAreaExcept.Default, false);
      }

      /// <summary>
      /// The target is zero Z plus HeightSensor.Hill, reached only if the current Z is lower; a
      /// ZeroZ argument replaces the zero's Z with GetZeroZ. The axis chosen by Z2.Mode is raised
      /// to the same height when it is lower, then outputs are reset if asked.
      /// </summary>
      private StepList CreateHill(ZeroZ aZeroZ, bool aSwitchOff)
      {
         // The zero position is taken from GetZero whether or not IsZeroUsed is true.
         Position tPosition = myDocument.CncEditor.Edit.Positions.GetZero();
         if (myDocument.CncEditor.Edit.Positions.IsZeroUsed())
         {
            tPosition = myDocument.CncEditor.Edit.Positions.GetZero();
         }

         StepList tStepList = GetBegin();

         if (aZeroZ != null)
         {
            tPosition.Z = aZeroZ.GetZeroZ();
         }
         // StepCalc.GetMMZ with only the connector stands for the current Z here. Example: zero Z
         // 30 and Hill 10 move a tool at Z 35 up to 40, while at Z 45 no Z step is added.
         if (StepCalc.GetMMZ(myDocument.Connector) < tPosition.Z + mySettings.HeightSensor.Hill)
         {
            tStepList.AddZ(tPosition.Z + mySettings.HeightSensor.Hill, mySettings.AxisZ.MaximumSpeed);
         }

         // The axis chosen by Z2.Mode is compared with the Z-based height, not with its own zero
         // value.
         if (myDocument.Settings.SMC.Z2.On)
         {
            switch (myDocument.Settings.SMC.Z2.Mode)
            {
               case Z2Mode.Z2ToA:
                  if (StepCalc.GetMMA(myDocument.Connector) < tPosition.Z + mySettings.HeightSensor.Hill)
                  {
                     tStepList.AddA(tPosition.Z + mySettings.HeightSensor.Hill, mySettings.AxisA.MaximumSpeed);
                  }
                  break;
               case Z2Mode.Z2ToB:
                  if (StepCalc.GetMMB(myDocument.Connector) < tPosition.Z + mySettings.HeightSensor.Hill)
                  {
                     tStepList.AddB(tPosition.Z + mySettings.HeightSensor.Hill, mySettings.AxisB.MaximumSpeed);
                  }
                  break;
               case Z2Mode.Z2ToC:
                  if (StepCalc.GetMMC(myDocument.Connector) < tPosition.Z + mySettings.HeightSensor.Hill)
                  {
                     tStepList.AddC(tPosition.Z + mySettings.HeightSensor.Hill, mySettings.AxisC.MaximumSpeed);
                  }
                  break;
            }
         }

         if (aSwitchOff)
         {
            tStepList.ResetOut();
         }

         return tStepList;
      }

      /// <summary>
      /// Lifts Z to the top limit without an area check.
      /// </summary>
      public void MoveZLength()
      {
         myMove = GetBegin();
         myMove.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
         Start(RestrictedAreaExcept.Default, false);
      }

      /// <summary>
      /// A macro for AT_MOVE_FROM_MEASURE_POSITION replaces the move; otherwise the axis named by
      /// aZ2Mode goes to its top limit without an area check.
      /// </summary>
      public void MoveUpZ2(Z2Mode aZ2Mode)
      {
         if (MoveMacro(MACRO_START_POSITION.AT_MOVE_FROM_MEASURE_POSITION) == true)
         {
            return;
         }

         myMove = GetBegin();
         switch (aZ2Mode)
         {
            case Z2Mode.Z2ToA:
               myMove.AddA(myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, mySettings.AxisA.MoveFromReferenceSwitch), mySettings.AxisA.MaximumSpeed);
               break;
            case Z2Mode.Z2ToB:
               myMove.AddB(myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, mySettings.AxisB.MoveFromReferenceSwitch), mySettings.AxisB.MaximumSpeed);
               break;
            case Z2Mode.Z2ToC:
               myMove.AddC(myDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(myParent.Document.Connector, mySettings.AxisC.MoveFromReferenceSwitch), mySettings.AxisC.MaximumSpeed);
               break;
         }
         Start(RestrictedAreaExcept.Default, false);
      }

      public void MoveUp(float aZUp)
      {
         myMove = CreateUp(aZUp);
         Start(RestrictedAreaExcept.Default, false);
      }

      /// <summary>
      /// Raises Z by aZUp, capped at the top limit. Example: current Z 70, aZUp 20 and a cap of 85:
      /// 90 exceeds the cap, so the move goes to 85.
      /// </summary>
      private StepList CreateUp(float aZUp)
      {
         StepList tStepList = GetBegin();

         if ((StepCalc.GetMMZ(myParent.Document.Connector) + aZUp) > (myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch)))
         {
            tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
         }
         else
         {
            tStepList.AddZ(StepCalc.GetMMZ(myParent.Document.Connector) + aZUp, mySettings.AxisZ.MaximumSpeed);
         }
         return tStepList;
      }

      /// <summary>
      /// Relative X jog with the limits of CreateFromX and no area check.
      /// </summary>
      public void MoveXFrom(float aXFrom, bool aDirection)
      {
         myMove = CreateFromX(aXFrom, aDirection);
         Start(RestrictedAreaExcept.Default, false);
      }

      public void MoveYFrom(float aYFrom, bool aDirection)
      {
         myMove = CreateFromY(aYFrom, aDirection);
         Start(RestrictedAreaExcept.Default, false);
      }

      /// <summary>
      /// aDirection true adds aXFrom, capped at AxisX.Length - 1; false subtracts it, floored at 1.
      /// Example: with Length 1000, X 995 plus 10 gives 999, X 5 minus 10 gives 1, and X 998 plus 2
      /// gives 1000, since only values above the length are capped.
      /// </summary>
      private StepList CreateFromX(float aXFrom, bool aDirection)
      {
         StepList tStepList = GetBegin();

         if (aDirection)
         {
            if ((StepCalc.GetMMX(myParent.Document.Connector) + aXFrom) > myDocument.Settings.SMC.AxisX.Length)
            {
               tStepList.AddX(myDocument.Settings.SMC.AxisX.Length - 1, mySettings.AxisX.MaximumSpeed);
            }
            else
            {
               tStepList.AddX(StepCalc.GetMMX(myParent.Document.Connector) + aXFrom, mySettings.AxisX.MaximumSpeed);
            }
         }
         else
         {
            if ((StepCalc.GetMMX(myParent.Document.Connector) - aXFrom) < 0)
            {
               tStepList.AddX(1, mySettings.AxisX.MaximumSpeed);
            }
            else
            {
               tStepList.AddX(StepCalc.GetMMX(myParent.Document.Connector) - aXFrom, mySettings.AxisX.MaximumSpeed);
            }
         }

         return tStepList;
      }

      /// <summary>
      /// Y counterpart of CreateFromX with the same limits: Length - 1 above and 1 below.
      /// </summary>
      private StepList CreateFromY(float aYFrom, bool aDirection)
      {
         StepList tStepList = GetBegin();

         if (aDirection)
         {
            if ((StepCalc.GetMMY(myParent.Document.Connector) + aYFrom) > myDocument.Settings.SMC.AxisY.Length)
            {
               tStepList.AddY(myDocument.Settings.SMC.AxisY.Length - 1, mySettings.AxisY.MaximumSpeed);
            }
            else
            {
               tStepList.AddY(StepCalc.GetMMY(myParent.Document.Connector) + aYFrom, mySettings.AxisY.MaximumSpeed);
            }
         }
         else
         {
            if ((StepCalc.GetMMY(myParent.Document.Connector) - aYFrom) < 0)
            {
               tStepList.AddY(1, mySettings.AxisY.MaximumSpeed);
            }
            else
            {
               tStepList.AddY(StepCalc.GetMMY(myParent.Document.Connector) - aYFrom, mySettings.AxisY.MaximumSpeed);
            }
         }

         return tStepList;
      }

      /// <summary>
      /// Z2 in Z.
      /// </summary>
      public void MoveToAdjacencyOfReferencePoint(bool aResetSwitch)
      {
         // Moves close to the reference corner: Z, and with Z2.On the axis chosen by Z2.Mode, near
         // the top, then X and Y to within FastMoveToReferencePoint of the corner chosen by the
         // ReferencePosition flags. aResetSwitch adds an output reset first. Every comparison uses
         // the start step, not the steps added.
         myMove = GetBegin();

         bool tMove = false;
         if (aResetSwitch)
         {
            myMove.ResetOut();
         }

         Step tLastStep = myMove.List[0];
         // With Z2.On, Z and the chosen axis rise together in one step, each to its length less
         // the Z axis' FastMoveToReferencePoint, without testing the current height.
         if (myParent.Document.Settings.SMC.Z2.On)
         {
            switch (myParent.Document.Settings.SMC.Z2.Mode)
            {
               case Z2Mode.Z2ToA:
                  myMove.AddZA(myParent.Document.Settings.SMC.AxisZ.Length - myParent.Document.Settings.SMC.AxisZ.FastMoveToReferencePoint,
                               myParent.Document.Settings.SMC.AxisA.Length - myParent.Document.Settings.SMC.AxisZ.FastMoveToReferencePoint, mySettings.AxisZ.MaximumSpeed);
                  break;
               case Z2Mode.Z2ToB:
                  myMove.AddZB(myParent.Document.Settings.SMC.AxisZ.Length - myParent.Document.Settings.SMC.AxisZ.FastMoveToReferencePoint,
                               myParent.Document.Settings.SMC.AxisB.Length - myParent.Document.Settings.SMC.AxisZ.FastMoveToReferencePoint, mySettings.AxisZ.MaximumSpeed);
                  break;
               case Z2Mode.Z2ToC:
                  myMove.AddZC(myParent.Document.Settings.SMC.AxisZ.Length - myParent.Document.Settings.SMC.AxisZ.FastMoveToReferencePoint,
                               myParent.Document.Settings.SMC.AxisC.Length - myParent.Document.Settings.SMC.AxisZ.FastMoveToReferencePoint, mySettings.AxisZ.MaximumSpeed);
                  break;
            }
         }
         else
         {
            // Without Z2, Z rises only when it is below that height. Example: Length 120 and
            // FastMoveToReferencePoint 10 raise Z 80 to 110, while Z 115 stays.
            if (tLastStep.Z < myParent.Document.Settings.SMC.AxisZ.Length - myParent.Document.Settings.SMC.AxisZ.FastMoveToReferencePoint)
            {
               myMove.AddZ(myParent.Document.Settings.SMC.AxisZ.Length - myParent.Document.Settings.SMC.AxisZ.FastMoveToReferencePoint, mySettings.AxisZ.MaximumSpeed);
            }
         }

         // Each corner flag adds one diagonal move when the start lies beyond that corner's
         // approach point in both X and Y: ReferenceLU aims at (FastX, FastY), LO at (FastX,
         // LengthY - FastY), RO at (LengthX - FastX, LengthY - FastY) and RU at (LengthX - FastX,
         // FastY). Example: lengths 1000 by 600, fast distances 20, start (500, 300) and LU set
         // give (20, 20).
         if (myParent.Document.Settings.SMC.ReferencePosition.ReferenceLU && 
             (tLastStep.X > myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint) && 
             (tLastStep.Y > myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint))
         {
            myMove.AddXY(myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint, myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint, mySettings.MaximumSpeedXY);
            tMove = true;
         }
         if (myParent.Document.Settings.SMC.ReferencePosition.ReferenceLO && 
             (tLastStep.X > myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint) && 
             (tLastStep.Y < myParent.Document.Settings.SMC.AxisY.Length - myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint))
         {
            myMove.AddXY(myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint, myParent.Document.Settings.SMC.AxisY.Length - myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint, mySettings.MaximumSpeedXY);
            tMove = true;
         }
         if (myParent.Document.Settings.SMC.ReferencePosition.ReferenceRO && 
             (tLastStep.X < myParent.Document.Settings.SMC.AxisX.Length - myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint) && 
             (tLastStep.Y < myParent.Document.Settings.SMC.AxisY.Length - myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint))
         {
            myMove.AddXY(myParent.Document.Settings.SMC.AxisX.Length - myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint, myParent.Document.Settings.SMC.AxisY.Length - myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint, mySettings.MaximumSpeedXY);
            tMove = true;
         }
         if (myParent.Document.Settings.SMC.ReferencePosition.ReferenceRU && 
             (tLastStep.X < myParent.Document.Settings.SMC.AxisX.Length - myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint) && 
             (tLastStep.Y > myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint))
         {
            myMove.AddXY(myParent.Document.Settings.SMC.AxisX.Length - myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint, myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint, mySettings.MaximumSpeedXY);
            tMove = true;
         }

         // If no diagonal applied, each axis moves alone where needed: X toward the side of RO or
         // RU, or of LO or LU, and Y toward the side of LO or RO, or of LU or RU, each only when
         // it is not already within the approach distance.
         if (tMove == false)
         {
            if ((myParent.Document.Settings.SMC.ReferencePosition.ReferenceRO == true) || 
                (myParent.Document.Settings.SMC.ReferencePosition.ReferenceRU == true))
            {
               if (tLastStep.X < myParent.Document.Settings.SMC.AxisX.Length - myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint)
               {
                  myMove.AddX(myParent.Document.Settings.SMC.AxisX.Length - myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint, mySettings.MaximumSpeedXY);
               }
            }
            if ((myParent.Document.Settings.SMC.ReferencePosition.ReferenceLO == true) || 
                (myParent.Document.Settings.SMC.ReferencePosition.ReferenceLU == true))
            {
               if (tLastStep.X > myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint)
               {
                  myMove.AddX(myParent.Document.Settings.SMC.AxisX.FastMoveToReferencePoint, mySettings.MaximumSpeedXY);
               }
            }
            if ((myParent.Document.Settings.SMC.ReferencePosition.ReferenceLO == true) || 
                (myParent.Document.Settings.SMC.ReferencePosition.ReferenceRO == true))
            {
               if (tLastStep.Y < myParent.Document.Settings.SMC.AxisY.Length - myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint)
               {
                  myMove.AddY(myParent.Document.Settings.SMC.AxisY.Length - myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint, mySettings.MaximumSpeedXY);
               }
            }
            if ((myParent.Document.Settings.SMC.ReferencePosition.ReferenceLU == true) || 
                (myParent.Document.Settings.SMC.ReferencePosition.ReferenceRU == true))
            {
               if (tLastStep.Y > myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint)
               {
                  myMove.AddY(myParent.Document.Settings.SMC.AxisY.FastMoveToReferencePoint, mySettings.MaximumSpeedXY);
               }
            }
         }
         // Passed to the job as the condition to ignore; it stays in IgnoreConditions for later
         // starts.
         IgnoreConditions = new string[]{"IgnoreIfSpeedMoveForReferenceMove"};
         Start(RestrictedAreaExcept.Default, false);
      }

      /// <summary>
      /// Hands myMove to a new Job and registers this instance as the runtime. The progress view
      /// gets the polygons first, then the job gets the restricted-area exception, IgnoreConditions
      /// and the monitoring flag before Job.Start with the app's speed. Every step is logged, the
      /// first after a title line, and the previous job object is replaced.
      /// </summary>
      private void Start(RestrictedAreaExcept aRestrictedAreaExcept, bool aIgnoreMonitoring)
      {
         myDocument.CncEditor.View.Progress.AddPolygonList(CreatePolygonList());
         myJob = new Job(myDocument.Connector, aRestrictedAreaExcept);
         myJob.IgnoreConditions = IgnoreConditions;
         myJob.SetStepList(myMove.List);
         myJob.IgnoreMonitoring = aIgnoreMonitoring;
         myJob.Start(myParent.Speed);
         
         myParent.Logger.Info("Start job (Location)");
         for (int tI = 0; tI < myMove.List.Count; tI++)
         {
            if (tI == 0)
            {
               myParent.Logger.Info(myMove.List[tI].GetTitle());
            }
            myParent.Logger.Info(myMove.List[tI].ToString());
         }

         // Status and runtime are set only after the job has started.
         myStatus = SMCStatus.Run;
         myParent.Document.RunTime.Set(this);
      }

      /// <summary>
      /// One polygon per step, with X, Y and Z as floats and the active tool number as T; SetUp
      /// runs before each polygon is turned into bytes.
      /// </summary>
      private List<byte[]> CreatePolygonList()
      {
         List<byte[]> tList = new List<byte[]>();

         foreach (Step tStep in myMove.List)
         {
            Polygon tPolygon = new Polygon();
            tPolygon.X = (float) tStep.X;
            tPolygon.Y = (float) tStep.Y;
            tPolygon.Z = (float) tStep.Z;
            // T is a byte, so tool numbers outside 0 to 99 become 0; for example, -1 gives 0 and
            // 12 gives 12.
            if ((myParent.Document.Settings.Editor.ActiveToolNumber < 0) || (myParent.Document.Settings.Editor.ActiveToolNumber > 99))
            {
               tPolygon.T = 0;
            }
            else
            {
               tPolygon.T = (byte) myParent.Document.Settings.Editor.ActiveToolNumber;
            }
            tPolygon.SetUp();
            tList.Add(tPolygon.ToByteArray());
         }

         return tList;
      }

      /// <summary>
      /// Common end of every run, called by Check and by the macro end handlers. Ready either
      /// restarts a commute or only resets progress, Error shows the step-control error for job
      /// runs, Abort changes nothing in the switch, and any other status is stored, SetDefault is
      /// called and a dialog is chosen. Motor power, the input subscription, the default view, the
      /// commute flag and the script executor are handled afterwards, and the status event is
      /// raised last.
      /// </summary>
      private void Finish(SMCStatus aStatus, string aMessage)
      {
         lock (LockThis)
         {
            myInfo.ResetPercent();
            switch (aStatus)
            {
               case SMCStatus.Ready:
                  myInfo.ResetPercent();

                  // The return skips everything after the switch, so motor power, the input
                  // subscription, the executor and SendEvent are left as they are until the
                  // commute ends with another status.
                  if (myIsCommute)
                  {
                     Commute(myCommute);
                     return;
                  }
                  break;
               case SMCStatus.Error:
                  // The resource key is stepcontrol_ followed by the numeric status, and aMessage
                  // is shown as extra text.
                  if (myViewAbortMessage && (myRunType.Type == Mill.RunType.RType.Job))
                  {
                     myParent.ShowOK("stepcontrol_" + ((int) aStatus).ToString(), (int) aStatus, "", aMessage, MessageBoxIcon.Error);
                  }
                  break;
               case SMCStatus.Abort:
                  break;
               // Dialogs are chosen in this order: emergency stop, then open hood (both only with
               // ViewAbortMessage), then the four statuses listed, each with its step-control
               // resource.
               default:
                  myStatus = aStatus;
                  SetDefault();
                  if (myViewAbortMessage && (myJob != null) && (myJob.EmergencyStop.Count > 0))
                  {
                     myParent.ShowOK(myJob.EmergencyStop[0].Text, MessageBoxIcon.Stop);
                  }
                  else if (myViewAbortMessage && (myJob != null) && (myJob.HoodIsOpen.Count > 0))
                  {
                     myParent.ShowOK(myJob.HoodIsOpen[0].HoodMessage, MessageBoxIcon.Stop);
                  }
                  else if ((myStatus == SMCStatus.StatusWobbleError) ||
                           (myStatus == SMCStatus.StatusAllowMeasuringOutside) ||
                           (myStatus == SMCStatus.StatusNoMovementCommandReceived) ||
                           (myStatus == SMCStatus.StatusMachAlarm))
                  {
                     myParent.ShowOK("stepcontrol_" + ((int) aStatus).ToString(), (int) aStatus, MessageBoxIcon.Stop);
                  }

                  // A restricted-area hit on the job is recorded in MachInfo.JobInfo as aborted
                  // with end and error times, logged and shown, whatever ViewAbortMessage says.
                  if ((myJob != null) && (myJob.RestrictedArea != null))
                  {
                     myParent.MachInfo.JobInfo.EndJobTimeTicks = DateTime.Now.Ticks;
                     myParent.MachInfo.JobInfo.Aborted = true;
                     myParent.MachInfo.JobInfo.ErrorMessage = myParent.Document.GetResourceString("norraRia_172") + myJob.RestrictedArea.Text;
                     myParent.MachInfo.JobInfo.ErrorTimeTicks = DateTime.Now.Ticks;

                     myParent.Logger.Info("Job finish (" + myParent.Document.GetResourceString("norraRia_172") + myJob.RestrictedArea.Text + ")");
                     myParent.ShowOK(myParent.Document.GetResourceString("norraRia_172") + myJob.RestrictedArea.Text, MessageBoxIcon.Stop);
                  }
                  break;
            }
            
            // Runs for every status except a restarted commute, including Abort and Error.
            if (myMotorPower && (myJob != null))
            {
               myJob.SetMotorPowerOff();
            }

            // Removing the handler happens on every end; it only has an effect after Move with
            // monitoring or a measuring start subscribed it.
            myParent.Document.Connector.InputChanged -= ConnectorOnInputChanged;

            // With myViewDefault, SetDefault runs here even if the default branch above already
            // called it.
            if (myViewDefault)
            {
               SetDefault();
            }

            myIsCommute = false;

            // Der Scriptengine kann die Executor als Ziele anlegen (z.B. scanvector)
            myScriptEngineExecutor = null;
            // SendEvent comes last, after all state above has been reset, so listeners see a
            // finished Location.
            SendEvent(aStatus);
         }
      }

      public void SetLockDialog(bool aLockDlg)
      {
         LockDialog = aLockDlg;
      }

      /// <summary>
      /// Stops the job and the script executor when present and hides the scan cross; a running
      /// simple-macro dialog is not touched.
      /// </summary>
      public void Abort()
      {
         if (myJob != null)
         {
            myJob.Abort();
         }
         if (myScriptEngineExecutor != null)
         {
            myScriptEngineExecutor.Abort();
         }

         myParent.Document.CoordinateAdmin.ShowScanCross = false;
      }

      /// <summary>
      /// Pauses only the job; scripts and simple macros are not paused here.
      /// </summary>
      public void Pause()
      {
         if (myJob != null)
         {
            myJob.Pause();
         }
      }

      #region I_Runtime
      /// <summary>
      /// Reflects Run from Start or a foreground macro start until Check or a macro handler stores
      /// the final status.
      /// </summary>
      public SMCStatus Status
      {
         get { return myStatus; }
      }

      public string RunName
      {
         get { return "Location"; }
      }

      /// <summary>
      /// Guarded by ThisLock. While the status is Run, it refreshes the progress info from the job
      /// and passes the job's status to Finish once it leaves Run; the script executor is checked
      /// the same way in its own branch.
      /// </summary>
      public void Check()
      {
         lock (ThisLock)
         {
            if (myStatus == SMCStatus.Run)
            {
               if (myJob != null)
               {
                  // Vectors as group type and the job's TotalWorkTime feed the progress info on
                  // every poll.
                  myInfo.Set(this, new Mill.Group(Mill.Group.GroupType.Vectors), myJob.TotalWorkTime, myRunType, myAgregatTool, Z2Tool);
                  
                  SMCStatus tStatus = myJob.Status;
                  if (tStatus != SMCStatus.Run)
                  {
                     myStatus = tStatus;
                     Finish(myStatus, "");
                  }
               }

               if (myScriptEngineExecutor != null)
               {
                  SMCStatus tStatus = myScriptEngineExecutor.Status;
                  if (tStatus != SMCStatus.Run)
                  {
                     myStatus = tStatus;
                     Finish(myStatus, "");
                  }
               }
            }
         }
      }

      /// <summary>
      /// Returns 0 before the first Start.
      /// </summary>
      public int Position
      {
         get
         {
            if (myJob != null)
            {
               return myJob.GetPosition();
            }
            return 0;
         }
      }

      /// <summary>
      /// These members read myJob directly and are meant for use once Start has created a job.
      /// </summary>
      public int LastLineIndex
      {
         get
         {
            return myJob.LastStepLineIndex;
         }
      }

      public Step Current
      {
         get
         {
            return myJob.GetCurrent();
         }
      }

      public float GetSpeed()
      {
         return myJob.GetSpeed();
      }

      /// <summary>
      /// Fixed at -1 for Location runs.
      /// </summary>
      public int GCodeCounter
      {
         get { return -1; }
      }
      #endregion I_Runtime

      /// <summary>
      /// Lift after tool length measuring. A macro for AT_MOVE_FROM_MEASURE_POSITION replaces it;
      /// otherwise the lift may get an extra exit step out of a restricted area and starts with the
      /// ToolMeasure exception. With AllowMeasuringOutside, CheckArea is skipped and the job's
      /// monitoring is off.
      /// </summary>
      public void MoveUpAfterToolLength(bool aEndofProcess)
      {
         if (MoveMacro(MACRO_START_POSITION.AT_MOVE_FROM_MEASURE_POSITION) == true)
         {
            return;
         }

         myMove = CreateUpAfterScan(aEndofProcess);

         // InRestrictedArea returns the restricted area that contains the current position, or
         // null.
         RestrictedArea tArea = new De.Selmerex.SMC5D.Move.Monitoring(myDocument.Connector).InRestrictedArea(myDocument.CoordinateAdmin.AbsolutGlobPosition);
         // The exit step is added only when AfterMeasureMoveFromRestrictedArea is set, auto tool
         // is off, the position lies in an area and the list is not empty, since
         // SetMoveFromRestrictedArea reads its last step.
         if (myDocument.Settings.Measure.AfterMeasureMoveFromRestrictedArea && 
             (myDocument.Settings.Editor.AutoTool.On == false) && (tArea != null) && (myMove.List.Count > 0))
         {
            SetMoveFromRestrictedArea(myMove, tArea);
         }

         if ((myParent.Document.Settings.SMC.AutoToolChangeSettings.AllowMeasuringOutside == true) || (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_181")) == true))
         {
            myParent.Logger.Info("Move up -> MoveUpAfterToolLength(101)");

            Start(RestrictedAreaExcept.ToolMeasure, myParent.Document.Settings.SMC.AutoToolChangeSettings.AllowMeasuringOutside);
         }
      }

      /// <summary>
      /// Appends one step at MaximumSpeedXY that goes, in X and Y independently, to the area edge
      /// nearer the table centre plus one unit toward the centre; Z and the other axes keep the
      /// last step's values.
      /// </summary>
      private void SetMoveFromRestrictedArea(StepList aList, RestrictedArea aRestrictedArea)
      {
         // aList.List.Count > 0

         Step tLastStep = aList.List[aList.List.Count - 1].GetCopy();
         tLastStep.Speed = mySettings.MaximumSpeedXY;

         // The centre is half the editor's axis lengths as an integer Point; for example, lengths
         // 1001 by 600 give (500, 300).
         Point tCenter = new Point(myDocument.Settings.Editor.AxisLength.X / 2, myDocument.Settings.Editor.AxisLength.Y / 2);

         int tDiff1X = Math.Abs((int) aRestrictedArea.X1 - tCenter.X);
         int tDiff1Y = Math.Abs((int) aRestrictedArea.Y1 - tCenter.Y);
         int tDiff2X = Math.Abs((int) aRestrictedArea.X2 - tCenter.X);
         int tDiff2Y = Math.Abs((int) aRestrictedArea.Y2 - tCenter.Y);

         // The edge nearer the centre wins, and ties take X2 or Y2; then one unit is added toward
         // the centre. Example: centre X 500 and area X1 100, X2 300 give distances 400 and 200,
         // so 300 is picked, and because it lies below 500, X becomes 301.
         if (tDiff1X < tDiff2X)
         {
            tLastStep.X = aRestrictedArea.X1;
         }
         else
         {
            tLastStep.X = aRestrictedArea.X2;
         }
         if (tLastStep.X > tCenter.X)
         {
            tLastStep.X--;
         }
         else
         {
            tLastStep.X++;
         }

         if (tDiff1Y < tDiff2Y)
         {
            tLastStep.Y = aRestrictedArea.Y1;
         }
         else
         {
            tLastStep.Y = aRestrictedArea.Y2;
         }
         if (tLastStep.Y > tCenter.Y)
         {
            tLastStep.Y--;
         }
         else
         {
            tLastStep.Y++;
         }

         aList.List.Add(tLastStep);
      }

      /// <summary>
      /// Lift after a scan or tool measurement. Z goes to the first applicable of the auto-tool
      /// start Z, the measure Z plus ToolLength, the top limit, or zero Z plus Hill. The
      /// MoveAfterScanUP offsets, the end-of-process moves and the output reset follow, with
      /// FreePuff switched on first when it is enabled permanently for measuring.
      /// </summary>
      private StepList CreateUpAfterScan(bool aEndofProcess)
      {
         Position tPositionZero = myDocument.CncEditor.Edit.Positions.GetZero();
         if (myDocument.CncEditor.Edit.Positions.IsZeroUsed())
         {
            tPositionZero = myDocument.CncEditor.Edit.Positions.GetZero();
         }

         StepList tStepList = GetBegin();

         Position tMeasurePosition = myDocument.CncEditor.Edit.Positions.GetMeasure();
         // Measure Z plus ToolLength is compared with the zero height plus Hill below.
         tMeasurePosition.Z += myDocument.Settings.Location.ToolLength;

         if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffMeasureToolOn &&
             myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
         {
            tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
         }

            // nach der Scan-Auto-Tool Bewegung zum Start (Z-Start) im Dialog Auto-Tool einstellen
         if (myDocument.Settings.Editor.AutoTool.On)
         {
            // With auto tool on, the start Z wins only if it lies above both the zero Z and the
            // measure Z. Example: zero Z 30, Hill 10, measure Z 55 and start Z 50 give Z 55, since
            // 55 exceeds 40; with measure Z 35 the target is 40, unless 40 exceeds the top limit.
            if (((double)myDocument.Settings.Editor.AutoTool.StartPosition.Z > tPositionZero.Z) && ((double)myDocument.Settings.Editor.AutoTool.StartPosition.Z > tMeasurePosition.Z))
            {
               tStepList.AddZ((double)myDocument.Settings.Editor.AutoTool.StartPosition.Z, mySettings.AxisZ.MaximumSpeed);
               myParent.Logger.Info("Move up -> CreateUpAfterScan(1) Z =" + myDocument.Settings.Editor.AutoTool.StartPosition.Z.ToString());
            }
            else if (tMeasurePosition.Z > tPositionZero.Z + mySettings.HeightSensor.Hill)
            {
               tStepList.AddZ(tMeasurePosition.Z, mySettings.AxisZ.MaximumSpeed);
               myParent.Logger.Info("Move up -> CreateUpAfterScan(2) Z =" + tMeasurePosition.Z.ToString());
            }
            else if (tPositionZero.Z + mySettings.HeightSensor.Hill > mySettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch))
            {
               tStepList.AddZ(mySettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
               myParent.Logger.Info("Move up -> CreateUpAfterScan(3, AxisZ.Length) Z =" + (mySettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector)).ToString());
            }
            else
            {
               tStepList.AddZ(tPositionZero.Z + mySettings.HeightSensor.Hill, mySettings.AxisZ.MaximumSpeed);
               myParent.Logger.Info("Move up -> CreateUpAfterScan(3) Z =" + tPositionZero.Z.ToString() + mySettings.HeightSensor.Hill.ToString());
            }
         }
         else if (tMeasurePosition.Z > tPositionZero.Z + mySettings.HeightSensor.Hill)
         {
            // Without auto tool the same chain applies, minus the start-Z option.
            tStepList.AddZ(tMeasurePosition.Z, mySettings.AxisZ.MaximumSpeed);
            myParent.Logger.Info("Move up -> CreateUpAfterScan(4) Z =" + tMeasurePosition.Z.ToString());
         }
         else if (tPositionZero.Z + mySettings.HeightSensor.Hill > mySettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch))
         {
            tStepList.AddZ(mySettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
            myParent.Logger.Info("Move up -> CreateUpAfterScan(5, AxisZ.Length) Z =" + (mySettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector)).ToString());
         }
         else
         {
            tStepList.AddZ(tPositionZero.Z + mySettings.HeightSensor.Hill, mySettings.AxisZ.MaximumSpeed);
            myParent.Logger.Info("Move up -> CreateUpAfterScan(5) Z =" + tPositionZero.Z.ToString() + mySettings.HeightSensor.Hill.ToString());
         }

         // A single non-zero offset component moves that axis first from the measure position
         // while the other keeps its current value, then any offset ends at measure position plus
         // offset.
         if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X != 0) && (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y == 0))
         {
            tStepList.AddXY(tMeasurePosition.X + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X, myDocument.CoordinateAdmin.GetAbsolutY(), mySettings.MaximumSpeedXY);
         }
         if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y != 0) && (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X == 0))
         {
            tStepList.AddXY(myDocument.CoordinateAdmin.GetAbsolutX(), tMeasurePosition.Y + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y, mySettings.MaximumSpeedXY);
         }
         if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X != 0) || (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y != 0))
         {
            tStepList.AddXY(tMeasurePosition.X + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X,
                            tMeasurePosition.Y + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y, mySettings.MaximumSpeedXY);
         }

         // Same end-of-process moves as after a tool fetch or put-off.
         if (aEndofProcess && myDocument.Settings.SMC.AutoToolChangeSettings.MoveXYAfterEnd)
         {
            tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);

            if (myDocument.CncEditor.Edit.Positions.IsZeroUsed() && myDocument.Settings.SMC.AutoToolChangeSettings.ZeroMoveAtTheEndOfProcess)
            {
               Position tPosition = myDocument.CncEditor.Edit.Positions.GetZero();
               tStepList.AddXY(tPosition.X, tPosition.Y, myDocument.Settings.SMC.MaximumSpeedXY);
            }
            else
            {
               tStepList.AddXY(myDocument.Settings.SMC.AutoToolChangeSettings.MoveXAfterEnd, myDocument.Settings.SMC.AutoToolChangeSettings.MoveYAfterEnd, mySettings.MaximumSpeedXY);
            }
         }

         // The reset is the last entry, after all moves of the lift.
         tStepList.ResetOut();

         myParent.Logger.Info("Move up -> CreateUpAfterScan(100) LIST" + tStepList.ToString());

         return tStepList;
      }

      /// <summary>
      /// Moves to the measure position after three preconditions: the spindle relay input must be
      /// on when aCheckRelay and RelaySpindleCheckOn are set, an active tool must exist when the
      /// tool changer is on, and the hood dialog must report the hood open when WhenMeasured is
      /// set. Each failure returns false, the first two with the same message, and the measure
      /// input is watched until Finish.
      /// </summary>
      public bool MoveMeasureOnlyForMacroInternal(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, bool aCheckRelay, Group aGroup)
      {
         if (aCheckRelay && (myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn == true))
         {
            // IsInputOn applies the invert flag, so false means the relay input does not read as
            // on.
            if (new Switch(myDocument.Connector).IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck, myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert) == false)
            {
               myParent.ShowOK("norraRia_170", 170, MessageBoxIcon.Stop);
               return false;
            }
         }

         // ActiveToolNumber -1 means no active tool, which blocks measuring while the tool changer
         // is on.
         if ((myParent.Document.Settings.SMC.AutoToolChangeSettings.On == true) && (myParent.Document.Settings.Editor.ActiveToolNumber == -1))
         {
            myParent.ShowOK("norraRia_170", 170, MessageBoxIcon.Stop);
            return false;
         }

         DlgWaitForOpenAutotoolHood tDlg;
         if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.HoodOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.WhenMeasured)
         {
            tDlg = new DlgWaitForOpenAutotoolHood(myParent);
            myParent.Invoke(new MethodInvoker(delegate
                                              {
                                                 if (tDlg.IsOpened() == false)
                                                 {
                                                    tDlg.ShowDialog(myParent);
                                                 }
                                              }));
            if (tDlg.IsAutotoolHoodOpen == false)
            {
               return false;
            }
         }

         // The flags select the axes of the built path, and unlike MoveMeasureForSetNewZeroPoint
         // the job gets the ToolMeasure exception.
         myMove = CreateMeasure(aX, aY, aZ, aA, aB, aC, aGroup);
         if ((myParent.Document.Settings.SMC.AutoToolChangeSettings.AllowMeasuringOutside == true) || (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_180")) == true))
         {
            myParent.Logger.Info("Move measure -> MoveMeasure(6)");

            // The flag is cleared and the handler attached just before the job starts, so a
            // measure-tool input that reads on during the move aborts it.
            myMeasureInputError = false;
            myParent.Document.Connector.InputChanged += ConnectorOnInputChanged;

            Start(RestrictedAreaExcept.ToolMeasure, myParent.Document.Settings.SMC.AutoToolChangeSettings.AllowMeasuringOutside);

            return true;
         }
         return false;
      }

      /// <summary>
      /// aCheckMacro lets a macro for AT_MOVE_TO_MEASURE_POSITION replace the move; without it the
      /// built move always runs.
      /// </summary>
      public bool MoveMeasure(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, bool aCheckRelay, Group aGroup, bool aCheckMacro)
      {
         if (aCheckMacro)
         {
            if (MoveMacro(MACRO_START_POSITION.AT_MOVE_TO_MEASURE_POSITION) == true)
            {
               return true;
            }
         }
         return MoveMeasureOnlyForMacroInternal(aX, aY, aZ, aA, aB, aC, aCheckRelay, aGroup);
      }

      /// <summary>
      /// Same as MoveMeasureOnlyForMacroInternal, but it always tries the macro first, moves all
      /// axes through CreateMeasure(Group) and starts with the Default restricted-area exception.
      /// </summary>
      public bool MoveMeasureForSetNewZeroPoint(bool aCheckRelay, Group aGroup)
      {
         if (MoveMacro(MACRO_START_POSITION.AT_MOVE_TO_MEASURE_POSITION) == true)
         {
            return true;
         }

         if (aCheckRelay && (myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn == true))
         {
            if (new Switch(myDocument.Connector).IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck, myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert) == false)
            {
               myParent.ShowOK("norraRia_170", 170, MessageBoxIcon.Stop);
               return false;
            }
         }

         if ((myParent.Document.Settings.SMC.AutoToolChangeSettings.On == true) && (myParent.Document.Settings.Editor.ActiveToolNumber == -1))
         {
            myParent.ShowOK("norraRia_170", 170, MessageBoxIcon.Stop);
            return false;
         }

         DlgWaitForOpenAutotoolHood tDlg;
         if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.HoodOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.WhenMeasured)
         {
            tDlg = new DlgWaitForOpenAutotoolHood(myParent);
            myParent.Invoke(new MethodInvoker(delegate
                                              {
                                                 if (tDlg.IsOpened() == false)
                                                 {
                                                    tDlg.ShowDialog(myParent);
                                                 }
                                              }));
            if (tDlg.IsAutotoolHoodOpen == false)
            {
               return false;
            }
         }

         myMove = CreateMeasure(aGroup);
         if ((myParent.Document.Settings.SMC.AutoToolChangeSettings.AllowMeasuringOutside == true) || (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_180")) == true))
         {
            myParent.Logger.Info("Move measure -> MoveMeasureForSetNewZeroPoint()");

            myMeasureInputError = false;
            myParent.Document.Connector.InputChanged += ConnectorOnInputChanged;

            Start(RestrictedAreaExcept.Default, myParent.Document.Settings.SMC.AutoToolChangeSettings.AllowMeasuringOutside);

            return true;
         }
         return false;
      }

      /// <summary>
      /// True when the last monitored move was aborted by the measure-tool input.
      /// </summary>
      public bool MeasureInputError
      {
         get { return myMeasureInputError; }
      }

      /// <summary>
      /// Builds the path to the measure position, with the target Z at measure Z plus the tool's
      /// body length, or ToolLength when body lengths are off or the length is 0. It resets outputs
      /// and sets the FreePuff and hood outputs, lifts Z and the axis chosen by Z2.Mode, then adds
      /// offset legs, tool measure offsets, the spindle wait and the selected axes, with Z down
      /// last. Without a measure position no moves are added.
      /// </summary>
      private StepList CreateMeasure(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, Group aGroup)
      {
         StepList tStepList = new StepList(myDocument.CoordinateAdmin.AbsolutGlobPosition, myDocument.Settings.SMC);
         if (myDocument.CncEditor.Edit.Positions.IsMeasureUsed())
         {
            Position tMeasurePosition = myDocument.CncEditor.Edit.Positions.GetMeasure();

            // Example: measure Z 20 and a body length of 45 give 65, while a body length of 0
            // falls back to ToolLength.
            if (myDocument.Settings.UseBodyLength)
            {
               double tLength = GetBodyLength(aGroup);
               if (tLength == 0)
               {
                  tMeasurePosition.Z += myDocument.Settings.Location.ToolLength;
               }
               else
               {
                  tMeasurePosition.Z += tLength;
               }
            }
            else
            {
               tMeasurePosition.Z += myDocument.Settings.Location.ToolLength;
            }

            tStepList.ResetOut();

            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffMeasureToolOn &&
                myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
            {
               // FreePuff starts in the opposite state of FreePuffMeasureToolOnZUp, and the loop
               // copies the last step's outputs, after the reset and this pin, onto every step so
               // far.
               tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, !myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffMeasureToolOnZUp);
               for (int tI = 0; tI < tStepList.List.Count; tI++)
               {
                  tStepList.List[tI].Out = tStepList.Last.Out;
               }
            }

            // The hood output is switched off when the hood is used but not tied to measuring.
            if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.HoodOn && (myParent.Document.Settings.SMC.AutoToolChangeSettings.WhenMeasured == false))
            {
               tStepList.SetOut(mySettings.AutoToolChangeSettings.HoodOutput, false);
            }

            // Z rises to the top limit with MoveToAxisLength, otherwise to the measure Z when
            // below it, otherwise by SecurityZHeight when that stays below the top limit, else to
            // the top limit. Example: current 40, measure Z 30, SecurityZHeight 15 and limit 100
            // give 55.
            if (myParent.Document.Settings.Location.MoveToAxisLength)
            {
               tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
            }
            else if (myDocument.CoordinateAdmin.GetAbsolutZ() < tMeasurePosition.Z)
            {
               tStepList.AddZ(tMeasurePosition.Z, mySettings.AxisZ.MaximumSpeed);
            }
            else if (myDocument.CoordinateAdmin.GetAbsolutZ() + myDocument.Settings.Measure.SecurityZHeight < myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch))
            {
               tStepList.AddZ(myDocument.CoordinateAdmin.GetAbsolutZ() + myDocument.Settings.Measure.SecurityZHeight, mySettings.AxisZ.MaximumSpeed);
            }
            else
            {
               tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
            }

            // The axis chosen by Z2.Mode follows the same rule with its own measure value and top
            // limit, without the MoveToAxisLength option.
            if (mySettings.Z2.On)
            {
               switch (mySettings.Z2.Mode)
               {
                  case Z2Mode.Z2ToA:
                     if (myDocument.CoordinateAdmin.GetAbsolutA() < tMeasurePosition.A)
                     {
                        tStepList.AddA(tMeasurePosition.A, mySettings.AxisA.MaximumSpeed);
                     }
                     else if (myDocument.CoordinateAdmin.GetAbsolutA() + myDocument.Settings.Measure.SecurityZHeight < myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, mySettings.AxisA.MoveFromReferenceSwitch))
                     {
                        tStepList.AddA(myDocument.CoordinateAdmin.GetAbsolutA() + myDocument.Settings.Measure.SecurityZHeight, mySettings.AxisA.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddA(myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, mySettings.AxisA.MoveFromReferenceSwitch), mySettings.AxisA.MaximumSpeed);
                     }
                     break;
                  case Z2Mode.Z2ToB:
                     if (myDocument.CoordinateAdmin.GetAbsolutB() < tMeasurePosition.B)
                     {
                        tStepList.AddB(tMeasurePosition.B, mySettings.AxisB.MaximumSpeed);
                     }
                     else if (myDocument.CoordinateAdmin.GetAbsolutB() + myDocument.Settings.Measure.SecurityZHeight < myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, mySettings.AxisB.MoveFromReferenceSwitch))
                     {
                        tStepList.AddB(myDocument.CoordinateAdmin.GetAbsolutB() + myDocument.Settings.Measure.SecurityZHeight, mySettings.AxisB.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddB(myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, mySettings.AxisB.MoveFromReferenceSwitch), mySettings.AxisB.MaximumSpeed);
                     }
                     break;
                  case Z2Mode.Z2ToC:
                     if (myDocument.CoordinateAdmin.GetAbsolutC() < tMeasurePosition.C)
                     {
                        tStepList.AddC(tMeasurePosition.C, mySettings.AxisC.MaximumSpeed);
                     }
                     else if (myDocument.CoordinateAdmin.GetAbsolutC() + myDocument.Settings.Measure.SecurityZHeight < myDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(myParent.Document.Connector, mySettings.AxisC.MoveFromReferenceSwitch))
                     {
                        tStepList.AddC(myDocument.CoordinateAdmin.GetAbsolutC() + myDocument.Settings.Measure.SecurityZHeight, mySettings.AxisC.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddC(myDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(myParent.Document.Connector, mySettings.AxisC.MoveFromReferenceSwitch), mySettings.AxisC.MaximumSpeed);
                     }
                     break;
               }
            }

            // FreePuff is switched on for the horizontal legs.
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffMeasureToolOn &&
                myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
            {
               tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
            }

            // Offset legs are limited to the requested axes: the single-axis legs need aX or aY,
            // and the combined leg moves both axes, or only X or only Y, as the flags allow.
            if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X != 0) && (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y == 0) && aX)
            {
               tStepList.AddXY(tMeasurePosition.X + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X, myDocument.CoordinateAdmin.GetAbsolutY(), mySettings.MaximumSpeedXY);
            }
            if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y != 0) && (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X == 0) && aY)
            {
               tStepList.AddXY(myDocument.CoordinateAdmin.GetAbsolutX(), tMeasurePosition.Y + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y, mySettings.MaximumSpeedXY);
            }
            if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X != 0) || (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y != 0))
            {
               if (aX && aY)
               {
                  tStepList.AddXY(tMeasurePosition.X + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X,
                                  tMeasurePosition.Y + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y,
                                  mySettings.MaximumSpeedXY);
               }
               else if (aX)
               {
                  tStepList.AddX(tMeasurePosition.X + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X,
                                 mySettings.MaximumSpeedXY);
               }
               else if (aY)
               {
                  tStepList.AddY(tMeasurePosition.Y + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y,
                                 mySettings.MaximumSpeedXY);
               }
            }

            // A tool with MeasureOffsetX or MeasureOffsetY shifts the measure position on the
            // requested axes and adds an XY step there; for example, measure X 300, offset X 5 and
            // aX give 305.
            if (myParent.Document.Settings.Editor.ActiveToolNumber != -1)
            {
               ToolProperty tToolProperty = myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber);
               if (tToolProperty != null)
               {
                  if ((tToolProperty.MeasureOffsetX != 0) || (tToolProperty.MeasureOffsetY != 0))
                  {
                     if (aX)
                     {
                        tMeasurePosition.X += tToolProperty.MeasureOffsetX;
                     }
                     if (aY)
                     {
                        tMeasurePosition.Y += tToolProperty.MeasureOffsetY;
                     }

                     tStepList.AddXY(tMeasurePosition.X, tMeasurePosition.Y, mySettings.MaximumSpeedXY);
                  }
               }
            }

            if (myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime > 0)
            {
               tStepList.AddWait(myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime);
            }

            // LocationAxis adds the requested X, Y, A, B and C moves in MeasuringMoveAxisSequence,
            // and Z descends last, only with aZ.
            myLocationAxis.SetAxis(tStepList, tMeasurePosition, aX, aY, aA, aB, aC, myDocument.Settings.Location.MeasuringMoveAxisSequence);

            if (aZ)
            {
               tStepList.AddZ(tMeasurePosition.Z, mySettings.AxisZ.MaximumSpeed);
            }
         }
         return tStepList;
      }

      /// <summary>
      /// Picks the active tool's entry from the vector or drill tool list by index; an index out of
      /// range or a null entry gives 0, which the callers replace with ToolLength.
      /// </summary>
      private double GetBodyLength(Group aGroup)
      {
         ToolProperty tTool = null;

         if (aGroup.Type != Group.GroupType.Drills)
         {
            if ((myParent.Document.Settings.Editor.ActiveToolNumber > -1) && (myParent.Document.Settings.Editor.ActiveToolNumber < myParent.Document.CncEditor.GetVectors().Tools.List.Count))
            {
               tTool = myParent.Document.CncEditor.GetVectors().Tools.List[myParent.Document.Settings.Editor.ActiveToolNumber];
            }
         }
         else
         {
            if ((myParent.Document.Settings.Editor.ActiveToolNumber > -1) && (myParent.Document.Settings.Editor.ActiveToolNumber < myParent.Document.CncEditor.GetDrills().Tools.List.Count))
            {
               tTool = myParent.Document.CncEditor.GetDrills().Tools.List[myParent.Document.Settings.Editor.ActiveToolNumber];
            }
         }

         if (tTool == null)
         {
            return 0;
         }
         return tTool.BodyLength;
      }

      /// <summary>
      /// Maps UseBodyTool to the group whose tool list GetBodyLength reads: 0 gives Vectors, 1
      /// Drills, and any other value Unknown, which GetBodyLength treats like Vectors because only
      /// Drills is handled apart.
      /// </summary>
      public static Mill.Group GetGroupForBodyLength(Document.NorraRiaDoc aDocument)
      {
         Mill.Group tGroup = new Mill.Group();
         tGroup.Type = Mill.Group.GroupType.Unknown;

         switch (aDocument.Settings.UseBodyTool)
         {
            // [3 Materials]/[4 Engraving]/[5 Special]
            case 0:
               tGroup.Type = Group.GroupType.Vectors;
               return tGroup;
               // [1 Drilling]
            case 1:
               tGroup.Type = Group.GroupType.Drills;
               return tGroup;
         }

         return tGroup;
      }

      /// <summary>
      /// Variant used for setting a new zero point: same target and outputs as the axis-selectable
      /// version, but the lift uses HeightSensor.Hill instead of SecurityZHeight, no tool measure
      /// offsets are added, all axes move and Z always descends.
      /// </summary>
      private StepList CreateMeasure(Group aGroup)
      {
         StepList tStepList = new StepList(myDocument.CoordinateAdmin.AbsolutGlobPosition, myDocument.Settings.SMC);
         if (myDocument.CncEditor.Edit.Positions.IsMeasureUsed())
         {
            Position tMeasurePosition = myDocument.CncEditor.Edit.Positions.GetMeasure();
            if (myDocument.Settings.UseBodyLength)
            {
               double tLength = GetBodyLength(aGroup);
               if (tLength == 0)
               {
                  tMeasurePosition.Z += myDocument.Settings.Location.ToolLength;
               }
               else
               {
                  tMeasurePosition.Z += tLength;
               }
            }
            else
            {
               tMeasurePosition.Z += myDocument.Settings.Location.ToolLength;
            }

            tStepList.ResetOut();

            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffMeasureToolOn &&
                myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
            {
               tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, !myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffMeasureToolOnZUp);
               for (int tI = 0; tI < tStepList.List.Count; tI++)
               {
                  tStepList.List[tI].Out = tStepList.Last.Out;
               }
            }

            if (myParent.Document.Connector.SMCSettings.AutoToolChangeSettings.On && myParent.Document.Settings.Editor.AutoTool.HoodOn && (myParent.Document.Settings.SMC.AutoToolChangeSettings.WhenMeasured == false))
            {
               tStepList.SetOut(mySettings.AutoToolChangeSettings.HoodOutput, false);
            }

            if (myParent.Document.Settings.Location.MoveToAxisLength)
            {
               tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
            }
            else if (myDocument.CoordinateAdmin.GetAbsolutZ() < tMeasurePosition.Z)
            {
               tStepList.AddZ(tMeasurePosition.Z, mySettings.AxisZ.MaximumSpeed);
            }
            else if (mySettings.HeightSensor.Hill > 0)
            {
               // With a positive Hill and the current Z at or above the measure Z, Z rises by Hill
               // only when that stays below the top limit. Example: current 60, Hill 10 and limit
               // 75 give 70, while from 70 no step is added.
               if (myDocument.CoordinateAdmin.GetAbsolutZ() + mySettings.HeightSensor.Hill < mySettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch))
               {
                  tStepList.AddZ(myDocument.CoordinateAdmin.GetAbsolutZ() + mySettings.HeightSensor.Hill, mySettings.AxisZ.MaximumSpeed);
               }
            }

            if (mySettings.Z2.On)
            {
               switch (mySettings.Z2.Mode)
               {
                  case Z2Mode.Z2ToA:
                     if (myDocument.CoordinateAdmin.GetAbsolutA() < tMeasurePosition.A)
                     {
                        tStepList.AddA(tMeasurePosition.A, mySettings.AxisA.MaximumSpeed);
                     }
                     else if (mySettings.HeightSensor.Hill > 0)
                     {
                        // For the axis chosen by Z2.Mode the bound is the plain axis length.
                        if (myDocument.CoordinateAdmin.GetAbsolutA() + mySettings.HeightSensor.Hill < mySettings.AxisA.Length)
                        {
                           tStepList.AddA(myDocument.CoordinateAdmin.GetAbsolutA() + mySettings.HeightSensor.Hill, mySettings.AxisA.MaximumSpeed);
                        }
                     }
                     break;
                  case Z2Mode.Z2ToB:
                     if (myDocument.CoordinateAdmin.GetAbsolutB() < tMeasurePosition.B)
                     {
                        tStepList.AddB(tMeasurePosition.B, mySettings.AxisB.MaximumSpeed);
                     }
                     else if (mySettings.HeightSensor.Hill > 0)
                     {
                        if (myDocument.CoordinateAdmin.GetAbsolutB() + mySettings.HeightSensor.Hill < mySettings.AxisB.Length)
                        {
                           tStepList.AddB(myDocument.CoordinateAdmin.GetAbsolutB() + mySettings.HeightSensor.Hill, mySettings.AxisB.MaximumSpeed);
                        }
                     }
                     break;
                  case Z2Mode.Z2ToC:
                     if (myDocument.CoordinateAdmin.GetAbsolutC() < tMeasurePosition.C)
                     {
                        tStepList.AddC(tMeasurePosition.C, mySettings.AxisC.MaximumSpeed);
                     }
                     else if (mySettings.HeightSensor.Hill > 0)
                     {
                        if (myDocument.CoordinateAdmin.GetAbsolutC() + mySettings.HeightSensor.Hill < mySettings.AxisC.Length)
                        {
                           tStepList.AddC(myDocument.CoordinateAdmin.GetAbsolutC() + mySettings.HeightSensor.Hill, mySettings.AxisC.MaximumSpeed);
                        }
                     }
                     break;
               }
            }

            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn && myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffMeasureToolOn &&
                myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
            {
               tStepList.SetOut(myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPin, true);
            }

            if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X != 0) && (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y == 0))
            {
               tStepList.AddXY(tMeasurePosition.X + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X, myDocument.CoordinateAdmin.GetAbsolutY(), mySettings.MaximumSpeedXY);
            }
            if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y != 0) && (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X == 0))
            {
               tStepList.AddXY(myDocument.CoordinateAdmin.GetAbsolutX(), tMeasurePosition.Y + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y, mySettings.MaximumSpeedXY);
            }
            if ((myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X != 0) || (myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y != 0))
            {
               tStepList.AddXY(tMeasurePosition.X + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.X,
                               tMeasurePosition.Y + myDocument.Settings.SMC.AutoToolChangeSettings.MoveAfterScanUP.Y,
                               mySettings.MaximumSpeedXY);
            }

            if (myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime > 0)
            {
               tStepList.AddWait(myDocument.Settings.SMC.AutoToolChangeSettings.SpindleWaitTime);
            }

            // All five axis flags are true here, so every axis goes to the measure position.
            myLocationAxis.SetAxis(tStepList, tMeasurePosition, true, true, true, true, true, myDocument.Settings.Location.MeasuringMoveAxisSequence);
            tStepList.AddZ(tMeasurePosition.Z, mySettings.AxisZ.MaximumSpeed);
         }
         return tStepList;
      }

      #region SetZeroPoint
      /// <summary>
      /// Swivel arm down: lift by ZSaveheight, optional XY shift by the sensor offsets, then the
      /// swivel arm output on. It starts with monitoring off and without an area check.
      /// </summary>
      public void SetSwivelArmDown(bool aOffset)
      {
         myMove = CreateListDown(aOffset);
         Start(RestrictedAreaExcept.Default, true);
      }

      /// <summary>
      /// X jog followed by the swivel-arm-up steps in the same job.
      /// </summary>
      public void MoveXFromAndSetSwivelArmUp(float aXFrom, bool aDirection, bool aOffset)
      {
         myMove = CreateFromX(aXFrom, aDirection);
         myMove = CreateListUp(aOffset, myMove);

         Start(RestrictedAreaExcept.Default, true);
      }

      public void MoveYFromAndSetSwivelArmUp(float aYFrom, bool aDirection, bool aOffset)
      {
         myMove = CreateFromY(aYFrom, aDirection);
         myMove = CreateListUp(aOffset, myMove);

         Start(RestrictedAreaExcept.Default, true);
      }

      public void SetSwivelArmUp(bool aOffset)
      {
         myMove = CreateListUp(aOffset);
         Start(RestrictedAreaExcept.Default, true);
      }

      /// <summary>
      /// Appends the swivel-arm-up steps to aMove: lift by ZSaveheight, optional XY shift back by
      /// the sensor offsets, with the arm output on during all steps and off on the last.
      /// </summary>
      private StepList CreateListUp(bool aSwivelArmOffset, StepList aMove)
      {
         StepList tStepList = aMove;

         // The lift goes to the top limit when the current Z plus ZSaveheight exceeds
         // AxisZ.Length. Example: Z 90, ZSaveheight 20 and length 100 give 110, above 100, so the
         // top limit is used.
         if ((myDocument.CoordinateAdmin.GetAbsolutZ() + myDocument.Settings.SMC5dSettings.SwivelArmSettings.ZSaveheight) > myDocument.Settings.SMC.AxisZ.Length)
         {
            tStepList.AddZ(myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
         }
         else
         {
            tStepList.AddZ(myDocument.CoordinateAdmin.GetAbsolutZ() + myDocument.Settings.SMC5dSettings.SwivelArmSettings.ZSaveheight, mySettings.AxisZ.MaximumSpeed);
         }

         if (aSwivelArmOffset)
         {
            tStepList.AddXY(myDocument.CoordinateAdmin.GetAbsolutX() - mySettings.HeightSensor.SensorOffsetX,
                            myDocument.CoordinateAdmin.GetAbsolutY() - mySettings.HeightSensor.SensorOffsetY, mySettings.MaximumSpeedXY);
         }

         // Order matters: SetOutToAllSteps turns the output on everywhere, then SetOut switches it
         // off, so the output only drops at the end of the list.
         tStepList.SetOutToAllSteps(myDocument.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm, true);
         tStepList.SetOut(myDocument.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm, false);

         return tStepList;
      }

      /// <summary>
      /// Same as the other CreateListUp, but starting from the current position.
      /// </summary>
      private StepList CreateListUp(bool aSwivelArmOffset)
      {
         StepList tStepList = GetBegin();

         if ((myDocument.CoordinateAdmin.GetAbsolutZ() + myDocument.Settings.SMC5dSettings.SwivelArmSettings.ZSaveheight) > myDocument.Settings.SMC.AxisZ.Length)
         {
            tStepList.AddZ(myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
         }
         else
         {
            tStepList.AddZ(myDocument.CoordinateAdmin.GetAbsolutZ() + myDocument.Settings.SMC5dSettings.SwivelArmSettings.ZSaveheight, mySettings.AxisZ.MaximumSpeed);
         }

         if (aSwivelArmOffset)
         {
            tStepList.AddXY(myDocument.CoordinateAdmin.GetAbsolutX() - mySettings.HeightSensor.SensorOffsetX,
                            myDocument.CoordinateAdmin.GetAbsolutY() - mySettings.HeightSensor.SensorOffsetY, mySettings.MaximumSpeedXY);
         }

         tStepList.SetOutToAllSteps(myDocument.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm, true);
         tStepList.SetOut(myDocument.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm, false);
         
         return tStepList;
      }

      /// <summary>
      /// Down counterpart: the sensor offsets are added instead of subtracted, and the arm output
      /// is only set on, not spread over all steps.
      /// </summary>
      private StepList CreateListDown(bool aSwivelArmOffset)
      {
         StepList tStepList = GetBegin();

         if ((myDocument.CoordinateAdmin.GetAbsolutZ() + myDocument.Settings.SMC5dSettings.SwivelArmSettings.ZSaveheight) > myDocument.Settings.SMC.AxisZ.Length)
         {
            tStepList.AddZ(myParent.Document.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
         }
         else
         {
            tStepList.AddZ(myDocument.CoordinateAdmin.GetAbsolutZ() + myDocument.Settings.SMC5dSettings.SwivelArmSettings.ZSaveheight, mySettings.AxisZ.MaximumSpeed);
         }

         if (aSwivelArmOffset)
         {
            tStepList.AddXY(myDocument.CoordinateAdmin.GetAbsolutX() + mySettings.HeightSensor.SensorOffsetX,
                            myDocument.CoordinateAdmin.GetAbsolutY() + mySettings.HeightSensor.SensorOffsetY, mySettings.MaximumSpeedXY);
         }

         tStepList.SetOut(myDocument.Settings.SMC5dSettings.SwivelArmSettings.OutputSwivelArm, true);
         return tStepList;
      }
      #endregion SetZeroPoint

      #region Zero
      /// <summary>
      /// Only tests whether the zero-point move for all axes with outputs off would fit; nothing
      /// starts, though myMove is replaced by the test list.
      /// </summary>
      public bool CheckZeroPointArea()
      {
         myParent.Logger.Info("Check zero point -> CheckZeroPointArea()");

         myMove = CreateZero("", true, true, true, true, true, true, true, false);
         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_178")) == true)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Moves to the given zero coordinates after tool length measuring without an area check,
      /// with the zero marker in IgnoreConditions.
      /// </summary>
      public void MoveToZeroAfterToolLengthMeasuring(bool aSwitchOff, PointD6D aXYZABC)
      {
         myMove = CreateMoveToZeroAfterToolLengthMeasuring(aSwitchOff, aXYZABC);
         myParent.Logger.Info("Move to zero point -> MoveToZeroAfterToolLengthMeasuring(2)");

         IgnoreConditions = new string[]{"IgnoreIfMoveToZero"};
         Start(RestrictedAreaExcept.Default, false);
      }

      /// <summary>
      /// aZ decides whether Z descends to zero height; all other axes move.
      /// </summary>
      public bool MoveZero(bool aSwitchOff, bool aZ)
      {
         myMove = CreateZero("", true, true, aZ, true, true, true, aSwitchOff, false);
         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_178")) == true)
         {
            myParent.Logger.Info("Move to zero point -> MoveZero(2)");

            IgnoreConditions = new string[]{"IgnoreIfMoveToZero"};
            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Static builder for a zero move from any start step, usable without a Location instance;
      /// nothing is started.
      /// </summary>
      public static StepList GetMoveZero(Document.NorraRiaDoc aDocument, Step aStart, bool aSwitchOff, bool aZ)
      {
         return GetZero(aDocument, aStart, true, true, aZ, true, true, true, aSwitchOff, false);
      }

      /// <summary>
      /// Zero move whose Z, and Z2 axis, stop at Hill above zero height instead of at zero.
      /// </summary>
      public bool MoveZeroWithZAndHill(bool aSwitchOff)
      {
         myMove = CreateZero("", true, true, true, true, true, true, aSwitchOff, true);
         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_178")) == true)
         {
            myParent.Logger.Info("Move to zero point -> MoveZeroWithZAndHill(1)");

            IgnoreConditions = new string[]{"IgnoreIfMoveToZero"};
            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }


      public bool MoveZero(bool aSwitchOff)
      {
         myMove = CreateZero("", true, true, true, true, true, true, aSwitchOff, false);
         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_178")) == true)
         {
            myParent.Logger.Info("Move to zero point -> MoveZero(1)");

            IgnoreConditions = new string[]{"IgnoreIfMoveToZero"};
            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Zero move ending at Hill above zero, with the Z values corrected from the scan data when
      /// height correction is on.
      /// </summary>
      public bool MoveZeroWithScanCorrection(bool aSwitchOff)
      {
         myMove = CreateZero("", true, true, true, true, true, true, aSwitchOff, true);
         if (myDocument.Settings.HeightCorrection && (myDocument.ScanData != null))
         {
            Position tPosition = myParent.Document.CncEditor.Edit.Positions.GetZero();
            // The scan correction origin is the zero XY, shifted by half the material size when
            // the material is centred, and FixTheScanAreaAtZeroPointXY overrides it with (0, 0).
            // Example: zero (200, 150) with a centred 100 by 60 material gives (150, 120).
            if (myParent.Document.Settings.Editor.Material.Centre)
            {
               tPosition.X -= myParent.Document.Settings.Editor.Material.Size.X / 2;
               tPosition.Y -= myParent.Document.Settings.Editor.Material.Size.Y / 2;
            }
            if (myParent.Document.Settings.Editor.ScanSettings.FixTheScanAreaAtZeroPointXY)
            {
               tPosition = new Position{X = 0, Y = 0, Z = 0};
            }

            ScanCorrection tScanCorrection = new ScanCorrection(myDocument.ScanData, new PointF((float) tPosition.X, (float) tPosition.Y));
            // The top limit is passed to Correction together with the steps.
            tScanCorrection.Correction(myMove.List, mySettings.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch));
         }

         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_178")) == true)
         {
            myParent.Logger.Info("Move to zero point -> MoveZeroWithScanCorrection(1)");

            IgnoreConditions = new string[]{"IgnoreIfMoveToZero"};
            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      public bool MoveZero(bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, bool aSwitchOff)
      {
         myMove = CreateZero("", aX, aY, aZ, aA, aB, aC, aSwitchOff, false);
         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_178")) == true)
         {
            myParent.Logger.Info("Move to zero point -> MoveZero(6)");

            IgnoreConditions = new string[]{"IgnoreIfMoveToZero"};
            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// A non-empty aG54G59 selects the zero through GetZero(aG54G59, Calibrated).
      /// aAdd3DTouchOffset shifts the last step's X and Y by the midpoint of the sensor offsets and
      /// their maxima, but only when the list holds more than one step.
      /// </summary>
      public bool MoveZero(string aG54G59, bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, bool aSwitchOff, bool aAdd3DTouchOffset)
      {
         myMove = CreateZero(aG54G59, aX, aY, aZ, aA, aB, aC, aSwitchOff, false);

         if (aAdd3DTouchOffset && (myMove.List.Count > 1))
         {
            if (aX)
            {
               // Example: SensorOffsetX 8 and SensorOffsetXmax 12 add 10 to X.
               myMove.List[myMove.List.Count - 1].X += (myParent.Document.Settings.SMC.HeightSensor.SensorOffsetXmax + myParent.Document.Settings.SMC.HeightSensor.SensorOffsetX) / 2;
            }
            if (aY)
            {
               myMove.List[myMove.List.Count - 1].Y += (myParent.Document.Settings.SMC.HeightSensor.SensorOffsetYmax + myParent.Document.Settings.SMC.HeightSensor.SensorOffsetY) / 2;
            }
         }

         if (CheckArea(myParent, myMove.List, myParent.Document.GetResourceString("norraRia_178")) == true)
         {
            myParent.Logger.Info("Move to zero point -> MoveZero(6)");

            IgnoreConditions = new string[]{"IgnoreIfMoveToZero"};
            Start(RestrictedAreaExcept.Default, false);

            return true;
         }
         return false;
      }

      /// <summary>
      /// Moves the sensor over the zero point: Z up to the editor's Z length less the reference
      /// distance, then XY to zero plus the sensor offsets. A negative target shows a message and
      /// raises an Error status event without starting a job.
      /// </summary>
      public void MoveScanZero()
      {
         // Without a zero point the target is X 0, Y 0 and Z at the CNC editor's Z axis length.
         Position tPositionZero = new Position(PositionType.Zero, 0, 0, myDocument.CncEditor.Settings.AxisLength.Z, 0);
         if (myDocument.CncEditor.Edit.Positions.IsZeroUsed())
         {
            tPositionZero = myDocument.CncEditor.Edit.Positions.GetZero();
         }

         myMove = GetBegin();
         myMove.AddZ(myDocument.Settings.Editor.AxisLength.Z - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
         // Example: zero X 10 and SensorOffsetX -15 give -5, so nothing moves.
         if ((tPositionZero.X + mySettings.HeightSensor.SensorOffsetX < 0) || (tPositionZero.Y + mySettings.HeightSensor.SensorOffsetY < 0))
         {
            myParent.ShowOK("norraRia_65", 65, MessageBoxIcon.Stop);
            
            SendEvent(SMCStatus.Error);
            return;
         }
         myMove.AddXY(tPositionZero.X + mySettings.HeightSensor.SensorOffsetX, tPositionZero.Y + mySettings.HeightSensor.SensorOffsetY, mySettings.MaximumSpeedXY);

         if (CheckArea(myParent, myMove.List, "") == true)
         {
            myParent.Logger.Info("Move scan zero -> MoveScanZero()");

            IgnoreConditions = new string[]{"IgnoreIfMoveToZero"};
            Start(RestrictedAreaExcept.Default, false);
         }
      }

      /// <summary>
      /// Bezugspunkt ist so weit verschoben, so dass Z2 auf 0 ist,
      ///  und es sind aber keine Mellsignal aufgetreten
      /// Es wird auch die Höhe des Bezugspunkts angefahren
      /// </summary>
      private StepList CreateMoveToZeroAfterToolLengthMeasuring(bool aSwitchOff, PointD6D aXYZABC)
      {
         // aXYZABC gives the zero coordinates. Z rises to the top limit with ZeroMoveToAxisLength;
         // else, if zero Z plus Hill exceeds the measure Z, to that height when it is above the
         // current Z; else to the measure Z when that is above the current Z. Then outputs are
         // reset if asked and all axes but Z go to the zero in ZeroMoveAxisSequence. Example: zero
         // Z 20, Hill 10 and measure Z 50 at current Z 40 give 50.
         Position tPositionZero = new Position(PositionType.Zero, aXYZABC);

         StepList tStepList = GetBegin();

         Position tMeasurePosition = myDocument.CncEditor.Edit.Positions.GetMeasure();
         tMeasurePosition.Z += myDocument.Settings.Location.ToolLength;
         if (myParent.Document.Settings.Location.ZeroMoveToAxisLength)
         {
            tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
         }
         else if (aXYZABC.Z + mySettings.HeightSensor.Hill > tMeasurePosition.Z)
         {
            if (aXYZABC.Z + mySettings.HeightSensor.Hill > myDocument.CoordinateAdmin.GetAbsolutZ())
            {
               tStepList.AddZ(aXYZABC.Z + mySettings.HeightSensor.Hill, mySettings.AxisZ.MaximumSpeed);
            }
         }
         else if (tMeasurePosition.Z > myDocument.CoordinateAdmin.GetAbsolutZ())
         {
            tStepList.AddZ(tMeasurePosition.Z, mySettings.AxisZ.MaximumSpeed);
         }

         if (aSwitchOff)
         {
            tStepList.ResetOut();
         }


         myLocationAxis.SetAxis(tStepList, tPositionZero, true, true, true, true, true, myDocument.Settings.Location.ZeroMoveAxisSequence);

         return tStepList;
      }

      /// <summary>
      /// Static twin of CreateZero that starts from aStart instead of the current position,
      /// compares heights with aStart's values and always uses the plain zero point.
      /// </summary>
      private static StepList GetZero(Document.NorraRiaDoc aDocument, Step aStart, bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, bool aSwitchOff, bool aZHill)
      {
         // Without a zero point the target is X 0, Y 0 and Z at the editor's Z axis length.
         Position tPositionZero = new Position(PositionType.Zero, 0, 0, aDocument.CncEditor.Settings.AxisLength.Z, 0);
         if (aDocument.CncEditor.Edit.Positions.IsZeroUsed())
         {
            tPositionZero = aDocument.CncEditor.Edit.Positions.GetZero();
         }

         StepList tStepList = new StepList(aDocument.Settings.SMC);
         tStepList.Add(aStart);

         // Z rises first: to the top limit when ZeroMoveToAxisLength is set or zero Z plus Hill
         // would exceed that limit, else to zero Z plus Hill when the start is lower. Example:
         // zero Z 30, Hill 10 and limit 100 lift a start Z of 20 to 40, while a start Z of 50 gets
         // no lift.
         if (aDocument.Settings.Location.ZeroMoveToAxisLength || 
             (tPositionZero.Z + aDocument.Settings.SMC.HeightSensor.Hill > (aDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(aDocument.Connector, aDocument.Settings.SMC.AxisZ.MoveFromReferenceSwitch))))
         {
            tStepList.AddZ(aDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(aDocument.Connector, aDocument.Settings.SMC.AxisZ.MoveFromReferenceSwitch), aDocument.Settings.SMC.AxisZ.MaximumSpeed);
         }
         else if (aStart.Z < tPositionZero.Z + aDocument.Settings.SMC.HeightSensor.Hill)
         {
            tStepList.AddZ(tPositionZero.Z + aDocument.Settings.SMC.HeightSensor.Hill, aDocument.Settings.SMC.AxisZ.MaximumSpeed);
         }

         if (aDocument.Settings.SMC.Z2.On)
         {
            switch (aDocument.Settings.SMC.Z2.Mode)
            {
               case Z2Mode.Z2ToA:
                  if (aDocument.Settings.Location.ZeroMoveToAxisLength ||
                      (tPositionZero.A + aDocument.Settings.SMC.HeightSensor.Hill  > aDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(aDocument.Connector, aDocument.Settings.SMC.AxisA.MoveFromReferenceSwitch)))
                  {
                     tStepList.AddA(aDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(aDocument.Connector, aDocument.Settings.SMC.AxisA.MoveFromReferenceSwitch), aDocument.Settings.SMC.AxisA.MaximumSpeed);
                  }
                  else if (aStart.A < tPositionZero.A + aDocument.Settings.SMC.HeightSensor.Hill)
                  {
                     tStepList.AddA(tPositionZero.A + aDocument.Settings.SMC.HeightSensor.Hill, aDocument.Settings.SMC.AxisA.MaximumSpeed);
                  }
                  break;
               case Z2Mode.Z2ToB:
                  if (aDocument.Settings.Location.ZeroMoveToAxisLength ||
                      (tPositionZero.B + aDocument.Settings.SMC.HeightSensor.Hill > aDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(aDocument.Connector, aDocument.Settings.SMC.AxisB.MoveFromReferenceSwitch)))
                  {
                     tStepList.AddB(aDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(aDocument.Connector, aDocument.Settings.SMC.AxisB.MoveFromReferenceSwitch), aDocument.Settings.SMC.AxisB.MaximumSpeed);
                  }
                  else if (aStart.B < tPositionZero.B + aDocument.Settings.SMC.HeightSensor.Hill)
                  {
                     tStepList.AddB(tPositionZero.B + aDocument.Settings.SMC.HeightSensor.Hill, aDocument.Settings.SMC.AxisB.MaximumSpeed);
                  }
                  break;
               case Z2Mode.Z2ToC:
                  if (aDocument.Settings.Location.ZeroMoveToAxisLength ||
                      (tPositionZero.C + aDocument.Settings.SMC.HeightSensor.Hill > aDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(aDocument.Connector, aDocument.Settings.SMC.AxisC.MoveFromReferenceSwitch)))
                  {
                     tStepList.AddC(aDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(aDocument.Connector, aDocument.Settings.SMC.AxisC.MoveFromReferenceSwitch), aDocument.Settings.SMC.AxisC.MaximumSpeed);
                  }
                  else if (aStart.C < tPositionZero.C + aDocument.Settings.SMC.HeightSensor.Hill)
                  {
                     tStepList.AddC(tPositionZero.C + aDocument.Settings.SMC.HeightSensor.Hill, aDocument.Settings.SMC.AxisC.MaximumSpeed);
                  }
                  break;
            }
         }

         if (aSwitchOff)
         {
            tStepList.ResetOut();
         }

         // The axis chosen by Z2.Mode is left out of LocationAxis, since it descends together with
         // Z below.
         LocationAxis tLocationAxis = new LocationAxis(aDocument.Settings.SMC);
         if (aDocument.Settings.SMC.Z2.On)
         {
            switch (aDocument.Settings.SMC.Z2.Mode)
            {
               case Z2Mode.Z2ToA:
                  tLocationAxis.SetAxis(tStepList, tPositionZero, aX, aY, false, aB, aC, aDocument.Settings.Location.ZeroMoveAxisSequence);
                  break;
               case Z2Mode.Z2ToB:
                  tLocationAxis.SetAxis(tStepList, tPositionZero, aX, aY, aA, false, aC, aDocument.Settings.Location.ZeroMoveAxisSequence);
                  break;
               case Z2Mode.Z2ToC:
                  tLocationAxis.SetAxis(tStepList, tPositionZero, aX, aY, aA, aB, false, aDocument.Settings.Location.ZeroMoveAxisSequence);
                  break;
            }
         }
         else
         {
            tLocationAxis.SetAxis(tStepList, tPositionZero, aX, aY, aA, aB, aC, aDocument.Settings.Location.ZeroMoveAxisSequence);
         }

         // Z descends to zero Z, or to zero Z plus Hill with aZHill; the Z2 axis does the same
         // only with aZ and its own axis flag.
         if (aZ)
         {
            if (aZHill)
            {
               tStepList.AddZ(tPositionZero.Z + aDocument.Settings.SMC.HeightSensor.Hill, aDocument.Settings.SMC.AxisZ.MaximumSpeed);
            }
            else
            {
               tStepList.AddZ(tPositionZero.Z, aDocument.Settings.SMC.AxisZ.MaximumSpeed);
            }
         }

         if (aDocument.Settings.SMC.Z2.On && aZ)
         {
            switch (aDocument.Settings.SMC.Z2.Mode)
            {
               case Z2Mode.Z2ToA:
                  if (aA)
                  {
                     if (aZHill)
                     {
                        tStepList.AddA(tPositionZero.A + aDocument.Settings.SMC.HeightSensor.Hill, aDocument.Settings.SMC.AxisA.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddA(tPositionZero.A, aDocument.Settings.SMC.AxisA.MaximumSpeed);
                     }
                  }
                  break;
               case Z2Mode.Z2ToB:
                  if (aB)
                  {
                     if (aZHill)
                     {
                        tStepList.AddB(tPositionZero.B + aDocument.Settings.SMC.HeightSensor.Hill, aDocument.Settings.SMC.AxisB.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddB(tPositionZero.B, aDocument.Settings.SMC.AxisB.MaximumSpeed);
                     }
                  }
                  break;
               case Z2Mode.Z2ToC:
                  if (aC)
                  {
                     if (aZHill)
                     {
                        tStepList.AddC(tPositionZero.C + aDocument.Settings.SMC.HeightSensor.Hill, aDocument.Settings.SMC.AxisC.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddC(tPositionZero.C, aDocument.Settings.SMC.AxisC.MaximumSpeed);
                     }
                  }
                  break;
            }
         }

         return tStepList;
      }

      /// <summary>
      /// Instance version of GetZero that uses the current position and myLocationAxis; a non-empty
      /// aG54G59 selects the zero through GetZero(aG54G59, Calibrated).
      /// </summary>
      private StepList CreateZero(string aG54G59, bool aX, bool aY, bool aZ, bool aA, bool aB, bool aC, bool aSwitchOff, bool aZHill)
      {
         Position tPositionZero = new Position(PositionType.Zero, 0, 0, myDocument.CncEditor.Settings.AxisLength.Z, 0);
         if (myDocument.CncEditor.Edit.Positions.IsZeroUsed())
         {
            if (aG54G59.Length == 0)
            {
               tPositionZero = myDocument.CncEditor.Edit.Positions.GetZero();
            }
            else
            {
               tPositionZero = myDocument.CncEditor.Edit.Positions.GetZero(aG54G59, myParent.Document.Settings.HeightSensor.Calibrated);
            }
         }
         StepList tStepList = GetBegin();

         // Same rising rule as in GetZero, compared with the current absolute Z.
         if (myParent.Document.Settings.Location.ZeroMoveToAxisLength || 
             (tPositionZero.Z + mySettings.HeightSensor.Hill > (myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch))))
         {
            tStepList.AddZ(myDocument.Settings.SMC.AxisZ.Length - StepCalc.GetMMZ(myParent.Document.Connector, mySettings.AxisZ.MoveFromReferenceSwitch), mySettings.AxisZ.MaximumSpeed);
         }
         else if (myDocument.CoordinateAdmin.GetAbsolutZ() < tPositionZero.Z + mySettings.HeightSensor.Hill)
         {
            tStepList.AddZ(tPositionZero.Z + mySettings.HeightSensor.Hill, mySettings.AxisZ.MaximumSpeed);
         }

         if (mySettings.Z2.On)
         {
            switch (mySettings.Z2.Mode)
            {
               case Z2Mode.Z2ToA:
                  if (myParent.Document.Settings.Location.ZeroMoveToAxisLength ||
                      (tPositionZero.A + mySettings.HeightSensor.Hill  > myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, mySettings.AxisA.MoveFromReferenceSwitch)))
                  {
                     tStepList.AddA(myDocument.Settings.SMC.AxisA.Length - StepCalc.GetMMA(myParent.Document.Connector, mySettings.AxisA.MoveFromReferenceSwitch), mySettings.AxisA.MaximumSpeed);
                  }
                  else if (myDocument.CoordinateAdmin.GetAbsolutA() < tPositionZero.A + mySettings.HeightSensor.Hill)
                  {
                     tStepList.AddA(tPositionZero.A + mySettings.HeightSensor.Hill, mySettings.AxisA.MaximumSpeed);
                  }
                  break;
               case Z2Mode.Z2ToB:
                  if (myParent.Document.Settings.Location.ZeroMoveToAxisLength ||
                      (tPositionZero.B + mySettings.HeightSensor.Hill > myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, mySettings.AxisB.MoveFromReferenceSwitch)))
                  {
                     tStepList.AddB(myDocument.Settings.SMC.AxisB.Length - StepCalc.GetMMB(myParent.Document.Connector, mySettings.AxisB.MoveFromReferenceSwitch), mySettings.AxisB.MaximumSpeed);
                  }
                  else if (myDocument.CoordinateAdmin.GetAbsolutB() < tPositionZero.B + mySettings.HeightSensor.Hill)
                  {
                     tStepList.AddB(tPositionZero.B + mySettings.HeightSensor.Hill, mySettings.AxisB.MaximumSpeed);
                  }
                  break;
               case Z2Mode.Z2ToC:
                  if (myParent.Document.Settings.Location.ZeroMoveToAxisLength ||
                      (tPositionZero.C + mySettings.HeightSensor.Hill > myDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(myParent.Document.Connector, mySettings.AxisC.MoveFromReferenceSwitch)))
                  {
                     tStepList.AddC(myDocument.Settings.SMC.AxisC.Length - StepCalc.GetMMC(myParent.Document.Connector, mySettings.AxisC.MoveFromReferenceSwitch), mySettings.AxisC.MaximumSpeed);
                  }
                  else if (myDocument.CoordinateAdmin.GetAbsolutC() < tPositionZero.C + mySettings.HeightSensor.Hill)
                  {
                     tStepList.AddC(tPositionZero.C + mySettings.HeightSensor.Hill, mySettings.AxisC.MaximumSpeed);
                  }
                  break;
            }
         }

         if (aSwitchOff)
         {
            tStepList.ResetOut();
         }

         if (mySettings.Z2.On)
         {
            switch (mySettings.Z2.Mode)
            {
               case Z2Mode.Z2ToA:
                  myLocationAxis.SetAxis(tStepList, tPositionZero, aX, aY, false, aB, aC, myDocument.Settings.Location.ZeroMoveAxisSequence);
                  break;
               case Z2Mode.Z2ToB:
                  myLocationAxis.SetAxis(tStepList, tPositionZero, aX, aY, aA, false, aC, myDocument.Settings.Location.ZeroMoveAxisSequence);
                  break;
               case Z2Mode.Z2ToC:
                  myLocationAxis.SetAxis(tStepList, tPositionZero, aX, aY, aA, aB, false, myDocument.Settings.Location.ZeroMoveAxisSequence);
                  break;
            }
         }
         else
         {
            myLocationAxis.SetAxis(tStepList, tPositionZero, aX, aY, aA, aB, aC, myDocument.Settings.Location.ZeroMoveAxisSequence);
         }

         if (aZ)
         {
            if (aZHill)
            {
               tStepList.AddZ(tPositionZero.Z + mySettings.HeightSensor.Hill, mySettings.AxisZ.MaximumSpeed);
            }
            else
            {
               tStepList.AddZ(tPositionZero.Z, mySettings.AxisZ.MaximumSpeed);
            }
         }

         if (mySettings.Z2.On && aZ)
         {
            switch (mySettings.Z2.Mode)
            {
               case Z2Mode.Z2ToA:
                  if (aA)
                  {
                     if (aZHill)
                     {
                        tStepList.AddA(tPositionZero.A + mySettings.HeightSensor.Hill, mySettings.AxisA.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddA(tPositionZero.A, mySettings.AxisA.MaximumSpeed);
                     }
                  }
                  break;
               case Z2Mode.Z2ToB:
                  if (aB)
                  {
                     if (aZHill)
                     {
                        tStepList.AddB(tPositionZero.B + mySettings.HeightSensor.Hill, mySettings.AxisB.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddB(tPositionZero.B, mySettings.AxisB.MaximumSpeed);
                     }
                  }
                  break;
               case Z2Mode.Z2ToC:
                  if (aC)
                  {
                     if (aZHill)
                     {
                        tStepList.AddC(tPositionZero.C + mySettings.HeightSensor.Hill, mySettings.AxisC.MaximumSpeed);
                     }
                     else
                     {
                        tStepList.AddC(tPositionZero.C, mySettings.AxisC.MaximumSpeed);
                     }
                  }
                  break;
            }
         }

         return tStepList;
      }
      #endregion Zero
   }
}
