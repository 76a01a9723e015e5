namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Treatment Session status in ESAPI GUI.
  /// </summary>
  public enum TreatmentSessionStatus
  {
    /// <summary>
    /// Undefined.
    /// </summary>
    Null = 0,

    /// <summary>
    /// Status: Treat
    /// </summary>
    Treat,

    /// <summary>
    /// Status: Resume
    /// </summary>
    Resume,

    /// <summary>
    /// Status: Completed
    /// </summary>
    Completed,

    /// <summary>
    /// Status: Completed Partially
    /// </summary>
    CompletedPartially,

    /// <summary>
    /// Status: Pause (Treat)
    /// </summary>
    InActiveTreat,

    /// <summary>
    /// Status: Pause (Resume)
    /// </summary>
    InActiveResume,
  }
}
