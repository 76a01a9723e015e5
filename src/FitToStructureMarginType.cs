using CYNOTEC.TPS.Common.Model.Types;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Defines how margins are produced.
  /// </summary>
  public enum FitToStructureMarginType
  {
    /// <summary>
    /// Margins are kept the same size in all directions.
    /// </summary>
    Circular,
    /// <summary>
    /// Margins are distributed in the three orthogonal directions.
    /// </summary>
    Elliptical
  };
}
