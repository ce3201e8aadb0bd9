/*
 * Runs an NC job on the SMC controller and watches it until it ends. Start charges the Puffer,
 * writes INIT2 and the first data block, then starts a background thread running Update. Update
 * polls the controller every SMCSettings.Interval milliseconds, runs the reference-switch, area,
 * hood and emergency checks, sends START once the data is loaded, and keeps feeding data blocks.
 * Status is shared between the caller's thread and the loop: Abort, Dispose and Pause change it or
 * set flags that the loop reads, and the loop exits as soon as Status is no longer Run. Every exit
 * from Update detaches the job from the Connector and raises OnSMCStatusEventHandler.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Core.Mill;
using De.Selmerex.SMC5D.Settings;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace De.Selmerex.SMC5D.Move
{
    /// <summary>
    /// Startet und überwacht einen Job
    /// </summary>
    public class Job : I_Connector
    {
        /// <summary>
        /// Holds the step list and the data blocks written to the controller. SetStepList replaces
        /// it, so any setting made on it, such as UseDeflectorA, must come after the list is set.
        /// </summary>
        private Puffer myPuffer;
        private Connector myConnector;
        private IPic32 myPic32DLL;
        private Thread myThread;
        /// <summary>
        /// Status snapshot copied from Connector.ODCZYTAJ_DANE on each Update poll. Its JobMode and
        /// Options are tested against the C_ constants below.
        /// </summary>
        private ReadData myOdczytajDane;
        /// <summary>
        /// Set by Pause. Update turns it into Status Pause the next time the controller reports
        /// finished or not in restore mode. Start clears it.
        /// </summary>
        private bool myPauseStarted = false;

        // Monitoring
        private Monitoring myMonitoring;
        private InputChecker myInputChecker;
        private SpeedTact mySpeedTact;
        /// <summary>
        /// Counts consecutive polls in which a monitored reference switch reads as on. A poll with
        /// no switch on resets it to 0.
        /// </summary>
        private byte myRefStatusCounter = 0;
        /// <summary>
        /// With a limit of 2, the abort is thrown on the third consecutive reading: 0 becomes 1, 1
        /// becomes 2, and then 2 &gt;= 2 throws.
        /// </summary>
        private const byte C_RefStatusCounter = 2;
        /// <summary>
        /// Value of BufferCounter at which Update treats the job data as loaded and may send START.
        /// </summary>
        private const int C_WIN_BUFFER = 2;
        /// <summary>
        /// Milliseconds that Dispose waits for the Update thread to end.
        /// </summary>
        private const int C_ThreadJoinTimeOut = 500;
        /// <summary>
        /// Bits tested in ODCZYTAJ_DANE.Options through ControlByte.IsOne: 2 is read by IsHalt, and
        /// 4 together with Connector.DebugJob triggers the debug continue in Update.
        /// </summary>
        private const byte C_OptionsJobHalt = 2;
        private const byte C_OptionsJobDebugMode = 4;
        /// <summary>
        /// Bits tested in JobMode: 1 means the job runs on the controller, 2 means finished and 4
        /// means restore mode. Bit 8 is tested in a step's Commands and locks play speed at 100
        /// while that step is current.
        /// </summary>
        private const ushort C_JobModeJobIsOn = 1;
        private const ushort C_JobModeJobFinished = 2;
        private const ushort C_JobModeRestoreMode = 4;
        private const ushort C_CommandPauseWaitingInput = 8;
        private Step myActualyStep;
        /// <summary>
        /// Smallest remaining-time estimate so far. A value of 0 means no estimate has been
        /// computed yet.
        /// </summary>
        private float myTotalWorkTime = 0;
        private float myCurrentWorkTime = 0;
        /// <summary>
        /// Last known line index. GetPosition returns it when there is no current work data.
        /// </summary>
        private int myLineIndex = 0;
        private RestrictedAreaExcept myAction;
        private bool myAfterJobSetMotorPowerOff = false;
        /// <summary>
        /// Passed unchanged to InputChecker.CheckInputEmergency on every poll.
        /// </summary>
        private string[] myIgnoreConditions = null;
        /// <summary>
        /// Enables the step-command speed lock in Update. Nothing in this class changes it.
        /// </summary>
        private bool myAllowSpeedChange = true;
        /// <summary>
        /// Result of the last Monitoring.OutOfArea call. Any value other than X, Y, Z or Z2 lets
        /// the job continue.
        /// </summary>
        private MoveAxis myAxis = MoveAxis.None;
        private SMCStatus myStatus = SMCStatus.Ready;
        /// <summary>
        /// Filled from an SMCException's data when an emergency input aborts the run. Cleared at
        /// the start of each Update run.
        /// </summary>
        private List<EmergencySettings> myEmergency = new List<EmergencySettings>();
        private List<HoodSettings> myHoodSettings = new List<HoodSettings>();
        /// <summary>
        /// Tool number passed to the emergency check. It stays -1 until WorkingTool is set.
        /// </summary>
        private int myMonitoringTool = -1;

        public event SMCStatusEventHandler OnSMCStatusEventHandler;
        public delegate void SMCStatusEventHandler (object source, SMCStatusEventArgs e);

        /// <summary>
        /// Sendet ein Event mit der aktuellen Info
        /// </summary>
        private void SendEvent()
        {
            // Subscribers run synchronously on the calling thread. That is the Update thread when
            // a run ends, and the caller's thread when Start fails or has nothing to load.
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs e = new SMCStatusEventArgs(this.Status);
                OnSMCStatusEventHandler.Invoke(this, e);
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aConnector">Zielgerät</param>
        public Job(Connector aConnector)
        {
            // Both constructors build the same helpers and register this instance as
            // Connector.Job. This one also sets IgnoreMonitoring, so CheckRefSwitches does nothing
            // until it is cleared.
            myConnector = aConnector;
            myPic32DLL = myConnector.Get();
            // Backlash is read before the Puffer is built because the Puffer receives it at
            // construction.
            StartBacklash aBacklash = GetStartBacklash(myPic32DLL);
            myPuffer = new Puffer(aConnector, aBacklash);
            myMonitoring = new Monitoring(myConnector);
            myInputChecker = new InputChecker(myConnector);
            mySpeedTact = new SpeedTact(myConnector);
            IgnoreMonitoring = true;
            myConnector.Job = this;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="aConnector">Zielgerät</param>
        /// <param name="aAction">Aktionstyp</param>
        public Job(Connector aConnector, RestrictedAreaExcept aAction)
        {
            // Unlike the other constructor, this one leaves IgnoreMonitoring at Monitoring's own
            // value. It also stores the area exception that CheckArea passes to
            // Monitoring.OutOfArea.
            myConnector = aConnector;
            myAction = aAction;
            myPic32DLL = myConnector.Get();
            StartBacklash aBacklash = GetStartBacklash(myPic32DLL);
            myPuffer = new Puffer(aConnector, aBacklash);
            myMonitoring = new Monitoring(myConnector);
            myInputChecker = new InputChecker(myConnector);
            mySpeedTact = new SpeedTact(myConnector);
            myConnector.Job = this;
        }

        /// <summary>
        /// Returns null when backlash compensation is off. Otherwise it copies the six axis
        /// backlash values reported by the controller into a new StartBacklash.
        /// </summary>
        private StartBacklash GetStartBacklash(IPic32 aIPic32)
        {
            StartBacklash aBacklash = null;
            if (myConnector.SMCSettings.Backlash.On)
            {
                Read_Backlash_Status aStatus = aIPic32.READ_BACKLASH_STATUS();
                aBacklash = new StartBacklash();
                aBacklash.X = aStatus.BacklashX;
                aBacklash.Y = aStatus.BacklashY;
                aBacklash.Z = aStatus.BacklashZ;
                aBacklash.A = aStatus.BacklashA;
                aBacklash.B = aStatus.BacklashB;
                aBacklash.C = aStatus.BacklashC;
            }
            return aBacklash;
        }

        /// <summary>
        /// Thread für Update
        /// </summary>
        private void ThreadUpdate()
        {
            // A new thread is created only when none exists or the previous one has stopped.
            // Calling Start while Update is still running therefore adds no second loop.
            if (myThread == null || myThread.ThreadState == System.Threading.ThreadState.Stopped)
            {
                ThreadStart aThreadStart = new ThreadStart(Update);
                myThread = new Thread(new ThreadStart(aThreadStart));
                // Background thread, so it does not keep the process alive.
                myThread.IsBackground = true;
                myThread.Priority = ThreadPriority.Normal;
                myThread.Name = "De.Selmerex.SMC5D.Move.Job, Update()";
                myThread.Start(); 
            }
        }

        /// <summary>
        /// Zeit in Mili bis der Job wirklich startet
        /// </summary>
        /// <returns>Verzögerung in Mili</returns>
        private int GetDelayStartJob()
        {
            // Result is in milliseconds. aMaxDelay takes the InputDelay of the last enabled
            // emergency entry and is capped at the hood InputDelay times Interval. It is then
            // multiplied by Interval, with one more Interval added when the result is non-zero.
            // Example: emergency InputDelay 3, hood InputDelay 2, Interval 10 gives a cap of 20,
            // so 3 stays; 3 × 10 = 30, plus 10 gives 40. With no enabled entry the result is 0.
            int aDelay = 0;
            EmergencySettings[] aArray = new EmergencySettings[myConnector.SMCSettings.Emergency.Count];
            for (int i = 0; i< aArray.Length; i++)
            {
                aArray[i] = myConnector.SMCSettings.Emergency[i];
            }
            int aMaxDelay = 0;
            foreach (EmergencySettings aEmergencySettings in aArray)
            {
                if (aEmergencySettings.On)
                {
                    aMaxDelay = aEmergencySettings.InputDelay;
                }
            }
            if (aMaxDelay > myConnector.SMCSettings.HoodControl.InputDelay * myConnector.SMCSettings.Interval)
            {
                aMaxDelay = myConnector.SMCSettings.HoodControl.InputDelay * myConnector.SMCSettings.Interval;
            }
            aDelay = aMaxDelay * myConnector.SMCSettings.Interval;
            if (aDelay > 0)
            {
                aDelay += myConnector.SMCSettings.Interval;
            }
            return aDelay;
        }

        /// <summary>
        /// Der Thread
        /// </summary>
        private void Update()
        {
            // aCharging stays true until START has been sent; after that, a failed check also
            // aborts the controller. aEndCommandWossend makes sure WRITE_END_COMMAND is sent only
            // once.
            bool aCharging = true;
            bool aEndCommandWossend = false;
            // Resets input defaults and the lists of the last emergency and hood triggers, so a
            // run reports only its own causes.
            myInputChecker.SetAutomaticallyInputDefaultStatus();
            EmergencyStop.Clear();
            HoodIsOpen.Clear();
            // Counted down by Interval on each poll before START is sent.
            int aStartJobDelay = GetDelayStartJob();
            // -1 means play speed is not reduced. Any other value is the percent to restore when
            // the input-driven reduction ends.
            int aReduceJobSpeedValue = -1;
            // True while speed is locked at 100 because the current step carries the
            // wait-for-input command bit.
            bool writeSpeed = false;
            do
            {
                // One poll per Interval milliseconds.
                Thread.Sleep(myConnector.SMCSettings.Interval);
                // When Abort has set this status, the controller abort is sent again and the loop
                // is left. The shared cleanup after the loop then runs.
                if (Status == SMCStatus.Abort)
                {
                    myConnector.Abort();
                    break;
                }

                // Im DebugJob muss regelmäßig das Kommando CONTINUE_DEBUG_JOB zum SMC geschickt werden 
                if (myConnector.DebugJob && ControlByte.IsOne(C_OptionsJobDebugMode, myOdczytajDane.Options))
                {
                    myConnector.Get().READ_DEBUG_JOB_DATA();
                    myConnector.Get().CONTINUE_DEBUG_JOB();
                }

                // Positions and the status snapshot are refreshed before the checks, which read
                // GlobPosition and JobMode.
                myConnector.RefreshGlobPos();

                myOdczytajDane = myConnector.ODCZYTAJ_DANE;

                // Abteilung Spielgeschwindigkeit
                if (!myInputChecker.ReduceJobSpeed && myAllowSpeedChange && myPuffer != null && myPuffer.GetCurrentWorkData() != null)
                {
                    // This lock runs only while no input-driven speed reduction is active. A step
                    // whose Commands carry bit 8 locks speed at 100 percent, and the first later
                    // step without it unlocks it again.
                    if (ControlByte.IsOne(C_CommandPauseWaitingInput, myPuffer.GetCurrentWorkData().Step.Commands))
                    {
                        myPic32DLL.LOCK_SPEED(true, 100);
                        writeSpeed = true;
                    }
                    else if (writeSpeed)
                    {
                        myPic32DLL.LOCK_SPEED(false, 100);
                        writeSpeed = false;
                    }
                }

                // 1. GeSC: Sicherheitsfunktionen prüfen
                try
                {
                    // Each check throws an SMCException carrying the abort status. The catch below
                    // ends the run.
                    CheckRefSwitches(); // RefSchalter an?
                    CheckArea();        // Außerhalb des erlaubten Bereichs?
                    myInputChecker.CheckInputHood(true, false);
                    myInputChecker.CheckInputEmergency(true, WorkingTool, true, IgnoreConditions);
                    // 2. GeSC: Reduzierung der Spieldgeschwindigkeit
                    if (myInputChecker.ReduceJobSpeed)
                    {
                        // 2.5 GeSC: Spiedgeschwindigkeit reduziert starten
                        if (aReduceJobSpeedValue == -1)
                        {
                            // The percent in force before the reduction is saved so it can be
                            // restored. The lock at InputChecker.JobSpeed is set only once per
                            // reduction, because the -1 test fails afterwards.
                            aReduceJobSpeedValue = mySpeedTact.Percent;
                            myPic32DLL.LOCK_SPEED(true, myInputChecker.JobSpeed);
                        }
                    }
                    else
                    {
                        // War speed schonmal reduziert 
                        if (aReduceJobSpeedValue != -1)
                        {
                            // Reduction is over: unlock the speed, restore the saved percent and
                            // mark it as not reduced.
                            myPic32DLL.LOCK_SPEED(false, myInputChecker.JobSpeed);
                            mySpeedTact.Tact((byte)aReduceJobSpeedValue);
                            aReduceJobSpeedValue = -1;
                        }
                    }
                }
                catch(SMCException aException)
                {
                    // ExceptionData entries keyed by a status name carry the triggering hood or
                    // emergency settings. They are collected so callers can read them through
                    // HoodIsOpen and EmergencyStop.
                    if (aException.ExceptionData != null && aException.ExceptionData.Count > 0)
                    {
                        foreach(KeyValuePair<string, object> aKeyValue in aException.ExceptionData)
                        {
                            if (aKeyValue.Key == SMCStatus.HoodIsOpen.ToString())
                            {
                                HoodIsOpen.AddRange((List<HoodSettings>)aKeyValue.Value);
                            }
                            if (aKeyValue.Key == SMCStatus.EmergencyStop.ToString())
                            {
                                EmergencyStop.AddRange((List<EmergencySettings>)aKeyValue.Value);
                            }
                        }
                        // The Switch is created only if the InputChecker reports outputs. Each
                        // such output is then set permanently on module 0.
                        Switch aSwitch = null;
                        // Alle ausgelösten Outputs dauerhaft setzen
                        for (int i = 0; i < myInputChecker.Outputs.Count; i++)
                        {
                            if (aSwitch == null) aSwitch = new Switch(myConnector);
                            aSwitch.SetPinsPermanently(myInputChecker.Outputs[i], Module.SMC5DMod0InOut, true);
                        }
                    }
                    Status = aException.Status;
                    // The controller abort is only sent once START has gone out.
                    if (!aCharging)
                    {
                        myConnector.Abort();
                    }

                    // This return skips the cleanup after the loop: no speed unlock, RESET_DATA or
                    // motor power off. Only the files, Connector.Job and the event are handled
                    // here.
                    if (myPuffer != null)
                    {
                        myPuffer.CloseFiles();
                    }
                    myConnector.Job = null;
                    SendEvent();
                    return;
                }
                // Ist der SMC nicht mehr verbunden?
                if (!myConnector.Enabled)
                {
                    // A lost connection ends the run the same way as a failed check, without the
                    // cleanup after the loop.
                    Status = SMCStatus.NotFound;
                    if (myPuffer != null)
                    {
                        myPuffer.CloseFiles();
                    }
                    myConnector.Job = null;
                    SendEvent();
                    return;
                }
                // 3. GeSC: ist ein Job schon im Arbeitsspeicher?
                if ((myPic32DLL.BufferCounter == C_WIN_BUFFER) 
                    && !ControlByte.IsOne(C_JobModeJobIsOn, myOdczytajDane.JobMode)
                    && aCharging)
                {
                    // Start-Verzögerung von Emmergency?
                    if (aStartJobDelay > 0)
                    {
                        // The job data is loaded but not yet running, so the emergency start delay
                        // is counted down by Interval on each poll. Example: a delay of 40 with
                        // Interval 10 takes four countdown polls, and START goes out on the fifth.
                        aStartJobDelay -= myConnector.SMCSettings.Interval;
                    }
                    else
                    {
                        // Clearing aCharging keeps this branch from running again and lets later
                        // failed checks abort the controller.
                        aCharging = false;
                        myPic32DLL.START();
                    }
                }
                // 4. GeSC: Muss wahrscheinlich noch neue Daten in den SMC schreiben
                else if (ControlByte.IsOne(C_JobModeJobIsOn, myOdczytajDane.JobMode) && !aEndCommandWossend)
                {
                    // While the job runs, each poll offers the next data block. A false return
                    // from WRITE_DATA leads to WRITE_END_COMMAND, which is sent only once.
                    if (myPic32DLL.WRITE_DATA(myPuffer.GetPufferData(), Pic32Buffer.GetSizeBuffer(myConnector), myPuffer.NumberOfStructsInPuffer, myPuffer.DeltaSum))
                    {
                        // Refills the Puffer after a block has been written.
                        myPuffer.Charge();
                    }
                    else
                    {
                        aEndCommandWossend = true;
                        myPic32DLL.WRITE_END_COMMAND();
                    }
                }
                // 5. GeSC: Prüfen, ob SMC im Ruhestatus oder Jump ist
                else if (ControlByte.IsOne(C_JobModeJobFinished, myOdczytajDane.JobMode) || !ControlByte.IsOne(C_JobModeRestoreMode, myOdczytajDane.JobMode))
                {
                    // Finished, or not in restore mode: a pending Pause becomes Status Pause and
                    // leaves the loop. Otherwise Status Ready ends the loop at the while
                    // condition.
                    if (myPauseStarted)
                    {
                        Status = SMCStatus.Pause;
                        myPauseStarted = false;
                        break;
                    }
                    else
                    {
                        Status = SMCStatus.Ready;
                    }
                }
            } while (Status == SMCStatus.Run);
            // Cleanup after a normal, paused or aborted end. It unlocks speed, restores a reduced
            // percent, clears controller data and restarts automatic current limiting. It then
            // cuts motor power if asked, closes files, sets PWM to 0 in laser mode, detaches the
            // job and notifies.
            myPic32DLL.LOCK_SPEED(false, myInputChecker.JobSpeed);
            if (aReduceJobSpeedValue != -1)
            {
                mySpeedTact.Tact((byte)aReduceJobSpeedValue);
            }
            myPic32DLL.RESET_DATA();
            myConnector.AutoLimitingMotorCurrent.Start();
            if (myAfterJobSetMotorPowerOff)
            {
                SetMotorPowerOff();
            }

            if (myPuffer != null)
            {
                myPuffer.CloseFiles();
            }
            if (myConnector.SMCSettings.LaserOn)
            {
                myConnector.Get().SET_PWM(0, 0);
            }
            myConnector.Job = null;
            SendEvent();
        }

        /// <summary>
        /// Schreibt den Base Offset für den Start.
        /// </summary>
        private void WriteInit2()
        {
            // Copies INIT2 for the current test-mode and reference state, then replaces MaxSpeed
            // with the Puffer's maximum converted to a PIC period at PicFreq. Start calls it after
            // the first Charge.
            INIT2 aInit2 = myConnector.SMCSettings.GetCopyOfINIT2Struct(myConnector.JobTestMode, myConnector.ReferenceCreated);
            aInit2.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(myPuffer.MaxSpeed, myConnector.SMCSettings.PicFreq);
            myPic32DLL.WRITE_INIT2(aInit2);
        }

        /// <summary>
        /// Gibt die erwartete restliche Arbeitszeit zurück, hochgerechnet aus der
        /// aktuellen Arbeitszeit und der aktuellen Zeile.
        /// </summary>
        public float TotalWorkTime
        {
            get 
            {
                myActualyStep = GetCurrent();
                if (myActualyStep != null)
                {
                    if (myActualyStep.LineIndex > 0)
                    {
                        float aValue = CurrentWorkTime * (myPuffer.LastLineIndex - myActualyStep.LineIndex) / myActualyStep.LineIndex;
                        if (aValue < myTotalWorkTime || myTotalWorkTime == 0)
                        {
                            myTotalWorkTime = aValue;
                        }
                    }
                }
                return myTotalWorkTime; 
            }
        }

        /// <summary>
        /// Gibt die aktuelle Arbeitszeit zurück. (siehe auch TotalWorkTime).
        /// </summary>
        public float CurrentWorkTime
        {
            get 
            {
                // Returns the Time of the step currently executed. The value is remembered, so the
                // last one is returned once no work data is available.
                P32OutputData aP32OutputData = myPuffer.GetCurrentWorkData();
                if (aP32OutputData != null)
                {
                    myCurrentWorkTime = aP32OutputData.Time;
                    return myCurrentWorkTime; 
                }
                return myCurrentWorkTime;
            }
        }

        /// <summary>
        /// Aktuelle Zeile. Genauer: LinieIndex des Step, der im PIC gerade aktuell
        /// ausgeführt wird.
        /// </summary>
        /// <returns></returns>
        public int GetPosition()
        {
            // Falls back to the last line index seen when there is no current work data.
            if (myPuffer != null && myPuffer.GetCurrentWorkData() != null)
            {
                myLineIndex = myPuffer.GetCurrentWorkData().Step.LineIndex;
            }
            return myLineIndex;
        }

        /// <summary>
        /// Aktueller NC-Schritt im PIC
        /// </summary>
        public Step GetCurrent()
        {
            if (myPuffer != null && myPuffer.GetCurrentWorkData() != null)
            {
                return myPuffer.GetCurrentWorkData().Step;
            }
            return null;
        }

        /// <summary>
        /// Letzte GPC-Zeilennummer
        /// </summary>
        public int LastStepLineIndex
        {
            get { return myPuffer.LastLineIndex; }
        }

        /// <summary>
        /// Ausnahme für die Überwachung des gesperrten Bereichs.
        /// </summary>
        public RestrictedAreaExcept RestrictedAreaExcept
        {
            get { return myAction; }
            set { myAction = value; }
        }

        /// <summary>
        /// Checks the reference inputs of X, Y and Z, and of A, B or C when Z2 is split onto that
        /// axis. The first monitored axis whose switch reads on increments the shared counter and
        /// returns. The abort for that axis is thrown once the counter has already reached
        /// C_RefStatusCounter. Only a poll with no switch on resets the counter, so three
        /// consecutive readings abort while a brief contact does not.
        /// </summary>
        private void CheckRefSwitches()
        {
            // Muss am PIN ein RefSchalter gemacht werden und der zustand ist abweichend
            if (myMonitoring.IgnoreMonitoring || myConnector.IsEmulator())
            {
                // When monitoring is ignored or the connector is an emulator, nothing is checked
                // and the counter keeps its value.
                return;
            }

            
            if (myConnector.SMCSettings.AxisX.Monitoring.On && myConnector.IsInputOn(
                InputConverter.GetInput(myConnector.SMCSettings.AxisX.ReferencePinNumber), 
                myConnector.SMCSettings.AxisX.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                {
                    throw new SMCException(SMCStatus.AbortRefSwitchXOn);
                }
                myRefStatusCounter++;
                return;
            }

            if (myConnector.SMCSettings.AxisY.Monitoring.On && myConnector.IsInputOn(
                InputConverter.GetInput(myConnector.SMCSettings.AxisY.ReferencePinNumber), 
                myConnector.SMCSettings.AxisY.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                {
                    throw new SMCException(SMCStatus.AbortRefSwitchYOn);
                }
                myRefStatusCounter++;
                return;
            }

            if (myConnector.SMCSettings.AxisZ.Monitoring.On && myConnector.IsInputOn(
                InputConverter.GetInput(myConnector.SMCSettings.AxisZ.ReferencePinNumber), 
                myConnector.SMCSettings.AxisZ.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                {
                    throw new SMCException(SMCStatus.AbortRefSwitchZOn);
                }
                myRefStatusCounter++;
                return;
            }

            // Z2 ist an und Comptyp ist Z2 geteilt auf A?
            if (myConnector.SMCSettings.AxisA.Monitoring.On
                && myConnector.SMCSettings.Z2.On
                && myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToA
                && myConnector.SMCSettings.AxisA.On
                && myConnector.IsInputOn(
                InputConverter.GetInput(myConnector.SMCSettings.AxisA.ReferencePinNumber), 
                myConnector.SMCSettings.AxisA.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                {
                    throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
                }
                myRefStatusCounter++;
                return;
            }

            // Z2 ist an und Comptyp ist Z2 geteilt auf B?
            if (myConnector.SMCSettings.AxisB.Monitoring.On
                && myConnector.SMCSettings.Z2.On
                && myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToB
                && myConnector.SMCSettings.AxisB.On
                && myConnector.IsInputOn(
                InputConverter.GetInput(myConnector.SMCSettings.AxisB.ReferencePinNumber), 
                myConnector.SMCSettings.AxisB.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                {
                    throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
                }
                myRefStatusCounter++;
                return;
            }

            // Z2 ist an und Comptyp ist Z2 geteilt auf C?
            if (myConnector.SMCSettings.AxisC.Monitoring.On
                && myConnector.SMCSettings.Z2.On
                && myConnector.SMCSettings.Z2.Mode == Z2Mode.Z2ToC
                && myConnector.SMCSettings.AxisC.On
                && myConnector.IsInputOn(
                InputConverter.GetInput(myConnector.SMCSettings.AxisC.ReferencePinNumber), 
                myConnector.SMCSettings.AxisC.ReferenceSwitchInvert))
            {
                if (myRefStatusCounter >= C_RefStatusCounter)
                {
                    throw new SMCException(SMCStatus.AbortRefSwitchZ2On);
                }
                myRefStatusCounter++;
                return;
            }
            myRefStatusCounter = 0;
        }

        /// <summary>
        /// Maps the axis from Monitoring.OutOfArea to the matching abort status, adding the
        /// restricted area's text when one is set. Any other axis value returns without throwing.
        /// </summary>
        private void CheckArea()
        {
            myAxis = myMonitoring.OutOfArea(myConnector.GlobPosition, myAction);
            if (myAxis == MoveAxis.X)
            {
                if (myMonitoring.RestrictedArea != null)
                {
                    throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfXArea);
                }
                else
                {
                    throw new SMCException(SMCStatus.AbortOutOfXArea);
                }
            }
            if (myAxis == MoveAxis.Y)
            {
                if (myMonitoring.RestrictedArea != null)
                {
                    throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfYArea);
                }
                else
                {
                    throw new SMCException(SMCStatus.AbortOutOfYArea);
                }
            }
            if (myAxis == MoveAxis.Z)
            {
                if (myMonitoring.RestrictedArea != null)
                {
                    throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfZArea);
                }
                else
                {
                    throw new SMCException(SMCStatus.AbortOutOfZArea);
                }
            }
            if (myAxis == MoveAxis.Z2)
            {
                if (myMonitoring.RestrictedArea != null)
                {
                    throw new SMCException(myMonitoring.RestrictedArea.Text, SMCStatus.AbortOutOfZ2Area);
                }
                else
                {
                    throw new SMCException(SMCStatus.AbortOutOfZ2Area);
                }
            }
        }

        public RestrictedArea RestrictedArea
        {
            get
            {
                if (myMonitoring != null)
                {
                    return myMonitoring.RestrictedArea;
                }
                return null;
            }
        }

        /// <summary>
        /// Stoppt den Job. Falls ein Job angefangen wurde.
        /// </summary>
        public void Abort()
        {
            // Only a running job is switched to Abort, which Update sees on its next poll. The
            // controller abort is sent in every case.
            if (Status == SMCStatus.Run)
            {
                Status = SMCStatus.Abort;
            }
            myConnector.Abort();
        }

        /// <summary>
        /// Gibt den aktuellen Job-Status zurück.
        /// </summary>
        public SMCStatus Status
        {
            get { return myStatus; }
            protected set { myStatus = value; }
        }

        /// <summary>
        /// Letztes ausgelöstes NotAus
        /// </summary>
        public List<EmergencySettings> EmergencyStop
        {
            get { return myEmergency; }
            protected set { myEmergency = value; }
        }

        /// <summary>
        /// Letztes auslösendes Hauben-Schutz
        /// </summary>
        public List<HoodSettings> HoodIsOpen
        {
            get { return myHoodSettings; }
            protected set { myHoodSettings = value; }
        }

        /// <summary>
        /// Gibt die Möglichkeit nach Pause weiterzumachen
        /// </summary>
        public void Continue(byte aTact)
        {
            // Sends CONTINUE_JOB, then sets the play speed to aTact percent.
            myPic32DLL.CONTINUE_JOB();
            mySpeedTact.Tact(aTact);
        }

        /// <summary>
        /// Gibt an, ob Job gerade auf SMC läuft.
        /// </summary>
        /// <returns>Job läuft</returns>
        public bool IsHalt()
        {
            // Reads the halt bit from the connector's current snapshot, not from the copy Update
            // keeps.
            if (ControlByte.IsOne(C_OptionsJobHalt, myConnector.ODCZYTAJ_DANE.Options))
            {
                return true;
            }
            return false;
        }

        public void Wait(int aWait)
        {
            // WAIT is only sent while the global position reports a positive Wait value. aWait
            // itself is not checked.
            if (myConnector.GlobPosition.Wait > 0)
            {
                myPic32DLL.WAIT(aWait);
            }
        }

        /// <summary>
        /// Aufräumen. 
        /// </summary>
        public void Dispose()
        {
            // Setting Ready makes Update leave its loop at the next while check. Join waits up to
            // 500 ms, and ClearData runs even if the thread has not ended by then.
            if (myPuffer != null)
            {
                Status = SMCStatus.Ready;
                // Thread läuft noch?
                if (myThread != null && myThread.IsAlive)
                {
                    myThread.Join(C_ThreadJoinTimeOut);
                }
                myPuffer.ClearData();
            }
        }

        /// <summary>
        /// Gibt die 1. Spielgeschwindigkeit oder falls im Job die 2. Spielgeschwindigkeit enthalten
        /// ist so kommt auch diese raus
        /// </summary>
        /// <returns>Spielgeschindigkeit in Prozent</returns> 
        public byte GetSpeed()
        {
            // Current percent held by SpeedTact, including any value restored after a reduction.
            return mySpeedTact.Percent;
        }

        /// <summary>
        /// Job pausieren
        /// </summary>
        public void Pause()
        {
            // Stops the job on the controller. Update later turns the flag into Status Pause and
            // ends its loop.
            myConnector.Get().STOP_JOB();
            myPauseStarted = true;
        }

        public void SetMotorPowerOff()
        {
            // Acts only when motor current control is enabled: it restarts automatic current
            // limiting, then drives the motor current pin low. Start does the reverse.
            if (myConnector.SMCSettings.MotorCurrent.On)
            {
                myConnector.AutoLimitingMotorCurrent.Start();
                Switch aSwitch = new Switch(myConnector);
                aSwitch.SetPin(Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut, false);
            }
        }

        /// <summary>
        /// Schlichte Jobliste setzen
        /// </summary>
        /// <param name="aFile">Datei</param>
        public void SetStepList(string aFile)
        {
            // Builds a fresh Puffer with re-read backlash. This discards the Puffer from the
            // constructor and any UseDeflectorA value set on it.
            StartBacklash aBacklash = GetStartBacklash(myPic32DLL);
            myPuffer = new Puffer(myConnector,  aBacklash);
            myPuffer.SetList(aFile);
        }

        /// <summary>
        /// Schlichte Jobliste setzen
        /// </summary>
        /// <param name="aList"></param>
        public void SetStepList(List<Step> aList)
        {
            StartBacklash aBacklash = GetStartBacklash(myPic32DLL);
            myPuffer = new Puffer(myConnector, aBacklash);
            myPuffer.SetList(aList);
        }

        /// <summary>
        /// Job starten
        /// </summary>
        public void Start()
        {
            // -1 leaves the play speed unchanged.
            Start(-1);
        }

        /// <summary>
        /// Job starten
        /// </summary>
        /// <param name="aStartSpeed">Startgeschwindigkeit</param>
        public void Start(int aStartSpeed)
        {
            try
            {
                // Resets the controller's line counter and refreshes the connector status before
                // the connection and license checks.
                myConnector.Get().SET_LCOUNTER(0);
                myConnector.RefreshData();

                if (myConnector.Status == SMCStatus.NotFound)
                {
                    throw new SMCException(SMCStatus.NotFound);
                }
                if (!myConnector.Lic.IsLicensed())
                {
                    throw new SMCException(SMCStatus.LicenseNotFound);
                }

                // Hood check runs before charging. A failure lands in the catch with the hood
                // status.
                myInputChecker.CheckInputHood(false, false);

                // If Charge returns false, Start ends with Status Ready and an event, and no
                // thread is started.
                if (myPuffer.Charge())
                {
                    myPauseStarted = false; // reset
                    // Status must be Run before the thread starts, because the Update loop exits
                    // as soon as it is anything else.
                    Status = SMCStatus.Run;
                    myPic32DLL.RESET_DATA();
                    // Motor current is switched on and automatic limiting stopped for the run.
                    // Update restarts limiting when the run ends.
                    if (myConnector.SMCSettings.MotorCurrent.On)
                    {
                        myConnector.AutoLimitingMotorCurrent.Stop();
                        Switch aSwitch = new Switch(myConnector);
                        aSwitch.SetPin(Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut, true);
                    }
                    // Sends INIT2, INIT_WRITE_DATA and the first data block in this order before
                    // the thread takes over feeding.
                    WriteInit2();
                    myPic32DLL.INIT_WRITE_DATA();
                    if (myPic32DLL.WRITE_DATA(myPuffer.GetPufferData(), Pic32Buffer.GetSizeBuffer(myConnector), myPuffer.NumberOfStructsInPuffer, myPuffer.DeltaSum))
                    {
                        myPuffer.Charge();
                        // Start speed is applied only for 0 to 100. The -1 from Start() and any
                        // other out-of-range value leave it unchanged.
                        if (aStartSpeed >= 0 && aStartSpeed <= 100) mySpeedTact.Tact((byte)aStartSpeed);
                        Status = SMCStatus.Run;
                        ThreadUpdate();
                    }
                    else
                    {
                        // First block not written: automatic current limiting is restarted and no
                        // Update thread is started.
                        myConnector.AutoLimitingMotorCurrent.Start();
                    }
                }
                else
                {
                    Status = SMCStatus.Ready;
                    SendEvent();
                }
            }
            catch (SMCException aException)
            {
                // An SMCException from any step above becomes the Status, after optionally cutting
                // motor power. It is reported through the event instead of being rethrown.
                if (myAfterJobSetMotorPowerOff)
                {
                    SetMotorPowerOff();
                }
                Status = aException.Status;
                SendEvent();
            }
        }
        /// <summary>
        /// True, wenn die Spielgeschwindigkeit nicht gesperrt ist.
        /// </summary>
        public bool SpeedTactEnable
        {
            // Inverse of the controller's speed lock, which Update sets for reduced speed and for
            // waiting steps.
            get { return !myPic32DLL.IS_SPEED_LOCK(); }
        }

        /// <summary>
        /// Sobald der Job fertig abgearbeitet wurde, mit True wird der Motor-Power ausgeschaltet.
        /// True = Ausschalten
        /// </summary>
        public bool AfterJobSetMotorPowerOff
        {
            get { return myAfterJobSetMotorPowerOff; }
            set { myAfterJobSetMotorPowerOff = value; }
        }
        /// <summary>
        /// Gibt an, ob der Job im Hintergrund erstellt werden soll.
        /// </summary>
        public bool JobCreateInBackGround
        {
            // Reads and writes the Connector's settings directly, not a copy held by the job.
            get { return myConnector.SMCSettings.CreateJobInBackGround; }
            set { myConnector.SMCSettings.CreateJobInBackGround = value; }
        }

        /// <summary>
        /// Gibt an, ob beim Erstellen des Jobs die Kompression aktiviert ist.
        /// </summary>
        public bool JobCompression
        {
            get { return myConnector.JobCompression; }
            set { myConnector.JobCompression = value; }
        }

        public bool CreateJobTestFiles
        {
            get { return myConnector.CreateJobTestFiles; }
            set { myConnector.CreateJobTestFiles = value; }
        }

        public bool IgnoreMonitoring
        {
            // Forwards to Monitoring. When true, CheckRefSwitches skips all reference inputs.
            get { return myMonitoring.IgnoreMonitoring; }
            set { myMonitoring.IgnoreMonitoring = value; }
        }
        public int WorkingTool
        {
            // Passed to CheckInputEmergency on every poll. Defaults to -1.
            get { return myMonitoringTool; }
            set { myMonitoringTool = value; }
        }
        public bool UseDeflectorA
        {
            // Forwards to the current Puffer. Set it after SetStepList, which replaces the Puffer.
            get { return myPuffer.UseDeflectorA; }
            set { myPuffer.UseDeflectorA = value; }
        }
        public string[] IgnoreConditions
        {
            // Passed unchanged to the emergency input check on each poll. Null by default.
            get { return myIgnoreConditions; }
            set { myIgnoreConditions = value; }
        }
    }
}
