namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Defines the approval status related to plan setup
  /// </summary>
  public enum PlanSetupApprovalStatus
  {
    /// <summary>
    /// Un-approved status.
    /// </summary>
    Unapproved,
    /// <summary>
    /// Approved status.
    /// </summary>
    Approved,

    /// <summary>
    /// Retired status.
    /// </summary>
    Retired,

    /// <summary>
    /// Reviewed status.
    /// </summary>
    Reviewed

  }
}
