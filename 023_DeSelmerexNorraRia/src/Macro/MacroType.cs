using System;

namespace De.Selmerex.NorraRia.Macro
{
    /// <summary>
    /// Beschreibt einen Macrotyp
    /// </summary>
    public class MacroType
    {
        /// <summary>
        /// Null until set; the manager stores whatever Type it is given without checking it.
        /// </summary>
        private Type myType = null;
        /// <summary>
        /// Liefert bzw. legt den Type der Macro fest
        /// </summary>
        public Type Type
        {
            get { return myType; }
            set { myType = value; }
        }
        /// <summary>
        /// Lookups compare names with ==, so they are case sensitive.
        /// </summary>
        private string myName = "";
        /// <summary>
        /// Liefert bzw. legt den Namen der Macro fest
        /// </summary>
        public string Name
        {
            get { return myName; }
            set { myName = value; }
        }
    }
}
