/*
 * Controls machine runs and reshapes engraving paths. RunTime keeps the one current I_Runtime job
 * and routes every command on it (Set, Kill, Abort, Pause, Wait, IsRun, Check, LockDialog) through
 * a single switch under a static lock; AxisMoveRuntime is one such job that forwards to an axis.
 * LaserEngravingArea edits the editor's vector list in place, inserting points and shifting them
 * in X by a distance derived from the XY acceleration setting at the chosen maximum speed.
 * WorkInfo turns a stopwatch, the active tool and the spindle level into status strings on the
 * app. RunTime commands act on a job only after Set has stored one.
 */
using De.Selmerex.NorraRia.SMC5D.Mill;
using De.Selmerex.SMC5D.Basics;
using System;

namespace De.Selmerex.NorraRia.SMC5D
{
    /// <summary>
    /// Wraps one axis move as an I_Runtime so RunTime can drive it: status, abort and pause are
    /// forwarded to the axis, and each Check poll refreshes the document's coordinates instead of
    /// stepping anything.
    /// </summary>
    public class AxisMoveRuntime : I_Runtime
    {
        public AxisMoveRuntime(NorraRiaApp aParent, De.Selmerex.SMC5D.Move.Axis aAxis)
        {
            myAxis = aAxis;
            myParent = aParent;
        }

        public De.Selmerex.SMC5D.Basics.SMCStatus Status { get { return myAxis.Status; } }

        public string RunName { get { return "Axis move to switch"; } }

        /// <summary>
        /// Always true, so while this move is the running job RunTime's Check locks the run dialog.
        /// </summary>
        public bool LockDialog { get { return true; } }

        public void Abort()
        {
            myAxis.Abort();
        }

        public void Check()
        {
            myParent.Document.CoordinateAdmin.UpdateCoordinates();
        }

        public void Pause()
        {
            myAxis.Pause();
        }

        private NorraRiaApp myParent;
        private De.Selmerex.SMC5D.Move.Axis myAxis;
    }

    /// <summary>
    /// Shared state for the private helpers: myIndex holds the index of the previous point that
    /// SetBoth and SetLast compare against, with -1 meaning none yet; Calculate resets it and
    /// myStatus before each pass.
    /// </summary>
    public class LaserEngravingArea
    {
        NorraRiaApp myParent;
        private enum Status { None, First, Last, Both };
        private Status myStatus;
        private int myIndex;
        /// <summary>
        /// Reused by SetBoth for every segment extension; its NewFirst and NewLast hold the latest
        /// result.
        /// </summary>
        private VectorExtend myVectorExtend = new VectorExtend();

        public LaserEngravingArea(NorraRiaApp aParent)
        {
            this.myParent = aParent;
        }

        /// <summary>
        /// Returns the XY acceleration distance for the speed GetMaxSpeed picks, the same base
        /// value Calculate uses before adding its tolerance and doubling.
        /// </summary>
        public float GetAccelerationWayOfDrawing()
        {
            return myParent.Document.Settings.SMC.GetAccelerationXY(GetMaxSpeed());
        }

