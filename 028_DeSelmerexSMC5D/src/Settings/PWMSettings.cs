/*
 * Holds one flag behind a plain property; a new instance starts with PotentiometerDisConnected set
 * to true.
 */
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;

namespace De.Selmerex.SMC5D.Settings
{
    public class PWMSettings
    {
        private bool myPotentiometerDisConnected = true;
        public bool PotentiometerDisConnected
        {
            get { return myPotentiometerDisConnected; }
            set { myPotentiometerDisConnected = value; }
        }
    }
}
