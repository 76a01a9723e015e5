using CYNOTEC.TPS.Common.Model.Types;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Range shifter type.
  /// </summary>
  public enum RangeShifterType
  {
    /// <summary>
    /// Analog.
    /// </summary>
    Analog = 0,
    /// <summary>
    /// Binary.
    /// </summary>
    Binary
  }
}
