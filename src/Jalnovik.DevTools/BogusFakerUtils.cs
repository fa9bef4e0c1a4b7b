using Bogus;
using Bogus.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Jalnovik.DevTools;

/// <summary>
/// Provides Bogus fakers that generate sequences of mock models for tests.
/// </summary>
/// <remarks>BogusFakerUtils feeds the AutoFake…DataAttribute classes, and can be called directly to seed a test
/// database through <see cref="MockUtils"/>. Every method creates a new <see cref="Faker{T}"/> for the given locale,
/// so the keys it generates are unique within one call: <see cref="Guid"/> keys, or <see cref="int"/> keys counting up
/// from 1. These utilities are not intended for production data.</remarks>
public static class BogusFakerUtils
{
    /// <summary>
    /// Generates people with a name, an e-mail address and a category.
    /// </summary>
    /// <param name="locale">The Bogus locale of the generated values, such as "en".</param>
    /// <param name="count">The number of objects to generate.</param>
    /// <returns>The generated objects.</returns>
    public static IEnumerable<MockPerson> FakeMockPerson(string locale, int count)
        => new Faker<MockPerson>(locale)
            .RuleFor(p => p.Id, _ => Guid.NewGuid())
            .RuleFor(p => p.Name, f => f.Name.FullName())
            .RuleFor(p => p.Email, (f, p) => f.Internet.Email(p.Name))
            .RuleFor(p => p.Category, f => f.PickRandom<PersonCategory>())
            .Generate(count);

    /// <summary>
    /// Generates nations named after countries.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockNation> FakeMockNation(string locale, int count)
        => new Faker<MockNation>(locale)
            .RuleFor(n => n.NationId, _ => Guid.NewGuid())
            .RuleFor(n => n.Name, f => f.Address.Country())
            .Generate(count);

    /// <summary>
    /// Generates positions with a latitude in [-90, 90] and a longitude in [-180, 180].
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockPosition> FakeMockPosition(string locale, int count)
        => new Faker<MockPosition>(locale)
            .RuleFor(p => p.Latitude, f => f.Address.Latitude())
            .RuleFor(p => p.Longitude, f => f.Address.Longitude())
            .Generate(count);

    /// <summary>
    /// Generates weather forecasts whose summary is a name of <see cref="MockWeatherForecastSummary"/>.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockWeatherForecast> FakeMockWeatherForecast(string locale, int count)
        => new Faker<MockWeatherForecast>(locale)
            .RuleFor(w => w.WeatherForecastId, _ => Guid.NewGuid())
            .RuleFor(w => w.Date, f => f.Date.Soon(14))
            .RuleFor(w => w.TemperatureC, f => f.Random.Int(-20, 55))
            .RuleFor(w => w.Summary, f => f.PickRandom<MockWeatherForecastSummary>().ToString())
            .Generate(count);

    /// <summary>
    /// Generates products that belong to a tenant.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockProductWithTenantId> FakeMockProductWithTenantId(string locale, int count)
        => new Faker<MockProductWithTenantId>(locale)
            .RuleFor(p => p.ProductId, _ => Guid.NewGuid())
            .RuleFor(p => p.Name, f => f.Commerce.ProductName())
            .RuleFor(p => p.TenantId, f => f.Company.CompanyName())
            .Generate(count);

    /// <summary>
    /// Generates anchor schema products with ids counting up from 1.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockAnchorSchema.Product> FakeMockAnchorSchemaProduct(string locale, int count)
        => new Faker<MockAnchorSchema.Product>(locale)
            .RuleFor(p => p.ProductId, f => f.IndexFaker + 1)
            .RuleFor(p => p.Name, f => f.Commerce.ProductName())
            .Generate(count);

