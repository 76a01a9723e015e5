namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Enumeration of structure approval status values used by the structure approval history.
  /// </summary>
  public enum StructureApprovalStatus
  {
    /// <summary>
    /// The structure has been un-approved.
    /// </summary>
    UnApproved,
    /// <summary>
    /// The structure has been approved.
    /// </summary>
    Approved,
    /// <summary>
    /// The structure has been rejected.
    /// </summary>
    Rejected,

    /// <summary>
    /// The structure has been reviewed.
    /// </summary>
    Reviewed
  }
}
