/*
 * Logger whose Error, Info and Warn methods discard their input. The Format variants still build
 * the message with String.Format before passing it on, so a malformed format string still throws
 * FormatException.
 */
using System;
using norraRia.cncDroid.Interop;

namespace norraRia.cncDroid.Communication.Impl
{
    /// <summary>
    /// Implementation of ICommunicationLogger which does nothing
    /// </summary>
    public class DiagnosticLogger : ICommunicationLogger
    {
        public void Error(string msg, Exception ex = null)
        {
        }

        public void Info(string msg)
        {
        }

        public void Warn(string msg, AggregateException ex = null)
        {
        }

        public void ErrorFormat(string format, params object[] args)
        {
            string msg = String.Format(format, args);
            Error(msg);
        }

        public void WarnFormat(string format, params object[] args)
        {
            string msg = String.Format(format, args);
            // The formatted warning is passed without an exception, so ex takes its null default.
            Warn(msg);
        }

        public void InfoFormat(string format, params object[] args)
        {
            string msg = String.Format(format, args);
            Info(msg);
        }
    }
}
