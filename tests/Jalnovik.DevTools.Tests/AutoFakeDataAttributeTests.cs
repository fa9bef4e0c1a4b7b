/*
 * Checks that each AutoFake data attribute, given a count of 3, fills its theory parameters with
 * arrays of that length and keeps the links between them. xUnit passes whatever an attribute
 * generates as the arguments, so each theory's asserts run directly on that attribute's output.
 * Besides lengths, the tests check keys that are unique or numbered in order, foreign keys that
 * point into a sibling array, the size of nested collections, and vectors built from one repeated
 * element.
 */
using System.Numerics;
using System.Runtime.Intrinsics;

namespace Jalnovik.DevTools.Tests;

public class AutoFakeDataAttributeTests
{
    /// <summary>
    /// The count argument sets the length of every array the attribute fills, so all five
    /// parameters are expected to hold 3 items.
    /// </summary>
    [Theory, AutoFakeMockSimpleDomainModel(count: 3)]
    public void SimpleDomainModelFillsEachArray(MockPosition[] positions, MockPerson[] people, MockNation[] nations, MockWeatherForecast[] forecasts, MockProductWithTenantId[] products)
    {
        Assert.All(new Array[] { positions, people, nations, forecasts, products }, array => Assert.Equal(3, array.Length));
        // Three people with three distinct ids means one run of the attribute never hands out the
        // same Id twice.
        Assert.Equal(3, people.Select(person => person.Id).Distinct().Count());
    }

    [Theory, AutoFakeMockAnchorSchemaData(count: 3)]
    public void AnchorSchemaFillsEachArray(MockAnchorSchema.Product[] products, MockAnchorSchema.Price[] prices)
    {
        // Product keys must be exactly the sequence 1, 2, 3 in order, not random numbers.
        Assert.Equal([1, 2, 3], products.Select(product => product.ProductId));
        Assert.Equal(3, prices.Length);
    }

    [Theory, AutoFakeMockHierarchySchemaData(count: 3)]
    public void HierarchySchemaFillsEachArray(MockHierarchySchema.Department[] departments, MockHierarchySchema.Team[] teams, MockHierarchySchema.Employee[] employees)
    {
        Assert.All(new Array[] { departments, teams, employees }, array => Assert.Equal(3, array.Length));
        // Every team's DepartmentId must match a department in the array passed beside it, so
        // teams are built against that same department set.
        Assert.All(teams, team => Assert.Contains(departments, department => department.DepartmentId == team.DepartmentId));
    }

    [Theory, AutoFakeMockStarSchemaData(count: 3)]
    public void StarSchemaFillsEachArray(MockStarSchema.MockProductDimension[] products, MockStarSchema.MockCustomerDimension[] customers, MockStarSchema.MockSalesFact[] facts)
    {
        Assert.All(new Array[] { products, customers, facts }, array => Assert.Equal(3, array.Length));
        // Each fact's ProductId must equal the key of the ProductDimension object it carries, so
        // the foreign key and the navigation agree.
        Assert.All(facts, fact => Assert.Equal(fact.ProductDimension.ProductId, fact.ProductId));
    }

    [Theory, AutoFakeMockRealisticDomainModel(count: 3)]
    public void RealisticDomainModelFillsEachArray(MockCustomer[] customers, MockDepartment[] departments, MockEmployee[] employees, MockOrganization[] organizations, MockUserAccount[] accounts, MockUserProfile[] profiles)
    {
        Assert.All(new Array[] { customers, departments, employees, organizations, accounts, profiles }, array => Assert.Equal(3, array.Length));
        // The account's foreign key must equal the Id of the profile object it carries.
        Assert.All(accounts, account => Assert.Equal(account.UserProfile.Id, account.MockUserProfileId));
    }

    [Theory, AutoFakeCommonTypesModelData(count: 3)]
    public void CommonTypesModelFillsEachArray(MockCommonTypesModel[] models, MockCustomTypeClass[] classes, MockCustomSubTypeClass[] subClasses, MockCustomTypeRecord[] records, MockCustomSubTypeRecord[] subRecords)
    {
        Assert.All(new Array[] { models, classes, subClasses, records, subRecords }, array => Assert.Equal(3, array.Length));
        // The count also sets the NestedData size inside each custom class, 3 here, not only the
        // array length.
        Assert.All(classes, item => Assert.Equal(3, item.NestedData.Count));
    }

    [Theory, AutoFakeMockStringSyntaxModelData(count: 3)]
    public void StringSyntaxModelFillsTheArray(MockStringSyntaxModel[] models)
    {
        Assert.Equal(3, models.Length);
        // Guid.Parse throws on a malformed string, so parsing alone fails the theory when
        // GuidString is not a GUID.
        Assert.All(models, model => Guid.Parse(model.GuidString));
    }

    /// <summary>
    /// The generic argument picks the element type; the single Memory and ReadOnlyMemory parameters
    /// are expected to hold count elements, while only the streams come as an array.
    /// </summary>
    [Theory, AutoFakeMockBinaryTypesModelData<byte>(count: 3)]
    public void BinaryTypesModelFillsStreamsAndMemory(MemoryStream[] streams, Memory<byte> memory, ReadOnlyMemory<byte> readOnlyMemory)
    {
        Assert.Equal(3, streams.Length);
        Assert.All(streams, stream => Assert.True(stream.Length > 0));
        Assert.Equal(3, memory.Length);
        Assert.Equal(3, readOnlyMemory.Length);
    }

    [Theory, AutoFakeMockVectorTypesModelData<int>(count: 3)]
    public void VectorTypesModelFillsTheArray(MockVectorTypesModel<int>[] models)
    {
        Assert.Equal(3, models.Length);
        // Vector128.Create(x) fills every lane with x, so equality holds only when every lane
        // equals lane 0.
        Assert.All(models, model => Assert.Equal(Vector128.Create(model.Vector128Property[0]), model.Vector128Property));
        // The Vector constructor taking one value also fills every element, so this checks that
        // the whole vector repeats its first element.
        Assert.All(models, model => Assert.Equal(new Vector<int>(model.VectorProperty[0]), model.VectorProperty));
    }
}
