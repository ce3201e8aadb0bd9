/*
 * Keypad function that stops the other keys. Each press calls Terminate on every entry of the
 * shared function list, in list order, and ignores the results.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using System.Collections;

    public class KeyTerminator : I_KeyExecute
    {

        private ArrayList myFunctionList;

        private int myIndex;

        public KeyTerminator(ArrayList aFunctionList, int aIndex)
        {
            myFunctionList = aFunctionList;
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
            for (int i = 0; i < myFunctionList.Count; i++)
            {
                // Every entry must implement I_KeyExecute; otherwise the cast throws and the
                // remaining entries are skipped.
                I_KeyExecute aKeyFunction = (I_KeyExecute)myFunctionList[i];
                aKeyFunction.Terminate();
            }
        }

        public bool Terminate()
        {
            return true;

        }
    }
}
