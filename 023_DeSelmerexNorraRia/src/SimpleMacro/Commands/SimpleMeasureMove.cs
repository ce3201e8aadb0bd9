/*
 * Macro step that runs a measuring move and mirrors its progress. Start creates a Location,
 * subscribes to its status event and calls MoveMeasure with a Group of type Vectors. Each event
 * copies Location.Status into SMCStatus, which SimpleMacroExe polls. Abort forwards to the
 * Location, and Dispose removes the subscription.
 */
using De.Selmerex.NorraRia.Attributes;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro.Commands
{
    public class SimpleMeasureMove : I_SimpleMacroExecute
    {
        private NorraRiaApp myParent;
        private Location myLocation;

        public void Start(NorraRiaApp aParent)
        {
            // Set before the move so that the runner sees Run until the first status event
            // arrives.
            SMCStatus =  SMCStatus.Run;
            myParent = aParent;
            myLocation = new Location(myParent, true);
            // Subscribed before MoveMeasure so that status events raised once the move starts
            // reach this step.
            myLocation.OnStatusEventHandler += new Location.StatusEventHandler(TheLocation_OnStatusEventHandler);
            SMC5D.Mill.Group aGroup = new SMC5D.Mill.Group();
            aGroup.Type = SMC5D.Mill.Group.GroupType.Vectors;
            myLocation.MoveMeasure(true,true,true,true,true,true,true,aGroup,false);
        }

        [MyDisplayName("Property_Description")]
        public string Description { get; set; }

        private void TheLocation_OnStatusEventHandler(object source, Events.StatusEventArgs e)
        {
            // The step's status is whatever Location reports; any value other than Run or Ready
            // makes the runner end the macro.
            SMCStatus = myLocation.Status;
        }

        [Browsable(false)]
        [XmlIgnore]
        public SMCStatus SMCStatus { get; protected set; }

        public void Abort()
        {
            // Abort before Start has nothing to stop, because myLocation is still null.
            if (myLocation!=null)
            {
                myLocation.Abort();
            }
        }

        public void Dispose()
        {
            // Only detaches the handler; after this, status changes from the Location no longer
            // update SMCStatus.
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
                return "MeasureMove";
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
                myValue=value;
            }
        }
        private bool myValue=true;
    }
}
