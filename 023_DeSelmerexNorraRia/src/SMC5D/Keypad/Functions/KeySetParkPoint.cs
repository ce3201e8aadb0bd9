/*
 * Keypad function that stores the current position as the new park point by calling
 * MachinePositions.SetNewParkPoint on each press. It keeps no state between presses, and Terminate
 * has nothing to stop and returns true.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.NorraRia.Creator.Settings;

    public class KeySetParkPoint : I_KeyExecute
    {
        private NorraRiaApp myParent = null;

        private int myIndex = -1;

        /// <summary>
        /// KeySetParkPoint.
        /// </summary>
        public KeySetParkPoint(NorraRiaApp aParent, int aIndex)
        {
            myParent = aParent;
            myIndex = aIndex;
           
        }

        public void Execute()
        {
            // A new MachinePositions is built for each press, so nothing is cached between
            // presses.
            MachinePositions aPositions = new MachinePositions(myParent);
            aPositions.SetNewParkPoint();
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
