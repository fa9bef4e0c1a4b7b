using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace Jalnovik.DevTools;

#region Mock SQL Entities

/// <summary>
/// Represents a product for use in Datasync tests.
/// </summary>
[DebuggerDisplay("Id={ProductId}, Name={Name}, TenantId={TenantId}")]
public record MockProductWithTenantId
{
    /// <summary>
    /// The Product ID.
    /// </summary>
    [Key]
    public Guid ProductId { get; set; }

    /// <summary>
    /// The name of the product.
    /// </summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// The tenant
    /// </summary>
    public string TenantId { get; set; } = string.Empty;

    #region internals
    /// <summary>
    /// Creates a new, empty product.
    /// </summary>
    public MockProductWithTenantId()
    {
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="original">The original to copy</param>
    protected MockProductWithTenantId(MockProductWithTenantId original)
    {
        // Records use this protected copy constructor for with-expressions and clones. Any
        // property added to the record must also be assigned here, or copies will carry its
        // default value.
        ProductId = original.ProductId;
        Name = original.Name;
        TenantId = original.TenantId;
    }
    #endregion
}
#endregion
