/*
 * EF Core context exposing six mock entity sets; provider and other options come only from the
 * injected DbContextOptions.
 */
using Microsoft.EntityFrameworkCore;

namespace Jalnovik.DevTools
{
    public class MockRealisticDomainModelDbContext : DbContext
    {
        public MockRealisticDomainModelDbContext(DbContextOptions<MockRealisticDomainModelDbContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Declared nullable, though DbContext assigns its DbSet properties when it is constructed.
        /// </summary>
        public DbSet<MockCustomer>? Customers { get; set; }

        public DbSet<MockDepartment>? Departments { get; set; }

        public DbSet<MockEmployee>? Employees { get; set; }

        public DbSet<MockOrganization>? Organizations { get; set; }

        public DbSet<MockUserAccount>? UserAccounts { get; set; }

        public DbSet<MockUserProfile>? UserProfiles { get; set; }
    }
}
