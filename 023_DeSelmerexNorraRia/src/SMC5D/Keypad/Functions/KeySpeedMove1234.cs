/*
 * Keypad function that selects one fixed manual-move speed, 0 to 3, given at construction. Execute
 * moves the work onto the UI thread when needed. ExecuteBInvoke then makes exactly that entry of
 * the first four Speeds flags true, optionally shows the speed in a modal info dialog and sets the
 * speed radio control to the same index. Unlike KeySpeedMove, the dialog shows the zero-based
 * number and appears only when ShowSpeedInfo is set.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using System;
    using System.Windows.Forms;

    using De.Selmerex.NorraRia.Dialog.Info;

    /// <summary>
    /// Setzt für die Achsen direkt die Geschwindigkeit
    /// </summary>
    public class KeySpeedMove1234 : I_KeyExecute
    {
        private NorraRiaApp myParent = null;

        private int myIndex = -1;

        /// <summary>
        /// Zero-based speed index; the constructor always overwrites the default 3.
        /// </summary>
        private byte mySpeed = 3;

        /// <summary>
        /// KeySpeedMove1234
        /// </summary>
        public KeySpeedMove1234(NorraRiaApp aParent, int aIndex, byte aSpeed)
        {
            myParent = aParent;
            myIndex = aIndex;
            mySpeed = aSpeed;
        }

        public bool IsIndex(int aIndex)
        {
            if (myIndex == aIndex)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Per-instance lock, so overlapping calls on one key run one after another.
        /// </summary>
        private object LockThis = new object();

        public void Execute()
        {
            // From a worker thread the call returns at once, and the selection happens later on
            // the UI thread through BeginInvoke.
            if (myParent.InvokeRequired)
            {
                myParent.BeginInvoke(new Action(ExecuteBInvoke));
            }
            else
            {
                ExecuteBInvoke();
            }
        }

        private void ExecuteBInvoke()
        {
            lock (LockThis)
            {

                // A speed above 3 matches no case, leaves the flags unchanged and shows no dialog;
                // the range check below then also skips the radio update.
                switch (mySpeed)
                {
                    case 0:
                        {
                            // All four flags are written so that exactly one of them stays true;
                            // any entries beyond index 3 are left as they were.
                            myParent.Document.Settings.ManualMove.Speeds[0] = true;
                            myParent.Document.Settings.ManualMove.Speeds[1] = false;
                            myParent.Document.Settings.ManualMove.Speeds[2] = false;
                            myParent.Document.Settings.ManualMove.Speeds[3] = false;
                            // The dialog is modal, so the radio control is updated only after it
                            // is closed, and the lock is held until then.
                            if (myParent.Document.Settings.ManualMove.ShowSpeedInfo)
                            {
                                new De.Selmerex.NorraRia.Dialog.Info.DlgFormSpeedInfo(myParent, "[ 0 ]").ShowDialog(myParent);
                            }
                            break;
                        }
                    case 1:
                        {
                            myParent.Document.Settings.ManualMove.Speeds[0] = false;
                            myParent.Document.Settings.ManualMove.Speeds[1] = true;
                            myParent.Document.Settings.ManualMove.Speeds[2] = false;
                            myParent.Document.Settings.ManualMove.Speeds[3] = false;
                            if (myParent.Document.Settings.ManualMove.ShowSpeedInfo)
                            {
                                new De.Selmerex.NorraRia.Dialog.Info.DlgFormSpeedInfo(myParent, "[ 1 ]").ShowDialog(myParent);
                            }
                            break;
                        }
                    case 2:
                        {
                            myParent.Document.Settings.ManualMove.Speeds[0] = false;
                            myParent.Document.Settings.ManualMove.Speeds[1] = false;
                            myParent.Document.Settings.ManualMove.Speeds[2] = true;
                            myParent.Document.Settings.ManualMove.Speeds[3] = false;
                            if (myParent.Document.Settings.ManualMove.ShowSpeedInfo)
                            {
                                new De.Selmerex.NorraRia.Dialog.Info.DlgFormSpeedInfo(myParent, "[ 2 ]").ShowDialog(myParent);
                            }
                            break;
                        }
                    case 3:
                        {
                            myParent.Document.Settings.ManualMove.Speeds[0] = false;
                            myParent.Document.Settings.ManualMove.Speeds[1] = false;
                            myParent.Document.Settings.ManualMove.Speeds[2] = false;
                            myParent.Document.Settings.ManualMove.Speeds[3] = true;
                            if (myParent.Document.Settings.ManualMove.ShowSpeedInfo)
                            {
                                new De.Selmerex.NorraRia.Dialog.Info.DlgFormSpeedInfo(myParent, "[ 3 ]").ShowDialog(myParent);
                            }
                            break;
                        }
                }

                // A byte is never negative, so this test only excludes values above 3, the same
                // values no case handles.
                if ((mySpeed >= 0) && (mySpeed <= 3))
                {
                    // When reached through Execute this already runs on the UI thread, so the
                    // direct assignment is the usual path; the BeginInvoke branch covers a direct
                    // call from another thread.
                    if (myParent.InvokeRequired)
                    {
                        myParent.BeginInvoke((MethodInvoker)delegate()
                            {
                                myParent.ManualMoveControl.SpeedControl.SelectedRadioIndex = mySpeed;
                            });
                    }
                    else
                    {
                        myParent.ManualMoveControl.SpeedControl.SelectedRadioIndex = mySpeed;
                    }
                }
            }
        }

        /// <summary>
        /// Nothing runs in the background here, so there is nothing to stop.
        /// </summary>
        public bool Terminate()
        {
            return true;
        }
    }
}
