namespace De.Selmerex.Grf5
{
  /// <summary>
  /// A reader of GRF files, whose drawing is handed on as Grf5Data.
  /// </summary>
  public interface I_GrfData
  {
    Grf5Data Grf5Data { get; }
  }
}
