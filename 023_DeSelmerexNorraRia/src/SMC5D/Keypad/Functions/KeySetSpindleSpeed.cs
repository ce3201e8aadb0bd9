/*
 * Keypad function with a fixed direction. Each press calls SetPin on the configured spindle output
 * with the on flag true and the key's plus or minus flag, which is chosen at construction.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using De.Selmerex.SMC5D.Basics;

    /// <summary>
    /// Spindeldrehzahl sofort ändern
    /// </summary>
    public class KeySetSpindleSpeed : I_KeyExecute
    {

        private NorraRiaApp myParent = null;

        private bool myPlus = true;

        private int myIndex = -1;

        private Switch mySwitch = null;

        /// <summary>
        /// KeySetSpindleSpeed
        /// </summary>
        public KeySetSpindleSpeed(NorraRiaApp aParent, int aIndex, bool aPlus)
        {
            myParent = aParent;
            myIndex = aIndex;
            myPlus = aPlus;
        }

        public void Execute()
        {
            // The Switch is created on the first press rather than in the constructor, and is
            // reused afterwards.
            if (mySwitch == null)
            {
                mySwitch = new Switch(myParent.Document.Connector);
            }

            // The on flag is always true, so this key never switches the spindle off.
            mySwitch.SetPin(myParent.Document.Settings.SMC.Spindle, Module.SMC5DMod0InOut, true, myPlus);
        }

        public bool Terminate()
        {
            return true;
        }

        public bool IsIndex(int aIndex)
        {
            if (myIndex == aIndex)
            {
                return true;
            }

            return false;
        }



    }
}
