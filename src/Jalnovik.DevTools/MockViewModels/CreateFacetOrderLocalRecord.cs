namespace Jalnovik.DevTools.MockViewModels;

using Facet;
using System.Text.Json.Serialization;
using System.Linq.Expressions;
using Jalnovik.DevTools.MockViewModels;

[Facet(typeof(global::Jalnovik.DevTools.MockViewModels.FacetOrder), Include = ["Id", "OrderNumber", "OrderedAtUtc", "CurrencyCode", "Status", "Channel", "SalePersonId", "IsArchived"], CopyAttributes = true)]
public partial record CreateFacetOrderLocalRecord
{
}
