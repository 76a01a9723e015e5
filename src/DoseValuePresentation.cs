namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Data presentation type of dose-volume histogram and other
  /// dose information.
  /// </summary>
  public enum DoseValuePresentation
  {
    /// <summary>
    /// Relative dose.
    /// </summary>
    Relative,
    /// <summary>
    /// Absolute dose.
    /// </summary>
    Absolute
  }

  /// <summary>
  /// Dose display setting.
  /// </summary>
  public interface IDoseValueDisplaySettings
  {
    /// <summary>
    /// Decimals.
    /// </summary>
    int Decimals(DoseValue.DoseUnit unit);
  }
}
