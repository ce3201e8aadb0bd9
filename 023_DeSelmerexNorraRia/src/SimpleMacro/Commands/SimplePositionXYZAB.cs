/*
 * Macro command that moves to a full X, Y, Z, A, B target. Start builds a StepList from the
 * connector's global position and settings, queues a Z step and then a combined X, Y, A, B step,
 * and hands the list to a new Location. Unlike the single-axis commands, it copies only the first
 * status event from that Location into SMCStatus. Abort and Dispose act on the latest Location, if
 * any.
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
    public class SimplePositionXYZAB : I_SimpleMacroExecute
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

        public decimal X { get; set; } = decimal.Zero;
        public decimal Y { get; set; } = decimal.Zero;
        public decimal Z { get; set; } = decimal.Zero;
        public decimal A { get; set; } = decimal.Zero;
        public decimal B { get; set; } = decimal.Zero;

        private Location myLocation;
        public void Start(NorraRiaApp aParent)
        {
            // Run is set before Move, so that a status reported during Move is not overwritten by
            // it.
            SMCStatus = SMCStatus.Run;

            myParent = aParent;

            var steps = new StepList(myParent.Document.Connector.GlobPosition,
                myParent.Document.Connector.SMCSettings);
            // The Z step is added before the XYAB step, and both use the same Speed; every
            // coordinate defaults to zero.
            steps.AddZ((double)Z, (double)Speed);
            steps.AddXYAB((double)X, (double)Y, (double)A, (double)B, (double)Speed);

            myLocation = new Location(myParent, true);
            myLocation.OnStatusEventHandler += TheLocation_OnStatusEventHandler;
            myLocation.Move(steps);
        }

        private void TheLocation_OnStatusEventHandler(object source, StatusEventArgs e)
        {
            SMCStatus = myLocation.Status;
            // The handler detaches itself after its first event, so SMCStatus keeps the first
            // status Location reports and later changes are not mirrored.
            myLocation.OnStatusEventHandler -= TheLocation_OnStatusEventHandler;
        }

        /// <summary>
        /// Left out of XML serialization and hidden from property grids, because it is only runtime
        /// state.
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
                return "MoveToPositionXYZAB";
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
