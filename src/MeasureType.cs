namespace CYNOTEC.TPS.Common.Model.Types
{
  ///<summary>
  /// Plan Measure movement type.
  ///</summary>
  public enum MeasureType
  {
    /// <summary>
    /// Measures the dose conformity of the volume.
    /// </summary>
    MeasureTypeDoseConformity,

    /// <summary>
    /// Measures the steepness of dose falloff outside the target.
    /// </summary>
    MeasureTypeGradient,

    /// <summary>
    /// Based on value of Dose at validXXX% volume. Includes Maximum, Minimum and Mean dose.
    /// </summary>
    MeasureTypeDQP_VXXX,

    /// <summary>
    /// Measures the volume at validXXX Gy.
    /// </summary>
    MeasureTypeDQP_VXXXGy,

    /// <summary>
    /// Measures the dose at XXX% volume.
    /// </summary>
    MeasureTypeDQP_DXXX,

    /// <summary>
    /// Measures the dose at the volume valid within XXX cc.
    /// </summary>
    MeasureTypeDQP_DXXXcc,

    /// <summary>
    /// Measures the minimum dose.
    /// </summary>
    MeasureTypeDoseMin,

    /// <summary>
    /// Measures the maximum dose.
    /// </summary>
    MeasureTypeDoseMax,

    /// <summary>
    /// Measures the mean dose.
    /// </summary>
    MeasureTypeDoseMean,

    /// <summary>
    /// Unknown obtype
    /// </summary>
    MeasureTypeNone= 99
  }
}
