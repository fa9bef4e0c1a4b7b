namespace Jalnovik.DevTools;

/// <summary>
/// Represents a country or region as an enumerated value.
/// </summary>
public enum MockEnumCountry
{
    /// <summary>The country of residence is not known.</summary>
    NotKnown = 0,

    /// <summary>The country of residence is Thailand.</summary>
    Thailand = 1,

    /// <summary>The country of residence is Switzerland.</summary>
    Switzerland = 2,

    /// <summary>The country of residence is United States.</summary>
    UnitedStates = 3,

    /// <summary>The country of residence is Japan.</summary>
    Japan = 4,
}
