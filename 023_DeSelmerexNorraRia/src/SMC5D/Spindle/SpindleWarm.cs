/*
 * Runs a spindle warm-up as an I_Runtime job. After the connector check and an optional relay
 * input check, Start either moves to park through Location and continues in its status callback,
 * or registers with RunTime and begins at once. RunMotorWarmLevelList steps through
 * MotorWarmLevelList: for each level it switches the spindle on, sets that level's PWM speed and
 * arms a System.Threading.Timer for its Time. The callback stops the timer and runs the next
 * level. After the last level, or on pause or abort, the PWM is set to 1 and the spindle pin
 * switched off. Each step raises OnSMCWarmStatusEventHandler with status, speed and level index.
 */
using System;
using System.Threading;
using De.Selmerex.NorraRia.Settings;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Spindle
{
    /// <summary>
    /// SpindleWarm class.
    /// </summary>
    public class SpindleWarm : I_Runtime 
    {               
        public delegate void SMCWarmStatusEventHandler(object source, SMCStatus aStatus, byte aSpeed, int aIndex);
        public event SMCWarmStatusEventHandler OnSMCWarmStatusEventHandler;
        public SMCStatus Status { get; protected set; } = SMCStatus.Ready;
        public byte Speed { get; protected set; }
        /// <summary>
        /// Index of the level currently running; it is -1 before the first, so Count &gt; Index + 1
        /// means another level remains.
        /// </summary>
        int Index { get; set; } = -1;
        public bool LockDialog { get; set; } = true;


        private NorraRiaApp myParent;
        private TimerState myTimerState = new TimerState();
        private readonly object myThisLock = new object();
        /// <summary>
        /// myAborded and myPaused are read at the next level change or park completion, where they
        /// end the run with Error and Abort respectively.
        /// </summary>
        private bool myAborded;
        private bool myPaused;
        private Location myLocation;
        private Switch mySwitch;
        /// <summary>
        /// Guard so that an overlapping timer callback returns instead of running a second level
        /// change.
        /// </summary>
        private bool myIsCheckingStatus;

        private void InitTimer()
        {
            // Created with an infinite due time, so it fires only once StartTimer sets an
            // interval; each Start creates a new timer.
            var stateTimer = new System.Threading.Timer(CheckStatus, myTimerState, Timeout.Infinite, 0);

            // Update the TimerState object with the settings it needs for the
            // Timer callback function.
            myTimerState.Timer = stateTimer;
            myTimerState.Stopped = true;
        }

        private void StartTimer(MotorWarmLevelSettings aMotorWarmLevelSettings)
        {
            myTimerState.Stopped = false;
            // A level time of zero fires after 50 ms; otherwise Time is in seconds, e.g. 5 gives
            // 5000 ms.
            if (aMotorWarmLevelSettings.Time == 0)
            {
                myTimerState.Timer.Change(50, 50);
            }
            else
            {
                myTimerState.Timer.Change(aMotorWarmLevelSettings.Time * 1000, aMotorWarmLevelSettings.Time * 1000);
            }
        }

        private void StopTimer()
        {
            if (myTimerState != null)
            {
                myTimerState.Stopped = true;
                myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Stops the timer before running the next level so it cannot fire again during the change;
        /// the Stopped check drops a callback that arrives after StopTimer.
        /// </summary>
        private void CheckStatus(Object state)
        {
            lock (myThisLock)
            {
                if (myIsCheckingStatus)
                {
                    return;
                }
                myIsCheckingStatus = true;
            }
            if (!myTimerState.Stopped)
            {
                StopTimer();
                RunMotorWarmLevelList();
            }
            myIsCheckingStatus = false;
        }

        private void SendEvent()
        {
            if (OnSMCWarmStatusEventHandler != null)
            {
                OnSMCWarmStatusEventHandler(this, Status,Speed, Index);
            }
        }

        /// <summary>
        /// The RunName.
        /// </summary>
        public string RunName
        {
           get { return ("SpindleWarm"); }
        }

        /// <summary>
        /// The Abort.
        /// </summary>
        public void Abort()
        {
            // While a park move runs, only the move is aborted and the flag ends the run in the
            // status callback; otherwise the spindle is stopped here with status Abort.
            myAborded = true;
            if ((myLocation != null) && (myLocation.Status == SMCStatus.Run))
            {
                myLocation.Abort();
            }
            else
            {
                StopTimer();
                Status = SMCStatus.Abort;
                mySwitch.SetPWM(1, myParent.Document.Connector.ODCZYTAJ_DANE.PWM_Number);
                Speed = 1;
                mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Spindle, Module.SMC5DMod0InOut, false);
            }
        }

        /// <summary>
        /// The Pause.
        /// </summary>
        public void Pause()
        {
            // Works like Abort, except that the flag later yields status Abort instead of Error.
            myPaused = true;
            if ((myLocation != null) && (myLocation.Status == SMCStatus.Run))
            {
                myLocation.Pause();
            }
            else
            {
                StopTimer();
                Status = SMCStatus.Abort;
                mySwitch.SetPWM(1, myParent.Document.Connector.ODCZYTAJ_DANE.PWM_Number);
                Speed = 1;
                mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Spindle, Module.SMC5DMod0InOut, false);
            }
        }

        /// <summary>
        /// The Check.
        /// </summary>
        public void Check()
        {

        }

        /// <summary>
        /// Returns false only when the connector is not OK or the relay check input is off, the
        /// latter after showing message 170. Otherwise it returns true, even when MovePark is
        /// refused; then Status goes back to Ready and no warm-up runs.
        /// </summary>
        public bool Start(NorraRiaApp aParent)
        {
            myParent = aParent;
            myAborded = false;
            myPaused  = false;
            if (!myParent.IsConnectorStatusOK())
            {
                return false;
            }

            mySwitch = new Switch(myParent.Document.Connector);
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn)
            {
                if (!mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck, myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert))
                {
                    myParent.ShowOK("norraRia_170", 170, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
            }
            Index = -1;
            Status = SMCStatus.Run;
            // The park move comes first only when configured and when the connector is not already
            // running.
            if (myParent.Document.Settings.MotorLevel.MotorWarmMoveToParkFirst && !myParent.Document.Connector.IsRun())
            {
                myLocation = new Location(myParent, true, true);
                myLocation.OnStatusEventHandler += LocationOnOnStatusEventHandler;
                if (!myLocation.MovePark(true, true, true, true, true, true, true))
                {
                    myLocation.OnStatusEventHandler -= LocationOnOnStatusEventHandler;
                    Status = SMCStatus.Ready;
                }
            }       
            else
            {
                myParent.Document.RunTime.Set(this);
                InitTimer();
                RunMotorWarmLevelList();
            }

            return true;
        }

        private void LocationOnOnStatusEventHandler(object source, NorraRia.Events.StatusEventArgs statusEventArgs)
        {
            // Unsubscribes first, so the handler runs once per park move.
            myLocation.OnStatusEventHandler -= LocationOnOnStatusEventHandler; 
            // Only a Ready park result without pause or abort starts the levels. Otherwise the
            // runtime is killed and the status reported, with abort taking precedence over pause.
            if (statusEventArgs.Status == SMCStatus.Ready && !myPaused && !myAborded)
            {
                myParent.Document.RunTime.Set(this);
                InitTimer();
                RunMotorWarmLevelList();
            }
            else
            {
                myParent.Document.RunTime.Kill();
                Status = statusEventArgs.Status;
                if (myPaused)
                {
                    Status = SMCStatus.Abort;
                }
                if (myAborded)
                {
                    Status = SMCStatus.Error;
                }
                SendEvent();
            }
        }

        private void RunMotorWarmLevelList()
        {
            // Pause and abort are honoured here, at the next level change, ending with Abort or
            // Error and a final event.
            if (myPaused)
            {
                Status = SMCStatus.Abort;
                mySwitch.SetPWM(1, myParent.Document.Connector.ODCZYTAJ_DANE.PWM_Number);
                Speed = 1;
                mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Spindle, Module.SMC5DMod0InOut, false);
                SendEvent();
                return;
            }

            if (myAborded)
            {
                Status = SMCStatus.Error;
                mySwitch.SetPWM(1, myParent.Document.Connector.ODCZYTAJ_DANE.PWM_Number);
                Speed = 1;
                mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Spindle, Module.SMC5DMod0InOut, false);
                SendEvent();
                return;
            }

            // With three levels, Index goes 0, 1, 2 and the fourth call takes the else branch and
            // finishes with Ready.
            if (myParent.Document.Settings.MotorLevel.MotorWarmLevelList.Count > Index +1)
            {
                Index++;
                if (!myParent.Document.Connector.IsSpindleOn())
                {
                    mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Spindle, Module.SMC5DMod0InOut, true);
                }
                Speed = myParent.Document.Settings.MotorLevel.GetLevel(myParent.Document.Settings.MotorLevel.MotorWarmLevelList[Index].Speed);
                // A nonzero configured speed that maps to level 0 is raised to 1, so the PWM is
                // never set to 0 for it.
                if (myParent.Document.Settings.MotorLevel.MotorWarmLevelList[Index].Speed != 0)
                {
                    if (Speed == 0)
                    {
                        Speed = 1;
                    }
                }
                mySwitch.SetPWM(Speed, myParent.Document.Connector.ODCZYTAJ_DANE.PWM_Number);
                StartTimer(myParent.Document.Settings.MotorLevel.MotorWarmLevelList[Index]);
            }
            else
            {
                Status = SMCStatus.Ready;
                mySwitch.SetPWM(1, myParent.Document.Connector.ODCZYTAJ_DANE.PWM_Number);
                Speed = 1;
                mySwitch.SetPin(myParent.Document.Connector.SMCSettings.Spindle, Module.SMC5DMod0InOut, false);
            }

            // Reports both a newly started level and the finished state.
            SendEvent();
        }
    }
}
