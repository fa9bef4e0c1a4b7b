namespace Jalnovik.DevTools;

/// <summary>
/// Represents an API scope value.
/// </summary>
public enum MockEnumScope
{
    NotKnown = 0,

    /// <summary>Read-only scope.</summary>
    Read = 1,

    /// <summary>Write scope, includes read access.</summary>
    Write = 2,

    /// <summary>Administrative scope, includes read and write access.</summary>
    Admin = 3,
}
