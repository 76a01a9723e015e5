namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Plan Goal And Measures prescription measure modifier type.
  /// </summary>
  /// <dev-note>All values between 0-19 are also used for measures.</dev-note>
  public enum PrescriptionModifier
  {
    /// <summary>
    /// Value should be at least as high as the value defined in OCD.
    /// </summary>
    PrescriptionModifierAtLeast,
    /// <summary>
    /// Value should be at most as high as the value defined in OCD.
    /// </summary>
    PrescriptionModifierAtMost,
    /// <summary>
    /// Mean dose should exactly match the value defined in OCD.
    /// </summary>
    PrescriptionModifierMeanDose,
    /// <summary>
    /// Max dose should exactly match the value defined in OCD.
    /// </summary>
    PrescriptionModifierMaxDose,
    /// <summary>
    /// Min dose should exactly match the value defined in OCD.
    /// </summary>
    PrescriptionModifierMinDose,
    /// <summary>
    /// Dose at reference point should exactly match the value defined in OCD.
    /// </summary>
    PrescriptionModifierRefPoint,
    /// <summary>
    /// EUD should exactly match the value defined in OCD.
    /// </summary>
    PrescriptionModifierEUD,
    /// <summary>
    /// Mean dose should be at least as high as the value defined in OCD.
    /// </summary>
    PrescriptionModifierMeanDoseAtLeast,
    /// <summary>
    /// Mean dose should be at most as high as the value defined in OCD.
    /// </summary>
    PrescriptionModifierMeanDoseAtMost,
    /// <summary>
    /// Minimum dose should be at least as high as the value defined in OCD.
    /// </summary>
    PrescriptionModifierMinDoseAtLeast,
    /// <summary>
    /// Maximum dose should be at most as high as the value defined in OCD.
    /// </summary>
    PrescriptionModifierMaxDoseAtMost,
    /// <summary>
    /// The explicit 20 leaves 11 to 19 unused and starts a block outside the 0–19 range that the
    /// dev note says measures also use. MidPoint and User follow as 21 and 22.
    /// </summary>
    PrescriptionModifierDMax = 20,
    PrescriptionModifierMidPoint,
    /// <summary>
    /// Isodose is fixed at 40 and None at 99. The explicit values keep these numbers fixed when
    /// members are added before them.
    /// </summary>
    PrescriptionModifierUser,
    /// <summary>
    /// Prescription not defined.
    /// </summary>
    PrescriptionModifierIsodose = 40,
    /// <summary>
    /// No Prescription defined.
    /// </summary>
    PrescriptionModifierNone = 99
  }
}
