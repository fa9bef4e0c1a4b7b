#pragma warning disable CS0105
using Facet;
using Facet.Extensions;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Represents a public projection of <see cref="FacetOrder"/>.
/// </summary>
[Facet(typeof(FacetOrder),
       Include = [nameof(FacetOrder.Id), nameof(FacetOrder.OrderNumber), nameof(FacetOrder.OrderedAtUtc),
                  nameof(FacetOrder.CurrencyCode), nameof(FacetOrder.Status), nameof(FacetOrder.Channel),
                  nameof(FacetOrder.IsArchived), nameof(FacetOrder.SalePersonId), nameof(FacetOrder.Items),
                  nameof(FacetOrder.Tags),],
       NestedFacets = [typeof(FacetOrderItemDto), typeof(FacetOrderTagDto),])]
public partial record FacetOrderServiceDto
{
  /// <summary>
  /// Initializes a new instance of the <see cref="FacetOrderServiceDto"/> class.
  /// </summary>
  /// <param name="source">The <see cref="FacetOrder"/> to project.</param>
  public FacetOrderServiceDto(FacetOrder source)
    : this(source, 0, default!) { }
}