    /// <summary>
    /// Generates one anchor schema price for each product id counting up from 1, effective from a past date and
    /// open-ended or ending later.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockAnchorSchema.Price> FakeMockAnchorSchemaPrice(string locale, int count)
        => new Faker<MockAnchorSchema.Price>(locale)
            .RuleFor(p => p.ProductId, f => f.IndexFaker + 1)
            .RuleFor(p => p.Value, f => f.Finance.Amount(1, 1000))
            .RuleFor(p => p.EffectiveFrom, f => f.Date.Past(2))
            .RuleFor(p => p.EffectiveTo, (f, p) => p.EffectiveFrom.AddDays(f.Random.Int(1, 365)).OrNull(f))
            .Generate(count);

    /// <summary>
    /// Generates hierarchy schema departments with ids counting up from 1.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockHierarchySchema.Department> FakeMockHierarchySchemaDepartment(string locale, int count)
        => new Faker<MockHierarchySchema.Department>(locale)
            .RuleFor(d => d.DepartmentId, f => f.IndexFaker + 1)
            .RuleFor(d => d.Name, f => f.Commerce.Department())
            .Generate(count);

    /// <summary>
    /// Generates hierarchy schema teams with ids counting up from 1, each in one of the departments 1 to <paramref name="count"/>.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockHierarchySchema.Team> FakeMockHierarchySchemaTeam(string locale, int count)
        => new Faker<MockHierarchySchema.Team>(locale)
            .RuleFor(t => t.TeamId, f => f.IndexFaker + 1)
            .RuleFor(t => t.DepartmentId, f => f.Random.Int(1, count))
            .RuleFor(t => t.Name, f => f.Name.JobArea())
            .Generate(count);

    /// <summary>
    /// Generates hierarchy schema employees with ids counting up from 1, each in one of the teams 1 to <paramref name="count"/>.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockHierarchySchema.Employee> FakeMockHierarchySchemaEmployee(string locale, int count)
        => new Faker<MockHierarchySchema.Employee>(locale)
            .RuleFor(e => e.EmployeeId, f => f.IndexFaker + 1)
            .RuleFor(e => e.TeamId, f => f.Random.Int(1, count))
            .RuleFor(e => e.FullName, f => f.Name.FullName())
            .RuleFor(e => e.JobTitle, f => f.Name.JobTitle())
            .Generate(count);

    /// <summary>
    /// Generates star schema product dimensions.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockStarSchema.MockProductDimension> FakeMockStarSchemaProductDimension(string locale, int count)
        => new Faker<MockStarSchema.MockProductDimension>(locale)
            .RuleFor(p => p.ProductId, _ => Guid.NewGuid())
            .RuleFor(p => p.Name, f => f.Commerce.ProductName())
            .RuleFor(p => p.Price, f => f.Finance.Amount(1, 1000))
            .Generate(count);

    /// <summary>
    /// Generates star schema customer dimensions.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockStarSchema.MockCustomerDimension> FakeMockStarSchemaCustomerDimension(string locale, int count)
        => new Faker<MockStarSchema.MockCustomerDimension>(locale)
            .RuleFor(c => c.CustomerId, _ => Guid.NewGuid())
            .RuleFor(c => c.FirstName, f => f.Name.FirstName())
            .RuleFor(c => c.LastName, f => f.Name.LastName())
            .RuleFor(c => c.Email, (f, c) => f.Internet.Email(c.FirstName, c.LastName))
            .RuleFor(c => c.Phone, f => f.Phone.PhoneNumber())
            .Generate(count);

    /// <summary>
    /// Generates star schema sales facts, each with its own product and customer dimension.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockStarSchema.MockSalesFact> FakeMockStarSchemaSalesFact(string locale, int count)
        => new Faker<MockStarSchema.MockSalesFact>(locale)
            .RuleFor(s => s.SalesFactId, _ => Guid.NewGuid())
            .RuleFor(s => s.ProductDimension, _ => FakeMockStarSchemaProductDimension(locale, 1).Single())
            .RuleFor(s => s.ProductId, (_, s) => s.ProductDimension.ProductId)
            .RuleFor(s => s.CustomerDimension, _ => FakeMockStarSchemaCustomerDimension(locale, 1).Single())
            .RuleFor(s => s.CustomerId, (_, s) => s.CustomerDimension.CustomerId)
            .RuleFor(s => s.Quantity, f => f.Random.Int(1, 20))
            .RuleFor(s => s.Amount, (_, s) => s.Quantity * s.ProductDimension.Price)
            .RuleFor(s => s.TransactionDate, f => f.Date.PastDateOnly())
            .Generate(count);

