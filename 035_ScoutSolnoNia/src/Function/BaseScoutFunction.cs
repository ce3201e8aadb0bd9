/*
 * Shared base for the named functions that take and return string-keyed dictionaries. Subclasses
 * check arguments with the presence validators, read them with the typed getters, and return a
 * dictionary from successResult or failureResult, to which they may add their own keys. Every
 * result carries IsSuccess, and failures also carry ErrorMsg.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Scout.SolnoNia.Function
{
    public abstract class BaseScoutFunction : IScoutFunction
    {
        protected const string IsSuccess = "IsSuccess";
        protected const string ErrorMsg = "ErrorMsg";

        /// <summary>
        /// Result keys a function adds to ask for a job start and the file path to load, as
        /// JobFinished does.
        /// </summary>
        public const string PluginResultStartJob = "__PluginResult.StartJob";
        public const string PluginResultLoadFilePath = "__PluginResult.LoadFilePath";


        public abstract string Name { get; }


        public abstract Dictionary<string, object> Execute(Dictionary<string, object> args, eldaVel.Common2.PluginContext pluginContext, IScoutServiceClient serviceClient, IMachineMonitoringService monitoringService);
        

        /// <summary>
        /// Each getter returns a default when the key is absent (null, false, 0 or null), but casts
        /// a present value directly, so a value of another type throws InvalidCastException; for
        /// example a boxed int under a long key fails in getLong.
        /// </summary>
        protected string getString(Dictionary<string, object> args, string paramName)
        {
            object ret;
            if (args.TryGetValue(paramName, out ret))
                return (string)ret;
            return null;
        }

        protected bool getBool(Dictionary<string, object> args, string paramName)
        {
            object ret;
            if (args.TryGetValue(paramName, out ret))
                return (bool)ret;
            return false;
        }

        protected long getLong(Dictionary<string, object> args, string paramName)
        {
            object ret;
            if (args.TryGetValue(paramName, out ret))
                return (long)ret;
            return 0;
        }

        protected Exception getException(Dictionary<string, object> args, string paramName)
        {
            object ret;
            if (args.TryGetValue(paramName, out ret))
                return (Exception)ret;
            return null;
        }

        /// <summary>
        /// Collects every name that is absent or whose value is not a non-blank string and reports
        /// them as "missing parameters: A, B". It returns null when all are present, so callers
        /// continue only on null.
        /// </summary>
        protected Dictionary<string, object> validateStringParamsPresence(Dictionary<string, object> args, params string[] parameters)
        {
            var missingPars = from p in parameters
                          where !args.ContainsKey(p) ||
                                string.IsNullOrWhiteSpace(args[p] as string)
                          select p;

            if (missingPars.Any())
            {
                string err = "missing parameters: " + string.Join(", ", missingPars);
                return failureResult(err);
            }

            return null;
        }

        /// <summary>
        /// Like the string check but tests only key presence, so null or non-string values pass.
        /// </summary>
        protected Dictionary<string, object> validateParamsPresence(Dictionary<string, object> args, params string[] parameters)
        {
            var missingPars = from p in parameters
                          where !args.ContainsKey(p)
                          select p;

            if (missingPars.Any())
            {
                string err = "missing parameters: " + string.Join(", ", missingPars);
                return failureResult(err);
            }

            return null;
        }

        /// <summary>
        /// A new dictionary is built on each call, so callers can add keys without affecting other
        /// results.
        /// </summary>
        protected Dictionary<string, object> successResult()
        {
            return new Dictionary<string, object>
            {
                { IsSuccess, true },
            };
        }

        protected Dictionary<string, object> failureResult(string msg)
        {
            return new Dictionary<string, object>
            {
                { IsSuccess, false },
                { ErrorMsg, msg },
            };
        }
    }
}
