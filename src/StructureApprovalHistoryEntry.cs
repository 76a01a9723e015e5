using System;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// A data structure which contains a structure approval history.
  /// </summary>
  public struct StructureApprovalHistoryEntry
  {
    /// <summary>State of structure (defined in StructureApprovalStatus).</summary>
    public StructureApprovalStatus ApprovalStatus;
    /// <summary>Free text comment.</summary>
    public string StatusComment;
    /// <summary>
    /// Identifier of the user who generated this history entry.
    /// </summary>
    public string UserId;
    /// <summary>
    /// Name of the user who generated this history entry.
    /// </summary>
    public string UserDisplayName;
    /// <summary>
    /// The timestamp when this history entry was generated.
    /// </summary>
    public DateTime ApprovalDateTime;
  }
}
