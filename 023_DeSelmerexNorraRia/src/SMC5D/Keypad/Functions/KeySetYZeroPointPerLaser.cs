using System;
using System.Threading;

namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    /// <summary>
    /// Sets only the Y zero point by laser: the first flag is false and the second is true.
    /// </summary>
    public class KeySetYZeroPointPerLaser : I_KeyExecute
    {
        #region Action
        public delegate void Action();
        #endregion
        #region member
        private NorraRiaApp myParent;
        private int myIndex;
        #endregion
        #region constructor
        public KeySetYZeroPointPerLaser(NorraRiaApp aParent, int aIndex)
        {
            myParent = aParent;
            myIndex = aIndex;
        }
        #endregion
        #region public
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
            // Queued, then run on the UI thread, so Execute returns before the zero point is set.
            ThreadPool.QueueUserWorkItem(new WaitCallback((_) =>
            {
                myParent.Invoke(new Action(() =>
                {
                    Creator.Settings.MachinePositions myPositions = new Creator.Settings.MachinePositions(myParent);
                    myPositions.SetXYZeroPointPerLaser(false, true);
                }));
            }));
        }

        /// <summary>
        /// There is nothing to stop, so this always reports true.
        /// </summary>
        public bool Terminate()
        {
            return true;
        }
        #endregion
    }
}
