namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Describes the type of fractionation dose target.
  /// </summary>
  public enum RTPrescriptionTargetType
  {
    /// <summary>
    /// Volume.
    /// </summary>
    Volume,

    /// <summary>
    /// Depth.
    /// </summary>
    Depth,

    /// <summary>
    /// Isocenter.
    /// </summary>
    Isocenter,

    /// <summary>
    /// Isodose line.
    /// </summary>
    IsodoseLine,

    /// <summary>
    /// Undefined.
    /// </summary>
    Undefined = 99
  }
}
