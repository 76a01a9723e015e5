namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Block type defines whether the block works as an aperture or as a shielding blocks.
  /// </summary>
  public enum BlockType
  {
    /// <summary>
    /// Block is used as aperture block.
    /// </summary>
    APERTURE = 0,
    /// <summary>
    /// Block is used as shielding block.
    /// </summary>
    SHIELDING
  }
}
