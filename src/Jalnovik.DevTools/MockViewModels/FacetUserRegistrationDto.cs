using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// A registration-focused facet with CopyAttributes enabled — copies validation attributes from source.
/// </summary>
[Facet(typeof(FacetUser), Include = [nameof(FacetUser.FirstName), nameof(FacetUser.LastName), nameof(FacetUser.Email)], CopyAttributes = true)]
public partial record FacetUserRegistrationDto;
