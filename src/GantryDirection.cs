namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>Direction of gantry rotation.</summary>
  public enum GantryDirection
  {
    /// <summary>
    /// Not rotating.
    /// </summary>
    None,

    /// <summary>Clockwise rotation</summary>
    Clockwise,

    /// <summary>Counter-clockwise rotation</summary>
    CounterClockwise
  };
}
