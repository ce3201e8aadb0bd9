/*
 * Macro step that sets one output pin within a single synchronous Start. It builds a Switch on the
 * document's main connector, converts Output through OutputConverter, and calls SetPinPermanently
 * or SetPin with On as the state. SMCStatus goes from Run to Ready inside Start, so the runner
 * advances at its next tick. Abort and Dispose have nothing to do, since no work continues after
 * Start returns.
 */
using De.Selmerex.NorraRia.Attributes;
using De.Selmerex.SMC5D.Basics;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro.Commands
{
    [Serializable()]
    public class SimpleOutput:I_SimpleMacroExecute
    {

        /// <summary>
        /// Backs the Output property.
        /// </summary>
        private int myOutput;
        private Module myModule;

        [MyDisplayName("Property_Description")]
        public string Description { get; set; }

        [MyDisplayName("Property_Output")]
        public int Output 
        {
            get
            {
                return myOutput;
            }
            set
            {
                myOutput=value;
            }
        }

        /// <summary>
        /// The state written to the pin; false switches it off.
        /// </summary>
        [MyDisplayName("Property_On")]
        public bool On 
        {
            get; set;
        } = false;

        /// <summary>
        /// Chooses between Switch.SetPinPermanently and Switch.SetPin.
        /// </summary>
        [MyDisplayName("Property_Permanently")]
        public bool Permanently 
        {
            get; set;
        } = false;

        [MyDisplayName("Property_Module")]
        public Module Module 
        {
            get
            {
                return myModule;
            }
            set
            {
                myModule=value;
            }
        }

        public void Start(NorraRiaApp aParent)
        {
            SMCStatus =  SMCStatus.Run;

            // Always uses Document.Connector, never the slave connector that AgregatControl may
            // pick.
            Switch aSwitch = new Switch(aParent.Document.Connector);
            if (Permanently)
            {
                aSwitch.SetPinPermanently(OutputConverter.GetOutput(Output), Module, On);
            }
            else
            {
                aSwitch.SetPin(OutputConverter.GetOutput(Output), Module, On);

            }
            
            // Reached only when the Switch call returns; an exception leaves Run set and
            // propagates to the runner's timer callback.
            SMCStatus =  SMCStatus.Ready;
        }

        [Browsable(false)]
        [XmlIgnore]
        public SMCStatus SMCStatus { get; protected set; }

        public void Abort()
        {
        }

        public void Dispose()
        {
        }

        [Browsable(false)]
        public string CommandName
        {
            get
            {
                return "Output";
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
