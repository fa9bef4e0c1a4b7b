namespace Jalnovik.DevTools;

/// <summary>
/// Represents a set of combinable options.
/// </summary>
[Flags]
public enum MockEnumFlags
{
    /// <summary>No flag is set.</summary>
    None = 0,

    /// <summary>The first flag.</summary>
    First = 1,

    /// <summary>The second flag.</summary>
    Second = 2,

    /// <summary>The third flag.</summary>
    Third = 4,

    /// <summary>The fourth flag.</summary>
    Fourth = 8,
}
