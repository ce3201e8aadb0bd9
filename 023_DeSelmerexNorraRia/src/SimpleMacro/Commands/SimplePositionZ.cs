/*
 * Macro command that moves the Z axis to position Z at Speed. Start creates a StepList from the
 * connector's global position and settings, appends one Z step, and has a new Location carry it
 * out. Status events from that Location are written into SMCStatus. Abort and Dispose apply to the
 * Location from the latest Start, and do nothing before Start has run.
 */
using De.Selmerex.NorraRia.Attributes;
using De.Selmerex.NorraRia.Events;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro.Commands
{
    [Serializable()]
    public class SimplePositionZ : I_SimpleMacroExecute
    {
        private NorraRiaApp myParent;

        [MyDisplayName("Property_Description")]
        public string Description { get; set; }

        private decimal mySpeed = decimal.Zero;
        [MyDisplayName("Property_Speed")]
        public decimal Speed
        {
            get
            {
                return mySpeed;
            }
            set
            {
                mySpeed = value;
            }
        }
        public decimal Z { get; set; } = decimal.Zero;

        private Location myLocation;
        public void Start(NorraRiaApp aParent)
        {
            // Run comes first, so that any status raised while Move runs replaces it.
            SMCStatus = SMCStatus.Run;

            myParent = aParent;

            var steps = new StepList(myParent.Document.Connector.GlobPosition,
                myParent.Document.Connector.SMCSettings);
            // Z and Speed are decimals converted to double, both zero by default.
            steps.AddZ((double)Z, (double)Speed);

            myLocation = new Location(myParent, true);
            myLocation.OnStatusEventHandler += TheLocation_OnStatusEventHandler;
            myLocation.Move(steps);
        }

        private void TheLocation_OnStatusEventHandler(object source, StatusEventArgs e)
        {
            SMCStatus = myLocation.Status;
        }

        /// <summary>
        /// XmlIgnore keeps this runtime value out of saved macros, and Browsable(false) hides it in
        /// property grids.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public SMCStatus SMCStatus { get; protected set; }
        public void Abort()
        {
            if (myLocation != null)
            {
                myLocation.Abort();
            }
        }

        public void Dispose()
        {
            if (myLocation != null)
            {
                myLocation.OnStatusEventHandler -= TheLocation_OnStatusEventHandler;
            }
        }

        [Browsable(false)]
        public string CommandName
        {
            get
            {
                return "MoveToPositionZ";
            }
        }

        [Browsable(false)]
        public bool Value
        {
            get
            {
                return myValue;
            }
            set
            {
                myValue = value;
            }
        }
        private bool myValue = true;
    }
}
