/*
 * Turns progress reports from a running job into the status texts and fields the application
 * shows. Set is called with an I_Info source for each update: it selects the current G-code line
 * in the text editor and marks the current vector or drill position in the BitmapCreator progress
 * view. SetTInfos then fills the current state's tool and the repeat total, after which Set writes
 * the percent, remaining time and repetition texts, and UpdateTxxInfo builds the T, F and wait
 * strings. The current step and the repeat total are kept in fields, so these helpers share them
 * in that order. Optionally the Windows taskbar button mirrors the percent.
 */
using System;
using De.Selmerex.Editor.View;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Tools;
using Microsoft.WindowsAPICodePack.Taskbar;
using SecCalc = De.Selmerex.SMC5D.Basics.SecCalc;

namespace De.Selmerex.NorraRia.SMC5D.Mill
{
	public class Infos
	{
	    private NorraRiaApp myParent;
        private TaskbarManager myTaskbarManager;
        public const int C_VectorGroup = 0;
        public const int C_DrillGroup = 1;

        /// <summary>
        /// Repeat total of the current tool or job, set by SetTInfos and read when Set builds the
        /// job repeat text, where it is shown as myRepeat + 1 passes.
        /// </summary>
        private int myRepeat = 0;
        /// <summary>
        /// The lock object is static and thus shared by all instances, while the busy flag it
        /// guards belongs to each instance.
        /// </summary>
        private static object myThisLock = new object();
        private Step myActuallyStep;
        private const string C_Agregat = " AGT";
        private const string C_Z2 = "-Z2";
        private bool myViewPercent = true;
        private string myTxxInfo = "";
        private string mySpeedInfo = "";
        private SecCalc mySecCalc = new SecCalc();
        /// <summary>
        /// True while a Set call is running; a call arriving meanwhile returns without any update.
        /// </summary>
        private bool myIsTimerStatusTick;
        public Infos(NorraRiaApp aParent, bool aProgressInTask)
		{
			myParent = aParent;
            // Taskbar progress is only used on Windows 7 or later and when requested; otherwise
            // myTaskbarManager stays null and every taskbar call is skipped.
            if (WinOS.GetOS() >= WinOS.Win7 & aProgressInTask)
            {
                myTaskbarManager = TaskbarManager.Instance;
                myTaskbarManager.SetProgressState(TaskbarProgressBarState.Normal);
            }
		}

