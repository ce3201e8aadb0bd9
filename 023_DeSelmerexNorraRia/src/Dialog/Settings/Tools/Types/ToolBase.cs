/*
 * Holds the data shared by every tool: its kind, which only the constructor can set, plus a
 * position used when saving to XML, a diameter, a text and a type name.
 */
using De.Selmerex.NorraRia.Dialog.Settings.Tools.Types;
using System;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    [ Serializable() ]
    public class ToolBase : IToolBase
    {
        private ToolTyp myToolTyp;
        /// <summary>
        /// -1 marks a tool that has not been positioned yet; XmlTools.Set replaces it with the
        /// tool's index in the list being saved.
        /// </summary>
        private int myXmlId = -1;
        private decimal myDiameter = 2M;
        private string myText = "";
        private string myTypeName = "";

        /// <summary>
        /// The parameterless constructor leaves myToolTyp at its default value, and because ToolTyp
        /// has no setter, the kind can only be given through the other constructor.
        /// </summary>
        public ToolBase()
        {
        }

        public ToolBase(ToolTyp aToolTyp)
        {
            myToolTyp = aToolTyp;
        }

        public int XmlId
        {
            get { return myXmlId; }
            set { myXmlId = value; }
        }

        public decimal Diameter
        {
            get { return myDiameter; }
            set { myDiameter = value; }
        }

        public string Text
        {
            get { return myText; }
            set { myText = value; }
        }

        public string TypeName
        {
            get { return myTypeName; }
            set { myTypeName = value; }
        }

        public ToolTyp ToolTyp
        {
            get { return myToolTyp; }
        }
    }

}
