namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Enumeration of image approval status values used by the image approval history.
  /// </summary>
  /// <remarks>For internal use only.</remarks>
  public enum ImageApprovalStatus
  {
    /// <summary>
    /// The image is new.
    /// </summary>
    New,

    /// <summary>
    /// The image has been reviewed by the user.
    /// </summary>
    Reviewed,

    /// <summary>
    /// The image is approved by the user.
    /// </summary>
    Approved,

    /// <summary>
    /// The image is in the state "Action Required".
    /// </summary>
    ActionRequired,

    /// <summary>
    /// The image is disposed. Used for deletion.
    /// </summary>
    Disposed
  }


}
