/*
 * Contract for an info-center message with identifier, text, suppression flag and deletion.
 */
namespace De.Selmerex.NorraRia.Dialog.Info.Center
{
    public interface I_InfoCenter
    {
        string Guid { get; }
        string Message { get; }
        bool DoNotShowMessageAgain { get; }
        bool Delete();
    }
}
