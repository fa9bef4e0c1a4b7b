using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Mock response DTO representing a single line within an order.
/// </summary>
[Facet(typeof(FacetOrderItem))]
public partial class FacetOrderItemCustomDto;
