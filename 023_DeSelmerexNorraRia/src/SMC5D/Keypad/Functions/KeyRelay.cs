/*
 * Keypad function that toggles one output pin. Execute reads the pin's current state from the
 * controller and writes the inverse, so the key stays in step even if the output was switched
 * elsewhere. A relay marked as spindle is switched off with speed 0 and on with the configured
 * spindle speed; for the main spindle pin an optional input check must pass first. Controller
 * errors are caught and shown as an emergency error.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using System.Windows.Forms;

    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Move;

    public class KeyRelay : I_KeyExecute
    {

        private NorraRiaApp myParent = null;

        private Switch mySwitch = null;

        private int myIndex;

        private Output myPin;

        /// <summary>
        /// Set only by the four-argument constructor; the other constructor leaves it false, which
        /// makes a plain on/off relay.
        /// </summary>
        private bool myIsSpindle = false;

        /// <summary>
        /// Holds the target state computed in Execute; the initial value is overwritten before it
        /// is used.
        /// </summary>
        private bool myOn = true;

        /// <summary>
        /// KeyRelay
        /// </summary>
        public KeyRelay(NorraRiaApp aParent, Output aPin, bool aIsSpindle, int aIndex)
        {
            myParent = aParent;
            mySwitch = new Switch(myParent.Document.Connector);
            myIndex = aIndex;
            myPin = aPin;
            myIsSpindle = aIsSpindle;
        }
       
        /// <summary>
        /// KeyRelay
        /// </summary>
        public KeyRelay(NorraRiaApp aParent, Output aPin, int aIndex)
        {
            myParent = aParent;
            mySwitch = new Switch(myParent.Document.Connector);
            myIndex = aIndex;
            myPin = aPin;
        }
      
        public bool IsIndex(int aIndex)
        {
            if (myIndex == aIndex)
            {
                return true;
            }

            return false;
        }

        public void Execute()
        {
            try
            {
                // The current hardware state is read on every press instead of trusting a stored
                // flag.
                myOn = mySwitch.IsOutputOn(myPin, Module.SMC5DMod0InOut);
                myOn = !myOn;

                if (!myIsSpindle)
                {
                    mySwitch.SetPin(myPin, Module.SMC5DMod0InOut, myOn);
                }
                else
                {
                    // Switching the spindle off needs no check and passes speed 0.
                    if (!myOn)
                    {
                        mySwitch.SetPin(myPin, Module.SMC5DMod0InOut, myOn, 0);
                        return;
                    }
                    else
                    {
                        // The check applies only when this key drives the configured spindle pin
                        // and the check option is on. If the check input is not active, taking its
                        // invert setting into account, the spindle stays off and a message is
                        // shown.
                        if ((myPin == myParent.Document.Settings.SMC.Spindle) && myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindleCheckOn)
                        {
                            if (!mySwitch.IsInputOn(myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheck, myParent.Document.Settings.SMC.AutoToolChangeSettings.RelaySpindelCheckInvert))
                            {
                                myParent.ShowOK("norraRia_170", 170, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Switched on with the spindle speed from the motor level settings.
                        mySwitch.SetPin(myPin, Module.SMC5DMod0InOut, myOn, myParent.Document.Settings.MotorLevel.SpindleSpeed);
                    }
                }
            }
            catch (SMCException anException)
            {
                // An SMCException from any read or write ends the press, and the user sees the
                // exception's status.
                myParent.ShowEnergencyError("Relay (key) canceled", anException.Status);
            }
        }

        public bool Terminate()
        {
            return true;
        }


    }
}
