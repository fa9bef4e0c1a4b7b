using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Flatten DTO that mirrors the root object and auto-flattens nested sale person fields.
/// IncludeCollections is disabled so nested collections are ignored.
/// </summary>
[Flatten(typeof(FacetOrder))]
public partial class FlatOrderDto;

/// <summary>
/// Flatten DTO that mirrors the root object, flattens the sale person properties, and maps nested collections.
/// IncludeCollections = true enables mapping the Items and Tags collections directly.
/// </summary>
[Flatten(typeof(FacetOrder), IncludeCollections = true)]
public partial class FlatOrderWithCollectionsDto;

/// <summary>
/// Flatten DTO that mirrors the root object while excluding any sale person Id property (IgnoreNestedIds = true).
/// IncludeCollections is disabled because this DTO only needs the primary order data.
/// </summary>
[Flatten(typeof(FacetOrder), IgnoreNestedIds = true)]
public partial class FlatOrderIgnoreNestedIdsDto;

/// <summary>
/// Flatten DTO that combines collections with MVVM-friendly convenience properties.
/// Demonstrates how to omit nested Ids (IgnoreNestedIds = true) and still expose collections and presentation helpers.
/// </summary>
[Flatten(typeof(FacetOrder), IncludeCollections = true, IgnoreNestedIds = true)]
public partial class FlatOrderExtendMvvmDto
{
    /// <summary>
    /// Gets a formatted display label for the order.
    /// </summary>
    public string DisplayName { get => $"Order {Id}"; }

    /// <summary>
    /// Gets the display name from the nested sale person.
    /// </summary>
    public string SalePersonDisplayName { get => SalePersonFullName; }

    /// <summary>
    /// Gets the number of attached tags.
    /// </summary>
    public int TagCount { get => Tags?.Count ?? 0; }

    /// <summary>
    /// Gets or sets a value indicating whether the order row is selected in the UI.
    /// </summary>
    public bool IsSelected { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the order card is expanded.
    /// </summary>
    public bool IsExpanded { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the order is currently performing a background operation.
    /// </summary>
    public bool IsBusy { get; set; }
}