    /// <summary>
    /// Generates customers, each with its contact details and address.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockCustomer> FakeMockCustomer(string locale, int count)
        => new Faker<MockCustomer>(locale)
            .RuleFor(c => c.Id, _ => Guid.NewGuid())
            .RuleFor(c => c.Name, f => f.Name.FullName())
            .RuleFor(c => c.Contact, f => new MockCustomer.MockContactDetails
            {
                Phone = f.Phone.PhoneNumber(),
                Address = new MockCustomer.MockAddress
                {
                    Street = f.Address.StreetAddress(),
                    Postcode = f.Address.ZipCode(),
                    City = f.Address.City(),
                    Country = f.Address.Country(),
                },
            })
            .RuleFor(c => c.DateOfBirth, f => f.Date.PastDateOnly(60, DateOnly.FromDateTime(DateTime.Today.AddYears(-18))))
            .RuleFor(c => c.Salary, f => f.Finance.Amount(20_000, 200_000))
            .RuleFor(c => c.AnnualRevenuePerYear, f => f.Finance.Amount(100_000, 10_000_000))
            .RuleFor(c => c.IsDeleted, f => f.Random.Bool())
            .Generate(count);

    /// <summary>
    /// Generates departments.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockDepartment> FakeMockDepartment(string locale, int count)
        => new Faker<MockDepartment>(locale)
            .RuleFor(d => d.Id, _ => Guid.NewGuid())
            .RuleFor(d => d.Name, f => f.Commerce.Department())
            .Generate(count);

    /// <summary>
    /// Generates employees.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockEmployee> FakeMockEmployee(string locale, int count)
        => new Faker<MockEmployee>(locale)
            .RuleFor(e => e.Id, _ => Guid.NewGuid())
            .RuleFor(e => e.Name, f => f.Name.FullName())
            .Generate(count);

    /// <summary>
    /// Generates organizations.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockOrganization> FakeMockOrganization(string locale, int count)
        => new Faker<MockOrganization>(locale)
            .RuleFor(o => o.Id, _ => Guid.NewGuid())
            .RuleFor(o => o.Name, f => f.Company.CompanyName())
            .Generate(count);

    /// <summary>
    /// Generates user accounts, each carrying its own generated <see cref="MockUserProfile"/>, that pass validation.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockUserAccount> FakeMockUserAccount(string locale, int count)
        => new Faker<MockUserAccount>(locale)
            .RuleFor(a => a.Id, _ => Guid.NewGuid())
            .RuleFor(a => a.UserProfile, _ => FakeMockUserProfiles(locale, 1).Single())
            .RuleFor(a => a.MockUserProfileId, (_, a) => a.UserProfile.Id)
            .RuleFor(a => a.UserName, (f, a) => f.Internet.UserName(a.UserProfile.FirstName, a.UserProfile.LastName)
                .ClampLength(MockDomainModelConstants.MinUsernameLength, MockDomainModelConstants.MaxUsernameLength, '0'))
            .RuleFor(a => a.NormalizedUserName, (_, a) => a.UserName.ToUpperInvariant())
            .RuleFor(a => a.Email, (f, a) => f.Internet.Email(a.UserProfile.FirstName, a.UserProfile.LastName))
            .RuleFor(a => a.NormalizedEmail, (_, a) => a.Email.ToUpperInvariant())
            .RuleFor(a => a.EmailConfirmed, f => f.Random.Bool())
            .RuleFor(a => a.PhoneNumber, f => f.Phone.PhoneNumber("+############"))
            .RuleFor(a => a.PhoneNumberConfirmed, f => f.Random.Bool())
            .RuleFor(a => a.PasswordHash, f => f.Random.Hash())
            .RuleFor(a => a.SecurityStamp, _ => Guid.NewGuid().ToString("N"))
            .RuleFor(a => a.ConcurrencyStamp, _ => Guid.NewGuid().ToString())
            .RuleFor(a => a.TwoFactorEnabled, f => f.Random.Bool())
            .RuleFor(a => a.LockoutEnabled, f => f.Random.Bool())
            .RuleFor(a => a.LockoutEnd, f => f.Date.SoonOffset().OrNull(f))
            .RuleFor(a => a.AccessFailedCount, f => f.Random.Int(0, MockDomainModelConstants.MaxFailedAccessAttempts))
            .RuleFor(a => a.Status, f => f.PickRandom<MockUserAccount.UserAccountStatus>())
            .FinishWith((_, a) =>
            {
                a.UserProfile.UserAccountId = a.Id;
                a.UserProfile.UserAccount = a;
            })
            .Generate(count);

