namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Particle type
  /// </summary>
  public enum ParticleType
  {
    /// <summary>
    /// Photon is 0 and Proton is 1, following declaration order.
    /// </summary>
    Photon,
    Proton
  }
}
