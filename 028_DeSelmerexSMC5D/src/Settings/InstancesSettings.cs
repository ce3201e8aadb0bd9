/*
 * Holds what InstancesManager.SetReg writes to the registry: whether only one instance may run,
 * true by default, and one serial number for each device 0 to 3.
 */
using System;

namespace De.Selmerex.SMC5D.Settings
{
    public class InstancesSettings
    {
        private Boolean mySingle = true;
        public Boolean Single
        {
            get { return mySingle; }
            set { mySingle = value; }
        }
        /// <summary>
        /// The serial numbers start empty, the same value GetSN returns when none is stored.
        /// </summary>
        private String mySN0 = "";
        private String mySN1 = "";
        private String mySN2 = "";
        private String mySN3 = "";
        #region Properties
        public String SN0
        {
            get { return mySN0; }
            set { mySN0 = value; }
        }
        public String SN1
        {
            get { return mySN1; }
            set { mySN1 = value; }
        }
        public String SN2
        {
            get { return mySN2; }
            set { mySN2 = value; }
        }
        public String SN3
        {
            get { return mySN3; }
            set { mySN3 = value; }
        }
        #endregion
    }
}
