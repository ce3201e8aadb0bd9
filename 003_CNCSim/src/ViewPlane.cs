namespace CNCSim
{
  /// <summary>
  /// Specifies the plane to be viewed.
  /// </summary>
  public enum ViewPlane
  {
    /// <summary>
    /// XY plane (view from top).
    /// </summary>
    XY,

    /// <summary>
    /// YZ plane (view from right).
    /// </summary>
    YZ,

    /// <summary>
    /// XZ plane (view from front).
    /// </summary>
    XZ
  }
}
