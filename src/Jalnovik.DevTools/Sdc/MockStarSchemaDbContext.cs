using Microsoft.EntityFrameworkCore;

namespace Jalnovik.DevTools;

/// <summary>
/// The DbContext for the jalnovik star schema data SDL database containing fact and dimension tables
/// (for example, for testing star schema relationships and multiple foreign key references).
/// </summary>
public class MockStarSchemaDbContext : DbContext
{
    /// <summary>
    /// Instantiates the context with the provided options.
    /// </summary>
    /// <param name="options">The <see cref="DbContextOptions{TContext}"/> for the operation.</param>
    public MockStarSchemaDbContext(DbContextOptions<MockStarSchemaDbContext> options) : base(options) { }

    /// <summary>
    /// The SalesFacts table.
    /// </summary>
    public DbSet<MockStarSchema.MockSalesFact> SalesFacts { get; set; }
    
    /// <summary>
    /// The ProductDimensions table.
    /// </summary>
    public DbSet<MockStarSchema.MockProductDimension> ProductDimensions { get; set; }
    
    /// <summary>
    /// The CustomerDimensions table.
    /// </summary>
    public DbSet<MockStarSchema.MockCustomerDimension> CustomerDimensions { get; set; }
}
