namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Used dosimeter unit.
  /// </summary>
  public enum DosimeterUnit
  {
    /// <summary>
    /// Undefined.
    /// </summary>
    Null,

    /// <summary>
    /// Monitoring units
    /// </summary>
    MU,

    /// <summary>
    /// Minutes
    /// </summary>
    Minute,

    /// <summary>
    /// Seconds
    /// </summary>
    Second
  };

}
