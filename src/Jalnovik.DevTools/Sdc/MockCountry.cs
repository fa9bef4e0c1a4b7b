using Nager.Country;
using System.ComponentModel.DataAnnotations;
using Jalnovik.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

/// <summary>
/// The Country category within the MockSimpleDomainModel.
/// </summary>
public record MockCountry
{
    /// <summary>
    /// Instantiates a new instance of the <see cref="MockCountry"/> class.
    /// </summary>
    public MockCountry()
    {
        this.Name = string.Empty;
        this.ISOCode = string.Empty;
    }

    /// <summary>
    /// Gets or sets the unique identifier.
    /// </summary>
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the <see cref="Nager.Country.Region"/> enumeration value.
    /// </summary>
    public Region Region { get; set; }

    /// <summary>
    /// Gets or sets the ISO code.
    /// </summary>
    [MaxLength(3)]
    public string ISOCode { get; set; }
}
