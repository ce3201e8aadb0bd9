using System;

namespace norraRia.cncDroid.Interop
{
    /// <summary>
    /// Logs the driver's communication (commands in and out, errors).
    /// </summary>
    public interface ICommunicationLogger
    {
        void Error(string msg, Exception ex = null);

        void Info(string msg);

        void Warn(string msg, AggregateException ex = null);

        void ErrorFormat(string format, params object[] args);

        void WarnFormat(string format, params object[] args);

        void InfoFormat(string format, params object[] args);
    }
}
