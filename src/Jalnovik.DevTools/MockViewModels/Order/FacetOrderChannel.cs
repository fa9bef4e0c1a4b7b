namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Entry channel for orders.
/// </summary>
public enum FacetOrderChannel
{
    /// <summary>Portal.</summary>
    Portal,

    /// <summary>E-mail.</summary>
    Email,

    /// <summary>API.</summary>
    Api
}