        /// <summary>
        /// Does nothing without a CNC editor or with a null info object. aTotalWorkTime is doubled
        /// before it is converted and stored as remaining time. aType only matters for non-G-code
        /// files, where Job runs show step repeats.
        /// </summary>
        public void Set(object aInfoObject, Group aGroup, float aTotalWorkTime, RunType aType, AgregatTool aAggregatTool, Z2Tool aZ2Tool)
        {
            if (myParent.Document.CncEditor != null)
            {
                if (aInfoObject != null)
                {
                    // Test and set happen under the lock so two overlapping calls cannot both
                    // pass; the losing call drops its update instead of waiting.
                    lock (myThisLock)
                    {
                        if (myIsTimerStatusTick)
                        {
                            return;
                        }
                        myIsTimerStatusTick = true;
                    }
                    // aInfoObject must implement I_Info. Its Current step drives everything below,
                    // and a null step skips all updates.
                    myActuallyStep = ((I_Info)aInfoObject).Current;
                    if (myActuallyStep != null)
                    {
                        // Only these file types map steps to editor lines; a step ID of zero or
                        // less has no line to select.
                        if (myParent.Document.FileType == "*.nc;*.ncp" || myParent.Document.FileType == "*.plt")
                        {
                            if (myActuallyStep.ID > 0)
                            {
                                myParent.MachInfo.JobInfo.GCodeLine = myActuallyStep.ID;
                                string line = myParent.TextEditor.TextControl.SetCurrentStatement(myActuallyStep.ID);
                                // An empty line text leaves the previous GCode value in place.
                                if (line.Length > 0)
                                {
                                    myParent.MachInfo.JobInfo.GCode = line;
                                }
                                if (myParent.GetCurrentState() != null)
                                {
                                    myParent.GetCurrentState().CurrentLine = myParent.TextEditor.TextControl.SyntaxEditor.ActiveView.SelectedText;
                                }
                            }
                        }
                        // Vector groups mark a path position and every other group type marks a
                        // drill position, both at the X and Y returned by StepCalc.GetMMX and
                        // GetMMY.
                        if (aGroup.Type == Group.GroupType.Vectors)
                        {
                            ((BitmapCreator)myParent.Document.CncEditor.View).Progress.SetVector(myActuallyStep.LineIndex,
                                                                                (float)StepCalc.GetMMX(myParent.Document.Connector),
                                                                                (float)StepCalc.GetMMY(
                                                                                    myParent.Document.Connector));
                        }
                        else
                        {
                            ((BitmapCreator)myParent.Document.CncEditor.View).Progress.SetDrill(myActuallyStep.LineIndex,
                                                                                (float)StepCalc.GetMMX(myParent.Document.Connector),
                                                                                (float)StepCalc.GetMMY(
                                                                                    myParent.Document.Connector));
                        }
                        // Runs before the repeat text below because it sets myRepeat, which the
                        // Job branch reads.
                        SetTInfos(aGroup, aAggregatTool, aZ2Tool, myActuallyStep.Tool);
                        if (myViewPercent)
                        {
                            // With a total work time of zero, no percent, time or taskbar value is
                            // written.
                            if (aTotalWorkTime != 0f)
                            {
                                int percent = MathEx.GetPercent(((I_Info)aInfoObject).LastLineIndex, ((I_Info)aInfoObject).Position);
                                // Remaining time is appended only from 1 % on, e.g. "37%  ~ "
                                // followed by the SecCalc time text; below that only the bare
                                // percent appears.
                                if (percent >= 1)
                                {
                                    mySecCalc.Convert((long) (aTotalWorkTime * 2f));
                                    myParent.Percent = MathEx.GetPercent(((I_Info)aInfoObject).LastLineIndex, ((I_Info)aInfoObject).Position) + "%  ~ " + mySecCalc.Time;
                                }
                                else
                                {
                                    myParent.Percent = MathEx.GetPercent(((I_Info)aInfoObject).LastLineIndex, ((I_Info)aInfoObject).Position) + "%";
                                }
                                myParent.MachInfo.JobInfo.Percent = (byte)MathEx.GetPercent(((I_Info)aInfoObject).LastLineIndex, ((I_Info)aInfoObject).Position);
                                if (myTaskbarManager != null)
                                {
                                    // The taskbar value uses the same percent on a scale of 100.
                                    myTaskbarManager.SetProgressValue(percent, 100);
                                }
                                if (myParent.GetCurrentState() != null)
                                {
                                    myParent.GetCurrentState().WorkProgress = (byte)percent;
                                    myParent.GetCurrentState().EstimatedWorkLeftTime = (int)(aTotalWorkTime * 2f);
                                }
                            }

                            if (myParent.Document.FileType == "*.nc;*.ncp")
                            {
                                // The first number is GCodeRepetition + 1 - GCodeCounter. With 2
                                // repetitions and a counter of 2 the text is 1/3, and with a
                                // counter of 0 it is 3/3. A negative counter or no repetition
                                // shows 1/1.
                                if (myParent.Document.Settings.Job.GCodeRepetition > 0 &&
                                    ((I_Info)aInfoObject).GCodeCounter >= 0)
                                {
                                    myParent.Repeat =
                                        (myParent.Document.Settings.Job.GCodeRepetition + 1 -
                                            ((I_Info)aInfoObject).GCodeCounter) + "/" +
                                        (myParent.Document.Settings.Job.GCodeRepetition + 1);
                                }
                                else
                                {
                                    myParent.Repeat = 1 + "/" + 1;
                                }
                            }
                            else
                            {
                                // For other file types the repeat text changes only during Job
                                // runs; other run types keep the previous text.
                                if (aType.Type == RunType.RType.Job)
                                {
                                    // Step repeats outside 0..myRepeat fall back to 1/1; e.g.
                                    // Repeat 1 with myRepeat 2 shows 2/3.
                                    if (myActuallyStep.Repeat >= 0 && myActuallyStep.Repeat <= myRepeat)
                                    {
                                        myParent.Repeat = (myActuallyStep.Repeat + 1) + "/" + (myRepeat + 1);
                                    }
                                    else
                                    {
                                        myParent.Repeat = 1 + "/" + 1;
                                    }
                                }
                            }
                        }
                        // Runs even when percent display is off, so T, F and Wait stay current.
                        UpdateTxxInfo(aGroup, aAggregatTool, aZ2Tool);
                    }
                    // Reset only after a non-null info object has passed the busy check, which
                    // lets the next call through.
                    myIsTimerStatusTick = false;
                }
            }
        }       