        /// <summary>
        /// Picks the speed the acceleration distance is computed for; it stays 0 when the file type
        /// matches but the vector tool is in use, or when no tool is active.
        /// </summary>
        private float GetMaxSpeed()
        {
            float theMaxSpeed = 0;

            // Exact string comparison against the file-type filter text, so any other spelling
            // takes the else branch.
            if (myParent.Document.FileType == "*.nc;*.ncp")
            {
                if (myParent.Document.Settings.FileType.DinProperties.UseVectorTool == false)
                {
                    Steps.Speed34D theSpeed34D = new Steps.Speed34D(myParent.Document);
                    // Worked example: a Speed34D maximum of 3000 gives 50, a SpeedFactor of 1.2
                    // makes it 60, and a MaximumSpeedXY of 40 caps it to 40.
                    theMaxSpeed = (theSpeed34D.GetMaxSpeed() / (float)60)
                        * (float)myParent.Document.Settings.FileType.DinProperties.SpeedFactor;
                    if (theMaxSpeed > myParent.Document.Settings.SMC.MaximumSpeedXY)
                        theMaxSpeed = (float)myParent.Document.Settings.SMC.MaximumSpeedXY;
                }
            }
            else
            {
                // Uses the working XY speed of the tool of the first active entry only; other
                // active tools are ignored.
                if (myParent.Document.CncEditor.GetVectors().ActiveTools.Count > 0)
                    theMaxSpeed = (float)myParent.Document.CncEditor.GetVectors().Tools.GetTool(
                        myParent.Document.CncEditor.GetVectors().ActiveTools[0].T).WorkingSpeedXY;
            }
            return theMaxSpeed;
        }

        /// <summary>
        /// Runs one pass over the vector list, modifying it in place; an empty list is left
        /// untouched and no undo point is saved.
        /// </summary>
        public void Calculate()
        {
            if (myParent.Document.CncEditor.GetVectors().List.Count > 0)
            {
                myStatus = Status.None;
                myIndex = -1;
                Utility.CNC.PolygonList thePolygonList = myParent.Document.CncEditor.GetVectors();
                // Worked example: an acceleration distance of 3 plus a tolerance of 1 gives 4,
                // doubled to a shift of 8 used for every insert and move below.
                float theWay = myParent.Document.Settings.SMC.GetAccelerationXY(GetMaxSpeed()) + myParent.Document.CncEditor.Settings.LaserEngravingArea.AccelerationAddDolerance;
                theWay *= 2;
                // The undo snapshot is taken before any entry is inserted or changed, so the whole
                // pass can be undone in one step.
                myParent.Document.CncEditor.Edit.Undo.Save();

                // Keeps the lead-in insert to a single occurrence: only the first down point after
                // index 0 gets one.
                bool theFirst = false;

                for (int theCounter = 0; theCounter < thePolygonList.List.Count; theCounter++)
                {
                    // Entries whose X or Y equals -1e30 are skipped entirely; the loop bound reads
                    // Count each time, so inserted entries are visited too.
                    if (Utility.CNC.Polygon.GetX(thePolygonList.List[theCounter]) != -1e30f
                        && Utility.CNC.Polygon.GetY(thePolygonList.List[theCounter]) != -1e30f)
                    {
                        if (theFirst == false && theCounter > 0)
                        {
                            Utility.CNC.Polygon thePolygon = new Utility.CNC.Polygon(thePolygonList.List[theCounter]);
                            if (thePolygon.IsDown())
                            {
                                // The lead-in is a copy of the preceding entry moved away from the
                                // down point. Example: preceding X 10, down point X 20, shift 8
                                // gives X 2, marked up and inserted in front of the preceding
                                // entry; after the insert, index theCounter holds the former
                                // preceding entry, so the angle check below starts there.
                                Utility.CNC.Polygon thePolygonBefore = new Utility.CNC.Polygon(thePolygonList.List[theCounter - 1]);

                                if (thePolygon.X < thePolygonBefore.X)
                                    thePolygonBefore.X += theWay;
                                else
                                    thePolygonBefore.X -= theWay;
                                thePolygonBefore.SetUp();
                                thePolygonList.List.Insert(theCounter - 1, thePolygonBefore.ToByteArray());
                                theFirst = true;
                            }
                        }

                        // Wenn aber noch Positionen folgen vor dem Ende
                        if (thePolygonList.List.Count > theCounter + 2
                            && Math.Round(Utility.Formulary.MathEx.AngleBetweenVectors(
                                Utility.CNC.Polygon.GetPointF(thePolygonList.List[theCounter]),
                                Utility.CNC.Polygon.GetPointF(thePolygonList.List[theCounter + 1]),
                                Utility.CNC.Polygon.GetPointF(thePolygonList.List[theCounter + 1]),
                                Utility.CNC.Polygon.GetPointF(thePolygonList.List[theCounter + 2])), 3) != 0)
                        {
                            // Reached when the direction from this entry to the next differs from
                            // the next-but-one direction (angle rounded to three places is not 0).
                            // Both following entries move by the shift in the X direction of the
                            // first segment; example: X 0 then 50 with a third entry at 70 and
                            // shift 8 gives 58 and 78. Equal X leaves them as they are.
                            Utility.CNC.Polygon thePolygonFirst = new Utility.CNC.Polygon(thePolygonList.List[theCounter]);
                            Utility.CNC.Polygon thePolygonMiddle = new Utility.CNC.Polygon(thePolygonList.List[theCounter + 1]);
                            Utility.CNC.Polygon thePolygonLast = new Utility.CNC.Polygon(thePolygonList.List[theCounter + 2]);

                            if (thePolygonFirst.X > thePolygonMiddle.X)
                            {
                                thePolygonMiddle.X -= theWay;
                                thePolygonList.List[theCounter + 1] = thePolygonMiddle.ToByteArray();
                                thePolygonLast.X -= theWay;
                                thePolygonList.List[theCounter + 2] = thePolygonLast.ToByteArray();
                            }
                            else if (thePolygonFirst.X < thePolygonMiddle.X)
                            {
                                thePolygonMiddle.X += theWay;
                                thePolygonList.List[theCounter + 1] = thePolygonMiddle.ToByteArray();
                                thePolygonLast.X += theWay;
                                thePolygonList.List[theCounter + 2] = thePolygonLast.ToByteArray();
                            }
                        }
                    }
                }

                // Appends a run-out copy of the last entry, marked up and moved by the shift in
                // the X direction of the last segment; example: previous X 30, last X 50, shift 8
                // gives 58. Equal X values take the else branch and move it backwards. Lists with
                // two or fewer entries get no run-out.
                if (thePolygonList.List.Count > 2)
                {
                    Utility.CNC.Polygon thePolygonBefore = new Utility.CNC.Polygon(thePolygonList.List[thePolygonList.List.Count - 2]);
                    Utility.CNC.Polygon thePolygonLast = new Utility.CNC.Polygon(thePolygonList.List[thePolygonList.List.Count - 1]);
                    if (thePolygonBefore.X < thePolygonLast.X)
                    {
                        thePolygonLast.X += theWay;
                        thePolygonLast.SetUp();
                    }
                    else
                    {
                        thePolygonLast.X -= theWay;
                        thePolygonLast.SetUp();
                    }
                    thePolygonList.List.Add(thePolygonLast.ToByteArray());
                }
            }
        }

