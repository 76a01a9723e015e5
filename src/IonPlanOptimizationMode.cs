namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Defines whether ion plan optimizer creates a single field or multi field optimization plan.
  /// </summary>
  public enum IonPlanOptimizationMode 
  {
    /// <summary>
    /// Plan consists of multiple fields.
    /// </summary>
    MultiFieldOptimization,
    /// <summary>
    /// Plan consists of a single field.
    /// </summary>
    SingleFieldOptimization
  };
}
