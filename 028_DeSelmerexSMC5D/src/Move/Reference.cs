/*
 * Runs a reference drive for the machine as a chain of steps, one per axis, and rewrites the step
 * counters afterwards. Start builds an ordered list of Ref steps from the settings' RefSeq and the
 * per-axis R flags, then RunNext dispatches the step at myCounter to an Axis drive. Each drive
 * reports back through the Axis status event. On Ready the finished axis's counter is set from the
 * axis length and the move-from offsets, myCounter advances and the next step starts; any other
 * status ends the chain through SendMessage. An optional Adjust step waits on the connector's
 * job-status event instead, and the End step reports Ready.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Move
{
    public class Reference : I_Connector
    {
        /// <summary>
        /// Steps of a reference sequence, stored in order in mySequence. XY is a simultaneous X/Y
        /// drive, X2/Y2 drive the second motor of a doubled axis, Z2 drives whichever of A, B or C
        /// the Z2 mode maps to, and End is always the last entry that SetSequence appends.
        /// </summary>
        internal enum Ref
        {
            X,
            Y,
            Z,
            A = 4,
            XY,
            B,
            C,
            X2,
            Y2,
            Z2,
            Adjust,
            End
        }

        private SMCSettings mySettings;
        /// <summary>
        /// Shared by X, X2, Y and Y2 in ResetLastCounter. On a doubled axis the first of the pair
        /// to finish leaves the counter alone and sets this flag, and the second one writes the
        /// counter. Start clears it for each new run.
        /// </summary>
        public bool myX2Y2Created = false;

        /// <summary>
        /// The R flags choose which axes SetSequence puts into the run. InitDefault fills them from
        /// each axis's On setting, and a caller may turn them off before Start.
        /// </summary>
        public bool RX { get; set; } = true;
        public bool RY { get; set; } = true;
        public bool RZ { get; set; } = true;
        public bool RA { get; set; } = true;
        public bool RB { get; set; } = true;
        public bool RC { get; set; } = true;

        /// <summary>
        /// Delegate for the SMCReferenceComplete event.
        /// </summary>
        public delegate void SMCAxisEventHandler(object source, SMCRefEventArgs e);
        /// <summary>
        /// Delegate for the OnSMCStatusEventHandler event.
        /// </summary>
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
        /// <summary>
        /// Delegate for the OnRefDirection event.
        /// </summary>
        public delegate void RefDirectionEventHandle(bool aToSwitch, SMCAxisType aType);

        /// <summary>
        /// Occurs when an a reference is finished.
        /// </summary>
        public event SMCAxisEventHandler OnSMCReferencedEventHandler;
        /// <summary>
        /// Occurs when an a next axis is getting created.
        /// </summary>
        public event SMCAxisEventHandler OnSMCRunRefenceEventHandler;

        /// <summary>
        /// Occurs when an SMC is Status changed.
        /// Always gets called regardless of the status.
        /// </summary>
        public event SMCStatusEventHandler OnSMCStatusEventHandler;

        /// <summary>
        /// Occurs when the axis reports the direction of its reference drive.
        /// </summary>
        public event RefDirectionEventHandle OnRefDirection;

        /// <summary>
        /// myCounter is the index into mySequence of the step now running. The byte type limits a
        /// sequence to 255 steps.
        /// </summary>
        private Connector myConnector;
        private string[] myIgnoreConditions = null;
        private bool myCheckInputs = true;
        private bool myResetAllSwitches = true;
        private byte myCounter;
        private List<EmergencySettings> myEmergency = new List<EmergencySettings>();
        private List<HoodSettings> myHoodSettings = new List<HoodSettings>();
        private SMCStatus myStatus = SMCStatus.Ready;
        /// <summary>
        /// Built by SetSequence from RefSeq and read by RunNext, ResetLastCounter and
        /// ResetCounters.
        /// </summary>
        private List<Ref> mySequence = new List<Ref>();
        private Axis myAxis;
        /// <summary>
        /// Set by each Run method before its drive starts. The status handler and GetStepMissing
        /// read it when that drive finishes, so it must always name the axis now moving.
        /// </summary>
        private SMCAxisType mySMCAxisType = SMCAxisType.Z;

        /// <summary>
        /// The single Axis instance is subscribed here once and reused for every step of every run.
        /// Its Ready status is what advances the sequence.
        /// </summary>
        public Reference(Connector aConnector)
        {
            myConnector = aConnector;
            mySettings = myConnector.SMCSettings;
            myAxis = new Axis(myConnector);
            myAxis.OnSMCStatusEventHandler += myAxis_OnSMCStatusEventHandler;
            myAxis.OnRefDirection += myAxis_OnRefDirection;
            InitDefault();
        }

        

        private void InitDefault()
        {
            RX = mySettings.AxisX.On;
            RY = mySettings.AxisY.On;
            RZ = mySettings.AxisZ.On;
            RA = mySettings.AxisA.On;
            RB = mySettings.AxisB.On;
            RC = mySettings.AxisC.On;
        }

        /// <summary>
        /// Forwards the axis's direction report and tags it with the axis type of the step now
        /// running.
        /// </summary>
        private void myAxis_OnRefDirection(bool aToSwitch)
        {
            OnRefDirection?.Invoke(aToSwitch, mySMCAxisType);
        }

        /// <summary>
        /// A Ready status means the current step's drive has finished. The referenced event is
        /// raised first, because GetStepMissing must read the counter the drive left behind. Only
        /// then does ResetLastCounter overwrite that counter, myCounter advance and the next step
        /// start. RefreshData is only called when someone subscribes to that event. Any other
        /// status stops the chain: RunNext is not called again and the status goes out through
        /// SendMessage.
        /// </summary>
        private void myAxis_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            if (e.Status == SMCStatus.Ready)
            {
                if (OnSMCReferencedEventHandler != null)
                {
                    myConnector.RefreshData();
                    OnSMCReferencedEventHandler.Invoke(this,
                        new SMCRefEventArgs(mySMCAxisType, GetStepMissing(mySMCAxisType)));
                }

                ResetLastCounter(true);
                myCounter++;
                RunNext();
            }
            else
            {
                SendMessage(new SMCException(e.Status));
            }
        }

        /// <summary>
        /// Returns how far the counter read after a drive is from the value it should have, which
        /// is the steps lost. For example, with ReferenceLU set, X counter 1050 and MOVE_FROM_X
        /// 1000, it returns 50. With the far side used, max_X 20000, X counter 18950 and the same
        /// offset, it also returns 50. Z is measured from the computed axis length. A, B and C are
        /// measured from the move-from offset only. Any other type, such as XY, X2 or Y2, returns
        /// 0.
        /// </summary>
        private int GetStepMissing(SMCAxisType aSMCAxisType)
        {
            switch (aSMCAxisType)
            {
                case SMCAxisType.X:
                    // X counts from zero when the reference corner is LU or LO. Otherwise it
                    // counts down from max_X.
                    if (mySettings.ReferencePosition.ReferenceLU == true || mySettings.ReferencePosition.ReferenceLO == true)
                    {
                        return myConnector.ODCZYTAJ_DANE.X - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X;
                    }
                    else
                    {
                        return myConnector.SMCSettings.INIT.max_X - myConnector.ODCZYTAJ_DANE.X - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X;
                    }

                case SMCAxisType.Y:
                    // For Y the zero side is LU or RU, which differs from X's LU or LO.
                    if (mySettings.ReferencePosition.ReferenceLU == true || mySettings.ReferencePosition.ReferenceRU == true)
                    {
                        return myConnector.ODCZYTAJ_DANE.Y - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y;
                    }
                    else
                    {
                        return myConnector.SMCSettings.INIT.max_Y - myConnector.ODCZYTAJ_DANE.Y - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y;
                    }


                case SMCAxisType.Z:
                    return StepCalc.GetAxisLength(myConnector.SMCSettings.AxisZ) - myConnector.ODCZYTAJ_DANE.Z - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Z;

                case SMCAxisType.A:
                    return myConnector.ODCZYTAJ_DANE.A - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A;

                case SMCAxisType.B:
                    return myConnector.ODCZYTAJ_DANE.B - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B;

                case SMCAxisType.C:
                    return myConnector.ODCZYTAJ_DANE.C - myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_C;
            }

            return 0;
        }

        /// <summary>
        /// Stop the Job.
        /// </summary>
        public void Abort()
        {
            // The Axis drive is stopped first. SendMessage then copies the axis's hood and
            // emergency states and sends the Abort status to subscribers.
            myAxis.Abort();
            myStatus = SMCStatus.Abort;
            SendMessage(new SMCException(SMCStatus.Abort));
        }

        /// <summary>
        /// Gets the Connector for the Reference.
        /// </summary>
        public Connector Connector
        {
            get { return myConnector; }
        }

        /// <summary>
        /// Gets the GlobPosition for the Reference.
        /// </summary>
        public GlobPosition GlobPosition
        {
            get { return myConnector.GlobPosition; }
        }

        /// <summary>
        /// Get/Set that Inputs are checked while reference-drive. (Default=true)
        /// </summary>
        public bool CheckInputs
        {
            get { return myCheckInputs; }
            set { myCheckInputs = value; }
        }

        /// <summary>
        /// Copied into the Axis at Start. Changing it during a run has no effect until the next
        /// Start.
        /// </summary>
        public string[] IgnoreConditions
        {
            get { return myIgnoreConditions; }
            set { myIgnoreConditions = value; }
        }

        /// <summary>
        /// Start the Reference Drive Job.
        /// </summary>
        public void Start()
        {
            // The hood check runs before anything is switched. If it throws, Abort sends an Abort
            // status, then SendMessage sends the check's own status. Subscribers get two events,
            // and Status ends up holding the check's status.
            if (CheckInputs == true)
            {
                InputChecker myInputChecker = new InputChecker(myConnector);
                
                    try
                    {
                        myInputChecker.CheckInputHood(true, false);
                    }
                    catch (SMCException ex)
                    {
                        Abort();
                        SendMessage(ex);
                        return;
                    }

            }

            // The input settings are copied to the Axis on each Start, so later changes to the
            // properties apply only to the next run.
            myAxis.CheckInputs = this.CheckInputs;
            myAxis.IgnoreConditions = this.IgnoreConditions;
            myConnector.AutoLimitingMotorCurrent.Stop();
            Switch s = new Switch(myConnector);
            // Unless ResetAllSwitches has been turned off, the spindle pin is cleared and then all
            // switches are reset before any axis moves.
            if (ResetAllSwitches == true)
            {
                s.SetPin(mySettings.Spindle, Module.SMC5DMod0InOut, false, 0);
                s.ResetAll();
            }

            if (myConnector.SMCSettings.MotorCurrent.On == true)
            {
                s.SetPin(Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut, true);
            }

            // The counter, status and doubled-axis flag must be reset before SetSequence and
            // RunNext. RunNext indexes mySequence with myCounter.
            myCounter = 0;
            myStatus = SMCStatus.Run;
            myX2Y2Created = false;
            SetSequence();
            RunNext();
        }

        /// <summary>
        /// Get/Set Resets all Switches on start. (Default=true)
        /// </summary>
        public bool ResetAllSwitches
        {
            get { return myResetAllSwitches; }
            set { myResetAllSwitches = value; }
        }

        /// <summary>
        /// Set the A-Position without creating a reference.
        /// </summary>
        /// <param name="aA">Step count of the A axis</param>
        public void SetAPos(int aA)
        {
            INIT aInit = new INIT();
            aInit.max_A = aA;
            myConnector.Get().SET_COUNTER(aInit, Counter.A);
            myConnector.RefreshData();
        }

        /// <summary>
        /// Set the B-Position without creating a reference.
        /// </summary>
        /// <param name="aB">Step count of the B axis</param>
        public void SetBPos(int aB)
        {
            INIT aInit = new INIT();
            aInit.max_B = aB;
            myConnector.Get().SET_COUNTER(aInit, Counter.B);
            myConnector.RefreshData();
        }

        /// <summary>
        /// Set the C-Position without creating a reference.
        /// </summary>
        /// <param name="aC">Step count of the C axis</param>
        public void SetCPos(int aC)
        {
            INIT aInit = new INIT();
            aInit.max_C = aC;
            myConnector.Get().SET_COUNTER(aInit, Counter.C);
            myConnector.RefreshData();
        }

        /// <summary>
        /// Get-Only the emergency stop states.
        /// </summary>
        public List<EmergencySettings> EmergencyStop
        {
            get { return myEmergency; }
            protected set { myEmergency = value; }
        }

        /// <summary>
        /// Get-Only the hood states.
        /// </summary>
        public List<HoodSettings> HoodIsOpen
        {
            get { return myHoodSettings; }
            protected set { myHoodSettings = value; }
        }

        /// <summary>
        /// Get-Only the Job-Status.
        /// </summary>
        public SMCStatus Status
        {
            get { return myStatus; }
        }

        /// <summary>
        /// Rebuilds the sequence and then writes the counter of every remaining step, from the
        /// current myCounter to the end, as if each had finished its drive. myCounter is not reset
        /// here, so after a completed run nothing is left to write. Adjust and End match no case in
        /// ResetLastCounter and write nothing. The parameter only sets the ReferenceCreated flag.
        /// </summary>
        internal void ResetCounters(bool aReferenceCreated)
        {
            SetSequence();
            while(myCounter < mySequence.Count)
            {
                ResetLastCounter(true);
                myCounter++;
            }

            myConnector.RefreshData();
            myConnector.ReferenceCreated = aReferenceCreated;
        }

        /// <summary>
        /// Converts a position to steps with StepCalc, writes it as the X counter and marks the
        /// reference as created without driving. The Y, Z, A, B and C variants below do the same
        /// for their axes.
        /// </summary>
        internal void ResetCounterX(double aPositon)
        {
            INIT aInit = new INIT();
            aInit.max_X = StepCalc.GetStepsX(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(aInit, Counter.X);
            myConnector.RefreshData();
            myConnector.ReferenceCreated = true;
        }

        internal void ResetCounterY(double aPositon)
        {
            var aInit = new INIT();
            aInit.max_Y = StepCalc.GetStepsY(myConnector,aPositon);
            myConnector.Get().SET_COUNTER(aInit, Counter.Y);
            myConnector.RefreshData();
            myConnector.ReferenceCreated = true;
        }

        internal void ResetCounterZ(double aPositon)
        {
            var aInit = new INIT();
            aInit.max_Z = StepCalc.GetStepsZ(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(aInit, Counter.Z);
            myConnector.RefreshData();
            myConnector.ReferenceCreated = true;
        }

        internal void ResetCounterA(double aPositon)
        {
            var aInit = new INIT();
            aInit.max_A = StepCalc.GetStepsA(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(aInit, Counter.A);
            myConnector.RefreshData();
            myConnector.ReferenceCreated = true;
        }

        internal void ResetCounterB(double aPositon)
        {
            var aInit = new INIT();
            aInit.max_B = StepCalc.GetStepsB(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(aInit, Counter.B);
            myConnector.RefreshData();
            myConnector.ReferenceCreated = true;
        }

        internal void ResetCounterC(double aPositon)
        {
            var aInit = new INIT();
            aInit.max_C = StepCalc.GetStepsC(myConnector, aPositon);
            myConnector.Get().SET_COUNTER(aInit, Counter.C);
            myConnector.RefreshData();
            myConnector.ReferenceCreated = true;
        }

        /// <summary>
        /// Turns the configured RefSeq order into mySequence. For example, with RefSeq [Z, X, Y,
        /// A], XY simultaneous, X doubled, Z2 off and all axes on, the result is Z, XY, X, X2, Y,
        /// A, End. A null RefSeq leaves the list empty, not even End.
        /// </summary>
        private void SetSequence()
        {
            mySequence.Clear();
            if (mySettings.RefSeq == null)
            {
                return;
            }

            for (int i = 0; i < mySettings.RefSeq.Count; i++)
            {
                switch (mySettings.RefSeq[i])
                {
                    case AxisNumber.X:
                        // The XY step goes in once, before whichever of X or Y comes first in
                        // RefSeq. IndexOf stops the second letter from adding it again. Single X
                        // and Y steps still follow, and ResetLastCounter writes no counter for XY.
                        if (mySettings.ReferenceXYSimultan == true && RX == true && RY == true && mySequence.IndexOf(Ref.XY) == -1)
                        {
                            mySequence.Add(Ref.XY);
                        }

                        if (RX == true)
                        {
                            mySequence.Add(Ref.X);
                        }

                        if (RX == true && mySettings.AxisX.Double == true)
                        {
                            mySequence.Add(Ref.X2);
                        }

                        break;
                    case AxisNumber.Y:
                        if (mySettings.ReferenceXYSimultan == true && RX == true && RY == true && mySequence.IndexOf(Ref.XY) == -1)
                        {
                            mySequence.Add(Ref.XY);
                        }

                        if (RY == true)
                        {
                            mySequence.Add(Ref.Y);
                        }

                        if (RY == true && mySettings.AxisY.Double == true)
                        {
                            mySequence.Add(Ref.Y2);
                        }

                        break;
                    case AxisNumber.Z:
                        if (RZ == true)
                        {
                            mySequence.Add(Ref.Z);
                        }

                        // With Z2 on, the Z2 step goes right after Z, and the A, B or C case below
                        // skips that axis's own step. This way a rotary slot used as Z2 is
                        // referenced once, in Z's place.
                        if (RA == true && mySettings.Z2.On == true && mySettings.Z2.Mode == Z2Mode.Z2ToA)
                        {
                            mySequence.Add(Ref.Z2);
                        }

                        if (RB == true && mySettings.Z2.On == true &&
                            mySettings.Z2.Mode == Z2Mode.Z2ToB)
                        {
                            mySequence.Add(Ref.Z2);
                        }

                        if (RC == true && mySettings.Z2.On == true &&
                            mySettings.Z2.Mode == Z2Mode.Z2ToC)
                        {
                            mySequence.Add(Ref.Z2);
                        }
                        
                        break;
                    case AxisNumber.A:
                        // A needs both the R flag and the axis On setting, and must not be taken
                        // over by Z2. B and C follow the same rule.
                        if (RA == true && mySettings.AxisA.On == true && (mySettings.Z2.On == false || mySettings.Z2.Mode != Z2Mode.Z2ToA))
                        {
                            mySequence.Add(Ref.A);
                        }
                        break;
                    case AxisNumber.B:
                        if (RB == true && mySettings.AxisB.On == true && (mySettings.Z2.On == false || mySettings.Z2.Mode != Z2Mode.Z2ToB))
                        {
                            mySequence.Add(Ref.B);
                        }
                        break;
                    case AxisNumber.C:
                        if (RC == true && mySettings.AxisC.On == true && (mySettings.Z2.On == false || mySettings.Z2.Mode != Z2Mode.Z2ToC))
                        {
                            mySequence.Add(Ref.C);
                        }
                        break;
                }
            }

            // The Adjust step is added only for a doubled X or Y with a non-zero Adjust value. It
            // always comes after all axis steps and just before End.
            if (mySettings.AxisX.Double == true || mySettings.AxisY.Double == true)
            {
                if (mySettings.DoubleX2Y2.Adjust != 0)
                {
                    mySequence.Add(Ref.Adjust);
                }
            }
            mySequence.Add(Ref.End);
        }

        /// <summary>
        /// Dispatches the step at myCounter. The Run methods only start a drive and return; the
        /// sequence continues from the Axis status handler or, for Adjust, from the job-status
        /// handler. An empty or null RefSeq reports Ready at once without indexing the list.
        /// </summary>
        private void RunNext()
        {
            if (mySettings.RefSeq == null || mySettings.RefSeq.Count == 0)
            {
                SendMessage(new SMCException(SMCStatus.Ready));
                return;
            }

            switch (mySequence[myCounter])
            {
                case Ref.Z:
                    RunZ();
                    break;
                case Ref.Z2:
                    // A Z2 step uses the A, B or C drive that the mode selects. Any mode other
                    // than B or C falls back to A.
                    switch (mySettings.Z2.Mode)
                    {
                        case Z2Mode.Z2ToB:
                            RunB();
                            break;
                        case Z2Mode.Z2ToC:
                            RunC();
                            break;
                        default:
                            RunA();
                            break;
                    }
                    break;
                case Ref.XY:
                    RunXY();
                    break;
                case Ref.X:
                    RunX();
                    break;
                case Ref.X2:
                    RunX2();
                    break;
                case Ref.Y:
                    RunY();
                    break;
                case Ref.Y2:
                    RunY2();
                    break;
                case Ref.A:
                    RunA();
                    break;
                case Ref.B:
                    RunB();
                    break;
                case Ref.C:
                    RunC();
                    break;
                case Ref.Adjust:
                    // ReferenceCreated is set before the Adjust move starts, since all axis steps
                    // are already done by this point.
                    myConnector.ReferenceCreated = true;
                    Adjust();
                    break;
                // Reached by End. The reference output signal is switched on if one is configured
                // and enabled, then the reference is marked as created and Ready is sent.
                default:
                    OutputSignal aO = mySettings.OutputSignals.Get(OutputSignal.OutputType.Reference);
                    if (aO != null && aO.ON == true)
                    {
                        Switch s = new Switch(myConnector);
                        s.SetPin(aO.Output, Module.SMC5DMod0InOut, true);
                    }
                    myConnector.ReferenceCreated = true;
                    SendMessage(new SMCException(SMCStatus.Ready));
                    break;
            }
        }

        /// <summary>
        /// Moves a doubled axis by the configured Adjust steps. The axis and the sign of Adjust
        /// choose the dane_osi code, and the steps are the magnitude. For example, Adjust = -120 on
        /// axis X takes the negative branch and sends 120 steps. The handler is subscribed before
        /// JustXY is sent, so a job-status change during the move is not missed.
        /// </summary>
        private void Adjust()
        {
            JUST_XY aJ = new JUST_XY();
            myConnector.JobStatusChanged += ConnectorOnJobStatusChanged;
            switch (mySettings.DoubleX2Y2.AdjustAx)
            {
                case DoubleX2Y2Settings.AdjustAxes.X:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                    {
                        aJ.dane_osi = 1;
                    }
                    else
                    {
                        aJ.dane_osi = 2;
                    }
                    break;
                case DoubleX2Y2Settings.AdjustAxes.X2:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                    {
                        aJ.dane_osi = 15;
                    }
                    else
                    {
                        aJ.dane_osi = 16;
                    }
                    break;
                case DoubleX2Y2Settings.AdjustAxes.Y:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                    {
                        aJ.dane_osi = 3;
                    }
                    else
                    {
                        aJ.dane_osi = 4;
                    }
                    break;
                case DoubleX2Y2Settings.AdjustAxes.Y2:
                    if (mySettings.DoubleX2Y2.Adjust >= 0)
                    {
                        aJ.dane_osi = 15;
                    }
                    else
                    {
                        aJ.dane_osi = 16;
                    }
                    break;
            }

            // Only the magnitude is sent. The sign has already chosen the code above, and the cast
            // to ushort keeps the value only when it lies in 0 to 65535.
            aJ.Steps = (ushort) Math.Abs(mySettings.DoubleX2Y2.Adjust);
            myConnector.Get().JustXY(aJ);
            myConnector.RefreshData();
            ConnectorOnJobStatusChanged(!myConnector.IsRun());
        }

        /// <summary>
        /// The handler is removed before advancing, so one Adjust step advances the sequence only
        /// once, however many job-status events follow.
        /// </summary>
        private void ConnectorOnJobStatusChanged(bool aRun)
        {
            if (aRun == false)
            {
                myConnector.JobStatusChanged -= ConnectorOnJobStatusChanged;
                myCounter++;
                RunNext();
            }
        }

        /// <summary>
        /// Writes the counter of the step that has just finished; the step is chosen by myCounter.
        /// When aAddMoveFrom is false the move-from offset is left out. Steps with no case here
        /// (XY, Adjust, End) write nothing.
        /// </summary>
        private void ResetLastCounter(bool aAddMoveFrom)
        {
            int aOffset;
            INIT aInit = new INIT();
            switch (mySequence[myCounter])
            {
                case Ref.Z:
                    aOffset = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Z;
                    if (aAddMoveFrom == false)
                    {
                        aOffset = 0;
                    }
                    // Z counts down from its full length. For example, an axis length of 10000
                    // with MOVE_FROM_Z 500 gives a counter of 9500.
                    aInit.max_Z = StepCalc.GetAxisLength(myConnector.SMCSettings.AxisZ) - aOffset;
                    myConnector.Get().SET_COUNTER(aInit, Counter.Z);
                    myConnector.RefreshData();
                    break;
                case Ref.Z2:
                    switch (mySettings.Z2.Mode)
                    {
                        case Z2Mode.Z2ToA:
                            aOffset = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A;
                            if (aAddMoveFrom == false)
                            {
                                aOffset = 0;
                            }
                            aInit.max_A = StepCalc.GetAxisLength(myConnector.SMCSettings.AxisA) - aOffset;
                            myConnector.Get().SET_COUNTER(aInit, Counter.A);
                            break;
                        case Z2Mode.Z2ToB:
                            aOffset = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B;
                            if (aAddMoveFrom == false)
                            {
                                aOffset = 0;
                            }

                            aInit.max_B = StepCalc.GetAxisLength(myConnector.SMCSettings.AxisB) - aOffset;
                            myConnector.Get().SET_COUNTER(aInit, Counter.B);
                            break;
                        case Z2Mode.Z2ToC:
                            aOffset = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_C;
                            if (aAddMoveFrom == false)
                            {
                                aOffset = 0;
                            }
                            aInit.max_C = StepCalc.GetAxisLength(myConnector.SMCSettings.AxisC) - aOffset;
                            myConnector.Get().SET_COUNTER(aInit, Counter.C);
                            break;
                    }

                    myConnector.RefreshData();
                    break;
                case Ref.X:
                    // On a single X motor the counter is always written. On a doubled X it is
                    // written only once myX2Y2Created is already set, which means after the second
                    // of the pair. The flag is set whether or not a write happened.
                    if (mySettings.AxisX.Double == false || (mySettings.AxisX.Double == true && myX2Y2Created == true))
                    {
                        aOffset = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X;
                        if (aAddMoveFrom == false)
                        {
                            aOffset = 0;
                        }
                        if (myConnector.SMCSettings.ReferencePosition.ReferenceLU == true ||
                            myConnector.SMCSettings.ReferencePosition.ReferenceLO == true)
                        {
                            // At the zero side the counter is just the offset. At the far side it
                            // is the axis length minus the offset.
                            aInit.max_X = aOffset;
                        }
                        else
                        {
                            aInit.max_X = StepCalc.GetAxisLength(myConnector.SMCSettings.AxisX) - aOffset;
                        }

                        myConnector.Get().SET_COUNTER(aInit, Counter.X);
                        myConnector.RefreshData();
                    }

                    myX2Y2Created = true;
                    break;
                case Ref.X2:
                    if (myX2Y2Created == true)
                    {
                        aOffset = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_X;
                        if (aAddMoveFrom == false)
                        {
                            aOffset = 0;
                        }
                        if (myConnector.SMCSettings.ReferencePosition.ReferenceLU == true ||
                            myConnector.SMCSettings.ReferencePosition.ReferenceLO == true)
                        {
                            aInit.max_X = aOffset;
                        }
                        else
                        {
                            aInit.max_X = StepCalc.GetAxisLength(myConnector.SMCSettings.AxisX) - aOffset;
                        }
                        myConnector.Get().SET_COUNTER(aInit, Counter.X);
                        myConnector.RefreshData();
                    }

                    myX2Y2Created = true;
                    break;
                case Ref.Y:
                    if (mySettings.AxisY.Double == false || (mySettings.AxisY.Double == true && myX2Y2Created == true))
                    {
                        aOffset = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y;
                        if (aAddMoveFrom == false)
                        {
                            aOffset = 0;
                        }
                        if (myConnector.SMCSettings.ReferencePosition.ReferenceLU == true ||
                            myConnector.SMCSettings.ReferencePosition.ReferenceRU == true)
                        {
                            aInit.max_Y = aOffset;
                        }
                        else
                        {
                            aInit.max_Y = StepCalc.GetAxisLength(myConnector.SMCSettings.AxisY) - aOffset;
                        }

                        myConnector.Get().SET_COUNTER(aInit, Counter.Y);
                        myConnector.RefreshData();
                    }

                    myX2Y2Created = true;
                    break;
                case Ref.Y2:
                    if (myX2Y2Created == true)
                    {
                        aOffset = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_Y;
                        if (aAddMoveFrom == false)
                        {
                            aOffset = 0;
                        }
                        if (myConnector.SMCSettings.ReferencePosition.ReferenceLU == true ||
                            myConnector.SMCSettings.ReferencePosition.ReferenceRU == true)
                        {
                            aInit.max_Y = aOffset;
                        }
                        else
                        {
                            aInit.max_Y = StepCalc.GetAxisLength(myConnector.SMCSettings.AxisY) - aOffset;
                        }
                        myConnector.Get().SET_COUNTER(aInit, Counter.Y);
                        myConnector.RefreshData();
                    }

                    myX2Y2Created = true;
                    break;
                case Ref.A:
                    // A starts from MOVE_FROM_A. It becomes 0 when offsets are turned off or when
                    // tangential mode asks for a reset. Tangential mode then adds one turn. For
                    // example, offset 200 and StepsTurn 3600 give 3800, or 3600 with the reset on.
                    // B and C below check their own axis's tangential settings.
                    aInit.max_A = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_A;
                    if (aAddMoveFrom == false || (myConnector.SMCSettings.AxisA.Tangential.On == true && myConnector.SMCSettings.AxisA.Tangential.ResetAAfterReference == true))
                    {
                        aInit.max_A = 0;
                    }

                    if (mySettings.AxisA.Tangential.On == true && mySettings.AxisA.On == true)
                    {
                        aInit.max_A += mySettings.AxisA.Tangential.StepsTurn;
                    }

                    myConnector.Get().SET_COUNTER(aInit, Counter.A);
                    myConnector.RefreshData();
                    break;
                case Ref.B:
                    aInit.max_B = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_B;
                    if (aAddMoveFrom == false || (myConnector.SMCSettings.AxisB.Tangential.On == true && myConnector.SMCSettings.AxisB.Tangential.ResetAAfterReference == true))
                    {
                        aInit.max_B = 0;
                    }

                    if (mySettings.AxisB.Tangential.On == true && mySettings.AxisB.On == true)
                    {
                        aInit.max_B += mySettings.AxisB.Tangential.StepsTurn;
                    }

                    myConnector.Get().SET_COUNTER(aInit, Counter.B);
                    myConnector.RefreshData();
                    break;
                case Ref.C:
                    aInit.max_C = myConnector.SMCSettings.INIT_REFERENCE.MOVE_FROM_C;
                    if (aAddMoveFrom == false || (myConnector.SMCSettings.AxisC.Tangential.On == true && myConnector.SMCSettings.AxisC.Tangential.ResetAAfterReference == true))
                    {
                        aInit.max_C = 0;
                    }

                    if (mySettings.AxisC.Tangential.On == true && mySettings.AxisC.On == true)
                    {
                        aInit.max_C += mySettings.AxisC.Tangential.StepsTurn;
                    }

                    myConnector.Get().SET_COUNTER(aInit, Counter.C);
                    myConnector.RefreshData();
                    break;
            }
        }

        /// <summary>
        /// The axis type is set before the start event and the drive, so the start event and the
        /// later Ready handling both see this axis. An exception from starting the drive becomes a
        /// status event and is not passed to the caller. The other Run methods follow the same
        /// pattern.
        /// </summary>
        private void RunX()
        {
            try
            {
                mySMCAxisType = SMCAxisType.X;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                myAxis.RunX();
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunXY()
        {
            try
            {
                mySMCAxisType = SMCAxisType.XY;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                myAxis.RunToXY();
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunX2()
        {
            try
            {
                mySMCAxisType = SMCAxisType.X2;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                // The OBVAVIA setting selects a different drive routine for the second motor. The Y2
                // drive does the same.
                if (mySettings.OBVAVIA_XY2 == true)
                {
                    myAxis.RunX2_OBVAVIA();
                }
                else
                {
                    myAxis.RunX2();
                }
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunY2()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Y2;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                if (mySettings.OBVAVIA_XY2 == true)
                {
                    myAxis.RunY2_OBVAVIA();
                }
                else
                {
                    myAxis.RunY2();
                }
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunY()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Y;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                myAxis.RunY();
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunZ()
        {
            try
            {
                mySMCAxisType = SMCAxisType.Z;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                myAxis.RunZ();
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunA()
        {
            try
            {
                mySMCAxisType = SMCAxisType.A;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                myAxis.RunA();
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunB()
        {
            try
            {
                mySMCAxisType = SMCAxisType.B;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                myAxis.RunB();
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        private void RunC()
        {
            try
            {
                mySMCAxisType = SMCAxisType.C;
                OnSMCRunRefenceEventHandler?.Invoke(this, new SMCRefEventArgs(mySMCAxisType));
                myAxis.RunC();
            }
            catch (SMCException ex)
            {
                SendMessage(ex);
            }
        }

        /// <summary>
        /// Collects the axis's hood and emergency states into this object's lists, and stores the
        /// status so that Status reflects it. Subscribers then get the exception's message and
        /// status. It is used both for the final Ready and for every failure or abort.
        /// </summary>
        private void SendMessage(SMCException ex)
        {
            HoodIsOpen.AddRange(myAxis.HoodIsOpen);
            EmergencyStop.AddRange(myAxis.EmergencyStop);
            myStatus = ex.Status;
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs e = new SMCStatusEventArgs(ex.Message, ex.Status);
                OnSMCStatusEventHandler.Invoke(this, e);
            }
        }
    }
}
