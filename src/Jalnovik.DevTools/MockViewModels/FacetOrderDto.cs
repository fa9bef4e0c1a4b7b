using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Mock response DTO mirroring the order properties, including its related entities as-is.
/// Used as a mock view model for testing Facet source generator.
/// The generator will output directly to this assembly.
/// </summary>
[Facet(typeof(FacetOrder))]
public partial class FacetOrderDto;

/// <summary>
/// Mock response DTO that maps the sale person, items and tags to nested facet DTOs.
/// Used as a mock view model for testing Facet source generator.
/// The generator will output directly to this assembly.
/// </summary>
[Facet(typeof(FacetOrder), NestedFacets = [
    typeof(FacetSalePersonDto),
    typeof(FacetOrderItemDto),
    typeof(FacetOrderTagDto),
])]
public partial class FacetOrderWithNestedDto;
