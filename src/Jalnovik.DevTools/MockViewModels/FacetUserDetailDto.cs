using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Exclude-based variant of <see cref="FacetUserWithFacetAddressDto"/>.
/// Strips <c>PasswordHash</c>, <c>Salary</c>, and <c>PublicNotes</c>
/// but keeps the nested Facet projections of
/// <c>HomeAddress</c> and <c>Employer</c>.
/// </summary>
[Facet(
    typeof(FacetUser),
    nameof(FacetUser.PasswordHash),
    nameof(FacetUser.Salary),
    nameof(FacetUser.PublicNotes),
    NestedFacets = [typeof(FacetAddressDto), typeof(CompanyDto)])]
public partial record FacetUserDetailDto;