        /// <summary>
        /// Builds the tool text for T, the feed text for F and the dwell text for Wait from the
        /// current step, the editor settings and the connector.
        /// </summary>
        private void UpdateTxxInfo(Group aGroup, AgregatTool aAgregatTool, Z2Tool aZ2Tool)
        {
            // T - Info
            if (myActuallyStep != null)
            {
                myParent.MachInfo.JobInfo.ToolUsed = myParent.Document.Settings.Editor.ActiveToolNumber;
                if (myParent.Document.Settings.Editor.ActiveToolNumber != -1)
                {
                    myTxxInfo = "T" + myParent.Document.Settings.Editor.ActiveToolNumber;
                }
                else
                {
                    myTxxInfo = "T?";
                }
                // Override order: the plain active tool comes first. An aggregate tool replaces it
                // only when an active tool is set, suffixed " AGT". A Z2 tool wins whenever
                // present, suffixed "-Z2".
                if (aAgregatTool != null && myParent.Document.Settings.Editor.ActiveToolNumber != -1)
                {
                    myTxxInfo = "T" + aAgregatTool.Tx + C_Agregat;
                }	
                if (aZ2Tool != null)
                {
                    myTxxInfo = "T" + aZ2Tool.Tx + C_Z2;
                }
                myParent.T = myTxxInfo;

                // F - Info
                mySpeedInfo = "F";
                
                // The programmed speed comes from the step unless this is a G-code file without
                // vector tools. There it comes from the progress view, where -1 means none and
                // leaves just "F".
                if (myParent.Document.FileType != "*.nc;*.ncp" ||
                    myParent.Document.Settings.FileType.DinProperties.UseVectorTool)
                {
                    // With mm/min selected the step speed is multiplied by 60 and rounded to one
                    // decimal, e.g. 25 becomes F1500.
                    if (myParent.Document.Settings.Toolbox.SpeedUnitMMMinute)
                    {
                        mySpeedInfo += Math.Round(myActuallyStep.Speed * 60, 1).ToString();
                    }
                    else
                    {
                        mySpeedInfo += Math.Round(myActuallyStep.Speed, 1).ToString();
                    }
                    myParent.MachInfo.JobInfo.JobSpeed = myActuallyStep.Speed;
                    myParent.MachInfo.JobInfo.SpeedUnitMMMinute = myParent.Document.Settings.Toolbox.SpeedUnitMMMinute;
                }
                else
                {
                    if (((BitmapCreator)myParent.Document.CncEditor.View).Progress.Speed != -1)
                    {
                        mySpeedInfo += ((BitmapCreator)myParent.Document.CncEditor.View).Progress.Speed;
                        myParent.MachInfo.JobInfo.JobSpeed = ((BitmapCreator)myParent.Document.CncEditor.View).Progress.Speed;
                        myParent.MachInfo.JobInfo.SpeedUnitMMMinute = true;
                    }
                }
                // The bracketed value is the connector's current speed converted with the Z
                // resolution for Down steps and the X resolution otherwise. This branch multiplies
                // by 60 and rounds to one decimal, while the other truncates to an integer. Each
                // branch appends its own resource unit text.
                if (myParent.Document.Settings.Toolbox.SpeedUnitMMMinute || 
                    (myParent.Document.FileType == "*.nc;*.ncp" && !myParent.Document.Settings.FileType.DinProperties.UseVectorTool))
                {
                    if (myActuallyStep.Down)
                    {
                        mySpeedInfo = mySpeedInfo + " (" + Math.Round((myParent.Document.Connector.CurrentSpeed * 60) *
                                            myParent.Document.Settings.SMC.GetZAxisResolution(), 1) + ")";
                    }
                    else
                    {
                        mySpeedInfo = mySpeedInfo + " (" + Math.Round((myParent.Document.Connector.CurrentSpeed * 60) *
                                            myParent.Document.Settings.SMC.GetXAxisResolution(), 1) + ")";
                    }
                    mySpeedInfo = mySpeedInfo + " " + myParent.Document.GetResourceString("norraRia_274");
                }
                else
                {
                    if (myActuallyStep.Down)
                    {
                        mySpeedInfo = mySpeedInfo + " (" + (int)(myParent.Document.Connector.CurrentSpeed * myParent.Document.Settings.SMC.GetZAxisResolution()) + ")";
                    }
                    else
                    {
                        mySpeedInfo = mySpeedInfo + " (" + (int)(myParent.Document.Connector.CurrentSpeed * myParent.Document.Settings.SMC.GetXAxisResolution()) + ")";
                    }
                    mySpeedInfo = mySpeedInfo + " " + myParent.Document.GetResourceString("norraRia_171");
                }
                myParent.F = mySpeedInfo;
            }

            // Wait - Info
            if (myParent.Document.Connector.GlobPosition.Wait != 0)
            {
                // Runs whether or not a step is current: a nonzero dwell of the global position
                // gives a G04 text, and zero clears it.
                myParent.Wait = "G04 " + myParent.Document.Connector.GlobPosition.Wait + " " +
                           myParent.Document.GetResourceString("norraRia_348");
            }
            else
            {
                myParent.Wait = "";
            }
        }