    /// <summary>
    /// Generates user profiles that pass validation.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockUserProfile> FakeMockUserProfiles(string locale, int count)
        => new Faker<MockUserProfile>(locale)
            .RuleFor(p => p.Id, _ => Guid.NewGuid())
            .RuleFor(p => p.UserAccountId, _ => Guid.NewGuid())
            .RuleFor(p => p.FirstName, f => f.Name.FirstName()
                .ClampLength(MockDomainModelConstants.MinFirstNameLength, MockDomainModelConstants.MaxFirstNameLength))
            .RuleFor(p => p.MiddleName, f => f.Name.FirstName().ClampLength(max: MockDomainModelConstants.MaxMiddleNameLength))
            .RuleFor(p => p.LastName, f => f.Name.LastName()
                .ClampLength(MockDomainModelConstants.MinLastNameLength, MockDomainModelConstants.MaxLastNameLength))
            .RuleFor(p => p.DateOfBirth, f => f.Date.PastDateOnly(60, DateOnly.FromDateTime(DateTime.Today.AddYears(-18))))
            .RuleFor(p => p.Sex, f => f.PickRandom<MockEnumSex>())
            .RuleFor(p => p.Nationality, f => f.PickRandom<MockEnumCountry>())
            .RuleFor(p => p.TitleName, f => f.Name.Prefix().ClampLength(max: MockDomainModelConstants.MaxTitleNameLength))
            .RuleFor(p => p.Gender, f => f.PickRandom<Bogus.DataSets.Name.Gender>().ToString())
            .RuleFor(p => p.SelfIntroduction, f => f.Lorem.Sentence().ClampLength(max: MockDomainModelConstants.MaxSelfIntroductionLength))
            .RuleFor(p => p.Occupation, f => new MockUserProfile.MockUserProfileOccupation
            {
                JobTitle = f.Name.JobTitle().ClampLength(max: MockDomainModelConstants.MaxJobTitleLength),
                OrganizationName = f.Company.CompanyName().ClampLength(max: MockDomainModelConstants.MaxOrganizationNameLength),
                OrganizationSector = f.PickRandom<MockEnumSector>(),
                OrganizationScope = f.PickRandom<MockEnumScope>(),
                OrganizationCountry = f.PickRandom<MockEnumCountry>(),
            })
            .RuleFor(p => p.Preferences, f => new MockUserProfile.MockUserProfilePreferences
            {
                RecieveNotificationsViaEmail = f.Random.Bool(),
            })
            .RuleFor(p => p.Consents, f => new MockUserProfile.MockUserProfileConsents
            {
                AllowCollectAndProcess = f.Random.Bool(),
                AllowCollectAppTelemetry = f.Random.Bool(),
                AllowSendMarketingEmail = f.Random.Bool(),
                AllowTrackAnalyticAndMarketing = f.Random.Bool(),
                Allow1stPartyUsage = f.Random.Bool(),
                Allow3rdPartyUsage = f.Random.Bool(),
            })
            .Generate(count);

