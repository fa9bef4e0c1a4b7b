using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Uses Facet's include-restricted profile shape so that only
/// <c>Id</c>, <c>FirstName</c>, <c>LastName</c>, and a nested
/// <see cref="FacetAddressDto"/> facet of <c>HomeAddress</c> are
/// projected — a slimmer surface than <see cref="FacetUserDetailDto"/>,
/// which excludes three sensitive / heavyweight fields instead.
/// </summary>
[Facet(
    typeof(FacetUser),
    Include = ["Id", "FirstName", "LastName", "HomeAddress"],
    NestedFacets = [typeof(FacetAddressDto)])]
public partial record FacetUserWithFacetAddressDto;
