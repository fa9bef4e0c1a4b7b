namespace Jalnovik.DevTools.MockViewModels;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;

/// <summary>
/// Represents a customer order (sales transaction) facet.
/// </summary>
[DebuggerDisplay("Id: {Id}")]
public class FacetOrder : IValidatableObject
{
    /// <summary>
    /// Version 7 GUIDs embed a timestamp, so ids created later generally sort after earlier ones.
    /// Id and OrderedAtUtc are both set when the object is constructed, not when it is saved.
    /// </summary>
    [Key]
    public Guid Id { get; set; } = Guid.CreateVersion7();

    /// <summary>
    /// The human-readable order number.
    /// </summary>
    [Required]
    [MaxLength(32)]
    public string OrderNumber { get; set; } = string.Empty;

    /// <summary>
    /// When the order was placed (UTC).
    /// </summary>
    public DateTimeOffset OrderedAtUtc { get; set; } = DateTimeOffset.UtcNow;

    /// <summary>
    /// Currency code for the order total (e.g. USD).
    /// </summary>
    [MaxLength(3)]
    public string CurrencyCode { get; set; } = "USD";

    /// <summary>
    /// The order's current status.
    /// </summary>
    public FacetOrderStatus Status { get; set; } = FacetOrderStatus.Draft;

    /// <summary>
    /// Sales channel.
    /// </summary>
    public FacetOrderChannel Channel { get; set; } = FacetOrderChannel.Portal;

    /// <summary>
    /// Free-form internal notes.
    /// </summary>
    [MaxLength(2048)]
    public string? InternalNotes { get; set; } = null;

    /// <summary>
    /// Whether the order has been archived.
    /// </summary>
    public Boolean IsArchived { get; set; } = false;

    /// <summary>
    /// Gets or sets the id of this Facet.SalePerson entry.
    /// This is a foreign key value to its associated Facet.SalePerson.
    /// </summary>
    [ForeignKey(nameof(SalePerson))]
    public Guid SalePersonId { get; set; }

    /// <summary>
    /// Gets or sets the associated sales person.
    /// </summary>
    public virtual FacetSalePerson? SalePerson { get; set; }

    /// <summary>
    /// Line items of the order (child entities).
    /// </summary>
    public virtual ICollection<FacetOrderItem> Items { get; set; } = new List<FacetOrderItem>();

    /// <summary>
    /// Tags categorizing the order (junction entities).
    /// </summary>
    public virtual ICollection<FacetOrderTag> Tags { get; set; } = new List<FacetOrderTag>();

    /// <summary>
    /// Returns the collection of validation results for an instance of this type.
    /// </summary>
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // No cross-property rules are defined, so validity depends only on the Required and
        // MaxLength attributes.
        return [];
    }
}
