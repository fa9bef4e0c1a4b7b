// Seeds a SQLite in-memory MockSimpleDomainModelDbContext with fake people, then queries it.
using Jalnovik.DevTools;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

// The in-memory database lives only while this connection stays open, so the one opened connection
// is handed to every context the provider creates.
await using var connection = new SqliteConnection("DataSource=:memory:");
await connection.OpenAsync();

await using var services = new ServiceCollection()
    .AddDbContext<MockSimpleDomainModelDbContext>(options => options.UseSqlite(connection))
    .BuildServiceProvider();

using (var scope = services.CreateScope())
{
    // The schema must exist before the insert below, or there are no tables to write to.
    await scope.ServiceProvider.GetRequiredService<MockSimpleDomainModelDbContext>().Database.EnsureCreatedAsync();
}

// The category is picked at random for each person, so the TypeA count printed below differs
// between runs.
var people = BogusFakerUtils.FakeMockPerson("en", 10).ToList();
await services.InsertMockDataAsync<MockPerson, MockSimpleDomainModelDbContext>(people);
Console.WriteLine($"Seeded {people.Count} people.");

var typeA = await services.QueryMockDataAsync<MockPerson, MockSimpleDomainModelDbContext>(person => person.Category == PersonCategory.TypeA);
Console.WriteLine($"{typeA.Count} of them are {PersonCategory.TypeA}:");
foreach (var person in typeA)
{
    Console.WriteLine($"  {person.Name} <{person.Email}>");
}
