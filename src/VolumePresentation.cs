namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Data presentation type of dose-volume histogram and other volume information.
  /// </summary>
  public enum VolumePresentation
  {
    /// <summary>
    /// Relative volume, in percent of the total structure volume.
    /// </summary>
    Relative,

    /// <summary>
    /// Absolute volume, in cubic centimeters.
    /// </summary>
    AbsoluteCm3
  }
}
