namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Technique for plan setup.
  /// </summary>
  public enum SetupTechnique
  {
    /// <summary>
    /// Undefined.
    /// </summary>
    Unknown,

    /// <summary>
    /// Isocentric Technique.
    /// </summary>
    Isocentric,

    /// <summary>
    /// Fixed SSD Technique.
    /// </summary>
    FixedSSD,

    /// <summary>
    /// Total body irradiation.
    /// </summary>
    TBI,

    /// <summary>
    /// Conventional Technique for breast treatment.
    /// </summary>
    BreastBridge,

    /// <summary>
    /// Skin apposition technique for breast treatment.
    /// </summary>
    SkinApposition
  };
}
