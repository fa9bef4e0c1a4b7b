using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// A contact-only facet — just name, email, department (no address/employer).
/// </summary>
[Facet(typeof(FacetUser), Include = [nameof(FacetUser.FirstName), nameof(FacetUser.LastName), nameof(FacetUser.Email), nameof(FacetUser.Department)])]
public partial record FacetUserContactDto;
