namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Type of estimated DVH data (point estimate, lower estimation,
  /// or upper estimation).
  /// </summary>
  public enum DVHEstimateType
  {
    /// <summary>
    /// Upper DVH estimate.
    /// </summary>
    Upper,
    /// <summary>
    /// Lower DVH estimate.
    /// </summary>
    Lower,
    /// <summary>
    /// Undefined type.
    /// </summary>
    Undefined = 99
  }
}
