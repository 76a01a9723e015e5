namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Objective evaluation operator.
  /// </summary>
  public enum ObjectiveOperator
  {
    /// <summary>
    /// Less than operator (&lt;).
    /// </summary>
    LessThan,
    /// <summary>
    /// Less than or equal operator (&lt;=).
    /// </summary>
    LessThanOrEqual,
    /// <summary>
    /// Greater than operator (&gt;).
    /// </summary>
    GreaterThan,
    /// <summary>
    /// Greater than or equal operator (&gt;=).
    /// </summary>
    GreaterThanOrEqual,
    /// <summary>
    /// Equals operator (==).
    /// </summary>
    Equals,
    /// <summary>
    /// None.
    /// </summary>
    None
  }
}
