using System.Linq;

using AutoFixture;
using AutoFixture.Dsl;
using AutoFixture.Xunit3;

namespace Jalnovik.DevTools;

/// <summary>
///   Provides AutoDataAttribute to configure a fixture that gives you <see cref="MockStringSyntaxModel"/> objects filled with Bogus fake data.
/// </summary>
/// <param name="locale"></param>
/// <param name="count"></param>
/// <param name="omitAutoProperties">Gets or sets a value indicating whether auto properties should be fulfilled during automatic object creation.</param>
public sealed class AutoFakeMockStringSyntaxModelDataAttribute(string locale = "en", int count = 10, bool omitAutoProperties = false)
    : AutoDataAttribute(() =>
    {
        var fixture = new Fixture();
        fixture.Customize(new MockStringSyntaxModelAutoFixtureCustomization(locale, count));
        fixture.OmitAutoProperties = omitAutoProperties;

        return fixture;
    })
{
    /// <summary>
    ///   Initializes the customizer to create an array of MockStringSyntaxModel objects.
    /// </summary>
    private class MockStringSyntaxModelAutoFixtureCustomization(
        string locale = "en",
        int count = 10) : ICustomization
    {
        private string Locale { get; } = locale;
        private int Count { get; } = count;

        /// <summary>
        ///   Customizes the fixture such that tests get a array of MockStringSyntaxModel objects filled with fake data.
        /// </summary>
        /// <param name="fixture"></param>
        public void Customize(IFixture fixture)
        {
            fixture.Customize<MockStringSyntaxModel[]>(o => o.FromFactory(()
                => BogusFakerUtils.FakeMockStringSyntaxModel(Locale, Count).ToArray()));
        }
    }
}