    /// <summary>
    /// Generates models with a value in every settable property, and collections that are not empty.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockCommonTypesModel> FakeMockCommonTypesModels(string locale, int count)
        => new Faker<MockCommonTypesModel>(locale)
            .RuleFor(m => m.BoolProperty, f => f.Random.Bool())
            .RuleFor(m => m.ByteProperty, f => f.Random.Byte())
            .RuleFor(m => m.SByteProperty, f => f.Random.SByte())
            .RuleFor(m => m.IntProperty, f => f.Random.Int())
            .RuleFor(m => m.UIntProperty, f => f.Random.UInt())
            .RuleFor(m => m.FloatProperty, f => f.Random.Float())
            .RuleFor(m => m.DoubleProperty, f => f.Random.Double())
            .RuleFor(m => m.DecimalProperty, f => f.Random.Decimal())
            .RuleFor(m => m.ShortProperty, f => f.Random.Short())
            .RuleFor(m => m.UShortProperty, f => f.Random.UShort())
            .RuleFor(m => m.LongProperty, f => f.Random.Long())
            .RuleFor(m => m.ULongProperty, f => f.Random.ULong())
            .RuleFor(m => m.CharProperty, f => f.Random.AlphaNumeric(1)[0])
            .RuleFor(m => m.GuidProperty, f => f.Random.Guid())
            .RuleFor(m => m.NullableGuidProperty, f => f.Random.Guid())
            .RuleFor(m => m.DateTimeProperty, f => f.Date.Past())
            .RuleFor(m => m.TimeSpanProperty, f => f.Date.Timespan())
            .RuleFor(m => m.DateOnlyProperty, f => f.Date.PastDateOnly())
            .RuleFor(m => m.NullableDateOnlyProperty, f => f.Date.SoonDateOnly())
            .RuleFor(m => m.TimeOnlyProperty, f => f.Date.RecentTimeOnly())
            .RuleFor(m => m.NullableTimeOnlyProperty, f => f.Date.SoonTimeOnly())
            .RuleFor(m => m.HalfProperty, f => (Half)f.Random.Float())
            .RuleFor(m => m.NullableHalfProperty, f => (Half)f.Random.Float())
            .RuleFor(m => m.Int128Property, f => (Int128)f.Random.Long())
            .RuleFor(m => m.NullableInt128Property, f => (Int128)f.Random.Long())
            .RuleFor(m => m.UInt128Property, f => (UInt128)f.Random.ULong())
            .RuleFor(m => m.NullableUInt128Property, f => (UInt128)f.Random.ULong())
            .RuleFor(m => m.NullableIntProperty, f => f.Random.Int())
            .RuleFor(m => m.NullableDoubleProperty, f => f.Random.Double())
            .RuleFor(m => m.NullableDecimalProperty, f => f.Random.Decimal())
            .RuleFor(m => m.NullableBoolProperty, f => f.Random.Bool())
            .RuleFor(m => m.DateTimeOffsetProperty, f => f.Date.PastOffset())
            .RuleFor(m => m.NullableDateTimeOffsetProperty, f => f.Date.SoonOffset())
            .RuleFor(m => m.DynamicProperty, f => f.Lorem.Word())
            .RuleFor(m => m.NullableUriProperty, f => new Uri(f.Internet.Url()))
            .RuleFor(m => m.DayOfWeekEnumProperty, f => f.PickRandom<DayOfWeek>())
            .RuleFor(m => m.MockEnumOptionProperty, f => f.PickRandom<MockEnumOption>())
            .RuleFor(m => m.NullableMockEnumOptionProperty, f => f.PickRandom<MockEnumOption>())
            .RuleFor(m => m.MockEnumFlagsProperty, f => f.PickRandom<MockEnumFlags>())
            .RuleFor(m => m.NullableMockEnumFlagsProperty, f => f.PickRandom<MockEnumFlags>())
            .RuleFor(m => m.JsonColumnStructProperty, f => new MockCustomTypeStruct { Id = f.Random.Int(1), Name = f.Lorem.Word() })
            .RuleFor(m => m.KeyValuePairStringIntProperty, f => new KeyValuePair<string, int>(f.Lorem.Word(), f.Random.Int()))
            .RuleFor(m => m.ValueTupleStringIntProperty, f => (f.Name.FirstName(), f.Random.Int(18, 99)))
            .RuleFor(m => m.ByteMemoryProperty, f => f.Random.Bytes(16))
            .RuleFor(m => m.ReadOnlyByteMemoryProperty, f => f.Random.Bytes(16))
            .RuleFor(m => m.StringProperty, f => f.Lorem.Sentence())
            .RuleFor(m => m.StringListProperty, f => f.Lorem.Words().ToList())
            .RuleFor(m => m.IntListProperty, f => f.Make(3, () => f.Random.Int()).ToList())
            .RuleFor(m => m.ReadOnlyStringListProperty, f => f.Lorem.Words())
            .RuleFor(m => m.DictionaryStringIntProperty, f => f.Lorem.Words().Distinct().ToDictionary(w => w, _ => f.Random.Int()))
            .RuleFor(m => m.ReadOnlyDictionaryStringIntProperty, f => f.Lorem.Words().Distinct().ToDictionary(w => w, _ => f.Random.Int()))
            .RuleFor(m => m.DictionaryStringStringProperty, f => f.Lorem.Words().Distinct().ToDictionary(w => w, _ => f.Lorem.Word()))
            .RuleFor(m => m.TupleStringIntProperty, f => Tuple.Create(f.Name.FirstName(), f.Random.Int(18, 99)))
            .RuleFor(m => m.JsonColumnProperty, _ => FakeMockCustomType(locale, 1, 2).Single())
            .RuleFor(m => m.JsonColumnProperties, _ => FakeMockCustomType(locale, 3, 2).ToList())
            .RuleFor(m => m.JsonColumnRecordProperty, _ => FakeMockCustomTypeRecord(locale, 1, 2).Single())
            .RuleFor(m => m.JsonColumnRecordProperties, _ => FakeMockCustomTypeRecord(locale, 3, 2).ToList())
            .RuleFor(m => m.JsonColumnStructProperties, f => f.Make(3, i => new MockCustomTypeStruct { Id = i, Name = f.Lorem.Word() }).ToList())
            .RuleFor(m => m.UriProperty, f => new Uri(f.Internet.Url()))
            .RuleFor(m => m.CultureInfoProperty, f => f.PickRandom(CultureInfo.GetCultures(CultureTypes.AllCultures)))
            .RuleFor(m => m.ObjectProperty, f => f.Lorem.Word())
            .RuleFor(m => m.TypeProperty, f => f.PickRandom(typeof(string), typeof(int), typeof(Guid), typeof(DateTime)))
            .RuleFor(m => m.StringArrayProperty, f => f.Lorem.Words())
            .RuleFor(m => m.ArrayListProperty, f => new ArrayList(f.Lorem.Words()))
            .RuleFor(m => m.HashSetStringProperty, f => f.Lorem.Words().ToHashSet())
            .RuleFor(m => m.LinkedListStringProperty, f => new LinkedList<string>(f.Lorem.Words()))
            .RuleFor(m => m.QueueStringProperty, f => new Queue<string>(f.Lorem.Words()))
            .RuleFor(m => m.StackStringProperty, f => new Stack<string>(f.Lorem.Words()))
            .RuleFor(m => m.ByteArrayProperty, f => f.Random.Bytes(16))
            .Generate(count);

