namespace Jalnovik.DevTools.MockViewModels;

[global::Facet.FacetAttribute(typeof(global::Jalnovik.DevTools.MockViewModels.FacetSalePerson), new string[] { }, Include = new string[] { "Id", "FirstName", "LastName", "Email", "PhoneNumber", "Level", "IsActive" }, CopyAttributes = true)]
public record FacetSalePersonDto(
    global::System.Guid Id,
    string FirstName,
    string LastName,
    string Email,
    string? PhoneNumber,
    global::Jalnovik.DevTools.MockViewModels.FacetSalePersonLevel Level,
    bool IsActive)
{
    public FacetSalePersonDto()
        : this(default(global::System.Guid), string.Empty, string.Empty, string.Empty, null, global::Jalnovik.DevTools.MockViewModels.FacetSalePersonLevel.Associate, false)
    {
    }

    public FacetSalePersonDto(global::Jalnovik.DevTools.MockViewModels.FacetSalePerson source)
        : this(source, 0, null)
    {
    }

    public FacetSalePersonDto(global::Jalnovik.DevTools.MockViewModels.FacetSalePerson source, int __depth, global::System.Collections.Generic.HashSet<object>? __processed)
        : this(source.Id, source.FirstName, source.LastName, source.Email, source.PhoneNumber, source.Level, source.IsActive)
    {
    }

    /// <summary>
    /// EF Core LINQ projection expression that can be translated to SQL.
    /// Use this for database queries with .Select(FacetSalePersonDto.Projection)
    /// </summary>
    public static global::System.Linq.Expressions.Expression<global::System.Func<
        global::Jalnovik.DevTools.MockViewModels.FacetSalePerson,
        global::Jalnovik.DevTools.MockViewModels.FacetSalePersonDto>> Projection =>
        source => new global::Jalnovik.DevTools.MockViewModels.FacetSalePersonDto()
        {
            Id = source.Id,
            FirstName = source.FirstName,
            LastName = source.LastName,
            Email = source.Email,
            PhoneNumber = source.PhoneNumber,
            Level = source.Level,
            IsActive = source.IsActive
        };

    /// <summary>
    /// EF Core LINQ projection expression that can be translated to SQL.
    /// Use this for database queries with .Select(FacetSalePersonDto.ProjectionFromFacetSalePerson)
    /// </summary>
    public static global::System.Linq.Expressions.Expression<global::System.Func<
        global::Jalnovik.DevTools.MockViewModels.FacetSalePerson,
        global::Jalnovik.DevTools.MockViewModels.FacetSalePersonDto>> ProjectionFromFacetSalePerson =>
        Projection;
}