        /// <summary>
        /// Extends the segment from the entry at myIndex to the one at aIndex at both ends. With no
        /// previous point or a current point that is not down it only records aIndex in myIndex and
        /// returns false; otherwise it returns true, even when VectorExtend yields NaN and nothing
        /// is inserted.
        /// </summary>
        private bool SetBoth(Utility.CNC.PolygonList aPolygonList, ref int aIndex, float aWay)
        {
            if (myIndex == -1 || !Utility.CNC.Polygon.IsDown(aPolygonList.List[aIndex]))
            {
                myIndex = aIndex;
                return false;
            }

            Utility.CNC.Polygon thePolygonOld = new Utility.CNC.Polygon(aPolygonList.List[myIndex]);
            Utility.CNC.Polygon thePolygonNew = new Utility.CNC.Polygon(aPolygonList.List[aIndex]);

            myVectorExtend.Extend(thePolygonOld.GetPointD(), thePolygonNew.GetPointD(), aWay);
            myIndex = aIndex;
            if (!double.IsNaN(myVectorExtend.NewFirst.X)
                && !double.IsNaN(myVectorExtend.NewFirst.Y)
                && !double.IsNaN(myVectorExtend.NewLast.X)
                && !double.IsNaN(myVectorExtend.NewLast.Y))
            {
                // Three entries are inserted: the moved start at myIndex, a copy keeping the
                // start's original X and Y at myIndex + 1, and the moved end after the current
                // point; all get Down reset and spindle speed 0.
                Utility.CNC.Polygon thePolygonOldClone = thePolygonOld.Clone();

                thePolygonOld.X = (float)myVectorExtend.NewFirst.X;
                thePolygonOld.Y = (float)myVectorExtend.NewFirst.Y;
                thePolygonOld.Commands = Utility.Formulary.BitNr.Reset(
                    (UInt32)Utility.CNC.Commands.Down, thePolygonOld.Commands);
                thePolygonOld.SpindleSpeed = 0;
                aPolygonList.List.Insert(myIndex, thePolygonOld.ToByteArray());

                thePolygonOldClone.Commands = Utility.Formulary.BitNr.Reset(
                    (UInt32)Utility.CNC.Commands.Down, thePolygonOld.Commands);
                thePolygonOldClone.SpindleSpeed = 0;
                aPolygonList.List.Insert(myIndex + 1, thePolygonOldClone.ToByteArray());

                thePolygonNew.X = (float)myVectorExtend.NewLast.X;
                thePolygonNew.Y = (float)myVectorExtend.NewLast.Y;
                thePolygonNew.Commands = Utility.Formulary.BitNr.Reset(
                    (UInt32)Utility.CNC.Commands.Down, thePolygonNew.Commands);
                thePolygonNew.SpindleSpeed = 0;
                // When myIndex is below aIndex, the two earlier inserts shifted the current point
                // to aIndex + 2, so aIndex + 3 lands right after it. Example: myIndex 4, aIndex 5:
                // inserts at 4 and 5 put the current point at 7, the end point goes to 8, and
                // myIndex and aIndex become 7 and 8.
                aPolygonList.List.Insert(aIndex + 3, thePolygonNew.ToByteArray());

                myIndex = aIndex + 2;
                aIndex = aIndex + 3; // dann ist am Ende (Index+1), die letzte Position (old Nr. 1) zu verschieben!
            }
            return true;
        }

