/*
 * Holds three serializable flags: DelInputDrills and Points start as true, and CopyTools starts as
 * false.
 */
using System;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable()]
    public class DrillConverterSettings
    {
        /// <summary>
        /// Each flag is a plain field-backed property whose setter stores the value with no other
        /// effect.
        /// </summary>
        private bool myDelInputDrills = true;
        public bool DelInputDrills
        {
            get
            {
                return myDelInputDrills;
            }
            set
            {
                myDelInputDrills = value;
            }
        }
        private bool myPoints = true;
        public bool Points
        {
            get
            {
                return myPoints;
            }
            set
            {
                myPoints = value;
            }
        }

        /// <summary>
        /// Unlike the other two flags, this one starts as false.
        /// </summary>
        private bool myCopyTools = false;
        public bool CopyTools
        {
            get
            {
                return myCopyTools;
            }
            set
            {
                myCopyTools = value;
            }
        }
    }
}
