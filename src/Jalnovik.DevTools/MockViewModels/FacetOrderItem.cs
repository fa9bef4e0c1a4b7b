using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Facet;
using Jalnovik.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools.MockViewModels;


/// <summary>
/// Mock order line used as the source of the generated
/// <c>FacetOrderItemDto</c>. Adds a display-only <c>LineTotal</c> helper
/// member and an <c>IValidatableObject</c> hook.
/// </summary>
[DebuggerDisplay("Id: {Id}")]
public class FacetOrderItem : IValidatableObject
{
    [Key]
    public Guid Id { get; set; } = Guid.CreateVersion7();

    [Required]
    [MaxLength(64)]
    public string Sku { get; set; } = string.Empty;

    [Required]
    [MaxLength(256)]
    public string Name { get; set; } = string.Empty;

    [Range(1, int.MaxValue)]
    public int Quantity { get; set; } = 1;

    [Range(typeof(decimal), "0", "999999999999")]
    public decimal UnitPrice { get; set; }

    public FacetOrderItemKind Kind { get; set; } = FacetOrderItemKind.Product;

    /// <summary>
    /// Computed line total. Display-only; not mapped to the database.
    /// </summary>
    [NotMapped]
    public decimal LineTotal => Quantity * UnitPrice;

    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        yield break;
    }
}
