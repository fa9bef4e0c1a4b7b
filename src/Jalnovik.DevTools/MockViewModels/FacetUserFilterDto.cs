using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// A filter DTO with all properties nullable — designed for query filtering.
/// No ToSource methods since this is read-only query input.
/// </summary>
[Facet(
    typeof(FacetUser),
    Include = [nameof(FacetUser.FirstName), nameof(FacetUser.LastName), nameof(FacetUser.Email), nameof(FacetUser.Department), nameof(FacetUser.IsActive)],
    NullableProperties = true,
    GenerateToSource = false)]
public partial record FacetUserFilterDto;
