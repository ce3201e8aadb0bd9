/*
 * Runs a macro's steps one after another from a System.Threading.Timer callback every 10 ms. Start
 * stores the steps, sets the index to -1 and arms the timer. On its first tick CheckStatus starts
 * step 0; after that it polls the current step's SMCStatus. Ready moves to the next step, or ends
 * the macro after the last one. Any status other than Run or Ready ends the macro with that
 * status, while Run lets a pending button press or message text be handled. The button and message
 * fields are written on the timer thread and read or set through the public methods from other
 * threads.
 */
using De.Selmerex.NorraRia.Attributes;
using De.Selmerex.NorraRia.Settings.SimpleMacro;
using De.Selmerex.NorraRia.SimpleMacro.Commands;
using De.Selmerex.SMC5D.Basics;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Threading;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro
{
    public class SimpleMacroExe
    {
        /// <summary>
        /// -1 means no step has been started yet; otherwise it is the index of the current step in
        /// SimpleCommands.
        /// </summary>
        private int myIndex;
        private NorraRiaApp myParent;
        private TimerState myTimerState = new TimerState();

        /// <summary>
        /// Tick interval in milliseconds, used as both due time and period.
        /// </summary>
        private const int C_Interval = 10;

        private SimpleMacroSettings mySimpleMacroSettings;
        private object mySimpleMacroObj;

        private string myButtonText = "";
        private string myMessage = "";

        private bool myUseButton;
        private bool myButtonPressed;

        /// <summary>
        /// Guards only the check-and-set of myIsCheckingStatus at the start of CheckStatus.
        /// </summary>
        readonly object myThisLock = new object();

        public SimpleMacroExe()
        {
        }

        public SMCStatus SMCStatus { get; protected set; }

        /// <summary>
        /// Looks the macro up by Guid. Returns false without starting when no entry matches.
        /// </summary>
        public bool Start(NorraRiaApp aParent, string aGuid)
        {
            int index = IndexOf(aParent.Document.Settings.SimpleMacroSettings, aGuid);
            if (index==-1)
            {
                return false;
            }
            return Start(aParent, aParent.Document.Settings.SimpleMacroSettings[index]);
        }

        /// <summary>
        /// Re-entry guard: timer callbacks run on pool threads and can overlap when a tick takes
        /// longer than 10 ms, for example while a step's Start blocks.
        /// </summary>
        private bool myIsCheckingStatus = false;
        /// <summary>
        /// A macro with no steps gets Ready and false at once, and no timer is created. Otherwise
        /// the first step starts on the first tick, not inside this call.
        /// </summary>
        public bool Start(NorraRiaApp aParent, SimpleMacroSettings aSimpleMacroSettings)
        {
            myParent = aParent;
            myIndex = -1;
            mySimpleMacroSettings = aSimpleMacroSettings;
            
            if (mySimpleMacroSettings.SimpleCommands.Count>0)
            {
                InitTimer();
                StartTimer(C_Interval);
                SMCStatus =  SMCStatus.Run;
                myParent.Logger.Info("Simple macro run...");
                
                return true;
            }

            SMCStatus =  SMCStatus.Ready;
            
            return false;
        }

        public bool UseButton()
        {
            return myUseButton;
        }

        /// <summary>
        /// The press is acted on only at a tick while the current step is a SimpleButton in Run.
        /// SetButton clears the flag whenever a new step starts, so a press made before a button
        /// step is dropped.
        /// </summary>
        public void ButtonPressed()
        {
            myButtonPressed = true;
        }

        public string GetButtonText()
        {
            return myButtonText;
        }

        public string GetMessage()
        {
            return myMessage;
        }

        /// <summary>
        /// With steps loaded, it stops the timer, aborts and disposes the current step, and logs.
        /// The status becomes Abort in every case.
        /// </summary>
        public void Abort()
        {
            if ((mySimpleMacroSettings != null) && (mySimpleMacroSettings.SimpleCommands.Count > 0))
            {
                StopTimer();
                if (mySimpleMacroObj!=null)
                {
                    ((I_SimpleMacroExecute)(mySimpleMacroObj)).Abort();
                    ((I_SimpleMacroExecute)(mySimpleMacroObj)).Dispose();
                }
                myParent.Logger.Info("Simple macro will be cancelled...");
            }

            SMCStatus =  SMCStatus.Abort;
        }

        /// <summary>
        /// Wraps a bare list in new settings that are not part of the document's macro list.
        /// </summary>
        public bool Start(NorraRiaApp aParent, List<SimpleCommand> aSimpleCommands)
        {
            SimpleMacroSettings aSimpleMacroSettings = new SimpleMacroSettings();
            aSimpleMacroSettings.SimpleCommands = aSimpleCommands;
            return Start(aParent, aSimpleMacroSettings);
        }

        /// <summary>
        /// Creates the timer and parks it with infinite times; StartTimer arms it.
        /// </summary>
        private void InitTimer()
        {
            Timer t = new Timer(CheckStatus, myTimerState, 0, 0);
            t.Change(Timeout.Infinite, Timeout.Infinite);
            myTimerState.Timer = t;
            myTimerState.Stopped = true;
        }

        /// <summary>
        /// Same search as SimpleCommandHelper.IndexOf: first matching Guid, or -1.
        /// </summary>
        public static int IndexOf(List<SimpleMacroSettings> aSimpleMacroSettings, string aGuid)
        {
            for (int i = 0; i < aSimpleMacroSettings.Count; i++)
            {
                if (aSimpleMacroSettings[i].Guid == aGuid)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Equal due time and period make the callback repeat every aInterval ms until StopTimer.
        /// </summary>
        private void StartTimer(int aInterval)
        {
            myTimerState.Stopped = false;
            myTimerState.Timer.Change(aInterval, aInterval);
        }

        private void StopTimer()
        {
            myTimerState.Stopped = true;
            myTimerState.Timer.Change(Timeout.Infinite, Timeout.Infinite);
        }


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
            
            if (myIndex == -1)
            {
                // init first command
                myIndex = 0;
                // GetCommand returns the instance stored in the settings, so the step object is
                // shared with the settings and reused on later runs.
                mySimpleMacroObj = mySimpleMacroSettings.SimpleCommands[myIndex].GetCommand();
                ((I_SimpleMacroExecute)(mySimpleMacroObj)).Start(myParent);
                SetButton();
            }
            else
            {
                // The Ready check comes first, so a finished step advances before the other checks
                // below.
                if (((I_SimpleMacroExecute)(mySimpleMacroObj)).SMCStatus == SMCStatus.Ready)
                {
                    // Next Command
                    myIndex++;

                    // For three steps, readiness of index 2 makes myIndex 3. Since 3 > 3 is false,
                    // the macro finishes.
                    if (mySimpleMacroSettings.SimpleCommands.Count > myIndex)
                    {
                        ((I_SimpleMacroExecute)(mySimpleMacroObj)).Dispose();
                        mySimpleMacroObj = mySimpleMacroSettings.SimpleCommands[myIndex].GetCommand();
                        myParent.Logger.Info("Simple macro run: "+ ((I_SimpleMacroExecute)(mySimpleMacroObj)).CommandName);
                        ((I_SimpleMacroExecute)(mySimpleMacroObj)).Start(myParent);
                        SetButton();
                    }
                    else
                    {
                        // Finished
                        StopTimer();
                        myParent.Logger.Info("Simple macro finished");
                        SMCStatus = SMCStatus.Ready;
                    }

                    // Cleared before each early return; otherwise every later tick would return at
                    // the guard.
                    myIsCheckingStatus = false;
                    return;
                }

                // Any status other than Run or Ready, for example Abort from a move step, ends the
                // whole macro and becomes its status.
                if (((I_SimpleMacroExecute)(mySimpleMacroObj)).SMCStatus != SMCStatus.Run&&
                    ((I_SimpleMacroExecute)(mySimpleMacroObj)).SMCStatus != SMCStatus.Ready)
                {
                    // Aborted
                    myParent.Logger.Info("Simple macro canceled: "+((I_SimpleMacroExecute)(mySimpleMacroObj)).SMCStatus.ToString());
                    StopTimer();
                    ((I_SimpleMacroExecute)(mySimpleMacroObj)).Dispose();
                    SMCStatus = ((I_SimpleMacroExecute)(mySimpleMacroObj)).SMCStatus;
                    myIsCheckingStatus = false;
                    return;
                }

                if (((I_SimpleMacroExecute)(mySimpleMacroObj)).SMCStatus == SMCStatus.Run)
                {
                    // A press completes the button step; the next tick then sees Ready and
                    // advances.
                    if ((mySimpleMacroObj is SimpleButton) && (myButtonPressed))
                    {
                        ((SimpleButton)(mySimpleMacroObj)).SMCStatus = SMCStatus.Ready;
                        myUseButton = false;
                        myButtonText = "";
                        myButtonPressed = false;
                    }
                    if (mySimpleMacroObj is SimpleMessage)
                    {
                        // Reading Message also sets the SimpleMessage to Ready, so the next tick
                        // advances. myMessage keeps this text after the step ends.
                        myMessage = ((SimpleMessage)(mySimpleMacroObj)).Message;
                    }
                }
            }

            myIsCheckingStatus = false;
        }

        /// <summary>
        /// Called each time a step starts: it shows the button text only for a SimpleButton step
        /// and discards any earlier press.
        /// </summary>
        private void SetButton()
        {
            if (mySimpleMacroObj is SimpleButton)
            {
                myUseButton = true;
                
                myButtonText = ((SimpleButton)(mySimpleMacroObj)).Text;
            }
            else
            {
                myUseButton = false;
                myButtonText = "";
            }
            myButtonPressed = false;
        }

    }
}
