namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Sales tier.
/// </summary>
public enum FacetSalePersonLevel
{
    /// <summary>Associate.</summary>
    Associate,

    /// <summary>Senior.</summary>
    Senior,

    /// <summary>Lead.</summary>
    Lead
}
