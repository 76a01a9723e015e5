namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// MLC plan type.
  /// </summary>
  public enum MLCPlanType
  {
    /// <summary>
    /// Static mode.
    /// </summary>
    Static = 0,
    /// <summary>
    /// Dose dynamic mode.
    /// </summary>
    DoseDynamic,
    /// <summary>
    /// Arc dynamic mode.
    /// </summary>
    ArcDynamic,
    /// <summary>
    /// Volumetric modulated arc therapy (VMAT).
    /// </summary>
    VMAT,
    /// <summary>
    /// Proton layer stacking
    /// </summary>
    ProtonLayerStacking,
    /// <summary>
    /// Not defined.
    /// </summary>
    NotDefined = 999
  }
}
