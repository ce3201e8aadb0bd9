/*
 * Macro step that shows a text. Start sets Run, the runner copies Message for display while the
 * step runs, and that read itself marks the step Ready, so the runner moves on at its next tick.
 */
using De.Selmerex.NorraRia.Attributes;
using De.Selmerex.SMC5D.Basics;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro.Commands
{
    [Serializable()]
    public class SimpleMessage:I_SimpleMacroExecute
    {

        [MyDisplayName("Property_Message")]
        public string Message 
        {
            // Any read of Message sets Ready, including reads by a property grid or XmlSerializer,
            // not only the runner's.
            get
            {
                SMCStatus =  SMCStatus.Ready;
                return myMessage;
            }
            set 
            {
                myMessage=value;
            }
        }
        private string myMessage="";
        

        /// <summary>
        /// Resets Run on each Start, because a previous run may have left this shared instance
        /// Ready.
        /// </summary>
        public void Start(NorraRiaApp aParent)
        {
            SMCStatus =  SMCStatus.Run;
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
                return "Message";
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
