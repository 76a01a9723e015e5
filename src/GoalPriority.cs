namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Optimization goal priority.
  /// </summary>
  public enum GoalPriority
  {
    /// <summary>
    /// Most important.
    /// </summary>
    MostImportant,
    /// <summary>
    /// Very important.
    /// </summary>
    VeryImportant,
    /// <summary>
    /// Important.
    /// </summary>
    Important,
    /// <summary>
    /// Less important.
    /// </summary>
    LessImportant,
    /// <summary>
    /// Report value only
    /// </summary>
    ReportValueOnly
  }
}
