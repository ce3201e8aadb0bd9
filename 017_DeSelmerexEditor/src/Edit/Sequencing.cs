/*
 * Abstract base for work-sequencing features. It gives subclasses the editor and an on/off state
 * whose setter also writes the value to the editor's WorkSequencing setting, so both stay equal.
 */
namespace De.Selmerex.Editor.Edit
{
    public abstract class Sequencing
    {
        private CncEditor myCncEditor;
        private bool myIsOn;

        public Sequencing(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        protected CncEditor CncEditor
        {
            get
            {
                return myCncEditor;
            }
        }

        public bool IsOn
        {
            get
            {
                return myIsOn;
            }

            protected set
            {
                myIsOn = value;
                myCncEditor.Settings.WorkSequencing.On = value;
            }
        }
    }
}
