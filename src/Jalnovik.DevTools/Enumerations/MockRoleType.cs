namespace Jalnovik.DevTools;

/// <summary>
/// Represents the type of a role.
/// </summary>
public enum MockRoleType
{
    /// <summary>Users.</summary>
    User = 0,

    /// <summary>Business roles.</summary>
    Business = 1,

    ///<summary>Technical roles.</summary>
    Technical = 2,
}
