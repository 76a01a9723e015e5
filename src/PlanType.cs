namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Plan type.
  /// </summary>
  public enum PlanType
  {
    /// <summary>Normal and reference plans.</summary>
    ExternalBeam = 0,
    /// <summary>Irregular beams are allowed.</summary>
    ExternalBeam_IRREG,
    /// <summary>Proton plans.</summary>
    ExternalBeam_Proton,
    /// <summary>Brachy plans.</summary>
    Brachy
  }
}
