namespace Jalnovik.DevTools.MockViewModels;

[global::Facet.FacetAttribute(typeof(global::Jalnovik.DevTools.MockViewModels.FacetOrderItem), new string[] { }, Include = new string[] { "Id", "Sku", "Name", "Quantity", "UnitPrice", "Kind", "LineTotal" }, CopyAttributes = true)]
public record FacetOrderItemDto(
    global::System.Guid Id,
    string Sku,
    string Name,
    int Quantity,
    decimal UnitPrice,
    global::Jalnovik.DevTools.MockViewModels.FacetOrderItemKind Kind,
    decimal LineTotal)
{
    public FacetOrderItemDto()
        : this(default(global::System.Guid), string.Empty, string.Empty, 0, decimal.Zero, global::Jalnovik.DevTools.MockViewModels.FacetOrderItemKind.Product, decimal.Zero)
    {
    }

    public FacetOrderItemDto(global::Jalnovik.DevTools.MockViewModels.FacetOrderItem source)
        : this(source, 0, null)
    {
    }

    public FacetOrderItemDto(global::Jalnovik.DevTools.MockViewModels.FacetOrderItem source, int __depth, global::System.Collections.Generic.HashSet<object>? __processed)
        : this(source.Id, source.Sku, source.Name, source.Quantity, source.UnitPrice, source.Kind, source.LineTotal)
    {
    }

    /// <summary>
    /// EF Core LINQ projection expression that can be translated to SQL.
    /// Use this for database queries with .Select(FacetOrderItemDto.Projection)
    /// </summary>
    public static global::System.Linq.Expressions.Expression<global::System.Func<
        global::Jalnovik.DevTools.MockViewModels.FacetOrderItem,
        global::Jalnovik.DevTools.MockViewModels.FacetOrderItemDto>> Projection =>
        source => new global::Jalnovik.DevTools.MockViewModels.FacetOrderItemDto()
        {
            Id = source.Id,
            Sku = source.Sku,
            Name = source.Name,
            Quantity = source.Quantity,
            UnitPrice = source.UnitPrice,
            Kind = source.Kind,
            LineTotal = source.LineTotal
        };

    /// <summary>
    /// EF Core LINQ projection expression that can be translated to SQL.
    /// Use this for database queries with .Select(FacetOrderItemDto.ProjectionFromFacetOrderItem)
    /// </summary>
    public static global::System.Linq.Expressions.Expression<global::System.Func<
        global::Jalnovik.DevTools.MockViewModels.FacetOrderItem,
        global::Jalnovik.DevTools.MockViewModels.FacetOrderItemDto>> ProjectionFromFacetOrderItem =>
        Projection;
}
