using System;
using System.Diagnostics.CodeAnalysis;
using Facet;

namespace Jalnovik.DevTools.MockViewModels;

/// <summary>
/// Partial update DTO for Category using an exclude list.
/// Only Name can be updated; Id is immutable.
/// </summary>
[Facet(typeof(FacetCategory), exclude: [nameof(FacetCategory.Id)])]
public class UpdateFacetCategoryDto
{
    /// <summary>
    /// Id is excluded through nameof, so renaming FacetCategory.Id keeps the exclude list in step.
    /// Name is the only member carried.
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// Needed by the object initializer in Projection.
    /// </summary>
    public UpdateFacetCategoryDto()
    {
    }

    /// <summary>
    /// Constructor that maps from source type
    /// </summary>
    public UpdateFacetCategoryDto(global::Jalnovik.DevTools.MockViewModels.FacetCategory source) : this(source, 0, null)
    {
    }

    /// <summary>
    /// Constructor with depth protection for nested Facets (internal use)
    /// </summary>
    public UpdateFacetCategoryDto(global::Jalnovik.DevTools.MockViewModels.FacetCategory source, int __depth, global::System.Collections.Generic.HashSet<object>? __processed) : this()
    {
        // A null source throws NullReferenceException here.
        Name = source.Name;
    }

    /// <summary>Method to create an instance from source.</summary>
    public static UpdateFacetCategoryDto FromSource(global::Jalnovik.DevTools.MockViewModels.FacetCategory source)
    {
        return new UpdateFacetCategoryDto(source, 0, null);
    }

    /// <summary>Expression for EF Core projection (queryable)</summary>
    public static System.Linq.Expressions.Expression<System.Func<FacetCategory, UpdateFacetCategoryDto>> Projection => source => new UpdateFacetCategoryDto
        {
            Name = source.Name
        };

    /// <summary>Enables method-call expression visitation for <see cref="Projection" />.</summary>
    public static System.Linq.Expressions.Expression<global::System.Func<FacetCategory, UpdateFacetCategoryDto>> ProjectionFromFacetCategory => Projection;
}
