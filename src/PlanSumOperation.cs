namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Describes the plan operation.
  /// </summary>
  public enum PlanSumOperation
  {
    /// <summary>
    /// Plan operation undefined.
    /// </summary>
    Undefined = -1,

    /// <summary>
    /// Plans are added.
    /// </summary>
    Addition,

    /// <summary>
    /// Plan are subtracted.
    /// </summary>
    Subtraction
  }
}
