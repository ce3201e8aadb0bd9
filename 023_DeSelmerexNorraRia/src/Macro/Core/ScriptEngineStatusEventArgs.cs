/*
 * Carries one status message from ScriptEngine together with the document's MacroData object. Both
 * are set once, in the constructor.
 */
using System;

namespace De.Selmerex.NorraRia.Macro.Core
{
    public class ScriptEngineStatusEventArgs : EventArgs
    {
        public ScriptEngineStatusEventArgs(string status, MacroData aMacroData)
        {
            Status = status;
            this.MacroData = aMacroData;
        }

        public string Status { get; protected set; }
        public MacroData MacroData { get; protected set; }
    }
}
