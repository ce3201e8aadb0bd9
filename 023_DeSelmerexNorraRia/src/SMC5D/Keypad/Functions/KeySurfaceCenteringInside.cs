using System;
using System.Threading;

namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    /// <summary>
    /// Opens the inside surface-centering dialog. When the probe succeeds, the parent's auto-move
    /// runs.
    /// </summary>
    public class KeySurfaceCenteringInside : I_KeyExecute
    {
        #region Action
        public delegate void Action();
        #endregion
        #region member
        private NorraRiaApp myParent;
        private int myIndex;
        #endregion
        #region constructor
        public KeySurfaceCenteringInside(NorraRiaApp aParent, int aIndex)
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
            // Queued to the thread pool and then invoked back on the UI thread. Execute returns
            // right away and the modal dialog opens later on the form's thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback((_) =>
            {
                myParent.Invoke(new Action(() =>
                {
                    using (Dialog.Scan.DlgSurfaceCenteringInside myDialog = new Dialog.Scan.DlgSurfaceCenteringInside(myParent))
                    {
                        myDialog.ShowDialog(myParent);

                        myParent.SetAutomatically(myDialog.ScanSuccessful);     //Auto-move ausfuehren
                    }
                }));
            }));
        }

        /// <summary>
        /// There is nothing running that could be stopped, so this always reports true.
        /// </summary>
        public bool Terminate()
        {
            return true;
        }
        #endregion
    }
}
