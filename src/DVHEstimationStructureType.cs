namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Structure types for proton DVH estimation.
  /// </summary>
  /// <remarks>
  /// For internal use only.
  /// </remarks>
  public enum DVHEstimationStructureType
  {
    /// <summary>
    /// Undefined.
    /// </summary>
    Null = 0,
    /// <summary>
    /// Planning target volume.
    /// </summary>
    PTV,
    /// <summary>
    /// Doses to avoid.
    /// </summary>
    AVOIDANCE
  }
}
