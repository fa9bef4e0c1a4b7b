/*
 * Holds a tag record with a name, optional colour, category and the orders carrying it, checked by
 * attribute limits plus an object-level hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using Facet;
using Jalnovik.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools.MockViewModels;


/// <summary>
/// Mock order tag with a category and the orders it is attached to.
/// </summary>
[DebuggerDisplay("Id: {Id}")]
public record FacetOrderTag : IValidatableObject
{
    /// <summary>
    /// Each new tag gets a time-ordered version 7 GUID as its key.
    /// </summary>
    [Key]
    public Guid Id { get; set; } = Guid.CreateVersion7();

    [Required]
    [MaxLength(64)]
    public string Name { get; set; } = string.Empty;

    [MaxLength(16)]
    public string? Color { get; set; }

    public FacetOrderTagCategory Category { get; set; } = FacetOrderTagCategory.Priority;

    public virtual ICollection<FacetOrder> Orders { get; } = new List<FacetOrder>();

    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // Yields nothing, so only the property attributes can fail validation.
        yield break;
    }
}
