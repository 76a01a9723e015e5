using CYNOTEC.TPS.Common.Model.Types;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Position of the patient support.
  /// </summary>
  public enum RailPosition 
  {
    /// <summary>
    /// In is 0 and Out is 1, following declaration order.
    /// </summary>
    In,
    Out
  }
}
