namespace CYNOTEC.TPS.Common.Model.Types
{
  /// <summary>
  /// Data structure which defines a user identity.
  /// </summary>
  public struct UserIdentity
  {
    /// <summary>
    /// User identifier. 
    /// </summary>
    public readonly string Id;
    
    /// <summary>
    /// User display name.
    /// </summary>
    public readonly string DisplayName;

    /// <summary>
    /// UserIdentity constructor.
    /// </summary>
    /// <param name="id">User identifier.</param>
    /// <param name="displayName">User display name.</param>
    public UserIdentity(string id, string displayName)
    {
      // Both values are stored as given. A default UserIdentity has null Id and DisplayName.
      this.Id = id;
      this.DisplayName = displayName;
    }
  }
}
