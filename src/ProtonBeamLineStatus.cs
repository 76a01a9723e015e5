namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// System state of proton beam line data.
  /// </summary>
  public enum ProtonBeamLineStatus
  {
    /// <summary>
    /// Beam line items invalid.
    /// </summary>
    Invalid = 0,
    /// <summary>
    /// Beam line items are valid.
    /// </summary>
    Valid,
    /// <summary>
    /// Beam line items are outdated.
    /// </summary>
    Outdated
  }
}
