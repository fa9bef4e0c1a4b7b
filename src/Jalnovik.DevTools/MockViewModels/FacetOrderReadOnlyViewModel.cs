using global::Facet;
using global::Jalnovik.ComponentModel;
using global::Jalnovik.ComponentModel.DataAnnotations;
using global::System.ComponentModel;

namespace Jalnovik.DevTools.MockViewModels;

[Wrapper(typeof(FacetOrder), exclude: [nameof(FacetOrder.InternalNotes)], ReadOnly = true)]
public partial class FacetOrderReadOnlyViewModel
{
}
