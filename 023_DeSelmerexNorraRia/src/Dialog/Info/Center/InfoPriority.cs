/*
 * Priority levels for info-center messages, in the order Info, Warning, Error.
 */
namespace De.Selmerex.NorraRia.Dialog.Info.Center
{
    public enum InfoPriority
    {
        Info,
        Warning,
        Error
    }
}
