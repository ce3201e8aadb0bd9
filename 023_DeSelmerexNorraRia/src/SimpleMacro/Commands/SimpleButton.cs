/*
 * Macro step that waits for the user: Start sets Run, and SimpleMacroExe shows Text and sets this
 * step's SMCStatus to Ready after ButtonPressed is called.
 */
using De.Selmerex.SMC5D.Basics;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.SimpleMacro.Commands
{
    [Serializable()]
    public class SimpleButton:I_SimpleMacroExecute
    {
        public string Text 
        {
            get
            {
                return myText;
            }
            set
            {
                myText=value;
            }
        }
        private string myText="";

        public void Start(NorraRiaApp aParent)
        {
            SMCStatus =  SMCStatus.Run;
        }

        /// <summary>
        /// The setter is public because the runner sets Ready from outside; Abort leaves the status
        /// unchanged.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public SMCStatus SMCStatus { get; set; }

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
                return "Button";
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
