namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Jaw fitting defines whether jaws are placed by an optimizer (auto-jaws), based on recommended margins (resulting in static jaw setting)
  /// or fit to the target structure (jaws are placed to be tangential to the structure in the gantry-angle - isocenter plane).
  /// </summary>
  public enum JawFitting
  {
    /// <summary>
    /// Optimizer determined jaw fitting
    /// </summary>
    None,
    /// <summary>
    /// Fit to recommended margins.
    /// </summary>
    FitToRecommended,
    /// <summary>
    /// Fit to structure.
    /// </summary>
    FitToStructure
  }
}
