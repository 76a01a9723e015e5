namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Describes the type of fractionation prescription constraint.
  /// </summary>
  public enum RTPrescriptionConstraintType
  {
    /// <summary>
    /// Minimum dose.
    /// </summary>
    MinimumDose,

    /// <summary>
    /// Maximum dose.
    /// </summary>
    MaximumDose,

    /// <summary>
    /// Dose at a given point in a structure DVH.
    /// </summary>
    MinimumDvhDose,

    /// <summary>
    /// Dose at a given point in a structure DVH.
    /// </summary>
    MaximumDvhDose,

    /// <summary>
    /// Volume weighted average dose.
    /// </summary>
    MaximumMeanDose,

    /// <summary>
    /// Additional constraint.
    /// </summary>
    FreeText
  }
}
