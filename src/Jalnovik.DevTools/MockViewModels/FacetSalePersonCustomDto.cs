using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Mock response DTO with computed FullName field.
/// </summary>
[Facet(typeof(FacetSalePerson))]
public partial class FacetSalePersonCustomDto
{
    /// <summary>
    /// Gets or sets the full name (First + Last).
    /// </summary>
    public string FullName { get; set; } = null!;
}
