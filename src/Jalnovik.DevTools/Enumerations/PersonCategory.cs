namespace Jalnovik.DevTools;

/// <summary>
/// A simple enumeration for testing person categories.
/// </summary>
public enum PersonCategory
{
    None = 0,
    TypeA,
    TypeB,
    NotApplicable,
}
