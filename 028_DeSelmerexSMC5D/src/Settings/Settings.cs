/*
 * Settings objects for a multi-axis machine controller, exposed as public read/write properties
 * with default values so a serializer can load and save them. BacklashSettings turns per-axis
 * backlash amounts into step counts and a start/stop compensation value, using the connector's
 * settings and its stored direction flags. CompensationSettings loads two number lists from text
 * files. EmergencySettings can deep-copy itself. HandWheelSettings supports clone and value
 * equality, HeightSensor derives a new Z zero, and Hood switches hoods off and back on around a 3D
 * scan and combines speed limits and messages.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings
{
    /// <summary>
    /// Backlash amounts for axes X to C, with a switch that chooses how those amounts become steps.
    /// When MM is true, each amount goes through StepCalc.GetSteps with that axis's StepsTurn and
    /// WayTurn. When MM is false, the amount is already a step count and is only truncated.
    /// </summary>
    [Serializable()]
    public class BacklashSettings
    {
        /// <summary>
        /// Defaults to true, so a freshly created or deserialized instance without this element
        /// converts its amounts through StepCalc.
        /// </summary>
        private bool myMM = true;
        /// <summary>
        /// When false, CalculateStartStopStepsToMMs and GetMaxSteps both return 0, but the per-axis
        /// Get*Steps methods still return their values.
        /// </summary>
        private bool myOn;
        private double myX;
        private double myY;
        private double myZ;
        private double myA;
        private double myB;
        private double myC;

        public bool MM
        {
            get
            {
                return myMM;
            }
            set
            {
                myMM = value;
            }
        }
        public bool On
        {
            get
            {
                return myOn;
            }
            set
            {
                myOn = value;
            }
        }
        /// <summary>
        /// Returns nonzero only when the requested direction differs from the direction stored in
        /// the matching GlobPosition.Backlash*Plus flag: a plus move while the flag is false, or
        /// another move while it is true. The value is the axis backlash steps times 1000, divided
        /// by StepCalc's step value for that axis at its StartStopSpeed. For example, 50 backlash
        /// steps with a step value of 2000 gives 50*1000/2000 = 25. The method only reads the flags
        /// and never updates them. C has no case, so it always yields 0.
        /// </summary>
        internal uint CalculateStartStopStepsToMMs(Connector aConnector, AxisNumber aAxis, ManualMoveAxis aAxisDirection)
        {
            if (!On)
            {
                return 0;
            }
            switch (aAxis)
            {
                case AxisNumber.X:
                    if (aAxisDirection == ManualMoveAxis.XPlus)
                    {
                        if (!aConnector.GlobPosition.BacklashXPlus)
                        {
                            // X-plus move while the stored X direction is not plus: the backlash
                            // has to be taken up.
                            return (uint)(GetXSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
                        }
                    }
                    else if (aConnector.GlobPosition.BacklashXPlus)
                    {
                        // Any other direction while X is stored as plus also counts as a reversal.
                        return (uint)(GetXSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
                    }
                    // For diagonal moves, each axis adds its own value only when its part of the
                    // move differs from its stored flag, and the larger value wins. For example,
                    // an X value of 120 and a Y value of 80 return 120.
                    if (aAxisDirection == ManualMoveAxis.XPlusYPlus)
                    {
                        uint num = 0u;
                        uint num2 = 0u;
                        if (!aConnector.GlobPosition.BacklashXPlus)
                        {
                            num = (uint)(GetXSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
                        }
                        if (!aConnector.GlobPosition.BacklashYPlus)
                        {
                            num2 = (uint)(GetYSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
                        }
                        // If neither axis reverses, both values stay 0 and 0 is returned.
                        if (num > num2)
                        {
                            return num;
                        }
                        return num2;
                    }
                    if (aAxisDirection == ManualMoveAxis.XPlusYMinus)
                    {
                        uint num = 0u;
                        uint num2 = 0u;
                        if (!aConnector.GlobPosition.BacklashXPlus)
                        {
                            num = (uint)(GetXSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
                        }
                        // Y moves minus here, so Y takes part only when its flag says plus.
                        if (aConnector.GlobPosition.BacklashYPlus)
                        {
                            num2 = (uint)(GetYSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
                        }
                        if (num > num2)
                        {
                            return num;
                        }
                        return num2;
                    }
                    if (aAxisDirection == ManualMoveAxis.XMinusYMinus)
                    {
                        uint num = 0u;
                        uint num2 = 0u;
                        // Both axes move minus, so each takes part only when its flag is set to
                        // plus.
                        if (aConnector.GlobPosition.BacklashXPlus)
                        {
                            num = (uint)(GetXSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
                        }
                        if (aConnector.GlobPosition.BacklashYPlus)
                        {
                            num2 = (uint)(GetYSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
                        }
                        if (num > num2)
                        {
                            return num;
                        }
                        return num2;
                    }
                    if (aAxisDirection == ManualMoveAxis.XMinusYPlus)
                    {
                        uint num = 0u;
                        uint num2 = 0u;
                        // X moves minus and Y moves plus, so the flag tests are the opposite of
                        // XPlusYMinus.
                        if (aConnector.GlobPosition.BacklashXPlus)
                        {
                            num = (uint)(GetXSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsX(aConnector, aConnector.SMCSettings.AxisX.StartStopSpeed));
                        }
                        if (!aConnector.GlobPosition.BacklashYPlus)
                        {
                            num2 = (uint)(GetYSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
                        }
                        if (num > num2)
                        {
                            return num;
                        }
                        return num2;
                    }
                    // Any X direction not matched above falls through to the final return of 0.
                    break;
                // Y to B have no diagonal forms: a plus move compensates when the flag is false,
                // and any other direction compensates when it is true.
                case AxisNumber.Y:
                    if (aAxisDirection == ManualMoveAxis.YPlus)
                    {
                        if (!aConnector.GlobPosition.BacklashYPlus)
                        {
                            return (uint)(GetYSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
                        }
                    }
                    else if (aConnector.GlobPosition.BacklashYPlus)
                    {
                        return (uint)(GetYSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsY(aConnector, aConnector.SMCSettings.AxisY.StartStopSpeed));
                    }
                    break;
                case AxisNumber.Z:
                    if (aAxisDirection == ManualMoveAxis.ZPlus)
                    {
                        if (!aConnector.GlobPosition.BacklashZPlus)
                        {
                            return (uint)(GetZSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsZ(aConnector, aConnector.SMCSettings.AxisZ.StartStopSpeed));
                        }
                    }
                    else if (aConnector.GlobPosition.BacklashZPlus)
                    {
                        return (uint)(GetZSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsZ(aConnector, aConnector.SMCSettings.AxisZ.StartStopSpeed));
                    }
                    break;
                case AxisNumber.A:
                    if (aAxisDirection == ManualMoveAxis.APlus)
                    {
                        if (!aConnector.GlobPosition.BacklashAPlus)
                        {
                            return (uint)(GetASteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsA(aConnector, aConnector.SMCSettings.AxisA.StartStopSpeed));
                        }
                    }
                    else if (aConnector.GlobPosition.BacklashAPlus)
                    {
                        return (uint)(GetASteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsA(aConnector, aConnector.SMCSettings.AxisA.StartStopSpeed));
                    }
                    break;
                case AxisNumber.B:
                    if (aAxisDirection == ManualMoveAxis.BPlus)
                    {
                        if (!aConnector.GlobPosition.BacklashBPlus)
                        {
                            return (uint)(GetBSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsB(aConnector, aConnector.SMCSettings.AxisB.StartStopSpeed));
                        }
                    }
                    else if (aConnector.GlobPosition.BacklashBPlus)
                    {
                        return (uint)(GetBSteps(aConnector.SMCSettings) * 1000 / StepCalc.GetStepsB(aConnector, aConnector.SMCSettings.AxisB.StartStopSpeed));
                    }
                    break;
            }
            // Reached when On is true but nothing reverses, and also for an axis with no case.
            return 0;
        }

        /// <summary>
        /// Largest backlash step count over X, Y, Z, A and B, or 0 when On is false. C is not
        /// included. For example, X=30, Y=45, Z=10, A=0 and B=0 give 45. Each axis is compared in
        /// turn against the running maximum, and a tie keeps the earlier value.
        /// </summary>
        public int GetMaxSteps(SMCSettings aSettings)
        {
            if (!On)
            {
                return 0;
            }
            int num = this.GetXSteps(aSettings);
            int num2 = this.GetYSteps(aSettings);
            if (num < num2)
            {
                num = num2;
            }
            num2 = this.GetZSteps(aSettings);
            if (num < num2)
            {
                num = num2;
            }
            num2 = this.GetASteps(aSettings);
            if (num < num2)
            {
                num = num2;
            }
            num2 = this.GetBSteps(aSettings);
            if (num < num2)
            {
                num = num2;
            }
            return num;
        }
        /// <summary>
        /// With MM false, the cast truncates toward zero, so 12.7 becomes 12 steps. With MM true,
        /// StepCalc decides rounding. This method does not check On.
        /// </summary>
        public int GetXSteps(SMCSettings aSettings)
        {
            if (!myMM)
            {
                return (int)X;
            }
            return StepCalc.GetSteps(aSettings.AxisX.StepsTurn, aSettings.AxisX.WayTurn, X);
        }
        public int GetYSteps(SMCSettings aSettings)
        {
            if (!myMM)
            {
                return (int)Y;
            }
            return StepCalc.GetSteps(aSettings.AxisY.StepsTurn, aSettings.AxisY.WayTurn, Y);
        }
        public int GetZSteps(SMCSettings aSettings)
        {
            if (!myMM)
            {
                return (int)Z;
            }
            return StepCalc.GetSteps(aSettings.AxisZ.StepsTurn, aSettings.AxisZ.WayTurn, Z);
        }
        public int GetASteps(SMCSettings aSettings)
        {
            if (!myMM)
            {
                return (int)A;
            }
            return StepCalc.GetSteps(aSettings.AxisA.StepsTurn, aSettings.AxisA.WayTurn, A);
        }
        public int GetBSteps(SMCSettings aSettings)
        {
            if (!myMM)
            {
                return (int)B;
            }
            return StepCalc.GetSteps(aSettings.AxisB.StepsTurn, aSettings.AxisB.WayTurn, B);
        }
        /// <summary>
        /// Same conversion as the other axes, but nothing in this class calls it; GetMaxSteps and
        /// CalculateStartStopStepsToMMs stop at B.
        /// </summary>
        public int GetCSteps(SMCSettings aSettings)
        {
            if (!myMM)
            {
                return (int)C;
            }
            return StepCalc.GetSteps(aSettings.AxisC.StepsTurn, aSettings.AxisC.WayTurn, C);
        }
        /// <summary>
        /// The setter stores the absolute value and the getter applies Math.Abs again, so -0.05 is
        /// read back as 0.05. Direction is tracked only by the GlobPosition flags, never by the
        /// sign here. The same holds for Y to C.
        /// </summary>
        public double X
        {
            get
            {
                return Math.Abs(myX);
            }
            set
            {
                myX = Math.Abs(value);
            }
        }
        public double Y
        {
            get
            {
                return Math.Abs(myY);
            }
            set
            {
                myY = Math.Abs(value);
            }
        }
        public double Z
        {
            get
            {
                return Math.Abs(myZ);
            }
            set
            {
                myZ = Math.Abs(value);
            }
        }
        public double A
        {
            get
            {
                return Math.Abs(myA);
            }
            set
            {
                myA = Math.Abs(value);
            }
        }
        public double B
        {
            get
            {
                return Math.Abs(myB);
            }
            set
            {
                myB = Math.Abs(value);
            }
        }
        public double C
        {
            get
            {
                return Math.Abs(myC);
            }
            set
            {
                myC = Math.Abs(value);
            }
        }
    }
    /// <summary>
    /// Correction data: one list of doubles for X and one for Y, loaded from text files, plus an
    /// offset, stored file names, an On switch and an AllowToUse switch that defaults to true.
    /// </summary>
    [Serializable()]
    public class CompensationSettings
    {
        private bool myOn;

        public bool On
        {
            get
            {
                return this.myOn;
            }
            set
            {
                this.myOn = value;
            }
        }
        /// <summary>
        /// Defaults to true; nothing in this class reads it.
        /// </summary>
        public bool AllowToUse { get; set; } = true;
        public List<double> XValues { get; set; } = new List<double>();
        public List<double> YValues { get; set; } = new List<double>();
        public XYPointD Offset { get; set; } = new XYPointD();
        public string FileX { get; set; } = "";
        public string FileY { get; set; } = "";

        /// <summary>
        /// Replaces Offset and both lists in one call, keeping the given offset object rather than
        /// a copy. A file that does not exist yields an empty list instead of an exception. FileX,
        /// FileY and On are left unchanged, so the caller has to set them if they should match the
        /// import.
        /// </summary>
        public void ImportFile(string aFileX, string aFileY, XYPointD aOffset)
        {
            Offset = aOffset;
            // The X file is read completely before the Y file is checked, so an exception while
            // reading X leaves YValues as it was.
            if (File.Exists(aFileX))
            {
                XValues = GetList(aFileX);
            }
            else
            {
                XValues = new List<double>();
            }
            if (File.Exists(aFileY))
            {
                YValues = GetList(aFileY);
            }
            else
            {
                YValues = new List<double>();
            }
        }
        /// <summary>
        /// Reads the file line by line through TxtFile and turns each line into one list entry, in
        /// file order.
        /// </summary>
        private List<double> GetList(string aFile)
        {
            List<double> res = new List<double>();
            TxtFile txtFile = new TxtFile(aFile);
            while (txtFile.ReadPLine())
            {
                // Trims the line, removes every space and turns a comma into a dot, then parses
                // with the invariant culture. So " 1,25 " becomes 1.25 and "1 000,5" becomes
                // 1000.5. A line that is not a number makes double.Parse throw, and the exception
                // leaves ImportFile.
                double d = double.Parse(txtFile.Current.Trim().Replace(" ", "").Replace(",", "."), CultureInfo.InvariantCulture);
                res.Add(d);
            }
            // Closes the reader only after every line has parsed.
            txtFile.Close();
            return res;
        }

    }
    /// <summary>
    /// Plain holder for the X2/Y2 options: an adjust value, which axis it applies to (X2 by
    /// default) and an invert switch. No logic of its own.
    /// </summary>
    [Serializable()]
    public class DoubleX2Y2Settings
    {
        public enum AdjustAxes
        {
            X,
            X2,
            Y,
            Y2
        }
        private double myAdjust;
        private DoubleX2Y2Settings.AdjustAxes myAdjustAxes = DoubleX2Y2Settings.AdjustAxes.X2;
        private bool myX2Y2Invert;

        public double Adjust
        {
            get
            {
                return myAdjust;
            }
            set
            {
                myAdjust = value;
            }
        }

        public DoubleX2Y2Settings.AdjustAxes AdjustAx
        {
            get
            {
                return myAdjustAxes;
            }
            set
            {
                myAdjustAxes = value;
            }
        }

        public bool X2Y2Invert
        {
            get
            {
                return myX2Y2Invert;
            }
            set
            {
                myX2Y2Invert = value;
            }
        }
    }
    /// <summary>
    /// One emergency configuration: input, module, delay and inversion; an optional output with a
    /// delay and blinking; a reduced job speed; ignore conditions and milling tool numbers. It also
    /// holds an identifier and a lazily created start time.
    /// </summary>
    [Serializable()]
    public class EmergencySettings
    {
        private bool myOn;
        private string myIgnoreConditionString;
        private List<string> myIgnoreConditionAdditionalStrings = new List<string>();
        private bool myIfMilling;
        private bool myMonitoringWhileWaitingG04H;
        private string[] myMillingTs;
        private bool myTool;
        private bool myOutputOn;
        /// <summary>
        /// Default output pin for a new instance; serialized values override it.
        /// </summary>
        private Output myOutput = Output.Con3Pin14;
        private bool myDelOn;
        /// <summary>
        /// Default for Del; only stored and copied here.
        /// </summary>
        private int myDel = 2;
        private StartTime myStartTime;
        private int myInputDelay = 5;
        private Input myInput = Input.Con2Pin5;
        private Module myModule;
        private bool myInvert;
        private bool myAutomatically;
        private string myText = "?";
        private bool myReduceJobSpeed;
        /// <summary>
        /// Backing field for JobSpeed, defaulting to 1.
        /// </summary>
        private byte mySpeed = 1;
        private bool myExecuteReference = true;
        private int myOutputs;
        private bool myRelaysBlinkingOn;
        private int myBlinkingValue = 500;

        /// <summary>
        /// Deep copy for editing. The additional-strings list and the MillingTs array are copied
        /// element by element into new containers, so changing the copy does not change the
        /// original. ID is copied, so the copy keeps the original's identifier instead of the new
        /// one made by its constructor. myStartTime is not copied, so the copy creates its own on
        /// first use.
        /// </summary>
        public EmergencySettings GetCopy()
        {
            EmergencySettings emergencySettings = new EmergencySettings();
            emergencySettings.On = On;
            emergencySettings.IgnoreConditionString = IgnoreConditionString;
            for (int i = 0; i < IgnoreConditionAdditionalStrings.Count; i++)
            {
                emergencySettings.IgnoreConditionAdditionalStrings.Add(IgnoreConditionAdditionalStrings[i]);
            }
            emergencySettings.IfMilling = IfMilling;
            emergencySettings.MonitoringWhileWaitingG04H = MonitoringWhileWaitingG04H;
            // A null MillingTs stays null in the copy, which IsMillingTs treats as no milling
            // tools.
            if (MillingTs != null)
            {
                emergencySettings.MillingTs = new string[MillingTs.Length];
                for (int j = 0; j < emergencySettings.MillingTs.Length; j++)
                {
                    emergencySettings.MillingTs[j] = MillingTs[j];
                }
            }
            emergencySettings.Tool = Tool;
            emergencySettings.OutputOn = OutputOn;
            emergencySettings.Output = Output;
            emergencySettings.DelOn = DelOn;
            emergencySettings.Del = Del;
            emergencySettings.InputDelay = InputDelay;
            emergencySettings.Input = Input;
            emergencySettings.Module = Module;
            emergencySettings.Invert = Invert;
            emergencySettings.Automatically = Automatically;
            emergencySettings.Text = Text;
            emergencySettings.ReduceJobSpeed = ReduceJobSpeed;
            emergencySettings.JobSpeed = JobSpeed;
            emergencySettings.ExecuteReference = ExecuteReference;
            emergencySettings.OutPuts = OutPuts;
            emergencySettings.BlinkingOn = BlinkingOn;
            emergencySettings.BlinkingInterval = BlinkingInterval;
            // IntervalCounter is assigned by reference, so the copy and the original share the
            // same counter object.
            emergencySettings.IntervalCounter = IntervalCounter;
            // Overwrites the GUID made when the copy was constructed.
            emergencySettings.ID = ID;
            return emergencySettings;
        }

        public bool On
        {
            get
            {
                return this.myOn;
            }
            set
            {
                this.myOn = value;
            }
        }
        public string IgnoreConditionString
        {
            get
            {
                return myIgnoreConditionString;
            }
            set
            {
                myIgnoreConditionString = value;
            }
        }
        public List<string> IgnoreConditionAdditionalStrings
        {
            get
            {
                return myIgnoreConditionAdditionalStrings;
            }
            set
            {
                myIgnoreConditionAdditionalStrings = value;
            }
        }
        public bool IfMilling
        {
            get
            {
                return myIfMilling;
            }
            set
            {
                myIfMilling = value;
            }
        }
        public bool MonitoringWhileWaitingG04H
        {
            get
            {
                return myMonitoringWhileWaitingG04H;
            }
            set
            {
                myMonitoringWhileWaitingG04H = value;
            }
        }
        public string[] MillingTs
        {
            get
            {
                return myMillingTs;
            }
            set
            {
                myMillingTs = value;
            }
        }
        /// <summary>
        /// Checks whether tool number aTxx appears in MillingTs, parsing each string with
        /// int.Parse. A null array returns false. The first entry that fails to parse ends the
        /// search through the empty catch, and the result is false. For example, {"3","x","5"} with
        /// aTxx=5 returns false, while {"3","5"} returns true.
        /// </summary>
        public bool IsMillingTs(int aTxx)
        {
            if (MillingTs == null)
            {
                return false;
            }
            try
            {
                for (int i = 0; i < MillingTs.Length; i++)
                {
                    if (int.Parse(MillingTs[i]) == aTxx)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }
        public bool Tool
        {
            get
            {
                return myTool;
            }
            set
            {
                myTool = value;
            }
        }
        public bool OutputOn
        {
            get
            {
                return myOutputOn;
            }
            set
            {
                myOutputOn = value;
            }
        }
        public Output Output
        {
            get
            {
                return myOutput;
            }
            set
            {
                myOutput = value;
            }
        }
        public bool DelOn
        {
            get
            {
                return myDelOn;
            }
            set
            {
                myDelOn = value;
            }
        }
        public int Del
        {
            get
            {
                return myDel;
            }
            set
            {
                myDel = value;
            }
        }
        /// <summary>
        /// Creates the StartTime on the first call and keeps it. Later calls use the same instance
        /// until ResetStartDateTime drops it.
        /// </summary>
        public DateTime GetStartDateTime()
        {
            if (myStartTime == null)
            {
                myStartTime = new StartTime();
            }
            return myStartTime.GetStartDateTime();
        }
        /// <summary>
        /// The next GetStartDateTime call creates a new StartTime.
        /// </summary>
        public void ResetStartDateTime()
        {
            myStartTime = null;
        }
        public int InputDelay
        {
            get
            {
                return myInputDelay;
            }
            set
            {
                myInputDelay = value;
            }
        }
        public Input Input
        {
            get
            {
                return myInput;
            }
            set
            {
                myInput = value;
            }
        }
        public Module Module
        {
            get
            {
                return this.myModule;
            }
            set
            {
                this.myModule = value;
            }
        }
        public bool Invert
        {
            get
            {
                return this.myInvert;
            }
            set
            {
                this.myInvert = value;
            }
        }
        public bool Automatically
        {
            get
            {
                return this.myAutomatically;
            }
            set
            {
                this.myAutomatically = value;
            }
        }
        public string Text
        {
            get
            {
                return myText;
            }
            set
            {
                myText = value;
            }
        }
        public bool ReduceJobSpeed
        {
            get
            {
                return myReduceJobSpeed;
            }
            set
            {
                myReduceJobSpeed = value;
            }
        }
        public byte JobSpeed
        {
            get
            {
                return mySpeed;
            }
            set
            {
                mySpeed = value;
            }
        }
        public bool ExecuteReference
        {
            get
            {
                return myExecuteReference;
            }
            set
            {
                myExecuteReference = value;
            }
        }
        public int OutPuts
        {
            get
            {
                return myOutputs;
            }
            set
            {
                myOutputs = value;
            }
        }
        public bool BlinkingOn
        {
            get
            {
                return myRelaysBlinkingOn;
            }
            set
            {
                myRelaysBlinkingOn = value;
            }
        }
        public int BlinkingInterval
        {
            get
            {
                return myBlinkingValue;
            }
            set
            {
                myBlinkingValue = value;
            }
        }
        /// <summary>
        /// Not serialized. After loading, it is the new counter made by the initializer, not a
        /// saved state.
        /// </summary>
        [XmlIgnore]
        public IntervalCounter IntervalCounter { get; set; } = new IntervalCounter();
        /// <summary>
        /// Each new instance gets a new GUID string. Loading from XML or GetCopy replaces it with
        /// the stored or original value.
        /// </summary>
        public string ID { get; set; } = Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Handwheel options: on/off, keypad, two speed steps, per-axis maximum speeds, an option byte
    /// and eight encoder step bytes. Every stored member is a value type, so MemberwiseClone in
    /// Clone gives a fully independent copy.
    /// </summary>
    public class HandWheelSettings
    {
        public HandWheelSettings Clone()
        {
            return (HandWheelSettings)MemberwiseClone();
        }
        private bool myIsLicensed;
        private bool myOn;
        private bool myKeypadOff;
        /// <summary>
        /// Built with System.Decimal's four-int constructor (low, mid and high bits, then a flags
        /// word holding sign and scale), not from a literal.
        /// </summary>
        private decimal mySpeed01 = new decimal(new int[]
        {
            1,
            0,
            0,
            65536
        });
        private decimal mySpeed001 = new decimal(new int[]
        {
            1,
            0,
            0,
            131072
        });
        private decimal myMaxSpeedXY = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        private decimal myMaxSpeedZ = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        private decimal myMaxSpeedA = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        private decimal myMaxSpeedB = new decimal(new int[]
        {
            10,
            0,
            0,
            0
        });
        private byte myOption;

        /// <summary>
        /// Not serialized, so it is false after loading until code sets it. Equals still compares
        /// it.
        /// </summary>
        [XmlIgnore]
        public bool IsLicensed
        {
            get
            {
                return myIsLicensed;
            }
            set
            {
                myIsLicensed = value;
            }
        }

        public bool On
        {
            get
            {
                return myOn;
            }
            set
            {
                myOn = value;
            }
        }

        public bool KeypadOff
        {
            get
            {
                return this.myKeypadOff;
            }
            set
            {
                this.myKeypadOff = value;
            }
        }

        public decimal Speed01
        {
            get
            {
                return mySpeed01;
            }
            set
            {
                mySpeed01 = value;
            }
        }

        public decimal Speed001
        {
            get
            {
                return mySpeed001;
            }
            set
            {
                mySpeed001 = value;
            }
        }

        /// <summary>
        /// A stored value of zero or below reads as 1, so the speed used is always positive. The
        /// setter does not clamp, so setting 0 and reading back gives 1. The same rule holds for Z,
        /// A and B.
        /// </summary>
        public decimal MaxSpeedXY
        {
            get
            {
                if (myMaxSpeedXY <= 0)
                {
                    return 1;
                }
                return myMaxSpeedXY;
            }
            set
            {
                myMaxSpeedXY = value;
            }
        }
        public decimal MaxSpeedZ
        {
            get
            {
                if (myMaxSpeedZ <= 0)
                {
                    return 1;
                }
                return myMaxSpeedZ;
            }
            set
            {
                myMaxSpeedZ = value;
            }
        }
        public decimal MaxSpeedA
        {
            get
            {
                if (myMaxSpeedA <= 0)
                {
                    return 1;
                }
                return myMaxSpeedA;
            }
            set
            {
                myMaxSpeedA = value;
            }
        }
        public decimal MaxSpeedB
        {
            get
            {
                if (myMaxSpeedB <= 0)
                {
                    return 1;
                }
                return myMaxSpeedB;
            }
            set
            {
                myMaxSpeedB = value;
            }
        }

        public byte Option
        {
            get
            {
                return myOption;
            }
            set
            {
                myOption = value;
            }
        }

        /// <summary>
        /// The eight encoder step sizes default to 1 or 5. The setters accept any byte.
        /// </summary>
        public byte SpeedEncoderStep_Up_1 { get; set; } = 1;
        public byte SpeedEncoderStep_Up_5 { get; set; } = 5;
        public byte SpeedEncoderStep_Up_7 { get; set; } = 5;
        public byte SpeedEncoderStep_Up_9 { get; set; } = 5;
        public byte SpeedEncoderStep_Down_2 { get; set; } = 1;
        public byte SpeedEncoderStep_Down_6 { get; set; } = 5;
        public byte SpeedEncoderStep_Down_8 { get; set; } = 5;
        public byte SpeedEncoderStep_Down_10 { get; set; } = 5;

        /// <summary>
        /// Value equality over every stored member: the 18 values shown. Max speeds are compared
        /// through their getters, so stored values 0 and -5 count as equal. obj is cast without a
        /// type check: another type throws InvalidCastException, and null throws
        /// NullReferenceException on the first access.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (IsLicensed != ((HandWheelSettings)obj).IsLicensed)
                return false;
            if (On != ((HandWheelSettings)obj).On)
                return false;
            if (SpeedEncoderStep_Up_1 != ((HandWheelSettings)obj).SpeedEncoderStep_Up_1)
                return false;
            if (SpeedEncoderStep_Up_5 != ((HandWheelSettings)obj).SpeedEncoderStep_Up_5)
                return false;
            if (SpeedEncoderStep_Up_7 != ((HandWheelSettings)obj).SpeedEncoderStep_Up_7)
                return false;
            if (SpeedEncoderStep_Up_9 != ((HandWheelSettings)obj).SpeedEncoderStep_Up_9)
                return false;
            if (SpeedEncoderStep_Down_2 != ((HandWheelSettings)obj).SpeedEncoderStep_Down_2)
                return false;
            if (SpeedEncoderStep_Down_6 != ((HandWheelSettings)obj).SpeedEncoderStep_Down_6)
                return false;
            if (SpeedEncoderStep_Down_8 != ((HandWheelSettings)obj).SpeedEncoderStep_Down_8)
                return false;
            if (SpeedEncoderStep_Down_10 != ((HandWheelSettings)obj).SpeedEncoderStep_Down_10)
                return false;
            if (Speed01 != ((HandWheelSettings)obj).Speed01)
                return false;
            if (Speed001 != ((HandWheelSettings)obj).Speed001)
                return false;
            if (Option != ((HandWheelSettings)obj).Option)
                return false;
            if (MaxSpeedXY != ((HandWheelSettings)obj).MaxSpeedXY)
                return false;
            if (MaxSpeedZ != ((HandWheelSettings)obj).MaxSpeedZ)
                return false;
            if (MaxSpeedA != ((HandWheelSettings)obj).MaxSpeedA)
                return false;
            if (MaxSpeedB != ((HandWheelSettings)obj).MaxSpeedB)
                return false;
            if (KeypadOff != ((HandWheelSettings)obj).KeypadOff)
                return false;
            return true;
        }
    }

    /// <summary>
    /// Height sensor geometry and wiring: X/Y offsets and their maxima, a Z offset, a diameter, a
    /// calibration value used for tool length, settings named Hill, and two input pins each with an
    /// invert flag.
    /// </summary>
    [Serializable()]
    public class HeightSensor
    {
        private double mySensorOffsetX;
        private double mySensorOffsetY;
        public double Diameter { get; set; } = 2.0;
        private int myHill;
        private bool myHillDin;
        private decimal myHillDistanceLength;
        private bool myScanAreaPinInvert;
        /// <summary>
        /// The default value is only an initializer. GetNewZeroZ subtracts aNewToolLength from it,
        /// so it should be set before that method is used.
        /// </summary>
        public double CalibrationSwitchingPointForToolLength { get; set; } = -1000000;
        private Input myScanAreaPin = Input.Con2Pin4;
        /// <summary>
        /// The measure-tool input is inverted by default, unlike the scan-area input.
        /// </summary>
        private bool myMeasureToolPinInvert = true;
        private Input myMeasureToolPin = Input.Con2Pin4;
        public double SensorOffsetX
        {
            get
            {
                return this.mySensorOffsetX;
            }
            set
            {
                this.mySensorOffsetX = value;
            }
        }
        public double SensorOffsetY
        {
            get
            {
                return this.mySensorOffsetY;
            }
            set
            {
                this.mySensorOffsetY = value;
            }
        }
        public double SensorOffsetXmax { get; set; }
        public double SensorOffsetYmax { get; set; }
        public double SensorOffsetZ { get; set; }

        /// <summary>
        /// Adds SensorOffsetZ to the scanned Z, then subtracts the gap between the calibration
        /// value and the new tool length. For example, with aScanZ=-20, SensorOffsetZ=5,
        /// calibration=-10 and aNewToolLength=-12: current=-15, diff=2, result=-17. The double
        /// properties are converted to decimal before the arithmetic.
        /// </summary>
        public decimal GetNewZeroZ(decimal aScanZ, decimal aNewToolLength)
        {
            decimal currentToolLength = aScanZ + (decimal)SensorOffsetZ;
            decimal diffToolLength = ((decimal)CalibrationSwitchingPointForToolLength) - aNewToolLength;
            return currentToolLength - diffToolLength;
        }
        public int Hill
        {
            get
            {
                return this.myHill;
            }
            set
            {
                this.myHill = value;
            }
        }
        public bool HillDin
        {
            get
            {
                return this.myHillDin;
            }
            set
            {
                this.myHillDin = value;
            }
        }
        public decimal HillDistanceLength
        {
            get
            {
                return this.myHillDistanceLength;
            }
            set
            {
                this.myHillDistanceLength = value;
            }
        }
        public bool ScanAreaPinInvert
        {
            get
            {
                return myScanAreaPinInvert;
            }
            set
            {
                myScanAreaPinInvert = value;
            }
        }
        public Input ScanAreaPin
        {
            get
            {
                return myScanAreaPin;
            }
            set
            {
                myScanAreaPin = value;
            }
        }
        public bool MeasureToolPinInvert
        {
            get
            {
                return myMeasureToolPinInvert;
            }
            set
            {
                myMeasureToolPinInvert = value;
            }
        }
        public Input MeasureToolPin
        {
            get
            {
                return myMeasureToolPin;
            }
            set
            {
                myMeasureToolPin = value;
            }
        }
    }

    /// <summary>
    /// A list of hoods with a shared input delay. It can switch hoods off for a 3D scan and back
    /// on, look up a hood by ID, and combine speed limits and messages over a list of hoods.
    /// </summary>
    public class Hood
    {
        private int myInputDelay = 5;
        private List<HoodSettings> myHoods = new List<HoodSettings>();
        /// <summary>
        /// Positions in Hoods of the hoods that DisableTemporarilyIf3DScan(true) switched off. They
        /// are positions, not references, so Hoods must not be reordered or shortened before the
        /// matching restore call.
        /// </summary>
        private List<int> myIndexOfDisableTemporarilyIf3DScan = new List<int>();
        public int InputDelay
        {
            get
            {
                return this.myInputDelay;
            }
            set
            {
                this.myInputDelay = value;
            }
        }
        public List<HoodSettings> Hoods
        {
            get
            {
                return this.myHoods;
            }
            set
            {
                this.myHoods = value;
            }
        }
        /// <summary>
        /// Linear search that returns the first hood with an equal ID, or null when none matches or
        /// the list is empty.
        /// </summary>
        public HoodSettings Get(string aID)
        {
            for (int i = 0; i < this.Hoods.Count; i++)
            {
                if (this.Hoods[i].ID == aID)
                {
                    return this.Hoods[i];
                }
            }
            return null;
        }
        /// <summary>
        /// true switches off every hood flagged DisableIf3DScan and records its position. false
        /// sets On = true for each recorded position and clears the record. A restore turns those
        /// hoods on even if they were already off before the disable call.
        /// </summary>
        public void DisableTemporarilyIf3DScan(bool aDisable)
        {
            if (aDisable)
            {
                // Restores anything left from an earlier disable call first. Otherwise a second
                // true call would record positions twice and the first batch would never come back
                // on.
                DisableTemporarilyIf3DScan(false);
                for (int i = 0; i < Hoods.Count; i++)
                {
                    if (Hoods[i].DisableIf3DScan)
                    {
                        Hoods[i].On = false;
                        // For example, if hoods 0 and 2 are flagged, the record becomes [0, 2].
                        myIndexOfDisableTemporarilyIf3DScan.Add(i);
                    }
                }
            }
            else
            {
                for (int i = 0; i < myIndexOfDisableTemporarilyIf3DScan.Count; i++)
                {
                    Hoods[myIndexOfDisableTemporarilyIf3DScan[i]].On = true;
                }
                // Emptying the record makes a second false call harmless.
                myIndexOfDisableTemporarilyIf3DScan.Clear();
            }
        }
        /// <summary>
        /// Returns 0 as soon as any hood in aList has ReduceSpeedIfHoodOpen false. Otherwise it
        /// returns the smallest SpeedOff as a float, and 0 for an empty list. For example, SpeedOff
        /// values 40, 25 and 60, all reducing, give 25, while 40 and 25 followed by a non-reducing
        /// hood give 0.
        /// </summary>
        public float GetMinSpeed(List<HoodSettings> aList)
        {
            bool isFirst = true;
            float minSpeed = 0;
            for (int i = 0; i < aList.Count; i++)
            {
                if (!aList[i].ReduceSpeedIfHoodOpen)
                {
                    return 0;
                }
                // isFirst makes the first hood set the starting minimum, so the initial 0 never
                // wins the comparison.
                if (isFirst || aList[i].SpeedOff < minSpeed)
                {
                    minSpeed = (float)aList[i].SpeedOff;
                    isFirst = false;
                }
            }
            return minSpeed;
        }
        /// <summary>
        /// Joins the non-empty HoodMessage texts of aList in order, separated by "\n" with no
        /// trailing newline. For example, "A", "" and "B" give "A\nB", and a list with no messages
        /// gives "".
        /// </summary>
        public string GetMessages(List<HoodSettings> aList)
        {
            string result = "";
            for (int i = 0; i < aList.Count; i++)
            {
                if (aList[i].HoodMessage.Length > 0)
                {
                    if (result.Length > 0)
                    {
                        result += "\n";
                    }
                    result += aList[i].HoodMessage;
                }
            }
            return result;
        }
    }
}
