using System;
using System.Threading;

namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    /// <summary>
    /// Sets the X and Y zero point by laser, with both flags true. No dialog and no auto-move
    /// follow.
    /// </summary>
    public class KeySetXYZeroPointPerLaser : I_KeyExecute
    {
        #region Action
        public delegate void Action();
        #endregion
        #region member
        private NorraRiaApp myParent;
        private int myIndex;
        #endregion
        #region constructor
        public KeySetXYZeroPointPerLaser(NorraRiaApp aParent, int aIndex)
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
                    myPositions.SetXYZeroPointPerLaser(true, true);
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
