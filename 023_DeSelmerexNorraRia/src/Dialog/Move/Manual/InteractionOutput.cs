namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
    /// <summary>
    /// One output of a manual-move interaction, as IInteractionHandler receives it.
    /// </summary>
    class InteractionOutput
    {
    }
}
