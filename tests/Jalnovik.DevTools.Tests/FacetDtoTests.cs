/*
 * Checks the Facet DTOs, flattenings, wrappers, and the request, response, query and patch types
 * built over the Facet order, sale person, user, employee and category models. Three helpers build
 * sources with fixed values, so each test can compare copied members with literals. Most tests
 * also run the static Projection expression through LINQ over an in-memory IQueryable and require
 * the same result as the constructor copy. The wrapper tests check that setters write through to
 * the wrapped object and that left-out members have no property at all.
 */
using Facet;
using Jalnovik.DevTools.MockViewModels;

namespace Jalnovik.DevTools.Tests;

public class FacetDtoTests
{
    /// <summary>
    /// These fixed names and level supply the literals that the sale person tests expect, including
    /// the composed full name.
    /// </summary>
    private static FacetSalePerson SalePerson() => new()
    {
        FirstName = "Grace", LastName = "Hopper", Email = "grace@example.com", PhoneNumber = "+15550100", Level = FacetSalePersonLevel.Lead,
    };

    /// <summary>
    /// SalePersonId has a fallback when no sale person is given, so the same order can be built
    /// without one for the null-navigation cases. The single item of 3 units at 2.5 gives the 7.5
    /// total that its DTO is expected to carry.
    /// </summary>
    private static FacetOrder Order(FacetSalePerson? salePerson) => new()
    {
        OrderNumber = "SO-1001", CurrencyCode = "EUR", Status = FacetOrderStatus.Paid, Channel = FacetOrderChannel.Api,
        InternalNotes = "internal", SalePersonId = salePerson?.Id ?? Guid.Empty, SalePerson = salePerson,
        Items = [new FacetOrderItem { Sku = "SKU-1", Name = "Widget", Quantity = 3, UnitPrice = 2.5m, Kind = FacetOrderItemKind.Service }],
        Tags = [new FacetOrderTag { Name = "vip", Color = "gold", Category = FacetOrderTagCategory.Campaign }],
    };

    /// <summary>
    /// Employer has its own Headquarters address, which gives two levels of nesting for the
    /// flattened names. Password and PasswordHash let the tests check members that the wrappers
    /// leave out.
    /// </summary>
    private static FacetUser User() => new()
    {
        Id = 7, FirstName = "Alan", LastName = "Turing", Email = "alan@example.com", PasswordHash = "hash", Password = "secret",
        Salary = 1000m, Department = "Research", IsActive = true, PublicNotes = "notes", Projects = [new FacetProject { Id = 1, Name = "Enigma" }],
        HomeAddress = new FacetAddress { Street = "1 Road", City = "London", State = "LDN", ZipCode = "N1" },
        Employer = new Company { Id = 3, Name = "GCHQ", Headquarters = new FacetAddress { Street = "2 Way", City = "Cheltenham", State = "GL", ZipCode = "GL51" } },
    };

    [Fact]
    public void NestedDtosMapFromTheSourceAndThroughTheirProjection()
    {
        var order = Order(SalePerson());
        var item = order.Items.Single();
        var tag = order.Tags.Single();

        // The last value, 7.5, is derived as Quantity 3 times UnitPrice 2.5. The expected record
        // is built with its positional constructor, so the argument order must match the DTO's
        // members.
        Assert.Equal(new FacetOrderItemDto(item.Id, "SKU-1", "Widget", 3, 2.5m, FacetOrderItemKind.Service, 7.5m), new FacetOrderItemDto(item));
        // Projection is an expression that can run on an IQueryable; here it runs over an
        // in-memory list and must give the same record as the constructor.
        Assert.Equal(new FacetOrderItemDto(item), order.Items.AsQueryable().Select(FacetOrderItemDto.Projection).Single());
        // The trailing true is not set by the SalePerson helper, so it comes from a default value.
        Assert.Equal(new FacetSalePersonDto(order.SalePerson!.Id, "Grace", "Hopper", "grace@example.com", "+15550100", FacetSalePersonLevel.Lead, true), new FacetSalePersonDto(order.SalePerson));
        Assert.Equal(new FacetSalePersonDto(order.SalePerson), new[] { order.SalePerson }.AsQueryable().Select(FacetSalePersonDto.Projection).Single());
        Assert.Equal(new FacetOrderTagDto(tag.Id, "vip", "gold", FacetOrderTagCategory.Campaign), new FacetOrderTagDto(tag));
        Assert.Equal(new FacetOrderTagDto(tag), order.Tags.AsQueryable().Select(FacetOrderTagDto.Projection).Single());
    }

