/*
 * Seeds each mock DbContext with generated data through InsertMockDataAsync and reads it back with
 * QueryMockDataAsync, on an in-memory SQLite database. CreateServices builds a provider whose
 * single open connection keeps that database alive and creates the schema once; the tests pass the
 * provider to the helpers, so every call in a test works on one database. The tests check row
 * counts, replacing versus appending, predicate and include handling, the refusal of blank include
 * names, and that DeleteAllMockDataAsync clears every set.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Jalnovik.DevTools.Tests;

public class MockUtilsDbContextTests
{
    private const string Locale = "en";

    /// <summary>
    /// The connection is a singleton opened once. An in-memory SQLite database lives only while a
    /// connection to it is open, so every context made from this provider sees the same data, and
    /// disposing the provider closes it.
    /// </summary>
    private static ServiceProvider CreateServices<TDbContext>()
        where TDbContext : DbContext
    {
        var services = new ServiceCollection()
            .AddSingleton(_ =>
            {
                var connection = new SqliteConnection("DataSource=:memory:");
                connection.Open();
                return connection;
            })
            .AddDbContext<TDbContext>((provider, options) => options.UseSqlite(provider.GetRequiredService<SqliteConnection>()))
            .BuildServiceProvider();

        // EnsureCreated runs in a short scope so the schema exists before the first insert; the
        // scoped context is disposed, but the connection, owned by the provider, stays open.
        using var scope = services.CreateScope();
        scope.ServiceProvider.GetRequiredService<TDbContext>().Database.EnsureCreated();
        return services;
    }

    /// <summary>
    /// Inserts the list, reads back every row of that type with a predicate that is always true,
    /// and compares the counts. The list is materialized first so the generator runs once; because
    /// the stored count must equal the new count, the default insert is expected to remove earlier
    /// rows.
    /// </summary>
    private static async Task AssertSeedsAsync<TEntity, TDbContext>(IServiceProvider services, IEnumerable<TEntity> entities)
        where TEntity : class
        where TDbContext : DbContext
    {
        var expected = entities.ToList();

        await services.InsertMockDataAsync<TEntity, TDbContext>(expected, cancellationToken: TestContext.Current.CancellationToken);

        var stored = await services.QueryMockDataAsync<TEntity, TDbContext>(_ => true, TestContext.Current.CancellationToken);
        Assert.Equal(expected.Count, stored.Count);
    }

    [Fact]
    public async Task SimpleDomainModelSeeds()
    {
        await using var services = CreateServices<MockSimpleDomainModelDbContext>();
        await AssertSeedsAsync<MockNation, MockSimpleDomainModelDbContext>(services, BogusFakerUtils.FakeMockNation(Locale, 4));
        await AssertSeedsAsync<MockPerson, MockSimpleDomainModelDbContext>(services, BogusFakerUtils.FakeMockPerson(Locale, 4));
        // A default-constructed person must be insertable. Four persons were stored by the
        // previous line in the same database, so the expected count of 1 shows that the default
        // insert removed them.
        await AssertSeedsAsync<MockPerson, MockSimpleDomainModelDbContext>(services, [new MockPerson()]);
        await AssertSeedsAsync<MockProductWithTenantId, MockSimpleDomainModelDbContext>(services, BogusFakerUtils.FakeMockProductWithTenantId(Locale, 4));
        await AssertSeedsAsync<MockWeatherForecast, MockSimpleDomainModelDbContext>(services, BogusFakerUtils.FakeMockWeatherForecast(Locale, 4));
    }

    [Fact]
    public async Task AnchorSchemaSeeds()
    {
        await using var services = CreateServices<MockAnchorSchemaDbContext>();
        await AssertSeedsAsync<MockAnchorSchema.Product, MockAnchorSchemaDbContext>(services, BogusFakerUtils.FakeMockAnchorSchemaProduct(Locale, 4));
        // Prices are seeded after products in the same database.
        await AssertSeedsAsync<MockAnchorSchema.Price, MockAnchorSchemaDbContext>(services, BogusFakerUtils.FakeMockAnchorSchemaPrice(Locale, 4));
    }

    [Fact]
    public async Task HierarchySchemaSeeds()
    {
        await using var services = CreateServices<MockHierarchySchemaDbContext>();
        await AssertSeedsAsync<MockHierarchySchema.Department, MockHierarchySchemaDbContext>(services, BogusFakerUtils.FakeMockHierarchySchemaDepartment(Locale, 4));
        await AssertSeedsAsync<MockHierarchySchema.Team, MockHierarchySchemaDbContext>(services, BogusFakerUtils.FakeMockHierarchySchemaTeam(Locale, 4));
        await AssertSeedsAsync<MockHierarchySchema.Employee, MockHierarchySchemaDbContext>(services, BogusFakerUtils.FakeMockHierarchySchemaEmployee(Locale, 4));
    }

    [Fact]
    public async Task StarSchemaSeedsFactsWithTheirDimensions()
    {
        await using var services = CreateServices<MockStarSchemaDbContext>();
        await AssertSeedsAsync<MockStarSchema.MockProductDimension, MockStarSchemaDbContext>(services, BogusFakerUtils.FakeMockStarSchemaProductDimension(Locale, 4));
        await AssertSeedsAsync<MockStarSchema.MockCustomerDimension, MockStarSchemaDbContext>(services, BogusFakerUtils.FakeMockStarSchemaCustomerDimension(Locale, 4));
        // The facts carry their own dimension objects, which go into the database with them.
        await AssertSeedsAsync<MockStarSchema.MockSalesFact, MockStarSchemaDbContext>(services, BogusFakerUtils.FakeMockStarSchemaSalesFact(Locale, 4));

        // Four product dimensions remain, not eight: the default insert of the facts cleared the
        // earlier dimensions, and the facts' own dimensions are what is stored.
        var dimensions = await services.QueryMockDataAsync<MockStarSchema.MockProductDimension, MockStarSchemaDbContext>(_ => true, TestContext.Current.CancellationToken);
        Assert.Equal(4, dimensions.Count);
    }

    [Fact]
    public async Task RealisticDomainModelSeeds()
    {
        await using var services = CreateServices<MockRealisticDomainModelDbContext>();
        await AssertSeedsAsync<MockCustomer, MockRealisticDomainModelDbContext>(services, BogusFakerUtils.FakeMockCustomer(Locale, 4));
        await AssertSeedsAsync<MockDepartment, MockRealisticDomainModelDbContext>(services, BogusFakerUtils.FakeMockDepartment(Locale, 4));
        await AssertSeedsAsync<MockEmployee, MockRealisticDomainModelDbContext>(services, BogusFakerUtils.FakeMockEmployee(Locale, 4));
        await AssertSeedsAsync<MockOrganization, MockRealisticDomainModelDbContext>(services, BogusFakerUtils.FakeMockOrganization(Locale, 4));
        await AssertSeedsAsync<MockUserProfile, MockRealisticDomainModelDbContext>(services, BogusFakerUtils.FakeMockUserProfiles(Locale, 4));
        await AssertSeedsAsync<MockUserAccount, MockRealisticDomainModelDbContext>(services, BogusFakerUtils.FakeMockUserAccount(Locale, 4));

        var customers = await services.QueryMockDataAsync<MockCustomer, MockRealisticDomainModelDbContext>(_ => true, TestContext.Current.CancellationToken);
        // Contact and Address come back without naming any include, so they load together with the
        // customer itself.
        Assert.All(customers, customer => Assert.False(string.IsNullOrEmpty(customer.Contact.Address.City)));
    }

    [Fact]
    public async Task DomainModelSeeds()
    {
        // This context holds the simple and the realistic sets together; each insert is checked on
        // its own count.
        await using var services = CreateServices<MockDomainModelDbContext>();
        await AssertSeedsAsync<MockNation, MockDomainModelDbContext>(services, BogusFakerUtils.FakeMockNation(Locale, 4));
        await AssertSeedsAsync<MockPerson, MockDomainModelDbContext>(services, BogusFakerUtils.FakeMockPerson(Locale, 4));
        await AssertSeedsAsync<MockProductWithTenantId, MockDomainModelDbContext>(services, BogusFakerUtils.FakeMockProductWithTenantId(Locale, 4));
        await AssertSeedsAsync<MockWeatherForecast, MockDomainModelDbContext>(services, BogusFakerUtils.FakeMockWeatherForecast(Locale, 4));
        await AssertSeedsAsync<MockCustomer, MockDomainModelDbContext>(services, BogusFakerUtils.FakeMockCustomer(Locale, 4));
        await AssertSeedsAsync<MockDepartment, MockDomainModelDbContext>(services, BogusFakerUtils.FakeMockDepartment(Locale, 4));
        await AssertSeedsAsync<MockEmployee, MockDomainModelDbContext>(services, BogusFakerUtils.FakeMockEmployee(Locale, 4));
        await AssertSeedsAsync<MockUserAccount, MockDomainModelDbContext>(services, BogusFakerUtils.FakeMockUserAccount(Locale, 4));
    }

    [Fact]
    public async Task QueryPicksByPredicateAndLoadsNamedNavigations()
    {
        var token = TestContext.Current.CancellationToken;
        await using var star = CreateServices<MockStarSchemaDbContext>();
        var facts = BogusFakerUtils.FakeMockStarSchemaSalesFact(Locale, 3).ToList();
        await star.InsertMockDataAsync<MockStarSchema.MockSalesFact, MockStarSchemaDbContext>(facts, cancellationToken: token);

        // The third argument names a navigation to include. Only ProductDimension is loaded, so
        // CustomerDimension stays null on the entity that is read back.
        var picked = Assert.Single(await star.QueryMockDataAsync<MockStarSchema.MockSalesFact, MockStarSchemaDbContext>(
            fact => fact.SalesFactId == facts[1].SalesFactId, token, nameof(MockStarSchema.MockSalesFact.ProductDimension)));
        Assert.Equal(facts[1].ProductDimension.Name, picked.ProductDimension.Name);
        Assert.Null(picked.CustomerDimension);

        await using var realistic = CreateServices<MockRealisticDomainModelDbContext>();
        var accounts = BogusFakerUtils.FakeMockUserAccount(Locale, 2).ToList();
        await realistic.InsertMockDataAsync<MockUserAccount, MockRealisticDomainModelDbContext>(accounts, cancellationToken: token);

        var account = Assert.Single(await realistic.QueryMockDataAsync<MockUserAccount, MockRealisticDomainModelDbContext>(
            a => a.Id == accounts[0].Id, token, nameof(MockUserAccount.UserProfile)));
        Assert.Equal(accounts[0].UserProfile.FullName, account.UserProfile.FullName);
        // The profile loaded through the include still points back at the account's Id.
        Assert.Equal(account.Id, account.UserProfile.UserAccountId);
    }

    /// <summary>
    /// Both an empty and a whitespace-only include name must be refused with an ArgumentException.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData(" ")]
    public async Task QueryRefusesBlankInclude(string include)
    {
        await using var services = CreateServices<MockStarSchemaDbContext>();

        await Assert.ThrowsAsync<ArgumentException>(() => services.QueryMockDataAsync<MockStarSchema.MockSalesFact, MockStarSchemaDbContext>(
            _ => true, TestContext.Current.CancellationToken, include));
    }

    [Fact]
    public async Task InsertReplacesAllDataOrAppends()
    {
        var token = TestContext.Current.CancellationToken;
        await using var services = CreateServices<MockAnchorSchemaDbContext>();
        // Prices go in first and then products in the default mode, so the replacing call below
        // must clear prices as well as products.
        await services.InsertMockDataAsync<MockAnchorSchema.Price, MockAnchorSchemaDbContext>(BogusFakerUtils.FakeMockAnchorSchemaPrice(Locale, 3), cancellationToken: token);
        await services.InsertMockDataAsync<MockAnchorSchema.Product, MockAnchorSchemaDbContext>(BogusFakerUtils.FakeMockAnchorSchemaProduct(Locale, 3), cancellationToken: token);

        var replaced = BogusFakerUtils.FakeMockAnchorSchemaProduct(Locale, 2).ToList();
        // With deleteAllExistingData true every set in the context is cleared, not only the
        // product set, before the two new products are inserted.
        await services.InsertMockDataAsync<MockAnchorSchema.Product, MockAnchorSchemaDbContext>(replaced, deleteAllExistingData: true, token);

        Assert.Empty(await services.QueryMockDataAsync<MockAnchorSchema.Price, MockAnchorSchemaDbContext>(_ => true, token));
        // The stored products must equal the inserted ones element by element, in the same order.
        Assert.Equal(replaced, await services.QueryMockDataAsync<MockAnchorSchema.Product, MockAnchorSchemaDbContext>(_ => true, token));

        await using var people = CreateServices<MockSimpleDomainModelDbContext>();
        await people.InsertMockDataAsync<MockPerson, MockSimpleDomainModelDbContext>(BogusFakerUtils.FakeMockPerson(Locale, 2), cancellationToken: token);
        // With deleteAllExistingData false the three new persons are added to the two already
        // stored, giving 2 + 3 = 5.
        await people.InsertMockDataAsync<MockPerson, MockSimpleDomainModelDbContext>(BogusFakerUtils.FakeMockPerson(Locale, 3), deleteAllExistingData: false, token);

        Assert.Equal(5, (await people.QueryMockDataAsync<MockPerson, MockSimpleDomainModelDbContext>(_ => true, token)).Count);
    }

    [Fact]
    public async Task DeleteAllEmptiesEverySet()
    {
        var token = TestContext.Current.CancellationToken;
        await using var services = CreateServices<MockRealisticDomainModelDbContext>();
        await services.InsertMockDataAsync<MockCustomer, MockRealisticDomainModelDbContext>(BogusFakerUtils.FakeMockCustomer(Locale, 3), cancellationToken: token);
        // The later inserts pass false so the customers stay. The accounts bring their profiles
        // with them, and the check below expects those cleared as well.
        await services.InsertMockDataAsync<MockUserAccount, MockRealisticDomainModelDbContext>(BogusFakerUtils.FakeMockUserAccount(Locale, 3), false, token);
        await services.InsertMockDataAsync<MockOrganization, MockRealisticDomainModelDbContext>(BogusFakerUtils.FakeMockOrganization(Locale, 3), false, token);

        await using (var scope = services.CreateAsyncScope())
        {
            // DeleteAllMockDataAsync takes a context, not the provider, so a scope is created to
            // resolve one and is disposed straight after.
            await MockUtils.DeleteAllMockDataAsync(scope.ServiceProvider.GetRequiredService<MockRealisticDomainModelDbContext>(), token);
        }

        // A fresh scope gives a new context, so the checks query the database instead of entities
        // still tracked by the context that did the deleting.
        await using var check = services.CreateAsyncScope();
        var db = check.ServiceProvider.GetRequiredService<MockRealisticDomainModelDbContext>();
        Assert.False(await db.Customers!.AnyAsync(token));
        Assert.False(await db.UserAccounts!.AnyAsync(token));
        // Profiles were never inserted on their own; they came in with the accounts and must be
        // gone too.
        Assert.False(await db.UserProfiles!.AnyAsync(token));
        Assert.False(await db.Organizations!.AnyAsync(token));
    }
}
