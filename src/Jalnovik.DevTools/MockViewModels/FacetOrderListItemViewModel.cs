using global::Facet;
using global::Jalnovik.ComponentModel;
using global::Jalnovik.ComponentModel.DataAnnotations;
using global::System.ComponentModel;

namespace Jalnovik.DevTools.MockViewModels;

[Flatten(typeof(FacetOrder), [nameof(FacetOrder.Items), nameof(FacetOrder.Tags)], MaxDepth = 2, IgnoreNestedIds = true)]
public partial record FacetOrderListItemViewModel
{
}
