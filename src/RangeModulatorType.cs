using CYNOTEC.TPS.Common.Model.Types;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Range modulator type.
  /// </summary>
  public enum RangeModulatorType
  {
    /// <summary>Fixed modulator.</summary>
    Fixed = 0,
    /// <summary>Wobbler with fixed weights.</summary>
    Whl_FixedWeights,
    /// <summary>Wobbler with modifiable weights.</summary>
    Whl_ModWeights
  }
}
