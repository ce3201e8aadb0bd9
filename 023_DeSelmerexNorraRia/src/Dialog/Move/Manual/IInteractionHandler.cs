/*
 * Single callback through which manual-move interaction output is handed to a handler.
 */
namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
    interface IInteractionHandler
    {
        void ProcessInteractionEvent(InteractionOutput output);
    }
}
