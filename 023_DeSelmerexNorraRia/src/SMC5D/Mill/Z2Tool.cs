
namespace De.Selmerex.NorraRia.SMC5D.Mill {
  /// <summary>
  /// Für die Liste Z2 Werkzeuge
  /// </summary>
  public class Z2Tool {
    /// <summary>
    /// Tool number and display name of one entry in the Z2 tool list.
    /// </summary>
    public int Tx { get; set; }
    public string Name { get; set; }
  }
}
