using System;

namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Validation related exception.
  /// </summary>
  public class ValidationException : System.ApplicationException
  {
    /// <summary>
    /// Thrown when associated objects differ.
    /// </summary>
    public ValidationException(string reason)
      : base(reason)
    {
    }
  }
}
