using Microsoft.EntityFrameworkCore;

namespace Jalnovik.DevTools;

/// <summary>
/// The DbContext for the jalnovik simple data SDL database containing simple objects
/// (for example, for testing basic architectural components such as mapping and patching).
/// </summary>
public class MockSimpleDomainModelDbContext : DbContext
{
    /// <summary>
    /// Instantiates the context with the provided options.
    /// </summary>
    /// <param name="options">The <see cref="DbContextOptions{TContext}"/> for the operation.</param>
    public MockSimpleDomainModelDbContext(DbContextOptions<MockSimpleDomainModelDbContext> options) : base(options) { }

    /// <summary>
    /// The Nations table.
    /// </summary>
    public DbSet<MockNation> Nations { get; set; }
    
    /// <summary>
    /// The Person table.
    /// </summary>
    public DbSet<MockPerson> Person { get; set; }
    
    /// <summary>
    /// The Products table.
    /// </summary>
    public DbSet<MockProductWithTenantId> Products { get; set; }
    
    /// <summary>
    /// The WeatherForecasts table.
    /// </summary>
    public DbSet<MockWeatherForecast> WeatherForecasts { get; set; }
}
