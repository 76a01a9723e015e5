using System;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Application script approval status.
  /// </summary>
  public enum ApplicationScriptApprovalStatus
  {
    /// <summary>Undefined</summary>
    Undefined = -1,
    /// <summary>Unapproved</summary>
    Unapproved,
    /// <summary>Approved for evaluation.</summary>
    ApprovedForEvaluation,
    /// <summary>Approved. </summary>
    Approved,
    /// <summary>Retired.</summary>
    Retired
  }

  /// <summary>Application script types.</summary>
  public enum ApplicationScriptType
  {
    /// <summary>Unknown</summary>
    Unknown = -1,
    /// <summary>ESAPI script.</summary>
    ESAPI,
    /// <summary>Action pack script.</summary>
    ESAPIActionPack,
    /// <summary>MIRS script.</summary>
    MIRS,
    /// <summary>ESAPI script.</summary>
    ESAPICustomExecutable
  }

}
