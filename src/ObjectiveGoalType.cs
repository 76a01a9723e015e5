namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Objective goal type.
  /// </summary>
  public enum ObjectiveGoalType
  {
    /// <summary>
    /// Invalid. Optimization objective type.
    /// </summary>
    Invalid,
    /// <summary>
    /// Dose value. Optimization objective type.
    /// </summary>
    Dose,
    /// <summary>
    /// Volume. Optimization objective type.
    /// </summary>
    Volume,
    /// <summary>
    /// Prescription. Optimization objective type.
    /// </summary>
    Prescription,
    /// <summary>
    /// Gradient measure. Optimization objective type.
    /// </summary>
    GradientMeasure,
    /// <summary>
    /// Conformity index. Optimization objective type.
    /// </summary>
    ConformityIndex,
    /// <summary>
    /// Minimum dose. Optimization objective type.
    /// </summary>
    Minimum_Dose,
    /// <summary>
    /// Maximum dose. Optimization objective type.
    /// </summary>
    Maximum_Dose,
    /// <summary>
    /// Mean dose. Optimization objective type.
    /// </summary>
    Mean_Dose
  }
}
