/*
 * Groups the machine, technique and tolerance identifiers of a proton beam; the constructor sets
 * all three, yet public setters let callers change them later.
 */
namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Describes a proton beam machine characteristics.
  /// </summary>
  public class ProtonBeamMachineParameters
  {
    public ProtonBeamMachineParameters(string machineId, string techniqueId, string toleranceId)
    {
      MachineId = machineId;
      TechniqueId = techniqueId;
      ToleranceId = toleranceId;
    }

    public string MachineId { get; set; }
    public string TechniqueId { get; set; }
    public string ToleranceId { get; set; }
  }
}
