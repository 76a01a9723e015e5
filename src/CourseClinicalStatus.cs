namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Course clinical status in ESAPI GUI.
  /// </summary>
  public enum CourseClinicalStatus
  {
    /// <summary>
    /// Undefined.
    /// </summary>
    Null = 0,

    /// <summary>
    /// Series state: Active
    /// </summary>
    Active,

    /// <summary>
    /// Series state: Completed
    /// </summary>
    Completed,

    /// <summary>
    /// Series state: Restored
    /// </summary>
    Restored
  }

}
