namespace Jalnovik.DevTools;

/// <summary>
/// Defines the enumeration of an industry sector.
/// </summary>
public enum MockEnumSector
{
    NotKnown = 0,
    Public,
    Private,
    NonProfit,
    Education,
}
