using Microsoft.EntityFrameworkCore;

namespace Jalnovik.DevTools;

/// <summary>
/// The DbContext for the jalnovik anchor data SDL database containing base schema objects
/// (for example, for testing entity properties and mapping).
/// </summary>
public class MockAnchorSchemaDbContext : DbContext
{
    /// <summary>
    /// Instantiates the context with the provided options.
    /// </summary>
    /// <param name="options">The <see cref="DbContextOptions{TContext}"/> for the operation.</param>
    public MockAnchorSchemaDbContext(DbContextOptions<MockAnchorSchemaDbContext> options) : base(options) { }

    /// <summary>
    /// The Products table.
    /// </summary>
    public DbSet<MockAnchorSchema.Product> Products { get; set; }
    
    /// <summary>
    /// The Prices table.
    /// </summary>
    public DbSet<MockAnchorSchema.Price> Prices { get; set; }
}
