/*
 * Keys for plan renderer text, numbered from 0 in declared order, so inserting or reordering
 * members shifts every later value.
 */
namespace CYNOTEC.TPS.Common.Model.Types 
{
  /// <summary>
  /// Strings used in plan renderer.
  /// </summary>
  public enum RendererStrings 
  {
    /// <summary>
    /// The first six keys name the patient orientation labels.
    /// </summary>
    OrientationLabelLeft,
    OrientationLabelRight,
    OrientationLabelAnterior,
    OrientationLabelPosterior,
    OrientationLabelHead,
    OrientationLabelFeet,
    LengthUnit,
    Isodoses,
    WarningAddOns,
    WarningArc,
    FinalSpotList,
    BrachyFractions,
    NormalizationInvalid,
    CumulativeDVH,
    WarningCAXOnly,
    PlanInTreatment,
    WarningConcurrency,
    WarningPlanWeights,
    Catheters,
    Seeds,
    Applicators,
    DoseZRes,
  };
}
