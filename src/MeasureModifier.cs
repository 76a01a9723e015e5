namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Plan Goal And Measures measure modifier type.
  /// </summary>
  public enum MeasureModifier
  {

    /// <summary>
    /// Value should be at least as high as the value defined in OCD
    /// </summary>
    MeasureModifierAtLeast,

    /// <summary>
    /// Value should be at most as high as the value defined in OCD
    /// </summary>
    MeasureModifierAtMost,

    /// <summary>
    /// Value should exactly match the value defined in OCD
    /// </summary>
    MeasureModifierTarget,

    /// <summary>
    /// Unknown obtype
    /// </summary>
    MeasureModifierNone = 99
  }
}
