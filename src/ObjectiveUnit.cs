namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Objective value unit.
  /// </summary>
  public enum ObjectiveUnit
  {
    /// <summary>
    /// Relative value.
    /// </summary>
    Relative,
    /// <summary>
    /// Absolute value.
    /// </summary>
    Absolute,
    /// <summary>
    /// None.
    /// </summary>
    None
  }
}
