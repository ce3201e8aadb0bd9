/*
 * Remembers whether a dialog was maximized and its size. Size starts as Size.Empty, with width and
 * height 0, until it is set.
 */
using System;
using System.Drawing;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable()]
    public class DialogPositionSettings
    {
        private bool myViewMaximized;
        private Size mySize;
        public DialogPositionSettings() { }
        public bool ViewMaximized
        {
            get { return myViewMaximized; }
            set { myViewMaximized = value; }
        }
        public Size Size
        {
            get { return mySize; }
            set { mySize = value; }
        }
    }
}
