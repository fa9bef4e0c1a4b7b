using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Mock response DTO representing a promotional or categorical tag assigned to orders.
/// </summary>
[Facet(typeof(FacetOrderTag))]
public partial class FacetOrderTagCustomDto;
