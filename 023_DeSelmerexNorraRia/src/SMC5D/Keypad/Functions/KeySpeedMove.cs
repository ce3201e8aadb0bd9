/*
 * Keypad function that steps the manual-move speed selection to the next entry of the Speeds flag
 * array, wrapping from the last entry back to the first. It moves the single true flag forward and
 * updates the speed radio control on the UI thread. It then shows the chosen speed in a modal info
 * dialog, numbered from one. The work runs under a lock, so two presses on this instance from
 * different threads cannot shift the flags at the same time.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using De.Selmerex.NorraRia.Dialog.Info;
    using System.Windows.Forms;

    /// <summary>
    /// Zum schnellen nacheinnanderschalten der Gechwindigkeiten
    /// </summary>
    public class KeySpeedMove : I_KeyExecute
    {
        private NorraRiaApp myParent = null;

        private int myIndex = -1;

        /// <summary>
        /// KeySpeedMove
        /// </summary>
        public KeySpeedMove(NorraRiaApp aParent, int aIndex)
        {
            myParent = aParent;
            myIndex = aIndex;;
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
        /// Per-instance lock guarding the read-modify-write of the Speeds flags.
        /// </summary>
        private object ThisLock = new object();

        public void Execute()
        {
            lock (ThisLock)
            {
                int theSelectIndex = -1;

                bool found = false;
                // The first true flag is cleared and its successor is set. With four speeds and
                // index 1 selected, the result is index 2; from index 3 it wraps to 0. Only the
                // first true entry moves, because the loop stops there.
                for (int i = 0; i < myParent.Document.Settings.ManualMove.Speeds.Length; i++)
                {
                    if (myParent.Document.Settings.ManualMove.Speeds[i])
                    {
                        found = true;

                        myParent.Document.Settings.ManualMove.Speeds[i] = false;
                        if (i < myParent.Document.Settings.ManualMove.Speeds.Length - 1)
                        {
                            myParent.Document.Settings.ManualMove.Speeds[i + 1] = true;
                            theSelectIndex = i + 1;
                            break;
                        }
                        else
                        {
                            myParent.Document.Settings.ManualMove.Speeds[0] = true;
                            theSelectIndex = 0;
                            break;
                        }
                    }
                }

                // falls gar nichts ausgewählt wurde, wählen wir die zweite Geschwindigkeit aus.
                if (!found)
                {
                    // Index 1 is the second entry, so the array needs at least two entries on this
                    // path.
                    myParent.Document.Settings.ManualMove.Speeds[1] = true;
                    theSelectIndex = 1;
                }

                if (theSelectIndex != -1)
                {
                    // The radio control is updated asynchronously through BeginInvoke when called
                    // off the UI thread, but the dialog below uses blocking Invoke. Execute
                    // therefore returns only after the dialog is closed, and the lock is held
                    // meanwhile, so a further press waits.
                    if (myParent.InvokeRequired)
                    {
                        myParent.BeginInvoke((MethodInvoker)delegate()
                        {
                            myParent.ManualMoveControl.SpeedControl.SelectedRadioIndex = theSelectIndex;
                        });
                    }
                    else
                    {
                        myParent.ManualMoveControl.SpeedControl.SelectedRadioIndex = theSelectIndex;
                    }
                }

                // Die Anzeige von Fenstern muss im Hauptthread der Main Form erfolgen.
                if (myParent.InvokeRequired)
                {
                    myParent.Invoke((MethodInvoker)delegate()
                    {
                        // Shows the one-based number: selected index 2 appears as "[ 3 ]".
                        new DlgFormSpeedInfo(myParent, "[ " + (theSelectIndex + 1).ToString() + " ]").ShowDialog(myParent);
                    });
                }
                else
                {
                    new DlgFormSpeedInfo(myParent, "[ " + (theSelectIndex + 1).ToString() + " ]").ShowDialog(myParent);
                }
            }
        }

        public bool Terminate()
        {
            return true;
        }
    }
}
