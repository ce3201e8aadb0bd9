/*
 * Keypad function that moves the machine to its park point. Execute refuses when referencing is
 * required but not done. Otherwise it turns the configured park axis sequence into six per-axis
 * flags and passes them to a Location created in the constructor. Terminate aborts that same
 * Location, so another key can stop a running park move.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Move;
    using De.Selmerex.NorraRia.SMC5D.Positions;

    public class KeyMoveParkPoint : I_KeyExecute
    {

        private NorraRiaApp myParent = null;

        private Location myLocation = null;

        /// <summary>
        /// Key index matched by IsIndex; the constructor without an index leaves it at -1, which
        /// IsIndex matches only for -1.
        /// </summary>
        private int myIndex = -1;

        /// <summary>
        /// KeyMoveParkPoint
        /// </summary>
        public KeyMoveParkPoint(NorraRiaApp aParent, int aIndex)
        {
            myParent = aParent;
            myIndex = aIndex;
            // One Location per key instance, kept so Terminate can abort the move that Execute
            // started.
            myLocation = new Location(myParent, true, true);
        }

        /// <summary>
        /// KeyMoveParkPoint
        /// </summary>
        public KeyMoveParkPoint(NorraRiaApp aParent)
        {
            myParent = aParent;
            myLocation = new Location(myParent, true, true);
        }


        public void Execute()
        {
            // Blocked only when the settings demand a referenced machine and the connector has no
            // reference yet; the user gets a message and nothing moves.
            if (!myParent.Document.Connector.ReferenceCreated && myParent.Document.Settings.Check.Referenced)
            { 
                 myParent.ShowOK("norraRia_77",77, System.Windows.Forms.MessageBoxIcon.Asterisk);
                 return;
            }

            // Each axis letter is looked up in the park sequence setting; an axis not listed stays
            // false and is not moved.
            bool z = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "Z"))
            {
                z = true;
            }

            bool x = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "X"))
            {
                x = true;
            }

            bool y = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "Y"))
            {
                y = true;
            }

            bool a = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "A"))
            {
                a = true;
            }

            bool b = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "B"))
            {
                b = true;
            }

            bool c = false;
            if (myParent.Document.Settings.Location.IsMoveAxis(myParent.Document.Settings.Location.ParkMoveAxisSequence, "C"))
            {
                c = true;
            }

            // The seventh argument is false here, whereas the park follow-up in KeyReference
            // passes true for every argument.
            myLocation.MovePark(x, y, z, a, b, c, false);
        }


        public bool Terminate()
        {
            // Both constructors create a Location, so this aborts it and reports true; false would
            // mean no Location exists.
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
