/*
 * Mutable set of identifiers selecting a machine and its energy mode, dose rate, technique,
 * primary fluence mode and MLCId.
 */
namespace CYNOTEC.TPS.Common.Model.Types
{
    public class ExternalBeamMachineParameters
    {
        public ExternalBeamMachineParameters(
            string machineId,
            string energyModeId,
            int doseRate,
            string techniqueId,
            string primaryFluenceModeId)
        {
            this.MachineId = machineId;
            this.EnergyModeId = energyModeId;
            this.DoseRate = doseRate;
            this.TechniqueId = techniqueId;
            this.PrimaryFluenceModeId = primaryFluenceModeId;
        }

        /// <summary>
        /// Only MachineId is set here; the other strings stay null and DoseRate stays 0 until
        /// assigned. Neither constructor sets MLCId.
        /// </summary>
        public ExternalBeamMachineParameters(string machineId)
        {
            this.MachineId = machineId;
        }

        public string MachineId { get; set; }

        public string EnergyModeId { get; set; }

        public int DoseRate { get; set; }

        public string PrimaryFluenceModeId { get; set; }

        public string TechniqueId { get; set; }

        public string MLCId { get; set; }
    }
}
