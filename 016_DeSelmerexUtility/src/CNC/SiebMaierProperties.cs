using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace De.Selmerex.Utility.CNC
{
    /// <summary>
    /// Settings for reading SM5 files.
    /// </summary>
    [Serializable]
    public class SiebMaierProperties
    {
        //für alle files im Standard, auch im Fall das kein M5 gefunden wird.
        private bool myAlways5SiebMaier=false;

        //in inch oder mm, 1 Buchst. entspricht 1/400 inch, sonst mm
        private double myUnit = 0.02539999969303608;

        //zeigt den Dialog immer im Fall, das SM5 nicht richtig mit der Maschine zusammenpassen.
        private bool myViewPropertiesDialog = true;

        public SiebMaierProperties()
        {
        }


        /// <summary>
        /// für alle files im Standard, auch im Fall das kein M5 gefunden wird.
        /// </summary>
        public bool Always5SiebMaier
        {
            get
            {
                return myAlways5SiebMaier;
            }
            set
            {
                myAlways5SiebMaier = value;
            }
        }

        /// <summary>
        /// in inch oder mm
        /// </summary>
        public double Unit
        {
            get
            {
                return myUnit;
            }
            set
            {
                myUnit = value;
            }
        }

        /// <summary>
        /// zeigt den Dialog immer im Fall, das SM5 nicht richtig mit der Maschine zusammenpassen.
        /// </summary>
        public bool ViewPropertiesDialog
        {
            get
            {
                return myViewPropertiesDialog;
            }
            set
            {
                myViewPropertiesDialog = value;
            }
        }


    }
}
