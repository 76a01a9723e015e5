namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Lateral spreading device type.
  /// </summary>
  public enum LateralSpreadingDeviceType
  {
    /// <summary>
    /// Scatterer.
    /// </summary>
    Scatterer = 0,
    /// <summary>
    /// Magnet.
    /// </summary>
    Magnet
  }
}
