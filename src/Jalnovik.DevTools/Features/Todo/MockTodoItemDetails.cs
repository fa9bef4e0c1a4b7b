/*
 * Holds optional extra data for a to-do: a description of up to 256 characters and a priority that
 * defaults to 3 within the 1 to 5 range.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

/// <summary>
/// Represents a set of additional information for a MockTodoItem object.
/// </summary>
public record MockTodoItemDetails : IValidatableObject
{
    public MockTodoItemDetails() : base()
    {
        this.Priority = 3;
    }

    [StringLength(256)]
    public string? Description { get; set; }

    [Range(1, 5)]
    public int Priority { get; set; }

    /// <inheritdoc />
    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        ArgumentNullException.ThrowIfNull(validationContext);
        // Null is allowed, but an empty or whitespace-only string is rejected.
        if (this.Description is not null && string.IsNullOrWhiteSpace(this.Description))
        {
            yield return new ValidationResult("Description cannot be empty or whitespace.", [nameof(this.Description)]);
        }
    }
}
