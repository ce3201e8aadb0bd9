/*
 * Command contract for simple macros: start with the app, status, abort, dispose, name and a bool
 * value.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.SimpleMacro.Commands
{
    public interface I_SimpleMacroExecute
    {
        void Start(NorraRiaApp aParent);
        SMCStatus SMCStatus { get; }
        void Abort();
        void Dispose();
        string CommandName { get; }
        bool Value { get; set; }
    }
}
