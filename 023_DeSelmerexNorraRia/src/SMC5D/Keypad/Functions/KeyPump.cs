/*
 * Keypad function that toggles the pump output through a ManualMove. The state is kept in myOn
 * rather than read from the controller, so each press inverts the command sent by the previous
 * press.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Move;

    public class KeyPump : I_KeyExecute
    {

        private NorraRiaApp myParent = null;

        private ManualMove myManualMove = null;

        private int myIndex;

        /// <summary>
        /// Value sent on the next press; starts true, so the first Execute switches the pump on.
        /// </summary>
        private bool myOn = true;

        /// <summary>
        /// KeyPump
        /// </summary>
        public KeyPump(NorraRiaApp aParent, int aIndex)
        {

            myParent = aParent;
            myManualMove = new ManualMove(myParent.Document.Connector);
            myIndex = aIndex;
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
            myManualMove.SetPin(myParent.Document.Settings.SMC.Pump, Module.SMC5DMod0InOut, myOn);
            // Flipped after the write, so the following press sends the opposite value.
            myOn = !myOn;
        }

        public bool Terminate()
        {
            return true;
        }


    }
}
