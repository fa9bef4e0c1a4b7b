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
        nameof(FacetOrder.IsArchived),
    ],
    NullableProperties = true,
    CopyAttributes = true
)]
public partial record UpdateFacetOrderRequest;
