namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// A status for an order.
/// </summary>
public enum FacetOrderStatus
{
    /// <summary>Draft.</summary>
    Draft,

    /// <summary>Submitted.</summary>
    Submitted,

    /// <summary>Paid.</summary>
    Paid,

    /// <summary>Cancelled.</summary>
    Cancelled
}
