using Jalnovik.ComponentModel;
using Jalnovik.ComponentModel.Collections;using Facet;
using Jalnovik.DevTools.AceMockDomain;

namespace Jalnovik.DevTools.MockViewModels;

[Flatten(typeof(FacetOrder), [
        nameof(FacetOrder.Items),
        nameof(FacetOrder.Tags),
    ],
    MaxDepth = 1,
    IgnoreNestedIds = true
)]
public partial record SearchFacetOrdersRequest;
