/*
 * Script languages that macros can use, plus a delegate taking one string argument.
 */
namespace De.Selmerex.NorraRia.Macro.Core
{
    public enum ScriptLanguage
    {
        CSharp,
        VbNet
    }

    public delegate void StringDelegate(string parameter);
}