        /// <summary>
        /// Reads the entry at myIndex without checking for -1, so a previous point must already be
        /// recorded. When that entry is down, a copy moved away from the current point in X is
        /// inserted at aIndex - 1 as a lead-in; returns true whenever the old entry is down, even
        /// if equal X values mean nothing was inserted.
        /// </summary>
        private bool SetFirst(Utility.CNC.PolygonList aPolygonList, ref int aIndex, float aWay)
        {
            Utility.CNC.Polygon thePolygonOld = new Utility.CNC.Polygon(aPolygonList.List[myIndex]);
            if (thePolygonOld.IsDown())
            {
                Utility.CNC.Polygon thePolygonNew = new Utility.CNC.Polygon(aPolygonList.List[aIndex]);
                bool theSet = false;
                if (thePolygonOld.X > thePolygonNew.X)
                {
                    thePolygonOld.X += aWay;
                    theSet = true;

                }
                else if (thePolygonOld.X < thePolygonNew.X)
                {
                    thePolygonOld.X -= aWay;
                    theSet = true;
                }
                if (theSet)
                {
                    thePolygonOld.Commands = Utility.Formulary.BitNr.Reset(
                        (UInt32)Utility.CNC.Commands.Down, thePolygonOld.Commands);
                    thePolygonOld.SpindleSpeed = 0;
                    thePolygonOld.SetUp();
                    aPolygonList.List.Insert(aIndex - 1, thePolygonOld.ToByteArray());
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same guard as SetBoth. Example: previous X 10, current X 20, shift 8: a copy of the
        /// current point at X 28, up and with spindle speed 0, is inserted right after it; equal X
        /// inserts nothing but still returns true.
        /// </summary>
        private bool SetLast(Utility.CNC.PolygonList aPolygonList, ref int aIndex, float aWay)
        {
            if (myIndex == -1 || !Utility.CNC.Polygon.IsDown(aPolygonList.List[aIndex]))
            {
                myIndex = aIndex;
                return false;
            }

            Utility.CNC.Polygon thePolygonOld = new Utility.CNC.Polygon(aPolygonList.List[myIndex]);
            Utility.CNC.Polygon thePolygonNew = new Utility.CNC.Polygon(aPolygonList.List[aIndex]);

            bool theSet = false;
            if (thePolygonNew.X > thePolygonOld.X)
            {
                thePolygonNew.X += aWay;
                theSet = true;
            }
            else if (thePolygonNew.X < thePolygonOld.X)
            {
                thePolygonNew.X -= aWay;
                theSet = true;
            }
            if (theSet)
            {
                thePolygonNew.Commands = Utility.Formulary.BitNr.Reset(
                    (UInt32)Utility.CNC.Commands.Down, thePolygonNew.Commands);
                thePolygonNew.SpindleSpeed = 0;
                thePolygonNew.SetUp();
                aPolygonList.List.Insert(aIndex + 1, thePolygonNew.ToByteArray());
            }
            return true;
        }

        /// <summary>
        /// Walks backwards from aStartIndex, moving every entry whose X and Y match theOld exactly
        /// to theNew's X and Y, and stops at the first mismatch; index 0 is never visited.
        /// </summary>
        private void OverrideOldBackward(Utility.CNC.Polygon theOld, Utility.CNC.Polygon theNew, Utility.CNC.PolygonList aPolygonList, int aStartIndex)
        {
            for (int theIndex = aStartIndex; theIndex > 0; theIndex--)
            {
                if (Utility.CNC.Polygon.GetX(aPolygonList.List[theIndex]) == theOld.X
                    && Utility.CNC.Polygon.GetY(aPolygonList.List[theIndex]) == theOld.Y)
                {
                    Utility.CNC.Polygon.SetX(aPolygonList.List[theIndex], theNew.X);
                    Utility.CNC.Polygon.SetY(aPolygonList.List[theIndex], theNew.Y);
                }
                else
                    break;
            }
        }

        /// <summary>
        /// Forward counterpart: an entry is moved only when its X and Y match theOld and its Z
        /// differs from theOld's Z, so the first entry at the same Z, or at any other position,
        /// ends the walk.
        /// </summary>
        private void OverrideOldForward(Utility.CNC.Polygon theOld, Utility.CNC.Polygon theNew, Utility.CNC.PolygonList aPolygonList, int aStartIndex)
        {
            for (int theIndex = aStartIndex; theIndex < aPolygonList.List.Count; theIndex++)
            {
                Utility.CNC.Polygon theCompare = new Utility.CNC.Polygon(aPolygonList.List[theIndex]);

                if (Utility.CNC.Polygon.GetX(aPolygonList.List[theIndex]) == theOld.X
                    && Utility.CNC.Polygon.GetY(aPolygonList.List[theIndex]) == theOld.Y
                    && Utility.CNC.Polygon.GetZ(aPolygonList.List[theIndex]) != theOld.Z)
                {
                    Utility.CNC.Polygon.SetX(aPolygonList.List[theIndex], theNew.X);
                    Utility.CNC.Polygon.SetY(aPolygonList.List[theIndex], theNew.Y);
                }
                else
                    break;
                Utility.CNC.Polygon theCompare2 = new Utility.CNC.Polygon(aPolygonList.List[theIndex]);
            }
        }
    }


    /// <summary>
    /// Keeps a run stopwatch and writes status text (elapsed time, tool, feed, wait, spindle level)
    /// into the app each time Update is called.
    /// </summary>
    public class WorkInfo
    {
        System.Diagnostics.Stopwatch myTimer = new System.Diagnostics.Stopwatch();
        string myTxx = "";

        public WorkInfo()
        {
            this.myTimer.Stop();
        }

        public void Update(NorraRiaApp aParent)
        {
            TimeSpan theTimeSpan = this.myTimer.Elapsed;
            // The hh format shows only the hours component, so a run over 24 hours loses the days,
            // e.g. 25 hours shows as 01.
            aParent.Stopwatch = theTimeSpan.ToString(@"hh\:mm\:ss");

            // Tool, feed and wait text are refreshed only while no job runs, so values set
            // elsewhere during a run are kept; ActiveToolNumber 3 gives T3 and -1 gives T?.
            if (aParent.Document.Connector.IsRun() == false)
            {
                if (aParent.Document.Settings.Editor.ActiveToolNumber == -1)
                {
                    myTxx = @"T?";
                }
                else
                {
                    myTxx = @"T";
                    myTxx += aParent.Document.Settings.Editor.ActiveToolNumber.ToString();
                }
                aParent.T = myTxx;
                aParent.F = @"";
                aParent.Wait = @"";
            }

            // With the motor level off, S keeps whatever text it had.
            if (aParent.Document.Settings.MotorLevel.On == true)
            {
                aParent.S = @"S" + aParent.Document.Settings.MotorLevel.GetFile(
                    aParent.Document.Connector.GlobPosition.SpindleSpeed).ToString();
            }
        }

        /// <summary>
        /// Restart clears the elapsed time and starts again; StartStopwatch resumes and keeps
        /// adding to the previous total.
        /// </summary>
        public void RestartStopwatch()
        {
            this.myTimer.Restart();
        }

        public void StartStopwatch()
        {
            this.myTimer.Start();
        }

        public void StopStopwatch()
        {
            this.myTimer.Stop();
        }
    }

    /// <summary>
    /// Holds the current job as an object cast to I_Runtime on use. Every public method goes
    /// through Serialize, whose switch runs under one lock shared by all instances, so a Kill
    /// cannot clear the job while another thread is inside Check or IsRun.
    /// </summary>
    public class RunTime
    {
        readonly static object myThisLock = new Object();
        private NorraRiaApp myParent;
        private object myObject;

        /// <summary>
        /// Command codes understood by Serialize; they are used only inside this class.
        /// </summary>
        private const byte C_Set = 0;
        private const byte C_Kill = 1;
        private const byte C_Abort = 2;
        private const byte C_Pause = 3;
        private const byte C_IsRun = 4;
        private const byte C_Check = 5;
        private const byte C_Wait = 9;
        private const byte C_LockDialog = 10;


        public delegate void RunTimeEventHandler(object source, RunTimeEventArgs e);
        public event RunTimeEventHandler OnRunTimeKilled;

        public RunTime(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        /// <summary>
        /// Replaces the current job without aborting or killing the previous one.
        /// </summary>
        public void Set(object aObject)
        {
            Serialize(C_Set, aObject);
        }

        /// <summary>
        /// When true, a Check that finds no running job calls RunDialogStatus(false); Kill, Abort
        /// and Pause set it back to true, so a false value lasts only until one of them runs.
        /// </summary>
        bool myAfterEndDialogStatusDefault = true;
        public bool AfterEndDialogStatusDefault
        {
            get
            {
                return this.myAfterEndDialogStatusDefault;
            }
            set
            {
                myAfterEndDialogStatusDefault = value;
            }
        }

        /// <summary>
        /// Raises OnRunTimeKilled with the job's RunName before dropping the job; with subscribers
        /// present it casts the current job, so one is expected to be set.
        /// </summary>
        public void Kill()
        {
            Serialize(C_Kill, null);
        }
        public void Abort()
        {
            Serialize(C_Abort, null);
        }
        public void Pause()
        {
            Serialize(C_Pause, null);
        }

        /// <summary>
        /// Forwarded only when the current job is running and its RunName equals "RunName"; that
        /// job is then cast to Mill.JobExe.
        /// </summary>
        public void Wait(int aWait)
        {
            Serialize(C_Wait, aWait);
        }

        /// <summary>
        /// True only with a current job whose status is Run; false when none is set.
        /// </summary>
        public bool IsRun()
        {
            return Serialize(C_IsRun, null);
        }

        public void Check()
        {
            Serialize(C_Check, null);
        }

        public bool LockDialog()
        {
            return Serialize(C_LockDialog, null);
        }

        /// <summary>
        /// The return value matters only for IsRun and LockDialog; every other command, and any
        /// unknown code, returns true.
        /// </summary>
        private bool Serialize(byte aCommand, object aObject)
        {
            lock (myThisLock)
            {
                switch (aCommand)
                {
                    case C_Set:
                        myObject = aObject;
                        return true;

                    case C_Kill:
                        if (OnRunTimeKilled != null)
                        {
                            RunTimeEventArgs theRunTimeEventArgs =
                                new RunTimeEventArgs(((I_Runtime)myObject).RunName);
                            OnRunTimeKilled(this, theRunTimeEventArgs);
                        }
                        this.myObject = null;
                        myAfterEndDialogStatusDefault = true;
                        return true;

                    case C_Abort:
                        if (myObject != null)
                            ((I_Runtime)myObject).Abort();
                        myAfterEndDialogStatusDefault = true;
                        return true;

                    case C_Pause:
                        if (myObject != null)
                        {
                            I_Runtime theI_Runtime = (I_Runtime)myObject;
                            // Pause is forwarded only to a running job, but the dialog default is
                            // reset either way.
                            if (theI_Runtime.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Run)
                                theI_Runtime.Pause();
                        }
                        this.myAfterEndDialogStatusDefault = true;
                        return true;

                    case C_Wait:
                        if (myObject != null)
                        {
                            I_Runtime theI_Runtime = (I_Runtime)myObject;
                            if (theI_Runtime.Status == De.Selmerex.SMC5D.Basics.SMCStatus.Run
                                && theI_Runtime.RunName == "RunName")
                            {
                                ((Mill.JobExe)this.myObject).Wait((int)aObject);
                            }
                        }
                        return true;

                    case C_IsRun:
                        if (myObject != null
                            && ((I_Runtime)myObject).Status == SMCStatus.Run)
                        {
                            return true;
                        }
                        return false;

                    case C_Check:
                        if (myObject != null)
                        {
                            I_Runtime theI_Runtime = (I_Runtime)myObject;
                            // While the job runs, its Check is called and the dialog is locked or
                            // unlocked from its LockDialog, then the method returns so the default
                            // below is skipped.
                            if (theI_Runtime.Status == SMCStatus.Run)
                            {
                                theI_Runtime.Check();
                                myParent.RunDialogStatus(theI_Runtime.LockDialog);
                                return true;
                            }
                        }
                        // Reached with no job or a job that is not running; the dialog is released
                        // only if the default flag is still true.
                        if (myAfterEndDialogStatusDefault == true)
                            myParent.RunDialogStatus(false);

                        return true;
                    case C_LockDialog:
                        if (myObject != null)
                        {
                            I_Runtime theI_Runtime = (I_Runtime)myObject;
                            // Returns the job's flag regardless of its status; false with no job.
                            return theI_Runtime.LockDialog;
                        }
                        return false;

                }
            }
            return true;
        }
    }

    /// <summary>
    /// Carries the name of a killed job to OnRunTimeKilled handlers; the name is fixed at
    /// construction.
    /// </summary>
    public class RunTimeEventArgs
    {
        private string myName = "";

        public RunTimeEventArgs(string aName)
        {
            this.myName = aName;
        }

        public string Name { get { return myName; } }
    }
}
