using Scout.SolnoNia.Function;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scout.SolnoNia
{
    /* 
     * Scout function dispatcher
     * 
     * Identifies valid scout functions (see Function package)  via reflection and store them in a map.
     * Don't allow dependency injection (via constructor), but provide a GetFunction method taking the function name
     * 
     */
    public class ScoutFunctionDispatcher
    {
        /// <summary>
        /// Keyed by IScoutFunction.Name, ignoring case.
        /// </summary>
        private Dictionary<string, IScoutFunction> _functions;   // supported functions

        public ScoutFunctionDispatcher()
        {
            findFunctions();
        }

        // dispatch a function request
        public IScoutFunction GetFunction(string name)
        {
            // An unknown name gives null. A null name throws from ContainsKey.
            if (!_functions.ContainsKey(name))
            {
                return null;
            }

            return _functions[name];
        }       

        // find usable functions
        private void findFunctions()
        {
            Type[] types = System.Reflection.Assembly.GetExecutingAssembly().GetTypes();
            string interfaceType = typeof(IScoutFunction).FullName;

            // Each matching type needs a parameterless constructor. Two names equal apart from
            // case make ToDictionary throw, which fails the constructor.
            _functions = types
                .Where(x => !x.IsAbstract && x.GetInterface(interfaceType) != null)
                .Select(x => (IScoutFunction)Activator.CreateInstance(x))
                .ToDictionary(x => x.Name, x => x, StringComparer.OrdinalIgnoreCase);
        }
    }
}
