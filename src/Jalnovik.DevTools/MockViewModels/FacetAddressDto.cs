using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Flat, single-level facet of <c>FacetAddress</c> for use as the
/// nested mapper for <see cref="FacetUserWithFacetAddressDto.HomeAddress"/>.
/// </summary>
[Facet(typeof(FacetAddress))]
public partial record FacetAddressDto;
