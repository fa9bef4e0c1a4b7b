using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Flat, single-level facet of <c>Company</c> for use as the
/// nested mapper for <see cref="FacetUserDetailDto.Employer"/>.
/// Re-uses <see cref="FacetAddressDto"/> for the nested
/// <c>Headquarters</c> address.
/// </summary>
[Facet(typeof(Company), NestedFacets = [typeof(FacetAddressDto)])]
public partial record CompanyDto;
