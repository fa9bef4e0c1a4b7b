/*
 * Abstract base record giving reference entities a Guid key plus optional RefId and NeutralName.
 */
using System.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

public abstract record ReferenceData
{
    [Key] public Guid Id { get; set; }
    public string? RefId { get; set; }
    public string? NeutralName { get; set; }
}
