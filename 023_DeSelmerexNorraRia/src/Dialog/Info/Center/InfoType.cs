/*
 * Categories of info-center entries, from tips and jobs to warnings and errors.
 */
namespace De.Selmerex.NorraRia.Dialog.Info.Center
{
    public enum InfoType
    {
        Tip,
        Info,
        Job,
        Warning,
        Error
    }
}
