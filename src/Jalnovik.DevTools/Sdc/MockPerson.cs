using System.ComponentModel.DataAnnotations;
using Jalnovik.ComponentModel.DataAnnotations;

namespace Jalnovik.DevTools;

/// <summary>
/// The Person category within the MockSimpleDomainModel.
/// </summary>
[System.Diagnostics.DebuggerDisplay("Id={Id}, Name={Name}, Email={Email}, Category={Category}")]
public record MockPerson
{
    /// <summary>
    /// Instantiates a new instance of the <see cref="MockPerson"/> class.
    /// </summary>
    public MockPerson()
    {
        // Non-nullable strings start empty so a new instance never holds null; Id stays Guid.Empty
        // and Category its zero value until set.
        this.Name = string.Empty;
        this.Email = string.Empty;
    }

    /// <summary>
    /// Gets or sets the unique identifier.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the email.
    /// </summary>
    public string Email { get; set; }

    /// <summary>
    /// Gets or sets the <see cref="PersonCategory"/> enumeration.
    /// </summary>
    public PersonCategory Category { get; set; }
}
