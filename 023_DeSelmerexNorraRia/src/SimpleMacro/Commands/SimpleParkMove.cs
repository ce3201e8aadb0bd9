/*
 * Macro step that runs a park move. It follows the same pattern as SimpleMeasureMove: Start
 * creates a Location, subscribes to its status event and calls MovePark with the six axis flags.
 * Each event copies Location.Status into SMCStatus for the runner to poll. Abort forwards to the
 * Location, and Dispose removes the subscription.
 */
using De.Selmerex.NorraRia.Attributes;
using De.Selmerex.NorraRia.SMC5D.Positions;
using De.Selmerex.SMC5D.Basics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro.Commands
{
    public class SimpleParkMove:I_SimpleMacroExecute
    {
        private NorraRiaApp myParent;
        private Location myLocation;

        public void Start(NorraRiaApp aParent)
        {
            // Run is set before the move so that the runner waits until the Location reports a
            // status.
            SMCStatus =  SMCStatus.Run;
            myParent = aParent;
            myLocation = new Location(myParent, true);
            myLocation.OnStatusEventHandler += new Location.StatusEventHandler(TheLocation_OnStatusEventHandler);
            // The axis flags go in X, Y, Z, A, B, C order; the final false is passed unchanged.
            myLocation.MovePark(X,Y,Z,A,B,C,false);
        }

        [MyDisplayName("Property_Description")]
        public string Description { get; set; }

        private void TheLocation_OnStatusEventHandler(object source, Events.StatusEventArgs e)
        {
            // Whatever status the Location reports becomes the step's status, including terminal
            // ones that stop the macro.
            SMCStatus = myLocation.Status;
        }

        [Browsable(false)]
        [XmlIgnore]
        public SMCStatus SMCStatus { get; protected set; }

        public void Abort()
        {
            // Does nothing when Start has not run yet.
            if (myLocation != null)
            {
                myLocation.Abort();
            }
        }

        public void Dispose()
        {
            if (myLocation!=null)
            {
                myLocation.OnStatusEventHandler -= TheLocation_OnStatusEventHandler;
            }
        }

        [Browsable(false)]
        public string CommandName
        {
            get
            {
                return "ParkMove";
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

        /// <summary>
        /// One flag per axis, all true by default. They are public and not XmlIgnore, so they are
        /// saved with the macro.
        /// </summary>
        public bool X { get;  set; } = true;
        public bool Y { get;  set; } = true;
        public bool Z { get;  set; } = true;
        public bool A { get;  set; } = true;
        public bool B { get;  set; } = true;
        public bool C { get;  set; } = true;
    }
}
