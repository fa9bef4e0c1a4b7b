using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Microsoft.EntityFrameworkCore;
using Jalnovik.ComponentModel;
using Jalnovik.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

/// <summary>
/// Represents the owner of a <see cref="MockTodoItem"/>.
/// </summary>
[SoftDeleteMetadata]
[TimestampMetadata]
public record MockTodoItemOwner : IValidatableObject, ISoftDeleteMetadata, ITimestampMetadata
{
    private static readonly DateTimeOffset InitialDateTimeOffset = DateTimeOffset.Now;

    /// <summary>
    /// Initializes a new instance of the <see cref="MockTodoItemOwner"/> class
    /// that represents a record containing data for a single todo owner.
    /// </summary>
    public MockTodoItemOwner() : base()
    {
        this.Id = Guid.CreateVersion7().ToString("D");
        this.Name = string.Empty;
        this.CreatedAt = InitialDateTimeOffset;
    }

    [Key]
    [GuidString("D")]
    [StringSyntax("GuidFormat")]
    [Unicode(false)]
    [StringLength(36, MinimumLength = 36)]
    public string Id { get; set; }

    [Required]
    [StringLength(80, MinimumLength = 1)]
    public string Name { get; set; }

    /// <inheritdoc />
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        ArgumentNullException.ThrowIfNull(validationContext);
        if (string.IsNullOrWhiteSpace(this.Name))
        {
            yield return new ValidationResult("Name is required.", [nameof(this.Name)]);
        }
    }

    /// <inheritdoc />
    public virtual bool Deleted { get; set; }

    /// <inheritdoc />
    public virtual DateTimeOffset? DeletedAt { get; set; }

    /// <inheritdoc />
    public virtual DateTimeOffset CreatedAt { get; set; }

    /// <inheritdoc />
    public virtual DateTimeOffset? UpdatedAt { get; set; }
}
