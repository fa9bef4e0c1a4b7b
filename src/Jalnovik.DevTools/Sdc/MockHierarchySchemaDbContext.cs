using Microsoft.EntityFrameworkCore;

namespace Jalnovik.DevTools;

/// <summary>
/// The DbContext for the jalnovik hierarchy data SDL database containing hierarchical schema objects
/// (for example, for testing self-referencing relationships and tree structures).
/// </summary>
public class MockHierarchySchemaDbContext : DbContext
{
    /// <summary>
    /// Instantiates the context with the provided options.
    /// </summary>
    /// <param name="options">The <see cref="DbContextOptions{TContext}"/> for the operation.</param>
    public MockHierarchySchemaDbContext(DbContextOptions<MockHierarchySchemaDbContext> options) : base(options) { }

    /// <summary>
    /// The Departments table.
    /// </summary>
    public DbSet<MockHierarchySchema.Department> Departments { get; set; }
    
    /// <summary>
    /// The Teams table.
    /// </summary>
    public DbSet<MockHierarchySchema.Team> Teams { get; set; }
    
    /// <summary>
    /// The Employees table.
    /// </summary>
    public DbSet<MockHierarchySchema.Employee> Employees { get; set; }
}
