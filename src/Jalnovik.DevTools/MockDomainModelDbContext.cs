/*
 * Entity Framework Core context over the mock entity types. Each DbSet property adds that type to
 * the model, and all provider settings arrive through the constructor options.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Jalnovik.DevTools;

public class MockDomainModelDbContext : DbContext
{
    /// <summary>
    /// There is no OnConfiguring override, so the caller must choose and configure the database
    /// provider through these options.
    /// </summary>
    public MockDomainModelDbContext(DbContextOptions<MockDomainModelDbContext> options) : base(options)
    {
    }
    
    public DbSet<MockNation> Nations { get; set; }
    public DbSet<MockPerson> Person { get; set; }
    public DbSet<MockProductWithTenantId> Products { get; set; }
    public DbSet<MockWeatherForecast> WeatherForecasts { get; set; }
    public DbSet<MockCustomer> Customers { get; set; }
    public DbSet<MockDepartment> Departments { get; set; }
    public DbSet<MockEmployee> Employees { get; set; }
    public DbSet<MockUserAccount> UserAccounts { get; set; }
    public DbSet<MockUserProfile> UserProfiles { get; set; }
}
