namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// The type of a PlanUncertainty.
  /// </summary>
  /// <remarks>
  /// For internal use only.
  /// </remarks>
  public enum PlanUncertaintyType
  {
    /// <summary>
    /// The type is not defined.
    /// </summary>
    UncertaintyTypeNotDefined,

    /// <summary>
    /// Range Uncertainty.
    /// </summary>
    RangeUncertainty,

    /// <summary>
    /// Isocenter Shift Uncertainty.
    /// </summary>
    IsocenterShiftUncertainty,

    /// <summary>
    /// Baseline Shift Uncertainty.
    /// </summary>
    BaselineShiftUncertainty,

    /// <summary>
    /// Robust Optimization Uncertainty.
    /// </summary>
    RobustOptimizationUncertainty
  }
}
