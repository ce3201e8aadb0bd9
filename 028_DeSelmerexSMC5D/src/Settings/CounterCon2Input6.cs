/*
 * Holds a single on/off switch, kept in a plain field that starts as false.
 */
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;

namespace De.Selmerex.SMC5D.Settings
{
    public class CounterCon2Input6
    {
        private bool myOn = false;
        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }

    }
}
