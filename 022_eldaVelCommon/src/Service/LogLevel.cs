/*
 * Severity levels for log entries, ordered Info then Error.
 */
namespace eldaVel.Common.Service
    {
    public enum LogLevel
        {
        Info,
        Error
        }
    }
