/*
 * Drives one axis until a chosen input switch reaches a target state, then reports the result
 * through OnSMCStatusEventHandler. MoveTo and MoveFrom store the axis, direction, input, inversion
 * and speed in one shared settings object and call RunToFrom. RunToFrom sends the switch move
 * command and starts a polling timer. Each timer tick runs CheckStatus, which waits for the
 * connector to stop running, then stops the timer, restarts automatic motor current limiting and
 * raises the event with either Pause or the connector's status. Abort and Pause act on a running
 * move, and Dispose releases the timer.
 */
using System;
using System.Threading;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Move
{
    /// <summary>
    /// Uprszecza ruchy osi.
    /// </summary>
    public class AxisSimply
    {
        /// <summary>
        /// Zdarzenie statusu kontrolera.
        /// </summary>
        public event SMCStatusEventHandler OnSMCStatusEventHandler;

        /// <summary>
        /// Typ metody.
        /// </summary>
        public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);

        /// <summary>
        /// Status kontrolera SMC5D
        /// </summary>
        protected SMCStatus myStatus = SMCStatus.Ready;
        private Connector myConnector;
        private InputChecker myInputChecker;
        private SMCSettings mySettings;
        /// <summary>
        /// Static, so the guard in CheckStatus is shared by every AxisSimply instance, not just
        /// this one.
        /// </summary>
        private static object myThisLock = new object();
        /// <summary>
        /// Czy trwa sprawdzanie statusu kontrolera.
        /// </summary>
        private bool myIsCheckingStatus;
        /// <summary>
        /// Stan timera.
        /// </summary>
        private TimerState myTimerState = new TimerState();
        /// <summary>
        /// One reused settings object; every MoveTo and MoveFrom call overwrites all of its fields
        /// before RunToFrom reads them.
        /// </summary>
        private AxisToSwitchSettings myAxisToSwitchSettings = new AxisToSwitchSettings();
        /// <summary>
        /// Set by Pause and cleared by each move call; CheckStatus reads it to report Pause instead
        /// of the connector's status.
        /// </summary>
        private bool myPauseStarted;
        /// <summary>
        /// Tworzy instancję AxiSimply.
        /// </summary>
        /// <param name="aConnector">Connector.</param>
        public AxisSimply(Connector aConnector)
        {
            myConnector = aConnector;
            myInputChecker = new InputChecker(aConnector);
            mySettings = myConnector.SMCSettings;
            // The timer is created here but stays idle until a move calls StartTimer.
            InitTimer();
        }

        /// <summary>
        /// A due time of Infinite keeps the callback from firing until StartTimer changes it; the
        /// period comes from the settings.
        /// </summary>
        private void InitTimer()
        {
            // Create an inferred delegate that invokes methods to check status.
            System.Threading.Timer timer = new System.Threading.Timer(CheckStatus,
                myTimerState, Timeout.Infinite, mySettings.Interval);
            myTimerState.Timer = timer;
            myTimerState.Stopped = true;
        }

        private void StartTimer()
        {

            // Stopped is cleared before Change so the first tick passes the check in CheckStatus;
            // that tick comes after WaitAfterAxisSwitch milliseconds (cast to int), then every
            // Interval milliseconds.
            myTimerState.Stopped = false;
            myTimerState.Timer.Change((int)(mySettings.WaitAfterAxisSwitch),
                     mySettings.Interval);
        }

        private void StopTimer()
        {
            // The null check covers calls after Dispose; automatic motor current limiting is
            // restarted even then, undoing the Stop done in RunToFrom.
            if (myTimerState != null)
            {
                myTimerState.Stopped = true;
                myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
            }

            myConnector.AutoLimitingMotorCurrent.Start();
        }

        private void CheckStatus(Object state)
        {
            // System.Threading.Timer can run a callback on another pool thread while the previous
            // one is still running; the flag makes such an overlapping call return at once.
            lock (myThisLock)
            {
                if (myIsCheckingStatus)
                {
                    return;
                }

                myIsCheckingStatus = true;
            }

            // Acts only while a move is being watched and the connector reports it is no longer
            // running; otherwise the tick does nothing.
            if (!myTimerState.Stopped && !myConnector.IsRun()) {
                // its important to stop timer at this point becase
                // event handler have got refresh of status
                StopTimer();
                // A stop caused by Pause is reported as Pause; any other stop reports whatever
                // status the connector now holds.
                if (myPauseStarted) {
                    myStatus = SMCStatus.Pause;
                } else {
                    myStatus = myConnector.Status;
                }
                SendEvent(new SMCException(myStatus));
            }
            myIsCheckingStatus = false;
        }

        /// <summary>
        /// Status is updated before the handlers run, so a handler reading Status sees the new
        /// value; handlers run synchronously on the calling thread, which is a timer thread when
        /// called from CheckStatus.
        /// </summary>
        private void SendEvent(SMCException ex)
        {
            myStatus = ex.Status;
            if (OnSMCStatusEventHandler != null)
            {
                SMCStatusEventArgs e = new SMCStatusEventArgs(ex.Message, ex.Status);
                OnSMCStatusEventHandler(this, e);
            }
        }

        /// <summary>
        /// Porusza osią do załączenia (wyłączenia) się łącznika. 
        /// </summary>
        /// <param name="aAxis">Oś.</param>
        /// <param name="aDirection">Kierunek.</param>
        /// <param name="aInput">Łącznik.</param>
        /// <param name="aSpeed">Prędkość.</param>
        public void MoveTo(MoveAxis aAxis, bool aDirection, Input aInput, float aSpeed)
        {
            myAxisToSwitchSettings.MoveAxis = aAxis;
            myAxisToSwitchSettings.Direction = aDirection;
            myAxisToSwitchSettings.Input = aInput;
            // This overload always watches the input without inversion.
            myAxisToSwitchSettings.Invert = false;
            myAxisToSwitchSettings.Speed = aSpeed;
            myPauseStarted = false;
            RunToFrom();
        }

        /// <summary>
        /// Porusza osią do załączenia (wyłączenia) się łącznika. 
        /// </summary>
        /// <param name="aAxis">Oś.</param>
        /// <param name="aDirection">Kierunek.</param>
        /// <param name="aInput">Łącznik.</param>
        /// <param name="aInvert">Odwrócenie wejścia.</param>
        /// <param name="aSpeed">Prędkość.</param>
        public void MoveTo(MoveAxis aAxis, bool aDirection, Input aInput, bool aInvert, float aSpeed)
        {
            myAxisToSwitchSettings.MoveAxis = aAxis;
            myAxisToSwitchSettings.Direction = aDirection;
            myAxisToSwitchSettings.Input = aInput;
            myAxisToSwitchSettings.Invert = aInvert;
            myAxisToSwitchSettings.Speed = aSpeed;
            myPauseStarted = false;
            RunToFrom();
        }

        /// <summary>
        /// Porusza osią od załączenia (wyłączenia) się łącznika. 
        /// </summary>
        /// <param name="aAxis">Oś.</param>
        /// <param name="aDirection">Kierunek.</param>
        /// <param name="aInput">Łącznik.</param>
        /// <param name="aSpeed">Prędkość.</param>
        public void MoveFrom(MoveAxis aAxis, bool aDirection, Input aInput, float aSpeed)
        {
            myAxisToSwitchSettings.MoveAxis = aAxis;
            myAxisToSwitchSettings.Direction = aDirection;
            myAxisToSwitchSettings.Input = aInput;
            // Same as MoveTo except Invert is always true, so both the early-exit check and the
            // controller command use the inverted input.
            myAxisToSwitchSettings.Invert = true;
            myAxisToSwitchSettings.Speed = aSpeed;
            myPauseStarted = false;
            RunToFrom();
        }
        /// <summary>
        /// Przerywa zadanie.
        /// </summary>
        public void Abort()
        {
            // Stopping the timer first marks the move as no longer watched, so later ticks skip
            // their report and the Abort event below is the one raised for this stop.
            StopTimer();
            myConnector.Abort();
            myStatus = SMCStatus.Abort;
            SendEvent(new SMCException(myStatus));
        }

        /// <summary>
        /// Wstrzymuje zadanie.
        /// </summary>
        public void Pause() {
            // Only the stop command is sent here; the timer keeps running and CheckStatus reports
            // Pause once the connector stops.
            myConnector.Get().STOP_JOB();
            myPauseStarted = true;
        }

        /// <summary>
        /// Uwolnienie zasobów kontrolera.
        /// </summary>
        public void Dispose()
        {
            // Nulling the state makes later StopTimer calls skip the timer; a move started after
            // Dispose reaches StartTimer, which dereferences this state.
            if (myTimerState != null)
            {
                myTimerState.Timer.Dispose();
                myTimerState = null;
            }
        }

        /// <summary>
        /// Status kontrolera.
        /// </summary>
        public SMCStatus Status
        {
            get
            {
                return myStatus;
            }
        }

        /// <summary>
        /// Wykonuje ruch do załączenia (wyłączenia) się łącznika.
        /// </summary>
        private void RunToFrom()
        {
            // Status becomes Run before anything is sent; an early exit or a caught exception
            // replaces it through SendEvent.
            myStatus = SMCStatus.Run;
            try
            {
                // With motor current control enabled, automatic limiting is paused and the
                // motor-current pin on module 0 is driven high for the move; StopTimer restarts
                // the limiting when the move ends.
                if (myConnector.SMCSettings.MotorCurrent.On)
                {
                    myConnector.AutoLimitingMotorCurrent.Stop();
                    Switch lSwitch = new Switch(myConnector);
                    lSwitch.SetPin(Output.Con2Pin8MotorCurrent, Module.SMC5DMod0InOut, true);
                }
                // If the input already reads as the target state, Ready is reported at once and
                // neither the command nor the timer is started.
                if (myConnector.IsInputOn(myAxisToSwitchSettings.Input, myAxisToSwitchSettings.Invert))
                {
                    SendEvent(new SMCException(SMCStatus.Ready));
                    return;
                }
                // The requested direction is negated before mapping: X with Direction true calls
                // GetDirection(false), which returns XPlus, and Direction false gives XMinus.
                ManualMoveAxis lManualMoveAxis = GetDirection(myAxisToSwitchSettings.MoveAxis, !myAxisToSwitchSettings.Direction);
                Speed lSpeed = new Speed(mySettings);
                JAZDA_NA_I_OD_LACZNIKA lJAZDA_NA_I_OD_LACZNIKA = new JAZDA_NA_I_OD_LACZNIKA();
                lJAZDA_NA_I_OD_LACZNIKA.dane_osi = (byte)lManualMoveAxis;
                // The requested speed is first adjusted per axis by Speed.GetSpeed, then turned
                // into a PIC period value using the controller frequency from settings.
                lJAZDA_NA_I_OD_LACZNIKA.Speed = Pic32Speed.GetPicPeriodSpeed(lSpeed.GetSpeed(GetAxis(lManualMoveAxis),
                    myAxisToSwitchSettings.Speed), mySettings.PicFreq);
                lJAZDA_NA_I_OD_LACZNIKA.WEJSCIE = (uint)myAxisToSwitchSettings.Input;
                // INWERTUJ is filled only when inverting and otherwise keeps the structure's
                // default value.
                if (myAxisToSwitchSettings.Invert)
                {
                    lJAZDA_NA_I_OD_LACZNIKA.INWERTUJ = (uint)myAxisToSwitchSettings.Input;
                }
                // The timer is started last, after the command is sent, the input defaults are set
                // and the global position is refreshed, so polling begins only once the move has
                // been issued.
                myConnector.Get().MOVE_TO_FROM_SWITCH(lJAZDA_NA_I_OD_LACZNIKA, true);
                myInputChecker.SetAutomaticallyInputDefaultStatus();
                myConnector.RefreshGlobPos();
                StartTimer();
            }
            catch (SMCException ex)
            {
                // A failure reports its own status and the timer is not started; exceptions of
                // other types propagate to the caller.
                SendEvent(ex);
            }
        }

        /// <summary>
        /// Oś i kierunek ruchu dla jazdy ręcznej.
        /// </summary>
        /// <param name="aAxis">Oś.</param>
        /// <param name="aDirection">Kierunek.</param>
        /// <returns>Oś.</returns>
        private ManualMoveAxis GetDirection(MoveAxis aAxis, bool aDirection)
        {
            // true maps to the Minus variant and false to Plus; any axis other than X, Y, Z and A
            // falls through to B.
            switch (aAxis)
            {
                case MoveAxis.X:
                    if (aDirection)
                        return ManualMoveAxis.XMinus;
                    else
                        return ManualMoveAxis.XPlus;
                case MoveAxis.Y:
                    if (aDirection)
                        return ManualMoveAxis.YMinus;
                    else
                        return ManualMoveAxis.YPlus;
                case MoveAxis.Z:
                    if (aDirection)
                        return ManualMoveAxis.ZMinus;
                    else
                        return ManualMoveAxis.ZPlus;
                case MoveAxis.A:
                    if (aDirection)
                        return ManualMoveAxis.AMinus;
                    else
                        return ManualMoveAxis.APlus;
                default:
                    {
                        if (aDirection)
                            return ManualMoveAxis.BMinus;
                        else
                            return ManualMoveAxis.BPlus;
                    }
            }
        }

        /// <summary>
        /// Oś dla jazdy ręcznej.
        /// </summary>
        /// <param name="aManualMoveAxis">Oś i kierunek jazdy ręcznej.</param>
        /// <returns>Oś.</returns>
        private AxisNumber GetAxis(ManualMoveAxis aManualMoveAxis)
        {
            // Discards the direction; any value other than the eight listed maps to B.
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
                default:
                    return AxisNumber.B;
            }
        }
    }
}
