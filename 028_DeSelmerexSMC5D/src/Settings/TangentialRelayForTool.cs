/*
 * Pairs a tool number with an output pin and a wait value, each kept in a field behind a plain
 * property.
 */
using System.Windows.Forms.VisualStyles;
using Microsoft.Win32;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Settings
{
    public class TangentialRelayForTool
    {

        /// <summary>
        /// As a byte, the tool number ranges from 0 to 255 and defaults to 0.
        /// </summary>
        private byte myTool  = 0;
        public byte Tool
        {
             get { return myTool; }
             set { myTool = value; }
        }

        private Output  myOutput  = Output.Con3Pin10;
        public Output Output
        {
            get { return myOutput; }
            set { myOutput = value; }
        }

        private short myWait = 0;
        public short Wait 
        {
            get { return myWait; }
            set { myWait = value; }
        }
    }
}
