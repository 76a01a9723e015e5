namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Determines whether the structure is expanded or contracted in its margin operation.
  /// </summary>
  public enum StructureMarginGeometry
  {
    /// <summary>The structure is expanded.</summary>
    Outer,
    /// <summary>The structure is contracted.</summary>
    Inner
  }
}
