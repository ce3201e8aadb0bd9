/*
 * Builds the ordered list of movement steps for one job around a single working Step. Each Add
 * method writes only the axes it names into that working step, advances the line index and appends
 * the result of GetCopy, so axes a call leaves out keep their last value and every entry holds a
 * full position. Clear, or the constructor that takes a GlobPosition, seeds the working step from
 * that position and puts it in as entry 0, and should run before any Add. SetOut and the ResetOut
 * methods append entries that change outputs without advancing the line index, while
 * SetOutToAllSteps rewrites entries already in the list.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Move
{
    // Die Klasse wird verwendet um eine Reihe von Bewegungsschritten für einen
    // Auftrag zusammen zu fassen
    // *****************************************************************************
    public class StepList
    {
        /// <summary>
        /// Line counter behind Step.LineIndex: Clear sets it to 0 for the start entry and every Add
        /// method pre-increments it, so the first move added after Clear gets 1, the next 2, and so
        /// on.
        /// </summary>
        private int myLineIndex = 0;
        /// <summary>
        /// Entries in the order they were added, exposed through List.
        /// </summary>
        private List<Step> myStepList = new List<Step>();
        /// <summary>
        /// Working step that carries the current position, speed, outputs and wait from one call to
        /// the next. Last returns this object, and entries are appended from its GetCopy rather
        /// than from the object itself.
        /// </summary>
        private Step myStep = new Step(); // Wird für die Erstellung einer Steplist 
                                         // vorgehalten
        private SMCSettings mySettings = null;

        // ---------------------------------------------------------------------------
        public StepList(SMCSettings aSettings)
        {
            // With this constructor the list starts empty and the working step keeps whatever a
            // new Step holds until Clear or Add(Step) sets it.
            mySettings = aSettings;
        }
        // ---------------------------------------------------------------------------
        // Will take in the aGlobPosition as the first entry of the steplist
        public StepList(GlobPosition aGlobPosition, SMCSettings aSettings)
        {
            // Settings must be stored before Clear runs, because Clear needs them for the
            // millimetre conversion and the start speed.
            mySettings = aSettings;
            Clear(aGlobPosition);
        }
        // ---------------------------------------------------------------------------
        public override string ToString()
        {
            string sResult = "";
            foreach (Step pStep in myStepList)
            {
                // The title is written only once, before the first step, because the result is
                // still empty only at that point; an empty list gives an empty string.
                if (sResult.Length == 0)
                {
                    sResult += "\n" + pStep.GetTitle();
                }
                // Every step, including the first, goes on its own line after a leading line
                // break.
                sResult += "\n" + pStep;
            }
            return sResult;
        }
        // ---------------------------------------------------------------------------
        public void Clear(GlobPosition aGlobPosition)
        {
            // The start entry always has line index 0, and the counter restarts so later moves are
            // numbered from 1 again.
            myLineIndex = 0;
            myStep.LineIndex = myLineIndex;
            // Each axis is converted to millimetres by the position's own GetMM methods using the
            // stored settings, then narrowed to float.
            myStep.X = (float)aGlobPosition.GetMMX(mySettings);
            myStep.Y = (float)aGlobPosition.GetMMY(mySettings);
            myStep.Z = (float)aGlobPosition.GetMMZ(mySettings);
            myStep.A = (float)aGlobPosition.GetMMA(mySettings);
            myStep.B = (float)aGlobPosition.GetMMB(mySettings);
            myStep.C = (float)aGlobPosition.GetMMC(mySettings);

            // The start entry gets the maximum XY speed from the settings, not a speed taken from
            // the position.
            myStep.Speed = mySettings.MaximumSpeedXY;
            myStep.Out = aGlobPosition.Out;
            myStep.SpindleSpeed = aGlobPosition.SpindleSpeed;
            // Any earlier entries are dropped, so after Clear the list holds exactly the one start
            // entry.
            myStepList.Clear();
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Only B and Y change; X, Z, A, C, outputs and spindle speed carry over from the previous
        /// entry. For example, after Clear at X 10 and Y 0, AddBY(5, 20, 100) appends an entry with
        /// X 10, Y 20, B 5, speed 100 and line index 1.
        /// </summary>
        public void AddBY(double aPointB, double aPointY, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.B = (float)aPointB;
            myStep.Y = (float)aPointY;

            // The double arguments are narrowed to float here, as in every Add method, so values
            // beyond float precision are rounded.
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }

        public void AddCY(double aPointC, double aPointY, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.C = (float)aPointC;
            myStep.Y = (float)aPointY;

            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }

        public void AddCX(double aPointC, double aPointX, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.C = (float)aPointC;
            myStep.X = (float)aPointX;

            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }

        public void AddBX(double aPointB, double aPointX, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.B = (float)aPointB;
            myStep.X = (float)aPointX;

            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }

        public void AddXYZ(double aPointX, double aPointY, double aPointZ, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.Z = (float)aPointZ;

            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXYZA(double aPointX, double aPointY, double aPointZ, double aPointA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.Z = (float)aPointZ;
            myStep.A = (float)aPointA;

            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXYZB(double aPointX, double aPointY, double aPointZ, double aPointB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.Z = (float)aPointZ;
            myStep.B = (float)aPointB;

            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXYZAB(double aPointX, double aPointY, double aPointZ, double aPointA, double aPointB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.Z = (float)aPointZ;
            myStep.A = (float)aPointA;
            myStep.B = (float)aPointB;

            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXYZABC(double aPointX, double aPointY, double aPointZ, double aPointA, double aPointB, double aPointC, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.Z = (float)aPointZ;
            myStep.A = (float)aPointA;
            myStep.B = (float)aPointB;
            myStep.C = (float)aPointC;

            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXY(double aPointX, double aPointY, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXY(double aPointX, double aPointY, double aSpeed, Output aOutput)
        {
            // Unlike the other AddXY, this one also replaces the whole output set of the working
            // step, so the new outputs stay on every following entry until they are changed again.
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.Speed = (float)aSpeed;
            myStep.Out = aOutput;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXA(double aPointX, double aPointA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.A = (float)aPointA;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXAB(double aPointX, double aPointA, double aPointB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.A = (float)aPointA;
            myStep.B = (float)aPointB;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddYA(double aPointY, double aPointA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Y = (float)aPointY;
            myStep.A = (float)aPointA;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddYAB(double aPointY, double aPointA, double aPointB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Y = (float)aPointY;
            myStep.A = (float)aPointA;
            myStep.B = (float)aPointB;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void SetOut(Output aOutput, bool aOn)
        {
            // The output change is made on the working step, so it stays in force for every later
            // entry. The appended entry keeps the line index of the previous one because the
            // counter is not advanced.
            myStep.SetOut(aOutput, aOn);
            myStepList.Add(myStep.GetCopy());
            // Wait is cleared after appending, so a wait held by the working step (for example one
            // taken over through Add(Step)) is not repeated on later entries.
            myStep.Wait = 0;
        }
        // ---------------------------------------------------------------------------
        public void SetOutToAllSteps(Output aOutput, bool aOn)
        {
            // Only entries already in the list are changed. The working step is left alone, so
            // steps added afterwards get this output setting only if it was already set there.
            for (int i = 0; i < myStepList.Count; i++)
            {
                myStepList[i].SetOut(aOutput, aOn);
            }
        }
        // ---------------------------------------------------------------------------
        public void ResetOut(Output aOutput)
        {
            // Replaces the whole output set instead of switching one output, and appends one entry
            // without advancing the line index.
            myStep.Out = aOutput;
            myStepList.Add(myStep.GetCopy());
            myStep.Wait = 0;
        }
        // ---------------------------------------------------------------------------
        public void ResetOut()
        {
            // Typisch am Ende eines Steps
            if (ControlByte.IsOne(mySettings.Spindle, Last.Out))
            {
                // Last is the working step itself, so these checks read the outputs that are on
                // right now. The spindle is switched off in an entry of its own, with spindle
                // speed 0, before the pump and the other outputs are reset. Subtracting the value
                // relies on the IsOne check above for the same value.
                myStep.Out -= mySettings.Spindle;
                myStep.SpindleSpeed = 0;
                myStepList.Add(myStep.GetCopy());
            }
            if (ControlByte.IsOne(mySettings.Pump, Last.Out))
            {
                // The pump is switched off in a separate entry, after the spindle entry.
                myStep.Out -= mySettings.Pump;
                myStepList.Add(myStep.GetCopy());
            }
            // Hood and clamping device states are read before the outputs are reset below, because
            // after that Last.Out no longer shows them. The hood counts only when automatic tool
            // change and the hood are both enabled; the clamping device counts only when its own
            // setting is on.
            bool bHoodOn = false;
            bool bClampigDeviceOn = false;
            if (mySettings.AutoToolChangeSettings.On && 
                mySettings.AutoToolChangeSettings.HoodOn && 
                ControlByte.IsOne(mySettings.AutoToolChangeSettings.HoodOutput, Last.Out))
            {
                bHoodOn = true;
            }
            if (mySettings.AutoToolChangeSettings.ClampingDeviceOn && 
                ControlByte.IsOne(mySettings.AutoToolChangeSettings.ClampingDevice, Last.Out))
            {
                bClampigDeviceOn = true;
            }

            // All outputs go back to the default set, and only the hood and clamping device are
            // switched on again. They therefore stay as they were while everything else is off.
            myStep.Out = Output.Default;

            if (bHoodOn)
                myStep.SetOut(mySettings.AutoToolChangeSettings.HoodOutput, true);
            if (bClampigDeviceOn)
                myStep.SetOut(mySettings.AutoToolChangeSettings.ClampingDevice, true);

            // This final entry is appended in every case, even when no output was on. With both
            // spindle and pump on, the call adds three entries.
            myStepList.Add(myStep.GetCopy());

            myStep.Wait = 0;
        }
        // ---------------------------------------------------------------------------
        public void AddXYAB(double aPointX, double aPointY, double aPointA, double aPointB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.A = (float)aPointA;
            myStep.B = (float)aPointB;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXYAB(double aPointX, double aPointY, double aPointA, double aPointB, double aPointC, double aSpeed)
        {
            // This overload of AddXYAB also sets C, although the name lists only X, Y, A and B.
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.A = (float)aPointA;
            myStep.B = (float)aPointB;
            myStep.C = (float)aPointC;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddXYA(double aPointX, double aPointY, double aPointA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Y = (float)aPointY;
            myStep.A = (float)aPointA;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddX(double aPointX, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)aPointX;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddY(double aPointY, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Y = (float)aPointY;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddA(double aPointA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.A = (float)aPointA;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddC(double aPointC, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.C = (float)aPointC;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddZ(double aPointZ, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Z = (float)aPointZ;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddZA(double aPointZ, double aPointA, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Z = (float)aPointZ;
            myStep.A = (float)aPointA;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddZB(double aPointZ, double aPointB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Z = (float)aPointZ;
            myStep.B = (float)aPointB;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddZC(double aPointZ, double aPointC, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.Z = (float)aPointZ;
            myStep.C = (float)aPointC;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void AddWait(short aWait)
        {
            // A wait entry advances the line index but leaves the position unchanged. Wait is set
            // only on the appended entry and cleared straight after.
            myStep.LineIndex = ++myLineIndex;
            myStep.Wait = aWait;
            myStepList.Add(myStep.GetCopy());
            myStep.Wait = 0;
        }
        // ---------------------------------------------------------------------------
        public void AddB(double aPointB, double aSpeed)
        {
            myStep.LineIndex = ++myLineIndex;
            myStep.B = (float)aPointB;
            myStep.Speed = (float)aSpeed;

            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public void Add(Step aStep)
        {
            // Later Add calls continue from the given step's position, speed and outputs because
            // the working step is replaced with it. The given step's own line index is overwritten
            // by the next counter value.
            myStep = aStep.GetCopy();
            myStep.LineIndex = ++myLineIndex;
            myStepList.Add(myStep.GetCopy());
        }
        // ---------------------------------------------------------------------------
        public List<Step> List
        {
            // Returns the list itself, so changes made by callers affect it. The setter swaps the
            // list but leaves the line counter and working step as they are, so following Adds
            // keep numbering from the old count.
            get { return myStepList; }
            set { myStepList = value; }
        }
        // ---------------------------------------------------------------------------
        public Step Last
        {
            // Returns the working step itself, not a copy, so changes made through it show up in
            // every entry appended afterwards. ResetOut reads its outputs through this property.
            get { return myStep; }
        }
    }
}
