using Jalnovik.ComponentModel;
using Facet;

namespace Jalnovik.DevTools.MockViewModels;
[Facet(
    typeof(FacetOrder),
    Include = [
        nameof(FacetOrder.OrderNumber),
        nameof(FacetOrder.OrderedAtUtc),
        nameof(FacetOrder.CurrencyCode),
        nameof(FacetOrder.Status),
        nameof(FacetOrder.Channel),
        nameof(FacetOrder.SalePersonId),
        nameof(FacetOrder.Items),
        nameof(FacetOrder.Tags),
    ],
    NestedFacets = [
        typeof(FacetOrderItemDto),
        typeof(FacetOrderTagDto),
    ],
    CopyAttributes = true
)]
public partial record CreateFacetOrderRequest;
