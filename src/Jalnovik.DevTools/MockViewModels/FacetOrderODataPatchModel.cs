namespace Jalnovik.DevTools.MockViewModels;

using Facet;
using System.Text.Json.Serialization;
using System.Linq.Expressions;
using Jalnovik.DevTools.MockViewModels;

[Wrapper(typeof(global::Jalnovik.DevTools.MockViewModels.FacetOrder), "InternalNotes","Items","Tags")]
public partial class FacetOrderODataPatchModel
{
}
