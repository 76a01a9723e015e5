namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Image databse imaging setup.
  /// </summary>
  public enum ImagingSetup
  {
    /// <summary>
    /// MVCBCT_High_Quality
    /// </summary>
    MVCBCT_High_Quality = 0,

    /// <summary>
    /// MVCBCT_Low_Dose
    /// </summary>
    MVCBCT_Low_Dose,

    /// <summary>
    /// MV_MV_High_Quality
    /// </summary>
    MV_MV_High_Quality,

    /// <summary>
    /// MV_MV_Low_Dose
    /// </summary>
    MV_MV_Low_Dose,

    /// <summary>
    /// kVCBCT
    /// </summary>
    kVCBCT,
  }
}
