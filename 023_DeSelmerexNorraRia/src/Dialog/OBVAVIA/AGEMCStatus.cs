namespace De.Selmerex.NorraRia.Dialog.OBVAVIA
{
  /// <summary>
  /// Status des OBVAVIA-Generators.
  /// </summary>
  public enum AGEMCStatus
  {
    /// <summary>
    /// Startposition erfassen
    /// </summary>
    Pos1 = 1,
    /// <summary>
    /// Endposition erfassen
    /// </summary>
    Pos2 = 2,
    /// <summary>
    /// Generator starten
    /// </summary>
    Generate = 10
  }
}