    /// <summary>
    /// Generates custom type classes with ids counting up from 1, each with <paramref name="nestedCount"/> entries in
    /// <see cref="MockCustomTypeClass.NestedData"/>.
    /// </summary>
    /// <param name="locale">The Bogus locale of the generated values, such as "en".</param>
    /// <param name="count">The number of objects to generate.</param>
    /// <param name="nestedCount">The number of nested entries of each object.</param>
    /// <returns>The generated objects.</returns>
    public static IEnumerable<MockCustomTypeClass> FakeMockCustomType(string locale, int count, int nestedCount)
        => new Faker<MockCustomTypeClass>(locale)
            .RuleFor(c => c.Id, f => f.IndexFaker + 1)
            .RuleFor(c => c.Name, f => f.Commerce.ProductName())
            .FinishWith((_, c) =>
            {
                foreach (var nested in FakeMockCustomSubTypes(locale, nestedCount))
                {
                    c.NestedData.Add(nested);
                }
            })
            .Generate(count);

    /// <summary>
    /// Generates custom sub-type classes with ids counting up from 1.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockCustomSubTypeClass> FakeMockCustomSubTypes(string locale, int count)
        => new Faker<MockCustomSubTypeClass>(locale)
            .RuleFor(c => c.SubId, f => f.IndexFaker + 1)
            .RuleFor(c => c.SubName, f => f.Commerce.ProductAdjective())
            .Generate(count);

