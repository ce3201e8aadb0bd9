#region Import

using System;
using De.Selmerex.SMC5D.Core;

#endregion

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Monitors an input for changes
    /// </summary>
    public class StatusMonitor
    {
        private Connector myConnector;
        private Input myInput;
        private bool myIsOn;
        private bool myIsChanged;
        private bool myIsStarted = false;

        /// <summary>
        /// Ctor
        /// </summary>
        public StatusMonitor(Connector aConnector)
        {
            myConnector = aConnector;
        }


        /// <summary>
        /// Input Changed From Connector
        /// </summary>
        /// <param name="aConnector">Connector Instance</param>
        private void Connector_InputChanged(object aConnector)
        {
            // This compares against the state captured in Start. The handler unsubscribes itself
            // after the first change, so later flips are not seen.
            if (myConnector.IsInputOn(myInput, false) != myIsOn)
            {
                myIsChanged = true;
                myConnector.InputChanged -= Connector_InputChanged;
            }
        }


        /// <summary>
        /// Start Monitoring
        /// </summary>
        /// <param name="aInput">Input Name</param>
        public void Start(Input aInput)
        {
            myInput = aInput;
            myIsChanged = false;
            myIsOn = myConnector.IsInputOn(aInput, false);

            // The guard prevents a second subscription when Start is called again before
            // IsChanged.
            if (myIsStarted == false)
            {
                myConnector.InputChanged += Connector_InputChanged;
                myIsStarted = true;
            }
        }


        /// <summary>
        /// Is Monitored Input Changed?
        /// </summary>
        public Boolean IsChanged()
        {
            // Reading the result ends monitoring, so Start must be called again for the next
            // check.
            myConnector.InputChanged -= Connector_InputChanged;
            myIsStarted = false;
            return this.myIsChanged;
        }
    }
}
