using AutoFixture;
using AutoFixture.Kernel;
using AutoFixture.Xunit3;

namespace Jalnovik.DevTools;

/// <summary>
/// Custom <see cref="AutoDataAttribute"/> that uses the auto-fake fixture with simple domain-specific
/// entry collection creation for simple xunit3 tests.
/// </summary>
/// <param name="locale">The localization scheme for the Bogus faker.</param>
/// <param name="count">The number of items to create. Defaults to 10.</param>
/// <param name="omitAutoProperties"><c>true</c> to omit AutoFixture auto-properties; otherwise, <c>false</c>. Defaults to <c>false</c>.</param>
/// <remarks>
/// See <see cref="AutoFakeFixtureFactory"/> for usage of the internal Bogus implementation.
/// </remarks>
public sealed class AutoFakeMockSimpleDomainModelAttribute(string locale = "en", int count = 10, bool omitAutoProperties = false)
    : AutoDataAttribute(() => AutoFakeFixtureFactory.Create(locale, count, omitAutoProperties, CustomizeFixture))
{
    private static void CustomizeFixture(IFixture fixture, string locale, int count)
    {
        fixture.Customize<MockPosition[]>(o => o.FromFactory(() => BogusFakerUtils.FakeMockPosition(locale, count).ToArray()));
        fixture.Customize<MockPerson[]>(o => o.FromFactory(() => BogusFakerUtils.FakeMockPerson(locale, count).ToArray()));
        fixture.Customize<MockNation[]>(o => o.FromFactory(() => BogusFakerUtils.FakeMockNation(locale, count).ToArray()));
        fixture.Customize<MockWeatherForecast[]>(o => o.FromFactory(() => BogusFakerUtils.FakeMockWeatherForecast(locale, count).ToArray()));
        fixture.Customize<MockProductWithTenantId[]>(o => o.FromFactory(() => BogusFakerUtils.FakeMockProductWithTenantId(locale, count).ToArray()));
    }
}
