namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Base entity with generic ID.
/// </summary>
public class FacetBaseEntity<TKey>
{
    /// <summary>
    /// Id starts at default(TKey), for example 0 for uint, and nothing here assigns it.
    /// </summary>
    public TKey Id { get; set; } = default!;
}
