namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Order tag categories (to demonstrate enum[] sequence columns).
/// </summary>
public enum FacetOrderTagCategory
{
    /// <summary>Priority tags.</summary>
    Priority,

    /// <summary>Region tags.</summary>
    Region,

    /// <summary>Campaign tags.</summary>
    Campaign
}
