using System.ComponentModel.DataAnnotations;
using Jalnovik.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

/// <summary>
/// The nation category within the MockSimpleDomainModel.
/// </summary>
[System.Diagnostics.DebuggerDisplay("Id={NationId}, Name={Name}")]
public record MockNation
{
    /// <summary>
    /// Instantiates a new instance of the <see cref="MockNation"/> class.
    /// </summary>
    public MockNation()
    {
        this.Name = string.Empty;
    }

    /// <summary>
    /// Gets or sets the unique identifier.
    /// </summary>
    [Key]
    public Guid NationId { get; set; }

    /// <summary>
    /// Gets or sets the nation name (Netherlands, United States, etc.).
    /// </summary>
    public string Name { get; set; }
}
