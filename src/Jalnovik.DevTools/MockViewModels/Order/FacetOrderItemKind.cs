namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Order item kinds.
/// </summary>
public enum FacetOrderItemKind
{
    /// <summary>Product.</summary>
    Product,

    /// <summary>Service.</summary>
    Service,

    /// <summary>Fee.</summary>
    Fee
}
