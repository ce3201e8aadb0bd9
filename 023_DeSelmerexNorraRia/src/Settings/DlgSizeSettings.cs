/*
 * Holds a dialog's width and height as two ints and converts them to and from a
 * System.Drawing.Size; both stay -1 until set, so Get then returns a Size of -1 by -1.
 */
using System.Drawing;

namespace De.Selmerex.NorraRia.Settings
{
    public class DlgSizeSettings
    {

        private int myWith = -1;
        public int With
        {
            get
            {
                return myWith;
            }
            set
            {
                myWith = value;
            }
        }
        private int myHeight = -1;
        public int Heigh
        {
            get
            {
                return myHeight;
            }
            set
            {
                myHeight = value;
            }
        }

        public Size Get()
        {
            return new Size(With, Heigh);
        }

        public void Set(Size aSize)
        {
            With = aSize.Width;
            Heigh = aSize.Height;
        }

    }
}
