namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Entity demonstrating partial update scenarios.
/// Uses non-standard ID type (uint).
/// </summary>
public class FacetCategory : FacetBaseEntity<uint>
{
    /// <summary>
    /// default! only silences the nullable warning, so Name is null at runtime until it is
    /// assigned.
    /// </summary>
    public string Name { get; set; } = default!;
}