    /// <summary>
    /// Generates custom type records with ids counting up from 1, each with <paramref name="nestedCount"/> entries in
    /// <see cref="MockCustomTypeRecord.NestedData"/>.
    /// </summary>
    /// <inheritdoc cref="FakeMockCustomType(string, int, int)"/>
    public static IEnumerable<MockCustomTypeRecord> FakeMockCustomTypeRecord(string locale, int count, int nestedCount)
        => new Faker<MockCustomTypeRecord>(locale)
            .RuleFor(c => c.Id, f => f.IndexFaker + 1)
            .RuleFor(c => c.Name, f => f.Commerce.ProductName())
            .FinishWith((_, c) =>
            {
                foreach (var nested in FakeMockCustomSubTypeRecords(locale, nestedCount))
                {
                    c.NestedData.Add(nested);
                }
            })
            .Generate(count);

    /// <summary>
    /// Generates custom sub-type records with ids counting up from 1.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockCustomSubTypeRecord> FakeMockCustomSubTypeRecords(string locale, int count)
        => new Faker<MockCustomSubTypeRecord>(locale)
            .RuleFor(c => c.SubId, f => f.IndexFaker + 1)
            .RuleFor(c => c.SubName, f => f.Commerce.ProductAdjective())
            .Generate(count);

    /// <summary>
    /// Generates models whose strings each parse as the syntax that their <see cref="System.Diagnostics.CodeAnalysis.StringSyntaxAttribute"/> names.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MockStringSyntaxModel> FakeMockStringSyntaxModel(string locale, int count)
        => new Faker<MockStringSyntaxModel>(locale)
            .RuleFor(m => m.GuidString, f => f.Random.Guid().ToString())
            .RuleFor(m => m.NumericString, f => f.Random.Decimal(-1000, 1000).ToString(CultureInfo.InvariantCulture))
            .RuleFor(m => m.TimeSpanString, f => f.Date.Timespan().ToString("c", CultureInfo.InvariantCulture))
            .RuleFor(m => m.DateTimeString, f => f.Date.Past().ToString("O", CultureInfo.InvariantCulture))
            .RuleFor(m => m.TimeOnlyString, f => f.Date.RecentTimeOnly().ToString("O", CultureInfo.InvariantCulture))
            .RuleFor(m => m.DateOnlyString, f => f.Date.PastDateOnly().ToString("O", CultureInfo.InvariantCulture))
            .RuleFor(m => m.UriString, f => f.Internet.Url())
            .RuleFor(m => m.JsonString, f => JsonSerializer.Serialize(new { name = f.Name.FullName(), age = f.Random.Int(18, 99) }))
            .RuleFor(m => m.RegexString, f => $"^{Regex.Escape(f.Lorem.Word())}\\d{{{f.Random.Int(1, 9)}}}$")
            .RuleFor(m => m.XmlString, f => new XElement("person", new XAttribute("name", f.Name.FullName())).ToString())
            .Generate(count);

    /// <summary>
    /// Generates memory streams that hold random bytes, readable from position 0.
    /// </summary>
    /// <inheritdoc cref="FakeMockPerson(string, int)"/>
    public static IEnumerable<MemoryStream> FakeMockMemoryStream(string locale, int count)
        => new Faker<MemoryStream>(locale)
            .CustomInstantiator(f => new MemoryStream(f.Random.Bytes(f.Random.Int(16, 256))))
            .Generate(count);
}
