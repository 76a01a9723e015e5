namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Plan normalization mode.
  /// </summary>
  public enum PlanNormalizationMode
  {
    /// <summary>
    /// Normalize to target maximum dose.
    /// </summary>
    TargetMax = 0,
    /// <summary>
    /// Normalize to target mean dose.
    /// </summary>
    TargetMean,
    /// <summary>
    /// Normalize to target minimum dose.
    /// </summary>
    TargetMin,
    /// <summary>
    /// Normalize to a point of the target dose volume histogram.
    /// </summary>
    TargetDVH,
    /// <summary>
    /// No normalization.
    /// </summary>
    NoNormalization,
    /// <summary>
    /// User defined normalization.
    /// </summary>
    UserDefined
  }
}
