namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Plan ion beam scan modes.
  /// </summary>
  public enum IonBeamScanMode
  {
    /// <summary>
    /// None.
    /// </summary>
    None = 0,

    /// <summary>
    /// Uniform.
    /// </summary>
    Uniform,

    /// <summary>
    /// Modulated.
    /// </summary>
    Modulated,

    /// <summary>
    /// Wobbling.
    /// </summary>
    Wobbling,

    /// <summary>
    /// Line.
    /// </summary>
    Line,

    /// <summary>
    /// Unknown.
    /// </summary>
    Unknown = 999
  }
}
