/*
 * Key action that toggles the spindle output pin of the SMC5D module, matched to a key by its
 * index.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    public class KeySpindle : I_KeyExecute
    {
        private NorraRiaApp myParent;
        private int myIndex;
        /// <summary>
        /// Created on the first Execute from the document's connector, then reused by later calls.
        /// </summary>
        private Switch mySwitch;

        public KeySpindle(  NorraRiaApp aParent, int aIndex)
        {
            this.myParent = aParent;
            this.myIndex  = aIndex;
        }
        public bool IsIndex(int aIndex)
        {
            if (this.myIndex == aIndex)
            {
                return true;
            }

            return false;
        }
        public void Execute()
        {
            if (this.mySwitch == null)
            {
                this.mySwitch = new Switch(this.myParent.Document.Connector);
            }

            // Reads the pin's current output state and writes its inverse, so each call flips the
            // spindle on or off.
            this.mySwitch.SetPin(myParent.Document.Settings.SMC.Spindle, Module.SMC5DMod0InOut, !this.mySwitch.IsOutputOn(myParent.Document.Settings.SMC.Spindle, Module.SMC5DMod0InOut));
        }
        public bool Terminate()
        {
            return true;
        }

    }
}
