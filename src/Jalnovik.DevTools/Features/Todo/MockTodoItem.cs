/*
 * Defines a to-do record with Datasync table metadata, an optional owner and optional details, and
 * validation that spans all three. The parameterless constructor fills in defaults, and it sets
 * both timestamps to a single value captured once when the type is first initialized. Validate
 * checks the title and whether OwnerId agrees with Owner. It then runs DataAnnotations validation
 * on each non-null nested object and re-labels their member names under the parent property.
 * Equality against another ITableData compares Id ignoring case and compares Version byte by byte.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Datasync.Server;
using Microsoft.EntityFrameworkCore;
using Jalnovik.ComponentModel;
using Jalnovik.ComponentModel.DataAnnotations;
using Jalnovik.Extensions.EntityFrameworkCore;

namespace Jalnovik.DevTools;

/// <summary>
/// Represents a simple to-do item used as Datasync mock data.
/// </summary>
[DatasyncMetadata]
[DebuggerDisplay($"Id: {{{nameof(Id)}}}")]
public record MockTodoItem : ITableData, IValidatableObject, ITimestampMetadata, ISoftDeleteMetadata
{
    /// <summary>
    /// Read once at type initialization, so every instance built by the constructor gets this same
    /// CreatedAt and UpdatedAt rather than its own creation time.
    /// </summary>
    private static readonly DateTimeOffset InitialDateTimeOffset = DateTimeOffset.Now;

    /// <summary>
    /// Initializes a new instance of the <see cref="MockTodoItem"/> class that represents a record containing data for
    /// a single todo item.
    /// </summary>
    public MockTodoItem() : base()
    {
        this.Title = "Untitled";
        this.Priority = 1;
        this.CreatedAt = InitialDateTimeOffset;
        this.UpdatedAt = InitialDateTimeOffset;
        this.Deleted = false;
        // Starts as an empty array so the byte-wise Version comparison has a non-null sequence on
        // this side.
        this.Version = [];
    }

    [Key]
    [GuidString("D")]
    [StringSyntax("GuidFormat")]
    [Unicode(false)]
    [StringLength(36, MinimumLength = 36)]
    public string Id { get; set; }

    [Required]
    [StringLength(80, MinimumLength = 1)]
    [Display(
        Name = "Title",
        Description = "Enter a to-do title",
        AutoGenerateField = true)]
    public string Title { get; set; }

    [Display(
        Name = "Complete",
        Description = "Mark this to-do as complete",
        AutoGenerateField = true)]
    public bool IsComplete { get; set; }

    [Display(
        Name = "Priority",
        Description = "Set the priority of the to-do item",
        AutoGenerateField = true)]
    public int Priority
    {
        get
        {
            return field;
        }
        // Zero is allowed and only negatives throw, so assigning -1 raises ArgumentException and
        // leaves the previous value in place.
        set
        {
            if (value < 0)
            {
                throw new ArgumentException("Value cannot be negative.");
            }
            field = value;
        }
    }

    [ForeignKey(nameof(MockTodoItem.Owner))]
    [GuidString("D")]
    [StringSyntax("GuidFormat")]
    [Unicode(false)]
    [StringLength(36, MinimumLength = 36)]
    public string? OwnerId { get; set; }

    public virtual MockTodoItemOwner? Owner { get; set; }

    public MockTodoItemDetails? Details { get; set; }

    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        // Because the method is an iterator, this null check runs on first enumeration, not when
        // Validate is called.
        ArgumentNullException.ThrowIfNull(validationContext);

        if (string.IsNullOrWhiteSpace(this.Title))
        {
            yield return new ValidationResult("Title is required.", [nameof(this.Title)]);
        }

        if (this.OwnerId is null && this.Owner is not null)
        {
            yield return new ValidationResult(
                "OwnerId is required when Owner is provided.",
                [nameof(this.OwnerId), nameof(this.Owner)]);
        }

        // The comparison is case-sensitive, so an OwnerId that differs from Owner.Id only in
        // letter case fails here.
        if (this.OwnerId is not null
            && this.Owner is not null
            && !string.Equals(this.OwnerId, this.Owner.Id, StringComparison.Ordinal))
        {
            yield return new ValidationResult(
                "OwnerId must match Owner.Id.",
                [nameof(this.OwnerId), nameof(this.Owner)]);
        }

        foreach (var validationResult in ValidateNestedObject(this.Owner, nameof(this.Owner)))
        {
            yield return validationResult;
        }

        foreach (var validationResult in ValidateNestedObject(this.Details, nameof(this.Details)))
        {
            yield return validationResult;
        }
    }

    private static IEnumerable<ValidationResult> ValidateNestedObject(object? value, string memberName)
    {
        // A missing nested object yields no results; whether it may be null is left to the
        // parent's own checks.
        if (value is null)
        {
            yield break;
        }

        var nestedResults = new List<ValidationResult>();
        var nestedContext = new ValidationContext(value);

        // validateAllProperties makes it check every attribute, such as StringLength and Range,
        // not only Required; failures are collected into the list rather than thrown.
        Validator.TryValidateObject(value, nestedContext, nestedResults, validateAllProperties: true);

        foreach (var nestedResult in nestedResults)
        {
            yield return PrefixValidationResultMembers(nestedResult, memberName);
        }
    }

    private static ValidationResult PrefixValidationResultMembers(
        ValidationResult validationResult,
        string memberName)
    {
        // For example, a Details result naming Priority becomes Details.Priority, and a result
        // naming no member is attributed to Details itself.
        var prefixedMemberNames = validationResult.MemberNames.Any()
            ? validationResult.MemberNames.Select(member => $"{memberName}.{member}")
            : [memberName];

        return new ValidationResult(validationResult.ErrorMessage, prefixedMemberNames);
    }

    public virtual DateTimeOffset CreatedAt { get; set; }

    public virtual DateTimeOffset? UpdatedAt { get; set; }

    /// <inheritdoc />
    public virtual bool Deleted { get; set; }

    /// <inheritdoc />
    public virtual DateTimeOffset? DeletedAt { get; set; }

    /// <inheritdoc />
    [AutoRotateConcurrencyToken]
    public virtual byte[] Version { get; set; }

    /// <inheritdoc />
    public bool Equals(ITableData? other) => other is not null
        && string.Equals(this.Id, other.Id, StringComparison.OrdinalIgnoreCase)
        && this.Version.SequenceEqual(other.Version);
}
