namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Plan Goal And Measures prescription type.
  /// </summary>
  public enum PrescriptionType
  {
    /// <summary>
    /// Plan prescription defined at volume. Prescription has value x% of an arbitrary volume.
    /// </summary>
    PrescriptionTypeVolume,
    /// <summary>
    /// Plan prescription defined at depth.
    /// </summary>
    PrescriptionTypeDepth,
    /// <summary>
    /// Plan prescription is an isodose.
    /// </summary>
    PrescriptionTypeIsodose,
    /// <summary>
    /// Plan prescription undefined.
    /// </summary>
    PrescriptionTypeNone = 99
  }
}
