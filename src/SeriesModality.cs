namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Modality of Series
  /// </summary>
  public enum SeriesModality
  {
    /// <summary>
    /// CT is 0, and each later modality takes the next number, up to Other.
    /// </summary>
    CT,
    MR, 
    PT, 
    RTIMAGE, 
    RTSTRUCT, 
    RTPLAN, 
    RTDOSE,
    REG,
    Other
  }
}
