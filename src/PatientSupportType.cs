namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Type of patient support device.
  /// </summary>
  public enum PatientSupportType
  {
    /// <summary>
    /// Table is 0 and Chair is 1, following declaration order.
    /// </summary>
    Table,
    Chair
  }
}
