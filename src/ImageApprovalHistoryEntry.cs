using System;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// A data structure which contains an image approval history.
  /// </summary>
  /// <remarks>
  /// For internal use only.
  /// </remarks>
  public struct ImageApprovalHistoryEntry
  {
    /// <summary>State of image (defined in ImageApprovalStatus).</summary>
    public ImageApprovalStatus ApprovalStatus;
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
