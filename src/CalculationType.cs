namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// The type of calculation or optimization procedure.
  /// </summary>
  public enum CalculationType
  {
    /// <summary>Dose volume based photon dose.</summary>
    PhotonVolumeDose,
    /// <summary>Dose volume based photon dose for SRS calculation.</summary>
    PhotonSRSDose,
    /// <summary>Photon optimization algorithm.</summary>
    PhotonOptimization,
    /// <summary>Calculation algorithm called by optimization procedure.</summary>
    PhotonIMRTOptimization,
    /// <summary>Calculation algorithm called by optimization procedure.</summary>
    PhotonVMATOptimization,
    /// <summary>Leaf motions.</summary>
    PhotonLeafMotions,
    /// <summary>Dose volume based proton dose.</summary>
    ProtonVolumeDose,
    /// <summary>Plan evaluation based proton dose estimation.</summary>
    DVHEstimation,
    /// <summary>Proton DVH estimation.</summary>
    ProtonDVHEstimation,
    /// <summary>Calculation algorithm called by optimization procedure.</summary>
    ProtonOptimization,
    /// <summary>Beam line modifiers are being produced.</summary>
    ProtonBeamLineModifiers,
    /// <summary>Multiple scattering correction.</summary>
    ProtonMSPostProcessing,
    /// <summary>Double Dynamic Conformal proton plan.</summary>
    ProtonDDC
  }
}
