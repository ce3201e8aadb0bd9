/*
 * Two message severities, Info and Error; Info is the default value.
 */
namespace eldaVel.Common2.Service
{
    public enum LogLevel
    {
        Info,
        Error
    }
}
