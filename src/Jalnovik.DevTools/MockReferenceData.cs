using System;
using System.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

/// <summary>
/// Represents a record containing a GUID identifier, reference ID, and display name. Typically used to support unit
/// tests or mock data scenarios.
/// </summary>
public abstract record MockReferenceData
{
    /// <summary>
    /// Gets or sets the unique identifier for the entity.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Gets or sets the reference identifier associated with this instance.
    /// </summary>
    public string RefId { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the neutral name associated with this instance.
    /// </summary>
    public string NeutralName { get; set; } = string.Empty;
}
