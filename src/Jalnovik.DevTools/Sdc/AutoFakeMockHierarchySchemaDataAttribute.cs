using AutoFixture;
using AutoFixture.Kernel;
using AutoFixture.Xunit3;

namespace Jalnovik.DevTools;

/// <summary>
/// Custom <see cref="AutoDataAttribute"/> that uses the auto-fake fixture with
/// hierarchy schema-specific entry collection creation for xunit3.
/// </summary>
/// <param name="locale">The localization scheme for the Bogus faker.</param>
/// <param name="count">The number of items to create. Defaults to 10.</param>
/// <param name="omitAutoProperties"><c>true</c> to omit AutoFixture auto-properties; otherwise, <c>false</c>. Defaults to <c>false</c>.</param>
/// <remarks>
/// See <see cref="AutoFakeFixtureFactory"/> for usage of the internal Bogus implementation.
/// </remarks>
public sealed class AutoFakeMockHierarchySchemaDataAttribute(string locale = "en", int count = 10, bool omitAutoProperties = false)
    : AutoDataAttribute(() => AutoFakeFixtureFactory.Create(locale, count, omitAutoProperties, CustomizeFixture))
{
    private static void CustomizeFixture(IFixture fixture, string locale, int count)
    {
        fixture.Customize<MockHierarchySchema.Department[]>(o => o.FromFactory(() => BogusFakerUtils.FakeMockHierarchySchemaDepartment(locale, count).ToArray()));
        fixture.Customize<MockHierarchySchema.Team[]>(o => o.FromFactory(() => BogusFakerUtils.FakeMockHierarchySchemaTeam(locale, count).ToArray()));
        fixture.Customize<MockHierarchySchema.Employee[]>(o => o.FromFactory(() => BogusFakerUtils.FakeMockHierarchySchemaEmployee(locale, count).ToArray()));
    }
}
