/*
 * Calls the BogusFakerUtils generators directly with the "en" locale and checks what they return.
 * Each generator takes the locale and a count, and the custom-type ones also take a nested count.
 * The tests cover strings that are filled, collections that are not empty, enum values and dates
 * within range, keys that are unique within one call, nested counts, facts linked to their own
 * dimensions, accounts linked to their profiles, DataAnnotations validation, strings that parse as
 * their declared syntax, and the state of generated streams.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Jalnovik.DevTools.Tests;

public class BogusFakerUtilsTests
{
    /// <summary>
    /// Passed as the first argument to every generator call in this class.
    /// </summary>
    private const string Locale = "en";

    /// <summary>
    /// Reflects over public string properties that have a setter and fails on any that is null,
    /// empty or whitespace. The message names the type and property so a failure points at the
    /// member; read-only strings such as computed ones are skipped.
    /// </summary>
    private static void AssertStringsFilled(object item)
    {
        foreach (var property in item.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.SetMethod is not null))
        {
            Assert.False(string.IsNullOrWhiteSpace((string?)property.GetValue(item)), $"{item.GetType().Name}.{property.Name}");
        }
    }

    [Fact]
    public void EveryStringMemberGetsAValue()
    {
        // The customer, profile and fact are kept in variables because their nested objects
        // (contact, address, occupation and both dimensions) are checked as separate items below.
        var customer = BogusFakerUtils.FakeMockCustomer(Locale, 1).Single();
        var profile = BogusFakerUtils.FakeMockUserProfiles(Locale, 1).Single();
        var fact = BogusFakerUtils.FakeMockStarSchemaSalesFact(Locale, 1).Single();
        object[] items =
        [
            BogusFakerUtils.FakeMockPerson(Locale, 1).Single(), BogusFakerUtils.FakeMockNation(Locale, 1).Single(),
            BogusFakerUtils.FakeMockWeatherForecast(Locale, 1).Single(), BogusFakerUtils.FakeMockProductWithTenantId(Locale, 1).Single(),
            BogusFakerUtils.FakeMockAnchorSchemaProduct(Locale, 1).Single(), BogusFakerUtils.FakeMockHierarchySchemaDepartment(Locale, 1).Single(),
            BogusFakerUtils.FakeMockHierarchySchemaTeam(Locale, 1).Single(), BogusFakerUtils.FakeMockHierarchySchemaEmployee(Locale, 1).Single(),
            fact.ProductDimension, fact.CustomerDimension, customer, customer.Contact, customer.Contact.Address,
            BogusFakerUtils.FakeMockDepartment(Locale, 1).Single(), BogusFakerUtils.FakeMockEmployee(Locale, 1).Single(),
            BogusFakerUtils.FakeMockOrganization(Locale, 1).Single(), BogusFakerUtils.FakeMockUserAccount(Locale, 1).Single(),
            profile, profile.Occupation, BogusFakerUtils.FakeMockCustomTypeRecord(Locale, 1, 1).Single().NestedData[0],
        ];

        Assert.All(items, AssertStringsFilled);
        // Revenue is a number and is not covered by the string check, so it gets its own positive
        // check.
        Assert.True(customer.AnnualRevenuePerYear > 0);
        // Email only gets a loose format check here: it must contain an '@'.
        Assert.Contains('@', BogusFakerUtils.FakeMockPerson(Locale, 1).Single().Email);
    }

    [Fact]
    public void CommonTypesModelFillsEverySettableProperty()
    {
        var model = BogusFakerUtils.FakeMockCommonTypesModels(Locale, 1).Single();

        // Only settable properties are checked. Each must be non-null and, when it is a sequence,
        // must yield at least one element.
        foreach (var property in typeof(MockCommonTypesModel).GetProperties().Where(p => p.SetMethod is not null))
        {
            var value = property.GetValue(model);
            Assert.NotNull(value);
            // A string is also IEnumerable, so it is excluded from the non-empty check and only
            // has to be non-null.
            if (value is IEnumerable sequence and not string)
            {
                Assert.True(sequence.GetEnumerator().MoveNext(), $"{property.Name} is empty");
            }
        }

        // Memory, ReadOnlyMemory and the struct are value types that GetValue boxes and that are
        // not IEnumerable, so the loop above cannot detect an empty value; they are checked here.
        Assert.False(model.ByteMemoryProperty.IsEmpty);
        Assert.False(model.ReadOnlyByteMemoryProperty.IsEmpty);
        Assert.False(string.IsNullOrEmpty(model.JsonColumnStructProperty.Name));
    }

    [Fact]
    public void EnumsAndDatesStayInRange()
    {
        var person = BogusFakerUtils.FakeMockPerson(Locale, 1).Single();
        var forecast = BogusFakerUtils.FakeMockWeatherForecast(Locale, 1).Single();
        var customer = BogusFakerUtils.FakeMockCustomer(Locale, 1).Single();
        var profile = BogusFakerUtils.FakeMockUserProfiles(Locale, 1).Single();

        // Enum.IsDefined rejects a value that is cast from a number outside the declared members.
        Assert.True(Enum.IsDefined(person.Category));
        Assert.True(Enum.IsDefined(profile.Occupation.OrganizationSector));
        // Summary is stored as a string, so it must parse back as a MockWeatherForecastSummary.
        Assert.True(Enum.TryParse<MockWeatherForecastSummary>(forecast.Summary, out _));
        // The window runs from one minute before the assert to 15 days after, so the generator
        // must produce a near-future date; the minute leaves room for time that passes between
        // generating and asserting.
        Assert.InRange(forecast.Date, DateTime.Now.AddMinutes(-1), DateTime.Now.AddDays(15));
        // The birth date must give an age between 18 and 79 years counted from today, with both
        // bounds inclusive.
        Assert.InRange(customer.DateOfBirth, DateOnly.FromDateTime(DateTime.Today.AddYears(-79)), DateOnly.FromDateTime(DateTime.Today.AddYears(-18)));
        // Twenty positions give enough samples for the coordinate range checks to mean something.
        Assert.All(BogusFakerUtils.FakeMockPosition(Locale, 20), position =>
        {
            Assert.InRange(position.Latitude, -90, 90);
            Assert.InRange(position.Longitude, -180, 180);
        });
    }

    [Fact]
    public void KeysAreUniqueWithinOneCall()
    {
        // Uniqueness is asserted over 50 items from a single call; nothing here checks uniqueness
        // across separate calls.
        Assert.Equal(50, BogusFakerUtils.FakeMockPerson(Locale, 50).Select(p => p.Id).Distinct().Count());
        Assert.Equal(50, BogusFakerUtils.FakeMockUserAccount(Locale, 50).Select(a => a.Id).Distinct().Count());
        Assert.Equal(50, BogusFakerUtils.FakeMockStarSchemaSalesFact(Locale, 50).Select(s => s.SalesFactId).Distinct().Count());
        // Integer keys for these types are expected to run from 1 to n in generation order within
        // each call.
        Assert.Equal(Enumerable.Range(1, 5), BogusFakerUtils.FakeMockAnchorSchemaProduct(Locale, 5).Select(p => p.ProductId));
        Assert.Equal(Enumerable.Range(1, 5), BogusFakerUtils.FakeMockHierarchySchemaDepartment(Locale, 5).Select(d => d.DepartmentId));
        Assert.Equal(Enumerable.Range(1, 5), BogusFakerUtils.FakeMockHierarchySchemaTeam(Locale, 5).Select(t => t.TeamId));
        Assert.Equal(Enumerable.Range(1, 5), BogusFakerUtils.FakeMockHierarchySchemaEmployee(Locale, 5).Select(e => e.EmployeeId));
        // A nested count of 0 is accepted and does not disturb the Id sequence.
        Assert.Equal(Enumerable.Range(1, 5), BogusFakerUtils.FakeMockCustomType(Locale, 5, 0).Select(c => c.Id));

        var prices = BogusFakerUtils.FakeMockAnchorSchemaPrice(Locale, 50).ToList();
        // For prices the key is the pair of ProductId and EffectiveFrom. Tuples compare by value,
        // so Distinct counts distinct pairs.
        Assert.Equal(50, prices.Select(p => (p.ProductId, p.EffectiveFrom)).Distinct().Count());
        // A price may be open-ended with no EffectiveTo; when it has one, the range must end
        // strictly after it starts.
        Assert.All(prices, price => Assert.True(price.EffectiveTo is null || price.EffectiveTo > price.EffectiveFrom));
    }

    [Fact]
    public void CustomTypesGetTheNestedCount()
    {
        // The third argument sets the NestedData count on every item, for both the class and the
        // record variant.
        Assert.All(BogusFakerUtils.FakeMockCustomType(Locale, 2, 4), item => Assert.Equal(4, item.NestedData.Count));
        Assert.All(BogusFakerUtils.FakeMockCustomTypeRecord(Locale, 2, 4), item => Assert.Equal(4, item.NestedData.Count));
    }

    [Fact]
    public void SalesFactsCarryTheirOwnDimensions()
    {
        var facts = BogusFakerUtils.FakeMockStarSchemaSalesFact(Locale, 5).ToList();

        Assert.All(facts, fact =>
        {
            Assert.Equal(fact.ProductDimension.ProductId, fact.ProductId);
            Assert.Equal(fact.CustomerDimension.CustomerId, fact.CustomerId);
        });
        // Five distinct dimension values over five facts means each fact gets its own product
        // dimension rather than a shared one.
        Assert.Equal(5, facts.Select(f => f.ProductDimension).Distinct().Count());
    }

    [Fact]
    public void AccountsCarryTheirProfilesAndPassValidation()
    {
        // With validateAllProperties true the validator runs every property attribute, not only
        // Required.
        static bool IsValid(object item) => Validator.TryValidateObject(item, new ValidationContext(item), null, validateAllProperties: true);

        Assert.All(BogusFakerUtils.FakeMockUserAccount(Locale, 30), account =>
        {
            Assert.Equal(account.UserProfile.Id, account.MockUserProfileId);
            // The link runs both ways: the account holds the profile's Id, and the profile holds
            // the account's Id.
            Assert.Equal(account.Id, account.UserProfile.UserAccountId);
            Assert.InRange(account.UserName.Length, MockDomainModelConstants.MinUsernameLength, MockDomainModelConstants.MaxUsernameLength);
            // PhoneNumber is passed as the failure message, so a failing run shows the generated
            // number.
            Assert.True(IsValid(account), account.PhoneNumber);
            Assert.True(IsValid(account.UserProfile));
            Assert.True(IsValid(account.UserProfile.Occupation));
        });
    }

    [Fact]
    public void CustomersCarryContactAddressAndAge()
    {
        Assert.All(BogusFakerUtils.FakeMockCustomer(Locale, 5), customer =>
        {
            Assert.False(string.IsNullOrEmpty(customer.Contact.Phone));
            Assert.False(string.IsNullOrEmpty(customer.Contact.Address.Country));
        });

        // The age check uses a fixed birth date instead of generated data. Someone born on 31
        // December thirty years before this year is 30 only on 31 December and 29 on every other
        // day, which the expected value encodes.
        var today = DateOnly.FromDateTime(DateTime.UtcNow);
        var bornOnNewYearsEve = new MockCustomer { DateOfBirth = new DateOnly(today.Year - 30, 12, 31) };
        Assert.Equal(today is { Month: 12, Day: 31 } ? 30 : 29, bornOnNewYearsEve.Age);
    }

    [Fact]
    public void StringSyntaxStringsParseAsTheirSyntax()
    {
        // The invariant culture keeps the number and date parsing independent of the machine's
        // culture.
        var invariant = CultureInfo.InvariantCulture;

        Assert.All(BogusFakerUtils.FakeMockStringSyntaxModel(Locale, 10), model =>
        {
            // Each Parse call throws on a string that does not match its syntax, which fails the
            // test; only the Uri check uses TryCreate with an assert.
            Guid.Parse(model.GuidString);
            decimal.Parse(model.NumericString, invariant);
            TimeSpan.Parse(model.TimeSpanString, invariant);
            DateTime.Parse(model.DateTimeString, invariant);
            TimeOnly.Parse(model.TimeOnlyString, invariant);
            DateOnly.Parse(model.DateOnlyString, invariant);
            Assert.True(Uri.TryCreate(model.UriString, UriKind.Absolute, out _));
            // The JsonDocument is disposed because it rents pooled buffers.
            JsonDocument.Parse(model.JsonString).Dispose();
            Assert.NotNull(new Regex(model.RegexString));
            // XmlString is nullable, but the generator is expected to fill it here, and
            // XElement.Parse needs a single root element.
            XElement.Parse(model.XmlString!);
        });
    }

    [Fact]
    public void MemoryStreamsHoldRandomBytesFromTheStart()
    {
        var streams = BogusFakerUtils.FakeMockMemoryStream(Locale, 3).ToList();

        Assert.All(streams, stream =>
        {
            // Streams must be rewound to position 0 so that a reader sees the bytes without
            // seeking first.
            Assert.Equal(0, stream.Position);
            Assert.True(stream.CanRead);
            // ToArray copies the whole buffer whatever the Position is, so its length must equal
            // the stream's Length.
            Assert.Equal(stream.Length, stream.ToArray().Length);
        });
        // Two streams with different content show that the bytes are generated separately for each
        // item.
        Assert.NotEqual(streams[0].ToArray(), streams[1].ToArray());
    }
}
