/*
 * Loads a script DLL by file path and creates the named type. As a MarshalByRefObject it is called
 * through a proxy from another AppDomain.
 */
using System;
using System.Reflection;

namespace De.Selmerex.NorraRia.Macro.Core
{
    [Serializable]
    public class ScriptFactory : MarshalByRefObject
    {
        public virtual BaseScript CreateInstance(string assemblyFile, string typeName)
        {
            // The as cast yields null when the created type does not derive from BaseScript.
            return Activator.CreateInstance(Assembly.LoadFile(assemblyFile).GetType(typeName)) as BaseScript;
        }
    }
}
