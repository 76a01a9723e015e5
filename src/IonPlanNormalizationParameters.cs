using System;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Ion plan normalization parameters.
  /// </summary>
  public class IonPlanNormalizationParameters
  {
    /// <summary>
    /// One message shared by every constructor that rejects a mode.
    /// </summary>
    private const string invalidModeException = "Invalid plan normalization mode.";
    /// <summary>
    /// Normalize plan based on target dose volume.
    /// </summary>
    /// <param name="normalizationMode">PlanNormalizationMode.TargetDVH</param>
    /// <param name="normalizationValue">Relative dose (%)</param>
    /// <param name="volumePercentage">Volume % in relation to total target volume.</param>
    public IonPlanNormalizationParameters(PlanNormalizationMode normalizationMode, double normalizationValue, double volumePercentage)
    {
      // Each constructor accepts only the modes that its parameters fit. Any other mode throws
      // ArgumentException, for example TargetMean passed with a volume percentage.
      if (normalizationMode != PlanNormalizationMode.TargetDVH)
      {
        throw new ArgumentException(invalidModeException);
      }

      this.NormalizationMode = normalizationMode;
      this.NormalizationValue = normalizationValue;
      this.VolumePercentage = volumePercentage;
    }

    /// <summary>
    /// User defined plan normalization parameters.
    /// </summary>
    /// <param name="normalizationMode">PlanNormalizationMode.UserDefined</param>
    /// <param name="normalizationValue">Relative dose (%)</param>
    public IonPlanNormalizationParameters(PlanNormalizationMode normalizationMode, double normalizationValue)
    {
      if (normalizationMode != PlanNormalizationMode.UserDefined)
      {
        throw new ArgumentException(invalidModeException);
      }

      this.NormalizationMode = normalizationMode;
      this.NormalizationValue = normalizationValue;
      // NaN marks a parameter that does not apply. Test it with double.IsNaN, because NaN never
      // equals itself.
      this.VolumePercentage = double.NaN;
    }

    /// <summary>
    /// Normalization without normalization parameters.
    /// </summary>
    /// <param name="normalizationMode">PlanNormalizationMode.TargetMean or PlanNormalizationMode.TargetMin or PlanNormalizationMode.TargetMax or PlanNormalizationMode.NoNormalization</param>
    public IonPlanNormalizationParameters(PlanNormalizationMode normalizationMode)
    {
      // Only the modes that take no value pass this check. TargetDVH and UserDefined are rejected
      // and must use the overloads with values.
      if (normalizationMode != PlanNormalizationMode.TargetMax &&
            normalizationMode != PlanNormalizationMode.TargetMean &&
            normalizationMode != PlanNormalizationMode.TargetMin &&
            normalizationMode != PlanNormalizationMode.NoNormalization)
      {
        throw new ArgumentException(invalidModeException);
      }

      this.NormalizationMode = normalizationMode;
      this.NormalizationValue = double.NaN;
      this.VolumePercentage = double.NaN;
    }
    /// <summary>
    /// Plan normalization mode.
    /// </summary>
    public PlanNormalizationMode NormalizationMode { get; }

    /// <summary>
    /// Normalization value in percent of prescribed dose. NaN if unknown.
    /// </summary>
    public double NormalizationValue { get; }

    /// <summary>
    /// PlanNormalizationMode.TargetDVH --> Volume percentage of target volume. NaN if not used.
    /// </summary>
    public double VolumePercentage { get; }

  }
}
