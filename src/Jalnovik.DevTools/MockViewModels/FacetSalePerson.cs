using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using Facet;
using Jalnovik.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools.MockViewModels;


/// <summary>
/// Mock sales person used as the source of the generated
/// <c>FacetSalePersonDto</c>. Adds a <c>[NotMapped]</c> display-only computed
/// member and an <c>IValidatableObject</c> hook.
/// </summary>
[DebuggerDisplay("Id: {Id}")]
public class FacetSalePerson : IValidatableObject
{
    [Key]
    public Guid Id { get; set; } = Guid.CreateVersion7();

    [Required]
    [MaxLength(100)]
    public string FirstName { get; set; } = string.Empty;

    [Required]
    [MaxLength(100)]
    public string LastName { get; set; } = string.Empty;

    [EmailAddress]
    [MaxLength(320)]
    public string Email { get; set; } = string.Empty;

    [Phone]
    [MaxLength(32)]
    public string? PhoneNumber { get; set; }

    public FacetSalePersonLevel Level { get; set; } = FacetSalePersonLevel.Associate;

    public bool IsActive { get; set; } = true;

    /// <summary>
    /// First + last joined. Tolerates whitespace-only inputs and never throws —
    /// display-only, so a <c>null</c> input never escalates.
    /// </summary>
    [NotMapped]
    public string FullName => string.Join(' ',
        new[] { FirstName, LastName }
            .Where(s => !string.IsNullOrWhiteSpace(s)));

    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        yield break;
    }
}
