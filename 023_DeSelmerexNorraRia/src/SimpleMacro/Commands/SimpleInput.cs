/*
 * Macro step that waits for an input to reach a state. Start only stores the app. Every read of
 * SMCStatus refreshes the connector data and queries the converted Input with Invert, returning
 * Ready on a true answer and Run otherwise. SimpleMacroExe polls that property on each tick, so
 * each poll is a connector round trip.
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
    public class SimpleInput:I_SimpleMacroExecute
    {
        private NorraRiaApp myParent;
        /// <summary>
        /// Backs the Input property.
        /// </summary>
        private int myOutput;
        private Module myModule;

        [MyDisplayName("Property_Description")]
        public string Description { get; set; }

        /// <summary>
        /// A raw input number, translated through InputConverter.GetInput before each query.
        /// </summary>
        [MyDisplayName("Property_Input")]
        public int Input 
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
        /// Passed unchanged to IsInputOn together with the converted input.
        /// </summary>
        [MyDisplayName("Property_Invert")]
        public bool Invert 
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
            myParent = aParent;
        }

        /// <summary>
        /// Computed on every read with no cached value. Start must have run first, because the
        /// getter dereferences myParent.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public SMCStatus SMCStatus 
        {
            get
            {
                // Refreshed before the query so that each poll sees current input states.
                myParent.Document.Connector.RefreshData();
                if (myParent.Document.Connector.IsInputOn(InputConverter.GetInput(Input), Invert))
                {
                    return SMCStatus.Ready;
                }
                return SMCStatus.Run;
            }
        }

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
                return "WaitToInput";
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
