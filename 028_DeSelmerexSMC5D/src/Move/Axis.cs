/*
 * Drives reference and switch-seeking moves on a motion controller reached through a Connector,
 * then polls the controller on a timer until each move ends. A public routine such as RunX or Run
 * checks whether the reference input is already on and picks a direction from that. It records the
 * active axis and phase in myAxisStatus, sends a to-switch or from-switch command and starts the
 * timer. CheckStatus runs on the timer thread under a static lock and watches for abort, end of
 * motion, a minimum Z depth and tripped hood or emergency inputs. When an approach phase ends it
 * calls the same routine again so the axis backs off the switch, and a finished leave phase
 * reports Ready. Callers learn results only through OnSMCStatusEventHandler and OnRefDirection,
 * with Status, EmergencyStop, HoodIsOpen and MinZReached keeping the last outcome.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;
using System;
using System.Collections.Generic;
using System.Threading;

namespace De.Selmerex.SMC5D.Move
{

    /// <summary>
    /// Ermöglicht das Bewegen der Achsen
    /// </summary>
    public class Axis : I_Connector
    {
        /// <summary>
        /// Tells CheckStatus which routine to call again after an approach phase. The single axes
        /// and X2/Y2 map to their Run methods, and Settings maps to the stored switch-seeking
        /// Run(). XY is excluded from that re-dispatch, so a RunToXY move ends after its approach.
        /// </summary>
        internal enum AxisID
        {
            X,
            Y,
            Z,
            A,
            B,
            X2,
            Y2,
            Settings,
            XY,
            C
        }
        /// <summary>
        /// Phase record shared between the move routines and the timer callback. RunToSwitch is
        /// true while the axis travels toward its switch and false while it backs away from it.
        /// </summary>
        internal struct AxisServices
        {
            public Boolean RunToSwitch;
            public AxisID Axis;
        }
        /// <summary>
        /// Each move routine writes this before sending its command. The timer callback reads it to
        /// decide whether the move continues with a leave phase or is finished.
        /// </summary>
        private Axis.AxisServices myAxisStatus;

        /// <summary>
        /// Handlers get the exception message and the SMCStatus. SendEvent is called both from the
        /// caller's thread (Run, Pause, RunToXY) and from the timer callback, so a handler can run
        /// on either.
        /// </summary>
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

        public event SMCStatusEventHandler OnSMCStatusEventHandler;

        /// <summary>
        /// Raised after each move command: true when the command heads toward the switch, false
        /// when it leaves it.
        /// </summary>
        public delegate void RefDirectionEventHandle(Boolean aToSwitch);
        public event RefDirectionEventHandle OnRefDirection;

        /// <summary>
        /// Holds the timer and a Stopped flag. A callback that fires after StopTimer sees the flag
        /// and returns without acting.
        /// </summary>
        private TimerState myTimerState = new TimerState();
        private Connector myConnector;
        private SMCSettings mySettings;
        /// <summary>
        /// Last known state. Every SendEvent and every move routine sets it, and CheckStatus reads
        /// it to detect Abort, NotFound and Error.
        /// </summary>
        protected SMCStatus myStatus = SMCStatus.Ready;
        /// <summary>
        /// Filled from SMCException data when an emergency input trips during polling. Entries are
        /// only appended here.
        /// </summary>
        private List<EmergencySettings> myEmergency = new List<EmergencySettings>();
        private List<HoodSettings> myHoodSettings = new List<HoodSettings>();
        private Boolean myResetSwitches = true;
        /// <summary>
        /// When true, every polling tick during motion checks the hood and emergency inputs, plus
        /// the Z reference input while scanning.
        /// </summary>
        private Boolean myCheckInputs = true;
        private InputChecker myInputChecker;
        /// <summary>
        /// Used here only to turn configured pin numbers into Input values through GetInput.
        /// </summary>
        private Core.ConServices myINITServices = new Core.ConServices();

        /// <summary>
        /// Passed unchanged to the emergency check on every tick, so it can be set before or during
        /// a move.
        /// </summary>
        private String[] myIgnoreConditions;
        /// <summary>
        /// True for the Run overload without a direction. In that case GetDirection is called with
        /// true for the approach (Minus) and with false for the leave (Plus).
        /// </summary>
        private Boolean myFixedDirection;
        /// <summary>
        /// Parameters of the last switch-seeking request. They are kept so that CheckStatus can
        /// call Run() again for the leave phase with the same axis, input, inversion and speed.
        /// </summary>
        private AxisToSwitchSettings myAxisToSwitchSettings = new AxisToSwitchSettings();
        /// <summary>
        /// Chooses the Minus or Plus variant of the paired moves in the X2/Y2 routines, and which
        /// reference pin they watch. It is recomputed only when a doubled X or Y axis finishes its
        /// approach; otherwise it keeps its last value, which starts as false.
        /// </summary>
        private Boolean myXY2;
        /// <summary>
        /// Null disables the depth limit. When a value is set, polling pauses the move as soon as
        /// the Z position in millimetres drops below it.
        /// </summary>
        private Double? myMinZ;
        /// <summary>
        /// Set by the scan and measure routines and cleared by every axis reference routine. It
        /// adds the Z reference input to the checks made during polling.
        /// </summary>
        private Boolean myScanHeight;
        private Boolean myMinZReached;

        /// <summary>
        /// Static, so timer callbacks of all Axis instances are serialised against each other, not
        /// only the callbacks of one instance.
        /// </summary>
        private static Object myThisLock = new Object();

        /// <summary>
        /// Der Konstruktor initialisiert alle benötigten Objekte.
        /// </summary>
        /// <param name="aConnector">Der SMCConnector</param>
        public Axis(Connector aConnector)
        {
            // The InputChecker and the timer are built here, so the timer exists before any move
            // method calls StartTimer.
            myConnector = aConnector;
            mySettings = myConnector.SMCSettings;
            myInputChecker = new InputChecker(aConnector);
            InitTimer();
        }

        /// <summary>
        /// Initialisiert den Timer um zyklich den Statusabzufragen
        /// </summary>
        private void InitTimer()
        {
            // Due time Infinite creates the timer idle. The period from settings only takes effect
            // once StartTimer gives it a due time.
            Timer stateTimer = new Timer(CheckStatus, myTimerState, Timeout.Infinite, mySettings.Interval);
            myTimerState.Timer = stateTimer;
            myTimerState.Stopped = true;
        }
        /// <summary>
        /// Startet den Timer.
        /// </summary>
        private void StartTimer()
        {
            myTimerState.Stopped = false;
            // The first tick is delayed by WaitAfterAxisSwitch and later ticks follow every
            // Interval. Stopped is cleared first so that the first tick is acted on.
            myTimerState.Timer.Change((Int32)mySettings.WaitAfterAxisSwitch, mySettings.Interval);
        }

        /// <summary>
        /// Stoppe den Timer.
        /// </summary>
        private void StopTimer()
        {
            // Stopped is set before the timer is disabled, so a callback already queued returns
            // without acting. Automatic motor current limiting starts again here because Run()
            // stops it while a switch move is active.
            myTimerState.Stopped = true;
            myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
            myConnector.AutoLimitingMotorCurrent.Start();
        }
        /// <summary>
        /// Prüft den Status der Maschine. Schmeiß ein Event wenn was gefunden wird.
        /// </summary>
        /// <param name="state">Der zu prüfende Status der Maschine.</param>
        private void CheckStatus(Object state)
        {
            // The whole tick runs under the lock. A leave-phase routine called from inside it
            // therefore finishes, including its StartTimer, before another tick can look at the
            // state.
            lock (myThisLock)
            {
                if (myTimerState.Stopped == false)
                {
                    // Abort() only sets the status and aborts the connector. This branch, on the
                    // next tick, aborts again, stops polling and raises the Abort event.
                    if (this.Status == SMCStatus.Abort)
                    {
                        myConnector.Abort();
                        this.StopTimer();
                        this.SendEvent(new SMCException(SMCStatus.Abort));
                        return;
                    }
                    // Fresh controller data is read before IsRun and before the position and input
                    // checks below rely on it.
                    myConnector.RefreshData();
                    if (myConnector.IsRun() == false) // wenn die Achsbewegung beendet ist 
                    {
                        // Polling stops here. The re-dispatched routine and the StartTimer after
                        // the switch turn it on again when a leave phase follows.
                        this.StopTimer();

                        // A NotFound or Error status set while the move was running is reported
                        // once the controller is idle, and no leave phase follows.
                        if ((this.Status == SMCStatus.NotFound) || (this.Status == SMCStatus.Error))
                        {
                            this.SendEvent(new SMCException(myStatus));
                            return;
                        }
                        if (myAxisStatus.RunToSwitch == true && myAxisStatus.Axis != AxisID.XY) // Es wird gerade auf den Referenzschalter gefahren
                        {
                            // Example for a plain X axis: RunX with the switch open sets
                            // RunToSwitch true and approaches. When motion stops, this switch
                            // calls RunX again. RunX now sees the switch on, sets RunToSwitch
                            // false and backs off. The tick after that lands in the else branch
                            // below and reports Ready.
                            switch (myAxisStatus.Axis)
                            {
                                case AxisID.X:

                                    if (mySettings.AxisX.Double == true)
                                    {
                                        // For a doubled X axis the position and options are read
                                        // fresh, and myXY2 is set to the negation of
                                        // ControlByte.IsOne on the Options byte. The X2/Y2
                                        // routines use that value later.
                                        myConnector.RefreshGlobPos();
                                        myXY2 = !ControlByte.IsOne((Byte)1, myConnector.ODCZYTAJ_DANE.Options);
                                        // If the second reference input is already on, only the
                                        // leave phase runs, through RunFromX. Otherwise RunX
                                        // decides for itself from the main X reference input.
                                        if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisX.DoubleRefPin), myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert) == true)
                                        {
                                            this.RunFromX();
                                        }
                                        else
                                        {
                                            this.RunX();
                                        }
                                    }
                                    else
                                    {
                                        this.RunX();
                                    }
                                    break;
                                case AxisID.X2:
                                    // With OBVAVIA_XY2 the X2 move ignores the reference corner.
                                    // RunX2 picks XY or XY2 moves by corner.
                                    if (mySettings.OBVAVIA_XY2 == true)
                                    {
                                        this.RunX2_OBVAVIA();
                                    }
                                    else
                                    {
                                        this.RunX2();
                                    }
                                    break;
                                case AxisID.Y:
                                    if (mySettings.AxisY.Double == true)
                                    {
                                        // Same handling for a doubled Y axis: myXY2 is recomputed,
                                        // and the second reference input chooses between RunFromY
                                        // and RunY.
                                        myConnector.RefreshGlobPos();
                                        myXY2 = !ControlByte.IsOne((Byte)1, myConnector.ODCZYTAJ_DANE.Options);
                                        if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisY.DoubleRefPin), myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert) == true)
                                        {
                                            this.RunFromY();
                                        }
                                        else
                                        {
                                            this.RunY();
                                        }
                                    }
                                    else
                                    {
                                        this.RunY();
                                    }
                                    break;
                                case AxisID.Y2:
                                    if (mySettings.OBVAVIA_XY2 == true)
                                    {
                                        this.RunY2_OBVAVIA();
                                    }
                                    else
                                    {
                                        this.RunY2();
                                    }
                                    break;
                                case AxisID.Z:
                                    this.RunZ();
                                    break;
                                case AxisID.A:
                                    this.RunA();
                                    break;
                                case AxisID.B:
                                    this.RunB();
                                    break;
                                case AxisID.C:
                                    this.RunC();
                                    break;
                                default:
                                    // Settings is the value Run() stores, so this reruns the saved
                                    // switch-seeking request for its leave phase.
                                    Run();
                                    break;
                            }
                            // The data is refreshed again and polling restarted. The dispatched
                            // routine has already called StartTimer, so this call only sets the
                            // due time and period once more.
                            myConnector.RefreshData();
                            this.StartTimer();
                        }
                        else
                        {
                            // A finished leave phase, or any move that started with RunToSwitch
                            // false, ends here with a Ready event. Ready keeps ReferenceCreated.
                            this.StopTimer();
                            myStatus = SMCStatus.Ready;
                            this.SendEvent(new SMCException(myStatus));
                        }
                    }
                    else
                    {
                        if (myMinZ != null) // Wurde eine Miniumum Z Tiefe angegeben, müssen wir prüfen ob der Z-Wert schon erreicht wurde.
                        {
                            // Example: with myMinZ = -15, posZ = -15.2 is below it, so MinZReached
                            // becomes true and Pause ends polling and the measurement. posZ =
                            // -15.0 does not trigger. With myMinZ null this whole block is
                            // skipped.
                            Double posZ = myConnector.GlobPosition.GetMMZ(mySettings);
                            if (posZ < myMinZ)
                            {
                                myMinZReached = true;
                                this.Pause();
                                return;
                            }
                        }

                        // These checks run only while motion continues. An SMCException from any
                        // of them ends the move in the catch below.
                        if (CheckInputs == true)
                        {
                            try
                            {
                                // Check Hood-Sensor
                                myInputChecker.CheckInputHood(true, false);


                                // Check Emergency
                                myInputChecker.CheckInputEmergency(true, -1, false, IgnoreConditions);
                                // Check Z Referenzschalter
                                if (myScanHeight == true)
                                {
                                    // Only scan and measure moves, which set myScanHeight, also
                                    // check the Z reference input.
                                    myInputChecker.CheckInputRefZ(true);
                                }
                            }
                            catch (SMCException ex)
                            {
                                // The exception data is keyed by status names. HoodIsOpen and
                                // EmergencyStop entries are read as lists of the matching settings
                                // and appended to the public lists, and other keys are ignored.
                                if (ex.ExceptionData != null)
                                {
                                    foreach (KeyValuePair<String, Object> data in ex.ExceptionData)
                                    {
                                        if (data.Key == SMCStatus.HoodIsOpen.ToString())
                                        {
                                            HoodIsOpen.AddRange((List<HoodSettings>)data.Value);
                                        }
                                        if (data.Key == SMCStatus.EmergencyStop.ToString())
                                        {
                                            EmergencyStop.AddRange((List<EmergencySettings>)data.Value);
                                        }
                                    }
                                }
                                // Polling stops, the controller is aborted and the exception's
                                // status is published. Unless that status is Ready or Pause,
                                // SendEvent then clears ReferenceCreated.
                                this.StopTimer();
                                myConnector.Abort();
                                this.SendEvent(ex);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Setzt die Referenz Verfahren Eigenschaft. 
        /// </summary>
        private void SetRefStatus()
        {
            // Any other status, for example Abort, Error, NotFound or Run, clears
            // ReferenceCreated. Ready and Pause keep it.
            if ((myStatus != SMCStatus.Ready) && (myStatus != SMCStatus.Pause))
            {
                myConnector.ReferenceCreated = false;
            }
        }

        /// <summary>
        /// Sendet das Status-Event.
        /// </summary>
        private void SendEvent(SMCException ex)
        {
            // The status is stored before the reference check, so SetRefStatus judges the new
            // status and not the previous one.
            myStatus = ex.Status;
            this.SetRefStatus();
            // With no subscriber the status and the reference flag still change, but nothing is
            // announced.
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs e = new SMCStatusEventArgs(ex.Message, ex.Status);
                OnSMCStatusEventHandler(this, e);
            }
        }
        /// <summary>
        /// Eventhandler für die Bewegungsrichtung
        /// </summary>
        /// <param name="aToSwitch">In Richtung Referenzschalter?</param>
        private void SendDirEvent(Boolean aToSwitch)
        {
            // Without a subscriber the direction is dropped.
            if (OnRefDirection != null)
            {
                OnRefDirection(aToSwitch);
            }
        }

        /// <summary>
        /// Ignoriere Abbruchbedingungen für die gesetzten Schalter.
        /// </summary>
        public String[] IgnoreConditions
        {
            get
            {
                return myIgnoreConditions;
            }
            set
            {
                myIgnoreConditions = value;
            }
        }

        /// <summary>
        /// Gibt die letzte Statusmeldung zurück.
        /// </summary>
        public SMCStatus Status
        {
            get
            {
                return myStatus;
            }
        }

        /// <summary>
        /// Gibt die Notaus Einstellungen wenn sie ausgelöst worden sind.
        /// </summary>
        public List<EmergencySettings> EmergencyStop
        {
            get
            {
                return myEmergency;
            }
            protected set
            {
                this.myEmergency = value;
            }
        }

        /// <summary>
        /// Gibt die Türschalter Einstellungen zurück, wenn sie ausgelöst worden sind.
        /// </summary>
        public List<HoodSettings> HoodIsOpen
        {
            get
            {
                return myHoodSettings;
            }
            protected set
            {
                myHoodSettings = value;
            }
        }

        /// <summary>
        /// Die Achsen und der Referenzpunkt werden zurückgesetzt. 
        /// </summary>
        public void Abort()
        {
            // No event is raised here. It comes from the next timer tick, so if polling is not
            // running no Abort event follows.
            myStatus = SMCStatus.Abort;
            myConnector.Abort();
        }

        /// <summary>
        /// Stoppt die Referenzfahrt ohne Eifnahren des Motorstroms.
        /// </summary>
        public void Pause()
        {
            // The timer stops first, so no tick can take the halted move for a finished approach
            // and start a leave phase. Pause keeps ReferenceCreated, because SetRefStatus treats
            // Pause like Ready.
            this.StopTimer();
            myConnector.Get().STOP_MEASURE();
            myStatus = SMCStatus.Pause;
            this.SendEvent(new SMCException(myStatus));
        }

        /// <summary>
        /// Das Reset der Schalter wird beim Starten einer Funktion zurückgesetzt.
        /// </summary>
        public Boolean ResetSwitches
        {
            get
            {
                return myResetSwitches;
            }
            set
            {
                myResetSwitches = value;
            }
        }

        /// <summary>
        /// Wenn der Wert auf true gesetzt wurde, werden bei der Referenzfahrt alle Schalter überprüft.
        /// </summary>
        public Boolean CheckInputs
        {
            get
            {
                return myCheckInputs;
            }
            set
            {
                myCheckInputs = value;
            }
        }

        /// <summary>
        /// Gibt die globale Position zurück
        /// </summary>
        public GlobPosition GlobPosition
        {
            get
            {
                return myConnector.GlobPosition;
            }
        }

        /// <summary>
        /// Beendet den workerThread zum Überprüfen der Maschinenparameter.
        /// </summary>
        public void Dispose()
        {
            // Because the field is set to null, a second call skips the block.
            if (myTimerState != null)
            {
                myTimerState.Timer.Dispose();
                myTimerState = null;
            }
        }

        /// <summary>
        /// Bewegt bis der Schalter auslöst oder entferntr.
        /// </summary>
        /// <param name="aAxis">Achse</param>
        /// <param name="aInput">Schalter</param>
        /// <param name="aInvert">Invertieren ?</param>
        /// <param name="aSpeed">Geschindigkeit von 0.0 bis 1.0</param>
        public void Run(MoveAxis aAxis, Input aInput, Boolean aInvert, Single aSpeed)
        {
            // Stores the request so that CheckStatus can repeat it for the leave phase. Motion
            // starts at once in Run().
            myAxisToSwitchSettings.MoveAxis = aAxis;
            myAxisToSwitchSettings.Input = aInput;
            myAxisToSwitchSettings.Invert = aInvert;
            myAxisToSwitchSettings.Speed = aSpeed;
            myFixedDirection = true;
            this.Run();
        }
        /// <summary>
        /// Bewegt bis der Schalter auslöst oder entferntr.
        /// </summary>
        /// <param name="aAxis">Achse</param>
        /// <param name="aDirection">Richtung</param>
        /// <param name="aInput">Schalter</param>
        /// <param name="aInvert">Invertieren?</param>
        /// <param name="aSpeed">Geschindigkeit von 0.0 bis 1.0</param> 
        public void Run(MoveAxis aAxis, Boolean aDirection, Input aInput, Boolean aInvert, Single aSpeed)
        {
            // With aDirection true the approach uses Minus and the leave uses Plus. With false it
            // is the other way round, as mapped by GetDirection.
            myAxisToSwitchSettings.MoveAxis = aAxis;
            myAxisToSwitchSettings.Direction = aDirection;
            myAxisToSwitchSettings.Input = aInput;
            myAxisToSwitchSettings.Invert = aInvert;
            myAxisToSwitchSettings.Speed = aSpeed;
            myFixedDirection = false;
            this.Run();
        }

        private void Run()
        {
            // Axis = Settings tells CheckStatus to call Run() again after an approach.
            myStatus = SMCStatus.Run;
            myAxisStatus.Axis = AxisID.Settings;
            try
            {
                // With motor current control on, automatic limiting is halted for the move and the
                // motor current output pin is set. StopTimer starts the limiting again later.
                if (myConnector.SMCSettings.MotorCurrent.On == true)
                {
                    // Autoamtic MotorCurrent aus
                    myConnector.AutoLimitingMotorCurrent.Stop();
                    // Stromstabilisierung wieder an
                    Switch aSwitch = new Switch(myConnector);
                    aSwitch.SetPin(Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut, true);
                }

                ManualMoveAxis docAxis; // Variable für die Bewegungsrichtung

                // If the input already reads as active, the move leaves the switch; otherwise it
                // approaches it.
                if (myConnector.IsInputOn(myAxisToSwitchSettings.Input, myAxisToSwitchSettings.Invert) == true)
                {
                    myAxisStatus.RunToSwitch = false;
                    if (myFixedDirection == true)
                    {
                        docAxis = this.GetDirection(myAxisToSwitchSettings.MoveAxis, false);
                    }
                    else
                    {
                        docAxis = this.GetDirection(myAxisToSwitchSettings.MoveAxis, myAxisToSwitchSettings.Direction);
                    }

                    Speed speed = new Speed(mySettings);
                    // The fraction 0.0 to 1.0 becomes an axis speed through Speed.GetSpeed for the
                    // axis of the chosen direction. That speed is then turned into a PIC period
                    // value with PicFreq. WEJSCIE carries the input to watch.
                    JAZDA_NA_I_OD_LACZNIKA mydata = new JAZDA_NA_I_OD_LACZNIKA() { dane_osi = (Byte)docAxis, Speed = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(this.GetAxis(docAxis), myAxisToSwitchSettings.Speed), mySettings.PicFreq), WEJSCIE = (UInt32)myAxisToSwitchSettings.Input };
                    
                    // When leaving, INWERTUJ is set for a non-inverted input. The approach branch
                    // sets it for an inverted input, so the two branches set it in opposite cases.
                    if (myAxisToSwitchSettings.Invert == false)
                    {
                        mydata.INWERTUJ = (UInt32)myAxisToSwitchSettings.Input;
                    }
                    // The second argument false asks for movement away from the switch, and the
                    // direction event reports the same.
                    myConnector.Get().MOVE_TO_FROM_SWITCH(mydata, false);
                    this.SendDirEvent(false);
                }
                else
                {
                    myAxisStatus.RunToSwitch = true;

                    if (myFixedDirection == true)
                    {
                        docAxis = this.GetDirection(myAxisToSwitchSettings.MoveAxis, true);
                    }
                    else
                    {
                        docAxis = this.GetDirection(myAxisToSwitchSettings.MoveAxis, !myAxisToSwitchSettings.Direction);
                    }
                    Speed speed = new Speed(mySettings);
                    // Same speed and input computation as in the leave branch, but with the
                    // approach direction.
                    JAZDA_NA_I_OD_LACZNIKA mydata = new JAZDA_NA_I_OD_LACZNIKA() { dane_osi = (Byte)docAxis, Speed = Pic32Speed.GetPicPeriodSpeed(speed.GetSpeed(this.GetAxis(docAxis), myAxisToSwitchSettings.Speed), mySettings.PicFreq), WEJSCIE = (UInt32)myAxisToSwitchSettings.Input };
                    if (myAxisToSwitchSettings.Invert == true)
                    {
                        mydata.INWERTUJ = (UInt32)myAxisToSwitchSettings.Input;
                    }
                    // The second argument true asks for movement toward the switch.
                    myConnector.Get().MOVE_TO_FROM_SWITCH(mydata, true);
                    this.SendDirEvent(true);
                }
            }
            catch (SMCException ex)
            {
                // A failed command is reported, but input defaults, the position refresh and the
                // timer start still run below. If the reported status is NotFound or Error, the
                // first idle tick reports it again.
                this.SendEvent(ex);
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// true maps to the Minus direction of the axis and false to the Plus direction. Any value
        /// other than X, Y, Z or A gets the B directions.
        /// </summary>
        private ManualMoveAxis GetDirection(MoveAxis aAxis, Boolean aDirection)
        {
            switch (aAxis)
            {
                case MoveAxis.X:
                    if (aDirection == true)
                    {
                        return ManualMoveAxis.XMinus;
                    }
                    return ManualMoveAxis.XPlus;
                case MoveAxis.Y:
                    if (aDirection == true)
                    {
                        return ManualMoveAxis.YMinus;
                    }
                    return ManualMoveAxis.YPlus;
                case MoveAxis.Z:
                    if (aDirection == true)
                    {
                        return ManualMoveAxis.ZMinus;
                    }
                    return ManualMoveAxis.ZPlus;
                case MoveAxis.A:
                    if (aDirection == true)
                    {
                        return ManualMoveAxis.AMinus;
                    }
                    return ManualMoveAxis.APlus;
                default:
                    if (aDirection == true)
                    {
                        return ManualMoveAxis.BMinus;
                    }
                    return ManualMoveAxis.BPlus;
            }
        }

        /// <summary>
        /// Removes the sign from a single-axis move. Values not listed, such as the C or combined
        /// moves, map to AxisNumber.C.
        /// </summary>
        private AxisNumber GetAxis(ManualMoveAxis aManualMoveAxis)
        {
            switch (aManualMoveAxis)
            {
                case ManualMoveAxis.XPlus:
                    return AxisNumber.X;
                case ManualMoveAxis.XMinus:
                    return AxisNumber.X;
                case ManualMoveAxis.YPlus:
                    return AxisNumber.Y;
                case ManualMoveAxis.YMinus:
                    return AxisNumber.Y;
                case ManualMoveAxis.ZPlus:
                    return AxisNumber.Z;
                case ManualMoveAxis.ZMinus:
                    return AxisNumber.Z;
                case ManualMoveAxis.APlus:
                    return AxisNumber.A;
                case ManualMoveAxis.AMinus:
                    return AxisNumber.A;
                case ManualMoveAxis.BPlus:
                    return AxisNumber.B;
                case ManualMoveAxis.BMinus:
                    return AxisNumber.B;
                default:
                    return AxisNumber.C;
            }
        }

        /// <summary>
        /// Unlike Run(), this does not stop automatic current limiting, and it sends REFERENCE_MOVE
        /// with only the axis byte set. Speed and input fields are not set here.
        /// </summary>
        private void Run(ManualMoveAxis aManualMoveAxis, Boolean aToSwitch)
        {
            if (myConnector.SMCSettings.MotorCurrent.On == true)
            {
                Switch aSwitch = new Switch(myConnector); ;
                aSwitch.SetPin(Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut, true);
            }
            // Status is Run before the command, so a failure that reaches SendEvent replaces it.
            myStatus = SMCStatus.Run;
            JAZDA_NA_I_OD_LACZNIKA mydata = new JAZDA_NA_I_OD_LACZNIKA();
            mydata.dane_osi = (Byte)aManualMoveAxis;
            try
            {
                myConnector.Get().REFERENCE_MOVE(mydata, aToSwitch);
                this.SendDirEvent(aToSwitch);
            }
            catch (SMCException ex)
            {
                this.SendEvent(ex);
            }
        }

        /// <summary>
        /// Vektor und Referenzpunkt zurücksetzen. Z Achse
        /// </summary>
        public void RunZ()
        {
            // Z approaches in ZPlus and leaves in ZMinus. myScanHeight is cleared so that polling
            // does not check the Z reference input as a fault during a reference move.
            myAxisStatus.Axis = AxisID.Z;
            myScanHeight = false;
            if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisZ.ReferencePinNumber), myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                this.Run(ManualMoveAxis.ZMinus, false);
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                this.Run(ManualMoveAxis.ZPlus, true);
            }
            // Every reference routine ends with these three steps: input defaults are restored,
            // the position is refreshed and polling is started, so the timer tracks the move just
            // sent.
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Vektor und Referenzpunkt zurücksetzen. Y Achse
        /// </summary>
        public void RunY()
        {
            // Y approaches in YPlus when the reference corner is LU or RU, and in YMinus
            // otherwise. The leave runs the other way.
            myAxisStatus.Axis = AxisID.Y;
            myScanHeight = false;
            if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceLU == true || myConnector.SMCSettings.ReferencePosition.ReferenceRU == true)
                {
                    this.Run(ManualMoveAxis.YMinus, false);
                }
                else
                {
                    this.Run(ManualMoveAxis.YPlus, false);
                }
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceLU == true || myConnector.SMCSettings.ReferencePosition.ReferenceRU == true)
                {
                    this.Run(ManualMoveAxis.YPlus, true);
                }
                else
                {
                    this.Run(ManualMoveAxis.YMinus, true);
                }
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Verfährt den Doppelantrieb bei Y-Doppelreferenz von der Position LOW zur Originalposition.
        /// </summary>
        public void RunFromY()
        {
            // Leave phase only. RunToSwitch is false, so the next idle tick reports Ready instead
            // of calling another routine.
            myAxisStatus.Axis = AxisID.Y;
            myScanHeight = false;
            myAxisStatus.RunToSwitch = false;
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLU == true || myConnector.SMCSettings.ReferencePosition.ReferenceRU == true)
            {
                this.Run(ManualMoveAxis.YMinus, false);
            }
            else
            {
                this.Run(ManualMoveAxis.YPlus, false);
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Vektor und Referenzpunkt zurücksetzen. X Achse.
        /// </summary>
        public void RunX()
        {
            // X approaches in XMinus for the corners LO or LU and in XPlus otherwise. The leave
            // runs the other way.
            myAxisStatus.Axis = AxisID.X;
            myScanHeight = false;
            if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceLO == true || myConnector.SMCSettings.ReferencePosition.ReferenceLU == true)
                {
                    this.Run(ManualMoveAxis.XPlus, false);
                }
                else
                {
                    this.Run(ManualMoveAxis.XMinus, false);
                }
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceLO == true || myConnector.SMCSettings.ReferencePosition.ReferenceLU == true)
                {
                    this.Run(ManualMoveAxis.XMinus, true);
                }
                else
                {
                    this.Run(ManualMoveAxis.XPlus, true);
                }
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Verfährt den Doppelantrieb bei X-Doppelreferenz von der Position LOW zur Originalposition.
        /// </summary>
        public void RunFromX()
        {
            // Leave phase only, with the same corner rule as RunX. The next idle tick reports
            // Ready.
            myAxisStatus.Axis = AxisID.X;
            myScanHeight = false;
            myAxisStatus.RunToSwitch = false;
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLO == true || myConnector.SMCSettings.ReferencePosition.ReferenceLU == true)
            {
                this.Run(ManualMoveAxis.XPlus, false);
            }
            else
            {
                this.Run(ManualMoveAxis.XMinus, false);
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Startet die Referenzfahrt auf den Referenzpunkt aus einer Eckposition.
        /// </summary>
        public void RunToXY()
        {

            // Check of axis ReferenceSwitch
            if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisX.ReferencePinNumber), myConnector.SMCSettings.AxisX.ReferenceSwitchInvert) == true ||
                myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisY.ReferencePinNumber), myConnector.SMCSettings.AxisY.ReferenceSwitchInvert) == true)
            {
                // If either the X or the Y reference input is already on, no move is made and
                // Ready is reported at once.
                myStatus = SMCStatus.Ready;
                this.SendEvent(new SMCException(myStatus));
                return;
            }


            // CheckStatus skips re-dispatch for XY, so this diagonal move has no leave phase and
            // ends with Ready when the controller stops.
            myAxisStatus.Axis = AxisID.XY;
            myScanHeight = false;
            myAxisStatus.RunToSwitch = true;
            // Corner to diagonal: LU moves XPlusYPlus, LO moves XMinusYPlus, RO moves XMinusYMinus
            // and RU moves XPlusYMinus. The four checks are independent, so every corner flag that
            // is set sends its own command, in this order.
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLU == true)
            {
                this.Run(ManualMoveAxis.XPlusYPlus, true);
            }
            if (myConnector.SMCSettings.ReferencePosition.ReferenceLO == true)
            {
                this.Run(ManualMoveAxis.XMinusYPlus, true);
            }
            if (myConnector.SMCSettings.ReferencePosition.ReferenceRO == true)
            {
                this.Run(ManualMoveAxis.XMinusYMinus, true);
            }
            if (myConnector.SMCSettings.ReferencePosition.ReferenceRU == true)
            {
                this.Run(ManualMoveAxis.XPlusYMinus, true);
            }

            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Referenziert die A-Achse.
        /// </summary>
        public void RunA()
        {
            // A approaches in AMinus and leaves in APlus. It reads its own reference pin and
            // inversion flag.
            myAxisStatus.Axis = AxisID.A;
            myScanHeight = false;
            if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisA.ReferencePinNumber), myConnector.SMCSettings.AxisA.ReferenceSwitchInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                this.Run(ManualMoveAxis.APlus, false);
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                this.Run(ManualMoveAxis.AMinus, true);
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }


        /// <summary>
        /// Referenziert die B-Achse.
        /// </summary>
        public void RunB()
        {
            // B follows the same pattern as A: it approaches in BMinus and leaves in BPlus.
            myAxisStatus.Axis = AxisID.B;
            myScanHeight = false;
            if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisB.ReferencePinNumber), myConnector.SMCSettings.AxisB.ReferenceSwitchInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                this.Run(ManualMoveAxis.BPlus, false);
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                this.Run(ManualMoveAxis.BMinus, true);
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Referenziert die C-Achse.
        /// </summary>
        public void RunC()
        {
            // C approaches in CPlus and leaves in CMinus.
            myAxisStatus.Axis = AxisID.C;
            myScanHeight = false;
            if (myConnector.IsInputOn(myINITServices.GetInput(myConnector.SMCSettings.AxisC.ReferencePinNumber), myConnector.SMCSettings.AxisC.ReferenceSwitchInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                this.Run(ManualMoveAxis.CMinus, false);
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                this.Run(ManualMoveAxis.CPlus, true);
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            // This routine refreshes the connector data here instead of the global position.
            myConnector.RefreshData();
            this.StartTimer();
        }

        /// <summary>
        /// Vektor und Referenzpunkt zurücksetzen. X2 Achse.
        /// </summary>
        public void RunX2_OBVAVIA()
        {
            // By default the second X reference pin with the shared X2/Y2 inversion is watched.
            // When myXY2 is true, the main X reference pin and its own inversion are used instead.
            Byte aRefValue = myConnector.SMCSettings.AxisX.DoubleRefPin;
            Boolean aRefInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
            myScanHeight = false;
            if (myXY2 == true)
            {
                aRefValue = myConnector.SMCSettings.AxisX.ReferencePinNumber;
                aRefInvert = myConnector.SMCSettings.AxisX.ReferenceSwitchInvert;
            }

            // Axis X2 makes CheckStatus call the X2 routine again after the approach, for the
            // leave phase.
            myAxisStatus.Axis = AxisID.X2;
            if (myConnector.IsInputOn(myINITServices.GetInput(aRefValue), aRefInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                // myXY2 alone picks XYMinus or XYPlus. Approach and leave use the same move and
                // differ only in the aToSwitch flag.
                if (myXY2 == true)
                {
                    this.Run(ManualMoveAxis.XYMinus, false);
                }
                else
                {
                    this.Run(ManualMoveAxis.XYPlus, false);
                }
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                if (myXY2 == true)
                {
                    this.Run(ManualMoveAxis.XYMinus, true);
                }
                else
                {
                    this.Run(ManualMoveAxis.XYPlus, true);
                }
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Vektor und Referenzpunkt zurücksetzen. X2 Achse.
        /// </summary>
        public void RunX2()
        {
            // The pin is chosen as in RunX2_OBVAVIA: the second X reference pin, or the main one
            // when myXY2 is true.
            Byte aRefValue = myConnector.SMCSettings.AxisX.DoubleRefPin;
            Boolean aRefInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
            myScanHeight = false;
            if (myXY2 == true)
            {
                aRefValue = myConnector.SMCSettings.AxisX.ReferencePinNumber;
                aRefInvert = myConnector.SMCSettings.AxisX.ReferenceSwitchInvert;
            }

            myAxisStatus.Axis = AxisID.X2;
            if (myConnector.IsInputOn(myINITServices.GetInput(aRefValue), aRefInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                // Without OBVAVIA_XY2 the move type also depends on the reference corner. The Da
                // moves are used for approaching in the LO and LU corners and for leaving in the
                // other corners.
                if (myConnector.SMCSettings.ReferencePosition.ReferenceLO == true || myConnector.SMCSettings.ReferencePosition.ReferenceLU == true)
                {
                    // Example: corner LU with myXY2 false. With the switch on, XYPlus moves away
                    // from it; with the switch off, XY2Plus moves toward it.
                    if (myXY2 == true)
                    {
                        this.Run(ManualMoveAxis.XYMinus, false);
                    }
                    else
                    {
                        this.Run(ManualMoveAxis.XYPlus, false);
                    }
                }
                else
                {
                    if (myXY2 == true)
                    {
                        this.Run(ManualMoveAxis.XY2Minus, false);
                    }
                    else
                    {
                        this.Run(ManualMoveAxis.XY2Plus, false);
                    }

                }
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceLO == true || myConnector.SMCSettings.ReferencePosition.ReferenceLU == true)
                {

                    if (myXY2 == true)
                    {
                        this.Run(ManualMoveAxis.XY2Minus, true);
                    }
                    else
                    {
                        this.Run(ManualMoveAxis.XY2Plus, true);
                    }
                }
                else
                {
                    if (myXY2 == true)
                    {
                        this.Run(ManualMoveAxis.XYMinus, true);
                    }
                    else
                    {
                        this.Run(ManualMoveAxis.XYPlus, true);
                    }
                }
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Vektor und Referenzpunkt zurücksetzen. Y2 Achse.
        /// </summary>
        public void RunY2_OBVAVIA()
        {
            // Mirror of RunX2_OBVAVIA with the Y reference pins. It sends the same XY paired moves
            // and records Axis as Y2.
            Byte aRefValue = myConnector.SMCSettings.AxisY.DoubleRefPin;
            Boolean aRefInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
            myScanHeight = false;
            if (myXY2 == true)
            {
                aRefValue = myConnector.SMCSettings.AxisY.ReferencePinNumber;
                aRefInvert = myConnector.SMCSettings.AxisY.ReferenceSwitchInvert;
            }

            myAxisStatus.Axis = AxisID.Y2;
            if (myConnector.IsInputOn(myINITServices.GetInput(aRefValue), aRefInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                if (myXY2 == true)
                {
                    this.Run(ManualMoveAxis.XYMinus, false);
                }
                else
                {
                    this.Run(ManualMoveAxis.XYPlus, false);
                }
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                if (myXY2 == true)
                {
                    this.Run(ManualMoveAxis.XYMinus, true);
                }
                else
                {
                    this.Run(ManualMoveAxis.XYPlus, true);
                }
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// Vektor und Referenzpunkt zurücksetzen. Y2 Achse.
        /// </summary>
        public void RunY2()
        {
            // The pin is chosen as in RunY2_OBVAVIA: the second Y reference pin, or the main one
            // when myXY2 is true.
            Byte aRefValue = myConnector.SMCSettings.AxisY.DoubleRefPin;
            Boolean aRefInvert = myConnector.SMCSettings.DoubleX2Y2.X2Y2Invert;
            myScanHeight = false;
            if (myXY2 == true)
            {
                aRefValue = myConnector.SMCSettings.AxisY.ReferencePinNumber;
                aRefInvert = myConnector.SMCSettings.AxisY.ReferenceSwitchInvert;
            }

            myAxisStatus.Axis = AxisID.Y2;
            if (myConnector.IsInputOn(myINITServices.GetInput(aRefValue), aRefInvert) == true)
            {
                myAxisStatus.RunToSwitch = false;
                // Here the corners RU and LU select XY moves for leaving and XY2 moves for
                // approaching; the other corners do the reverse.
                if (myConnector.SMCSettings.ReferencePosition.ReferenceRU == true || myConnector.SMCSettings.ReferencePosition.ReferenceLU == true)
                {
                    if (myXY2 == true)
                    {
                        this.Run(ManualMoveAxis.XYMinus, false);
                    }
                    else
                    {
                        this.Run(ManualMoveAxis.XYPlus, false);
                    }
                }
                else
                {
                    if (myXY2 == true)
                    {
                        this.Run(ManualMoveAxis.XY2Minus, false);
                    }
                    else
                    {
                        this.Run(ManualMoveAxis.XY2Plus, false);
                    }

                }
            }
            else
            {
                myAxisStatus.RunToSwitch = true;
                if (myConnector.SMCSettings.ReferencePosition.ReferenceRU == true || myConnector.SMCSettings.ReferencePosition.ReferenceLU == true)
                {

                    if (myXY2 == true)
                    {
                        this.Run(ManualMoveAxis.XY2Minus, true);
                    }
                    else
                    {
                        this.Run(ManualMoveAxis.XY2Plus, true);
                    }
                }
                else
                {
                    if (myXY2 == true)
                    {
                        this.Run(ManualMoveAxis.XYMinus, true);
                    }
                    else
                    {
                        this.Run(ManualMoveAxis.XYPlus, true);
                    }
                }
            }
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            myConnector.RefreshGlobPos();
            this.StartTimer();
        }

        /// <summary>
        /// [Sonderfunktion] Fährt per Abstandsmesser bis zum Objekt.
        /// </summary>
        public void RunScanHeightZDepth()
        {
            // No depth limit. Through the fixed-direction Run overload, Z approaches the scan area
            // input in ZMinus at MeasureScanSpeed, then backs off in the re-dispatched Run().
            myMinZ = null;
            myMinZReached = false;
            myScanHeight = true;
            Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.ScanAreaPin, myConnector.SMCSettings.HeightSensor.ScanAreaPinInvert, (Single)myConnector.SMCSettings.MeasureScanSpeed);
        }

        /// <summary>
        /// [Sonderfunktion] Fährt per Abstandsmesser bis zum Objekt.
        /// </summary>
        /// <param name="aMinZ">Minumum Z Wert des Abstandsmessers</param>
        public void RunScanHeightZDepth(Double aMinZ)
        {
            // Example: aMinZ = -30 makes polling pause the move once Z drops below -30 mm and sets
            // MinZReached, even if the input never triggers.
            myMinZ = aMinZ;
            myMinZReached = false;
            myScanHeight = true;
            Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.ScanAreaPin, myConnector.SMCSettings.HeightSensor.ScanAreaPinInvert, (Single)myConnector.SMCSettings.MeasureScanSpeed);
        }

        /// <summary>
        /// [Sonderfunktion] Fährt bis zur gewünschten Tiefe.
        /// </summary>
        public void RunMeasureToolZDepth()
        {
            // Same sequence as the scan, using the tool measurement input, its inversion and
            // MeasureToolSpeed, with no depth limit.
            myMinZ = null;
            myMinZReached = false;
            myScanHeight = true;
            Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (Single)myConnector.SMCSettings.MeasureToolSpeed);
        }

        /// <summary>
        /// [Sonderfunktion] Fährt bis zur gewünschten Tiefe.
        /// </summary>
        /// <param name="aMinZ">Minumum Z Wert des Abstandsmessers</param>
        public void RunMeasureToolZDepth(Double aMinZ)
        {
            // Tool measurement with a depth limit. Polling pauses once Z falls below aMinZ.
            myMinZ = aMinZ;
            myMinZReached = false;
            myScanHeight = true;
            Run(MoveAxis.Z, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (Single)myConnector.SMCSettings.MeasureToolSpeed);
        }

        /// <summary>
        /// [Sonderfunktion] Fährt A-Achse bis zur gewünschten Tiefe.
        /// </summary>
        public void RunMeasureToolADepth()
        {
            // Unlike the Z variants, this does not reset MinZReached. With myMinZ null no depth
            // limit applies, and myScanHeight still adds the Z reference check.
            myMinZ = null;
            myScanHeight = true;
            Run(MoveAxis.A, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (Single)myConnector.SMCSettings.MeasureToolSpeed);
        }

        /// <summary>
        /// [Sonderfunktion] Fährt B-Achse bis zur gewünschten Tiefe.
        /// </summary>
        public void RunMeasureToolBDepth()
        {
            // Same sequence as the A variant, on MoveAxis.B.
            myMinZ = null;
            myScanHeight = true;
            Run(MoveAxis.B, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (Single)myConnector.SMCSettings.MeasureToolSpeed);
        }

        /// <summary>
        /// [Sonderfunktion] Fährt C-Achse bis zur gewünschten Tiefe.
        /// </summary>
        public void RunMeasureToolCDepth()
        {
            // Same sequence as the A variant, with MoveAxis.C passed through.
            myMinZ = null;
            myScanHeight = true;
            Run(MoveAxis.C, myConnector.SMCSettings.HeightSensor.MeasureToolPin, myConnector.SMCSettings.HeightSensor.MeasureToolPinInvert, (Single)myConnector.SMCSettings.MeasureToolSpeed);
        }

        /// <summary>
        /// Gibt an ob die eingestellte minimum Z-Tiefe für die RunScanHeight-Methoden erreicht worden ist.
        /// </summary>
        public Boolean MinZReached
        {
            get
            {
                // Stays true after a depth pause until the next Z scan or measure call resets it.
                return myMinZReached;
            }
        }

        /// <summary>
        /// Berechnet die Werte für AxisMoveFromToSwitch
        /// </summary>
        internal JAZDA_NA_I_OD_LACZNIKA GetMoveFromToSwitch(ManualMoveAxis aMoveAxis, Input aInput, Boolean aInvert, Single aSpeed)
        {
            // Builds the same kind of switch-move data as Run(), but sets INWERTUJ whenever
            // aInvert is true, whatever the direction. It also stores the GetSpeed result without
            // the PIC period conversion that Run() applies.
            JAZDA_NA_I_OD_LACZNIKA mydata = new JAZDA_NA_I_OD_LACZNIKA();
            mydata.dane_osi = (Byte)aMoveAxis;
            mydata.WEJSCIE = (UInt32)aInput;
            if (aInvert == true)
            {
                mydata.INWERTUJ = (UInt32)aInput;
            }
            Speed speed = new Speed(mySettings);
            mydata.Speed = speed.GetSpeed(this.GetAxis(aMoveAxis), aSpeed);
            return mydata;
        }
    }
}