    [Fact]
    public void OrderFlattensWithAndWithoutASalePerson()
    {
        var order = Order(SalePerson());
        // The flat projection copies the order's own fields and adds the sale person's fields
        // under a prefix, including the composed full name.
        var flat = new FacetOrderFlatProjection(order);

        Assert.Equal(("SO-1001", "internal", "Grace", "Grace Hopper", FacetSalePersonLevel.Lead), (flat.OrderNumber, flat.InternalNotes, flat.SalePersonFirstName, flat.SalePersonFullName, flat.SalePersonLevel));
        Assert.Equal(flat, new[] { order }.AsQueryable().Select(FacetOrderFlatProjection.Projection).Single());

        // Without a sale person the prefixed members come back null instead of throwing, including
        // the boolean one, which must therefore be nullable.
        var withoutSalePerson = new FacetOrderFlatProjection(Order(null));
        Assert.Equal("SO-1001", withoutSalePerson.OrderNumber);
        Assert.Null(withoutSalePerson.SalePersonFirstName);
        Assert.Null(withoutSalePerson.SalePersonIsActive);
        // The variant that leaves out the sale person still carries the order's own Status.
        Assert.Equal(FacetOrderStatus.Paid, new FacetOrderFlatWithoutSalePersonProjection(order).Status);
    }

    [Fact]
    public void UserFlattensItsNestedObjects()
    {
        var user = User();

        var flat = new FacetUserFlatDto(user);
        // Flattened names join the path, so Employer.Headquarters.City becomes
        // EmployerHeadquartersCity.
        Assert.Equal(("London", 3, "GCHQ", "Cheltenham"), (flat.HomeAddressCity, flat.EmployerId, flat.EmployerName, flat.EmployerHeadquartersCity));
        Assert.Equal("Cheltenham", new[] { user }.AsQueryable().Select(FacetUserFlatDto.Projection).Single().EmployerHeadquartersCity);

        var withoutEmployer = new FacetUserFlatWithoutEmployerDto(user);
        Assert.Equal("London", withoutEmployer.HomeAddressCity);
        // Leaving out a nested object removes every member built from it, which is checked by
        // matching the property name prefix.
        Assert.DoesNotContain(typeof(FacetUserFlatWithoutEmployerDto).GetProperties(), property => property.Name.StartsWith("Employer"));

        var withoutHeadquarters = new FacetUserFlatWithoutEmployerHeadquartersDto(user);
        Assert.Equal("GCHQ", withoutHeadquarters.EmployerName);
        Assert.DoesNotContain(typeof(FacetUserFlatWithoutEmployerHeadquartersDto).GetProperties(), property => property.Name.StartsWith("EmployerHeadquarters"));

        // Clearing Employer checks that the flattening guards the null path and yields null
        // instead of throwing.
        user.Employer = null;
        Assert.Null(new FacetUserFlatDto(user).EmployerHeadquartersCity);
    }

    [Fact]
    public void WrappersWriteThroughToTheirSource()
    {
        var order = Order(SalePerson());
        // The values set in the object initializer go through the wrapper, and the asserts read
        // them back from the order itself.
        var orderWrapper = new FacetOrderPublicWrapper(order) { OrderNumber = "SO-2002", Status = FacetOrderStatus.Cancelled };
        Assert.Equal(("SO-2002", FacetOrderStatus.Cancelled), (order.OrderNumber, order.Status));
        // Unwrap returns the same instance that was wrapped, not a copy.
        Assert.Same(order, orderWrapper.Unwrap());
        // InternalNotes is left out of the public wrapper, so no property by that name exists on
        // it.
        Assert.Null(typeof(FacetOrderPublicWrapper).GetProperty(nameof(FacetOrder.InternalNotes)));

        var user = User();
        var userWrapper = new PublicFacetUserWrapper(user) { Email = "new@example.com" };
        Assert.Equal("new@example.com", user.Email);
        Assert.Null(typeof(PublicFacetUserWrapper).GetProperty(nameof(FacetUser.Password)));
        // A null source is refused at construction with an ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => new PublicFacetUserWrapper(null!));
        Assert.Same(user, userWrapper.Unwrap());
    }

    [Fact]
    public void ReadOnlyWrappersOnlyRead()
    {
        var salePerson = SalePerson();
        var salePersonView = new FacetSalePersonReadOnlyWrapper(salePerson);
        // The view reads its source live, so a LastName change made after wrapping shows up in
        // FullName.
        salePerson.LastName = "Murray";
        Assert.Equal("Grace Murray", salePersonView.FullName);
        // No property of the read-only wrapper has a setter.
        Assert.All(typeof(FacetSalePersonReadOnlyWrapper).GetProperties(), property => Assert.False(property.CanWrite, property.Name));

        var user = User();
        var userView = new ReadOnlyFacetUserView(user);
        Assert.Equal(("Alan", 1000m), (userView.FirstName, userView.Salary));
        Assert.All(typeof(ReadOnlyFacetUserView).GetProperties(), property => Assert.False(property.CanWrite, property.Name));
    }

