/*
 * Keypad function that moves the machine to its zero point. It mirrors the park key: a reference
 * check comes first, then six axis flags are taken from the zero move axis sequence and passed to
 * MoveZero on a Location kept for the key's lifetime. Terminate aborts that Location, which lets a
 * terminator key stop the move.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Move;
    using De.Selmerex.NorraRia.SMC5D.Positions;

    public class KeyMoveZeroPoint : I_KeyExecute
    {

        private NorraRiaApp myParent = null;

        private Location myLocation = null;

        /// <summary>
        /// Index compared by IsIndex; left at -1 when the index-free constructor is used.
        /// </summary>
        private int myIndex = -1;

        /// <summary>
        /// KeyMoveZeroPoint
        /// </summary>
        public KeyMoveZeroPoint(NorraRiaApp aParent, int aIndex)
        {
            myParent = aParent;
            myIndex = aIndex;
            // The Location outlives Execute so that Terminate can reach and abort the move in
            // progress.
            myLocation = new Location(myParent, true, true);
        }

        /// <summary>
        /// KeyMoveZeroPoint
        /// </summary>
        public KeyMoveZeroPoint(NorraRiaApp aParent)
        {
            myParent = aParent;
            myLocation = new Location(myParent, true, true);
        }


        public void Execute()
        {
            // The move is refused only if referencing is enforced by the settings and the
            // connector reports no reference; a message is shown instead.
            if (!myParent.Document.Connector.ReferenceCreated && myParent.Document.Settings.Check.Referenced)
            { 
                 myParent.ShowOK("norraRia_77",77, System.Windows.Forms.MessageBoxIcon.Asterisk);
                 return;
            }
            
            // An axis moves only if its letter appears in the zero move sequence setting; missing
            // letters leave the flag false.
            bool z = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "Z"))
            {
                z = true;
            }

            bool x = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "X"))
            {
                x = true;
            }

            bool y = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "Y"))
            {
                y = true;
            }

            bool a = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "A"))
            {
                a = true;
            }

            bool b = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "B"))
            {
                b = true;
            }

            bool c = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ZeroMoveAxisSequence, "C"))
            {
                c = true;
            }

            // Only the listed axes are passed as true; the final false differs from KeyReference,
            // which calls MoveZero with a single true argument.
            myLocation.MoveZero(x, y, z, a, b, c, false);
        }

        public bool Terminate()
        {
            // A Location always exists after construction, so this path aborts it and returns
            // true.
            if (myLocation != null)
            {
                myLocation.Abort();
                return true;
            }

            return false;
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
