namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Goal evaluation result.
  /// </summary>
  public enum GoalEvalResult
  {
    /// <summary>For dose/volume - goal is within the objective.
    /// For structures - goal for estimated DVH evaluation results are within the defined error range.
    /// </summary>
    Passed,
    /// <summary>For dose/volume - goal is within the acceptable limit of the objective.</summary>
    WithinVariationAcceptable,
    /// <summary>For dose/volume - goal is outside the objective.
    /// For structures - goal for estimated DVH evaluation results are outside the defined error range.
    /// </summary>
    Failed,
    /// <summary> Not applicable</summary>
    NA
  }
}
