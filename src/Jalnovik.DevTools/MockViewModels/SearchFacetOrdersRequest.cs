using Jalnovik.ComponentModel;
using Facet;

namespace Jalnovik.DevTools.MockViewModels;

[Flatten(typeof(FacetOrder), [
        nameof(FacetOrder.Items),
        nameof(FacetOrder.Tags),
    ],
    MaxDepth = 1,
    IgnoreNestedIds = true
)]
public partial record SearchFacetOrdersRequest;
