using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// A public-facing DTO for FacetUser — excludes the password hash, salary and public notes.
/// </summary>
[Facet(typeof(FacetUser), nameof(FacetUser.PasswordHash), nameof(FacetUser.Salary), nameof(FacetUser.PublicNotes))]
public partial record FacetUserPublicDto;