    [Fact]
    public void EmployeeAndCategoryDtosCopyTheirSource()
    {
        var employee = new FacetEmployee { Id = 9, FirstName = "Ada", Department = "Engineering", Salary = 10m, Password = "secret", HomeAddress = User().HomeAddress };

        var dto = FacetEmployeeDto.FromSource(employee);

        Assert.Equal((9, "Ada", "Engineering"), (dto.Id, dto.FirstName, dto.Department));
        // HomeAddress is the very same reference as in the source, so the DTO shares the address
        // object rather than copying its members.
        Assert.Same(employee.HomeAddress, dto.HomeAddress);
        Assert.Equal("Engineering", new[] { employee }.AsQueryable().Select(FacetEmployeeDto.Projection).Single().Department);

        var category = new FacetCategory { Id = 4, Name = "Books" };
        // FromSource is a static factory used here in place of a constructor, and Projection
        // serves the query path.
        Assert.Equal("Books", UpdateFacetCategoryDto.FromSource(category).Name);
        Assert.Equal("Books", new[] { category }.AsQueryable().Select(UpdateFacetCategoryDto.Projection).Single().Name);
    }

    [Fact]
    public void GeneratedRequestsResponseAndQueryComeBackThroughToSource()
    {
        var source = new FacetOrderGeneratedDtos
        {
            OrderNumber = "SO-3003", CurrencyCode = "JPY", InternalNotes = "n", Status = FacetOrderStatus.Submitted,
            Channel = FacetOrderChannel.Email, IsArchived = true, SalePersonId = Guid.NewGuid(),
        };

        // Compares every field the generated types carry. When keepsId is false both sides put the
        // same constant in the Id slot, so Id is left out of the comparison.
        static void AssertSameOrder(FacetOrderGeneratedDtos expected, FacetOrderGeneratedDtos actual, bool keepsId = true)
        {
            Assert.Equal(
                (keepsId ? expected.Id : Guid.Empty, expected.OrderNumber, expected.CurrencyCode, expected.InternalNotes, expected.Status, expected.Channel, expected.IsArchived, expected.SalePersonId),
                (keepsId ? actual.Id : Guid.Empty, actual.OrderNumber, actual.CurrencyCode, actual.InternalNotes, actual.Status, actual.Channel, actual.IsArchived, actual.SalePersonId));
        }

        // The create request does not carry Id, so the rebuilt source gets its own Id; every other
        // field must survive the round trip.
        AssertSameOrder(source, new CreateFacetOrderFacetOrderGeneratedDtosRequest(source).ToSource(), keepsId: false);
        AssertSameOrder(source, new UpdateFacetOrderFacetOrderGeneratedDtosRequest(source).ToSource());
        AssertSameOrder(source, new UpsertFacetOrderFacetOrderGeneratedDtosRequest(source).ToSource());
        AssertSameOrder(source, new FacetOrderFacetOrderGeneratedDtosResponse(source).ToSource());
        AssertSameOrder(source, new FacetOrderFacetOrderGeneratedDtosQuery(source).ToSource());
        AssertSameOrder(source, new[] { source }.AsQueryable().Select(FacetOrderFacetOrderGeneratedDtosResponse.Projection).Single().ToSource());
        // A query built without a source leaves Status null, so Status on the query type is
        // nullable.
        Assert.Null(new FacetOrderFacetOrderGeneratedDtosQuery().Status);
    }

    [Fact]
    public void PatchChangesOnlyTheMembersItHoldsAValueFor()
    {
        // The target starts with known values, so members the patch leaves alone can be told apart
        // from the patched ones.
        var target = new FacetOrderGeneratedDtos { OrderNumber = "SO-4004", CurrencyCode = "USD", InternalNotes = "keep", Status = FacetOrderStatus.Draft };
        var id = target.Id;
        // OrderNumber, InternalNotes and Status get an Optional value; CurrencyCode gets none and
        // must stay "USD".
        var patch = new FacetOrderFacetOrderGeneratedDtosPatch
        {
            OrderNumber = new Optional<string>("SO-5005"),
            InternalNotes = new Optional<string?>(null),
            Status = new Optional<FacetOrderStatus>(FacetOrderStatus.Paid),
        };

        patch.ApplyTo(target);

        // Id is untouched by the patch, and CurrencyCode keeps its old value.
        Assert.Equal((id, "SO-5005", "USD", (string?)null, FacetOrderStatus.Paid), (target.Id, target.OrderNumber, target.CurrencyCode, target.InternalNotes, target.Status));
        // ApplyTo refuses a null target with an ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => patch.ApplyTo(null!));
    }
}