        /// <summary>
        /// Looks up the active tool's properties in the vector or drill tool table by group type;
        /// returns null when no tool is active (-1).
        /// </summary>
        private ToolProperty GetToolProperty(Group aGroup)
        {
            ToolProperty aTool = null;
            if (myParent.Document.Settings.Editor.ActiveToolNumber != -1)
            {
                if (aGroup.Type == Group.GroupType.Vectors)
                {
                    aTool = myParent.Document.CncEditor.GetVectors().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber);
                }
                else
                {
                    aTool = myParent.Document.CncEditor.GetDrills().Tools.GetTool(myParent.Document.Settings.Editor.ActiveToolNumber);
                }
            }
            return (aTool);
        }

        /// <summary>
        /// When false, Set skips the percent, remaining time and repeat texts.
        /// </summary>
        public bool ViewPercent
        {
            get
            {
                return (myViewPercent);
            }
            set
            {
                myViewPercent = value;
            }
        }

        /// <summary>
        /// Fills the current state's tool text and sets myRepeat for the job repeat text in Set.
        /// aTool indexes the group's tool list and is only used when a tool is active.
        /// </summary>
        private void SetTInfos(Group aGroup, AgregatTool aAgregatTool, Z2Tool aZ2Tool, byte aTool)
        {
            if (myParent.Document.Settings.Editor.ActiveToolNumber != -1)
            {
                if (myParent.GetCurrentState() != null)
                {
                    if (aZ2Tool != null)
                    {
                        myParent.GetCurrentState().CurrentTool = aZ2Tool.Tx + C_Agregat;
                    }
                    else
                    {
                        if (aAgregatTool != null)
                        {
                            myParent.GetCurrentState().CurrentTool = aAgregatTool.Tx + C_Agregat;
                        }
                        else
                        {
                            myParent.GetCurrentState().CurrentTool = myParent.Document.Settings.Editor.ActiveToolNumber.ToString();
                        }
                    }
                }
                // Job-wide repetition, when on and not claimed by IsRepetition for this file type,
                // supplies the counter. Otherwise the count comes from the tool's own
                // RepetitionOfProcessing, and other group types leave myRepeat unchanged.
                if (!myParent.Document.Settings.Job.IsRepetition(myParent.Document.FileType) && myParent.Document.Settings.Job.Repetition)
                {
                    myRepeat = myParent.Document.Settings.Job.RepetitionCounter;
                }
                else
                {
                    switch (aGroup.Type)
                    {
                        case Group.GroupType.Vectors:
                            myRepeat = myParent.Document.CncEditor.GetVectors().Tools.List[aTool].RepetitionOfProcessing;
                            break;
                        case Group.GroupType.Drills:
                            myRepeat = myParent.Document.CncEditor.GetDrills().Tools.List[aTool].RepetitionOfProcessing;
                            break;
                    }
                }
            }
            else
            {
                // Without an active tool, myRepeat changes only for job-wide repetition and
                // otherwise keeps its previous value.
                if (!myParent.Document.Settings.Job.IsRepetition(myParent.Document.FileType) && myParent.Document.Settings.Job.Repetition)
                {
                    myRepeat = myParent.Document.Settings.Job.RepetitionCounter;
                }
                // In this branch an aggregate tool wins over a Z2 tool, and "?" is shown when
                // neither exists.
                if (aAgregatTool != null)
                {
                    if (myParent.GetCurrentState() != null)
                    {
                        myParent.GetCurrentState().CurrentTool = aAgregatTool.Tx + C_Agregat;
                    }
                }
                else
                {
                    if (aZ2Tool != null)
                    {
                        if (myParent.GetCurrentState() != null)
                        {
                            myParent.GetCurrentState().CurrentTool = aZ2Tool.Tx + C_Agregat;
                        }
                    }
                    else
                    {
                        if (myParent.GetCurrentState() != null)
                        {
                            myParent.GetCurrentState().CurrentTool = "?";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the percent text and hides the taskbar progress; with percent display off nothing
        /// is touched.
        /// </summary>
        public void ResetPercent()
        {
            if (myViewPercent)
            {
                myParent.Percent = "";
                if (myTaskbarManager != null)
                {
                    myTaskbarManager.SetProgressState(TaskbarProgressBarState.NoProgress);
                }
            }
        }
	}
}
