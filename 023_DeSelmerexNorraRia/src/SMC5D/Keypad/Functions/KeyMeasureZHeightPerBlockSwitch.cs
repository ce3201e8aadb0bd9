/*
 * Opens the DlgSingleZBlockSurface scan dialog modally over the parent and passes its
 * ScanSuccessful result to the parent's SetAutomatically. The work is queued on the thread pool
 * and routed through the parent's Invoke, so Execute returns before the dialog appears. IsIndex
 * matches only the constructor's index.
 */
using System;
using System.Threading;

namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    public class KeyMeasureZHeightPerBlockSwitch : I_KeyExecute
    {
        #region Action
        /// <summary>
        /// Nested delegate type: inside this class, new Action(...) binds to it and not to
        /// System.Action.
        /// </summary>
        public delegate void Action();
        #endregion
        #region member
        private NorraRiaApp myParent;
        private int myIndex;
        #endregion
        #region constructor
        public KeyMeasureZHeightPerBlockSwitch(NorraRiaApp aParent, int aIndex)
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
            ThreadPool.QueueUserWorkItem(new WaitCallback((_) =>
            {
                myParent.Invoke(new Action(() =>
                {
                    using (Dialog.Scan.DlgSingleZBlockSurface myDialog = new Dialog.Scan.DlgSingleZBlockSurface(myParent))
                    {
                        myDialog.ShowDialog(myParent);

                        // ScanSuccessful is read while the dialog is still alive, before the using
                        // block disposes it.
                        myParent.SetAutomatically(myDialog.ScanSuccessful);     //Auto-move ausfuehren
                    }
                }));
            }));
        }

        /// <summary>
        /// Always true; an open dialog is left as it is.
        /// </summary>
        public bool Terminate()
        {
            return true;
        }
        #endregion
    }
}
